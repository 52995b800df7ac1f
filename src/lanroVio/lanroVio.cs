using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using System.Xml;
using System.ComponentModel;

namespace lanroVio
{
    #region Enums

    /// <summary>
    /// Akceleratory używane w panelu bazodanowym
    /// </summary>
    public enum Accelerators
    {
        /// <summary>
        /// Bez znaczenia
        /// </summary>
        Unspecified,
        /// <summary>
        /// Akcelerator Wyjście
        /// </summary>
        Exit,
        /// <summary>
        /// Akcelerator Wprowadź dane
        /// </summary>
        Insert,
        /// <summary>
        /// Akcelerator Edytuj
        /// </summary>
        Edit,
        /// <summary>
        /// Akcelerator Zapisz
        /// </summary>
        Save,
        /// <summary>
        /// Akcelerator Anuluj
        /// </summary>
        Cancel,
        /// <summary>
        /// Akcelerator Usuń
        /// </summary>
        Delete,
        /// <summary>
        /// Akcelerator Drukuj
        /// </summary>
        Print,
        /// <summary>
        /// Akcelerator Odświeź
        /// </summary>
        Refresh,
        /// <summary>
        /// Akcelerator Filtruj
        /// </summary>
        Filter,
        /// <summary>
        /// Akcelerator Wyszukaj
        /// </summary>
        Search,
        /// <summary>
        /// Akcelerator dodaj słownik
        /// </summary>
        InsertDict,
        /// <summary>
        /// Akcelerator funkcji specjalnej okna
        /// </summary>
        SpecialFunct
    }

    /// <summary>
    /// Rodzaje logowania
    /// </summary>
    public enum TypesOfLogin
    {
        /// <summary>
        /// Administrator
        /// </summary>
        Admin,
        /// <summary>
        /// Użytkownik
        /// </summary>
        User,
        /// <summary>
        /// Seriws
        /// </summary>
        Serwis
    }

    /// <summary>
    /// Rodzaje uprawnień
    /// </summary>
    public enum TypesOfRights
    {
        /// <summary>
        /// Pełny dostęp do danych
        /// </summary>
        Full,
        /// <summary>
        /// Tylko do odczytu danych
        /// </summary>
        ReadOnly,
        /// <summary>
        /// Brak dostępu
        /// </summary>
        None
    }

    #endregion

    #region Forms

    #region F_XMLView

    /// <summary>
    /// Okno podglądu pliku XML
    /// </summary>
    public class F_XMLView : Form
    {

        #region Fields

        /// <summary>
        /// Never assigned, so the Dispose check below leaves it alone while it stays null.
        /// </summary>
        private IContainer components;
        private Panel panTop;
        private WebBrowser webBrowser;
        private Label lblNazwaPliku;
        private Button btnExit;

        // Ścieżka do pliku wejściowego
        private string _pathToXML = String.Empty;

        #endregion

        #region Constructors

        /// <summary>
        /// Tworzy nową instancję obiektu <see cref="F_XMLView"/>.
        /// </summary>
        /// <param name="pathToXML">Ścieżka do pliku.</param>
        public F_XMLView(string pathToXML)
        {
            // Must run before the label is touched, since the controls are created there.
            InitializeComponent();

            // The label shows the raw path as passed; AutoEllipsis trims long paths to the header
            // width.
            _pathToXML = pathToXML;
            lblNazwaPliku.Text = pathToXML;
        }

        #endregion        

        // Load window
        private void F_XMLView_Load(object sender, EventArgs e)
        {
            try
            {
                XmlDocument my = new XmlDocument();
                my.Load(_pathToXML);

                // The document is loaded first so malformed XML surfaces as an exception here
                // instead of an empty or broken page; the browser then navigates to the loaded
                // file's base URI, which points back at the same path.
                webBrowser.Url = new Uri(my.BaseURI);
            }
            catch (Exception ex)
            {
                // Any load or parse failure is only reported; the window stays open with an empty
                // browser.
                MessageBox.Show(ex.Message);
            }
        }

        // Wyjdź z okna
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Because the button's DialogResult is Cancel, a modal caller sees Cancel after this
            // close.
            this.Close();
        }

        /// <summary>
        /// Disposing is true only from an explicit Dispose call, not from finalization, so managed
        /// components are released only then.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_XMLView));
            this.panTop = new Panel();
            this.webBrowser = new WebBrowser();
            this.lblNazwaPliku = new Label();
            this.btnExit = new Button();
            this.panTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.btnExit);
            this.panTop.Controls.Add(this.lblNazwaPliku);
            this.panTop.Dock = DockStyle.Top;
            this.panTop.Location = new Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new Size(957, 37);
            this.panTop.TabIndex = 0;
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = DockStyle.Fill;
            this.webBrowser.Location = new Point(0, 37);
            this.webBrowser.MinimumSize = new Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new Size(957, 429);
            this.webBrowser.TabIndex = 1;
            // 
            // lblNazwaPliku
            // 
            this.lblNazwaPliku.AutoEllipsis = true;
            this.lblNazwaPliku.Location = new Point(12, 11);
            this.lblNazwaPliku.Name = "lblNazwaPliku";
            this.lblNazwaPliku.Size = new Size(833, 20);
            this.lblNazwaPliku.TabIndex = 0;
            this.lblNazwaPliku.Text = "Plik";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = DialogResult.Cancel;
            this.btnExit.Image = (Image)resources.GetObject("btnExit.Image");
            this.btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnExit.Location = new Point(851, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(94, 25);
            this.btnExit.TabIndex = 10;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // F_XMLView
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(957, 466);
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.panTop);
            this.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "F_XMLView";
            this.Text = "Podgląd pliku XML";
            this.Load += new EventHandler(this.F_XMLView_Load);
            this.panTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }

    #endregion

    #endregion

}
