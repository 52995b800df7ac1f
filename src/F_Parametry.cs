/*
 * Loads and saves the form's work parameters as per-user text settings through a FormSettingStore.
 * Each setting is addressed by module name, login, a section and a key. The Load event fills every
 * field through LoadParams. The save button writes the same section and key pairs back through
 * SaveParams and then closes the form. On the FK page each text box's Tag serves as its key, so a
 * tagged text box added to one of those group boxes is stored with no extra code.
 */
using System;
using System.Windows.Forms;

namespace LorroRio
{
    public partial class F_Parametry : Form
    {
        private lanroVio.FormSettingStore formSettings;

        public F_Parametry()
        {
            InitializeComponent();

            // Keys the store by the Name that InitializeComponent assigns, so this line must run
            // after that call.
            formSettings = new lanroVio.FormSettingStore(this.Name);
        }

        private void LoadParams()
        {
            this.tbNazwaFirmy.Text = formSettings.GetUsersVarsText(lanroVio.CommonInfo.ModuleName, lanroVio.CommonInfo.LoginName, "Eksport", "Nazwa firmy", lanroVio.CommonInfo.ConnectionString, "Tu wpisz nazwę firmy");

            // Only the direct children of group boxes on the FK page are visited, so a tagged text
            // box placed anywhere else on that page is neither loaded nor saved.
            foreach (Control c in tabPgFK.Controls)
                if (c is GroupBox)
                    foreach (Control cInGB in c.Controls)
                        if (cInGB is gnCommonControls.gnTextBoxCtrl && cInGB.Tag != null)
                            cInGB.Text = formSettings.GetUsersVarsText(lanroVio.CommonInfo.ModuleName, lanroVio.CommonInfo.LoginName, "RENRONEX-FK -> Rekord", Convert.ToString(cInGB.Tag), lanroVio.CommonInfo.ConnectionString, String.Empty);

            this.tbJednMag.Text = formSettings.GetUsersVarsText(lanroVio.CommonInfo.ModuleName, lanroVio.CommonInfo.LoginName, "RENRONEX-OB -> Rekord", Convert.ToString(tbJednMag.Tag), lanroVio.CommonInfo.ConnectionString, String.Empty);
            this.tbWybraneRejestry.Text = formSettings.GetUsersVarsText(lanroVio.CommonInfo.ModuleName, lanroVio.CommonInfo.LoginName, "Eksport Czynsze", "Wybrane rejestry", lanroVio.CommonInfo.ConnectionString, String.Empty);
            this.tbPominRejestry.Text = formSettings.GetUsersVarsText(lanroVio.CommonInfo.ModuleName, lanroVio.CommonInfo.LoginName, "Eksport Czynsze", "Pomiń rejestry", lanroVio.CommonInfo.ConnectionString, String.Empty);
        }

        private void SaveParams()
        {
            formSettings.SetUsersVarsText(lanroVio.CommonInfo.ModuleName, lanroVio.CommonInfo.LoginName, "Eksport", "Nazwa firmy", lanroVio.CommonInfo.ConnectionString, this.tbNazwaFirmy.Text);

            // Must use the same section and the same Tag keys as LoadParams, or saved values will
            // not be read back on the next load.
            foreach (Control c in tabPgFK.Controls)
                if (c is GroupBox)
                    foreach (Control cInGB in c.Controls)
                        if (cInGB is gnCommonControls.gnTextBoxCtrl && cInGB.Tag != null)
                            formSettings.SetUsersVarsText(lanroVio.CommonInfo.ModuleName, lanroVio.CommonInfo.LoginName, "RENRONEX-FK -> Rekord", Convert.ToString(cInGB.Tag), lanroVio.CommonInfo.ConnectionString, cInGB.Text);

            formSettings.SetUsersVarsText(lanroVio.CommonInfo.ModuleName, lanroVio.CommonInfo.LoginName, "RENRONEX-OB -> Rekord", Convert.ToString(tbJednMag.Tag), lanroVio.CommonInfo.ConnectionString, tbJednMag.Text);
            formSettings.SetUsersVarsText(lanroVio.CommonInfo.ModuleName, lanroVio.CommonInfo.LoginName, "Eksport Czynsze", "Wybrane rejestry", lanroVio.CommonInfo.ConnectionString, tbWybraneRejestry.Text);
            formSettings.SetUsersVarsText(lanroVio.CommonInfo.ModuleName, lanroVio.CommonInfo.LoginName, "Eksport Czynsze", "Pomiń rejestry", lanroVio.CommonInfo.ConnectionString, tbPominRejestry.Text);
        }

        private void F_Parametry_Load(object sender, EventArgs e)
        {
            LoadParams();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveParams();
            this.Close();
        }

        private void tbJednMag_Leave(object sender, EventArgs e)
        {
            // Keeps only comma-separated entries that parse as non-negative integers, rewritten in
            // normal form. For example, "3, x,-1,07" becomes "3,7": int.TryParse accepts the space
            // before 3, drops x and -1, and turns 07 into 7.
            string[] t = tbJednMag.Text.Split(',');
            tbJednMag.Text = String.Empty;

            int j;
            for (int i = 0; i < t.Length; i++)
                if (int.TryParse(t[i], out j) && j >= 0)
                    tbJednMag.Text += j.ToString() + ",";

            // Removes the comma added after the last kept number; when nothing was kept, the text
            // stays empty and Remove is skipped.
            if (tbJednMag.Text.Length > 0)
                tbJednMag.Text = tbJednMag.Text.Remove(tbJednMag.Text.Length - 1);
        }
    }
}
