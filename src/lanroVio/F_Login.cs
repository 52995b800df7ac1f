using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace lanroVio
{
    /// <summary>
    /// Okno logowania: serwer, baza, login i hasło. OK only once the server accepts the login and
    /// the user stands in lvUzytkownicy; a refused login shows the server's message and the
    /// window stays. The last server, database and login are kept for the next start.
    /// </summary>
    public class F_Login : Form
    {
        private TextBox tbSerwer, tbBaza, tbLogin, tbHaslo;
        private readonly FormSettingStore formSettings;

        public string LoginName { get; private set; }
        public string UserName { get; private set; }
        public string ConnString { get; private set; }
        public string LoginType { get; private set; }

        public F_Login()
        {
            InitializeComponent();
            formSettings = new FormSettingStore(Name);
            tbSerwer.Text = formSettings.GetSettingValue(this, "Serwer", "localhost");
            tbBaza.Text = formSettings.GetSettingValue(this, "Baza", string.Empty);
            tbLogin.Text = formSettings.GetSettingValue(this, "Login", string.Empty);
        }

        private TextBox AddField(string label, string name, int top)
        {
            Controls.Add(new Label { Text = label, Location = new Point(12, top + 3), AutoSize = true });
            TextBox textBox = new TextBox { Name = name, Location = new Point(110, top), Size = new Size(200, 23) };
            Controls.Add(textBox);
            return textBox;
        }

        private void InitializeComponent()
        {
            tbSerwer = AddField("Serwer", "tbSerwer", 12);
            tbBaza = AddField("Baza danych", "tbBaza", 42);
            tbLogin = AddField("Login", "tbLogin", 72);
            tbHaslo = AddField("Hasło", "tbHaslo", 102);
            tbHaslo.PasswordChar = '*';
            Button btnOK = new Button { Name = "btnOK", Text = "Zaloguj", Location = new Point(130, 140), Size = new Size(86, 25) };
            btnOK.Click += new EventHandler(btnOK_Click);
            Button btnCancel = new Button { Name = "btnCancel", Text = "Anuluj", DialogResult = DialogResult.Cancel, Location = new Point(224, 140), Size = new Size(86, 25) };
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(324, 178);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_Login";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Logowanie";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = tbSerwer.Text.Trim();
            builder.InitialCatalog = tbBaza.Text.Trim();
            builder.UserID = tbLogin.Text.Trim();
            builder.Password = tbHaslo.Text;
            try
            {
                using (SqlConnection connection = new SqlConnection(builder.ConnectionString))
                using (SqlCommand command = new SqlCommand("SELECT Nazwa, Typ FROM lvUzytkownicy WHERE Login = @login", connection))
                {
                    command.Parameters.AddWithValue("@login", builder.UserID);
                    connection.Open();
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        if (!reader.Read())
                        {
                            MessageBox.Show("Użytkownik " + builder.UserID + " nie ma dostępu do programu", "Logowanie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        UserName = reader.GetString(0);
                        LoginType = reader.IsDBNull(1) ? null : reader.GetString(1);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Logowanie", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            LoginName = builder.UserID;
            ConnString = builder.ConnectionString;
            formSettings.SetSettingValue(this, "Serwer", builder.DataSource);
            formSettings.SetSettingValue(this, "Baza", builder.InitialCatalog);
            formSettings.SetSettingValue(this, "Login", builder.UserID);
            DialogResult = DialogResult.OK;
        }
    }
}
