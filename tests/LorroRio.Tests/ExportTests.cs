/*
 * Runs each export as a user would and checks the XML it writes. Run stores a fresh folder as the
 * form's PathToXML setting and shows the form modally under a DialogScript. The script's first
 * step picks the period, clicks Generuj and closes the form, and the remaining steps are handed
 * the windows Generuj opens, in the order given. Export adds three such steps (save, read and
 * close the summary, decline the XML view) and loads the named file. Numbers, Doc, Rates,
 * Attributes and Value turn that XML into short strings the assertions compare.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using gnCommonControls;
using lanroVio;
using Xunit;

namespace LorroRio.Tests
{
    /// <summary>
    /// Each export run as from the main window against the stand-in's demo data: the window is
    /// shown modally, a period (and unit) chosen, Generuj clicked, the file saved in a folder of
    /// the test; the summary and the question after it are answered.
    /// </summary>
    public class ExportTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each one; the company
        /// name set here is the one the Czynsze test expects in nazwa_podmiotu.
        /// </summary>
        public ExportTests()
        {
            Db.LogIn();
            Db.SetVar("Eksport", "Nazwa firmy", "Demo Sp. z o.o.");
        }

        static string NewFolder()
        {
            // The "N" format gives 32 hex digits with no hyphens, so each call gets a folder of
            // its own and Directory.GetFiles in Run sees only the files of this one export.
            string folder = Path.Combine(Db.Folder, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        static Action<Form> Period(string symbol)
        {
            // Period and UnitAndMonth return steps instead of acting, so Run can apply them inside
            // the modal window once it is up.
            return f => Ui.Field<gnComboBoxCtrlEx>(f, "cbOkresSpraw").SelectedValue = symbol;
        }

        static Action<Form> UnitAndMonth(int unit, DateTime month)
        {
            return f =>
            {
                Ui.Field<gnComboBoxCtrl>(f, "cbMagazyn").SelectedValue = unit;
                Ui.Field<gnDateTimePicker>(f, "dtpOkresSpr").Value = month;
            };
        }

        /// <summary>Runs the export window; the steps answer what Generuj opens. Returns the files written.</summary>
        static string[] Run(Form form, Action<Form> choose, string folder, params Action<Form>[] steps)
        {
            // This is done before ShowDialog, and the tests then look for the export's files in
            // this folder.
            new FormSettingStore(form.Name).SetSettingValue(form, "PathToXML", folder);
            // This is the script's first step; Close runs only after PerformClick returns, so by
            // then every window Generuj opened has already been met by the later steps, and
            // closing ends the ShowDialog call below.
            Action<Form> generuj = f =>
            {
                choose(f);
                Ui.Field<Button>(f, "btnGeneruj").PerformClick();
                f.Close();
            };
            // A form shown with ShowDialog is not disposed when it closes, so the using block
            // disposes it.
            using (form)
            using (DialogScript script = new DialogScript(new[] { generuj }.Concat(steps).ToArray()))
            {
                form.ShowDialog();
                // Requires every scripted step to have been used; an expected window that never
                // opened leaves a step over and fails here.
                Assert.Equal(0, script.StepsLeft);
            }
            // The folder is new for this run, so an empty result means the export wrote nothing,
            // as the empty-period test checks.
            return Directory.GetFiles(folder);
        }

        /// <summary>Exports to XML, closes the summary (after reading it into summary) and declines the XML view.</summary>
        static XDocument Export(Form form, Action<Form> choose, string fileName, List<string> summary = null)
        {
            string folder = NewFolder();
            // The steps in order: the save step, then the summary step, then a No answer to the
            // question that follows.
            Run(form, choose, folder, Ui.Save(), f =>
            {
                if (summary != null)
                    summary.AddRange(new[] { "lblLiczDok", "lblKwotaNettoSuma", "lblKwotaVATSuma", "lblKwotaBruttoSuma" }.Select(l => Ui.Field<Label>(f, l).Text));
                Ui.Click(f, "Zakończ");
            }, Ui.Answer(DialogResult.No));
            // fileName must match the name the export chose; if no such file exists, Load throws
            // and the test fails.
            return XDocument.Load(Path.Combine(folder, fileName));
        }

        static string[] Numbers(XDocument xml)
        {
            // Document order is kept, so the array asserts check order as well as content; a
            // dokument without numer gives null through the string cast.
            return xml.Root.Elements("dokument").Select(d => (string)d.Element("numer")).ToArray();
        }

        static XElement Doc(XDocument xml, string numer)
        {
            // Single throws when no document or more than one has this number, so a duplicate
            // number also fails the test.
            return xml.Root.Elements("dokument").Single(d => (string)d.Element("numer") == numer);
        }

        static string Rates(XElement doc)
        {
            // Each stawki element becomes its children's values joined by spaces, and the groups
            // are joined by "; "; "08 100.00 108.00 8.00; 23 100.00 124.00 24.00" is two groups of
            // four values.
            return string.Join("; ", doc.Descendants("stawki").Select(s => string.Join(" ", s.Elements().Select(e => e.Value))));
        }

        static string Attributes(XElement doc)
        {
            // A document without atrybuty makes Element return null and the call throws, so every
            // checked document must carry that element.
            return string.Join(",", doc.Element("atrybuty").Elements("atrybut").Select(a => (string)a.Element("symbol")));
        }

        /// <summary>
        /// Walks a slash path such as "kontrahent/nazwa" one child at a time; once a step is
        /// missing, e stays null, so an absent element gives null instead of an exception and
        /// Assert.Null can check that it is absent.
        /// </summary>
        static string Value(XElement doc, string path)
        {
            XElement e = doc;
            foreach (string name in path.Split('/'))
                e = e == null ? null : e.Element(name);
            return e == null ? null : e.Value;
        }

        static decimal Amount(string text)
        {
            // NumberStyles.Number with the current culture accepts that culture's group and
            // decimal separators; the summary labels and CSV amounts are read the same way.
            return decimal.Parse(text, NumberStyles.Number, CultureInfo.CurrentCulture);
        }

        static void CzynszeLists(string wybrane, string pomin)
        {
            // Both register lists are set by each Czynsze test before it exports, so none relies
            // on values another test wrote.
            Db.SetVar("Eksport Czynsze", "Wybrane rejestry", wybrane);
            Db.SetVar("Eksport Czynsze", "Pomiń rejestry", pomin);
        }

        [Fact]
        public void CzynszeWritesThePeriodsDocumentsWithRatesAttributesAndCounterparties()
        {
            CzynszeLists("", "");
            List<string> summary = new List<string>();
            XDocument xml = Export(new F_ExportCz(), Period("2024-01"), "RejestrP88Cz_2024-01.xml", summary);

            Assert.Equal("Demo Sp. z o.o.", (string)xml.Root.Element("nazwa_podmiotu"));
            Assert.Equal("1", (string)xml.Root.Element("miesiac"));
            Assert.Equal(new[] { "CZ/1/2024", "CZ/2/2024", "CZ/3/2024" }, Numbers(xml));

            XElement first = Doc(xml, "CZ/1/2024");
            Assert.Equal("08 100.00 108.00 8.00; 23 100.00 124.00 24.00", Rates(first));
            Assert.Equal("SW,GTU_12", Attributes(first));
            Assert.Equal("2024-01-10", Value(first, "data_wplywu"));
            // The two spaces are part of the expected name, so any trimming or collapsing of
            // spaces fails here.
            Assert.Equal("Dom  Syn", Value(first, "kontrahent/nazwa"));
            Assert.Equal("00950", Value(first, "kontrahent/kod_pocztowy"));
            Assert.Equal("Polska", Value(first, "kontrahent/kraj"));
            Assert.Equal("BRAK", Value(first, "kontrahent/nip"));

            XElement second = Doc(xml, "CZ/2/2024");
            Assert.Equal("ZW 50.00 50.00 0.00", Rates(second));
            Assert.Equal("I_42", Attributes(second));
            // Value gives null when data_vat is absent, so this expects the second document to
            // have no VAT date element.
            Assert.Null(Value(second, "data_vat"));
            Assert.Equal("1234567890", Value(second, "kontrahent/nip"));

            // A header without amounts writes none and counts as zero in the summary.
            Assert.Null(Value(Doc(xml, "CZ/3/2024"), "scenariusz/kwota_netto"));
            // All three documents are counted, CZ/3 included. The sums add up the rates above: net
            // 100 + 100 + 50 = 250, VAT 8 + 24 + 0 = 32, gross 108 + 124 + 50 = 282, with CZ/3
            // adding zero.
            Assert.Equal("3", summary[0]);
            Assert.Equal(new[] { 250.00m, 32.00m, 282.00m }, summary.Skip(1).Select(Amount));
        }

        [Fact]
        public void CzynszeTakesOnlyTheChosenRegistersLessTheSkippedOnes()
        {
            // With registers 1 to 5 chosen and 3 skipped, only CZ/1 is expected to remain.
            CzynszeLists("1-5", "3");
            Assert.Equal(new[] { "CZ/1/2024" }, Numbers(Export(new F_ExportCz(), Period("2024-01"), "RejestrP88Cz_2024-01.xml")));
            // An empty chosen list still lets CZ/2 through, so an empty list does not shut out
            // every register; the space after the comma in "1, 6" must also be accepted.
            CzynszeLists("", "1, 6");
            Assert.Equal(new[] { "CZ/2/2024" }, Numbers(Export(new F_ExportCz(), Period("2024-01"), "RejestrP88Cz_2024-01.xml")));
        }

        [Fact]
        public void AnEmptyPeriodIsToldAndWritesNoFile()
        {
            CzynszeLists("", "");
            List<string> titles = new List<string>();
            // Each run expects exactly one window after Generuj: it records the title and closes
            // it with OK.
            Action<Form> told = f => { titles.Add(f.Text); f.DialogResult = DialogResult.OK; };
            Assert.Empty(Run(new F_ExportCz(), Period("2024-03"), NewFolder(), told));
            // JednMag is cleared before the OB run, so the unit choice is not limited by a value
            // set in another test.
            Db.SetVar("RENRONEX-OB -> Rekord", "JednMag", "");
            // March for Czynsze and unit 3 in January for OB are both expected to have no
            // documents.
            Assert.Empty(Run(new F_ExportOB(F_ExportOB.WersjaObrotu.DELPHI), UnitAndMonth(3, new DateTime(2024, 1, 1)), NewFolder(), told));
            Assert.Equal(new[] { "Uwaga", "Uwaga" }, titles);
        }

        [Fact]
        public void FKMapsRegistersAndPurchaseGroupsAndLeavesOutUnmappedRegisters()
        {
            // Every key gets a value, and only 01, 51 and Z1 are non-empty, so the expected output
            // holds just the sale in register 01 and the purchase in register 51 with group Z1.
            foreach (string key in new[] { "01", "02", "03", "04", "05", "06", "07", "51", "52", "53", "54", "55", "61", "62", "63", "65", "71", "72", "73", "75", "Z1", "Z2", "Z3", "Z4", "Z5" })
                Db.SetVar("RENRONEX-FK -> Rekord", key, key == "01" ? "100" : key == "51" ? "201, 200" : key == "Z1" ? "A" : "");
            List<string> summary = new List<string>();
            XDocument xml = Export(new F_ExportFK(), Period("2024-01"), "RejestrP88FK_2024-01.xml", summary);

            Assert.Equal(new[] { "FK/S/1", "ZAK/7/2024" }, Numbers(xml));
            XElement sale = Doc(xml, "FK/S/1");
            Assert.Equal(new[] { "S", "01", "S1" }, new[] { Value(sale, "rejestr_typ"), Value(sale, "scenariusz/rejestr_symbol"), Value(sale, "scenariusz/vatsprz") });
            Assert.Equal("MPP", Attributes(sale));
            XElement purchase = Doc(xml, "ZAK/7/2024");
            Assert.Equal(new[] { "Z", "51", "Z1" }, new[] { Value(purchase, "rejestr_typ"), Value(purchase, "scenariusz/rejestr_symbol"), Value(purchase, "scenariusz/vatsprz") });
            Assert.Equal("2024-01-14", Value(purchase, "data_wplywu"));
            Assert.Equal("23 400.00 492.00 92.00", Rates(purchase));
            Assert.Equal("2", summary[0]);
        }

        [Fact]
        public void ObrotDelphiWritesTheUnitsMonthWithThePayerParSwapAndCorrectionDate()
        {
            // With JednMag "1,3", the unit combo is expected to offer exactly two entries, which
            // line units == 2 checks.
            Db.SetVar("RENRONEX-OB -> Rekord", "JednMag", "1,3");
            int units = 0;
            List<string> summary = new List<string>();
            XDocument xml = Export(new F_ExportOB(F_ExportOB.WersjaObrotu.DELPHI), f =>
            {
                units = Ui.Field<gnComboBoxCtrl>(f, "cbMagazyn").Items.Count;
                // January 20 is chosen, yet the file name carries only "01-2024", so the day of
                // the picked date does not reach the name.
                UnitAndMonth(1, new DateTime(2024, 1, 20))(f);
            }, "RejestrP88Obrot_1_Sklep Centrum_01-2024.xml", summary);

            Assert.Equal(2, units);
            Assert.Equal(new[] { "FV/1/24", "FP/2", "KOR/3" }, Numbers(xml));
            XElement invoice = Doc(xml, "FV/1/24");
            Assert.Equal("Sklep Pod Lipą", Value(invoice, "kontrahent/nazwa"));
            Assert.Equal("23 100.00 123.00 23.00; 08 20.00 21.60 1.60", Rates(invoice));
            Assert.Equal("2024-01-04", Value(invoice, "data_vat"));
            Assert.Equal("23 50.00 61.50 11.50", Rates(Doc(xml, "FP/2")));
            XElement correction = Doc(xml, "KOR/3");
            // This correction's VAT date falls in February, yet it is written into the January
            // export, with its own data_zs date kept.
            Assert.Equal("2024-02-02", Value(correction, "data_vat"));
            Assert.Equal("2024-01-30", Value(correction, "data_zs"));
            Assert.Equal(new[] { 120.00m, 24.60m, 144.60m }, summary.Skip(1).Select(Amount));
        }

        [Fact]
        public void ObrotNetWritesCorrectionsAsTheChangeAdvanceRatesAndMarkers()
        {
            Db.SetVar("RENRONEX-OB -> Rekord", "JednMag", "");
            // This runs the CSHARP version for unit 1, January.
            XDocument xml = Export(new F_ExportOB(F_ExportOB.WersjaObrotu.CSHARP), UnitAndMonth(1, new DateTime(2024, 1, 1)), "RejestrP88Obrot_1_Sklep Centrum_01-2024.xml");

            Assert.Equal(new[] { "FMA/1/2024", "FV/1/2024", "FZA/1/2024", "KFV/1/2024" }, Numbers(xml));
            Assert.Equal("ZW 30.00 30.00 0.00", Rates(Doc(xml, "FMA/1/2024")));
            Assert.Equal("TT_D,I_63,MR_UZ", Attributes(Doc(xml, "FMA/1/2024")));
            Assert.Equal("23 100.00 123.00 23.00; 05 40.00 42.00 2.00", Rates(Doc(xml, "FV/1/2024")));
            Assert.Equal("GTU_01,GTU_06,SW,MPP,B_MPV_PROWIZJA", Attributes(Doc(xml, "FV/1/2024")));
            Assert.Equal("23 200.00 246.00 46.00", Rates(Doc(xml, "FZA/1/2024")));
            Assert.Equal("GTU_06,EE,TP,B_SPV_DOSTAWA,TT_WNT,I_42", Attributes(Doc(xml, "FZA/1/2024")));
            XElement correction = Doc(xml, "KFV/1/2024");
            Assert.Equal("23 20.00 24.60 4.60", Rates(correction));
            // kwota_netto of 20.00 is the size of the change written for the correction, matching
            // the single rate group above.
            Assert.Equal("20.00", Value(correction, "scenariusz/kwota_netto"));
            Assert.Equal("2024-01-20", Value(correction, "data_vat"));
            Assert.Equal("GTU_06,B_SPV", Attributes(correction));
        }

        [Fact]
        public void SummaryPreviewCsvAndXmlViewFollowTheExport()
        {
            CzynszeLists("", "");
            string folder = NewFolder();
            string csv = Path.Combine(folder, "podglad.csv");
            string shownFile = null;
            // The steps answer, in order: the save, Pokaż on the summary, the preview (CSV button,
            // then Esc), the CSV save to csv, Yes to the XML view, and finally the XML view, whose
            // file label is read before Zakończ.
            Run(new F_ExportCz(), Period("2024-01"), folder,
                Ui.Save(),
                f => Ui.Click(f, "Pokaż"),
                f =>
                {
                    Ui.Field<ToolStripButton>(f, "btnExportToCSV").PerformClick();
                    // OnKeyDown is called directly with Escape instead of sending a key, to close
                    // the preview.
                    Ui.Call(f, "OnKeyDown", new KeyEventArgs(Keys.Escape));
                },
                Ui.Save(csv),
                Ui.Answer(DialogResult.Yes),
                f =>
                {
                    shownFile = Ui.Field<Label>(f, "lblNazwaPliku").Text;
                    Ui.Click(f, "Zakończ");
                });

            Assert.Equal(Path.Combine(folder, "RejestrP88Cz_2024-01.xml"), shownFile);
            string[] lines = File.ReadAllLines(csv);
            Assert.Equal("Data faktury;Nr faktury;Nazwa kontrahenta;Kwota netto;VAT;Kwota brutto", lines[0]);
            // Skip(1) passes over the date column, so the number and the name are the second and
            // third fields.
            Assert.Equal(new[] { "CZ/1/2024", "Dom  Syn" }, lines[1].Split(';').Skip(1).Take(2));
            // The CSV row for CZ/1 sums its two rates: net 100 + 100 = 200, VAT 8 + 24 = 32, gross
            // 108 + 124 = 232.
            Assert.Equal(new[] { 200.00m, 32.00m, 232.00m }, lines[1].Split(';').Skip(3).Select(Amount));
            // The header plus one line for each of the three documents.
            Assert.Equal(4, lines.Length);
        }
    }
}
