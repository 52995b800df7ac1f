/*
 * Shows a read-only, filterable grid over a DataTable passed in by the caller. The constructor
 * wraps the table in a DataView and binds it to the grid and the navigator toolbar. The filter
 * button and the Filter accelerator both call FilterIt, which lists the numeric, date and text
 * columns for a filter-builder dialog and then applies its result as the view's RowFilter. The
 * exit button or the Exit accelerator closes the form, and the CSV button passes the grid to an
 * export routine.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using lanroVio;

namespace LorroRio
{
	public partial class F_PodgladDanych : Form
	{
		/// <summary>
		/// View over the caller's table; FilterIt changes its RowFilter, which narrows both the
		/// grid rows and the navigator's record count.
		/// </summary>
		DataView dvTable = null;
		
		// konstruktor
		public F_PodgladDanych(DataTable dataTable)
		{
			InitializeComponent();
			// ustawienia wygladu siatek DataGridView
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
			// Only the designer's columns, bound through DataPropertyName, are shown; other table
			// columns stay hidden in the grid.
			dgMain.AutoGenerateColumns = false;
			
			// inicjalizacja zbioru danych dla siatki; the navigator and the grid share one
			// BindingSource over the view, so moving through records moves the grid
			dvTable = new DataView(dataTable);
			dgMain.DataSource = bindingNavi.BindingSource = new BindingSource(dvTable, null);

			// ustawienia formatowania naglowkow
			dgckwota_brutto.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgckwota_netto.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgckwota_vat.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcdata_faktury.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
		}

		// pokaz okno umozliwiajace zdefiniowanie filtra
		private void FilterIt()
		{
			F_FilterBuilderForm filterBuilder = new F_FilterBuilderForm();

			// The two lists stay parallel: entry i of each describes the same column, with type
			// code N, D or S. Columns of any other type are skipped and cannot be filtered.
			List<string> lsTmpFields = new List<string>();
			List<string> lsTmpFields4Filter = new List<string>();
			
			// okreslenie pol, ktore beda widoczne
			foreach (DataColumn dc1 in dvTable.Table.Columns)
			{
				// pola numeryczne
				if (dc1.DataType == typeof(float) || dc1.DataType == typeof(double) || dc1.DataType == typeof(decimal)
					|| dc1.DataType == typeof(byte) || dc1.DataType == typeof(short) || dc1.DataType == typeof(int) || dc1.DataType == typeof(long))
				{
					lsTmpFields.Add(dc1.ColumnName);
					lsTmpFields4Filter.Add("N");
				}
				// pola typu data
				else if (dc1.DataType == typeof(DateTime))
				{
					lsTmpFields.Add(dc1.ColumnName);
					lsTmpFields4Filter.Add("D");
				}
				// pola znakowe
				else if (dc1.DataType == typeof(Char) || dc1.DataType == typeof(string))
				{
					lsTmpFields.Add(dc1.ColumnName);
					lsTmpFields4Filter.Add("S");
				}
			}

			filterBuilder.Fields4Filter = lsTmpFields.ToArray();
			filterBuilder.FieldsNames = lsTmpFields.ToArray();
			filterBuilder.Fields4FilterType = lsTmpFields4Filter.ToArray();

			filterBuilder.Location = new System.Drawing.Point(base.Location.X + 20, base.Location.Y + 20);
			filterBuilder.ShowDialog();
			// The builder's result replaces any earlier filter instead of being combined with it.
			dvTable.RowFilter = filterBuilder.GetFilter();
			filterBuilder.Dispose();
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

// obsluga klawiszy skrotu
		private void F_PodgladDanych_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = false;
			AcceleratorKey key = new AcceleratorKey(e.KeyData);
			Accelerators act = Accelerators.Unspecified;

			// Only keys found in Parametry.accelHash are handled here. Mapped keys other than Exit
			// and Filter do nothing but are still marked handled.
			if (Parametry.accelHash.ContainsKey(key))
			{
				act = (Accelerators)Parametry.accelHash[e.KeyData];
				switch (act)
				{
					case Accelerators.Exit:
						{
							Close();
							break;
						}
					case Accelerators.Filter:
						{
							FilterIt();
							break;
						}
				}
				// With KeyPreview on, marking the key handled keeps it from reaching the focused
				// grid.
				e.Handled = true;
			}
		}

		// obsluga przycisku
		private void btnFilter_Click(object sender, EventArgs e)
		{
			FilterIt();
		}

		private void btnExportToCSV_Click(object sender, EventArgs e)
		{
			CommonInfo.ExtractDatagridToCSV(dgMain);
		}

	}
}
