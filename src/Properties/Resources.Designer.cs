using System.Drawing;
using System.Resources;

namespace LorroRio.Properties
{
    /// <summary>
    /// Images of the main window and the export summary, read from Properties/Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("LorroRio.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        private static Bitmap GetBitmap(string name)
        {
            return (Bitmap)ResourceManager.GetObject(name);
        }

        internal static Bitmap RENRONEX_OBROT_NET { get { return GetBitmap("RENRONEX_OBROT_NET"); } }
        internal static Bitmap help { get { return GetBitmap("help"); } }
        internal static Bitmap switchoff { get { return GetBitmap("switchoff"); } }
        internal static Bitmap settings { get { return GetBitmap("settings"); } }
        internal static Bitmap renronex_cz { get { return GetBitmap("renronex_cz"); } }
        internal static Bitmap renronex_obrot { get { return GetBitmap("renronex_obrot"); } }
        internal static Bitmap renronex_fk { get { return GetBitmap("renronex_fk"); } }
        internal static Bitmap report { get { return GetBitmap("report"); } }
    }
}
