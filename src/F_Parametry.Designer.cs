namespace LorroRio
{
    partial class F_Parametry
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Parametry));
            this.panLeftKeys = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tabCtrl = new System.Windows.Forms.TabControl();
            this.tabPgFK = new System.Windows.Forms.TabPage();
            this.gbRejestryVATSprz = new System.Windows.Forms.GroupBox();
            this.tb07 = new gnCommonControls.gnTextBoxCtrl();
            this.lbl07 = new System.Windows.Forms.Label();
            this.tb06 = new gnCommonControls.gnTextBoxCtrl();
            this.lbl06 = new System.Windows.Forms.Label();
            this.tb05 = new gnCommonControls.gnTextBoxCtrl();
            this.lbl05 = new System.Windows.Forms.Label();
            this.tb04 = new gnCommonControls.gnTextBoxCtrl();
            this.lbl04 = new System.Windows.Forms.Label();
            this.tb03 = new gnCommonControls.gnTextBoxCtrl();
            this.lbl03 = new System.Windows.Forms.Label();
            this.tb02 = new gnCommonControls.gnTextBoxCtrl();
            this.lbl02 = new System.Windows.Forms.Label();
            this.tb01 = new gnCommonControls.gnTextBoxCtrl();
            this.lbl01 = new System.Windows.Forms.Label();
            this.bdRejestryVATZakup = new System.Windows.Forms.GroupBox();
            this.tb75 = new gnCommonControls.gnTextBoxCtrl();
            this.lbl75 = new System.Windows.Forms.Label();
            this.tb73 = new gnCommonControls.gnTextBoxCtrl();
            this.lbl73 = new System.Windows.Forms.Label();
            this.tb72 = new gnCommonControls.gnTextBoxCtrl();
            this.lbl72 = new System.Windows.Forms.Label();
            this.tb71 = new gnCommonControls.gnTextBoxCtrl();
            this.lbl71 = new System.Windows.Forms.Label();
            this.tb65 = new gnCommonControls.gnTextBoxCtrl();
            this.lbl65 = new System.Windows.Forms.Label();
            this.tb63 = new gnCommonControls.gnTextBoxCtrl();
            this.lbl63 = new System.Windows.Forms.Label();
            this.tb62 = new gnCommonControls.gnTextBoxCtrl();
            this.lbl62 = new System.Windows.Forms.Label();
            this.tb61 = new gnCommonControls.gnTextBoxCtrl();
            this.lbl61 = new System.Windows.Forms.Label();
            this.tb55 = new gnCommonControls.gnTextBoxCtrl();
            this.lbl55 = new System.Windows.Forms.Label();
            this.tb54 = new gnCommonControls.gnTextBoxCtrl();
            this.lbl54 = new System.Windows.Forms.Label();
            this.tb53 = new gnCommonControls.gnTextBoxCtrl();
            this.lbl53 = new System.Windows.Forms.Label();
            this.tb52 = new gnCommonControls.gnTextBoxCtrl();
            this.lbl52 = new System.Windows.Forms.Label();
            this.tb51 = new gnCommonControls.gnTextBoxCtrl();
            this.lbl51 = new System.Windows.Forms.Label();
            this.gbGrupyVAT = new System.Windows.Forms.GroupBox();
            this.tbZ5 = new gnCommonControls.gnTextBoxCtrl();
            this.lblZ5 = new System.Windows.Forms.Label();
            this.tbZ4 = new gnCommonControls.gnTextBoxCtrl();
            this.lblZ4 = new System.Windows.Forms.Label();
            this.tbZ3 = new gnCommonControls.gnTextBoxCtrl();
            this.lblZ3 = new System.Windows.Forms.Label();
            this.tbZ2 = new gnCommonControls.gnTextBoxCtrl();
            this.lblZ2 = new System.Windows.Forms.Label();
            this.tbZ1 = new gnCommonControls.gnTextBoxCtrl();
            this.lblZ1 = new System.Windows.Forms.Label();
            this.tabPgObr = new System.Windows.Forms.TabPage();
            this.tbJednMag = new gnCommonControls.gnTextBoxCtrl();
            this.lblPokazJednostki = new System.Windows.Forms.Label();
            this.tabPgCZ = new System.Windows.Forms.TabPage();
            this.tbPominRejestry = new gnCommonControls.gnTextBoxCtrl();
            this.lblPominRejestry = new System.Windows.Forms.Label();
            this.tbWybraneRejestry = new gnCommonControls.gnTextBoxCtrl();
            this.lblWybraneRejestry = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panNazwaFirmy = new System.Windows.Forms.Panel();
            this.tbNazwaFirmy = new gnCommonControls.gnTextBoxCtrl();
            this.lblNazwaFirmy = new System.Windows.Forms.Label();
            this.panLeftKeys.SuspendLayout();
            this.tabCtrl.SuspendLayout();
            this.tabPgFK.SuspendLayout();
            this.gbRejestryVATSprz.SuspendLayout();
            this.bdRejestryVATZakup.SuspendLayout();
            this.gbGrupyVAT.SuspendLayout();
            this.tabPgObr.SuspendLayout();
            this.tabPgCZ.SuspendLayout();
            this.panNazwaFirmy.SuspendLayout();
            this.SuspendLayout();
            // 
            // panLeftKeys
            // 
            this.panLeftKeys.Controls.Add(this.btnExit);
            this.panLeftKeys.Controls.Add(this.btnSave);
            this.panLeftKeys.Dock = System.Windows.Forms.DockStyle.Right;
            this.panLeftKeys.Location = new System.Drawing.Point(695, 0);
            this.panLeftKeys.Name = "panLeftKeys";
            this.panLeftKeys.Size = new System.Drawing.Size(135, 570);
            this.panLeftKeys.TabIndex = 0;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(24, 267);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(86, 25);
            this.btnExit.TabIndex = 16;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(24, 236);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 25);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tabCtrl
            // 
            this.tabCtrl.Controls.Add(this.tabPgFK);
            this.tabCtrl.Controls.Add(this.tabPgObr);
            this.tabCtrl.Controls.Add(this.tabPgCZ);
            this.tabCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrl.Location = new System.Drawing.Point(0, 37);
            this.tabCtrl.Name = "tabCtrl";
            this.tabCtrl.SelectedIndex = 0;
            this.tabCtrl.Size = new System.Drawing.Size(695, 533);
            this.tabCtrl.TabIndex = 1;
            // 
            // tabPgFK
            // 
            this.tabPgFK.Controls.Add(this.gbRejestryVATSprz);
            this.tabPgFK.Controls.Add(this.bdRejestryVATZakup);
            this.tabPgFK.Controls.Add(this.gbGrupyVAT);
            this.tabPgFK.Location = new System.Drawing.Point(4, 25);
            this.tabPgFK.Name = "tabPgFK";
            this.tabPgFK.Padding = new System.Windows.Forms.Padding(3);
            this.tabPgFK.Size = new System.Drawing.Size(687, 504);
            this.tabPgFK.TabIndex = 0;
            this.tabPgFK.Text = "Dla systemu FK";
            this.tabPgFK.UseVisualStyleBackColor = true;
            // 
            // gbRejestryVATSprz
            // 
            this.gbRejestryVATSprz.Controls.Add(this.tb07);
            this.gbRejestryVATSprz.Controls.Add(this.lbl07);
            this.gbRejestryVATSprz.Controls.Add(this.tb06);
            this.gbRejestryVATSprz.Controls.Add(this.lbl06);
            this.gbRejestryVATSprz.Controls.Add(this.tb05);
            this.gbRejestryVATSprz.Controls.Add(this.lbl05);
            this.gbRejestryVATSprz.Controls.Add(this.tb04);
            this.gbRejestryVATSprz.Controls.Add(this.lbl04);
            this.gbRejestryVATSprz.Controls.Add(this.tb03);
            this.gbRejestryVATSprz.Controls.Add(this.lbl03);
            this.gbRejestryVATSprz.Controls.Add(this.tb02);
            this.gbRejestryVATSprz.Controls.Add(this.lbl02);
            this.gbRejestryVATSprz.Controls.Add(this.tb01);
            this.gbRejestryVATSprz.Controls.Add(this.lbl01);
            this.gbRejestryVATSprz.Location = new System.Drawing.Point(8, 393);
            this.gbRejestryVATSprz.Name = "gbRejestryVATSprz";
            this.gbRejestryVATSprz.Size = new System.Drawing.Size(673, 140);
            this.gbRejestryVATSprz.TabIndex = 2;
            this.gbRejestryVATSprz.TabStop = false;
            this.gbRejestryVATSprz.Text = "Rejestry VAT sprzedaż";
            // 
            // tb07
            // 
            this.tb07.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tb07.FocusedForeColor = System.Drawing.Color.Black;
            this.tb07.Location = new System.Drawing.Point(454, 111);
            this.tb07.MaxLength = 100;
            this.tb07.Name = "tb07";
            this.tb07.Size = new System.Drawing.Size(200, 23);
            this.tb07.TabIndex = 13;
            this.tb07.Tag = "07";
            this.toolTip.SetToolTip(this.tb07, "07 - Nabycie towarów, dla której podatnikiem jest nabywca (faktury wewnętrzne)");
            // 
            // lbl07
            // 
            this.lbl07.AutoSize = true;
            this.lbl07.Location = new System.Drawing.Point(337, 114);
            this.lbl07.Name = "lbl07";
            this.lbl07.Size = new System.Drawing.Size(24, 17);
            this.lbl07.TabIndex = 12;
            this.lbl07.Text = "07";
            // 
            // tb06
            // 
            this.tb06.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tb06.FocusedForeColor = System.Drawing.Color.Black;
            this.tb06.Location = new System.Drawing.Point(454, 83);
            this.tb06.MaxLength = 100;
            this.tb06.Name = "tb06";
            this.tb06.Size = new System.Drawing.Size(200, 23);
            this.tb06.TabIndex = 11;
            this.tb06.Tag = "06";
            this.toolTip.SetToolTip(this.tb06, "06 - Dostawa towarów, dla której podatnikiem jest nabywca ");
            // 
            // lbl06
            // 
            this.lbl06.AutoSize = true;
            this.lbl06.Location = new System.Drawing.Point(337, 86);
            this.lbl06.Name = "lbl06";
            this.lbl06.Size = new System.Drawing.Size(24, 17);
            this.lbl06.TabIndex = 10;
            this.lbl06.Text = "06";
            // 
            // tb05
            // 
            this.tb05.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tb05.FocusedForeColor = System.Drawing.Color.Black;
            this.tb05.Location = new System.Drawing.Point(454, 54);
            this.tb05.MaxLength = 100;
            this.tb05.Name = "tb05";
            this.tb05.Size = new System.Drawing.Size(200, 23);
            this.tb05.TabIndex = 9;
            this.tb05.Tag = "05";
            this.toolTip.SetToolTip(this.tb05, "05 - Import usług ");
            // 
            // lbl05
            // 
            this.lbl05.AutoSize = true;
            this.lbl05.Location = new System.Drawing.Point(337, 57);
            this.lbl05.Name = "lbl05";
            this.lbl05.Size = new System.Drawing.Size(24, 17);
            this.lbl05.TabIndex = 8;
            this.lbl05.Text = "05";
            // 
            // tb04
            // 
            this.tb04.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tb04.FocusedForeColor = System.Drawing.Color.Black;
            this.tb04.Location = new System.Drawing.Point(454, 25);
            this.tb04.MaxLength = 100;
            this.tb04.Name = "tb04";
            this.tb04.Size = new System.Drawing.Size(200, 23);
            this.tb04.TabIndex = 7;
            this.tb04.Tag = "04";
            this.toolTip.SetToolTip(this.tb04, "04 - Wewnątrzwspólnotowe nabycie towarów (faktury wewnętrzne)");
            // 
            // lbl04
            // 
            this.lbl04.AutoSize = true;
            this.lbl04.Location = new System.Drawing.Point(337, 28);
            this.lbl04.Name = "lbl04";
            this.lbl04.Size = new System.Drawing.Size(24, 17);
            this.lbl04.TabIndex = 6;
            this.lbl04.Text = "04";
            // 
            // tb03
            // 
            this.tb03.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tb03.FocusedForeColor = System.Drawing.Color.Black;
            this.tb03.Location = new System.Drawing.Point(123, 83);
            this.tb03.MaxLength = 100;
            this.tb03.Name = "tb03";
            this.tb03.Size = new System.Drawing.Size(200, 23);
            this.tb03.TabIndex = 5;
            this.tb03.Tag = "03";
            this.toolTip.SetToolTip(this.tb03, "03 - Eksport towarów ");
            // 
            // lbl03
            // 
            this.lbl03.AutoSize = true;
            this.lbl03.Location = new System.Drawing.Point(6, 86);
            this.lbl03.Name = "lbl03";
            this.lbl03.Size = new System.Drawing.Size(24, 17);
            this.lbl03.TabIndex = 4;
            this.lbl03.Text = "03";
            // 
            // tb02
            // 
            this.tb02.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tb02.FocusedForeColor = System.Drawing.Color.Black;
            this.tb02.Location = new System.Drawing.Point(123, 54);
            this.tb02.MaxLength = 100;
            this.tb02.Name = "tb02";
            this.tb02.Size = new System.Drawing.Size(200, 23);
            this.tb02.TabIndex = 3;
            this.tb02.Tag = "02";
            this.toolTip.SetToolTip(this.tb02, "02 - Wewnątrzwspólnotowa dostawa towarów ");
            // 
            // lbl02
            // 
            this.lbl02.AutoSize = true;
            this.lbl02.Location = new System.Drawing.Point(6, 57);
            this.lbl02.Name = "lbl02";
            this.lbl02.Size = new System.Drawing.Size(24, 17);
            this.lbl02.TabIndex = 2;
            this.lbl02.Text = "02";
            // 
            // tb01
            // 
            this.tb01.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tb01.FocusedForeColor = System.Drawing.Color.Black;
            this.tb01.Location = new System.Drawing.Point(123, 25);
            this.tb01.MaxLength = 100;
            this.tb01.Name = "tb01";
            this.tb01.Size = new System.Drawing.Size(200, 23);
            this.tb01.TabIndex = 1;
            this.tb01.Tag = "01";
            this.toolTip.SetToolTip(this.tb01, "01 - Dostawa towarów oraz świadczenie usług na terytorium kraju, np. 1");
            // 
            // lbl01
            // 
            this.lbl01.AutoSize = true;
            this.lbl01.Location = new System.Drawing.Point(6, 28);
            this.lbl01.Name = "lbl01";
            this.lbl01.Size = new System.Drawing.Size(24, 17);
            this.lbl01.TabIndex = 0;
            this.lbl01.Text = "01";
            // 
            // bdRejestryVATZakup
            // 
            this.bdRejestryVATZakup.Controls.Add(this.tb75);
            this.bdRejestryVATZakup.Controls.Add(this.lbl75);
            this.bdRejestryVATZakup.Controls.Add(this.tb73);
            this.bdRejestryVATZakup.Controls.Add(this.lbl73);
            this.bdRejestryVATZakup.Controls.Add(this.tb72);
            this.bdRejestryVATZakup.Controls.Add(this.lbl72);
            this.bdRejestryVATZakup.Controls.Add(this.tb71);
            this.bdRejestryVATZakup.Controls.Add(this.lbl71);
            this.bdRejestryVATZakup.Controls.Add(this.tb65);
            this.bdRejestryVATZakup.Controls.Add(this.lbl65);
            this.bdRejestryVATZakup.Controls.Add(this.tb63);
            this.bdRejestryVATZakup.Controls.Add(this.lbl63);
            this.bdRejestryVATZakup.Controls.Add(this.tb62);
            this.bdRejestryVATZakup.Controls.Add(this.lbl62);
            this.bdRejestryVATZakup.Controls.Add(this.tb61);
            this.bdRejestryVATZakup.Controls.Add(this.lbl61);
            this.bdRejestryVATZakup.Controls.Add(this.tb55);
            this.bdRejestryVATZakup.Controls.Add(this.lbl55);
            this.bdRejestryVATZakup.Controls.Add(this.tb54);
            this.bdRejestryVATZakup.Controls.Add(this.lbl54);
            this.bdRejestryVATZakup.Controls.Add(this.tb53);
            this.bdRejestryVATZakup.Controls.Add(this.lbl53);
            this.bdRejestryVATZakup.Controls.Add(this.tb52);
            this.bdRejestryVATZakup.Controls.Add(this.lbl52);
            this.bdRejestryVATZakup.Controls.Add(this.tb51);
            this.bdRejestryVATZakup.Controls.Add(this.lbl51);
            this.bdRejestryVATZakup.Location = new System.Drawing.Point(8, 127);
            this.bdRejestryVATZakup.Name = "bdRejestryVATZakup";
            this.bdRejestryVATZakup.Size = new System.Drawing.Size(673, 260);
            this.bdRejestryVATZakup.TabIndex = 1;
            this.bdRejestryVATZakup.TabStop = false;
            this.bdRejestryVATZakup.Text = "Rejestry VAT dla zakupu";
            // 
            // tb75
            // 
            this.tb75.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tb75.FocusedForeColor = System.Drawing.Color.Black;
            this.tb75.Location = new System.Drawing.Point(454, 228);
            this.tb75.MaxLength = 100;
            this.tb75.Name = "tb75";
            this.tb75.Size = new System.Drawing.Size(200, 23);
            this.tb75.TabIndex = 25;
            this.tb75.Tag = "75";
            this.toolTip.SetToolTip(this.tb75, "75 - Nabycia wewn UE - Inwestycje ");
            // 
            // lbl75
            // 
            this.lbl75.AutoSize = true;
            this.lbl75.Location = new System.Drawing.Point(337, 231);
            this.lbl75.Name = "lbl75";
            this.lbl75.Size = new System.Drawing.Size(24, 17);
            this.lbl75.TabIndex = 24;
            this.lbl75.Text = "75";
            // 
            // tb73
            // 
            this.tb73.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tb73.FocusedForeColor = System.Drawing.Color.Black;
            this.tb73.Location = new System.Drawing.Point(454, 199);
            this.tb73.MaxLength = 100;
            this.tb73.Name = "tb73";
            this.tb73.Size = new System.Drawing.Size(200, 23);
            this.tb73.TabIndex = 23;
            this.tb73.Tag = "73";
            this.toolTip.SetToolTip(this.tb73, "73 - Nabycia wewn UE - Zakupy ST powyżej 15000 zł (korekta 5 letnia) ");
            // 
            // lbl73
            // 
            this.lbl73.AutoSize = true;
            this.lbl73.Location = new System.Drawing.Point(337, 202);
            this.lbl73.Name = "lbl73";
            this.lbl73.Size = new System.Drawing.Size(24, 17);
            this.lbl73.TabIndex = 22;
            this.lbl73.Text = "73";
            // 
            // tb72
            // 
            this.tb72.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tb72.FocusedForeColor = System.Drawing.Color.Black;
            this.tb72.Location = new System.Drawing.Point(454, 170);
            this.tb72.MaxLength = 100;
            this.tb72.Name = "tb72";
            this.tb72.Size = new System.Drawing.Size(200, 23);
            this.tb72.TabIndex = 21;
            this.tb72.Tag = "72";
            this.toolTip.SetToolTip(this.tb72, "72 - Nabycia wewn UE - Zakupy ST do 15000 zł ");
            // 
            // lbl72
            // 
            this.lbl72.AutoSize = true;
            this.lbl72.Location = new System.Drawing.Point(337, 173);
            this.lbl72.Name = "lbl72";
            this.lbl72.Size = new System.Drawing.Size(24, 17);
            this.lbl72.TabIndex = 20;
            this.lbl72.Text = "72";
            // 
            // tb71
            // 
            this.tb71.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tb71.FocusedForeColor = System.Drawing.Color.Black;
            this.tb71.Location = new System.Drawing.Point(454, 141);
            this.tb71.MaxLength = 100;
            this.tb71.Name = "tb71";
            this.tb71.Size = new System.Drawing.Size(200, 23);
            this.tb71.TabIndex = 19;
            this.tb71.Tag = "71";
            this.toolTip.SetToolTip(this.tb71, "71 - Nabycia wewn UE - Zakupy pozostałe ");
            // 
            // lbl71
            // 
            this.lbl71.AutoSize = true;
            this.lbl71.Location = new System.Drawing.Point(337, 144);
            this.lbl71.Name = "lbl71";
            this.lbl71.Size = new System.Drawing.Size(24, 17);
            this.lbl71.TabIndex = 18;
            this.lbl71.Text = "71";
            // 
            // tb65
            // 
            this.tb65.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tb65.FocusedForeColor = System.Drawing.Color.Black;
            this.tb65.Location = new System.Drawing.Point(454, 112);
            this.tb65.MaxLength = 100;
            this.tb65.Name = "tb65";
            this.tb65.Size = new System.Drawing.Size(200, 23);
            this.tb65.TabIndex = 17;
            this.tb65.Tag = "65";
            this.toolTip.SetToolTip(this.tb65, "65 - Odwrotne obc. - Inwestycje ");
            // 
            // lbl65
            // 
            this.lbl65.AutoSize = true;
            this.lbl65.Location = new System.Drawing.Point(337, 115);
            this.lbl65.Name = "lbl65";
            this.lbl65.Size = new System.Drawing.Size(24, 17);
            this.lbl65.TabIndex = 16;
            this.lbl65.Text = "65";
            // 
            // tb63
            // 
            this.tb63.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tb63.FocusedForeColor = System.Drawing.Color.Black;
            this.tb63.Location = new System.Drawing.Point(454, 83);
            this.tb63.MaxLength = 100;
            this.tb63.Name = "tb63";
            this.tb63.Size = new System.Drawing.Size(200, 23);
            this.tb63.TabIndex = 15;
            this.tb63.Tag = "63";
            this.toolTip.SetToolTip(this.tb63, "63 - Odwrotne obc. - Zakupy ST powyżej 15000 zł (korekta 5 letnia) ");
            // 
            // lbl63
            // 
            this.lbl63.AutoSize = true;
            this.lbl63.Location = new System.Drawing.Point(337, 86);
            this.lbl63.Name = "lbl63";
            this.lbl63.Size = new System.Drawing.Size(24, 17);
            this.lbl63.TabIndex = 14;
            this.lbl63.Text = "63";
            // 
            // tb62
            // 
            this.tb62.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tb62.FocusedForeColor = System.Drawing.Color.Black;
            this.tb62.Location = new System.Drawing.Point(454, 54);
            this.tb62.MaxLength = 100;
            this.tb62.Name = "tb62";
            this.tb62.Size = new System.Drawing.Size(200, 23);
            this.tb62.TabIndex = 13;
            this.tb62.Tag = "62";
            this.toolTip.SetToolTip(this.tb62, "62 - Odwrotne obc. - Zakupy ST do 15000 zł ");
            // 
            // lbl62
            // 
            this.lbl62.AutoSize = true;
            this.lbl62.Location = new System.Drawing.Point(337, 57);
            this.lbl62.Name = "lbl62";
            this.lbl62.Size = new System.Drawing.Size(24, 17);
            this.lbl62.TabIndex = 12;
            this.lbl62.Text = "62";
            // 
            // tb61
            // 
            this.tb61.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tb61.FocusedForeColor = System.Drawing.Color.Black;
            this.tb61.Location = new System.Drawing.Point(454, 25);
            this.tb61.MaxLength = 100;
            this.tb61.Name = "tb61";
            this.tb61.Size = new System.Drawing.Size(200, 23);
            this.tb61.TabIndex = 11;
            this.tb61.Tag = "61";
            this.toolTip.SetToolTip(this.tb61, "61 - Odwrotne obc. - Zakupy pozostałe ");
            // 
            // lbl61
            // 
            this.lbl61.AutoSize = true;
            this.lbl61.Location = new System.Drawing.Point(337, 28);
            this.lbl61.Name = "lbl61";
            this.lbl61.Size = new System.Drawing.Size(24, 17);
            this.lbl61.TabIndex = 10;
            this.lbl61.Text = "61";
            // 
            // tb55
            // 
            this.tb55.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tb55.FocusedForeColor = System.Drawing.Color.Black;
            this.tb55.Location = new System.Drawing.Point(123, 141);
            this.tb55.MaxLength = 100;
            this.tb55.Name = "tb55";
            this.tb55.Size = new System.Drawing.Size(200, 23);
            this.tb55.TabIndex = 9;
            this.tb55.Tag = "55";
            this.toolTip.SetToolTip(this.tb55, "55 - Inwestycje ");
            // 
            // lbl55
            // 
            this.lbl55.AutoSize = true;
            this.lbl55.Location = new System.Drawing.Point(6, 144);
            this.lbl55.Name = "lbl55";
            this.lbl55.Size = new System.Drawing.Size(24, 17);
            this.lbl55.TabIndex = 8;
            this.lbl55.Text = "55";
            // 
            // tb54
            // 
            this.tb54.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tb54.FocusedForeColor = System.Drawing.Color.Black;
            this.tb54.Location = new System.Drawing.Point(123, 112);
            this.tb54.MaxLength = 100;
            this.tb54.Name = "tb54";
            this.tb54.Size = new System.Drawing.Size(200, 23);
            this.tb54.TabIndex = 7;
            this.tb54.Tag = "54";
            this.toolTip.SetToolTip(this.tb54, "54 - Zakupy nieruchomości (korekta 10 letnia)");
            // 
            // lbl54
            // 
            this.lbl54.AutoSize = true;
            this.lbl54.Location = new System.Drawing.Point(6, 115);
            this.lbl54.Name = "lbl54";
            this.lbl54.Size = new System.Drawing.Size(24, 17);
            this.lbl54.TabIndex = 6;
            this.lbl54.Text = "54";
            // 
            // tb53
            // 
            this.tb53.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tb53.FocusedForeColor = System.Drawing.Color.Black;
            this.tb53.Location = new System.Drawing.Point(123, 83);
            this.tb53.MaxLength = 100;
            this.tb53.Name = "tb53";
            this.tb53.Size = new System.Drawing.Size(200, 23);
            this.tb53.TabIndex = 5;
            this.tb53.Tag = "53";
            this.toolTip.SetToolTip(this.tb53, "53 - Zakupy ST powyżej 15000 zł (korekta 5 letnia) ");
            // 
            // lbl53
            // 
            this.lbl53.AutoSize = true;
            this.lbl53.Location = new System.Drawing.Point(6, 86);
            this.lbl53.Name = "lbl53";
            this.lbl53.Size = new System.Drawing.Size(24, 17);
            this.lbl53.TabIndex = 4;
            this.lbl53.Text = "53";
            // 
            // tb52
            // 
            this.tb52.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tb52.FocusedForeColor = System.Drawing.Color.Black;
            this.tb52.Location = new System.Drawing.Point(123, 54);
            this.tb52.MaxLength = 100;
            this.tb52.Name = "tb52";
            this.tb52.Size = new System.Drawing.Size(200, 23);
            this.tb52.TabIndex = 3;
            this.tb52.Tag = "52";
            this.toolTip.SetToolTip(this.tb52, "52 - Zakupy ST do 15000 zł , np 3");
            // 
            // lbl52
            // 
            this.lbl52.AutoSize = true;
            this.lbl52.Location = new System.Drawing.Point(6, 57);
            this.lbl52.Name = "lbl52";
            this.lbl52.Size = new System.Drawing.Size(24, 17);
            this.lbl52.TabIndex = 2;
            this.lbl52.Text = "52";
            // 
            // tb51
            // 
            this.tb51.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tb51.FocusedForeColor = System.Drawing.Color.Black;
            this.tb51.Location = new System.Drawing.Point(123, 25);
            this.tb51.MaxLength = 100;
            this.tb51.Name = "tb51";
            this.tb51.Size = new System.Drawing.Size(200, 23);
            this.tb51.TabIndex = 1;
            this.tb51.Tag = "51";
            this.toolTip.SetToolTip(this.tb51, "51 - Zakupy pozostałe  np. 2");
            // 
            // lbl51
            // 
            this.lbl51.AutoSize = true;
            this.lbl51.Location = new System.Drawing.Point(6, 28);
            this.lbl51.Name = "lbl51";
            this.lbl51.Size = new System.Drawing.Size(24, 17);
            this.lbl51.TabIndex = 0;
            this.lbl51.Text = "51";
            // 
            // gbGrupyVAT
            // 
            this.gbGrupyVAT.Controls.Add(this.tbZ5);
            this.gbGrupyVAT.Controls.Add(this.lblZ5);
            this.gbGrupyVAT.Controls.Add(this.tbZ4);
            this.gbGrupyVAT.Controls.Add(this.lblZ4);
            this.gbGrupyVAT.Controls.Add(this.tbZ3);
            this.gbGrupyVAT.Controls.Add(this.lblZ3);
            this.gbGrupyVAT.Controls.Add(this.tbZ2);
            this.gbGrupyVAT.Controls.Add(this.lblZ2);
            this.gbGrupyVAT.Controls.Add(this.tbZ1);
            this.gbGrupyVAT.Controls.Add(this.lblZ1);
            this.gbGrupyVAT.Location = new System.Drawing.Point(8, 6);
            this.gbGrupyVAT.Name = "gbGrupyVAT";
            this.gbGrupyVAT.Size = new System.Drawing.Size(673, 115);
            this.gbGrupyVAT.TabIndex = 0;
            this.gbGrupyVAT.TabStop = false;
            this.gbGrupyVAT.Text = "Grupy VAT dla zakupu";
            // 
            // tbZ5
            // 
            this.tbZ5.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbZ5.FocusedForeColor = System.Drawing.Color.Black;
            this.tbZ5.Location = new System.Drawing.Point(454, 54);
            this.tbZ5.MaxLength = 100;
            this.tbZ5.Name = "tbZ5";
            this.tbZ5.Size = new System.Drawing.Size(200, 23);
            this.tbZ5.TabIndex = 9;
            this.tbZ5.Tag = "Z5";
            this.toolTip.SetToolTip(this.tbZ5, "Z5 - 0% - zakup związany z działalnością zwolnioną z VAT lub niepodlegającą VAT -" +
        " brak mozliwości odliczenia, np. C");
            // 
            // lblZ5
            // 
            this.lblZ5.AutoSize = true;
            this.lblZ5.Location = new System.Drawing.Point(337, 57);
            this.lblZ5.Name = "lblZ5";
            this.lblZ5.Size = new System.Drawing.Size(58, 17);
            this.lblZ5.TabIndex = 8;
            this.lblZ5.Text = "Z5 - 0%";
            // 
            // tbZ4
            // 
            this.tbZ4.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbZ4.FocusedForeColor = System.Drawing.Color.Black;
            this.tbZ4.Location = new System.Drawing.Point(454, 25);
            this.tbZ4.MaxLength = 100;
            this.tbZ4.Name = "tbZ4";
            this.tbZ4.Size = new System.Drawing.Size(200, 23);
            this.tbZ4.TabIndex = 7;
            this.tbZ4.Tag = "Z4";
            this.toolTip.SetToolTip(this.tbZ4, "Z4 - WSS*PRE - zakup związany. jednoczesnie z działalnością opodatk, zwolnioną i " +
        "niepodl.");
            // 
            // lblZ4
            // 
            this.lblZ4.AutoSize = true;
            this.lblZ4.Location = new System.Drawing.Point(337, 28);
            this.lblZ4.Name = "lblZ4";
            this.lblZ4.Size = new System.Drawing.Size(102, 17);
            this.lblZ4.TabIndex = 6;
            this.lblZ4.Text = "Z4 - WSS*PRE";
            // 
            // tbZ3
            // 
            this.tbZ3.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbZ3.FocusedForeColor = System.Drawing.Color.Black;
            this.tbZ3.Location = new System.Drawing.Point(123, 83);
            this.tbZ3.MaxLength = 100;
            this.tbZ3.Name = "tbZ3";
            this.tbZ3.Size = new System.Drawing.Size(200, 23);
            this.tbZ3.TabIndex = 5;
            this.tbZ3.Tag = "Z3";
            this.toolTip.SetToolTip(this.tbZ3, "Z3 - PRE - zakup zwiazany jednoczesnie z działalnością opodatk.i niepodlegającą V" +
        "AT np. A,C");
            // 
            // lblZ3
            // 
            this.lblZ3.AutoSize = true;
            this.lblZ3.Location = new System.Drawing.Point(6, 86);
            this.lblZ3.Name = "lblZ3";
            this.lblZ3.Size = new System.Drawing.Size(66, 17);
            this.lblZ3.TabIndex = 4;
            this.lblZ3.Text = "Z3 - PRE";
            // 
            // tbZ2
            // 
            this.tbZ2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbZ2.FocusedForeColor = System.Drawing.Color.Black;
            this.tbZ2.Location = new System.Drawing.Point(123, 54);
            this.tbZ2.MaxLength = 100;
            this.tbZ2.Name = "tbZ2";
            this.tbZ2.Size = new System.Drawing.Size(200, 23);
            this.tbZ2.TabIndex = 3;
            this.tbZ2.Tag = "Z2";
            this.toolTip.SetToolTip(this.tbZ2, "Z2 - WSS     - zakup związany jednoczesnie z działalnością opodatk. i zwolnion" +
        "ą z VAT");
            // 
            // lblZ2
            // 
            this.lblZ2.AutoSize = true;
            this.lblZ2.Location = new System.Drawing.Point(6, 57);
            this.lblZ2.Name = "lblZ2";
            this.lblZ2.Size = new System.Drawing.Size(69, 17);
            this.lblZ2.TabIndex = 2;
            this.lblZ2.Text = "Z2 - WSS";
            // 
            // tbZ1
            // 
            this.tbZ1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbZ1.FocusedForeColor = System.Drawing.Color.Black;
            this.tbZ1.Location = new System.Drawing.Point(123, 25);
            this.tbZ1.MaxLength = 100;
            this.tbZ1.Name = "tbZ1";
            this.tbZ1.Size = new System.Drawing.Size(200, 23);
            this.tbZ1.TabIndex = 1;
            this.tbZ1.Tag = "Z1";
            this.toolTip.SetToolTip(this.tbZ1, "Z1 - 100% - zakup związany wyłącznie z działalnością opodatkowaną");
            // 
            // lblZ1
            // 
            this.lblZ1.AutoSize = true;
            this.lblZ1.Location = new System.Drawing.Point(6, 28);
            this.lblZ1.Name = "lblZ1";
            this.lblZ1.Size = new System.Drawing.Size(74, 17);
            this.lblZ1.TabIndex = 0;
            this.lblZ1.Text = "Z1 - 100%";
            // 
            // tabPgObr
            // 
            this.tabPgObr.Controls.Add(this.tbJednMag);
            this.tabPgObr.Controls.Add(this.lblPokazJednostki);
            this.tabPgObr.Location = new System.Drawing.Point(4, 25);
            this.tabPgObr.Name = "tabPgObr";
            this.tabPgObr.Padding = new System.Windows.Forms.Padding(3);
            this.tabPgObr.Size = new System.Drawing.Size(687, 504);
            this.tabPgObr.TabIndex = 1;
            this.tabPgObr.Text = "Dla systemu Obrót";
            this.tabPgObr.UseVisualStyleBackColor = true;
            // 
            // tbJednMag
            // 
            this.tbJednMag.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbJednMag.FocusedForeColor = System.Drawing.Color.Black;
            this.tbJednMag.Location = new System.Drawing.Point(217, 21);
            this.tbJednMag.MaxLength = 100;
            this.tbJednMag.Name = "tbJednMag";
            this.tbJednMag.Size = new System.Drawing.Size(332, 23);
            this.tbJednMag.TabIndex = 3;
            this.tbJednMag.Tag = "JednMag";
            this.toolTip.SetToolTip(this.tbJednMag, "Lista jednostek magazynowych, które mogą być na liście do wyboru oddzielone przec" +
        "inkami");
            this.tbJednMag.Leave += new System.EventHandler(this.tbJednMag_Leave);
            // 
            // lblPokazJednostki
            // 
            this.lblPokazJednostki.AutoSize = true;
            this.lblPokazJednostki.Location = new System.Drawing.Point(12, 24);
            this.lblPokazJednostki.Name = "lblPokazJednostki";
            this.lblPokazJednostki.Size = new System.Drawing.Size(199, 17);
            this.lblPokazJednostki.TabIndex = 2;
            this.lblPokazJednostki.Text = "Pokaż na liście tylko jednostki:";
            // 
            // tabPgCZ
            // 
            this.tabPgCZ.Controls.Add(this.tbPominRejestry);
            this.tabPgCZ.Controls.Add(this.lblPominRejestry);
            this.tabPgCZ.Controls.Add(this.lblWybraneRejestry);
            this.tabPgCZ.Controls.Add(this.tbWybraneRejestry);
            this.tabPgCZ.Location = new System.Drawing.Point(4, 25);
            this.tabPgCZ.Name = "tabPgCZ";
            this.tabPgCZ.Padding = new System.Windows.Forms.Padding(3);
            this.tabPgCZ.Size = new System.Drawing.Size(687, 504);
            this.tabPgCZ.TabIndex = 2;
            this.tabPgCZ.Text = "Dla systemu Czynsze";
            this.tabPgCZ.UseVisualStyleBackColor = true;
            // 
            // tbPominRejestry
            // 
            this.tbPominRejestry.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbPominRejestry.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPominRejestry.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPominRejestry.Location = new System.Drawing.Point(165, 52);
            this.tbPominRejestry.MaxLength = 100;
            this.tbPominRejestry.Name = "tbPominRejestry";
            this.tbPominRejestry.Size = new System.Drawing.Size(313, 23);
            this.tbPominRejestry.TabIndex = 9;
            this.tbPominRejestry.Tag = "PomińRej";
            this.toolTip.SetToolTip(this.tbPominRejestry, "Wpisz numery rejestrów, które mają zostać pominięte, np. 11-15, 23 lub zostaw pust" +
        "e, gdy nic nie trzeba pomijać");
            // 
            // lblPominRejestry
            // 
            this.lblPominRejestry.AutoSize = true;
            this.lblPominRejestry.Location = new System.Drawing.Point(9, 55);
            this.lblPominRejestry.Name = "lblPominRejestry";
            this.lblPominRejestry.Size = new System.Drawing.Size(155, 17);
            this.lblPominRejestry.TabIndex = 8;
            this.lblPominRejestry.Text = "Pomiń wybrane rejestry";
            // 
            // tbWybraneRejestry
            // 
            this.tbWybraneRejestry.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbWybraneRejestry.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWybraneRejestry.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWybraneRejestry.Location = new System.Drawing.Point(165, 23);
            this.tbWybraneRejestry.MaxLength = 100;
            this.tbWybraneRejestry.Name = "tbWybraneRejestry";
            this.tbWybraneRejestry.Size = new System.Drawing.Size(313, 23);
            this.tbWybraneRejestry.TabIndex = 7;
            this.tbWybraneRejestry.Tag = "WybraneRej";
            this.toolTip.SetToolTip(this.tbWybraneRejestry, "Wpisz numery rejestrów, które mają być eksportowane, np. 1,3,5-7,10 lub zostaw pu" +
        "ste, gdy mają być brane pod uwagę wszystkie");
            // 
            // lblWybraneRejestry
            // 
            this.lblWybraneRejestry.AutoSize = true;
            this.lblWybraneRejestry.Location = new System.Drawing.Point(9, 26);
            this.lblWybraneRejestry.Name = "lblWybraneRejestry";
            this.lblWybraneRejestry.Size = new System.Drawing.Size(150, 17);
            this.lblWybraneRejestry.TabIndex = 6;
            this.lblWybraneRejestry.Text = "Tylko wybrane rejestry";
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 10;
            this.toolTip.AutoPopDelay = 3000;
            this.toolTip.InitialDelay = 10;
            this.toolTip.IsBalloon = true;
            this.toolTip.ReshowDelay = 2;
            this.toolTip.ShowAlways = true;
            // 
            // panNazwaFirmy
            // 
            this.panNazwaFirmy.Controls.Add(this.tbNazwaFirmy);
            this.panNazwaFirmy.Controls.Add(this.lblNazwaFirmy);
            this.panNazwaFirmy.Dock = System.Windows.Forms.DockStyle.Top;
            this.panNazwaFirmy.Location = new System.Drawing.Point(0, 0);
            this.panNazwaFirmy.Name = "panNazwaFirmy";
            this.panNazwaFirmy.Size = new System.Drawing.Size(695, 37);
            this.panNazwaFirmy.TabIndex = 2;
            // 
            // tbNazwaFirmy
            // 
            this.tbNazwaFirmy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwaFirmy.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwaFirmy.Location = new System.Drawing.Point(135, 8);
            this.tbNazwaFirmy.MaxLength = 100;
            this.tbNazwaFirmy.Name = "tbNazwaFirmy";
            this.tbNazwaFirmy.Size = new System.Drawing.Size(347, 23);
            this.tbNazwaFirmy.TabIndex = 13;
            this.tbNazwaFirmy.Tag = "NazwaFirmy";
            this.toolTip.SetToolTip(this.tbNazwaFirmy, "Nazwa podmiotu w imieniu którego wystawiane są faktury");
            // 
            // lblNazwaFirmy
            // 
            this.lblNazwaFirmy.AutoSize = true;
            this.lblNazwaFirmy.Location = new System.Drawing.Point(13, 11);
            this.lblNazwaFirmy.Name = "lblNazwaFirmy";
            this.lblNazwaFirmy.Size = new System.Drawing.Size(84, 17);
            this.lblNazwaFirmy.TabIndex = 12;
            this.lblNazwaFirmy.Text = "Nazwa firmy";
            // 
            // F_Parametry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(830, 570);
            this.ControlBox = false;
            this.Controls.Add(this.tabCtrl);
            this.Controls.Add(this.panNazwaFirmy);
            this.Controls.Add(this.panLeftKeys);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "F_Parametry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Parametry pracy";
            this.Load += new System.EventHandler(this.F_Parametry_Load);
            this.panLeftKeys.ResumeLayout(false);
            this.tabCtrl.ResumeLayout(false);
            this.tabPgFK.ResumeLayout(false);
            this.gbRejestryVATSprz.ResumeLayout(false);
            this.gbRejestryVATSprz.PerformLayout();
            this.bdRejestryVATZakup.ResumeLayout(false);
            this.bdRejestryVATZakup.PerformLayout();
            this.gbGrupyVAT.ResumeLayout(false);
            this.gbGrupyVAT.PerformLayout();
            this.tabPgObr.ResumeLayout(false);
            this.tabPgObr.PerformLayout();
            this.tabPgCZ.ResumeLayout(false);
            this.tabPgCZ.PerformLayout();
            this.panNazwaFirmy.ResumeLayout(false);
            this.panNazwaFirmy.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panLeftKeys;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TabControl tabCtrl;
        private System.Windows.Forms.TabPage tabPgFK;
        private System.Windows.Forms.GroupBox bdRejestryVATZakup;
        private gnCommonControls.gnTextBoxCtrl tb75;
        private System.Windows.Forms.Label lbl75;
        private gnCommonControls.gnTextBoxCtrl tb73;
        private System.Windows.Forms.Label lbl73;
        private gnCommonControls.gnTextBoxCtrl tb72;
        private System.Windows.Forms.Label lbl72;
        private gnCommonControls.gnTextBoxCtrl tb71;
        private System.Windows.Forms.Label lbl71;
        private gnCommonControls.gnTextBoxCtrl tb65;
        private System.Windows.Forms.Label lbl65;
        private gnCommonControls.gnTextBoxCtrl tb63;
        private System.Windows.Forms.Label lbl63;
        private gnCommonControls.gnTextBoxCtrl tb62;
        private System.Windows.Forms.Label lbl62;
        private gnCommonControls.gnTextBoxCtrl tb61;
        private System.Windows.Forms.Label lbl61;
        private gnCommonControls.gnTextBoxCtrl tb55;
        private System.Windows.Forms.Label lbl55;
        private gnCommonControls.gnTextBoxCtrl tb54;
        private System.Windows.Forms.Label lbl54;
        private gnCommonControls.gnTextBoxCtrl tb53;
        private System.Windows.Forms.Label lbl53;
        private gnCommonControls.gnTextBoxCtrl tb52;
        private System.Windows.Forms.Label lbl52;
        private gnCommonControls.gnTextBoxCtrl tb51;
        private System.Windows.Forms.Label lbl51;
        private System.Windows.Forms.GroupBox gbGrupyVAT;
        private gnCommonControls.gnTextBoxCtrl tbZ5;
        private System.Windows.Forms.Label lblZ5;
        private gnCommonControls.gnTextBoxCtrl tbZ4;
        private System.Windows.Forms.Label lblZ4;
        private gnCommonControls.gnTextBoxCtrl tbZ3;
        private System.Windows.Forms.Label lblZ3;
        private gnCommonControls.gnTextBoxCtrl tbZ2;
        private System.Windows.Forms.Label lblZ2;
        private gnCommonControls.gnTextBoxCtrl tbZ1;
        private System.Windows.Forms.Label lblZ1;
        private System.Windows.Forms.GroupBox gbRejestryVATSprz;
        private gnCommonControls.gnTextBoxCtrl tb07;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label lbl07;
        private gnCommonControls.gnTextBoxCtrl tb06;
        private System.Windows.Forms.Label lbl06;
        private gnCommonControls.gnTextBoxCtrl tb05;
        private System.Windows.Forms.Label lbl05;
        private gnCommonControls.gnTextBoxCtrl tb04;
        private System.Windows.Forms.Label lbl04;
        private gnCommonControls.gnTextBoxCtrl tb03;
        private System.Windows.Forms.Label lbl03;
        private gnCommonControls.gnTextBoxCtrl tb02;
        private System.Windows.Forms.Label lbl02;
        private gnCommonControls.gnTextBoxCtrl tb01;
        private System.Windows.Forms.Label lbl01;
        private System.Windows.Forms.TabPage tabPgObr;
        private gnCommonControls.gnTextBoxCtrl tbJednMag;
        private System.Windows.Forms.Label lblPokazJednostki;
        private System.Windows.Forms.TabPage tabPgCZ;
        private gnCommonControls.gnTextBoxCtrl tbPominRejestry;
        private System.Windows.Forms.Label lblPominRejestry;
        private gnCommonControls.gnTextBoxCtrl tbWybraneRejestry;
        private System.Windows.Forms.Label lblWybraneRejestry;
        private System.Windows.Forms.Panel panNazwaFirmy;
        private gnCommonControls.gnTextBoxCtrl tbNazwaFirmy;
        private System.Windows.Forms.Label lblNazwaFirmy;
    }
}
