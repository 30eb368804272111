/*
 * Windows Forms panel that binds three numeric inputs (building age, number of door leaves, cost
 * per leaf) to a FoerderVorlage_39 object and shows the grant that object computes in a read-only
 * box. The host assigns FoerderVorlage, then calls OnViewerLoad to attach tooltips, image and
 * handlers, then OnViewerActivate to fill the boxes, recalculate and assert the floor-area rule.
 * Each edit writes back into the object and recalculates. OnViewerDeactivate re-validates and
 * reports whether the panel may be left.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using System.Text;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
    public class ctlFoerderVorlage_39_eldarex : UserControl, IViewerVorlage, IViewer
    {
        #region private Felder

        private System.ComponentModel.IContainer components;
        private XLabel lbEinmalzuschuss;
        private GroupBox gbDarlehen;
        private XLabel lbKosten;
        private XLabel lbAlter;
        private XLabel lbAnzahl;

        #endregion

        #region protected Felder

        /// <summary>
        /// Raw object set through FoerderVorlage; it is only read through the typed Vorlage
        /// property.
        /// </summary>
        protected object vorlage;
        protected ToolTip Tooltips = new ToolTip();
        protected PictureBox picBox1;
        protected XNumericTextBox tbEinmalzuschuss;
        protected XNumericTextBox tbKosten;
        protected XNumericTextBox tbAlter;
        protected XNumericTextBox CountBox;

        #endregion

        #region public Methods

        public ctlFoerderVorlage_39_eldarex()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        public object FoerderVorlage
        {
            get { return vorlage; }
            set { vorlage = value; }
        }

        /// <summary>
        /// Gibt das IViewer-Objekt vom übergeordneten UserControl zurück
        /// </summary>
        public IViewer Context
        {
            get { return this; }
        }

        /// <summary>
        /// Every method that uses this needs FoerderVorlage set to a FoerderVorlage_39 beforehand,
        /// because the as-cast otherwise yields null.
        /// </summary>
        private FoerderVorlage_39 Vorlage
        {
            get { return this.FoerderVorlage as FoerderVorlage_39; }
        }

        #endregion

        #region public Methods

        /// <summary>
        /// Methode zum Berechnen des Einmalzuschusses
        /// </summary>
        public void Calculate()
        {
            // The amount comes from the object's own stored fields, so handlers must write the box
            // value into the object before calling this.
            tbEinmalzuschuss.Value = Vorlage.GetEinmalzuschuss();
        }

        #endregion

        #region IViewerVorlage Members

        public virtual bool OnViewerActivate()
        {
            StringBuilder sb = null;
            tbAlter.Focus();

            // Values flow from object to boxes here, the opposite direction of the handlers, so
            // the display matches the stored state before recalculating.
            tbAlter.Value = Vorlage.Alter;
            tbKosten.Value = Vorlage.Kosten;
            CountBox.Value = Vorlage.AnzahlTuerfluegel;

            tbEinmalzuschuss.Value = Vorlage.GetEinmalzuschuss();

            sb = new StringBuilder();
            sb.Append("Die Wohnnutzfläche muß mindestens ");
            // Rounds the minimum to whole square metres for the message; decimal.Round uses
            // banker's rounding, so 50.5 shows as 50 and 51.5 as 52.
            sb.Append(decimal.Round(this.Vorlage.MinNutzfläche, 0));
            sb.Append(" m² betragen!");
            // The condition is true when the floor area at Stichtag is below MinNutzfläche.
            Vorlage.BrokenRules.Assert("Nutzfläche", sb.ToString(), Vorlage.Stichtag.Nutzflaeche < Vorlage.MinNutzfläche);

            Vorlage.Validate();

            return true;
        }

        public virtual bool OnViewerDeactivate()
        {
            Vorlage.Validate();

            return Vorlage.IsValid;
        }

        public virtual bool OnViewerLoad()
        {
            this.SetToolTip();

            picBox1.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

            // Handlers are attached here, not in InitializeComponent, so this must run only once;
            // a second call would attach them twice and recalculate twice per event.
            tbAlter.Leave += new EventHandler(tbAlter_Leave);
            CountBox.Leave += new EventHandler(tbAnzahl_Leave);
            // Cost recalculates on every keystroke, while age and count update only when their box
            // loses focus.
            tbKosten.TextChanged += new EventHandler(tbKosten_TextChanged);

            return true;
        }

        private void SetToolTip()
        {
            // Hilfe / Tooltip
            Tooltips.SetToolTip(this.tbAlter, "Alter des Objekts");
            Tooltips.SetToolTip(this.CountBox, "Anzahl der Türflügel");
            Tooltips.SetToolTip(this.tbKosten, "Kosten für einen Türflügel");
            Tooltips.SetToolTip(this.tbEinmalzuschuss, "Höhe des einmaligen, nicht rückzahlbaren Zuschusses");

        }

        #endregion

        #region Überschriebene und geerbte Methoden

        protected void tbAlter_Leave(object sender, EventArgs e)
        {
            // The cast drops any fractional part; the box shows zero decimal digits.
            Vorlage.Alter = (Int32)tbAlter.Value;
            Calculate();
            // The age rule is asserted only here, so it is checked again only after the age box is
            // left.
            Vorlage.BrokenRules.Assert("Alter", "Das Objekt muß mindestens " + Vorlage.MinAlter + " Jahre alt sein!", (Vorlage.Alter < Vorlage.MinAlter));
            Vorlage.Validate();
        }

        protected void tbAnzahl_Leave(object sender, EventArgs e)
        {
            Vorlage.AnzahlTuerfluegel = (Int32)CountBox.Value;
            Calculate();
        }

        protected void tbKosten_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Kosten = tbKosten.Value;
            Calculate();
        }

        #endregion

        #region protected Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Tooltips.Dispose();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// In the decimal initialisers, 131072 puts a scale of 2 into the flags word (bits 16–23),
        /// giving 0.00 to match two decimal digits.
        /// </summary>
        private void InitializeComponent()
        {
            this.picBox1 = new PictureBox();
            this.lbEinmalzuschuss = new XLabel();
            this.gbDarlehen = new GroupBox();
            this.lbAnzahl = new XLabel();
            this.CountBox = new XNumericTextBox();
            this.lbKosten = new XLabel();
            this.tbKosten = new XNumericTextBox();
            this.lbAlter = new XLabel();
            this.tbEinmalzuschuss = new XNumericTextBox();
            this.tbAlter = new XNumericTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.picBox1)).BeginInit();
            this.gbDarlehen.SuspendLayout();
            this.SuspendLayout();
            // 
            // picBox1
            // 
            this.picBox1.Location = new System.Drawing.Point(350, 20);
            this.picBox1.Name = "picBox1";
            this.picBox1.Size = new System.Drawing.Size(64, 64);
            this.picBox1.TabIndex = 11;
            this.picBox1.TabStop = false;
            // 
            // lbEinmalzuschuss
            // 
            this.lbEinmalzuschuss.Location = new System.Drawing.Point(6, 87);
            this.lbEinmalzuschuss.Name = "lbEinmalzuschuss";
            this.lbEinmalzuschuss.Size = new System.Drawing.Size(124, 23);
            this.lbEinmalzuschuss.TabIndex = 7;
            this.lbEinmalzuschuss.Text = "Einmalzuschuss";
            this.lbEinmalzuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbDarlehen
            // 
            this.gbDarlehen.Controls.Add(this.lbAnzahl);
            this.gbDarlehen.Controls.Add(this.CountBox);
            this.gbDarlehen.Controls.Add(this.picBox1);
            this.gbDarlehen.Controls.Add(this.lbKosten);
            this.gbDarlehen.Controls.Add(this.tbKosten);
            this.gbDarlehen.Controls.Add(this.lbEinmalzuschuss);
            this.gbDarlehen.Controls.Add(this.lbAlter);
            this.gbDarlehen.Controls.Add(this.tbEinmalzuschuss);
            this.gbDarlehen.Controls.Add(this.tbAlter);
            this.gbDarlehen.Location = new System.Drawing.Point(3, 3);
            this.gbDarlehen.Name = "gbDarlehen";
            this.gbDarlehen.Size = new System.Drawing.Size(429, 117);
            this.gbDarlehen.TabIndex = 0;
            this.gbDarlehen.TabStop = false;
            // 
            // lbAnzahl
            // 
            this.lbAnzahl.Location = new System.Drawing.Point(6, 62);
            this.lbAnzahl.Name = "lbAnzahl";
            this.lbAnzahl.Size = new System.Drawing.Size(162, 23);
            this.lbAnzahl.TabIndex = 5;
            this.lbAnzahl.Text = "Anzahl der Türflügel";
            this.lbAnzahl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CountBox
            // 
            this.CountBox.CurrencyDecimalDigits = 0;
            this.CountBox.CurrencyDecimalSeparator = ",";
            this.CountBox.CurrencyGroupSeparator = ".";
            this.CountBox.CurrencyGroupSizes = new int[] {
        3};
            this.CountBox.ForeColor = System.Drawing.Color.Black;
            this.CountBox.Location = new System.Drawing.Point(234, 64);
            this.CountBox.Name = "tbAnzahl";
            this.CountBox.NegativeColor = System.Drawing.Color.Red;
            this.CountBox.NumberDigits = 9;
            this.CountBox.PositiveColor = System.Drawing.Color.Black;
            this.CountBox.Size = new System.Drawing.Size(92, 20);
            this.CountBox.TabIndex = 6;
            this.CountBox.Text = "0";
            this.CountBox.TextAlign = HorizontalAlignment.Right;
            this.CountBox.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbKosten
            // 
            this.lbKosten.Location = new System.Drawing.Point(6, 39);
            this.lbKosten.Name = "lbKosten";
            this.lbKosten.Size = new System.Drawing.Size(162, 23);
            this.lbKosten.TabIndex = 3;
            this.lbKosten.Text = "Kosten eines Türflügels";
            this.lbKosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKosten
            // 
            this.tbKosten.CurrencyDecimalDigits = 2;
            this.tbKosten.CurrencyDecimalSeparator = ",";
            this.tbKosten.CurrencyGroupSeparator = ".";
            this.tbKosten.CurrencyGroupSizes = new int[] {
        3};
            this.tbKosten.ForeColor = System.Drawing.Color.Black;
            this.tbKosten.Location = new System.Drawing.Point(234, 41);
            this.tbKosten.Name = "tbKosten";
            this.tbKosten.NegativeColor = System.Drawing.Color.Red;
            this.tbKosten.NumberDigits = 9;
            this.tbKosten.PositiveColor = System.Drawing.Color.Black;
            this.tbKosten.Size = new System.Drawing.Size(92, 20);
            this.tbKosten.TabIndex = 4;
            this.tbKosten.Text = "0,00";
            this.tbKosten.TextAlign = HorizontalAlignment.Right;
            this.tbKosten.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbAlter
            // 
            this.lbAlter.Location = new System.Drawing.Point(6, 16);
            this.lbAlter.Name = "lbAlter";
            this.lbAlter.Size = new System.Drawing.Size(156, 23);
            this.lbAlter.TabIndex = 1;
            this.lbAlter.Text = "Alter des Objekts";
            this.lbAlter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbEinmalzuschuss
            // 
            this.tbEinmalzuschuss.CurrencyDecimalDigits = 2;
            this.tbEinmalzuschuss.CurrencyDecimalSeparator = ",";
            this.tbEinmalzuschuss.CurrencyGroupSeparator = ".";
            this.tbEinmalzuschuss.CurrencyGroupSizes = new int[] {
        3};
            this.tbEinmalzuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbEinmalzuschuss.Location = new System.Drawing.Point(234, 87);
            this.tbEinmalzuschuss.Name = "tbEinmalzuschuss";
            this.tbEinmalzuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbEinmalzuschuss.NumberDigits = 9;
            this.tbEinmalzuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbEinmalzuschuss.ReadOnly = true;
            this.tbEinmalzuschuss.Size = new System.Drawing.Size(92, 20);
            this.tbEinmalzuschuss.TabIndex = 8;
            this.tbEinmalzuschuss.TabStop = false;
            this.tbEinmalzuschuss.Text = "0,00";
            this.tbEinmalzuschuss.TextAlign = HorizontalAlignment.Right;
            this.tbEinmalzuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbAlter
            // 
            this.tbAlter.CurrencyDecimalDigits = 0;
            this.tbAlter.CurrencyDecimalSeparator = ",";
            this.tbAlter.CurrencyGroupSeparator = ".";
            this.tbAlter.CurrencyGroupSizes = new int[] {
        3};
            this.tbAlter.ForeColor = System.Drawing.Color.Black;
            this.tbAlter.Location = new System.Drawing.Point(234, 15);
            this.tbAlter.Name = "tbAlter";
            this.tbAlter.NegativeColor = System.Drawing.Color.Red;
            this.tbAlter.NumberDigits = 9;
            this.tbAlter.PositiveColor = System.Drawing.Color.Black;
            this.tbAlter.Size = new System.Drawing.Size(50, 20);
            this.tbAlter.TabIndex = 2;
            this.tbAlter.Text = "0";
            this.tbAlter.TextAlign = HorizontalAlignment.Right;
            this.tbAlter.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // ctlFoerderVorlage_39_eldarex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbDarlehen);
            this.Name = "ctlFoerderVorlage_39_eldarex";
            this.Size = new System.Drawing.Size(440, 129);
            ((System.ComponentModel.ISupportInitialize)(this.picBox1)).EndInit();
            this.gbDarlehen.ResumeLayout(false);
            this.gbDarlehen.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

    }
}
