/*
 * A Windows Forms panel for the supplementary bank loan of a housing subsidy template. It shows
 * loan amount, term, interest rate, monthly rate, annuity subsidy and total monthly burden. All
 * numbers live in the template object passed in through FoerderVorlage, and every box is read from
 * or written to that object. The host must first assign the template, then call OnViewerLoad once
 * to wire the events, then OnViewerActivate to fill the boxes. Edits to amount, term and rate
 * write back to the template and refresh the derived boxes through Calculate.
 */
#region Using-Direktiven

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;


using BriraFen.Wohnbau.Core;


using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen;

#endregion

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls 
{
	/// <summary>
	/// Summary description for ctlFoerderVorlage.
	/// </summary>
	public class ctlFoerderVorlage_23_090101 : System.Windows.Forms.UserControl, IViewerVorlage, IViewer
    {
        /// <summary>
        /// Starts as the bank-loan financing type and is only stored and returned through
        /// CurrentFinanzierungsTyp.
        /// </summary>
        protected FinanzierungsTyp currentFinanzierungsTyp = FinanzierungsTyp.GetFinanzierungsTyp(FinanzierungsTyp.ID_Bankdarlehen);
        protected ToolTip tipProvider = new ToolTip();
        /// <summary>
        /// Held as a plain object so the host can set any template; it is cast to FoerderVorlage_23
        /// on every read.
        /// </summary>
        protected object vorlage;

        /// <summary>
        /// Container disposed in Dispose when the control is disposed.
        /// </summary>
        private IContainer components;
        protected XButton pbZinssatz;
        protected XButton pbLaufzeit;
        private GroupBox gbKredit;
        protected XButton pbRateberechnen;
        protected XNumericTextBox tbAnnuitaetenzuschuss;
        protected XLabel lbAnnuitaetenzuschuss;
        protected XNumericTextBox tbBankdarlehen;
        protected XLabel lbJahre;
        protected XNumericTextBox tbProzent;
        protected XLabel xLabel2;
        protected XLabel xLabel1;
        protected XLabel lbProzent;
        protected XNumericTextBox tbRuckzahlungFinanzTyp;
        protected XNumericTextBox tbLaufzeit;
        protected XLabel lbmtlGesamtbelastung;
        protected XNumericTextBox tbmtlGesamtbelastung;
        protected XButton pbDarlehen;
        protected PictureBox picBox1;

        public ctlFoerderVorlage_23_090101()
        {
            InitializeComponent();
        }

        #region IViewer Members

        public IViewer Context
        {
            get { return this; }
        }

        #endregion

        public FinanzierungsTyp CurrentFinanzierungsTyp
        {
            set { currentFinanzierungsTyp = value; }
            get { return currentFinanzierungsTyp; }
        }

        public object FoerderVorlage
        {
            set { vorlage = value; }
            get { return vorlage; }
        }

        /// <summary>
        /// The `as` cast yields null when the assigned template is not a FoerderVorlage_23, so
        /// every member call on it then throws NullReferenceException; the template type is
        /// therefore a precondition of all viewer callbacks.
        /// </summary>
        private FoerderVorlage_23 Vorlage
        {
            get { return FoerderVorlage as FoerderVorlage_23; }
        }

        /// <summary>
        /// Refreshes the boxes from the template after an input changed: the stored loan amount
        /// first, then the values the template derives from its current fields.
        /// </summary>
        protected virtual void Calculate()
        {
            tbBankdarlehen.Value = this.Vorlage.Bankdarlehen;
            tbRuckzahlungFinanzTyp.Value = this.Vorlage.GetRueckzahlungFinanzTyp();
            tbAnnuitaetenzuschuss.Value = this.Vorlage.GetAnnuitaetenZuschuss();
            tbmtlGesamtbelastung.Value = this.Vorlage.GetMtlGesamtbelastung();
        }

        #region IViewer Members

        /// <summary>
        /// A stored value of zero counts as not yet entered. In that case the box gets a fallback
        /// (the computed loan, or the default rate and term), but the template field itself is not
        /// assigned here. For example, with Bankdarlehen 0 the box shows GetDarlehen() while
        /// Vorlage.Bankdarlehen stays 0.
        /// </summary>
        public virtual bool OnViewerActivate()
        {
            decimal gespeicherteRate = this.Vorlage.Rueckzahlungsrate;
            if (Vorlage.Bankdarlehen == 0)
            {
                tbBankdarlehen.Value = this.Vorlage.GetDarlehen();
            }
            else
            {
                tbBankdarlehen.Value = this.Vorlage.Bankdarlehen;
            }

            if (Vorlage.ZinsenProzent == 0)
                tbProzent.Value = this.Vorlage.FoerderStichtag_1.WartungZinssatzKleingartenhaus;
            else
                tbProzent.Value = this.Vorlage.ZinsenProzent;

            if (Vorlage.Laufzeit == 0)
                tbLaufzeit.Value = Vorlage.FoerderStichtag_1.WartungLaufzeitKleingartenhaus;
            else
                tbLaufzeit.Value = Vorlage.Laufzeit;

            // The monthly rate box is written twice; the stored Rueckzahlungsrate, read before the
            // boxes above wrote the computed rate into the template, remains unless it is still 0.
            tbRuckzahlungFinanzTyp.Value = this.Vorlage.GetRueckzahlungFinanzTyp();
            tbAnnuitaetenzuschuss.Value = this.Vorlage.GetAnnuitaetenZuschuss();
            if (gespeicherteRate != 0)
                tbRuckzahlungFinanzTyp.Value = gespeicherteRate;
            tbmtlGesamtbelastung.Value = Vorlage.GetMtlGesamtbelastung();

            // The last argument is true exactly when the condition in the message is broken, e.g.
            // a floor area of 0 or one of zero persons.
            Vorlage.BrokenRules.Assert("Nutzfläche", "Die Nutzfläche muss größer 0 sein.", Vorlage.FoerderStichtag_1.Nutzflaeche <= 0);
            Vorlage.BrokenRules.Assert("Personenanzahl", "Die Anzahl der Personen muss mindestens 1 sein.", Vorlage.FoerderStichtag_1.Personen <= 0);

            return true;
        }

		/// <summary>
		/// Runs the template's validation and hands its outcome back to the host.
		/// </summary>
		public virtual bool OnViewerDeactivate()
		{
			Vorlage.Validate();
			return Vorlage.IsValid;
		}

        /// <summary>
        /// Event handlers are attached here and not in the constructor, so this must run exactly
        /// once per instance; a second call would attach every handler again and each click or edit
        /// would run twice.
        /// </summary>
        public virtual bool OnViewerLoad()
        {
            SetTooltip();

            this.picBox1.Image = Resourcer.GetBitmap(@"BriraFen.Wohnbau.Resourcen.Images", "money");

            pbDarlehen.Click += new EventHandler(pbDarlehen_Click);
            pbLaufzeit.Click += new EventHandler(pbLaufzeit_Click);
            pbRateberechnen.Click += new EventHandler(pbRateberechnen_Click);
            pbZinssatz.Click += new EventHandler(pbZinssatz_Click);

            tbBankdarlehen.TextChanged += new EventHandler(tbBankdarlehen_TextChanged);
            tbLaufzeit.TextChanged += new EventHandler(tbLaufzeit_TextChanged);
            tbProzent.TextChanged += new EventHandler(tbProzent_TextChanged);
            tbRuckzahlungFinanzTyp.TextChanged += new EventHandler(tbRuckzahlungFinanzTyp_TextChanged);
            return true;
        }

        #endregion IViewer Members

        private void SetTooltip()
        {
            this.tipProvider.SetToolTip(this.pbDarlehen, "berechnetes Darlehen");
            this.tipProvider.SetToolTip(this.pbLaufzeit, "Standardlaufzeit in Jahren");
            this.tipProvider.SetToolTip(this.pbRateberechnen, "Berechnet die Höhe der monatlichen Rate");
            this.tipProvider.SetToolTip(this.pbZinssatz, "Standardzinssatz");

            this.tipProvider.SetToolTip(this.tbAnnuitaetenzuschuss, "Höhe des Annuitätenzuschusses");
            this.tipProvider.SetToolTip(this.tbBankdarlehen, "Höhe des Bankdarlehens");
            this.tipProvider.SetToolTip(this.tbLaufzeit, "Laufzeit in Jahren");
            this.tipProvider.SetToolTip(this.tbmtlGesamtbelastung, "Höhe des monatlichen Betrages");
            this.tipProvider.SetToolTip(this.tbProzent, "Zinssatz");
            this.tipProvider.SetToolTip(this.tbRuckzahlungFinanzTyp, "monatliche Rate");

        }

        #region Berechnung

        /// <summary>
        /// Stores the computed loan in the template before showing it, so the template and the box
        /// agree without relying on the text-changed handler.
        /// </summary>
        private void pbDarlehen_Click(object sender, EventArgs e)
        {
            Vorlage.Bankdarlehen = Vorlage.GetDarlehen();
            this.tbBankdarlehen.Value = Vorlage.Bankdarlehen;
        }

		/// <summary>
		/// Restores the default term and then recomputes the derived values.
		/// </summary>
		protected void pbLaufzeit_Click(object sender, EventArgs e)
		{
            this.tbLaufzeit.Value = Vorlage.FoerderStichtag_1.WartungLaufzeitKleingartenhaus;
			Calculate();
		}

		/// <summary>
		/// Only refreshes the monthly rate box; the subsidy and total burden are left as they were.
		/// </summary>
		protected void pbRateberechnen_Click(object sender, EventArgs e)
		{
            this.tbRuckzahlungFinanzTyp.Value = this.Vorlage.GetRueckzahlungFinanzTyp();
		}

		/// <summary>
		/// Restores the default interest rate and then recomputes the derived values.
		/// </summary>
		protected void pbZinssatz_Click(object sender, EventArgs e)
		{
            this.tbProzent.Value = this.Vorlage.FoerderStichtag_1.WartungZinssatzKleingartenhaus;
			Calculate();
		}

		protected void tbBankdarlehen_TextChanged(object sender, EventArgs e)
		{
			Vorlage.Bankdarlehen = tbBankdarlehen.Value;
			Calculate();
		}

		protected void tbLaufzeit_TextChanged(object sender, EventArgs e)
		{
			Vorlage.Laufzeit = tbLaufzeit.Value;
			Calculate();
		}

		protected void tbProzent_TextChanged(object sender, EventArgs e)
		{
			Vorlage.ZinsenProzent = tbProzent.Value;
			Calculate();
		}

		/// <summary>
		/// Stores the typed rate without calling Calculate; the next Calculate replaces the box
		/// with the computed rate.
		/// </summary>
		protected void tbRuckzahlungFinanzTyp_TextChanged(object sender, EventArgs e)
		{
			Vorlage.Rueckzahlungsrate = tbRuckzahlungFinanzTyp.Value;
		}
        #endregion Berechnung

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only non-null when designer components were added, hence the check.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing)
            {
                tipProvider.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbKredit = new GroupBox();
            this.picBox1 = new PictureBox();
            this.pbDarlehen = new XButton();
            this.pbZinssatz = new XButton();
            this.pbLaufzeit = new XButton();
            this.pbRateberechnen = new XButton();
            this.tbAnnuitaetenzuschuss = new XNumericTextBox();
            this.lbAnnuitaetenzuschuss = new XLabel();
            this.tbBankdarlehen = new XNumericTextBox();
            this.lbJahre = new XLabel();
            this.tbProzent = new XNumericTextBox();
            this.xLabel2 = new XLabel();
            this.xLabel1 = new XLabel();
            this.lbProzent = new XLabel();
            this.tbRuckzahlungFinanzTyp = new XNumericTextBox();
            this.tbLaufzeit = new XNumericTextBox();
            this.lbmtlGesamtbelastung = new XLabel();
            this.tbmtlGesamtbelastung = new XNumericTextBox();
            this.gbKredit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // gbKredit
            // 
            this.gbKredit.Controls.Add(this.picBox1);
            this.gbKredit.Controls.Add(this.pbDarlehen);
            this.gbKredit.Controls.Add(this.pbZinssatz);
            this.gbKredit.Controls.Add(this.pbLaufzeit);
            this.gbKredit.Controls.Add(this.pbRateberechnen);
            this.gbKredit.Controls.Add(this.tbAnnuitaetenzuschuss);
            this.gbKredit.Controls.Add(this.lbAnnuitaetenzuschuss);
            this.gbKredit.Controls.Add(this.tbBankdarlehen);
            this.gbKredit.Controls.Add(this.lbJahre);
            this.gbKredit.Controls.Add(this.tbProzent);
            this.gbKredit.Controls.Add(this.xLabel2);
            this.gbKredit.Controls.Add(this.xLabel1);
            this.gbKredit.Controls.Add(this.lbProzent);
            this.gbKredit.Controls.Add(this.tbRuckzahlungFinanzTyp);
            this.gbKredit.Controls.Add(this.tbLaufzeit);
            this.gbKredit.Controls.Add(this.lbmtlGesamtbelastung);
            this.gbKredit.Controls.Add(this.tbmtlGesamtbelastung);
            this.gbKredit.Location = new System.Drawing.Point(3, 2);
            this.gbKredit.Name = "gbKredit";
            this.gbKredit.Size = new System.Drawing.Size(302, 162);
            this.gbKredit.TabIndex = 0;
            this.gbKredit.TabStop = false;
            // 
            // picBox1
            // 
            this.picBox1.Location = new System.Drawing.Point(230, 45);
            this.picBox1.Name = "picBox1";
            this.picBox1.Size = new System.Drawing.Size(64, 64);
            this.picBox1.TabIndex = 17;
            this.picBox1.TabStop = false;

            // 
            // pbDarlehen
            // 
            this.pbDarlehen.FlatStyle = FlatStyle.Popup;
            this.pbDarlehen.Location = new System.Drawing.Point(218, 16);
            this.pbDarlehen.Name = "pbDarlehen";
            this.pbDarlehen.Size = new System.Drawing.Size(20, 20);
            this.pbDarlehen.TabIndex = 3;
            this.pbDarlehen.Text = "<";
            // 
            // pbZinssatz
            // 
            this.pbZinssatz.FlatStyle = FlatStyle.Popup;
            this.pbZinssatz.Location = new System.Drawing.Point(194, 64);
            this.pbZinssatz.Name = "pbZinssatz";
            this.pbZinssatz.Size = new System.Drawing.Size(20, 20);
            this.pbZinssatz.TabIndex = 9;
            this.pbZinssatz.Text = "<";
            // 
            // pbLaufzeit
            // 
            this.pbLaufzeit.FlatStyle = FlatStyle.Popup;
            this.pbLaufzeit.Location = new System.Drawing.Point(152, 40);
            this.pbLaufzeit.Name = "pbLaufzeit";
            this.pbLaufzeit.Size = new System.Drawing.Size(20, 20);
            this.pbLaufzeit.TabIndex = 6;
            this.pbLaufzeit.Text = "<";
            // 
            // pbRateberechnen
            // 
            this.pbRateberechnen.FlatStyle = FlatStyle.Popup;
            this.pbRateberechnen.Location = new System.Drawing.Point(194, 86);
            this.pbRateberechnen.Name = "pbRateberechnen";
            this.pbRateberechnen.Size = new System.Drawing.Size(20, 20);
            this.pbRateberechnen.TabIndex = 12;
            this.pbRateberechnen.Text = "<";
            // 
            // tbAnnuitaetenzuschuss
            // 
            this.tbAnnuitaetenzuschuss.CurrencyDecimalDigits = 2;
            this.tbAnnuitaetenzuschuss.CurrencyDecimalSeparator = ",";
            this.tbAnnuitaetenzuschuss.CurrencyGroupSeparator = ".";
            this.tbAnnuitaetenzuschuss.CurrencyGroupSizes = new int[] {
        3};
            this.tbAnnuitaetenzuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbAnnuitaetenzuschuss.Location = new System.Drawing.Point(120, 112);
            this.tbAnnuitaetenzuschuss.MaxLength = 9;
            this.tbAnnuitaetenzuschuss.Name = "tbAnnuitaetenzuschuss";
            this.tbAnnuitaetenzuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbAnnuitaetenzuschuss.NumberDigits = 9;
            this.tbAnnuitaetenzuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbAnnuitaetenzuschuss.ReadOnly = true;
            this.tbAnnuitaetenzuschuss.Size = new System.Drawing.Size(96, 20);
            this.tbAnnuitaetenzuschuss.TabIndex = 14;
            this.tbAnnuitaetenzuschuss.TabStop = false;
            this.tbAnnuitaetenzuschuss.Text = "0,00";
            this.tbAnnuitaetenzuschuss.TextAlign = HorizontalAlignment.Right;
            this.tbAnnuitaetenzuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbAnnuitaetenzuschuss
            // 
            this.lbAnnuitaetenzuschuss.Location = new System.Drawing.Point(8, 110);
            this.lbAnnuitaetenzuschuss.Name = "lbAnnuitaetenzuschuss";
            this.lbAnnuitaetenzuschuss.Size = new System.Drawing.Size(106, 23);
            this.lbAnnuitaetenzuschuss.TabIndex = 13;
            this.lbAnnuitaetenzuschuss.Text = "Annuitätenzuschuss";
            this.lbAnnuitaetenzuschuss.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tbBankdarlehen
            // 
            this.tbBankdarlehen.CurrencyDecimalDigits = 2;
            this.tbBankdarlehen.CurrencyDecimalSeparator = ",";
            this.tbBankdarlehen.CurrencyGroupSeparator = ".";
            this.tbBankdarlehen.CurrencyGroupSizes = new int[] {
        3};
            this.tbBankdarlehen.ForeColor = System.Drawing.Color.Black;
            this.tbBankdarlehen.Location = new System.Drawing.Point(120, 16);
            this.tbBankdarlehen.MaxLength = 9;
            this.tbBankdarlehen.Name = "tbBankdarlehen";
            this.tbBankdarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbBankdarlehen.NumberDigits = 9;
            this.tbBankdarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbBankdarlehen.Size = new System.Drawing.Size(94, 20);
            this.tbBankdarlehen.TabIndex = 2;
            this.tbBankdarlehen.Text = "0,00";
            this.tbBankdarlehen.TextAlign = HorizontalAlignment.Right;
            this.tbBankdarlehen.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbJahre
            // 
            this.lbJahre.Location = new System.Drawing.Point(8, 38);
            this.lbJahre.Name = "lbJahre";
            this.lbJahre.Size = new System.Drawing.Size(100, 23);
            this.lbJahre.TabIndex = 4;
            this.lbJahre.Text = "Laufzeit in Jahren";
            this.lbJahre.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tbProzent
            // 
            this.tbProzent.AllowNegativNumbers = false;
            this.tbProzent.CurrencyDecimalDigits = 3;
            this.tbProzent.CurrencyDecimalSeparator = ",";
            this.tbProzent.CurrencyGroupSeparator = ".";
            this.tbProzent.CurrencyGroupSizes = new int[] {
        3};
            this.tbProzent.ForeColor = System.Drawing.Color.Black;
            this.tbProzent.Location = new System.Drawing.Point(120, 64);
            this.tbProzent.MaxLength = 5;
            this.tbProzent.Name = "tbProzent";
            this.tbProzent.NegativeColor = System.Drawing.Color.Red;
            this.tbProzent.NumberDigits = 9;
            this.tbProzent.PositiveColor = System.Drawing.Color.Black;
            this.tbProzent.Size = new System.Drawing.Size(70, 20);
            this.tbProzent.TabIndex = 8;
            this.tbProzent.Text = "0,000";
            this.tbProzent.TextAlign = HorizontalAlignment.Right;
            this.tbProzent.Value = new decimal(new int[] {
        0,
        0,
        0,
        196608});
            // 
            // xLabel2
            // 
            this.xLabel2.Location = new System.Drawing.Point(8, 14);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(100, 24);
            this.xLabel2.TabIndex = 1;
            this.xLabel2.Text = "Darlehensbetrag";
            this.xLabel2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // xLabel1
            // 
            this.xLabel1.Location = new System.Drawing.Point(8, 86);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(98, 23);
            this.xLabel1.TabIndex = 10;
            this.xLabel1.Text = "monatliche Rate";
            this.xLabel1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbProzent
            // 
            this.lbProzent.Location = new System.Drawing.Point(8, 62);
            this.lbProzent.Name = "lbProzent";
            this.lbProzent.Size = new System.Drawing.Size(106, 23);
            this.lbProzent.TabIndex = 7;
            this.lbProzent.Text = "Zinssatz in %";
            this.lbProzent.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tbRuckzahlungFinanzTyp
            // 
            this.tbRuckzahlungFinanzTyp.AllowNegativNumbers = false;
            this.tbRuckzahlungFinanzTyp.CurrencyDecimalDigits = 2;
            this.tbRuckzahlungFinanzTyp.CurrencyDecimalSeparator = ",";
            this.tbRuckzahlungFinanzTyp.CurrencyGroupSeparator = ".";
            this.tbRuckzahlungFinanzTyp.CurrencyGroupSizes = new int[] {
        3};
            this.tbRuckzahlungFinanzTyp.ForeColor = System.Drawing.Color.Black;
            this.tbRuckzahlungFinanzTyp.Location = new System.Drawing.Point(120, 88);
            this.tbRuckzahlungFinanzTyp.MaxLength = 9;
            this.tbRuckzahlungFinanzTyp.Name = "tbRuckzahlungFinanzTyp";
            this.tbRuckzahlungFinanzTyp.NegativeColor = System.Drawing.Color.Red;
            this.tbRuckzahlungFinanzTyp.NumberDigits = 9;
            this.tbRuckzahlungFinanzTyp.PositiveColor = System.Drawing.Color.Black;
            this.tbRuckzahlungFinanzTyp.Size = new System.Drawing.Size(70, 20);
            this.tbRuckzahlungFinanzTyp.TabIndex = 11;
            this.tbRuckzahlungFinanzTyp.Text = "0,00";
            this.tbRuckzahlungFinanzTyp.TextAlign = HorizontalAlignment.Right;
            this.tbRuckzahlungFinanzTyp.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbLaufzeit
            // 
            this.tbLaufzeit.AllowNegativNumbers = false;
            this.tbLaufzeit.CurrencyDecimalDigits = 0;
            this.tbLaufzeit.CurrencyDecimalSeparator = ",";
            this.tbLaufzeit.CurrencyGroupSeparator = ".";
            this.tbLaufzeit.CurrencyGroupSizes = new int[] {
        3};
            this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
            this.tbLaufzeit.Location = new System.Drawing.Point(120, 40);
            this.tbLaufzeit.MaxLength = 2;
            this.tbLaufzeit.Name = "tbLaufzeit";
            this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
            this.tbLaufzeit.NumberDigits = 9;
            this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
            this.tbLaufzeit.Size = new System.Drawing.Size(28, 20);
            this.tbLaufzeit.TabIndex = 5;
            this.tbLaufzeit.Text = "0";
            this.tbLaufzeit.TextAlign = HorizontalAlignment.Right;
            this.tbLaufzeit.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbmtlGesamtbelastung
            // 
            this.lbmtlGesamtbelastung.Location = new System.Drawing.Point(6, 134);
            this.lbmtlGesamtbelastung.Name = "lbmtlGesamtbelastung";
            this.lbmtlGesamtbelastung.Size = new System.Drawing.Size(114, 23);
            this.lbmtlGesamtbelastung.TabIndex = 15;
            this.lbmtlGesamtbelastung.Text = "monatliche Belastung";
            this.lbmtlGesamtbelastung.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tbmtlGesamtbelastung
            // 
            this.tbmtlGesamtbelastung.CurrencyDecimalDigits = 2;
            this.tbmtlGesamtbelastung.CurrencyDecimalSeparator = ",";
            this.tbmtlGesamtbelastung.CurrencyGroupSeparator = ".";
            this.tbmtlGesamtbelastung.CurrencyGroupSizes = new int[] {
        3};
            this.tbmtlGesamtbelastung.ForeColor = System.Drawing.Color.Black;
            this.tbmtlGesamtbelastung.Location = new System.Drawing.Point(120, 136);
            this.tbmtlGesamtbelastung.MaxLength = 9;
            this.tbmtlGesamtbelastung.Name = "tbmtlGesamtbelastung";
            this.tbmtlGesamtbelastung.NegativeColor = System.Drawing.Color.Red;
            this.tbmtlGesamtbelastung.NumberDigits = 9;
            this.tbmtlGesamtbelastung.PositiveColor = System.Drawing.Color.Black;
            this.tbmtlGesamtbelastung.ReadOnly = true;
            this.tbmtlGesamtbelastung.Size = new System.Drawing.Size(96, 20);
            this.tbmtlGesamtbelastung.TabIndex = 16;
            this.tbmtlGesamtbelastung.TabStop = false;
            this.tbmtlGesamtbelastung.Text = "0,00";
            this.tbmtlGesamtbelastung.TextAlign = HorizontalAlignment.Right;
            this.tbmtlGesamtbelastung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // ctlFoerderVorlage_23_090101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gbKredit);
            this.Name = "ctlFoerderVorlage_23_090101";
            this.Size = new System.Drawing.Size(308, 169);
            this.gbKredit.ResumeLayout(false);
            this.gbKredit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Component Designer generated code

    }
}
