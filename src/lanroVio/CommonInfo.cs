/*
 * Keeps login details and one shared SqlConnection as static state. OpenConnection must succeed
 * before any query, because the adapters and commands reuse that connection. The query helpers run
 * raw SQL text. The grid helpers switch on double buffering and export a grid to CSV.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace lanroVio
{
    /// <summary>
    /// What the program knows of the logged-in user, and the one database connection all windows
    /// share. Every query method shows its error and returns false (or -1) instead of throwing.
    /// </summary>
    public static class CommonInfo
    {
        /// <summary>
        /// Shared by every query; each OpenConnection disposes the old one and replaces it.
        /// </summary>
        private static SqlConnection connection;

        public static string ConnectionString;
        public static string LoginName;
        public static string UserName;
        public static string ModuleName;
        public static TypesOfLogin LoginType = TypesOfLogin.User;

        public static string AppVersion
        {
            get { return typeof(CommonInfo).Assembly.GetName().Version.ToString(); }
        }

        public static bool OpenConnection()
        {
            try
            {
                // Reopening disposes the previous connection first, so calling again after a lost
                // connection starts fresh.
                if (connection != null)
                    connection.Dispose();
                connection = new SqlConnection(ConnectionString);
                connection.Open();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Błąd połączenia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        public static bool OpenSQLDataTable(string sql, out DataTable table)
        {
            DataSet dataSet;
            bool ok = OpenSQLDataSet(sql, out dataSet);
            // The set is never null, because OpenSQLDataSet creates it before trying; a failed
            // query yields an empty table and false.
            table = dataSet.Tables.Count > 0 ? dataSet.Tables[0] : new DataTable();
            return ok;
        }

        public static bool OpenSQLDataSet(string sql, out DataSet dataSet)
        {
            // Created before the try, so the caller gets an empty set, not null, on failure.
            dataSet = new DataSet();
            try
            {
                // The connection is already open, so the adapter leaves it open after Fill.
                using (SqlDataAdapter adapter = new SqlDataAdapter(sql, connection))
                    adapter.Fill(dataSet);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Błąd zapytania", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        public static int ExecuteNonQuerySQL(string sql)
        {
            try
            {
                // Returns the number of affected rows reported by the server.
                using (SqlCommand command = new SqlCommand(sql, connection))
                    return command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Błąd zapytania", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }
        }

        public static void DataGridDoubleBuffered(DataGridView grid, bool on)
        {
            // DoubleBuffered is protected on DataGridView, so it is set through reflection.
            typeof(DataGridView).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(grid, on, null);
        }

        /// <summary>
        /// Asks for a file and writes the grid as the user sees it: visible columns in display
        /// order, visible rows, formatted values, separated by semicolons.
        /// </summary>
        public static void ExtractDatagridToCSV(DataGridView grid)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Title = "Zapisz CSV jako..";
                dlg.Filter = "Pliki CSV (*.csv)|*.csv";
                dlg.DefaultExt = "csv";
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;

                List<DataGridViewColumn> columns = new List<DataGridViewColumn>();
                foreach (DataGridViewColumn column in grid.Columns)
                    if (column.Visible)
                        columns.Add(column);
                // Sorted by DisplayIndex to follow what the user sees, while the cells below are
                // still fetched by each column's Index.
                columns.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));

                // Encoding.UTF8 writes a byte order mark at the start of the file.
                using (StreamWriter writer = new StreamWriter(dlg.FileName, false, Encoding.UTF8))
                {
                    writer.WriteLine(string.Join(";", columns.ConvertAll(c => CsvField(c.HeaderText))));
                    foreach (DataGridViewRow row in grid.Rows)
                        if (row.Visible && !row.IsNewRow)
                            writer.WriteLine(string.Join(";", columns.ConvertAll(c => CsvField(Convert.ToString(row.Cells[c.Index].FormattedValue)))));
                }
            }
        }

        private static string CsvField(string text)
        {
            // A field with a semicolon, quote or line break is quoted, with inner quotes doubled:
            // a;b becomes "a;b", and say "hi" becomes "say ""hi""". Other fields pass through
            // unchanged.
            if (text.IndexOfAny(new[] { ';', '"', '\r', '\n' }) < 0)
                return text;
            return "\"" + text.Replace("\"", "\"\"") + "\"";
        }
    }
}
