using System.Collections;
using System.Windows.Forms;

namespace lanroVio
{
    /// <summary>
    /// A shortcut key as a key of Parametry.accelHash. It equals both another AcceleratorKey and
    /// the plain Keys value it holds, with the same hash code, so the table answers either.
    /// </summary>
    public struct AcceleratorKey
    {
        private readonly Keys keys;

        public AcceleratorKey(Keys keys)
        {
            this.keys = keys;
        }

        public override bool Equals(object obj)
        {
            if (obj is AcceleratorKey)
                return ((AcceleratorKey)obj).keys == keys;
            return obj is Keys && (Keys)obj == keys;
        }

        public override int GetHashCode()
        {
            return keys.GetHashCode();
        }
    }

    public static class Parametry
    {
        /// <summary>Shortcuts of the data panels: Esc closes, Ctrl+F filters.</summary>
        public static readonly Hashtable accelHash = new Hashtable
        {
            { new AcceleratorKey(Keys.Escape), Accelerators.Exit },
            { new AcceleratorKey(Keys.Control | Keys.F), Accelerators.Filter }
        };
    }
}
