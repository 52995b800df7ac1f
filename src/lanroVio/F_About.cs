using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace lanroVio
{
    /// <summary>Okno "O programie": name, version, and the server and database of ConnString (never the password).</summary>
    public class F_About : Form
    {
        private Label lblOpis;

        public string ConnString { get; set; }

        public F_About()
        {
            lblOpis = new Label { Name = "lblOpis", Location = new Point(12, 12), Size = new Size(330, 90) };
            Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(256, 110), Size = new Size(86, 25) };
            Controls.Add(lblOpis);
            Controls.Add(btnOK);
            AcceptButton = btnOK;
            CancelButton = btnOK;
            ClientSize = new Size(354, 147);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_About";
            StartPosition = FormStartPosition.CenterParent;
            Text = "O programie";
            Load += new EventHandler(F_About_Load);
        }

        private void F_About_Load(object sender, EventArgs e)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(ConnString ?? string.Empty);
            lblOpis.Text = string.Format("{0}\nwersja {1}\n\nSerwer: {2}\nBaza danych: {3}", Application.ProductName, CommonInfo.AppVersion, builder.DataSource, builder.InitialCatalog);
        }
    }
}
