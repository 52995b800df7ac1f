using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace lanroVio
{
    /// <summary>
    /// Settings of one window. Users' variables are kept in the database table
    /// lvZmienneUzytkownikow (see lanroVio.sql); local values, such as the last folder, in a file
    /// of the current user named after the window.
    /// </summary>
    public class FormSettingStore
    {
        private readonly string formName;

        public FormSettingStore(string formName)
        {
            this.formName = formName;
        }

        private const string KeyCondition = "Modul = @modul AND Login = @login AND Sekcja = @sekcja AND Klucz = @klucz";

        private static SqlCommand Command(string sql, SqlConnection connection, string module, string login, string section, string key)
        {
            SqlCommand command = new SqlCommand(sql, connection);
            command.Parameters.AddWithValue("@modul", module ?? string.Empty);
            command.Parameters.AddWithValue("@login", login ?? string.Empty);
            command.Parameters.AddWithValue("@sekcja", section);
            command.Parameters.AddWithValue("@klucz", key);
            return command;
        }

        public string GetUsersVarsText(string module, string login, string section, string key, string connString, string defaultValue)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(connString))
                using (SqlCommand command = Command("SELECT Wartosc FROM lvZmienneUzytkownikow WHERE " + KeyCondition, connection, module, login, section, key))
                {
                    connection.Open();
                    object value = command.ExecuteScalar();
                    return value == null || value == DBNull.Value ? defaultValue : (string)value;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Błąd odczytu ustawień", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return defaultValue;
            }
        }

        public void SetUsersVarsText(string module, string login, string section, string key, string connString, string value)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(connString))
                {
                    connection.Open();
                    using (SqlCommand command = Command("UPDATE lvZmienneUzytkownikow SET Wartosc = @wartosc WHERE " + KeyCondition, connection, module, login, section, key))
                    {
                        command.Parameters.AddWithValue("@wartosc", value ?? string.Empty);
                        if (command.ExecuteNonQuery() > 0)
                            return;
                    }
                    using (SqlCommand command = Command("INSERT INTO lvZmienneUzytkownikow (Modul, Login, Sekcja, Klucz, Wartosc) VALUES (@modul, @login, @sekcja, @klucz, @wartosc)", connection, module, login, section, key))
                    {
                        command.Parameters.AddWithValue("@wartosc", value ?? string.Empty);
                        command.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Błąd zapisu ustawień", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private string SettingsFile
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "LorroRio", formName + ".settings"); }
        }

        private Dictionary<string, string> ReadSettings()
        {
            Dictionary<string, string> settings = new Dictionary<string, string>();
            if (File.Exists(SettingsFile))
                foreach (string line in File.ReadAllLines(SettingsFile))
                {
                    int at = line.IndexOf('=');
                    if (at > 0)
                        settings[line.Substring(0, at)] = line.Substring(at + 1);
                }
            return settings;
        }

        public string GetSettingValue(Form form, string key, string defaultValue)
        {
            string value;
            return ReadSettings().TryGetValue(key, out value) ? value : defaultValue;
        }

        public void SetSettingValue(Form form, string key, string value)
        {
            Dictionary<string, string> settings = ReadSettings();
            settings[key] = value;
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> setting in settings)
                lines.Add(setting.Key + "=" + setting.Value);
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));
            File.WriteAllLines(SettingsFile, lines);
        }
    }
}
