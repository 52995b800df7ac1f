namespace LorroRio
{
    partial class F_ExportFK
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ExportFK));
            this.lblOdDnia = new System.Windows.Forms.Label();
            this.lblProgress = new System.Windows.Forms.Label();
            this.lblMax = new System.Windows.Forms.Label();
            this.lblZero = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnGeneruj = new System.Windows.Forms.Button();
            this.cbOkresSpraw = new gnCommonControls.gnComboBoxCtrlEx();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // lblOdDnia
            // 
            this.lblOdDnia.AutoSize = true;
            this.lblOdDnia.Location = new System.Drawing.Point(20, 15);
            this.lblOdDnia.Name = "lblOdDnia";
            this.lblOdDnia.Size = new System.Drawing.Size(148, 17);
            this.lblOdDnia.TabIndex = 0;
            this.lblOdDnia.Text = "Okres sprawozdawczy";
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.Location = new System.Drawing.Point(251, 82);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(16, 17);
            this.lblProgress.TabIndex = 7;
            this.lblProgress.Text = "0";
            this.lblProgress.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblMax
            // 
            this.lblMax.AutoSize = true;
            this.lblMax.Location = new System.Drawing.Point(473, 82);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new System.Drawing.Size(16, 17);
            this.lblMax.TabIndex = 8;
            this.lblMax.Text = "0";
            this.lblMax.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblZero
            // 
            this.lblZero.AutoSize = true;
            this.lblZero.Location = new System.Drawing.Point(30, 84);
            this.lblZero.Name = "lblZero";
            this.lblZero.Size = new System.Drawing.Size(16, 17);
            this.lblZero.TabIndex = 6;
            this.lblZero.Text = "0";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(33, 102);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(456, 23);
            this.progressBar.Step = 1;
            this.progressBar.TabIndex = 9;
            // 
            // dlgSave
            // 
            this.dlgSave.DefaultExt = "XML";
            this.dlgSave.Title = "Zapisz XML jako..";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(521, 41);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 11;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            // 
            // btnGeneruj
            // 
            this.btnGeneruj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGeneruj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnGeneruj.Image = ((System.Drawing.Image)(resources.GetObject("btnGeneruj.Image")));
            this.btnGeneruj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGeneruj.Location = new System.Drawing.Point(521, 10);
            this.btnGeneruj.Name = "btnGeneruj";
            this.btnGeneruj.Size = new System.Drawing.Size(94, 25);
            this.btnGeneruj.TabIndex = 10;
            this.btnGeneruj.Text = "Generuj";
            this.btnGeneruj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGeneruj.UseVisualStyleBackColor = true;
            this.btnGeneruj.Click += new System.EventHandler(this.btnGeneruj_Click);
            // 
            // cbOkresSpraw
            // 
            this.cbOkresSpraw.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbOkresSpraw.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbOkresSpraw.DisplayMemberColList = new string[0];
            this.cbOkresSpraw.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbOkresSpraw.FocusedForeColor = System.Drawing.Color.Black;
            this.cbOkresSpraw.FormattingEnabled = true;
            this.cbOkresSpraw.Location = new System.Drawing.Point(176, 12);
            this.cbOkresSpraw.Name = "cbOkresSpraw";
            this.cbOkresSpraw.Size = new System.Drawing.Size(197, 24);
            this.cbOkresSpraw.TabIndex = 1;
            // 
            // F_ExportFK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(627, 136);
            this.ControlBox = false;
            this.Controls.Add(this.cbOkresSpraw);
            this.Controls.Add(this.lblOdDnia);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnGeneruj);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.lblMax);
            this.Controls.Add(this.lblZero);
            this.Controls.Add(this.progressBar);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "F_ExportFK";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Eksport z RENRONEX-FK";
            this.Load += new System.EventHandler(this.F_ExportFK_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private gnCommonControls.gnComboBoxCtrlEx cbOkresSpraw;
        private System.Windows.Forms.Label lblOdDnia;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnGeneruj;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.Label lblMax;
        private System.Windows.Forms.Label lblZero;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.SaveFileDialog dlgSave;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
