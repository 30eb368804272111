/*
 * Shows the one-off grant for an alarm system on a panel that a host viewer drives through
 * IViewerVorlage. The host must set FoerderVorlage to a FoerderVorlage_8 first. OnViewerLoad then
 * sets the icon, the tooltips and the cost handler, and OnViewerActivate copies the stored cost
 * into the box and recalculates. Every later text change writes the cost back to the model and
 * recalculates. The model holds the state, not the text boxes: Calculate reads only Vorlage.Kosten
 * and writes only tbZuschuss.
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
    /// <summary>
    /// Jedes Steuerelement welches im ctlFoerderVorlage ablaufen soll, muss vom Typ IViewerVorlage sein
    /// Innerhalb von IViewerVorlage erbt es davon Eigenschaft FoerderVorlage.
    /// Diese Eigenschaft liefert als Rückgabewert die Förderung nach vorderster Front.
    /// Über diese Eigenschaft kann die jeweilige Steuerkomponente einen spezifischen Teil aus der allgemeinen
    /// Förderung je nach Steuereementbezogener Implementierung verwenden.
    /// Gleichzeitig wird damit erreicht, dass die Förderung dem gesamten Steuermechanismus bekannt sein kann.
    /// Das nennt man ineinander greifTen!
    ///
    /// Anmerkung: Passe die Events entsprechend der Steuerelementbezogenen Implementierung an!
    /// </summary>

    public class ctlFoerderVorlage_8 : UserControl, IViewerVorlage {

        //========================================================================
        // Members
        //========================================================================

        private object foerderVorlage;      // spezifische Förderung im Bereich der Steuerelementimplementierung
        /// <summary>
        /// Holds designer-created components; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components; // required by designer
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKosten;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKosten;
        protected System.Windows.Forms.PictureBox picBox;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gb;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschuss;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschuss;
        /// <summary>
        /// Created for each instance; its texts are attached in OnViewerLoad, not in the
        /// constructor.
        /// </summary>
        private ToolTip tt = new ToolTip();


        //========================================================================
        // Konstruktor
        //========================================================================

        /// <summary>
        /// Initialisert eine Instanz der Klasse ctlFoerderVorlage_8.
        /// Diese Signature ist für den Designer erforderlich!
        /// </summary>
        public ctlFoerderVorlage_8() {

            // Builds only the child controls. Icon, tooltips and the change handler come later in
            // OnViewerLoad, so until then a typed cost never reaches the model.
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
                    // Reading the property before the host has assigned it fails here, so every
                    // member that goes through Vorlage needs FoerderVorlage to be set first.
                    throw new NullReferenceException("FoerderVorlage im Control nicht inititalisiert!");
                }
                return foerderVorlage;
            }

            set {
                // Null is accepted here; the failure shows only on the next read.
                foerderVorlage = value;
            }
        }


        /// <summary>
        /// Alias für der Förderung
        /// </summary>
        private FoerderVorlage_8 Vorlage {
            get {
                // The as-cast yields null for any object that is not a FoerderVorlage_8, so a
                // wrong type surfaces as a NullReferenceException at the first member access.
                return FoerderVorlage as FoerderVorlage_8;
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

            // Takes the cost from the model, not from the text box, so callers must write Kosten
            // before calling. The grant replaces whatever the box showed before.
            this.tbZuschuss.Value = Vorlage.Stichtag.GetZuschuss(Vorlage.Kosten);
        }


        /// <summary>
        /// Wird zum Aktivieren des Controls aufgerufen.
        /// </summary>
        /// <returns></returns>
        public bool OnViewerActivate() {

            // The stored cost goes into the box before recalculation so that display and model
            // agree.
            this.tbKosten.Value = Vorlage.Kosten;
            this.Calculate();

            return true;
        }


        /// <summary>
        /// Wird zum Deaktivieren des Controls aufgerufen.
        /// </summary>
        /// <returns></returns>
        public bool OnViewerDeactivate() {

            // Validate runs before IsValid is read, so the result covers all values entered so
            // far; false tells the host the data did not pass.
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
            tt.SetToolTip(this.tbKosten, "Kosten der Alarmanlage");
            tt.SetToolTip(this.tbZuschuss, "Höhe des Einmalzuschusses");

            // Handles setzen
            this.tbKosten.TextChanged += new EventHandler(this.tbKosten_TextChanged);

            return true;
        }


        /// <summary>
        /// Übernimmt die geänderten Kosten und berechnet den Zuschuss neu.
        /// </summary>

        private void tbKosten_TextChanged(object sender, EventArgs e) {
            // The model is written before Calculate because Calculate reads Vorlage.Kosten. The
            // box is configured for no negatives, up to nine digits and two decimals.
            Vorlage.Kosten = this.tbKosten.Value;
            this.Calculate();
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {

            // Only an explicit Dispose releases the designer container; the finalizer path skips
            // managed resources.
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
        private void InitializeComponent() {
            this.tbKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.gb.SuspendLayout();
            this.SuspendLayout();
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
            this.tbKosten.Location = new System.Drawing.Point(105, 16);
            this.tbKosten.MaxLength = 9;
            this.tbKosten.Name = "tbKosten";
            this.tbKosten.NegativeColor = System.Drawing.Color.Red;
            this.tbKosten.NumberDigits = 9;
            this.tbKosten.PositiveColor = System.Drawing.Color.Black;
            this.tbKosten.Size = new System.Drawing.Size(100, 20);
            this.tbKosten.TabIndex = 3;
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
            this.lbKosten.Location = new System.Drawing.Point(6, 16);
            this.lbKosten.Name = "lbKosten";
            this.lbKosten.Size = new System.Drawing.Size(80, 23);
            this.lbKosten.TabIndex = 2;
            this.lbKosten.Text = "Kosten";
            this.lbKosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(221, 19);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 25;
            this.picBox.TabStop = false;
            // 
            // gb
            // 
            this.gb.Controls.Add(this.tbKosten);
            this.gb.Controls.Add(this.lbKosten);
            this.gb.Controls.Add(this.picBox);
            this.gb.Controls.Add(this.tbZuschuss);
            this.gb.Controls.Add(this.lbZuschuss);
            this.gb.Location = new System.Drawing.Point(3, 3);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(302, 96);
            this.gb.TabIndex = 2;
            this.gb.TabStop = false;
            // 
            // tbZuschuss
            // 
            this.tbZuschuss.CurrencyDecimalDigits = 2;
            this.tbZuschuss.CurrencyDecimalSeparator = ",";
            this.tbZuschuss.CurrencyGroupSeparator = ".";
            this.tbZuschuss.CurrencyGroupSizes = new int[] {
        3};
            this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbZuschuss.Location = new System.Drawing.Point(105, 60);
            this.tbZuschuss.MaxLength = 9;
            this.tbZuschuss.Name = "tbZuschuss";
            this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschuss.NumberDigits = 9;
            this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschuss.ReadOnly = true;
            this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
            this.tbZuschuss.TabIndex = 7;
            this.tbZuschuss.TabStop = false;
            this.tbZuschuss.Text = "0,00";
            this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbZuschuss
            // 
            this.lbZuschuss.Location = new System.Drawing.Point(6, 58);
            this.lbZuschuss.Name = "lbZuschuss";
            this.lbZuschuss.Size = new System.Drawing.Size(93, 23);
            this.lbZuschuss.TabIndex = 6;
            this.lbZuschuss.Text = "Einmalzuschuss";
            this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlFoerderVorlage_8
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb);
            this.Name = "ctlFoerderVorlage_8";
            this.Size = new System.Drawing.Size(312, 106);
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
