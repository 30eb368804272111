/*
 * Shows the equity-replacement loan and its initial instalment for a given number of children
 * under 16, on a panel that a host viewer drives through IViewerVorlage. The host sets
 * FoerderVorlage to a FoerderVorlage_11. OnViewerLoad then attaches the icon, the tooltips and the
 * change handler, and OnViewerActivate copies the stored child count into the box and
 * recalculates. Every text change writes the count back to the model. Calculate reads only the
 * model and fills the two read-only boxes for loan and instalment. OnViewerDeactivate reports the
 * model's validation result to the host.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;


using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Foerderungen;
using BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Vorlagen;


namespace BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Controls {
    public class ctlFoerderVorlage_11 : UserControl, IViewerVorlage {

        //========================================================================
        // Members
        //========================================================================

        private object foerderVorlage;      // spezifische Förderung im Bereich der Steuerelementimplementierung
        private System.ComponentModel.IContainer components; // required by designer
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gb;
        protected System.Windows.Forms.PictureBox picBox;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKinderU16;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKinder;
        /// <summary>
        /// Created for each instance; the three hints are attached in OnViewerLoad.
        /// </summary>
        private ToolTip tt = new ToolTip();


        //========================================================================
        // Konstruktor
        //========================================================================

        /// <summary>
        /// Initialisert eine Instanz der Klasse ctlFoerderVorlage_11.
        /// Diese Signature ist für den Designer erforderlich!
        /// </summary>
        public ctlFoerderVorlage_11() {

            // Builds only the child controls. The change handler comes later in OnViewerLoad, so
            // before that a changed count does not reach the model.
            InitializeComponent();
        }


       //========================================================================
        // Properties
        //========================================================================

        /// <summary>
        /// Der Viewer-Kontext dieses Controls.
        /// </summary>
        public IViewer Context {
            get {
                return this;
            }
        }


        /// <summary>
        /// Rückgabewert der Vorlage (für Testzwecke gedacht)
        /// </summary>
        public object FoerderVorlage {
            get {
                if (foerderVorlage == null) {
                    // Every member that uses Vorlage depends on the host having set this property;
                    // otherwise reading it throws here.
                    throw new NullReferenceException("FoerderVorlage im Control nicht inititalisiert!");
                }
                return foerderVorlage;
            }

            set {
                foerderVorlage = value;
            }
        }


        /// <summary>
        /// Alias für der Förderung
        /// </summary>
        private FoerderVorlage_11 Vorlage {
            get {
                // Yields null for any object that is not a FoerderVorlage_11, so a wrong type
                // fails at the first member access in Calculate or the handlers.
                return FoerderVorlage as FoerderVorlage_11;
            }
        }


        //========================================================================
        // Methods
        //========================================================================

        /// <summary>
        /// Achtung! Überschreibt eine gegebenenfalls existierende Zahlung!
        /// Wird vom Steuerkomponent implementiert.
        /// </summary>
        public void Calculate() {
            
            // Both values are overwritten below before they are used.
            decimal darlehen = 0;
            decimal rate = 0;

            // Darlehensbetrag für die angegebenen Kindern unter 16  ermitteln
            darlehen = Vorlage.Stichtag.GetDarlehen(Vorlage.KinderUnter16, Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme );
            // The loan depends on the child count and on the fundable sum from
            // Stichtag.Beratung.Einkommen. A change to that income figure shows here only after
            // the next Calculate, which runs on activation or on a count edit. The loan is
            // displayed first and then passed on to the instalment calculation.
            this.tbDarlehen.Value = darlehen;

            // Annuitätsbetrag ohne Kinderzuschlag ermitteln
            rate = Vorlage.Stichtag.GetAnnuitaet(Vorlage.ProzentAnnuitaet, 0);

            // Tilgungsrate ermitteln
            this.tbRate.Value = Vorlage.Stichtag.GetRate(darlehen, rate);


        }


        /// <summary>
        /// Wird zum Aktivieren des Controls aufgerufen.
        /// </summary>
        /// <returns></returns>
        public bool OnViewerActivate() {

            // The integer count is widened to decimal for display. It is set before Calculate so
            // that box and model agree.
            this.tbKinderU16.Value = Vorlage.KinderUnter16;
            this.Calculate();

            return true;
        }


        /// <summary>
        /// Wird zum Deaktivieren des Controls aufgerufen.
        /// </summary>
        /// <returns></returns>
        public bool OnViewerDeactivate() {

            // Validation runs first so that IsValid reflects the current count; the returned value
            // decides what the host is told.
            Vorlage.Validate();

            return Vorlage.IsValid;
        }


        /// <summary>
        /// Behandelt das Loading des COntrols
        /// </summary>
        public bool OnViewerLoad() {

            // Icon setzen
            this.picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

            // Tooltip setzen
            tt.SetToolTip(this.tbKinderU16, "Anzahl der Kinder unter 16 Jahren");
            tt.SetToolTip(this.tbDarlehen, "Höhe des Eigenmittelersatzdarlehens");
            // The read-only result boxes also get hints, even though they cannot be edited.
            tt.SetToolTip(this.tbRate, "Höhe der anfänglichen Rate");

            // Handles setzen
            this.tbKinderU16.TextChanged += new EventHandler(this.tbKinderU16_TextChanged);

            return true;
        }


        /// <summary>
        /// Übernimmt die geänderte Kinderanzahl und berechnet Darlehen und Rate neu.
        /// </summary>

        private void tbKinderU16_TextChanged(object sender, EventArgs e) {
            // Convert.ToInt32 rounds a decimal to the nearest integer and sends halves to even, so
            // 2.5 becomes 2 and 3.5 becomes 4. The box is configured for no decimals, no negatives
            // and up to three digits. The model is written before Calculate because Calculate
            // reads KinderUnter16.
            Vorlage.KinderUnter16 = Convert.ToInt32( this.tbKinderU16.Value);
            this.Calculate();
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {

            // Only an explicit Dispose releases the designer container; base.Dispose runs in both
            // cases.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            if (disposing) {
                tt.Dispose();
            }
            base.Dispose(disposing);
        }


        //========================================================================
        // Component Designer generated code
        //========================================================================
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.tbKinderU16 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            // 
            // lbDarlehen
            // 
            this.lbDarlehen.Location = new System.Drawing.Point(5, 40);
            this.lbDarlehen.Name = "lbDarlehen";
            this.lbDarlehen.Size = new System.Drawing.Size(110, 23);
            this.lbDarlehen.TabIndex = 3;
            this.lbDarlehen.Text = "Darlehen";
            this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbRate
            // 
            this.tbRate.CurrencyDecimalDigits = 2;
            this.tbRate.CurrencyDecimalSeparator = ",";
            this.tbRate.CurrencyGroupSeparator = ".";
            this.tbRate.CurrencyGroupSizes = new int[] {
        3};
            this.tbRate.ForeColor = System.Drawing.Color.Black;
            this.tbRate.Location = new System.Drawing.Point(149, 66);
            this.tbRate.MaxLength = 9;
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(100, 20);
            this.tbRate.TabIndex = 6;
            this.tbRate.TabStop = false;
            this.tbRate.Text = "0,00";
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbRate
            // 
            this.lbRate.Location = new System.Drawing.Point(5, 64);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(110, 23);
            this.lbRate.TabIndex = 5;
            this.lbRate.Text = "anfängliche Rate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gb
            // 
            this.gb.Controls.Add(this.picBox);
            this.gb.Controls.Add(this.tbKinderU16);
            this.gb.Controls.Add(this.tbDarlehen);
            this.gb.Controls.Add(this.lbDarlehen);
            this.gb.Controls.Add(this.tbRate);
            this.gb.Controls.Add(this.lbRate);
            this.gb.Controls.Add(this.lbKinder);
            this.gb.Location = new System.Drawing.Point(3, 3);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(347, 95);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(271, 19);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 25;
            this.picBox.TabStop = false;
            // 
            // tbKinderU16
            // 
            this.tbKinderU16.AllowNegativNumbers = false;
            this.tbKinderU16.CurrencyDecimalDigits = 0;
            this.tbKinderU16.CurrencyDecimalSeparator = ",";
            this.tbKinderU16.CurrencyGroupSeparator = ".";
            this.tbKinderU16.CurrencyGroupSizes = new int[] {
        3};
            this.tbKinderU16.ForeColor = System.Drawing.Color.Black;
            this.tbKinderU16.Location = new System.Drawing.Point(149, 18);
            this.tbKinderU16.MaxLength = 3;
            this.tbKinderU16.Name = "tbKinderU16";
            this.tbKinderU16.NegativeColor = System.Drawing.Color.Red;
            this.tbKinderU16.NumberDigits = 3;
            this.tbKinderU16.PositiveColor = System.Drawing.Color.Black;
            this.tbKinderU16.Size = new System.Drawing.Size(38, 20);
            this.tbKinderU16.TabIndex = 2;
            this.tbKinderU16.Text = "0";
            this.tbKinderU16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKinderU16.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // tbDarlehen
            // 
            this.tbDarlehen.CurrencyDecimalDigits = 2;
            this.tbDarlehen.CurrencyDecimalSeparator = ",";
            this.tbDarlehen.CurrencyGroupSeparator = ".";
            this.tbDarlehen.CurrencyGroupSizes = new int[] {
        3};
            this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehen.Location = new System.Drawing.Point(149, 42);
            this.tbDarlehen.MaxLength = 9;
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.ReadOnly = true;
            this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
            this.tbDarlehen.TabIndex = 4;
            this.tbDarlehen.TabStop = false;
            this.tbDarlehen.Text = "0,00";
            this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehen.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbKinder
            // 
            this.lbKinder.Location = new System.Drawing.Point(5, 16);
            this.lbKinder.Name = "lbKinder";
            this.lbKinder.Size = new System.Drawing.Size(90, 23);
            this.lbKinder.TabIndex = 1;
            this.lbKinder.Text = "Kinder unter 16";
            this.lbKinder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlFoerderVorlage_11
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb);
            this.Name = "ctlFoerderVorlage_11";
            this.Size = new System.Drawing.Size(355, 102);
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
