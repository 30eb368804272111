/*
 * Shows a FoerderVorlage_30 template that the host assigns through FoerderVorlage, and lets staff
 * choose between a loan and a housing grant. The host should call OnViewerLoad first, which sets
 * the image and tooltips and attaches the radio-button handlers. OnViewerActivate then copies the
 * template's choice and income warning onto the screen. OnViewerDeactivate validates the template.
 * Every change of choice writes the flag back to the template and calls SetControls, which reads
 * the amounts from the template again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen;



namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls {
    public class ctlFoerderVorlage_30_100401 : UserControl, IViewerVorlage, IViewer {

        #region Member

        /// <summary>
        /// This is held as object, and Vorlage casts it with as. If FoerderVorlage is unset or of
        /// another type, every method that uses Vorlage throws NullReferenceException.
        /// </summary>
        object foerderVorlage;
        /// <summary>
        /// One ToolTip serves all controls. SetToolTip replaces a control's previous text, so
        /// SetControls can switch tbDarlehen's hint between loan and grant.
        /// </summary>
        ToolTip tt = new ToolTip();

        #endregion


        #region Controls

        private System.ComponentModel.IContainer components = null;
        protected XButton pb_Darlehen;
        protected System.Windows.Forms.PictureBox picBox;
        protected System.Windows.Forms.RadioButton rbDarlehen;
        protected System.Windows.Forms.RadioButton rbWohnbauscheck;
        private System.Windows.Forms.Panel panelRbs;
        protected System.Windows.Forms.GroupBox gbFoerderung;
        protected XNumericTextBox tbmtlRate;
        protected XLabel lbRate;
        protected XNumericTextBox tbDarlehen;
        protected XLabel lbDarlehen;
        protected System.Windows.Forms.Label lbHinweisEinkommen;

        #endregion


        #region Ctor

        public ctlFoerderVorlage_30_100401() {

            InitializeComponent();
        }

        #endregion


        #region IViewer Members

        // IViewer Members

        public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context {
            get { return this; }
        }

        public object FoerderVorlage {
            get {
                return foerderVorlage;
            }
            set {
                foerderVorlage = value;
            }
        }

        private FoerderVorlage_30 Vorlage {
            get { return FoerderVorlage as FoerderVorlage_30; }
        }

        public bool OnViewerActivate() {
            // Once OnViewerLoad has attached the handlers, checking a button that was not checked
            // raises CheckedChanged on both radio buttons. Each handler writes the same flag and
            // calls SetControls, so the amounts may be computed more than once before the call on
            // the last line.
            if (Vorlage.Wohnbauscheck) rbWohnbauscheck.Checked = true;
            else rbDarlehen.Checked = true;

             
            // The warning is cleared rather than hidden; because the label is AutoSize, an empty
            // text leaves no visible area.
            if (Vorlage.EinkommenZuHoch)
                lbHinweisEinkommen.Text = "Achtung: Einkommen liegt über der Grenze!";
            else lbHinweisEinkommen.Text = "";

			SetControls();

            return true;
        }


        /// <summary>
        /// The template's own validation decides the result; IsValid is read only after Validate
        /// has run.
        /// </summary>
        public bool OnViewerDeactivate() {          
            Vorlage.Validate();
            return Vorlage.IsValid;
        }

        /// <summary>
        /// The radio handlers are attached here rather than in the designer, so setting Checked
        /// before this call does not reach the template.
        /// </summary>
        public bool OnViewerLoad() {
            picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

            tt.SetToolTip(this.pb_Darlehen, "Berechnet die Höhe des Darlehens oder des Wohnbauschecks");
            tt.SetToolTip(this.rbDarlehen, "Wählt das Darlehen als Förderungsart aus");
            tt.SetToolTip(this.rbWohnbauscheck, "Wählt den Wohnbauscheck als Förderungsart aus");
            tt.SetToolTip(tbmtlRate, "Höhe der monatlichen Rate");

            // Events manuell einhängen
            rbDarlehen.CheckedChanged += new EventHandler(rbDarlehen_CheckedChanged); 
            rbWohnbauscheck.CheckedChanged += new EventHandler(rbWohnbauscheck_CheckedChanged);
            tbDarlehen.TextChanged += new EventHandler(tbDarlehen_TextChanged);

            return true;
        }

        #endregion
   


        #region Event Handler

        /// <summary>
        /// In grant mode, the grant amount is shown and the rate row is hidden. In loan mode, the
        /// stored amount is reset before GetDarlehen and reset again before GetRate. The rate row
        /// is then shown.
        /// </summary>
        void SetControls() {

            if (Vorlage.Wohnbauscheck) {
                lbDarlehen.Text = "Zuschuss";
                tbDarlehen.Value = Vorlage.GetWohnbauscheck(); 
                
                lbRate.Visible = false;
                tbmtlRate.Visible = false;

                tt.SetToolTip(tbDarlehen, "Höhe des Zuschusses");
                
                return;
            }

            Vorlage.ResetDarlehensbetrag();

            lbDarlehen.Text = "Darlehen";
            tbDarlehen.Value = Vorlage.GetDarlehen();

            Vorlage.ResetDarlehensbetrag();

            tbmtlRate.Value = Vorlage.GetRate();

            lbRate.Visible = true; 
            tbmtlRate.Visible = true;
            
            tt.SetToolTip(tbDarlehen, "Höhe des Darlehens");
        }


        private void pb_Darlehen_Click(object sender, EventArgs e) {
            // The flag is derived from the loan button, so any state other than a checked loan
            // counts as the grant.
            Vorlage.Wohnbauscheck = (!rbDarlehen.Checked);

            Vorlage.ResetDarlehensbetrag();

            SetControls();
        }

        private void rbDarlehen_CheckedChanged(object sender, EventArgs e) {
            Vorlage.Wohnbauscheck = (!rbDarlehen.Checked);

            SetControls();
        }

        private void rbWohnbauscheck_CheckedChanged(object sender, EventArgs e) {
            Vorlage.Wohnbauscheck = rbWohnbauscheck.Checked;

            SetControls();
        }

        /// <summary>
        /// The edited amount is stored in the template before GetRate runs, so the rate is always
        /// computed from the amount on screen.
        /// </summary>
        private void tbDarlehen_TextChanged(object sender, EventArgs e) {
            if (Vorlage.Wohnbauscheck) {
                return;
            }
            Vorlage.DarlehensBetrag = tbDarlehen.Value;

            tbmtlRate.Value = Vorlage.GetRate();
        }

        #endregion


        #region Designer

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            if (disposing) {
                tt.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The radio buttons sit in their own panel, so they form one group apart from other
        /// controls. tbDarlehen stays editable, while tbmtlRate is read-only.
        /// </summary>
        private void InitializeComponent() {
            this.pb_Darlehen = new XButton();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.rbDarlehen = new System.Windows.Forms.RadioButton();
            this.rbWohnbauscheck = new System.Windows.Forms.RadioButton();
            this.panelRbs = new System.Windows.Forms.Panel();
            this.gbFoerderung = new System.Windows.Forms.GroupBox();
            this.tbmtlRate = new XNumericTextBox();
            this.lbRate = new XLabel();
            this.tbDarlehen = new XNumericTextBox();
            this.lbDarlehen = new XLabel();
            this.lbHinweisEinkommen = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.panelRbs.SuspendLayout();
            this.gbFoerderung.SuspendLayout();
            this.SuspendLayout();
            // 
            // pb_Darlehen
            // 
            this.pb_Darlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Darlehen.Location = new System.Drawing.Point(185, 51);
            this.pb_Darlehen.Name = "pb_Darlehen";
            this.pb_Darlehen.Size = new System.Drawing.Size(22, 23);
            this.pb_Darlehen.TabIndex = 8;
            this.pb_Darlehen.Text = "<";
            this.pb_Darlehen.Click += new System.EventHandler(this.pb_Darlehen_Click);
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(227, 10);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 6;
            this.picBox.TabStop = false;
            // 
            // rbDarlehen
            // 
            this.rbDarlehen.Location = new System.Drawing.Point(4, 9);
            this.rbDarlehen.Name = "rbDarlehen";
            this.rbDarlehen.Size = new System.Drawing.Size(74, 24);
            this.rbDarlehen.TabIndex = 4;
            this.rbDarlehen.TabStop = true;
            this.rbDarlehen.Text = "Darlehen";
            // 
            // rbWohnbauscheck
            // 
            this.rbWohnbauscheck.Location = new System.Drawing.Point(76, 8);
            this.rbWohnbauscheck.Name = "rbWohnbauscheck";
            this.rbWohnbauscheck.Size = new System.Drawing.Size(114, 28);
            this.rbWohnbauscheck.TabIndex = 5;
            this.rbWohnbauscheck.Text = "Wohnbauscheck";
            // 
            // panelRbs
            // 
            this.panelRbs.Controls.Add(this.rbWohnbauscheck);
            this.panelRbs.Controls.Add(this.rbDarlehen);
            this.panelRbs.Location = new System.Drawing.Point(6, 10);
            this.panelRbs.Name = "panelRbs";
            this.panelRbs.Size = new System.Drawing.Size(201, 39);
            this.panelRbs.TabIndex = 3;
            // 
            // gbFoerderung
            // 
            this.gbFoerderung.Controls.Add(this.pb_Darlehen);
            this.gbFoerderung.Controls.Add(this.picBox);
            this.gbFoerderung.Controls.Add(this.panelRbs);
            this.gbFoerderung.Controls.Add(this.tbmtlRate);
            this.gbFoerderung.Controls.Add(this.lbRate);
            this.gbFoerderung.Controls.Add(this.tbDarlehen);
            this.gbFoerderung.Controls.Add(this.lbDarlehen);
            this.gbFoerderung.Location = new System.Drawing.Point(3, 3);
            this.gbFoerderung.Name = "gbFoerderung";
            this.gbFoerderung.Size = new System.Drawing.Size(309, 140);
            this.gbFoerderung.TabIndex = 0;
            this.gbFoerderung.TabStop = false;
            // 
            // tbmtlRate
            // 
            this.tbmtlRate.AllowNegativNumbers = false;
            this.tbmtlRate.CurrencyDecimalDigits = 2;
            this.tbmtlRate.CurrencyDecimalSeparator = ",";
            this.tbmtlRate.CurrencyGroupSeparator = ".";
            this.tbmtlRate.CurrencyGroupSizes = new int[] { 3 };
            this.tbmtlRate.ForeColor = System.Drawing.Color.Black;
            this.tbmtlRate.Location = new System.Drawing.Point(84, 77);
            this.tbmtlRate.Name = "tbmtlRate";
            this.tbmtlRate.NegativeColor = System.Drawing.Color.Red;
            this.tbmtlRate.NumberDigits = 9;
            this.tbmtlRate.PositiveColor = System.Drawing.Color.Black;
            this.tbmtlRate.ReadOnly = true;
            this.tbmtlRate.Size = new System.Drawing.Size(100, 20);
            this.tbmtlRate.TabIndex = 10;
            this.tbmtlRate.TabStop = false;
            this.tbmtlRate.Text = "0,00";
            this.tbmtlRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbmtlRate.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lbRate
            // 
            this.lbRate.Location = new System.Drawing.Point(8, 73);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(70, 23);
            this.lbRate.TabIndex = 9;
            this.lbRate.Text = "monatl. Rate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDarlehen
            // 
            this.tbDarlehen.AllowNegativNumbers = false;
            this.tbDarlehen.CurrencyDecimalDigits = 2;
            this.tbDarlehen.CurrencyDecimalSeparator = ",";
            this.tbDarlehen.CurrencyGroupSeparator = ".";
            this.tbDarlehen.CurrencyGroupSizes = new int[] { 3 };
            this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehen.Location = new System.Drawing.Point(84, 53);
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
            this.tbDarlehen.TabIndex = 7;
            this.tbDarlehen.Text = "0,00";
            this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehen.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lbDarlehen
            // 
            this.lbDarlehen.Location = new System.Drawing.Point(8, 49);
            this.lbDarlehen.Name = "lbDarlehen";
            this.lbDarlehen.Size = new System.Drawing.Size(70, 23);
            this.lbDarlehen.TabIndex = 6;
            this.lbDarlehen.Text = "Darlehen";
            this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbHinweisEinkommen
            // 
            this.lbHinweisEinkommen.AutoSize = true;
            this.lbHinweisEinkommen.ForeColor = System.Drawing.Color.Red;
            this.lbHinweisEinkommen.Location = new System.Drawing.Point(6, 147);
            this.lbHinweisEinkommen.Name = "lbHinweisEinkommen";
            this.lbHinweisEinkommen.Size = new System.Drawing.Size(0, 13);
            this.lbHinweisEinkommen.TabIndex = 5;
            // 
            // ctlFoerderVorlage_30_100401
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbFoerderung);
            this.Controls.Add(this.lbHinweisEinkommen);
            this.Name = "ctlFoerderVorlage_30_100401";
            this.Size = new System.Drawing.Size(318, 150);
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.panelRbs.ResumeLayout(false);
            this.gbFoerderung.ResumeLayout(false);
            this.gbFoerderung.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
