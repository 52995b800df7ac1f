namespace LorroRio
{
    partial class F_Main
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Main));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lblLoggedUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblSpace = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblLicencja = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnP88OBROTNETVAT = new System.Windows.Forms.Button();
            this.btnAbout = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnUstawienia = new System.Windows.Forms.Button();
            this.btnP88CZYNSZEVAT = new System.Windows.Forms.Button();
            this.btnP88OBROTVAT = new System.Windows.Forms.Button();
            this.btnP88FKVAT = new System.Windows.Forms.Button();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Font = new System.Drawing.Font("Tahoma", 10F);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblLoggedUser,
            this.lblSpace,
            this.lblLicencja});
            this.statusStrip.Location = new System.Drawing.Point(0, 296);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Padding = new System.Windows.Forms.Padding(1, 0, 35, 0);
            this.statusStrip.Size = new System.Drawing.Size(734, 22);
            this.statusStrip.TabIndex = 11;
            this.statusStrip.Text = "stsStrip";
            // 
            // lblLoggedUser
            // 
            this.lblLoggedUser.BackColor = System.Drawing.SystemColors.Info;
            this.lblLoggedUser.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblLoggedUser.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLoggedUser.Name = "lblLoggedUser";
            this.lblLoggedUser.Size = new System.Drawing.Size(134, 17);
            this.lblLoggedUser.Text = "Witaj, zalogowany";
            // 
            // lblSpace
            // 
            this.lblSpace.Name = "lblSpace";
            this.lblSpace.Size = new System.Drawing.Size(487, 17);
            this.lblSpace.Spring = true;
            // 
            // lblLicencja
            // 
            this.lblLicencja.Name = "lblLicencja";
            this.lblLicencja.Size = new System.Drawing.Size(77, 17);
            this.lblLicencja.Text = "Licencja - ?";
            // 
            // btnP88OBROTNETVAT
            // 
            this.btnP88OBROTNETVAT.Image = global::LorroRio.Properties.Resources.RENRONEX_OBROT_NET;
            this.btnP88OBROTNETVAT.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnP88OBROTNETVAT.Location = new System.Drawing.Point(256, 104);
            this.btnP88OBROTNETVAT.Name = "btnP88OBROTNETVAT";
            this.btnP88OBROTNETVAT.Size = new System.Drawing.Size(225, 77);
            this.btnP88OBROTNETVAT.TabIndex = 3;
            this.btnP88OBROTNETVAT.Text = "RENRONEX-Obrót.&NET";
            this.btnP88OBROTNETVAT.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnP88OBROTNETVAT.UseVisualStyleBackColor = true;
            this.btnP88OBROTNETVAT.Click += new System.EventHandler(this.btnP88OBROTNETVAT_Click);
            // 
            // btnAbout
            // 
            this.btnAbout.Image = global::LorroRio.Properties.Resources.help;
            this.btnAbout.Location = new System.Drawing.Point(256, 185);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(225, 77);
            this.btnAbout.TabIndex = 5;
            this.btnAbout.Text = "O &Programie";
            this.btnAbout.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::LorroRio.Properties.Resources.switchoff;
            this.btnClose.Location = new System.Drawing.Point(497, 185);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(225, 77);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "&Zamknij program";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnUstawienia
            // 
            this.btnUstawienia.Image = global::LorroRio.Properties.Resources.settings;
            this.btnUstawienia.Location = new System.Drawing.Point(12, 185);
            this.btnUstawienia.Name = "btnUstawienia";
            this.btnUstawienia.Size = new System.Drawing.Size(225, 77);
            this.btnUstawienia.TabIndex = 4;
            this.btnUstawienia.Text = "&Ustawienia";
            this.btnUstawienia.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnUstawienia.UseVisualStyleBackColor = true;
            this.btnUstawienia.Click += new System.EventHandler(this.btnUstawienia_Click);
            // 
            // btnP88CZYNSZEVAT
            // 
            this.btnP88CZYNSZEVAT.Image = global::LorroRio.Properties.Resources.renronex_cz;
            this.btnP88CZYNSZEVAT.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnP88CZYNSZEVAT.Location = new System.Drawing.Point(497, 24);
            this.btnP88CZYNSZEVAT.Name = "btnP88CZYNSZEVAT";
            this.btnP88CZYNSZEVAT.Size = new System.Drawing.Size(225, 77);
            this.btnP88CZYNSZEVAT.TabIndex = 2;
            this.btnP88CZYNSZEVAT.Text = "RENRONEX-&Czynsze";
            this.btnP88CZYNSZEVAT.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnP88CZYNSZEVAT.UseVisualStyleBackColor = true;
            this.btnP88CZYNSZEVAT.Click += new System.EventHandler(this.btnP88CZYNSZEVAT_Click);
            // 
            // btnP88OBROTVAT
            // 
            this.btnP88OBROTVAT.Image = global::LorroRio.Properties.Resources.renronex_obrot;
            this.btnP88OBROTVAT.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnP88OBROTVAT.Location = new System.Drawing.Point(256, 24);
            this.btnP88OBROTVAT.Name = "btnP88OBROTVAT";
            this.btnP88OBROTVAT.Size = new System.Drawing.Size(225, 77);
            this.btnP88OBROTVAT.TabIndex = 1;
            this.btnP88OBROTVAT.Text = "RENRONEX-&Obrót";
            this.btnP88OBROTVAT.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnP88OBROTVAT.UseVisualStyleBackColor = true;
            this.btnP88OBROTVAT.Click += new System.EventHandler(this.btnP88OBROTVAT_Click);
            // 
            // btnP88FKVAT
            // 
            this.btnP88FKVAT.Image = global::LorroRio.Properties.Resources.renronex_fk;
            this.btnP88FKVAT.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnP88FKVAT.Location = new System.Drawing.Point(12, 24);
            this.btnP88FKVAT.Name = "btnP88FKVAT";
            this.btnP88FKVAT.Size = new System.Drawing.Size(225, 77);
            this.btnP88FKVAT.TabIndex = 0;
            this.btnP88FKVAT.Text = "RENRONEX-&FK";
            this.btnP88FKVAT.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnP88FKVAT.UseVisualStyleBackColor = true;
            this.btnP88FKVAT.Click += new System.EventHandler(this.btnP88FKVAT_Click);
            // 
            // F_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 318);
            this.Controls.Add(this.btnP88OBROTNETVAT);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.btnAbout);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnUstawienia);
            this.Controls.Add(this.btnP88CZYNSZEVAT);
            this.Controls.Add(this.btnP88OBROTVAT);
            this.Controls.Add(this.btnP88FKVAT);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "F_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LorroRio";
            this.Shown += new System.EventHandler(this.F_Main_Shown);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnP88FKVAT;
        private System.Windows.Forms.Button btnP88OBROTVAT;
        private System.Windows.Forms.Button btnP88CZYNSZEVAT;
        private System.Windows.Forms.Button btnUstawienia;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnAbout;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel lblLoggedUser;
        private System.Windows.Forms.ToolStripStatusLabel lblSpace;
        private System.Windows.Forms.ToolStripStatusLabel lblLicencja;
        private System.Windows.Forms.Button btnP88OBROTNETVAT;
    }
}
