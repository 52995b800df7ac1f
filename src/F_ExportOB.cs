/*
 * Builds one unit's monthly sales VAT register from SQL Server data and writes it either as XML,
 * serialized from the RekordVAT.vat object graph, or as a pipe-delimited text file. Load fills the
 * unit combo from tslMagazyn, filtered by a per-user setting. The Generuj click checks that a unit
 * is selected and then calls GenerateRegistersVAT. That method picks the header query by
 * WersjaObrotu, runs per-document rate, item and GTU queries, accumulates totals, and shows save,
 * summary, preview and viewer dialogs. The fields vatRecords and dtWynikEksportu, the progress bar
 * and the shared "PathToXML" setting carry state between these steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using gnCommonControls;
using lanroVio;
using RekordVAT;

namespace LorroRio
{
    /// <summary>
    /// Modal dialog that holds the export state. Every run of GenerateRegistersVAT rebuilds
    /// vatRecords and dtWynikEksportu, so no result survives from one click to the next.
    /// </summary>
    public class F_ExportOB : Form
    {
        /// <summary>
        /// Chooses between two database layouts. DELPHI reads tblDokSprzedazy and the
        /// rp_DokSprzedazy_* procedures keyed by UID; CSHARP reads tblDokSprz, dbo.Fn_TypyDokSprz
        /// and sp_DokSprzSzcz_VAT keyed by integer ID.
        /// </summary>
        public enum WersjaObrotu
        {
            DELPHI,
            CSHARP
        }
        /// <summary>
        /// Reads and writes user variables and per-form settings such as the unit filter, the
        /// company name and the last save directory.
        /// </summary>
        private FormSettingStore formSettings;
        /// <summary>
        /// Fixed at construction. It selects the header query text and the per-document rate and
        /// attribute logic for every export from this form.
        /// </summary>
        private WersjaObrotu _wersjaObrotu;
        private IContainer components;
        private Label lblOdDnia;
        private Button btnExit;
        private Button btnGeneruj;
        private Label lblProgress;
        private Label lblMax;
        private Label lblZero;
        private ProgressBar progressBar;
        private gnComboBoxCtrl cbMagazyn;
        private Label lblJednostka;
        private gnDateTimePicker dtpOkresSpr;
        private SaveFileDialog dlgSave;
        private CheckBox chbPlikTekstowy;
        /// <summary>
        /// Bound as the combo's data source; Open_tblMagazyn replaces it each time it runs.
        /// </summary>
        private DataTable tblMagazyn = new DataTable();
        private DataTable fksOkresySpraw = new DataTable();
        /// <summary>
        /// Holds one row per document exported in the XML branch, with invoice date, number,
        /// contractor name and totals. It is handed to F_PodgladDanych after the summary dialog.
        /// </summary>
        private DataTable dtWynikEksportu = new DataTable();
        /// <summary>
        /// Result of the header query. Tables[0] is read by both output branches, and its row count
        /// drives the progress bar and the summary dialog.
        /// </summary>
        private DataSet vatRecords = new DataSet();

        public F_ExportOB(WersjaObrotu wersjaObrotu)
        {
            this.InitializeComponent();
            this._wersjaObrotu = wersjaObrotu;
            // Must follow InitializeComponent, because the store is keyed by the form's Name,
            // which the designer code assigns.
            this.formSettings = new FormSettingStore(this.Name);
        }

        /// <summary>
        /// Deletes the five characters rather than escaping them, then trims. For example, ` Alfa
        /// &amp; Beta "Plus" ` becomes "Alfa  Beta Plus" with a double space where the ampersand
        /// was. Only the contractor name passes through here; street and city do not.
        /// </summary>
        private string RemoveInvalidXmlChars(string text)
        {
            return text.Replace("\"", string.Empty)
                .Replace("&", string.Empty)
                .Replace("<", string.Empty)
                .Replace(">", string.Empty)
                .Replace("'", string.Empty).Trim();
        }

        /// <summary>
        /// Builds the unit list from the "JednMag" user setting. The setting is a comma-separated
        /// list; only entries that parse as integers are kept and rejoined. For example, "3, x,12"
        /// becomes "3,12" and then "WHERE Nr_Mag IN (3,12)". If nothing parses, the WHERE is
        /// omitted and all units are listed.
        /// </summary>
        private void Open_tblMagazyn()
        {
            string value = formSettings.GetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName, "RENRONEX-OB -> Rekord", "JednMag", CommonInfo.ConnectionString, string.Empty);
            List<string> numbers = new List<string>();
            foreach (string part in value.Split(','))
            {
                int number;
                // Re-emitting number.ToString() instead of the raw part normalises text such as "
                // 007" to "7". This means only integer text is placed into the SQL string.
                if (int.TryParse(part.Trim(), out number))
                    numbers.Add(number.ToString());
            }
            value = string.Join(",", numbers);
            if (value.Length > 0)
                value = string.Format("WHERE Nr_Mag IN ({0})", value);
            this.tblMagazyn = new DataTable();
            // Columns Nr_Mag and Nazwa must match the ValueMember and DisplayMember that
            // F_ExportOB_Load sets before calling this method. The list is sorted by name.
            CommonInfo.OpenSQLDataTable(string.Format("select Nr_Mag, Nazwa, NazwaFirmy from tslMagazyn {0} ORDER BY Nazwa", value), out this.tblMagazyn);
            this.cbMagazyn.DataSource = this.tblMagazyn;
        }

        /// <summary>
        /// Runs the whole export synchronously on the UI thread. It defines the preview table,
        /// queries headers for the chosen month and unit, and then takes one of two branches. The
        /// XML branch builds one vatDokument per header with a single scenario, rate lines and
        /// attributes. The text branch streams N/S/V lines per document. btnGeneruj stays disabled
        /// until one of the re-enable points is reached.
        /// </summary>
        private void GenerateRegistersVAT()
        {
            // Captions set below are what the preview grid displays; the column names are the keys
            // used when rows are filled later.
            this.dtWynikEksportu = new DataTable();
            DataTable stawkiVAT = new DataTable();
            DataTable pozycje = new DataTable();
            DataTable kodyGTU = new DataTable();
            DataColumn column1 = new DataColumn("data_faktury", typeof(DateTime));
            column1.Caption = "Data faktury";
            this.dtWynikEksportu.Columns.Add(column1);
            DataColumn column2 = new DataColumn("numer", typeof(string));
            column2.Caption = "Numer";
            this.dtWynikEksportu.Columns.Add(column2);
            DataColumn column3 = new DataColumn("k_nazwa", typeof(string));
            column3.Caption = "Nazwa kontrahenta";
            this.dtWynikEksportu.Columns.Add(column3);
            DataColumn column4 = new DataColumn("kwota_netto", typeof(Decimal));
            column4.Caption = "Kwota netto";
            this.dtWynikEksportu.Columns.Add(column4);
            DataColumn column5 = new DataColumn("kwota_brutto", typeof(Decimal));
            column5.Caption = "Kwota brutto";
            this.dtWynikEksportu.Columns.Add(column5);
            DataColumn column6 = new DataColumn("kwota_vat", typeof(Decimal));
            column6.Caption = "Kwota VAT";
            this.dtWynikEksportu.Columns.Add(column6);
            // Only the picker's year and month are used. The period runs from the first of the
            // month to AddMonths(1).AddDays(-1). For example, any day in February 2024 gives
            // '20240201' to '20240229' as yyyyMMdd literals for BETWEEN.
            DateTime poczatekMiesiaca = new DateTime(((DateTime)this.dtpOkresSpr.Value).Year, ((DateTime)this.dtpOkresSpr.Value).Month, 1);
            Decimal sumaBrutto = Decimal.Zero;
            Decimal sumaNetto = Decimal.Zero;
            Decimal sumaVat = Decimal.Zero;
            // Disabled so a second click cannot start another export while DoEvents below pumps
            // messages; it is re-enabled after a failed query, on the empty-result path and after
            // either output.
            this.btnGeneruj.Enabled = false;
            string selectStatement;
            // DELPHI header query. The client is the payer when IDPlatnika is set, otherwise the
            // recipient. Rows are filtered by sale date, and data_vat is the issue date for types
            // containing 'KOR'. SW, EE, TransBonu, TransTroj and ProcCelna are selected as
            // constant 0, so the shared attribute code after the variant branch finds those
            // columns and adds nothing for them.
            if (_wersjaObrotu == WersjaObrotu.DELPHI)
            {
                selectStatement = string.Format("select\tSP.UID, SP.Typ, SP.DataWystawienia AS data_faktury, CASE WHEN CHARINDEX('KOR',SP.Typ) > 0 THEN SP.DataWystawienia ELSE SP.DataSprzedazy END AS data_vat, SP.DataSprzedazy as data_zs,\r\n                                    \t\t    ISNULL(SP.Prefix,'')+CAST(SP.NrDokumentu AS VARCHAR)+ISNULL(SP.Suffix,'') AS numer, SP.NrDokumentu,\r\n\t\t                                        KL.NIP_BEZ AS k_nip, KL.Nazwa_Firmy AS k_nazwa, KR.Nazwa AS k_kraj, KL.Kod_Pocztowy AS k_kod_pocztowy,\r\n\t\t                                        KL.Miasto as k_miasto, KL.Ulica as k_ulica, 0 AS SW, 0 AS EE, KL.PodmPow AS TP, SP.PP, 0 AS TransBonu, 0 AS TransTroj, 0 AS ProcCelna \r\n                                                from tblDokSprzedazy SP\r\n                                                INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = (SELECT ISNULL(IDPlatnika, IDOdbiorcy) FROM tblKlienci WHERE IDOdbiorcy = SP.IDOdbiorcy)\r\n                                                INNER JOIN tslKraje KR ON KR.IDKraju = KL.IDKraju\r\n                                                WHERE SP.NrMag={0} AND SP.Typ NOT IN ('Paragon', 'KorPar') AND SP.DataSprzedazy BETWEEN '{1}' AND '{2}' ORDER BY SP.Typ, SP.NrDokumentu", Convert.ToInt16(this.cbMagazyn.SelectedValue), poczatekMiesiaca.ToString("yyyyMMdd"), poczatekMiesiaca.AddMonths(1).AddDays(-1.0).ToString("yyyyMMdd"));
            }
            else
            {
                // CSHARP header query. Fn_TypyDokSprz supplies Korekta, ZawszeOdBrutto and
                // PomijacWAnalizie per type. Date filtering uses the same CASE as data_vat, so
                // corrections fall in the month of their issue date and other documents in the
                // month of their delivery date. 'PPA', 'KPA' and types flagged PomijacWAnalizie
                // are excluded.
                selectStatement = string.Format("SELECT\tSP.ID, SP.Typ, SP.DataWystawienia AS data_faktury, CASE WHEN TDS.Korekta=1 THEN SP.DataWystawienia ELSE SP.DataDostawy END AS data_vat, SP.DataDostawy AS data_zs,\r\n\t\t                                SP.NrDokum AS numer, SP.NrDokum AS NrDokumentu, TDS.Korekta, TDS.ZawszeOdBrutto, \r\n\t\t                                KL.NIP_BEZ AS k_nip, KL.Nazwa_Firmy AS k_nazwa, KR.Nazwa AS k_kraj, KL.Kod_Pocztowy AS k_kod_pocztowy,\r\n\t\t                                KL.Miasto as k_miasto, KL.Ulica as k_ulica, SP.SW, SP.EE, KL.PodmPow AS TP, SP.PP, SP.TransBonu, SP.TransTroj, SP.ProcCelna \r\n\t\t                                FROM tblDokSprz SP\r\n\t\t                                INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = SP.IDPlatnika\r\n                                        INNER JOIN tslKraje KR ON KR.IDKraju = KL.IDKraju\r\n\t\t                                INNER JOIN dbo.Fn_TypyDokSprz() TDS ON TDS.Typ = Sp.Typ\r\n                                        WHERE SP.Nr_Mag={0} AND SP.Typ NOT IN ('PPA', 'KPA') AND TDS.PomijacWAnalizie=0 AND CASE WHEN TDS.Korekta = 1 then SP.DataWystawienia\r\n\t\t\t\t\t\t\t\t\t\t\t\tELSE SP.DataDostawy END  BETWEEN '{1}' AND '{2}' ORDER BY SP.Typ, SP.NrDokum", Convert.ToInt16(this.cbMagazyn.SelectedValue), poczatekMiesiaca.ToString("yyyyMMdd"), poczatekMiesiaca.AddMonths(1).AddDays(-1.0).ToString("yyyyMMdd"));
            }

            this.vatRecords = new DataSet();
            // On a failed query the button is re-enabled and the method returns before the
            // progress bar or labels are touched.
            if(!CommonInfo.OpenSQLDataSet( selectStatement, out this.vatRecords))
            {
                this.btnGeneruj.Enabled = true;
                return;
            }
            this.progressBar.Value = 0;
            // The designer sets Step to 1, so each PerformStep below advances by exactly one
            // document and the bar fills at the last row.
            this.progressBar.Maximum = this.vatRecords.Tables[0].Rows.Count;
            // With no documents, only a message is shown; no save dialog opens and no file is
            // written.
            if (this.progressBar.Maximum == 0)
            {
                MessageBox.Show("W wybranym okresie nie było żadnych dokumentów w wybranej jednostce", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.btnGeneruj.Enabled = true;
            }
            else
            {
                this.lblMax.Text = this.progressBar.Maximum.ToString();
                // The checkbox is hidden in the designer; its Checked state is what routes to the
                // text branch instead of XML.
                if (!this.chbPlikTekstowy.Checked)
                {
                    // Header of the XML file. The company name comes from the "Eksport" user
                    // variable, with a placeholder default. Month and year are plain integer text,
                    // so March gives "3", not "03".
                    RekordVAT.vat rekordVat = new RekordVAT.vat();
                    rekordVat.nazwa_podmiotu = this.formSettings.GetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName, "Eksport", "Nazwa firmy", CommonInfo.ConnectionString, "Tu wpisz nazwę firmy");
                    rekordVat.miesiac = ((DateTime)this.dtpOkresSpr.Value).Month.ToString();
                    rekordVat.rok = ((DateTime)this.dtpOkresSpr.Value).Year.ToString();
                    rekordVat.status_vat = "1";
                    List<vatDokument> dokumentList = new List<vatDokument>();
                    // One vatDokument per header row, built in header order (by type, then
                    // number).
                    for (int index = 0; index < this.vatRecords.Tables[0].Rows.Count; ++index)
                    {
                        vatDokument vatDokument = new vatDokument();
                        List<vatDokumentScenariusz> scenariuszList = new List<vatDokumentScenariusz>();
                        List<RekordVAT.vatDokumentAtrybut> atrybutyList = new List<RekordVAT.vatDokumentAtrybut>();
                        // Dates use yyyy-MM-dd. data_vat and data_zs stay unset when the column is
                        // DBNull. data_wplywu always copies the invoice date.
                        vatDokument.data_faktury = ((DateTime)this.vatRecords.Tables[0].Rows[index]["data_faktury"]).ToString("yyyy-MM-dd");
                        if (this.vatRecords.Tables[0].Rows[index]["data_vat"] != DBNull.Value)
                            vatDokument.data_vat = ((DateTime)this.vatRecords.Tables[0].Rows[index]["data_vat"]).ToString("yyyy-MM-dd");
                        vatDokument.data_wplywu = vatDokument.data_faktury;
                        if (this.vatRecords.Tables[0].Rows[index]["data_zs"] != DBNull.Value)
                            vatDokument.data_zs = ((DateTime)this.vatRecords.Tables[0].Rows[index]["data_zs"]).ToString("yyyy-MM-dd");
                        vatDokument.rejestr_typ = "S";
                        // A DBNull or null number becomes an empty string. The same value is
                        // reused as nr_dowodu and in the preview row.
                        vatDokument.numer = this.vatRecords.Tables[0].Rows[index]["numer"] as string ?? string.Empty;
                        vatDokument.opis = "Faktura sprzedaży";
                        vatDokument.typ_dowodu = "FS";
                        vatDokument.nr_dowodu = vatDokument.numer;
                        // Each document gets exactly one scenario with fixed register values. Its
                        // net, gross, VAT and rate list are filled only after the rate and
                        // attribute steps, from the dok* totals.
                        vatDokumentScenariusz dokumentScenariusz = new vatDokumentScenariusz();
                        dokumentScenariusz.inwestycja = string.Empty;
                        dokumentScenariusz.vatsprz = "S1";
                        dokumentScenariusz.paliwo = "0";
                        dokumentScenariusz.vat_pre = Decimal.Zero;
                        dokumentScenariusz.total_pre = Decimal.Zero;
                        dokumentScenariusz.total_pre_wss = Decimal.Zero;
                        dokumentScenariusz.rejestr_symbol = "01";
                        vatDokument.przedmiot_uslugi = string.Empty;
                        // Per-document totals. They are summed from the same values written into
                        // each rate line, so the scenario totals equal the sum of its stawki.
                        Decimal dokNetto = Decimal.Zero;
                        Decimal dokBrutto = Decimal.Zero;
                        Decimal dokVat = Decimal.Zero;
                        List<RekordVAT.vatDokumentStawka> stawkiList = new List<RekordVAT.vatDokumentStawka>();
                        int zawszeOdBrutto;
                        if (_wersjaObrotu == WersjaObrotu.DELPHI)
                        {
                            // Case-insensitive test for "PAR" in the type. The flag is passed to
                            // both procedures and decides whether the WN and WB columns are
                            // swapped below.
                            int paragon = ((string) vatRecords.Tables[0].Rows[index]["Typ"]).ToUpper().Contains("PAR") ? 1 : 0;
                            // Runs the item procedure with trailing arguments 0, 1 before the rate
                            // procedure for the same UID. Its result is not read. Doubling single
                            // quotes keeps the UID inside one SQL string literal.
                            CommonInfo.ExecuteNonQuerySQL(string.Format("exec rp_DokSprzedazy_szcz '{0}', {1}, 0, 1", ((string) vatRecords.Tables[0].Rows[index]["UID"]).Replace("'", "''"), paragon));
                            CommonInfo.OpenSQLDataTable(string.Format("exec rp_DokSprzedazy_VAT '{0}', {1}, 0, 0", ((string) vatRecords.Tables[0].Rows[index]["UID"]).Replace("'", "''"), paragon), out stawkiVAT);
                            for (int index1 = 0; index1 < stawkiVAT.Rows.Count; ++index1)
                            {
                                RekordVAT.vatDokumentStawka stawka = new RekordVAT.vatDokumentStawka();
                                
                                // Symbols are trimmed and uppercased, and numeric ones are padded
                                // to two digits. For example, "8" becomes "08", "23" stays "23",
                                // and "zw" becomes "ZW".
                                stawka.symbol = (stawkiVAT.Rows[index1]["VAT"] as string ?? string.Empty).ToUpper().Trim();
                                int liczba = 0;
                                if (Int32.TryParse(stawka.symbol, out liczba))
                                {
                                    stawka.symbol = liczba.ToString("00");
                                }
                                        // For paragon documents WB is read as net and WN as gross;
                                        // otherwise WN is net and WB is gross. VAT is always gross
                                        // minus net, so WN=100 with WB=123 gives net 100, gross
                                        // 123, VAT 23.
                                        if (paragon == 0)
                                        {
                                            stawka.kwota_netto = (Decimal) stawkiVAT.Rows[index1]["WN"];
                                            stawka.kwota_brutto = (Decimal) stawkiVAT.Rows[index1]["WB"];
                                        }
                                        else
                                        {
                                            stawka.kwota_netto = (Decimal) stawkiVAT.Rows[index1]["WB"];
                                            stawka.kwota_brutto = (Decimal) stawkiVAT.Rows[index1]["WN"];
                                        }
                                        stawka.kwota_vat = stawka.kwota_brutto - stawka.kwota_netto;
                                        dokNetto += stawka.kwota_netto;
                                        dokBrutto += stawka.kwota_brutto;
                                        dokVat += stawka.kwota_vat;
                                        stawkiList.Add(stawka);
                            }
                        }
                        else
                        {
                            zawszeOdBrutto = (bool)vatRecords.Tables[0].Rows[index]["ZawszeOdBrutto"] ? 1 : 0;
                            // DataRow column lookup ignores case when unambiguous, so "korekta"
                            // resolves to the Korekta column returned by the CSHARP query.
                            bool korekta = (bool) this.vatRecords.Tables[0].Rows[index]["korekta"];
                            CommonInfo.OpenSQLDataTable(string.Format("exec sp_DokSprzSzcz_VAT {0}", (int) this.vatRecords.Tables[0].Rows[index]["ID"]), out stawkiVAT);
                            // For types containing FZA or RZA, only rate rows with FaZal set are
                            // exported. For all other types, every rate row is exported.
                            bool isKoszt = ((string) this.vatRecords.Tables[0].Rows[index]["Typ"]).ToUpper().Contains("FZA") ||
                                               ((string) this.vatRecords.Tables[0].Rows[index]["Typ"]).ToUpper().Contains("RZA");
                            for (int index1 = 0; index1 < stawkiVAT.Rows.Count; ++index1)
                            {
                                if (!isKoszt || (bool)stawkiVAT.Rows[index1]["FaZal"])
                                {
                                    RekordVAT.vatDokumentStawka stawka = new RekordVAT.vatDokumentStawka();
                                    stawka.symbol = (stawkiVAT.Rows[index1]["VAT"] as string ?? string.Empty).ToUpper().Trim();
                                    int liczba = 0;
                                    if (Int32.TryParse(stawka.symbol, out liczba))
                                    {
                                        stawka.symbol = liczba.ToString("00");
                                    }
                                    // Wartosc is the current net and WartoscZVAT the current
                                    // gross. VAT is derived from them, as in the DELPHI branch.
                                    stawka.kwota_netto = (Decimal)stawkiVAT.Rows[index1]["Wartosc"];
                                    stawka.kwota_brutto = (Decimal)stawkiVAT.Rows[index1]["WartoscZVAT"];
                                    stawka.kwota_vat = stawka.kwota_brutto - stawka.kwota_netto;
                                    dokNetto += stawka.kwota_netto;
                                    dokBrutto += stawka.kwota_brutto;
                                    dokVat += stawka.kwota_vat;
                                    // For corrections the prior values are subtracted, so the line
                                    // holds the change. Example: current 80/98.40 and prior
                                    // 100/123 give net -20, gross -24.60, VAT 18.40 + (100 - 123)
                                    // = -4.60. The totals were already increased by the current
                                    // values above, so this subtraction leaves them holding the
                                    // same differences.
                                    if (korekta)
                                    {
                                        stawka.kwota_netto += -(Decimal)stawkiVAT.Rows[index1]["WartoscBylo"];
                                        stawka.kwota_brutto += -(Decimal)stawkiVAT.Rows[index1]["WartoscZVATBylo"];
                                        stawka.kwota_vat += (Decimal) stawkiVAT.Rows[index1]["WartoscBylo"] -
                                                            (Decimal) stawkiVAT.Rows[index1]["WartoscZVATBylo"];
                                        dokNetto += -(Decimal)stawkiVAT.Rows[index1]["WartoscBylo"];
                                        dokBrutto += -(Decimal)stawkiVAT.Rows[index1]["WartoscZVATBylo"];
                                        dokVat += (Decimal)stawkiVAT.Rows[index1]["WartoscBylo"] - (Decimal)stawkiVAT.Rows[index1]["WartoscZVATBylo"];
                                    }
                                    stawkiList.Add(stawka);
                                }
                                    
                            }
                            kodyGTU = new DataTable();
                            // Collects distinct, non-empty GTU codes of the document's items,
                            // sorted, each becoming one attribute. Items without a matching
                            // tblKartOp card drop out through the NOT NULL filter despite the LEFT
                            // JOIN.
                            CommonInfo.OpenSQLDataTable(string.Format("select DISTINCT KO.GTU from tblDokSprzSzcz DS \r\nLEFT JOIN tblKartOp KO ON KO.WK = DS.WK AND KO.Indeks = DS.Indeks WHERE NULLIF(KO.GTU, '') IS NOT NULL AND DS.ID_DokSprz={0}\r\nORDER BY KO.GTU ", (int) this.vatRecords.Tables[0].Rows[index]["ID"]), out kodyGTU);
                            for (int index1 = 0; index1 < kodyGTU.Rows.Count; ++index1)
                            {
                                RekordVAT.vatDokumentAtrybut vatDokumentAtrybut = new RekordVAT.vatDokumentAtrybut();
                                vatDokumentAtrybut.symbol = (string) kodyGTU.Rows[index1]["GTU"];
                                atrybutyList.Add(vatDokumentAtrybut);
                            }

                            // Header flags compared with 1 after Convert.ToByte, which accepts bit
                            // or integer columns. SW, EE and TP each add an attribute of the same
                            // name.
                            if (Convert.ToByte(this.vatRecords.Tables[0].Rows[index]["SW"]) == 1)
                            {
                                RekordVAT.vatDokumentAtrybut vatDokumentAtrybut = new RekordVAT.vatDokumentAtrybut();
                                vatDokumentAtrybut.symbol = "SW";
                                atrybutyList.Add(vatDokumentAtrybut);
                            }

                            if (Convert.ToByte(this.vatRecords.Tables[0].Rows[index]["EE"]) == 1)
                            {
                                RekordVAT.vatDokumentAtrybut vatDokumentAtrybut = new RekordVAT.vatDokumentAtrybut();
                                vatDokumentAtrybut.symbol = "EE";
                                atrybutyList.Add(vatDokumentAtrybut);
                            }

                            if (Convert.ToByte(this.vatRecords.Tables[0].Rows[index]["TP"]) == 1)
                            {
                                RekordVAT.vatDokumentAtrybut vatDokumentAtrybut = new RekordVAT.vatDokumentAtrybut();
                                vatDokumentAtrybut.symbol = "TP";
                                atrybutyList.Add(vatDokumentAtrybut);
                            }
                            // PP maps to the symbol "MPP" rather than its column name.
                            if (Convert.ToByte(this.vatRecords.Tables[0].Rows[index]["PP"]) == 1)
                            {
                                RekordVAT.vatDokumentAtrybut vatDokumentAtrybut = new RekordVAT.vatDokumentAtrybut();
                                vatDokumentAtrybut.symbol = "MPP";
                                atrybutyList.Add(vatDokumentAtrybut);
                            }
                            // TransBonu values 1 to 3 each map to one symbol; any other value adds
                            // no attribute.
                            switch (Convert.ToByte(this.vatRecords.Tables[0].Rows[index]["TransBonu"]))
                            {
                                case 1:
                                    RekordVAT.vatDokumentAtrybut vatDokumentAtrybut1 = new RekordVAT.vatDokumentAtrybut();
                                    vatDokumentAtrybut1.symbol = "B_SPV";
                                    atrybutyList.Add(vatDokumentAtrybut1);
                                    break;
                                case 2:
                                    RekordVAT.vatDokumentAtrybut vatDokumentAtrybut2 = new RekordVAT.vatDokumentAtrybut();
                                    vatDokumentAtrybut2.symbol = "B_SPV_DOSTAWA";
                                    atrybutyList.Add(vatDokumentAtrybut2);
                                    break;
                                case 3:
                                    RekordVAT.vatDokumentAtrybut vatDokumentAtrybut3 = new RekordVAT.vatDokumentAtrybut();
                                    vatDokumentAtrybut3.symbol = "B_MPV_PROWIZJA";
                                    atrybutyList.Add(vatDokumentAtrybut3);
                                    break;
                                default:
                                    break;
                            }
                        }

                        // Evaluated for both variants. In DELPHI the query returns 0 here, so no
                        // attribute is added. Value 1 gives TT_D and 2 gives TT_WNT.
                        if (Convert.ToByte(this.vatRecords.Tables[0].Rows[index]["TransTroj"]) == 1)
                        {
                            RekordVAT.vatDokumentAtrybut vatDokumentAtrybut = new RekordVAT.vatDokumentAtrybut();
                            vatDokumentAtrybut.symbol = "TT_D";
                            atrybutyList.Add(vatDokumentAtrybut);
                        }
                        else if (Convert.ToByte(this.vatRecords.Tables[0].Rows[index]["TransTroj"]) == 2)
                        {
                            RekordVAT.vatDokumentAtrybut vatDokumentAtrybut = new RekordVAT.vatDokumentAtrybut();
                            vatDokumentAtrybut.symbol = "TT_WNT";
                            atrybutyList.Add(vatDokumentAtrybut);
                        }

                        // Same pattern: 1 gives I_42, 2 gives I_63, and other values add nothing.
                        if (Convert.ToByte(this.vatRecords.Tables[0].Rows[index]["ProcCelna"]) == 1)
                        {
                            RekordVAT.vatDokumentAtrybut vatDokumentAtrybut = new RekordVAT.vatDokumentAtrybut();
                            vatDokumentAtrybut.symbol = "I_42";
                            atrybutyList.Add(vatDokumentAtrybut);
                        }
                        else if (Convert.ToByte(this.vatRecords.Tables[0].Rows[index]["ProcCelna"]) == 2)
                        {
                            RekordVAT.vatDokumentAtrybut vatDokumentAtrybut = new RekordVAT.vatDokumentAtrybut();
                            vatDokumentAtrybut.symbol = "I_63";
                            atrybutyList.Add(vatDokumentAtrybut);
                        }
                        if (_wersjaObrotu != WersjaObrotu.DELPHI)
                        {
                            // Exact, case-sensitive comparison on the type, unlike the Contains
                            // checks elsewhere; only FMA and KMA documents get MR_UZ.
                            if ( (string)this.vatRecords.Tables[0].Rows[index]["Typ"] == "FMA" || (string)this.vatRecords.Tables[0].Rows[index]["Typ"] == "KMA" )
                            {
                                RekordVAT.vatDokumentAtrybut vatDokumentAtrybut = new RekordVAT.vatDokumentAtrybut();
                                vatDokumentAtrybut.symbol = "MR_UZ";
                                atrybutyList.Add(vatDokumentAtrybut);
                            }
                        }                        
                        // Contractor block. The name is stripped by RemoveInvalidXmlChars. Street
                        // and city fall back to empty, the house number is always empty, and the
                        // country falls back to "Polska" when null. Dashes are removed from the
                        // postal code and NIP, so "00-950" becomes "00950". An empty NIP is
                        // written as "BRAK".
                        vatDokumentKontrahent dokumentKontrahent = new vatDokumentKontrahent();
                        dokumentKontrahent.nazwa = this.RemoveInvalidXmlChars((string) this.vatRecords.Tables[0].Rows[index]["k_nazwa"]);
                        dokumentKontrahent.ulica = this.vatRecords.Tables[0].Rows[index]["k_ulica"] as string ?? string.Empty;
                        dokumentKontrahent.numer = string.Empty;
                        dokumentKontrahent.miasto = this.vatRecords.Tables[0].Rows[index]["k_miasto"] as string ?? string.Empty;
                        dokumentKontrahent.kod_pocztowy = (this.vatRecords.Tables[0].Rows[index]["k_kod_pocztowy"] as string ?? string.Empty).Replace("-", string.Empty);
                        dokumentKontrahent.kraj = this.vatRecords.Tables[0].Rows[index]["k_kraj"] as string ?? "Polska";
                        dokumentKontrahent.nip = (this.vatRecords.Tables[0].Rows[index]["k_nip"] as string ?? string.Empty).Replace("-", string.Empty);
                        if (dokumentKontrahent.nip.Equals(string.Empty))
                            dokumentKontrahent.nip = "BRAK";
                        vatDokument.kontrahent = dokumentKontrahent;
                        dokumentScenariusz.kwota_netto = dokNetto;
                        dokumentScenariusz.kwota_brutto = dokBrutto;
                        dokumentScenariusz.kwota_vat = dokVat;
                        dokumentScenariusz.stawki = stawkiList;
                        scenariuszList.Add(dokumentScenariusz);
                        vatDokument.scenariusz = scenariuszList;
                        // The attribute list is assigned only when at least one attribute was
                        // collected; otherwise the atrybut member is left at its default.
                        RekordVAT.vatAtrybutLista vatAtrybutLista = new RekordVAT.vatAtrybutLista();
                        if (atrybutyList.Count > 0)
                            vatAtrybutLista.atrybut = atrybutyList;
                        vatDokument.atrybuty = vatAtrybutLista;
                        dokumentList.Add(vatDokument);
                        // Preview row mirrors the scenario totals and the stripped contractor
                        // name, so the grid matches what goes into the XML.
                        DataRow dataRow = this.dtWynikEksportu.NewRow();
                        dataRow["data_faktury"] = (DateTime) this.vatRecords.Tables[0].Rows[index]["data_faktury"];
                        dataRow["numer"] = vatDokument.numer;
                        dataRow["k_nazwa"] = dokumentKontrahent.nazwa;
                        dataRow["kwota_netto"] = dokNetto;
                        dataRow["kwota_brutto"] = dokBrutto;
                        dataRow["kwota_vat"] = dokVat;
                        this.dtWynikEksportu.Rows.Add(dataRow);
                        // Grand totals; the summary dialog receives them as count, net, VAT,
                        // gross.
                        sumaBrutto += dokBrutto;
                        sumaNetto += dokNetto;
                        sumaVat += dokVat;
                        // Advancing the bar and pumping messages per document lets the form
                        // repaint during the long synchronous loop.
                        this.progressBar.PerformStep();
                        System.Windows.Forms.Application.DoEvents();
                    }

                    rekordVat.dokument = dokumentList;
                    // The "PathToXML" setting, defaulting to the executable's directory, seeds the
                    // dialog in both branches. It is written back only when the user picks a
                    // different directory.
                    string setting = this.formSettings.GetSettingValue(this, "PathToXML", Path.GetDirectoryName(Application.ExecutablePath));
                    this.dlgSave.InitialDirectory = setting;
                    // Default name from the unit number, the combo's display text and the period.
                    // For example, unit 5 shown as "Sklep" in March 2024 gives
                    // "RejestrP88Obrot_5_Sklep_03-2024.xml".
                    this.dlgSave.FileName = string.Format("RejestrP88Obrot_{0}_{1}_{2}.xml", Convert.ToInt16(this.cbMagazyn.SelectedValue), this.cbMagazyn.Text, ((DateTime) this.dtpOkresSpr.Value).ToString("MM-yyyy"));
                    // Cancelling writes nothing and discards the built graph; the button is
                    // re-enabled at the end of the method.
                    if (this.dlgSave.ShowDialog() == DialogResult.OK)
                    {
                        if (setting != Path.GetDirectoryName(this.dlgSave.FileName))
                            this.formSettings.SetSettingValue(this, "PathToXML", Path.GetDirectoryName(this.dlgSave.FileName));
                        string path = this.dlgSave.FileName;
                        try
                        {
                            // StreamWriter(path) creates or overwrites the file and writes UTF-8
                            // without a byte order mark.
                            using (StreamWriter output = new StreamWriter(path))
                            {
                                // Registering an empty prefix with an empty namespace stops
                                // XmlSerializer from emitting the xsi and xsd declarations on the
                                // root element.
                                XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
                                namespaces.Add(string.Empty, string.Empty);
                                new XmlSerializer(typeof(RekordVAT.vat)).Serialize(output, rekordVat, namespaces);
                                output.Flush();
                            }
                            // Dialogs run in sequence after the file is written. The summary gets
                            // count, net, VAT and gross; OK on it opens the preview grid; then the
                            // user is asked whether to open the XML viewer on the saved file.
                            using (F_RaportEksportu raportEksportu = new F_RaportEksportu(this.vatRecords.Tables[0].Rows.Count, sumaNetto, sumaVat, sumaBrutto))
                            {
                                if (raportEksportu.ShowDialog() == DialogResult.OK)
                                {
                                    using (F_PodgladDanych podgladDanych = new F_PodgladDanych(this.dtWynikEksportu))
                                    {
                                        podgladDanych.ShowDialog();
                                    }
                                }
                            }
                            if (MessageBox.Show("Czy chcesz zobaczyć wygenerowany plik?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                using (F_XMLView f_xmlView = new F_XMLView(path))
                                {
                                    f_xmlView.WindowState = FormWindowState.Maximized;
                                    f_xmlView.ShowDialog();
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // XmlSerializer reports most serialization errors as an
                            // InvalidOperationException with the cause inside, which is why the
                            // inner message is appended.
                            MessageBox.Show("Błąd: " + ex.Message + (ex.InnerException != null ? ("\nOpis: " + ex.InnerException.Message) : string.Empty));
                        }
                    }
                }
                else
                {
                    // Same directory setting and save flow as the XML branch, with a .txt default
                    // name.
                    string setting = this.formSettings.GetSettingValue(this, "PathToXML", Path.GetDirectoryName(Application.ExecutablePath));
                    this.dlgSave.InitialDirectory = setting;
                    this.dlgSave.FileName = string.Format("RejestrP88Obrot_{0}_{1}_{2}.txt", Convert.ToInt16(this.cbMagazyn.SelectedValue), this.cbMagazyn.Text, ((DateTime) this.dtpOkresSpr.Value).ToString("MM-yyyy"));
                    if (this.dlgSave.ShowDialog() == DialogResult.OK)
                    {
                        if (setting != Path.GetDirectoryName(this.dlgSave.FileName))
                            this.formSettings.SetSettingValue(this, "PathToXML", Path.GetDirectoryName(this.dlgSave.FileName));
                        string path = this.dlgSave.FileName;
                        try
                        {
                            // File.CreateText overwrites any existing file and writes UTF-8.
                            using (StreamWriter text = System.IO.File.CreateText(path))
                            {
                                // Text layout: one "P|FAKTURY" line, then for each document one N
                                // line, its S item lines and its V rate lines.
                                text.WriteLine("P|FAKTURY");
                                for (int index1 = 0; index1 < this.vatRecords.Tables[0].Rows.Count; ++index1)
                                {
                                    // Keyed by UID and using the rp_DokSprzedazy_* procedures, as
                                    // in the DELPHI branch. The same paragon test decides the
                                    // column swap.
                                    int paragon = ((string) this.vatRecords.Tables[0].Rows[index1]["Typ"]).ToUpper().Contains("PAR") ? 1 : 0;
                                    // Here the item procedure is called with 0, 0 and its rows are
                                    // read as the document's items, unlike the non-query call with
                                    // 0, 1 in the XML branch.
                                    CommonInfo.OpenSQLDataTable(string.Format("exec rp_DokSprzedazy_szcz '{0}', {1}, 0, 0", ((string) this.vatRecords.Tables[0].Rows[index1]["UID"]).Replace("'", "''"), paragon), out pozycje);
                                    CommonInfo.OpenSQLDataTable(string.Format("exec rp_DokSprzedazy_VAT '{0}', {1}, 0, 0", ((string) this.vatRecords.Tables[0].Rows[index1]["UID"]).Replace("'", "''"), paragon), out stawkiVAT);
                                    Decimal dokNetto = new Decimal();
                                    Decimal dokBrutto = new Decimal();
                                    Decimal dokVat = new Decimal();
                                    // Totals are computed before any output because the N line
                                    // that carries them precedes the item and rate lines.
                                    for (int index2 = 0; index2 < stawkiVAT.Rows.Count; ++index2)
                                    {
                                        if (paragon == 0)
                                        {
                                            dokNetto += (Decimal) stawkiVAT.Rows[index2]["WN"];
                                            dokBrutto += (Decimal) stawkiVAT.Rows[index2]["WB"];
                                            dokVat += (Decimal) stawkiVAT.Rows[index2]["WB"] - (Decimal) stawkiVAT.Rows[index2]["WN"];
                                        }
                                        else
                                        {
                                            dokNetto += (Decimal) stawkiVAT.Rows[index2]["WB"];
                                            dokBrutto += (Decimal) stawkiVAT.Rows[index2]["WN"];
                                            dokVat += (Decimal) stawkiVAT.Rows[index2]["WN"] - (Decimal) stawkiVAT.Rows[index2]["WB"];
                                        }
                                    }
                                    // N fields: K if the type contains KOR, else F; B for paragon,
                                    // else N; number; invoice and VAT dates as dd-MM-yyyy; NIP,
                                    // name, country, postal code, city, street; then net, VAT and
                                    // gross. Missing postal code and street become empty. Amounts
                                    // use invariant "0.00", so 1234.5 becomes "1234.50". NIP and
                                    // postal code keep their dashes here.
                                    text.WriteLine(string.Format("N|{0}|{1}|{2}|{3:dd-MM-yyyy}|{4:dd-MM-yyyy}|{5}|{6}|{7}|{8}|{9}|{10}|{11}|{12}|{13}", (((string) this.vatRecords.Tables[0].Rows[index1]["Typ"]).ToUpper().Contains("KOR") ? "K" : "F"), ((paragon == 1) ? "B" : "N"), (this.vatRecords.Tables[0].Rows[index1]["numer"] as string), ((DateTime) this.vatRecords.Tables[0].Rows[index1]["data_faktury"]), ((DateTime) this.vatRecords.Tables[0].Rows[index1]["data_vat"]), (this.vatRecords.Tables[0].Rows[index1]["k_nip"] as string), (this.vatRecords.Tables[0].Rows[index1]["k_nazwa"] as string), (this.vatRecords.Tables[0].Rows[index1]["k_kraj"] as string), (this.vatRecords.Tables[0].Rows[index1]["k_kod_pocztowy"] as string) ?? string.Empty, (this.vatRecords.Tables[0].Rows[index1]["k_miasto"] as string), (this.vatRecords.Tables[0].Rows[index1]["k_ulica"] as string) ?? string.Empty, dokNetto.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), dokVat.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), dokBrutto.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)));
                                    // S fields: WK, Indeks, Nazwa, JM, WskaznikZmiany, quantity to
                                    // three decimals, then unit price and line value (gross
                                    // columns for paragon, net otherwise), then the VAT symbol.
                                    for (int index2 = 0; index2 < pozycje.Rows.Count; ++index2)
                                        text.WriteLine(string.Format("S|{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", Convert.ToInt16(pozycje.Rows[index2]["WK"]), pozycje.Rows[index2]["Indeks"] as string, pozycje.Rows[index2]["Nazwa"] as string, pozycje.Rows[index2]["JM"] as string, Convert.ToInt16(pozycje.Rows[index2]["WskaznikZmiany"]), Convert.ToDecimal(pozycje.Rows[index2]["Ilosc"]).ToString("0.000", System.Globalization.CultureInfo.InvariantCulture), (paragon == 1 ? Convert.ToDecimal(pozycje.Rows[index2]["CenaRB"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : Convert.ToDecimal(pozycje.Rows[index2]["CenaRN"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)), (paragon == 1 ? Convert.ToDecimal(pozycje.Rows[index2]["WTB"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : Convert.ToDecimal(pozycje.Rows[index2]["WTN"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)), pozycje.Rows[index2]["VAT"] as string));
                                    // One V line per rate, with the same swap rule as the totals.
                                    // The symbol is written as returned, without the two-digit
                                    // padding used in XML.
                                    for (int index2 = 0; index2 < stawkiVAT.Rows.Count; ++index2)
                                    {
                                        Decimal kwotaNetto;
                                        Decimal kwotaBrutto;
                                        Decimal kwotaVat;
                                        if (paragon == 0)
                                        {
                                            kwotaNetto = (Decimal) stawkiVAT.Rows[index2]["WN"];
                                            kwotaBrutto = (Decimal) stawkiVAT.Rows[index2]["WB"];
                                            kwotaVat = (Decimal) stawkiVAT.Rows[index2]["WB"] - (Decimal) stawkiVAT.Rows[index2]["WN"];
                                        }
                                        else
                                        {
                                            kwotaNetto = (Decimal) stawkiVAT.Rows[index2]["WB"];
                                            kwotaBrutto = (Decimal) stawkiVAT.Rows[index2]["WN"];
                                            kwotaVat = (Decimal) stawkiVAT.Rows[index2]["WN"] - (Decimal) stawkiVAT.Rows[index2]["WB"];
                                        }
                                        text.WriteLine(string.Format("V|{0}|{1}|{2}|{3}", (stawkiVAT.Rows[index2]["VAT"] as string), kwotaNetto.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), kwotaVat.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), kwotaBrutto.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)));
                                    }
                                    // Progress advances per document. This branch fills no preview
                                    // table, keeps no grand totals and shows no summary dialog.
                                    this.progressBar.PerformStep();
                                    System.Windows.Forms.Application.DoEvents();
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Błąd: " + ex.Message);
                        }
                    }
                }
                // Reached after either branch whether the file was written, cancelled or failed
                // with a caught exception, so the button is usable again.
                this.btnGeneruj.Enabled = true;
            }
        }

        /// <summary>
        /// ValueMember and DisplayMember are set before Open_tblMagazyn assigns the DataSource, so
        /// the combo binds to Nr_Mag and Nazwa at once.
        /// </summary>
        private void F_ExportOB_Load(object sender, EventArgs e)
        {
            this.cbMagazyn.ValueMember = "Nr_Mag";
            this.cbMagazyn.DisplayMember = "Nazwa";
            this.Open_tblMagazyn();
        }

        /// <summary>
        /// SelectedItem is null when the unit list is empty or nothing is chosen; the export then
        /// does not start.
        /// </summary>
        private void btnGeneruj_Click(object sender, EventArgs e)
        {
            if (this.cbMagazyn.SelectedItem == null)
            {
                MessageBox.Show("Nie wybrano prawidłowo jednostki", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
                this.GenerateRegistersVAT();
        }

        /// <summary>
        /// Disposes designer-created components when called from Dispose(), then lets the Form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. btnExit has DialogResult.Cancel and is the CancelButton, so Esc and
        /// Zakończ close the dialog. The period picker shows only MM-yyyy in up-down mode, and its
        /// day is ignored by the export. The text-file checkbox is created hidden. The title bar
        /// has no control box.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_ExportOB));
            this.lblOdDnia = new Label();
            this.lblProgress = new Label();
            this.lblMax = new Label();
            this.lblZero = new Label();
            this.progressBar = new ProgressBar();
            this.lblJednostka = new Label();
            this.btnExit = new Button();
            this.btnGeneruj = new Button();
            this.dlgSave = new SaveFileDialog();
            this.dtpOkresSpr = new gnDateTimePicker();
            this.cbMagazyn = new gnComboBoxCtrl();
            this.chbPlikTekstowy = new CheckBox();
            ((ISupportInitialize)this.dtpOkresSpr).BeginInit();
            this.SuspendLayout();
            this.lblOdDnia.AutoSize = true;
            this.lblOdDnia.Location = new Point(11, 59);
            this.lblOdDnia.Name = "lblOdDnia";
            this.lblOdDnia.Size = new Size(148, 17);
            this.lblOdDnia.TabIndex = 2;
            this.lblOdDnia.Text = "Okres sprawozdawczy";
            this.lblProgress.AutoSize = true;
            this.lblProgress.Location = new Point(239, 119);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new Size(16, 17);
            this.lblProgress.TabIndex = 5;
            this.lblProgress.Text = "0";
            this.lblProgress.TextAlign = ContentAlignment.TopCenter;
            this.lblMax.AutoSize = true;
            this.lblMax.Location = new Point(461, 119);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new Size(16, 17);
            this.lblMax.TabIndex = 6;
            this.lblMax.Text = "0";
            this.lblMax.TextAlign = ContentAlignment.TopRight;
            this.lblZero.AutoSize = true;
            this.lblZero.Location = new Point(18, 121);
            this.lblZero.Name = "lblZero";
            this.lblZero.Size = new Size(16, 17);
            this.lblZero.TabIndex = 4;
            this.lblZero.Text = "0";
            this.progressBar.Location = new Point(21, 139);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(456, 23);
            this.progressBar.Step = 1;
            this.progressBar.TabIndex = 7;
            this.lblJednostka.AutoSize = true;
            this.lblJednostka.Location = new Point(18, 24);
            this.lblJednostka.Name = "lblJednostka";
            this.lblJednostka.Size = new Size(73, 17);
            this.lblJednostka.TabIndex = 0;
            this.lblJednostka.Text = "Jednostka";
            this.btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = DialogResult.Cancel;
            this.btnExit.Image = (Image)resources.GetObject("btnExit.Image");
            this.btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnExit.Location = new Point(510, 52);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(94, 25);
            this.btnExit.TabIndex = 9;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnGeneruj.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnGeneruj.Image = (Image)resources.GetObject("btnGeneruj.Image");
            this.btnGeneruj.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnGeneruj.Location = new Point(510, 21);
            this.btnGeneruj.Name = "btnGeneruj";
            this.btnGeneruj.Size = new Size(94, 25);
            this.btnGeneruj.TabIndex = 8;
            this.btnGeneruj.Text = "Generuj";
            this.btnGeneruj.TextAlign = ContentAlignment.MiddleRight;
            this.btnGeneruj.UseVisualStyleBackColor = true;
            this.btnGeneruj.Click += new EventHandler(this.btnGeneruj_Click);
            this.dlgSave.DefaultExt = "XML";
            this.dlgSave.Title = "Zapisz XML jako..";
            this.dtpOkresSpr.AllowNull = true;
            this.dtpOkresSpr.CustomFormat = "MM-yyyy";
            this.dtpOkresSpr.Format = DateTimePickerFormat.Custom;
            this.dtpOkresSpr.Location = new Point(167, 54);
            this.dtpOkresSpr.Name = "dtpOkresSpr";
            this.dtpOkresSpr.ShowUpDown = true;
            this.dtpOkresSpr.ShowWeekNumbers = false;
            this.dtpOkresSpr.Size = new Size(88, 23);
            this.dtpOkresSpr.TabIndex = 3;
            this.dtpOkresSpr.Value = new DateTime(2018, 10, 15, 0, 0, 0, 0);
            this.cbMagazyn.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbMagazyn.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbMagazyn.FocusedBackColor = Color.LemonChiffon;
            this.cbMagazyn.FocusedForeColor = Color.Black;
            this.cbMagazyn.FormattingEnabled = true;
            this.cbMagazyn.Location = new Point(167, 21);
            this.cbMagazyn.Name = "cbMagazyn";
            this.cbMagazyn.Size = new Size(310, 24);
            this.cbMagazyn.TabIndex = 1;
            this.chbPlikTekstowy.AutoSize = true;
            this.chbPlikTekstowy.Location = new Point(167, 95);
            this.chbPlikTekstowy.Name = "chbPlikTekstowy";
            this.chbPlikTekstowy.Size = new Size(272, 21);
            this.chbPlikTekstowy.TabIndex = 10;
            this.chbPlikTekstowy.Text = "zamiast pliku JPK generuj plik tekstowy";
            this.chbPlikTekstowy.UseVisualStyleBackColor = true;
            this.chbPlikTekstowy.Visible = false;
            this.AutoScaleDimensions = new SizeF(8f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new Size(616, 181);
            this.ControlBox = false;
            this.Controls.Add(this.chbPlikTekstowy);
            this.Controls.Add(this.dtpOkresSpr);
            this.Controls.Add(this.lblOdDnia);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnGeneruj);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.lblMax);
            this.Controls.Add(this.lblZero);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.cbMagazyn);
            this.Controls.Add(this.lblJednostka);
            this.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(4);
            this.Name = "F_ExportOB";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Eksport z RENRONEX-Obrót";
            this.Load += new EventHandler(this.F_ExportOB_Load);
            ((ISupportInitialize)this.dtpOkresSpr).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
