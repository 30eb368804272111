/*
 * Shows a subsidy template either as a repayable loan with a monthly instalment or as a one-off
 * grant, and writes the clerk's choice back to it. The host assigns the template through
 * FoerderVorlage, and every member reads it through Vorlage. OnViewerLoad attaches the event
 * handlers. OnViewerActivate copies the template's choice onto the radio buttons and fills the
 * amounts through SetControls. The radio buttons and the calculate button write the choice back
 * and refresh through SetControls. OnViewerDeactivate reports whether the template passes
 * Validate.
 */
#region USING DIRECTIVES

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;

#endregion

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
    public class ctlFoerderVorlage_31_100401 : UserControl, IViewerVorlage, IViewer
    {
        #region FIELDS

        private object foerderVorlage;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// One tooltip serves all controls, and SetControls rewrites the text for tbDarlehen on
        /// each switch.
        /// </summary>
        private ToolTip tt = new ToolTip();

        protected GroupBox FoerderGroupBox;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_Darlehen;
        protected PictureBox picBox;
        private Panel panelRbs;
        protected RadioButton rbWohnbauscheck;
        protected RadioButton rbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbmtlRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
        protected Label lbHinweisEinkommen;

        #endregion

        #region CONSTRUCTORS

        public ctlFoerderVorlage_31_100401()
        {
            InitializeComponent();
        }

        #endregion

        #region PROPERTIES

        public object FoerderVorlage
        {
            get { return foerderVorlage; }
            set { foerderVorlage = value; }
        }

        /// <summary>
        /// Casts with "as" on every read, so an object of another type gives null here.
        /// </summary>
        private FoerderVorlage_31 Vorlage
        {
            get { return FoerderVorlage as FoerderVorlage_31; }
        }

        #endregion

        #region IViewerVorlage Members

        public IViewer Context
        {
            get { return this; }
        }

        /// <summary>
        /// SetControls is called directly because setting Checked to the value it already has
        /// raises no CheckedChanged, so the fields would otherwise stay unfilled.
        /// </summary>
        public bool OnViewerActivate()
        {
            if (Vorlage.Wohnbauscheck)
                rbWohnbauscheck.Checked = true;
            else
                rbDarlehen.Checked = true;

            SetControls();

            // An empty string leaves the AutoSize warning label with no visible text.
            if (Vorlage.EinkommenZuHoch)
                lbHinweisEinkommen.Text = "Achtung: Einkommen liegt über der Grenze!";
            else
                lbHinweisEinkommen.Text = "";

            return true;
        }

        public bool OnViewerDeactivate()
        {
            Vorlage.Validate();
            // The result is the template's IsValid after Validate has just run, so it reflects the
            // current selection.
            return Vorlage.IsValid;
        }

        public bool OnViewerLoad()
        {
            picBox.Image = Resourcer.GetBitmap(
                            "BriraFen.Wohnbau.Resourcen.Images", "money");

            tt.SetToolTip(pb_Darlehen, "Berechnet die Höhe des Darlehens oder des Wohnbauschecks");
            tt.SetToolTip(rbDarlehen, "Wählt das Darlehen als Förderungsart aus");
            tt.SetToolTip(rbWohnbauscheck, "Wählt den Wohnbauscheck als Förderungsart aus");
            tt.SetToolTip(tbmtlRate, "Höhe der monatlichen Rate");

            // Handlers are attached here rather than in InitializeComponent, so Checked changes
            // made before load don't write to the template.
            pb_Darlehen.Click += new EventHandler(pb_Darlehen_Click);
            rbDarlehen.CheckedChanged += new EventHandler(rbDarlehen_CheckedChanged);
            rbWohnbauscheck.CheckedChanged += new EventHandler(rbWohnbauscheck_CheckedChanged);
            tbDarlehen.TextChanged += new EventHandler(tbDarlehen_TextChanged);
            return true;
        }

        #endregion

        #region METHODS

        /// <summary>
        /// The grant branch hides the instalment row. The loan branch shows it and fills both
        /// amounts from the template.
        /// </summary>
        private void SetControls()
        {
            if (Vorlage.Wohnbauscheck)
            {
                lbDarlehen.Text = "Zuschuss";
                tbDarlehen.Value = Vorlage.GetWohnbauscheck();
                lbRate.Visible = false;
                tbmtlRate.Visible = false;
                tt.SetToolTip(tbDarlehen, "Höhe des Zuschusses");
            }
            else
            {
                // Runs before GetDarlehen and GetRate, so both reads see the amount after the
                // reset.
                Vorlage.ResetDarlehensbetrag();

                lbDarlehen.Text = "Darlehen";
                tbDarlehen.Value = Vorlage.GetDarlehen();
                tbmtlRate.Value = Vorlage.GetRate();
                lbRate.Visible = true;
                tbmtlRate.Visible = true;
                tt.SetToolTip(tbDarlehen, "Höhe des Darlehens");
            }
        }

        #endregion

        #region EVENT HANDLER

        /// <summary>
        /// Both radio buttons sit in panelRbs, so a switch unchecks one and checks the other. Both
        /// handlers then fire and agree on the value. For example, choosing the grant gives !false
        /// and true, both true, and SetControls runs twice.
        /// </summary>
        private void rbDarlehen_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Wohnbauscheck = !rbDarlehen.Checked;
            SetControls();
        }

        private void rbWohnbauscheck_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Wohnbauscheck = rbWohnbauscheck.Checked;
            SetControls();
        }

        private void tbDarlehen_TextChanged(object sender, EventArgs e)
        {
            if (Vorlage.Wohnbauscheck)
                return;
            Vorlage.DarlehensBetrag = tbDarlehen.Value;
            tbmtlRate.Value = Vorlage.GetRate();
        }

        private void pb_Darlehen_Click(object sender, EventArgs e)
        {
            // Derives the choice from rbDarlehen, as the loan handler does, and recalculates the
            // shown amounts.
            Vorlage.Wohnbauscheck = !rbDarlehen.Checked;
            SetControls();
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit Dispose, not on finalization.
            // The base call always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
                tt.Dispose();
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.FoerderGroupBox = new System.Windows.Forms.GroupBox();
            this.pb_Darlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.panelRbs = new System.Windows.Forms.Panel();
            this.rbWohnbauscheck = new System.Windows.Forms.RadioButton();
            this.rbDarlehen = new System.Windows.Forms.RadioButton();
            this.tbmtlRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbHinweisEinkommen = new System.Windows.Forms.Label();
            this.FoerderGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.panelRbs.SuspendLayout();
            this.SuspendLayout();
            // 
            // FoerderGroupBox
            // 
            this.FoerderGroupBox.Controls.Add(this.pb_Darlehen);
            this.FoerderGroupBox.Controls.Add(this.picBox);
            this.FoerderGroupBox.Controls.Add(this.panelRbs);
            this.FoerderGroupBox.Controls.Add(this.tbmtlRate);
            this.FoerderGroupBox.Controls.Add(this.lbRate);
            this.FoerderGroupBox.Controls.Add(this.tbDarlehen);
            this.FoerderGroupBox.Controls.Add(this.lbDarlehen);
            this.FoerderGroupBox.Location = new System.Drawing.Point(3, 3);
            this.FoerderGroupBox.Name = "FoerderGroupBox";
            this.FoerderGroupBox.Size = new System.Drawing.Size(303, 140);
            this.FoerderGroupBox.TabIndex = 0;
            this.FoerderGroupBox.TabStop = false;
            // 
            // pb_Darlehen
            // 
            this.pb_Darlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Darlehen.Location = new System.Drawing.Point(185, 58);
            this.pb_Darlehen.Name = "pb_Darlehen";
            this.pb_Darlehen.Size = new System.Drawing.Size(22, 23);
            this.pb_Darlehen.TabIndex = 8;
            this.pb_Darlehen.Text = "<";
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(223, 16);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 6;
            this.picBox.TabStop = false;
            // 
            // panelRbs
            // 
            this.panelRbs.Controls.Add(this.rbWohnbauscheck);
            this.panelRbs.Controls.Add(this.rbDarlehen);
            this.panelRbs.Location = new System.Drawing.Point(6, 17);
            this.panelRbs.Name = "panelRbs";
            this.panelRbs.Size = new System.Drawing.Size(201, 39);
            this.panelRbs.TabIndex = 3;
            // 
            // rbWohnbauscheck
            // 
            this.rbWohnbauscheck.Location = new System.Drawing.Point(76, 8);
            this.rbWohnbauscheck.Name = "rbWohnbauscheck";
            this.rbWohnbauscheck.Size = new System.Drawing.Size(114, 28);
            this.rbWohnbauscheck.TabIndex = 5;
            this.rbWohnbauscheck.Text = "Wohnbauscheck";
            // 
            // rbDarlehen
            // 
            this.rbDarlehen.Location = new System.Drawing.Point(3, 10);
            this.rbDarlehen.Name = "rbDarlehen";
            this.rbDarlehen.Size = new System.Drawing.Size(74, 24);
            this.rbDarlehen.TabIndex = 4;
            this.rbDarlehen.Text = "Darlehen";
            // 
            // tbmtlRate
            // 
            this.tbmtlRate.AllowNegativNumbers = false;
            this.tbmtlRate.CurrencyDecimalDigits = 2;
            this.tbmtlRate.CurrencyDecimalSeparator = ",";
            this.tbmtlRate.CurrencyGroupSeparator = ".";
            this.tbmtlRate.CurrencyGroupSizes = new int[] {
        3};
            this.tbmtlRate.ForeColor = System.Drawing.Color.Black;
            this.tbmtlRate.Location = new System.Drawing.Point(84, 84);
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
            this.lbRate.Location = new System.Drawing.Point(8, 80);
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
            this.tbDarlehen.CurrencyGroupSizes = new int[] {
        3};
            this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehen.Location = new System.Drawing.Point(84, 60);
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
            this.lbDarlehen.Location = new System.Drawing.Point(8, 56);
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
            this.lbHinweisEinkommen.Location = new System.Drawing.Point(5, 146);
            this.lbHinweisEinkommen.Name = "lbHinweisEinkommen";
            this.lbHinweisEinkommen.Size = new System.Drawing.Size(0, 13);
            this.lbHinweisEinkommen.TabIndex = 7;
            // 
            // ctlFoerderVorlage_31_100401
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FoerderGroupBox);
            this.Controls.Add(this.lbHinweisEinkommen);
            this.Name = "ctlFoerderVorlage_31_100401";
            this.Size = new System.Drawing.Size(311, 148);
            this.FoerderGroupBox.ResumeLayout(false);
            this.FoerderGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.panelRbs.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
    }
}
