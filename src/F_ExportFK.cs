/*
 * Lets the user pick a reporting period, runs jpk_M_VatFK for it, and turns the returned headers
 * and their rate rows into one vat object that is written as XML. Loading the form fills the
 * period combo. The Generuj click calls GenerateRegistersVAT, which rebuilds the register and
 * group maps from user settings on each run, converts each mapped header in turn, and builds the
 * totals and a preview table alongside. The save dialog appears only after every row is converted;
 * the summary, an optional grid preview and an optional XML view follow. The period symbol chosen
 * in the combo is both the procedure argument and part of the suggested file name.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using lanroVio;
using RekordVAT;
using gnCommonControls;

namespace LorroRio
{
    /// <summary>
    /// Exports one period of RENRONEX-FK documents to the RekordVAT register. jpk_M_VatFK gives
    /// each header its FK register number and purchase VAT group; the FK tab of Ustawienia maps
    /// them to the register symbol and purchase group. A document whose register is in no list
    /// is left out.
    /// </summary>
    public partial class F_ExportFK : Form
    {
        // Register symbols 01-07 are sales, the others purchases; Z1-Z5 are the purchase groups.
        static readonly string[] symboleRejestrow = { "01", "02", "03", "04", "05", "06", "07", "51", "52", "53", "54", "55", "61", "62", "63", "65", "71", "72", "73", "75" };
        static readonly string[] symboleGrup = { "Z1", "Z2", "Z3", "Z4", "Z5" };

        // The flag columns of the headers, each written as the attribute of the same place.
        static readonly string[] kolumnyAtrybutow = { "SW", "EE", "TP", "TT_WNT", "TT_D", "MR_T", "MR_UZ", "I42", "I63", "B_SPV", "B_SPV_DOSTAWA", "B_MPV_PROWIZJA", "MPP", "IMP",
            "GTU_01", "GTU_02", "GTU_03", "GTU_04", "GTU_05", "GTU_06", "GTU_07", "GTU_08", "GTU_09", "GTU_10", "GTU_11", "GTU_12", "GTU_13" };
        /// <summary>
        /// Read by index together with kolumnyAtrybutow. Position k in both arrays is the same
        /// flag, so the two arrays must keep the same length and order. They differ only where the
        /// column name has no underscore, so column I42 is written as I_42.
        /// </summary>
        static readonly string[] symboleAtrybutow = { "SW", "EE", "TP", "TT_WNT", "TT_D", "MR_T", "MR_UZ", "I_42", "I_63", "B_SPV", "B_SPV_DOSTAWA", "B_MPV_PROWIZJA", "MPP", "IMP",
            "GTU_01", "GTU_02", "GTU_03", "GTU_04", "GTU_05", "GTU_06", "GTU_07", "GTU_08", "GTU_09", "GTU_10", "GTU_11", "GTU_12", "GTU_13" };

        /// <summary>
        /// Periods bound to the combo; Open_fksOkresySpraw replaces this table each time it loads
        /// them.
        /// </summary>
        DataTable fksOkresySpraw = new DataTable();
        /// <summary>
        /// Result of jpk_M_VatFK: table 0 holds one row per document and table 1 its per-rate rows,
        /// tied by UID.
        /// </summary>
        DataSet vatRecords = new DataSet();

        /// <summary>
        /// Rows shown by F_PodgladDanych after the export. It is rebuilt on every run, so a second
        /// run does not keep the first run's rows.
        /// </summary>
        DataTable dtWynikEksportu = new DataTable();

        /// <summary>
        /// Per-form settings store. It holds the save folder and, through GetUsersVarsText, the
        /// register and group lists.
        /// </summary>
        FormSettingStore formSettings;

        /// <summary>
        /// Maps an FK register number to its register symbol, and an FK VAT group to its purchase
        /// group symbol. LoadMapaFK fills both before the row loop reads them.
        /// </summary>
        Dictionary<int, string> mapaRejestrow;
        Dictionary<string, string> mapaGrup;

        public F_ExportFK()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so Name is already set when the store is keyed by
            // it.
            formSettings = new FormSettingStore(Name);
        }

        private string RemoveInvalidXmlChars(string text)
        {
            // Removes double quotes, ampersands, angle brackets and apostrophes, then trims only
            // the ends: "A & B" becomes "A  B" with two inner spaces. Only the contractor name
            // passes through here.
            return text.Replace("\"", string.Empty).Replace("&", string.Empty).Replace("<", string.Empty).Replace(">", string.Empty).Replace("'", string.Empty).Trim();
        }

        private static string EscapeSql(string value)
        {
            // Doubles each apostrophe so the period symbol can sit inside a quoted SQL literal:
            // O'K becomes O''K. A null stays null, and string.Format then writes it as nothing.
            return value == null ? null : value.Replace("'", "''");
        }

        private void Open_fksOkresySpraw()
        {
            fksOkresySpraw = new DataTable();
            // Sorted by DataOd descending, so the newest period is the first row and becomes the
            // combo's first selection once bound.
            CommonInfo.OpenSQLDataTable("select Symbol, DataOd, DataDo from fksOkresySpraw ORDER BY DataOd DESC", out fksOkresySpraw);

            // Load sets ValueMember before this binding, so SelectedValue yields the Symbol
            // column.
            cbOkresSpraw.DataSource = fksOkresySpraw;
        }

        /// <summary>
        /// Reads the FK tab of Ustawienia: for each symbol the comma list of FK registers (or VAT
        /// groups) it takes. A register or group named under two symbols goes to the first.
        /// </summary>
        private void LoadMapaFK()
        {
            mapaRejestrow = new Dictionary<int, string>();
            mapaGrup = new Dictionary<string, string>();
            foreach (string symbol in symboleRejestrow)
                foreach (string nr in ReadFKList(symbol))
                {
                    int rejestr;
                    // Entries that are not whole numbers are skipped. A symbol with no setting
                    // reads as one empty entry, which TryParse rejects. Example: "3, 4" under
                    // symbol 51 maps registers 3 and 4 to 51.
                    if (int.TryParse(nr, out rejestr) && !mapaRejestrow.ContainsKey(rejestr))
                        mapaRejestrow.Add(rejestr, symbol);
                }
            // Group names are kept as text, and empty entries are dropped. An unset group symbol
            // therefore maps nothing, and a later lookup of an empty FK group finds no match.
            foreach (string symbol in symboleGrup)
                foreach (string grupa in ReadFKList(symbol))
                    if (grupa.Length > 0 && !mapaGrup.ContainsKey(grupa))
                        mapaGrup.Add(grupa, symbol);
        }

        private string[] ReadFKList(string key)
        {
            // An unset key yields an empty string, so the result always has at least one element.
            // Each element is trimmed, so "3, 4" gives "3" and "4".
            string[] list = formSettings.GetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName, "RENRONEX-FK -> Rekord", key, CommonInfo.ConnectionString, string.Empty).Split(',');
            for (int i = 0; i < list.Length; i++)
                list[i] = list[i].Trim();
            return list;
        }

        private void GenerateRegistersVAT()
        {
            // Preview schema: one row per exported document, with invoice date, number, contractor
            // name and the three amounts.
            dtWynikEksportu = new DataTable();
            DataColumn c = new DataColumn("data_faktury", typeof(DateTime));
            c.Caption = "Data faktury";
            dtWynikEksportu.Columns.Add(c);

            c = new DataColumn("numer", typeof(string));
            c.Caption = "Numer";
            dtWynikEksportu.Columns.Add(c);

            c = new DataColumn("k_nazwa", typeof(string));
            c.Caption = "Nazwa kontrahenta";
            dtWynikEksportu.Columns.Add(c);

            c = new DataColumn("kwota_netto", typeof(Decimal));
            c.Caption = "Kwota netto";
            dtWynikEksportu.Columns.Add(c);

            c = new DataColumn("kwota_brutto", typeof(Decimal));
            c.Caption = "Kwota brutto";
            dtWynikEksportu.Columns.Add(c);

            c = new DataColumn("kwota_vat", typeof(Decimal));
            c.Caption = "Kwota VAT";
            dtWynikEksportu.Columns.Add(c);

            // Disabled before the query, so a click cannot start another run while this one loops
            // with DoEvents.
            btnGeneruj.Enabled = false;

            string selectD = string.Format("exec jpk_M_VatFK '{0}'", EscapeSql((string)cbOkresSpraw.SelectedValue));
            vatRecords = new DataSet();

            // On failure CommonInfo has already shown the error, so the method just stops.
            if (!CommonInfo.OpenSQLDataSet(selectD, out vatRecords))
                return;

            // Adding the relation also creates constraints. UID must be unique among headers, and
            // every rate row's UID must match a header. It is the set's only relation, which is
            // why Relations[0] is used below.
            vatRecords.Relations.Add(vatRecords.Tables[0].Columns["UID"], vatRecords.Tables[1].Columns["UID"]);
            // One bar step per header, including headers later skipped, so the bar still reaches
            // its maximum.
            progressBar.Maximum = vatRecords.Tables[0].Rows.Count;

            // With no headers there is nothing to save: the message is shown and no file dialog
            // opens.
            if (progressBar.Maximum == 0)
            {
                MessageBox.Show("W wybranym okresie nie było żadnych dokumentów w wybranej jednostce", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            lblMax.Text = progressBar.Maximum.ToString();

            // The maps are read fresh on every run, so changed settings apply without reopening
            // the form.
            LoadMapaFK();

            vat head = new vat();
            head.nazwa_podmiotu = formSettings.GetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName, "Eksport", "Nazwa firmy", CommonInfo.ConnectionString, "Tu wpisz nazwę firmy");
            // Month and year come from DataOd of the selected period. Month.ToString() has no
            // leading zero, so March gives "3".
            head.miesiac = ((DateTime)((DataRowView)cbOkresSpraw.SelectedItem)["DataOd"]).Month.ToString();
            head.rok = ((DateTime)((DataRowView)cbOkresSpraw.SelectedItem)["DataOd"]).Year.ToString();
            head.status_vat = "1";

            // Totals for the summary window; only exported documents add to them.
            decimal sumaNetto = 0;
            decimal sumaBrutto = 0;
            decimal sumaVat = 0;

            List<vatDokument> dokumentList = new List<vatDokument>();

            foreach (DataRow row in vatRecords.Tables[0].Rows)
            {
                progressBar.PerformStep();
                // Lets the form repaint the bar and handle messages while the loop runs on the UI
                // thread.
                Application.DoEvents();

                string rejestrSymbol;
                // Headers with no register, or with a register in no list, are dropped before
                // anything is built. They appear in neither the file, the preview nor the totals.
                if (row["rejestr"] == DBNull.Value || !mapaRejestrow.TryGetValue(Convert.ToInt32(row["rejestr"]), out rejestrSymbol))
                    continue;

                vatDokument rekordVAT = new vatDokument();
                // Every symbol has two digits, so an ordinal compare against "07" splits them:
                // "05" sorts before it and gives S, while "51" sorts after it and gives Z.
                rekordVAT.rejestr_typ = string.CompareOrdinal(rejestrSymbol, "07") <= 0 ? "S" : "Z";
                // Dates are written as yyyy-MM-dd text. data_faktury is cast without a null check,
                // so every header needs one.
                rekordVAT.data_faktury = ((DateTime)row["data_faktury"]).ToString("yyyy-MM-dd");
                if (row["data_vat"] != DBNull.Value)
                    rekordVAT.data_vat = ((DateTime)row["data_vat"]).ToString("yyyy-MM-dd");
                // The receipt date falls back to the invoice date when missing. data_vat and
                // data_zs instead stay null and are left out of the file.
                if (row["data_wplywu"] != DBNull.Value)
                    rekordVAT.data_wplywu = ((DateTime)row["data_wplywu"]).ToString("yyyy-MM-dd");
                else
                    rekordVAT.data_wplywu = rekordVAT.data_faktury;
                if (row["data_zs"] != DBNull.Value)
                    rekordVAT.data_zs = ((DateTime)row["data_zs"]).ToString("yyyy-MM-dd");
                // "as string" turns DBNull into null, and ?? replaces it with an empty string, so
                // these elements are always written.
                rekordVAT.numer = row["numer"] as string ?? string.Empty;
                rekordVAT.opis = row["opis"] as string ?? string.Empty;
                rekordVAT.typ_dowodu = row["typ_dowodu"] as string ?? string.Empty;
                rekordVAT.nr_dowodu = row["nr_dowodu"] as string ?? string.Empty;
                rekordVAT.przedmiot_uslugi = row["przedmiot_uslugi"] as string ?? string.Empty;

                vatDokumentScenariusz scenariusz = new vatDokumentScenariusz();
                scenariusz.inwestycja = row["inwestycja"] as string ?? string.Empty;
                // Sales go to S1; a purchase goes to the group whose list holds its FK VAT group.
                string grupa;
                // Convert.ToString of DBNull gives an empty string, which no group entry holds, so
                // a purchase without an FK group gets an empty vatsprz.
                if (rekordVAT.rejestr_typ == "S")
                    scenariusz.vatsprz = "S1";
                else
                    scenariusz.vatsprz = mapaGrup.TryGetValue(Convert.ToString(row["grupa"]).Trim(), out grupa) ? grupa : string.Empty;
                scenariusz.paliwo = row["paliwo"] as string ?? string.Empty;
                // Each amount is copied only when present. A null stays null, and its
                // ShouldSerialize method keeps the element out of the file.
                if (row["vat_pre"] != DBNull.Value)
                    scenariusz.vat_pre = (decimal)row["vat_pre"];
                if (row["total_pre"] != DBNull.Value)
                    scenariusz.total_pre = (decimal)row["total_pre"];
                if (row["total_pre_wss"] != DBNull.Value)
                    scenariusz.total_pre_wss = (decimal)row["total_pre_wss"];
                if (row["kwota_netto"] != DBNull.Value)
                    scenariusz.kwota_netto = (decimal)row["kwota_netto"];
                if (row["kwota_brutto"] != DBNull.Value)
                    scenariusz.kwota_brutto = (decimal)row["kwota_brutto"];
                if (row["kwota_vat"] != DBNull.Value)
                    scenariusz.kwota_vat = (decimal)row["kwota_vat"];
                scenariusz.rejestr_symbol = rejestrSymbol;

                scenariusz.stawki = new List<vatDokumentStawka>();
                // Rate rows of this header, found through the UID relation; a header with none
                // gets an empty stawki list.
                foreach (DataRow childRow in row.GetChildRows(vatRecords.Relations[0]))
                {
                    vatDokumentStawka stawka = new vatDokumentStawka();
                    // Symbols are upper-cased and trimmed, and numeric ones are padded to two
                    // digits: "5" becomes "05" and " zw " becomes "ZW".
                    stawka.symbol = (childRow["symbol"] as string ?? string.Empty).ToUpper().Trim();
                    int a = 0;
                    if (int.TryParse(stawka.symbol, out a))
                        stawka.symbol = a.ToString("00");
                    // Rate amounts are cast directly, so they must not be null.
                    stawka.kwota_netto = (decimal)childRow["kwota_netto"];
                    stawka.kwota_brutto = (decimal)childRow["kwota_brutto"];
                    stawka.kwota_vat = (decimal)childRow["kwota_vat"];
                    scenariusz.stawki.Add(stawka);
                }
                rekordVAT.scenariusz = new List<vatDokumentScenariusz> { scenariusz };

                List<vatDokumentAtrybut> atrybutyList = new List<vatDokumentAtrybut>();
                // Each flag column must hold a value that Convert.ToBoolean accepts. A true value
                // adds an attribute with the matching symbol from symboleAtrybutow.
                for (int k = 0; k < kolumnyAtrybutow.Length; k++)
                    if (Convert.ToBoolean(row[kolumnyAtrybutow[k]]))
                        atrybutyList.Add(new vatDokumentAtrybut { symbol = symboleAtrybutow[k] });
                // atrybuty is always set, so its element is written even when no flag is true; its
                // list then stays null and adds no children.
                rekordVAT.atrybuty = new vatAtrybutLista();
                if (atrybutyList.Count > 0)
                    rekordVAT.atrybuty.atrybut = atrybutyList;

                vatDokumentKontrahent kontrahent = new vatDokumentKontrahent();
                kontrahent.nazwa = RemoveInvalidXmlChars(row["k_nazwa"] as string ?? string.Empty);
                kontrahent.ulica = row["k_ulica"] as string ?? string.Empty;
                kontrahent.numer = row["k_numer"] as string ?? string.Empty;
                kontrahent.miasto = row["k_miasto"] as string ?? string.Empty;
                // Dashes are removed: the postal code 00-950 becomes 00950.
                kontrahent.kod_pocztowy = (row["k_kod_pocztowy"] as string ?? string.Empty).Replace("-", string.Empty);
                // Country defaults to Polska only when the column is null or not text.
                kontrahent.kraj = row["k_kraj"] as string ?? "Polska";
                // The NIP loses its dashes, and an empty result is written as BRAK.
                kontrahent.nip = (row["k_nip"] as string ?? string.Empty).Replace("-", string.Empty);
                if (kontrahent.nip.Equals(string.Empty))
                    kontrahent.nip = "BRAK";
                rekordVAT.kontrahent = kontrahent;

                dokumentList.Add(rekordVAT);

                // The preview row is built from the converted values, so it shows the cleaned name
                // and the amounts actually exported.
                DataRow rw = dtWynikEksportu.NewRow();
                rw["data_faktury"] = (DateTime)row["data_faktury"];
                rw["numer"] = rekordVAT.numer;
                rw["k_nazwa"] = kontrahent.nazwa;
                // A missing amount boxes to null, and Convert.ToDecimal returns 0 for it, so it
                // counts as zero here and in the totals.
                rw["kwota_netto"] = Convert.ToDecimal(scenariusz.kwota_netto);
                rw["kwota_brutto"] = Convert.ToDecimal(scenariusz.kwota_brutto);
                rw["kwota_vat"] = Convert.ToDecimal(scenariusz.kwota_vat);
                dtWynikEksportu.Rows.Add(rw);

                sumaBrutto += Convert.ToDecimal(scenariusz.kwota_brutto);
                sumaNetto += Convert.ToDecimal(scenariusz.kwota_netto);
                sumaVat += Convert.ToDecimal(scenariusz.kwota_vat);
            }

            head.dokument = dokumentList;

            // Last used folder, defaulting to the program's folder; it is saved again only when
            // the user picks a different one.
            string path = formSettings.GetSettingValue(this, "PathToXML", Path.GetDirectoryName(Application.ExecutablePath));
            dlgSave.InitialDirectory = path;
            dlgSave.FileName = "RejestrP88FK_" + (string)cbOkresSpraw.SelectedValue + ".xml";
            // Cancelling skips the writing and all reports, and the converted data is discarded.
            if (dlgSave.ShowDialog() == DialogResult.OK)
            {
                if (path != Path.GetDirectoryName(dlgSave.FileName))
                {
                    formSettings.SetSettingValue(this, "PathToXML", Path.GetDirectoryName(dlgSave.FileName));
                }

                path = dlgSave.FileName;

                try
                {
                    using (StreamWriter writer = new StreamWriter(path))
                    {
                        XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                        // Registering an empty prefix for the empty namespace keeps XmlSerializer
                        // from adding the xsi and xsd declarations to the root.
                        ns.Add("", "");
                        XmlSerializer serializer = new XmlSerializer(typeof(vat));
                        serializer.Serialize(writer, head, ns);
                        writer.Flush();
                    }

                    // The summary gets the exported count and the three totals; answering OK opens
                    // the row preview.
                    using (F_RaportEksportu frm = new F_RaportEksportu(dokumentList.Count, sumaNetto, sumaVat, sumaBrutto))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            using (F_PodgladDanych frmPodglad = new F_PodgladDanych(dtWynikEksportu))
                            {
                                frmPodglad.ShowDialog();
                            }
                        }
                    }

                    // Offered after the summary, whatever its answer.
                    if (MessageBox.Show("Czy chcesz zobaczyć wygenerowany plik?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        using (F_XMLView frmXML = new F_XMLView(path))
                        {
                            frmXML.WindowState = FormWindowState.Maximized;
                            frmXML.ShowDialog();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any error while writing or in the follow-up windows is shown as a message
                    // and ends the run.
                    MessageBox.Show("Błąd: " + ex.Message);
                }
            }
        }

        private void F_ExportFK_Load(object sender, EventArgs e)
        {
            // Set before the data source is bound in Open_fksOkresySpraw, so the binding picks
            // them up.
            cbOkresSpraw.ValueMember = "Symbol";
            cbOkresSpraw.DisplayMember = "Symbol";
            cbOkresSpraw.DisplayMemberColList = new string[] { "Symbol", "DataOd", "DataDo" };
            Open_fksOkresySpraw();
        }

        private void btnGeneruj_Click(object sender, EventArgs e)
        {
            GenerateRegistersVAT();
        }
    }
}
