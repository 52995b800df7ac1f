/*
 * Main menu form for the program. The constructor gives the UI thread a dash-separated date
 * culture. When the form is first shown it locks the buttons, runs a login dialog, copies the
 * result into the shared static CommonInfo, opens the connection and only then unlocks. Each menu
 * button opens a modal dialog that is disposed once it closes. Cancelling the login or failing to
 * open the connection ends the message loop.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using lanroVio;
using cc = lanroVio.CommonInfo;
using System.Reflection;

namespace LorroRio
{
    public partial class F_Main : Form
    {
        public F_Main()
        {
            InitializeComponent();
            // CurrentCulture is cloned because the current culture object is normally read-only,
            // and setting its format properties directly would throw.
            System.Globalization.CultureInfo ci = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.CurrentCulture.Clone();
            ci.DateTimeFormat.DateSeparator = "-";
            ci.DateTimeFormat.LongDatePattern = "dd-MM-yyyy HH:mm:ss";
            ci.DateTimeFormat.FullDateTimePattern = "dd-MM-yyyy HH:mm:ss";
            ci.DateTimeFormat.ShortDatePattern = "dd-MM-yyyy";
            // Dates parsed or formatted on this thread after this point use the day-month-year
            // pattern with dashes.
            System.Threading.Thread.CurrentThread.CurrentCulture = ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = ci;
        }
        void LockControls(bool lockIt)
        {
            // When locked, btnClose stays enabled.
            btnP88CZYNSZEVAT.Enabled = !lockIt;
            btnP88FKVAT.Enabled = !lockIt;
            btnP88OBROTVAT.Enabled = !lockIt;
            btnUstawienia.Enabled = !lockIt;
            btnAbout.Enabled = !lockIt;
        }
        private void btnP88FKVAT_Click(object sender, EventArgs e)
        {
            using (F_ExportFK f = new F_ExportFK())
                f.ShowDialog();
        }
        private void btnP88OBROTVAT_Click(object sender, EventArgs e)
        {
            // The same export form serves both Obrót buttons; the WersjaObrotu value chosen here
            // selects which variant it handles.
            using (F_ExportOB f = new F_ExportOB(F_ExportOB.WersjaObrotu.DELPHI))
                f.ShowDialog();
        }
        private void btnP88OBROTNETVAT_Click(object sender, EventArgs e)
        {
            using (F_ExportOB f = new F_ExportOB(F_ExportOB.WersjaObrotu.CSHARP))
                f.ShowDialog();
        }
        private void btnP88CZYNSZEVAT_Click(object sender, EventArgs e)
        {
            using (F_ExportCz f = new F_ExportCz())
                f.ShowDialog();
        }
        private void btnUstawienia_Click(object sender, EventArgs e)
        {
            using (F_Parametry f = new F_Parametry())
                f.ShowDialog();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        private void btnAbout_Click(object sender, EventArgs e)
        {
            using (lanroVio.F_About f = new lanroVio.F_About())
            {
                // ConnectionString is only filled in by F_Main_Shown after a successful login, and
                // the buttons stay locked until then.
                f.ConnString = lanroVio.CommonInfo.ConnectionString;
                f.ShowDialog();
            }
        }
        #region F_Main_Shown

        private void F_Main_Shown(object sender, EventArgs e)
        {
            LockControls(true);
            this.Text += " wersja " + lanroVio.CommonInfo.AppVersion;
            // productAtr[0] is read below, so the assembly must carry an AssemblyProductAttribute
            // or the cast throws.
            var productAtr = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);

            using (lanroVio.F_Login f = new lanroVio.F_Login())
            {
                // Cancel stops the message loop, and the return keeps the rest of the method from
                // running.
                if (f.ShowDialog() == DialogResult.Cancel)
                {
                    f.Dispose();
                    Application.ExitThread();
                    return;
                }
                else
                {
                    lanroVio.CommonInfo.LoginName = f.LoginName;
                    lanroVio.CommonInfo.UserName = f.UserName;
                    lanroVio.CommonInfo.ConnectionString = f.ConnString;
                    lanroVio.CommonInfo.ModuleName = ((AssemblyProductAttribute)productAtr[0]).Product.ToUpper();
                }

                // "A" maps to Admin and "S" to Serwis; any other value, including null, maps to
                // User.
                switch (f.LoginType)
                {
                    case "A":
                        lanroVio.CommonInfo.LoginType = TypesOfLogin.Admin;
                        break;
                    case "S":
                        lanroVio.CommonInfo.LoginType = TypesOfLogin.Serwis;
                        break;
                    default:
                        lanroVio.CommonInfo.LoginType = TypesOfLogin.User;
                        break;
                }
                f.Dispose();
            }

            lblLoggedUser.Text = "Witaj, " + lanroVio.CommonInfo.UserName.ToUpper();
            // If the connection cannot be opened, the thread exits and the buttons are never
            // unlocked.
            if (!lanroVio.CommonInfo.OpenConnection())
            {
                Application.ExitThread();
                return;
            }
            LockControls(false);
        }
        #endregion
    }
}
