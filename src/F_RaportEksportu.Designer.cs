namespace LorroRio
{
	partial class F_RaportEksportu
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RaportEksportu));
            this.panLiczDok = new System.Windows.Forms.Panel();
            this.lblLiczDok = new System.Windows.Forms.Label();
            this.lblLiczbaDokumentow = new System.Windows.Forms.Label();
            this.panKwotaNetto = new System.Windows.Forms.Panel();
            this.lblKwotaNettoSuma = new System.Windows.Forms.Label();
            this.lblKwotaNetto = new System.Windows.Forms.Label();
            this.panKwotaVAT = new System.Windows.Forms.Panel();
            this.lblKwotaVATSuma = new System.Windows.Forms.Label();
            this.lblKwotaVAT = new System.Windows.Forms.Label();
            this.panKwotaBrutto = new System.Windows.Forms.Panel();
            this.lblKwotaBruttoSuma = new System.Windows.Forms.Label();
            this.lblKwotaBrutto = new System.Windows.Forms.Label();
            this.btnPreview = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.panLiczDok.SuspendLayout();
            this.panKwotaNetto.SuspendLayout();
            this.panKwotaVAT.SuspendLayout();
            this.panKwotaBrutto.SuspendLayout();
            this.SuspendLayout();
            // 
            // panLiczDok
            // 
            this.panLiczDok.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panLiczDok.Controls.Add(this.lblLiczDok);
            this.panLiczDok.Controls.Add(this.lblLiczbaDokumentow);
            this.panLiczDok.Location = new System.Drawing.Point(12, 12);
            this.panLiczDok.Name = "panLiczDok";
            this.panLiczDok.Size = new System.Drawing.Size(353, 33);
            this.panLiczDok.TabIndex = 2;
            // 
            // lblLiczDok
            // 
            this.lblLiczDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLiczDok.Location = new System.Drawing.Point(180, 8);
            this.lblLiczDok.Name = "lblLiczDok";
            this.lblLiczDok.Size = new System.Drawing.Size(160, 17);
            this.lblLiczDok.TabIndex = 3;
            this.lblLiczDok.Text = "0";
            this.lblLiczDok.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLiczbaDokumentow
            // 
            this.lblLiczbaDokumentow.AutoSize = true;
            this.lblLiczbaDokumentow.Location = new System.Drawing.Point(8, 8);
            this.lblLiczbaDokumentow.Name = "lblLiczbaDokumentow";
            this.lblLiczbaDokumentow.Size = new System.Drawing.Size(132, 17);
            this.lblLiczbaDokumentow.TabIndex = 2;
            this.lblLiczbaDokumentow.Text = "Liczba dokumentów";
            // 
            // panKwotaNetto
            // 
            this.panKwotaNetto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panKwotaNetto.Controls.Add(this.lblKwotaNettoSuma);
            this.panKwotaNetto.Controls.Add(this.lblKwotaNetto);
            this.panKwotaNetto.Location = new System.Drawing.Point(12, 51);
            this.panKwotaNetto.Name = "panKwotaNetto";
            this.panKwotaNetto.Size = new System.Drawing.Size(353, 33);
            this.panKwotaNetto.TabIndex = 3;
            // 
            // lblKwotaNettoSuma
            // 
            this.lblKwotaNettoSuma.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKwotaNettoSuma.Location = new System.Drawing.Point(180, 8);
            this.lblKwotaNettoSuma.Name = "lblKwotaNettoSuma";
            this.lblKwotaNettoSuma.Size = new System.Drawing.Size(160, 17);
            this.lblKwotaNettoSuma.TabIndex = 3;
            this.lblKwotaNettoSuma.Text = "0";
            this.lblKwotaNettoSuma.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblKwotaNetto
            // 
            this.lblKwotaNetto.AutoSize = true;
            this.lblKwotaNetto.Location = new System.Drawing.Point(8, 8);
            this.lblKwotaNetto.Name = "lblKwotaNetto";
            this.lblKwotaNetto.Size = new System.Drawing.Size(82, 17);
            this.lblKwotaNetto.TabIndex = 2;
            this.lblKwotaNetto.Text = "Kwota netto";
            // 
            // panKwotaVAT
            // 
            this.panKwotaVAT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panKwotaVAT.Controls.Add(this.lblKwotaVATSuma);
            this.panKwotaVAT.Controls.Add(this.lblKwotaVAT);
            this.panKwotaVAT.Location = new System.Drawing.Point(12, 90);
            this.panKwotaVAT.Name = "panKwotaVAT";
            this.panKwotaVAT.Size = new System.Drawing.Size(353, 33);
            this.panKwotaVAT.TabIndex = 4;
            // 
            // lblKwotaVATSuma
            // 
            this.lblKwotaVATSuma.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKwotaVATSuma.Location = new System.Drawing.Point(180, 8);
            this.lblKwotaVATSuma.Name = "lblKwotaVATSuma";
            this.lblKwotaVATSuma.Size = new System.Drawing.Size(160, 17);
            this.lblKwotaVATSuma.TabIndex = 3;
            this.lblKwotaVATSuma.Text = "0";
            this.lblKwotaVATSuma.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblKwotaVAT
            // 
            this.lblKwotaVAT.AutoSize = true;
            this.lblKwotaVAT.Location = new System.Drawing.Point(8, 8);
            this.lblKwotaVAT.Name = "lblKwotaVAT";
            this.lblKwotaVAT.Size = new System.Drawing.Size(77, 17);
            this.lblKwotaVAT.TabIndex = 2;
            this.lblKwotaVAT.Text = "Kwota VAT";
            // 
            // panKwotaBrutto
            // 
            this.panKwotaBrutto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panKwotaBrutto.Controls.Add(this.lblKwotaBruttoSuma);
            this.panKwotaBrutto.Controls.Add(this.lblKwotaBrutto);
            this.panKwotaBrutto.Location = new System.Drawing.Point(12, 129);
            this.panKwotaBrutto.Name = "panKwotaBrutto";
            this.panKwotaBrutto.Size = new System.Drawing.Size(353, 33);
            this.panKwotaBrutto.TabIndex = 5;
            // 
            // lblKwotaBruttoSuma
            // 
            this.lblKwotaBruttoSuma.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKwotaBruttoSuma.Location = new System.Drawing.Point(180, 8);
            this.lblKwotaBruttoSuma.Name = "lblKwotaBruttoSuma";
            this.lblKwotaBruttoSuma.Size = new System.Drawing.Size(160, 17);
            this.lblKwotaBruttoSuma.TabIndex = 3;
            this.lblKwotaBruttoSuma.Text = "0";
            this.lblKwotaBruttoSuma.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblKwotaBrutto
            // 
            this.lblKwotaBrutto.AutoSize = true;
            this.lblKwotaBrutto.Location = new System.Drawing.Point(8, 8);
            this.lblKwotaBrutto.Name = "lblKwotaBrutto";
            this.lblKwotaBrutto.Size = new System.Drawing.Size(87, 17);
            this.lblKwotaBrutto.TabIndex = 2;
            this.lblKwotaBrutto.Text = "Kwota brutto";
            // 
            // btnPreview
            // 
            this.btnPreview.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnPreview.Image = global::LorroRio.Properties.Resources.report;
            this.btnPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPreview.Location = new System.Drawing.Point(12, 191);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(92, 25);
            this.btnPreview.TabIndex = 11;
            this.btnPreview.Text = "Pokaż";
            this.btnPreview.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPreview.UseVisualStyleBackColor = true;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(273, 191);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 10;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // F_RaportEksportu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(379, 242);
            this.ControlBox = false;
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.panKwotaBrutto);
            this.Controls.Add(this.panKwotaVAT);
            this.Controls.Add(this.panKwotaNetto);
            this.Controls.Add(this.panLiczDok);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "F_RaportEksportu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Raport z eksportu danych";
            this.panLiczDok.ResumeLayout(false);
            this.panLiczDok.PerformLayout();
            this.panKwotaNetto.ResumeLayout(false);
            this.panKwotaNetto.PerformLayout();
            this.panKwotaVAT.ResumeLayout(false);
            this.panKwotaVAT.PerformLayout();
            this.panKwotaBrutto.ResumeLayout(false);
            this.panKwotaBrutto.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel panLiczDok;
		private System.Windows.Forms.Label lblLiczDok;
		private System.Windows.Forms.Label lblLiczbaDokumentow;
		private System.Windows.Forms.Panel panKwotaNetto;
		private System.Windows.Forms.Label lblKwotaNettoSuma;
		private System.Windows.Forms.Label lblKwotaNetto;
		private System.Windows.Forms.Panel panKwotaVAT;
		private System.Windows.Forms.Label lblKwotaVATSuma;
		private System.Windows.Forms.Label lblKwotaVAT;
		private System.Windows.Forms.Panel panKwotaBrutto;
		private System.Windows.Forms.Label lblKwotaBruttoSuma;
		private System.Windows.Forms.Label lblKwotaBrutto;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnPreview;
	}
}
