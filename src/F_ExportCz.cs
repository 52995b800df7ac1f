/*
 * Lets the user pick a reporting period and exports that period's VAT documents to an XML file. On
 * load, the form binds the period list from fksOkresySpraw to the combo box and reads two per-user
 * register filters from stored user variables. Clicking Generuj runs GenerateRegistersVAT, which
 * calls the jpk_M_VatCz procedure and gets back two result tables: one row per document in the
 * first, and rate lines keyed by UID in the second. It builds the vat object tree and a flat
 * preview table at the same time, serializes the tree to the file the user chooses, and then
 * offers a totals report, a data preview and an XML viewer.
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
    public partial class F_ExportCz : Form
    {
        /// <summary>
        /// Period rows (Symbol, DataOd, DataDo) bound to cbOkresSpraw; Symbol is both the displayed
        /// text and the value passed to the procedure.
        /// </summary>
        DataTable fksOkresySpraw = new DataTable();
        /// <summary>
        /// Result of the last procedure call: table 0 holds one row per document, table 1 holds
        /// rate lines keyed by the same UID.
        /// </summary>
        DataSet vatRecords = new DataSet();

        /// <summary>
        /// Flat, one-row-per-document copy of what was exported, rebuilt on every run and handed to
        /// F_PodgladDanych for preview.
        /// </summary>
        DataTable dtWynikEksportu = new DataTable();

        /// <summary>
        /// Per-form settings store, used here for the company name, the register filters and the
        /// last XML directory.
        /// </summary>
        FormSettingStore formSettings;

        /// <summary>
        /// Register filters read in F_ExportCz_Load and passed as the second and third procedure
        /// arguments; both default to an empty string when the user has none stored.
        /// </summary>
        string wybraneRej;
        string pominRej;

        /// <summary>
        /// InitializeComponent must run first, because it sets Name to "F_ExportCz", which is the
        /// key the settings store is created with.
        /// </summary>
        public F_ExportCz()
        {
            InitializeComponent();
            formSettings = new FormSettingStore(Name);
        }

		/// <summary>
		/// Removes the characters " &amp; &lt; &gt; and ' outright and trims the ends; for example,
		/// `A &amp; B "X"` becomes "A  B X", with the inner double space kept. Only the
		/// counterparty name goes through this.
		/// </summary>
		private string RemoveInvalidXmlChars(string text)
		{
			return text.Replace("\"", string.Empty).Replace("&", string.Empty).Replace("<", string.Empty).Replace(">", string.Empty).Replace("'", string.Empty).Trim();
		}

        /// <summary>
        /// Doubles single quotes so the value can sit inside a single-quoted literal in the exec
        /// string; for example, O'Neil becomes O''Neil. Null passes through as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Otwiera tabele fksOkresySpraw
        /// </summary>
        private void Open_fksOkresySpraw()
        {
            // The table passed through out is replaced by the call, and the combo is then rebound
            // to whatever table came back.
            fksOkresySpraw = new DataTable();
            // Ordered by DataOd descending, so the period with the latest start date is first in
            // the list.
            CommonInfo.OpenSQLDataTable("select Symbol, DataOd, DataDo from fksOkresySpraw ORDER BY DataOd DESC", out fksOkresySpraw);

            // Rebinding runs after F_ExportCz_Load has set ValueMember and DisplayMember, so
            // SelectedValue yields the Symbol column.
            cbOkresSpraw.DataSource = fksOkresySpraw;
        }

        /// <summary>
        /// Builds the whole export in one pass over table 0 and writes nothing to disk until the
        /// user confirms a file name. It depends on F_ExportCz_Load having filled the combo and the
        /// register filters first.
        /// </summary>
        private void GenerateRegistersVAT()
        {
            // Preview schema: invoice date, number, counterparty name and the three document
            // amounts, matching the rows added at the end of each loop iteration.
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

			// Disabling the button keeps clicks that are processed during the Application.DoEvents
			// calls in the loop from starting a second run.
			btnGeneruj.Enabled = false;

			// All three arguments are escaped and quoted as string literals; the period argument
			// is the selected Symbol.
			string selectD = string.Format("exec jpk_M_VatCz '{0}', '{1}', '{2}'", EscapeSql((string)cbOkresSpraw.SelectedValue), EscapeSql(wybraneRej), EscapeSql(pominRej), 0);
			vatRecords = new DataSet();

			// If the query fails, the method stops here with no file written and the preview table
			// left empty.
			if (!CommonInfo.OpenSQLDataSet(selectD, out vatRecords))
				return;

			// Links document UID to rate-line UID. With the default constraints, Add throws if
			// parent UIDs repeat or a child UID has no parent.
			vatRecords.Relations.Add(vatRecords.Tables[0].Columns["UID"], vatRecords.Tables[1].Columns["UID"]);
			// One progress step per document row, which matches Step = 1 and the single
			// PerformStep call per iteration.
			progressBar.Maximum = vatRecords.Tables[0].Rows.Count;

			// An empty result ends the run with an information message, before any dialog or file
			// is touched.
			if (progressBar.Maximum == 0)
            {
                MessageBox.Show("W wybranym okresie nie było żadnych dokumentów w wybranej jednostce", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            lblMax.Text = progressBar.Maximum.ToString();

			// Header of the XML; the company name comes from a user variable, and a placeholder
			// text is used when none is stored.
			vat head = new vat();

            head.nazwa_podmiotu = formSettings.GetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName, "Eksport", "Nazwa firmy", CommonInfo.ConnectionString, "Tu wpisz nazwę firmy");

			// Month and year come from the period's DataOd; a period starting in March gives
			// miesiac "3", with no leading zero, not "03".
			head.miesiac = ((DateTime)((DataRowView)cbOkresSpraw.SelectedItem)["DataOd"]).Month.ToString();
				
			head.rok = ((DateTime)((DataRowView)cbOkresSpraw.SelectedItem)["DataOd"]).Year.ToString();
				
			head.status_vat = "1";

            vatDokument rekordVAT;
            vatDokumentKontrahent kontrahent;
            vatDokumentScenariusz scenariusz;
            vatDokumentAtrybut atrybut;

            List<vatDokumentAtrybut> atrybutyList;
            vatDokumentStawka stawka;
            List<vatDokumentStawka> stawkiList;
            List<vatDokumentScenariusz> scenariuszList;

            decimal sumaNetto = 0;
            decimal sumaBrutto = 0;
            decimal sumaVat = 0;

            List<vatDokument> dokumentList = new List<vatDokument>();

			// Each document row yields exactly one vatDokument with one scenariusz, one attribute
			// list and one counterparty.
			for (int i = 0; i < vatRecords.Tables[0].Rows.Count; i++)
            {
                rekordVAT = new vatDokument();
                scenariuszList = new List<vatDokumentScenariusz>();
                atrybutyList = new List<vatDokumentAtrybut>();

                // The pattern "as string ?? string.Empty" turns DBNull, or any non-string value,
                // into an empty string.
                rekordVAT.rejestr_typ = vatRecords.Tables[0].Rows[i]["rejestr_typ"] as string ?? string.Empty;

				// data_faktury is cast without a DBNull check, so the procedure must always return
				// an invoice date; a null there throws InvalidCastException.
				rekordVAT.data_faktury = ((DateTime)vatRecords.Tables[0].Rows[i]["data_faktury"]).ToString("yyyy-MM-dd");

				// data_vat and data_zs are set only when present; otherwise they keep whatever a
				// new vatDokument holds. All dates are written as yyyy-MM-dd.
				if (vatRecords.Tables[0].Rows[i]["data_vat"] != DBNull.Value)
					rekordVAT.data_vat = ((DateTime)vatRecords.Tables[0].Rows[i]["data_vat"]).ToString("yyyy-MM-dd");

                // A missing receipt date falls back to the invoice date string already formatted
                // above.
                if (vatRecords.Tables[0].Rows[i]["data_wplywu"] != DBNull.Value)
                    rekordVAT.data_wplywu = ((DateTime)vatRecords.Tables[0].Rows[i]["data_wplywu"]).ToString("yyyy-MM-dd");
                else
                    rekordVAT.data_wplywu = rekordVAT.data_faktury;

                if (vatRecords.Tables[0].Rows[i]["data_zs"] != DBNull.Value)
                    rekordVAT.data_zs = ((DateTime)vatRecords.Tables[0].Rows[i]["data_zs"]).ToString("yyyy-MM-dd");

                rekordVAT.numer = vatRecords.Tables[0].Rows[i]["numer"] as string ?? string.Empty;

                rekordVAT.opis = vatRecords.Tables[0].Rows[i]["opis"] as string ?? string.Empty;

                rekordVAT.typ_dowodu = vatRecords.Tables[0].Rows[i]["typ_dowodu"] as string ?? string.Empty;

                rekordVAT.nr_dowodu = vatRecords.Tables[0].Rows[i]["nr_dowodu"] as string ?? string.Empty;

                rekordVAT.przedmiot_uslugi = vatRecords.Tables[0].Rows[i]["przedmiot_uslugi"] as string ?? string.Empty;


                scenariusz = new vatDokumentScenariusz();

                scenariusz.inwestycja = vatRecords.Tables[0].Rows[i]["inwestycja"] as string ?? string.Empty;

                scenariusz.vatsprz = vatRecords.Tables[0].Rows[i]["vatsprz"] as string ?? string.Empty;

                scenariusz.paliwo = vatRecords.Tables[0].Rows[i]["paliwo"] as string ?? string.Empty;

                // Each amount is unboxed with (decimal), so these columns must come back as SQL
                // decimal/numeric; another numeric type throws even when a value is present.
                if (vatRecords.Tables[0].Rows[i]["vat_pre"] != DBNull.Value)
                    scenariusz.vat_pre = (decimal)vatRecords.Tables[0].Rows[i]["vat_pre"];

                if (vatRecords.Tables[0].Rows[i]["total_pre"] != DBNull.Value)
                    scenariusz.total_pre = (decimal)vatRecords.Tables[0].Rows[i]["total_pre"];

                if (vatRecords.Tables[0].Rows[i]["total_pre_wss"] != DBNull.Value)
                    scenariusz.total_pre_wss = (decimal)vatRecords.Tables[0].Rows[i]["total_pre_wss"];

                if (vatRecords.Tables[0].Rows[i]["kwota_netto"] != DBNull.Value)
                    scenariusz.kwota_netto = (decimal)vatRecords.Tables[0].Rows[i]["kwota_netto"];

                if (vatRecords.Tables[0].Rows[i]["kwota_brutto"] != DBNull.Value)
                    scenariusz.kwota_brutto = (decimal)vatRecords.Tables[0].Rows[i]["kwota_brutto"];

                if (vatRecords.Tables[0].Rows[i]["kwota_vat"] != DBNull.Value)
                    scenariusz.kwota_vat = (decimal)vatRecords.Tables[0].Rows[i]["kwota_vat"];
				
                scenariusz.rejestr_symbol = vatRecords.Tables[0].Rows[i]["rejestr_symbol"] as string ?? string.Empty;

				// Starts empty so that a document with no rate lines still yields an empty stawki
				// list instead of a null.
				var childRows = new DataTable();

				try
				{
					// Filters table 1 by this row's UID. CopyToDataTable throws when the filter
					// matches nothing, and the empty catch then keeps the empty table created
					// above.
					childRows = vatRecords.Tables[1].Select(string.Format("UID='{0}'", ((Guid)vatRecords.Tables[0].Rows[i]["UID"]).ToString())).CopyToDataTable();
				}
				catch
				{
				}

				stawkiList = new List<vatDokumentStawka>();

                for (int j = 0; j < childRows.Rows.Count; j++)
                {
                    stawka = new vatDokumentStawka();

                    // Rate symbols are upper-cased and trimmed before the numeric check; for
                    // example, " zw" becomes "ZW".
                    stawka.symbol = (childRows.Rows[j]["symbol"] as string ?? string.Empty).ToUpper().Trim();
					//czasem stawka jest podana jako jedna cyfra bez 0, np 8, a u nas jest 08, 12 (jako liczba) zamieniamy na 08,12 (jako string), a 08 (jako liczba) na 08 (jak string)
					int a = 0;
					// Purely numeric symbols are padded to two digits: "8" becomes "08" and "12"
					// stays "12"; non-numeric symbols such as "ZW" are left as they are.
					if (int.TryParse(stawka.symbol, out a))
						stawka.symbol = a.ToString("00");
					//** koniec zamiany

                    stawka.kwota_netto = (decimal)childRows.Rows[j]["kwota_netto"];

                    // Rate-line amounts have no DBNull check, unlike the document amounts, so null
                    // values in table 1 throw here.
                    stawka.kwota_brutto = (decimal)childRows.Rows[j]["kwota_brutto"];

                    stawka.kwota_vat = (decimal)childRows.Rows[j]["kwota_vat"];

                    stawkiList.Add(stawka);
                }

                // The rate lines attach to the document's only scenario.
                scenariusz.stawki = stawkiList;

                scenariuszList.Add(scenariusz);

                rekordVAT.scenariusz = scenariuszList;


                // Each flag column adds one attribute, in this fixed order. Convert.ToBoolean
                // throws on DBNull, so every flag column must be non-null in table 0.
                if (Convert.ToBoolean(vatRecords.Tables[0].Rows[i]["SW"]))
                {
                    atrybut = new vatDokumentAtrybut();
                    atrybut.symbol = "SW";
                    atrybutyList.Add(atrybut);
                }

                if (Convert.ToBoolean(vatRecords.Tables[0].Rows[i]["EE"]))
                {
                    atrybut = new vatDokumentAtrybut();
                    atrybut.symbol = "EE";
                    atrybutyList.Add(atrybut);
                }

                if (Convert.ToBoolean(vatRecords.Tables[0].Rows[i]["TP"]))
                {
                    atrybut = new vatDokumentAtrybut();
                    atrybut.symbol = "TP";
                    atrybutyList.Add(atrybut);
                }

                if (Convert.ToBoolean(vatRecords.Tables[0].Rows[i]["TT_WNT"]))
                {
                    atrybut = new vatDokumentAtrybut();
                    atrybut.symbol = "TT_WNT";
                    atrybutyList.Add(atrybut);
                }

                if (Convert.ToBoolean(vatRecords.Tables[0].Rows[i]["TT_D"]))
                {
                    atrybut = new vatDokumentAtrybut();
                    atrybut.symbol = "TT_D";
                    atrybutyList.Add(atrybut);
                }

                if (Convert.ToBoolean(vatRecords.Tables[0].Rows[i]["MR_T"]))
                {
                    atrybut = new vatDokumentAtrybut();
                    atrybut.symbol = "MR_T";
                    atrybutyList.Add(atrybut);
                }

                if (Convert.ToBoolean(vatRecords.Tables[0].Rows[i]["MR_UZ"]))
                {
                    atrybut = new vatDokumentAtrybut();
                    atrybut.symbol = "MR_UZ";
                    atrybutyList.Add(atrybut);
                }

                // The column name differs from the emitted symbol here: I42 becomes I_42, and I63
                // below becomes I_63.
                if (Convert.ToBoolean(vatRecords.Tables[0].Rows[i]["I42"]))
                {
                    atrybut = new vatDokumentAtrybut();
                    atrybut.symbol = "I_42";
                    atrybutyList.Add(atrybut);
                }

                if (Convert.ToBoolean(vatRecords.Tables[0].Rows[i]["I63"]))
                {
                    atrybut = new vatDokumentAtrybut();
                    atrybut.symbol = "I_63";
                    atrybutyList.Add(atrybut);
                }

                if (Convert.ToBoolean(vatRecords.Tables[0].Rows[i]["B_SPV"]))
                {
                    atrybut = new vatDokumentAtrybut();
                    atrybut.symbol = "B_SPV";
                    atrybutyList.Add(atrybut);
                }

                if (Convert.ToBoolean(vatRecords.Tables[0].Rows[i]["B_SPV_DOSTAWA"]))
                {
                    atrybut = new vatDokumentAtrybut();
                    atrybut.symbol = "B_SPV_DOSTAWA";
                    atrybutyList.Add(atrybut);
                }


                if (Convert.ToBoolean(vatRecords.Tables[0].Rows[i]["B_MPV_PROWIZJA"]))
                {
                    atrybut = new vatDokumentAtrybut();
                    atrybut.symbol = "B_MPV_PROWIZJA";
                    atrybutyList.Add(atrybut);
                }

                if (Convert.ToBoolean(vatRecords.Tables[0].Rows[i]["MPP"]))
                {
                    atrybut = new vatDokumentAtrybut();
                    atrybut.symbol = "MPP";
                    atrybutyList.Add(atrybut);
                }

                if (Convert.ToBoolean(vatRecords.Tables[0].Rows[i]["IMP"]))
                {
                    atrybut = new vatDokumentAtrybut();
                    atrybut.symbol = "IMP";
                    atrybutyList.Add(atrybut);
                }

                if (Convert.ToBoolean(vatRecords.Tables[0].Rows[i]["GTU_01"]))
                {
                    atrybut = new vatDokumentAtrybut();
                    atrybut.symbol = "GTU_01";
                    atrybutyList.Add(atrybut);
                }

                if (Convert.ToBoolean(vatRecords.Tables[0].Rows[i]["GTU_02"]))
                {
                    atrybut = new vatDokumentAtrybut();
                    atrybut.symbol = "GTU_02";
                    atrybutyList.Add(atrybut);
                }

                if (Convert.ToBoolean(vatRecords.Tables[0].Rows[i]["GTU_03"]))
                {
                    atrybut = new vatDokumentAtrybut();
                    atrybut.symbol = "GTU_03";
                    atrybutyList.Add(atrybut);
                }

                if (Convert.ToBoolean(vatRecords.Tables[0].Rows[i]["GTU_04"]))
                {
                    atrybut = new vatDokumentAtrybut();
                    atrybut.symbol = "GTU_04";
                    atrybutyList.Add(atrybut);
                }

                if (Convert.ToBoolean(vatRecords.Tables[0].Rows[i]["GTU_05"]))
                {
                    atrybut = new vatDokumentAtrybut();
                    atrybut.symbol = "GTU_05";
                    atrybutyList.Add(atrybut);
                }

                if (Convert.ToBoolean(vatRecords.Tables[0].Rows[i]["GTU_06"]))
                {
                    atrybut = new vatDokumentAtrybut();
                    atrybut.symbol = "GTU_06";
                    atrybutyList.Add(atrybut);
                }

                if (Convert.ToBoolean(vatRecords.Tables[0].Rows[i]["GTU_07"]))
                {
                    atrybut = new vatDokumentAtrybut();
                    atrybut.symbol = "GTU_07";
                    atrybutyList.Add(atrybut);
                }

                if (Convert.ToBoolean(vatRecords.Tables[0].Rows[i]["GTU_08"]))
                {
                    atrybut = new vatDokumentAtrybut();
                    atrybut.symbol = "GTU_08";
                    atrybutyList.Add(atrybut);
                }

                if (Convert.ToBoolean(vatRecords.Tables[0].Rows[i]["GTU_09"]))
                {
                    atrybut = new vatDokumentAtrybut();
                    atrybut.symbol = "GTU_09";
                    atrybutyList.Add(atrybut);
                }

                if (Convert.ToBoolean(vatRecords.Tables[0].Rows[i]["GTU_10"]))
                {
                    atrybut = new vatDokumentAtrybut();
                    atrybut.symbol = "GTU_10";
                    atrybutyList.Add(atrybut);
                }

                if (Convert.ToBoolean(vatRecords.Tables[0].Rows[i]["GTU_11"]))
                {
                    atrybut = new vatDokumentAtrybut();
                    atrybut.symbol = "GTU_11";
                    atrybutyList.Add(atrybut);
                }

                if (Convert.ToBoolean(vatRecords.Tables[0].Rows[i]["GTU_12"]))
                {
                    atrybut = new vatDokumentAtrybut();
                    atrybut.symbol = "GTU_12";
                    atrybutyList.Add(atrybut);
                }

                if (Convert.ToBoolean(vatRecords.Tables[0].Rows[i]["GTU_13"]))
                {
                    atrybut = new vatDokumentAtrybut();
                    atrybut.symbol = "GTU_13";
                    atrybutyList.Add(atrybut);
                }

                // A list object is always attached; its atrybut member is filled only when at
                // least one flag was set.
                vatAtrybutLista atrybutLista = new vatAtrybutLista();

                if (atrybutyList.Count > 0)
                    atrybutLista.atrybut = atrybutyList;

                rekordVAT.atrybuty = atrybutLista;


                kontrahent = new vatDokumentKontrahent();

				// Only the name is stripped of the characters handled in RemoveInvalidXmlChars;
				// street, number and city are copied unchanged.
				kontrahent.nazwa = RemoveInvalidXmlChars(vatRecords.Tables[0].Rows[i]["k_nazwa"] as string ?? string.Empty);

                kontrahent.ulica = vatRecords.Tables[0].Rows[i]["k_ulica"] as string ?? string.Empty;

                kontrahent.numer = vatRecords.Tables[0].Rows[i]["k_numer"] as string ?? string.Empty;

                kontrahent.miasto = vatRecords.Tables[0].Rows[i]["k_miasto"] as string ?? string.Empty;

                // Hyphens are removed from the postal code, so "00-950" becomes "00950".
                kontrahent.kod_pocztowy = (vatRecords.Tables[0].Rows[i]["k_kod_pocztowy"] as string ?? string.Empty).Replace("-", string.Empty);

                // "Polska" is used only when k_kraj is DBNull or not a string; an empty string
                // from the database stays empty.
                kontrahent.kraj = vatRecords.Tables[0].Rows[i]["k_kraj"] as string ?? "Polska";

                // Hyphens are removed from the NIP, and an empty or missing NIP is written as
                // "BRAK".
                kontrahent.nip = (vatRecords.Tables[0].Rows[i]["k_nip"] as string ?? string.Empty).Replace("-", string.Empty);
                if (kontrahent.nip.Equals(string.Empty))
                    kontrahent.nip = "BRAK";

                rekordVAT.kontrahent = kontrahent;


                dokumentList.Add(rekordVAT);

                // The preview row and the running totals use the document-level scenario amounts,
                // not the sums of the rate lines.
                DataRow rw = dtWynikEksportu.NewRow();
                rw["data_faktury"] = (DateTime)vatRecords.Tables[0].Rows[i]["data_faktury"];
                rw["numer"] = rekordVAT.numer;
                rw["k_nazwa"] = kontrahent.nazwa;
                rw["kwota_netto"] = Convert.ToDecimal(scenariusz.kwota_netto);
                rw["kwota_brutto"] = Convert.ToDecimal(scenariusz.kwota_brutto);
                rw["kwota_vat"] = Convert.ToDecimal(scenariusz.kwota_vat);
                dtWynikEksportu.Rows.Add(rw);

                sumaBrutto += Convert.ToDecimal(scenariusz.kwota_brutto);
                sumaNetto += Convert.ToDecimal(scenariusz.kwota_netto);
                sumaVat += Convert.ToDecimal(scenariusz.kwota_vat);

                // DoEvents lets the progress bar repaint during the long loop.
                progressBar.PerformStep();
                Application.DoEvents();
            }

            // The document list is attached only after the loop, so the header is complete before
            // serialization.
            head.dokument = dokumentList;

            //zapis do pliku
            string path = formSettings.GetSettingValue(this, "PathToXML", Path.GetDirectoryName(Application.ExecutablePath));
            // Starts in the last directory saved under PathToXML, or the executable's directory if
            // none is stored. The suggested name is "RejestrP88Cz_" followed by the period Symbol.
            dlgSave.InitialDirectory = path;
            dlgSave.FileName = "RejestrP88Cz_" + (string)cbOkresSpraw.SelectedValue + ".xml";
            // If the dialog is cancelled, nothing is written and none of the report windows open.
            if (dlgSave.ShowDialog() == DialogResult.OK)
            {
                // The setting is written only when the chosen directory differs from the stored
                // one.
                if (path != Path.GetDirectoryName(dlgSave.FileName))
                {
                    formSettings.SetSettingValue(this, "PathToXML", Path.GetDirectoryName(dlgSave.FileName));
                }

                path = dlgSave.FileName;

                try
                {
                    using (StreamWriter writer = new StreamWriter(path))
                    {
                        // Namespaces (for prefix xmlns:xsi and xmlns:xsd)
                        XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                        // An empty prefix/namespace pair stops XmlSerializer from adding the
                        // xmlns:xsi and xmlns:xsd declarations to the root element.
                        ns.Add("", "");

                        //Serialization
                        XmlSerializer serializer = new XmlSerializer(typeof(vat));
                        serializer.Serialize(writer, head, ns);
                        writer.Flush();
                    }

                    // The totals report gets the document count and the three sums. Answering OK
                    // there opens the grid preview of dtWynikEksportu.
                    using (F_RaportEksportu frm = new F_RaportEksportu(vatRecords.Tables[0].Rows.Count, sumaNetto, sumaVat, sumaBrutto))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            using (F_PodgladDanych frmPodglad = new F_PodgladDanych(dtWynikEksportu))
                            {
                                frmPodglad.ShowDialog();
                            }
                        }
                    }

                    // The viewer reads the file just written, using the full path saved above.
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
                    // Any exception from writing the file or from the follow-up windows ends up
                    // here as a single message box.
                    MessageBox.Show("Błąd: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Sets the combo's member names before binding the period table, then loads both register
        /// filters; GenerateRegistersVAT relies on all of these being ready.
        /// </summary>
        private void F_ExportCz_Load(object sender, EventArgs e)
        {
            //ustawiam comboBoxy
            cbOkresSpraw.ValueMember = "Symbol";
            cbOkresSpraw.DisplayMember = "Symbol";
            cbOkresSpraw.DisplayMemberColList = new string[] { "Symbol", "DataOd", "DataDo" };
            Open_fksOkresySpraw();

            // Both filters are per-user text stored under the "Eksport Czynsze" section and
            // default to an empty string.
            wybraneRej = formSettings.GetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName, "Eksport Czynsze", "Wybrane rejestry", CommonInfo.ConnectionString, string.Empty);
            pominRej = formSettings.GetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName, "Eksport Czynsze", "Pomiń rejestry", CommonInfo.ConnectionString, string.Empty);
        }

        /// <summary>
        /// Thin handler: all the export work, messages and dialogs happen in GenerateRegistersVAT.
        /// </summary>
        private void btnGeneruj_Click(object sender, EventArgs e)
        {
            GenerateRegistersVAT();
        }
    }
}
