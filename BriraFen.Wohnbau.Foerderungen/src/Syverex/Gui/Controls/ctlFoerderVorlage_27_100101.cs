/*
 * Provides a Windows Forms panel that edits the bank-loan data of a FoerderVorlage_27 and shows
 * the repayment figures computed from it. The host sets FoerderVorlage, then calls OnViewerLoad
 * once to wire tooltips and event handlers. It calls OnViewerActivate to fill the fields,
 * substituting defaults for unset values, and OnViewerDeactivate to validate. Edits to loan
 * amount, term or interest rate are written into the shared template object, and Calculate then
 * refreshes the derived fields from it. The template is the only state the panel and the
 * computations share; the text boxes merely mirror it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
	/// <summary>
	/// Implements both viewer interfaces itself, so the host drives it purely through the OnViewer*
	/// calls and the FoerderVorlage property.
	/// </summary>
	public class ctlFoerderVorlage_27_100101 : System.Windows.Forms.UserControl, IViewerVorlage, IViewer
	{
		#region Designer
        /// <summary>
        /// Holds whatever the host assigns to FoerderVorlage; nothing here checks its type until
        /// Vorlage casts it.
        /// </summary>
        protected object vorlage = null;
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbZinssatz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbLaufzeit;
        private GroupBox gbKredit;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbRateberechnen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnnuitaetenzuschuss;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAnnuitaetenzuschuss;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBankdarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbJahre;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbProzent;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel2;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbProzent;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRuckzahlungFinanzTyp;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeit;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbmtlGesamtbelastung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbmtlGesamtbelastung;
        protected XButton pbDarlehen;
        protected PictureBox picBox1;

		#endregion

        /// <summary>
        /// Starts as the bank-loan financing type; the host may replace it through
        /// CurrentFinanzierungsTyp.
        /// </summary>
        protected FinanzierungsTyp currentFinanzierungsTyp = FinanzierungsTyp.GetFinanzierungsTyp(FinanzierungsTyp.ID_Bankdarlehen);
        protected ToolTip tt = new ToolTip();
		public ctlFoerderVorlage_27_100101()
		{
			InitializeComponent();
		}

        #region IViewerVorlage Member

        /// <summary>
        /// The control is its own viewer, so the host receives this same instance back.
        /// </summary>
        public IViewer Context
        {
            get
            {
                return this;
            }
        }


        public FinanzierungsTyp CurrentFinanzierungsTyp
        {
            get { return currentFinanzierungsTyp; }
            set { currentFinanzierungsTyp = value; }
        }
        public object FoerderVorlage
        {
            get
            {
                return vorlage;
            }
            set
            {
                vorlage = value;
            }
        }

		#endregion

        /// <summary>
        /// Uses an 'as' cast, so it yields null when no FoerderVorlage_27 is assigned; every method
        /// below dereferences it and then throws a NullReferenceException.
        /// </summary>
        private FoerderVorlage_27 Vorlage
        {
            get
            {
                return FoerderVorlage as FoerderVorlage_27;
            }
        }

        #region Calculate

        /// <summary>
        /// Writes the stored loan amount back into its box, then shows the monthly rate, annuity
        /// grant and total monthly charge as the template computes them from its current values.
        /// </summary>
        protected virtual void Calculate()
        {
            this.tbBankdarlehen.Value = this.Vorlage.Bankdarlehen;
            this.tbRuckzahlungFinanzTyp.Value = this.Vorlage.GetRueckzahlungFinanzTyp();
            this.tbAnnuitaetenzuschuss.Value = this.Vorlage.GetAnnuitaetenZuschuss();
            this.tbmtlGesamtbelastung.Value = this.Vorlage.GetMtlGesamtbelastung();
        }

        #endregion

        #region IViewer Member

        /// <summary>
        /// Any of loan amount, rate or term still at 0 counts as unset and is shown with its
        /// default instead. For example, Laufzeit 0 shows the Stichtag's
        /// WartungLaufzeitKleingartenhaus, while Laufzeit 25 shows 25.
        /// </summary>
        public virtual bool OnViewerActivate()
        {
            decimal gespeicherteRate = this.Vorlage.Rueckzahlungsrate;
            if (Vorlage.Bankdarlehen == 0)
                tbBankdarlehen.Value = Vorlage.GetDarlehen();
            else
                tbBankdarlehen.Value = Vorlage.Bankdarlehen;

            if (Vorlage.ZinsenProzent == 0)
                tbProzent.Value = Vorlage.Stichtag.WartungZinssatzKleingartenhaus;
            else
                tbProzent.Value = Vorlage.ZinsenProzent;
            
            // The cast is needed because the text box holds a decimal.
            if (Vorlage.Laufzeit == 0)
                tbLaufzeit.Value = Vorlage.Stichtag.WartungLaufzeitKleingartenhaus;
            else
                tbLaufzeit.Value = Vorlage.Laufzeit;

            tbRuckzahlungFinanzTyp.Value = this.Vorlage.GetRueckzahlungFinanzTyp();
            tbAnnuitaetenzuschuss.Value = this.Vorlage.GetAnnuitaetenZuschuss();

            // Replaces the value just computed, so on activation the rate box shows the stored
            // Rueckzahlungsrate; a rate still at 0 counts as unset and keeps the computed one.
            if (gespeicherteRate != 0)
                tbRuckzahlungFinanzTyp.Value = gespeicherteRate;
            this.tbmtlGesamtbelastung.Value = this.Vorlage.GetMtlGesamtbelastung();
            
            // The last argument is the condition checked for each rule: a floor area of 0 or less,
            // and a person count of 0 or less.
            Vorlage.BrokenRules.Assert("Nutzfläche",
                                       "Die Nutzfläche muss größer 0 sein.",
                                       Vorlage.Stichtag.Nutzflaeche <= 0);
            Vorlage.BrokenRules.Assert("Personenanzahl",
                                       "Die Anzahl der Personen muss mindestens 1 sein.",
                                       Vorlage.Stichtag.Personen <= 0);
            return true;
        }

        /// <summary>
        /// The returned flag reports whether the template passed validation after Validate ran.
        /// </summary>
        public virtual bool OnViewerDeactivate()
        {
            Vorlage.Validate();
            return Vorlage.IsValid;
        }

        /// <summary>
        /// Handlers are attached here rather than in the constructor, so this must run only once; a
        /// second call subscribes every handler again and each event then runs twice.
        /// </summary>
        public virtual bool OnViewerLoad()
        {
            this.SetTooltip();
            // Loads the "money" bitmap from the resource images for the picture box.
            this.picBox1.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images","money");
            this.pbDarlehen.Click += new EventHandler(pbDarlehen_Click);
            this.pbLaufzeit.Click += new EventHandler(pbLaufzeit_Click);
            this.pbRateberechnen.Click += new EventHandler(pbRateberechnen_Click);
            this.pbZinssatz.Click += new EventHandler(pbZinssatz_Click);
            this.tbBankdarlehen.TextChanged += new EventHandler(tbBankdarlehen_TextChanged);
            this.tbLaufzeit.TextChanged += new EventHandler(tbLaufzeit_TextChanged);
            this.tbProzent.TextChanged += new EventHandler(tbProzent_TextChanged);
            this.tbRuckzahlungFinanzTyp.TextChanged += new EventHandler(tbRuckzahlungFinanzTyp_TextChanged);
            return true;
        }
		#endregion

        #region Setup
        private void SetTooltip()
        {
            this.tt.SetToolTip(this.pbDarlehen,"berechnetes Darlehen");
            this.tt.SetToolTip(this.pbLaufzeit, "Standardlaufzeit in Jahren");
            this.tt.SetToolTip(this.pbRateberechnen, "Berechnet die Höhe der monatlichen Rate");
            this.tt.SetToolTip(this.pbZinssatz, "Standardzinssatz");
            this.tt.SetToolTip(this.tbAnnuitaetenzuschuss, "Höhe des Annuitätenzuschusses");
            this.tt.SetToolTip(this.tbBankdarlehen, "Höhe des Bankdarlehens");
            this.tt.SetToolTip(this.tbLaufzeit, "Laufzeit in Jahren");
            this.tt.SetToolTip(this.tbmtlGesamtbelastung, "Höhe des monatlichen Betrages");
            this.tt.SetToolTip(this.tbProzent, "Zinssatz");
            this.tt.SetToolTip(this.tbRuckzahlungFinanzTyp, "monatliche Rate");
        }
        #endregion

        #region Events

        /// <summary>
        /// Stores the computed loan in the template first, so the box and the template hold the
        /// same amount.
        /// </summary>
        private void pbDarlehen_Click(object sender, EventArgs e)
        {
            this.Vorlage.Bankdarlehen = this.Vorlage.GetDarlehen();
            this.tbBankdarlehen.Value = this.Vorlage.Bankdarlehen;
        }

        /// <summary>
        /// Resets the term to the Stichtag default and recomputes the derived fields.
        /// </summary>
        protected void pbLaufzeit_Click(object sender, EventArgs e)
        {
            this.tbLaufzeit.Value = this.Vorlage.Stichtag.WartungLaufzeitKleingartenhaus;
            this.Calculate();
        }

        /// <summary>
        /// Shows the computed monthly rate without running the full Calculate.
        /// </summary>
        protected void pbRateberechnen_Click(object sender, EventArgs e)
        {
            this.tbRuckzahlungFinanzTyp.Value = this.Vorlage.GetRueckzahlungFinanzTyp();
        }

        /// <summary>
        /// Resets the interest rate to the Stichtag default and recomputes the derived fields.
        /// </summary>
        protected void pbZinssatz_Click(object sender, EventArgs e)
        {
            this.tbProzent.Value = this.Vorlage.Stichtag.WartungZinssatzKleingartenhaus;
            this.Calculate();
        }

        /// <summary>
        /// Each edit of the loan box is copied into the template before Calculate, because
        /// Calculate reads from the template, not from the boxes.
        /// </summary>
        protected void tbBankdarlehen_TextChanged(object sender, EventArgs e)
        {
            this.Vorlage.Bankdarlehen = this.tbBankdarlehen.Value;
            this.Calculate();
        }

        protected void tbLaufzeit_TextChanged(object sender, EventArgs e)
        {
            this.Vorlage.Laufzeit = this.tbLaufzeit.Value;
            this.Calculate();
        }

        protected void tbProzent_TextChanged(object sender, EventArgs e)
        {
            this.Vorlage.ZinsenProzent = tbProzent.Value;
            this.Calculate();
        }

        /// <summary>
        /// Only stores the rate the user typed; unlike the other handlers it does not call
        /// Calculate, so grant and total are not refreshed here.
        /// </summary>
        protected void tbRuckzahlungFinanzTyp_TextChanged(object sender, EventArgs e)
        {
            this.Vorlage.Rueckzahlungsrate = this.tbRuckzahlungFinanzTyp.Value;
        }
        #endregion

        #region Designer
        /// <summary> 
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on explicit disposal, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
                tt.Dispose();
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbKredit = new System.Windows.Forms.GroupBox();
            this.picBox1 = new System.Windows.Forms.PictureBox();
            this.pbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.pbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.pbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.pbRateberechnen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbAnnuitaetenzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbAnnuitaetenzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbBankdarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbJahre = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbProzent = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbProzent = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbRuckzahlungFinanzTyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbmtlGesamtbelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbmtlGesamtbelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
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
            this.gbKredit.Size = new System.Drawing.Size(301, 162);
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
            this.pbDarlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbDarlehen.Location = new System.Drawing.Point(218, 16);
            this.pbDarlehen.Name = "pbDarlehen";
            this.pbDarlehen.Size = new System.Drawing.Size(20, 20);
            this.pbDarlehen.TabIndex = 3;
            this.pbDarlehen.Text = "<";
            // 
            // pbZinssatz
            // 
            this.pbZinssatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbZinssatz.Location = new System.Drawing.Point(194, 64);
            this.pbZinssatz.Name = "pbZinssatz";
            this.pbZinssatz.Size = new System.Drawing.Size(20, 20);
            this.pbZinssatz.TabIndex = 9;
            this.pbZinssatz.Text = "<";
            // 
            // pbLaufzeit
            // 
            this.pbLaufzeit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbLaufzeit.Location = new System.Drawing.Point(152, 40);
            this.pbLaufzeit.Name = "pbLaufzeit";
            this.pbLaufzeit.Size = new System.Drawing.Size(20, 20);
            this.pbLaufzeit.TabIndex = 6;
            this.pbLaufzeit.Text = "<";
            // 
            // pbRateberechnen
            // 
            this.pbRateberechnen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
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
            this.tbAnnuitaetenzuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.lbAnnuitaetenzuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tbBankdarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.lbJahre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tbProzent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.xLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel1
            // 
            this.xLabel1.Location = new System.Drawing.Point(8, 86);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(98, 23);
            this.xLabel1.TabIndex = 10;
            this.xLabel1.Text = "monatliche Rate";
            this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbProzent
            // 
            this.lbProzent.Location = new System.Drawing.Point(8, 62);
            this.lbProzent.Name = "lbProzent";
            this.lbProzent.Size = new System.Drawing.Size(106, 23);
            this.lbProzent.TabIndex = 7;
            this.lbProzent.Text = "Zinssatz in %";
            this.lbProzent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tbRuckzahlungFinanzTyp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.lbmtlGesamtbelastung.Text = "monatlicher Betrag";
            this.lbmtlGesamtbelastung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tbmtlGesamtbelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbmtlGesamtbelastung.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // ctlFoerderVorlage_17_090101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbKredit);
            this.Name = "ctlFoerderVorlage_17_090101";
            this.Size = new System.Drawing.Size(308, 169);
            this.gbKredit.ResumeLayout(false);
            this.gbKredit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion


    }
}
