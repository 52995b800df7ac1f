/*
 * Checks the data preview against a three-row table built by Rows. Each test shows F_PodgladDanych
 * modelessly and works its toolbar buttons or calls OnKeyDown directly. The filter window those
 * actions open is answered by a DialogScript built from Filter steps, and FilteredCount then
 * counts the grid's rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using lanroVio;
using Xunit;

namespace LorroRio.Tests
{
    /// <summary>The export preview: record navigation, the filter (button and shortcut) and Esc.</summary>
    public class PreviewTests
    {
        /// <summary>
        /// The rows are chosen for the filters: "Beta [50%]" holds characters with a special
        /// meaning in DataView LIKE patterns, and "O'Neil" a quote that must be doubled in filter
        /// expressions, so both test literal matching.
        /// </summary>
        static DataTable Rows()
        {
            DataTable table = new DataTable();
            table.Columns.Add("data_faktury", typeof(DateTime));
            table.Columns.Add("numer", typeof(string));
            table.Columns.Add("k_nazwa", typeof(string));
            table.Columns.Add("kwota_netto", typeof(decimal));
            table.Columns.Add("kwota_brutto", typeof(decimal));
            table.Columns.Add("kwota_vat", typeof(decimal));
            table.Rows.Add(new DateTime(2024, 1, 10), "A/1", "Alfa", 100m, 123m, 23m);
            table.Rows.Add(new DateTime(2024, 1, 20), "B/2", "Beta [50%]", 50m, 54m, 4m);
            table.Rows.Add(new DateTime(2024, 2, 1), "C/3", "O'Neil", 10m, 12.3m, 2.3m);
            return table;
        }

        /// <summary>A step that answers the filter window with one condition.</summary>
        static Action<Form> Filter(string field, string op, string value)
        {
            return f =>
            {
                ComboBox pole = (ComboBox)f.Controls["cbPole"];
                // The field and operator are picked as items of the combos, so both strings must
                // match an item exactly.
                pole.SelectedItem = field;
                ((ComboBox)f.Controls["cbOperator"]).SelectedItem = op;
                f.Controls["tbWartosc"].Text = value;
                Ui.Click(f, "Filtruj");
            };
        }

        static int FilteredCount(F_PodgladDanych form, params Action<Form>[] filters)
        {
            // The script lives only while the click runs, so the filter window opened by btnFilter
            // takes the given steps and nothing is left over for later calls.
            using (new DialogScript(filters))
                Ui.Field<ToolStripButton>(form, "btnFilter").PerformClick();
            return Ui.Field<DataGridView>(form, "dgMain").Rows.Count;
        }

        [Fact]
        public void FilterButtonShowsOnlyTheRowsOfTheUsersCondition()
        {
            using (F_PodgladDanych form = new F_PodgladDanych(Rows()))
            {
                form.Show();
                // Only "Beta [50%]" contains "[50%]" literally, so one row is expected, and the
                // navigator count shows "z 1".
                Assert.Equal(1, FilteredCount(form, Filter("k_nazwa", "zawiera", "[50%]")));
                Assert.Equal("z 1", Ui.Field<ToolStripLabel>(form, "bindingNavigatorCount").Text);
            }
        }

        [Fact]
        public void FilterKeepsNumberDateAndTextConditionsAndDropsAValueThatDoesNotFit()
        {
            using (F_PodgladDanych form = new F_PodgladDanych(Rows()))
            {
                form.Show();
                // Net values 100 and 50 meet >= 50 and 10 does not: two rows.
                Assert.Equal(2, FilteredCount(form, Filter("kwota_netto", ">=", "50")));
                // Both January dates fall before 2024-02-01: two rows.
                Assert.Equal(2, FilteredCount(form, Filter("data_faktury", "<", "2024-02-01")));
                // One row, not zero, so this filter replaces the previous one instead of narrowing
                // it (O'Neil's row is dated February).
                Assert.Equal(1, FilteredCount(form, Filter("k_nazwa", "=", "O'Neil")));
                // "abc" cannot be a number for kwota_netto, so the condition is dropped and all
                // three rows show.
                Assert.Equal(3, FilteredCount(form, Filter("kwota_netto", "=", "abc")));
                Assert.Equal(3, FilteredCount(form, f => Ui.Click(f, "Bez filtra")));
            }
        }

        [Fact]
        public void NavigatorMovesThroughTheRecordsOfTheGrid()
        {
            using (F_PodgladDanych form = new F_PodgladDanych(Rows()))
            {
                form.Show();
                // Moving to the last record makes the grid's current row index 2, the third row
                // counted from zero.
                Ui.Field<ToolStripButton>(form, "bindingNavigatorMoveLastItem").PerformClick();
                Assert.Equal(2, Ui.Field<DataGridView>(form, "dgMain").CurrentRow.Index);
                Ui.Field<ToolStripButton>(form, "bindingNaviMovePrevious").PerformClick();
                // Going back one record shows position "2", counted from one.
                Assert.Equal("2", Ui.Field<ToolStripTextBox>(form, "bindingNaviPosition").Text);
            }
        }

        [Fact]
        public void CtrlFOpensTheFilterAndEscClosesThePreview()
        {
            // No using block here, because Esc is expected to dispose the form.
            F_PodgladDanych form = new F_PodgladDanych(Rows());
            form.Show();
            using (DialogScript script = new DialogScript(Filter("numer", "=", "B/2")))
                Ui.Call(form, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.F));
            Assert.Equal(1, Ui.Field<DataGridView>(form, "dgMain").Rows.Count);

            KeyEventArgs other = new KeyEventArgs(Keys.F5);
            Ui.Call(form, "OnKeyDown", other);
            // A key the preview does not use, such as F5, must stay unhandled.
            Assert.False(other.Handled);

            KeyEventArgs esc = new KeyEventArgs(Keys.Escape);
            Ui.Call(form, "OnKeyDown", esc);
            Assert.True(esc.Handled);
            // Esc must be marked handled and close the preview, which leaves the form disposed.
            Assert.True(form.IsDisposed);
        }
    }
}
