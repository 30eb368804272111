/*
 * Estimates building costs for a housing-subsidy calculation. The chosen price category times the
 * entered square metres gives the main cost, and a garage type price times the garage count gives
 * a separate garage cost. The caller must assign Adam before the dialog loads. On Load the two
 * combo boxes are bound to lists from the BaukostenassistentWbf object, which the dialog fetches
 * through Adam. After an accepted OK the caller reads Bezeichnung, Kosten and GetKostenGarage.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Client.Dialogs;
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Client.Dialogs {
    /// <summary>
    /// Summary description for DlgBaukostenassistentWbf.
    /// </summary>
    public class DlgBaukostenassistentWbf : DlgBaseClass 	{
        /// <summary>
        /// Needed by the BaukostenassistentWbf property during Load, so it must be assigned between
        /// construction and showing the dialog.
        /// </summary>
        private Adam adam;
        /// <summary>
        /// Filled on first access and then reused, so Adam.Mandant is asked only once per dialog.
        /// </summary>
        private BaukostenassistentWbf b;
        private IContainer components;
        private GroupBox gb;
        private Label lbAnzahlm2;
        private ComboBox cboAuswahl;
        private TextBox tbBezeichnung;
        private Label lbBezeichnung;
        protected XNumericTextBox tbm2;
        protected XNumericTextBox tbKosten;
        private Label lbKosten;
        private PictureBox picBox;
        private Button pbOK;
        private Button pbAbbrechen;
        /// <summary>
        /// Tag value of the selected price category, which Calculate multiplies by the area.
        /// </summary>
        private decimal currentPreis = 0.0M;
        /// <summary>
        /// Last area-times-price result, also shown in tbKosten.
        /// </summary>
        private decimal kosten = 0.0M;
        /// <summary>
        /// Copied from tbBezeichnung only when OK passes IsValid, and empty until then.
        /// </summary>
        private string bezeichnung = "";
        private GroupBox gbGarage;
        private ComboBox cboGaragen;
        protected XNumericTextBox tbAnzahlGaragen;
        private Label lbAnzahlGarage;
        protected XNumericTextBox tbGaragenkosten;
        private Label lbGarageKosten;
        private Button pbGaragenkosten;

        /// <summary>
        /// Adam can only be set after construction, so data binding and most handlers wait for the
        /// Load event.
        /// </summary>
        public DlgBaukostenassistentWbf() {
            InitializeComponent();

            // EVENTS
            this.Load += new EventHandler( DlgBaukostenassistentWbf_Load );
        }

        /// <summary>
        /// Reading it before assignment throws a NullReferenceException instead of returning null.
        /// </summary>
        public Adam Adam {
            get {
                if (adam == null) {
                    throw new NullReferenceException( "Adam nicht initialisiert!" );
                }
                return (adam);
            }
            set {
                adam = value;
            }
        }

        public decimal Kosten {
            get {
                return ( kosten );
            }
            set {
                kosten = value;
            }
        }
        // private

        private BaukostenassistentWbf BaukostenassistentWbf {
            // Lazy fetch: the first read calls Adam.Mandant and later reads return the cached
            // object.
            get {
                if (b == null) {
                    b = Adam.Mandant.GetBaukostenassistentWbf();
                }
                return ( b );
            }
        }

        private decimal CurrentPreis {
            get {
                return ( currentPreis );
            }
            set {                
                currentPreis = value;
            }
        }

        /// <summary>
        /// True only with a non-empty title and an area above zero. The price category and garage
        /// fields are not checked.
        /// </summary>
        private bool IsValid {
            get {
                bool b = false;
                if ((tbBezeichnung.Text.Length > 0) && (tbm2.Value > 0)) {
                    b = true;
                }
                return (b);
            }
        }

        public string Bezeichnung {
            get {
                return ( bezeichnung );
            }
        }

        // EVENTS
        private void DlgBaukostenassistentWbf_Load(object sender, EventArgs e) {
            // Events ziehen
            this.pbOK.Click += new EventHandler(pbOK_Click);
            this.pbAbbrechen.Click += new EventHandler(pbAbbrechen_Click);

            this.Icon = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app") as System.Drawing.Icon;
            picBox.Image = Resourcer.GetBitmap( "BriraFen.Wohnbau.Resourcen.Images", "geld" ); ;

            // ComboBox abschließend initialisieren
            cboAuswahl.DataSource = BaukostenassistentWbf.Auswahllist;
            cboAuswahl.DisplayMember = "Text";
            cboAuswahl.ValueMember = "Tag";
            // Both lists need at least one entry, and their Tag values must be decimals because of
            // the casts to decimal that follow.
            cboAuswahl.SelectedIndex = 0;

            cboGaragen.DataSource = BaukostenassistentWbf.Garagenlist;
            cboGaragen.DisplayMember = "Text";
            cboGaragen.ValueMember = "Tag";
            cboGaragen.SelectedIndex = 0;


            // The change handlers are attached only after this initial price and selection are
            // set. Binding and setting SelectedIndex above therefore neither run Calculate nor
            // reset the garage count.
            CurrentPreis = (decimal) cboAuswahl.SelectedValue;
            tbBezeichnung.Text = BaukostenassistentWbf.Bezeichnung; // BAUKOSTENASSISTENTWBF

            // Events ziehen
            this.cboAuswahl.SelectedIndexChanged += new EventHandler(cboAuswahl_SelectedIndexChanged);
            this.cboGaragen.SelectedIndexChanged += new EventHandler(cboGaragen_SelectedIndexChanged);
            this.tbm2.TextChanged += new EventHandler(tbm2_TextChanged);
            this.pbGaragenkosten.Click +=new EventHandler(pbGaragenkosten_Click);

        }

        private void pbGaragenkosten_Click(object sender, EventArgs e) {
            // Garage costs refresh only on this button. Changing the count alone leaves
            // tbGaragenkosten unchanged.
            this.tbGaragenkosten.Value = this.CalculateKostenGarage();
        }

        private void cboGaragen_SelectedIndexChanged(object sender, EventArgs e) {
            // A new garage type resets the count to zero, but tbGaragenkosten keeps its old value
            // until the button is pressed again.
            this.tbAnzahlGaragen.Value = 0M;
        }
        

        /// <summary>
        /// Unit price of the selected garage type times the count, e.g. 15000 with 2 garages gives
        /// 30000. A count of zero yields 0 without reading the combo box.
        /// </summary>
        private decimal CalculateKostenGarage() {
            decimal result = 0.00M;
            decimal garagekosten = 0.00M;
            if ( this.tbAnzahlGaragen.Value > 0 ) {
                garagekosten = (decimal)cboGaragen.SelectedValue;
                result = garagekosten * this.tbAnzahlGaragen.Value;
            }
            return result;

        }

        /// <summary>
        /// Returns what tbGaragenkosten shows, i.e. the last button result, not a fresh
        /// calculation.
        /// </summary>
        public decimal GetKostenGarage() {
            decimal result = 0.00M;
            result = this.tbGaragenkosten.Value;
            return result;
        }


        private void tbm2_TextChanged(object sender, EventArgs e) {
            this.Calculate();
        }

        private void cboAuswahl_SelectedIndexChanged( object sender, EventArgs e ) {
            // The price is updated before recalculating so Calculate sees the new category.
            currentPreis = (decimal) cboAuswahl.SelectedValue;
            this.Calculate();
        }

        private void Calculate() {
            // Example: 80 m² at 1500 per m² gives 120000, shown in the read-only tbKosten.
            this.Kosten = this.tbm2.Value * this.CurrentPreis;
            tbKosten.Value = this.Kosten;
        }

        private void pbAbbrechen_Click(object sender, EventArgs e) {            
            // The caller receives Abort, not Cancel, for this button.
            this.DialogResult = DialogResult.Abort;
        }

        private void pbOK_Click(object sender, EventArgs e) {            
            // On failure the dialog stays open and Bezeichnung keeps its previous value.
            if ( IsValid ) {
                bezeichnung = this.tbBezeichnung.Text;
                this.DialogResult = DialogResult.OK;
            }
            else {
                MessageBox.Show( this, "Es wurden nicht alle Pflichtfelder ausgefüllt!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error );
            }            
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if(components != null) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.gb = new System.Windows.Forms.GroupBox();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.tbKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKosten = new System.Windows.Forms.Label();
            this.tbBezeichnung = new System.Windows.Forms.TextBox();
            this.lbBezeichnung = new System.Windows.Forms.Label();
            this.tbm2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbAnzahlm2 = new System.Windows.Forms.Label();
            this.cboAuswahl = new System.Windows.Forms.ComboBox();
            this.pbOK = new System.Windows.Forms.Button();
            this.pbAbbrechen = new System.Windows.Forms.Button();
            this.gbGarage = new System.Windows.Forms.GroupBox();
            this.tbGaragenkosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbGarageKosten = new System.Windows.Forms.Label();
            this.cboGaragen = new System.Windows.Forms.ComboBox();
            this.tbAnzahlGaragen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbAnzahlGarage = new System.Windows.Forms.Label();
            this.pbGaragenkosten = new System.Windows.Forms.Button();
            this.gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.gbGarage.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb
            // 
            this.gb.Controls.Add(this.picBox);
            this.gb.Controls.Add(this.tbKosten);
            this.gb.Controls.Add(this.lbKosten);
            this.gb.Controls.Add(this.tbBezeichnung);
            this.gb.Controls.Add(this.lbBezeichnung);
            this.gb.Controls.Add(this.tbm2);
            this.gb.Controls.Add(this.lbAnzahlm2);
            this.gb.Controls.Add(this.cboAuswahl);
            this.gb.Location = new System.Drawing.Point(2, 2);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(351, 115);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(293, 34);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(48, 48);
            this.picBox.TabIndex = 12;
            this.picBox.TabStop = false;
            // 
            // tbKosten
            // 
            this.tbKosten.AllowNegativNumbers = false;
            this.tbKosten.CurrencyDecimalDigits = 2;
            this.tbKosten.CurrencyDecimalSeparator = ",";
            this.tbKosten.CurrencyGroupSeparator = ".";
            this.tbKosten.CurrencyGroupSizes = new int[] {
        3};
            this.tbKosten.ForeColor = System.Drawing.Color.Black;
            this.tbKosten.Location = new System.Drawing.Point(78, 83);
            this.tbKosten.MaxLength = 9;
            this.tbKosten.Name = "tbKosten";
            this.tbKosten.NegativeColor = System.Drawing.Color.Red;
            this.tbKosten.NumberDigits = 9;
            this.tbKosten.PositiveColor = System.Drawing.Color.Black;
            this.tbKosten.ReadOnly = true;
            this.tbKosten.Size = new System.Drawing.Size(100, 20);
            this.tbKosten.TabIndex = 6;
            this.tbKosten.Text = "0,00";
            this.tbKosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKosten.Value = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            // 
            // lbKosten
            // 
            this.lbKosten.AutoSize = true;
            this.lbKosten.Location = new System.Drawing.Point(6, 90);
            this.lbKosten.Name = "lbKosten";
            this.lbKosten.Size = new System.Drawing.Size(40, 13);
            this.lbKosten.TabIndex = 5;
            this.lbKosten.Text = "Kosten";
            // 
            // tbBezeichnung
            // 
            this.tbBezeichnung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tbBezeichnung.Location = new System.Drawing.Point(78, 11);
            this.tbBezeichnung.Name = "tbBezeichnung";
            this.tbBezeichnung.Size = new System.Drawing.Size(191, 20);
            this.tbBezeichnung.TabIndex = 1;
            // 
            // lbBezeichnung
            // 
            this.lbBezeichnung.AutoSize = true;
            this.lbBezeichnung.Location = new System.Drawing.Point(3, 16);
            this.lbBezeichnung.Name = "lbBezeichnung";
            this.lbBezeichnung.Size = new System.Drawing.Size(69, 13);
            this.lbBezeichnung.TabIndex = 0;
            this.lbBezeichnung.Text = "Bezeichnung";
            // 
            // tbm2
            // 
            this.tbm2.AllowNegativNumbers = false;
            this.tbm2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tbm2.CurrencyDecimalDigits = 2;
            this.tbm2.CurrencyDecimalSeparator = ",";
            this.tbm2.CurrencyGroupSeparator = ".";
            this.tbm2.CurrencyGroupSizes = new int[] {
        3};
            this.tbm2.ForeColor = System.Drawing.Color.Black;
            this.tbm2.Location = new System.Drawing.Point(78, 59);
            this.tbm2.MaxLength = 9;
            this.tbm2.Name = "tbm2";
            this.tbm2.NegativeColor = System.Drawing.Color.Red;
            this.tbm2.NumberDigits = 9;
            this.tbm2.PositiveColor = System.Drawing.Color.Black;
            this.tbm2.Size = new System.Drawing.Size(69, 20);
            this.tbm2.TabIndex = 4;
            this.tbm2.Text = "0,00";
            this.tbm2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbm2.Value = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            // 
            // lbAnzahlm2
            // 
            this.lbAnzahlm2.AutoSize = true;
            this.lbAnzahlm2.Location = new System.Drawing.Point(6, 66);
            this.lbAnzahlm2.Name = "lbAnzahlm2";
            this.lbAnzahlm2.Size = new System.Drawing.Size(53, 13);
            this.lbAnzahlm2.TabIndex = 3;
            this.lbAnzahlm2.Text = "Anzahl m²";
            // 
            // cboAuswahl
            // 
            this.cboAuswahl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAuswahl.FormattingEnabled = true;
            this.cboAuswahl.Location = new System.Drawing.Point(6, 34);
            this.cboAuswahl.Name = "cboAuswahl";
            this.cboAuswahl.Size = new System.Drawing.Size(263, 21);
            this.cboAuswahl.TabIndex = 2;
            // 
            // pbOK
            // 
            this.pbOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbOK.Location = new System.Drawing.Point(200, 196);
            this.pbOK.Name = "pbOK";
            this.pbOK.Size = new System.Drawing.Size(75, 23);
            this.pbOK.TabIndex = 1;
            this.pbOK.Text = "&OK";
            this.pbOK.UseVisualStyleBackColor = true;
            // 
            // pbAbbrechen
            // 
            this.pbAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbAbbrechen.Location = new System.Drawing.Point(278, 196);
            this.pbAbbrechen.Name = "pbAbbrechen";
            this.pbAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.pbAbbrechen.TabIndex = 2;
            this.pbAbbrechen.Text = "&Abbrechen";
            this.pbAbbrechen.UseVisualStyleBackColor = true;
            // 
            // gbGarage
            // 
            this.gbGarage.Controls.Add(this.pbGaragenkosten);
            this.gbGarage.Controls.Add(this.tbGaragenkosten);
            this.gbGarage.Controls.Add(this.lbGarageKosten);
            this.gbGarage.Controls.Add(this.cboGaragen);
            this.gbGarage.Controls.Add(this.tbAnzahlGaragen);
            this.gbGarage.Controls.Add(this.lbAnzahlGarage);
            this.gbGarage.Location = new System.Drawing.Point(2, 122);
            this.gbGarage.Name = "gbGarage";
            this.gbGarage.Size = new System.Drawing.Size(351, 68);
            this.gbGarage.TabIndex = 3;
            this.gbGarage.TabStop = false;
            this.gbGarage.Text = "Garage";
            // 
            // tbGaragenkosten
            // 
            this.tbGaragenkosten.AllowNegativNumbers = false;
            this.tbGaragenkosten.CurrencyDecimalDigits = 2;
            this.tbGaragenkosten.CurrencyDecimalSeparator = ",";
            this.tbGaragenkosten.CurrencyGroupSeparator = ".";
            this.tbGaragenkosten.CurrencyGroupSizes = new int[] {
        3};
            this.tbGaragenkosten.ForeColor = System.Drawing.Color.Black;
            this.tbGaragenkosten.Location = new System.Drawing.Point(78, 42);
            this.tbGaragenkosten.MaxLength = 9;
            this.tbGaragenkosten.Name = "tbGaragenkosten";
            this.tbGaragenkosten.NegativeColor = System.Drawing.Color.Red;
            this.tbGaragenkosten.NumberDigits = 9;
            this.tbGaragenkosten.PositiveColor = System.Drawing.Color.Black;
            this.tbGaragenkosten.Size = new System.Drawing.Size(100, 20);
            this.tbGaragenkosten.TabIndex = 9;
            this.tbGaragenkosten.Text = "0,00";
            this.tbGaragenkosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbGaragenkosten.Value = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            // 
            // lbGarageKosten
            // 
            this.lbGarageKosten.AutoSize = true;
            this.lbGarageKosten.Location = new System.Drawing.Point(9, 45);
            this.lbGarageKosten.Name = "lbGarageKosten";
            this.lbGarageKosten.Size = new System.Drawing.Size(40, 13);
            this.lbGarageKosten.TabIndex = 8;
            this.lbGarageKosten.Text = "Kosten";
            // 
            // cboGaragen
            // 
            this.cboGaragen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGaragen.FormattingEnabled = true;
            this.cboGaragen.Location = new System.Drawing.Point(9, 14);
            this.cboGaragen.Name = "cboGaragen";
            this.cboGaragen.Size = new System.Drawing.Size(169, 21);
            this.cboGaragen.TabIndex = 7;
            // 
            // tbAnzahlGaragen
            // 
            this.tbAnzahlGaragen.AllowNegativNumbers = false;
            this.tbAnzahlGaragen.BackColor = System.Drawing.Color.White;
            this.tbAnzahlGaragen.CurrencyDecimalDigits = 0;
            this.tbAnzahlGaragen.CurrencyDecimalSeparator = ",";
            this.tbAnzahlGaragen.CurrencyGroupSeparator = ".";
            this.tbAnzahlGaragen.CurrencyGroupSizes = new int[] {
        3};
            this.tbAnzahlGaragen.ForeColor = System.Drawing.Color.Black;
            this.tbAnzahlGaragen.Location = new System.Drawing.Point(242, 15);
            this.tbAnzahlGaragen.MaxLength = 9;
            this.tbAnzahlGaragen.Name = "tbAnzahlGaragen";
            this.tbAnzahlGaragen.NegativeColor = System.Drawing.Color.Red;
            this.tbAnzahlGaragen.NumberDigits = 9;
            this.tbAnzahlGaragen.PositiveColor = System.Drawing.Color.Black;
            this.tbAnzahlGaragen.Size = new System.Drawing.Size(27, 20);
            this.tbAnzahlGaragen.TabIndex = 6;
            this.tbAnzahlGaragen.Text = "0";
            this.tbAnzahlGaragen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAnzahlGaragen.Value = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            // 
            // lbAnzahlGarage
            // 
            this.lbAnzahlGarage.AutoSize = true;
            this.lbAnzahlGarage.Location = new System.Drawing.Point(195, 22);
            this.lbAnzahlGarage.Name = "lbAnzahlGarage";
            this.lbAnzahlGarage.Size = new System.Drawing.Size(39, 13);
            this.lbAnzahlGarage.TabIndex = 5;
            this.lbAnzahlGarage.Text = "Anzahl";
            // 
            // pbGaragenkosten
            // 
            this.pbGaragenkosten.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbGaragenkosten.Location = new System.Drawing.Point(182, 40);
            this.pbGaragenkosten.Name = "pbGaragenkosten";
            this.pbGaragenkosten.Size = new System.Drawing.Size(24, 23);
            this.pbGaragenkosten.TabIndex = 10;
            this.pbGaragenkosten.Text = "<";
            this.pbGaragenkosten.UseVisualStyleBackColor = true;
            // 
            // DlgBaukostenassistentWbf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(355, 223);
            this.Controls.Add(this.gbGarage);
            this.Controls.Add(this.pbAbbrechen);
            this.Controls.Add(this.pbOK);
            this.Controls.Add(this.gb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgBaukostenassistentWbf";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Assistent gemäß Wohnbauförderung";
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.gbGarage.ResumeLayout(false);
            this.gbGarage.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        

	}
}
