/*
 * Shows export totals passed to the constructor: a document count and net, VAT and gross sums in
 * N2 format, so 1234.5 appears with two decimals and culture grouping.
 */
using System;
using System.Windows.Forms;

namespace LorroRio
{
	public partial class F_RaportEksportu : Form
	{
		public F_RaportEksportu(Int32 iloscDok, Decimal kwotaNetto, Decimal kwotaVAT, Decimal kwotaBrutto)
		{
			InitializeComponent();
			// wartosci sumaryczne
			lblLiczDok.Text = iloscDok.ToString();
			lblKwotaNettoSuma.Text = kwotaNetto.ToString("N2");
			lblKwotaVATSuma.Text = kwotaVAT.ToString("N2");
			lblKwotaBruttoSuma.Text = kwotaBrutto.ToString("N2");

		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
