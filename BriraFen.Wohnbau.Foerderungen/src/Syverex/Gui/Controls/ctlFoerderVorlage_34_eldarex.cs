/*
 * Binds the loan boxes of this panel to a FoerderVorlage_34 object, which holds the inputs and
 * computes the derived amounts. The host assigns FoerderVorlage, calls OnViewerLoad once to attach
 * tooltips, the image and the event handlers, then OnViewerActivate to fill the boxes and
 * OnViewerDeactivate to validate. After loading, editing the amount, term or interest box writes
 * that value into the object and runs Calculate, which refreshes the derived boxes. The buttons
 * either load a standard value from Stichtag or ask the object for a computed amount. Editing the
 * rate box only stores the rate.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
	/// <summary>
	/// Exposes itself through IViewerVorlage and IViewer so a host can drive it through the
	/// activate, deactivate and load calls.
	/// </summary>
	public class ctlFoerderVorlage_34_eldarex : System.Windows.Forms.UserControl, IViewerVorlage, IViewer
	{
		#region Designer

		/// <summary>
		/// Holds whatever the host assigned; it is typed as object and only becomes usable through
		/// the Vorlage cast.
		/// </summary>
		protected object vorlage = null;
		/// <summary>
		/// Disposed in Dispose only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#endregion
        //
        //  Controls
        //
        protected XButton pbZinssatz;
        /// <summary>
        /// Loads the standard term from Stichtag into tbLaufzeit and then recalculates.
        /// </summary>
        protected XButton pbLaufzeit;
        private System.Windows.Forms.GroupBox gbKredit;
        /// <summary>
        /// Asks the object for a computed monthly rate and puts it in tbRuckzahlungFinanzTyp.
        /// </summary>
        protected XButton pbRateberechnen;
        /// <summary>
        /// Read-only output, filled by Calculate and OnViewerActivate from GetAnnuitaetenZuschuss.
        /// </summary>
        protected XNumericTextBox tbAnnuitaetenzuschuss;
        protected XLabel lbAnnuitaetenzuschuss;
        /// <summary>
        /// Editable amount box; once loaded, its TextChanged handler stores the amount in
        /// Bankdarlehen and recalculates.
        /// </summary>
        protected XNumericTextBox tbBankdarlehen;
        protected XLabel lbJahre;
        /// <summary>
        /// Interest box with three decimals, no negatives and at most five characters.
        /// </summary>
        protected XNumericTextBox tbProzent;
        protected XLabel xLabel2;
        protected XLabel xLabel1;
        protected XLabel lbProzent;
        /// <summary>
        /// Editable monthly rate; unlike the other inputs, its handler stores the value but does
        /// not recalculate.
        /// </summary>
        protected XNumericTextBox tbRuckzahlungFinanzTyp;
        /// <summary>
        /// Term in whole years: no decimals, no negatives and at most two characters, so 0 to 99.
        /// </summary>
        protected XNumericTextBox tbLaufzeit;
        protected XLabel lbmtlGesamtbelastung;
        /// <summary>
        /// Read-only output for GetMtlGesamtbelastung.
        /// </summary>
        protected XNumericTextBox tbmtlGesamtbelastung;
        /// <summary>
        /// Computes the loan amount through GetDarlehen.
        /// </summary>
        protected XButton pbDarlehen;
        /// <summary>
        /// Starts empty; OnViewerLoad loads its image.
        /// </summary>
        protected System.Windows.Forms.PictureBox picBox1;

        /// <summary>
        /// Starts as the bank-loan financing type until a caller assigns another one through
        /// CurrentFinanzierungsTyp.
        /// </summary>
        protected FinanzierungsTyp currentFinanzierungsTyp = FinanzierungsTyp.GetFinanzierungsTyp(FinanzierungsTyp.ID_Bankdarlehen);
        /// <summary>
        /// One ToolTip instance for every control on the panel; it is disposed in Dispose.
        /// </summary>
        protected ToolTip Tooltips = new ToolTip();
        
		public ctlFoerderVorlage_34_eldarex()
		{
			// The designer assigns starting values here, but the handlers are only attached in
			// OnViewerLoad, so none of these assignments reaches the object.
			InitializeComponent();
		}

        #region IViewerVorlage Member

        /// <summary>
        /// Returns the control itself as its IViewer.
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
            get
            {
                return currentFinanzierungsTyp;
            }
            set
            {
                currentFinanzierungsTyp = value;
            }
        }

        /// <summary>
        /// Stored without any type check; Vorlage performs the cast when the value is read.
        /// </summary>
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

        /// <summary>
        /// Uses an "as" cast, so any object that is not a FoerderVorlage_34 yields null and every
        /// member that reads Vorlage then throws NullReferenceException; FoerderVorlage must be set
        /// before load, activate or any handler runs.
        /// </summary>
        private FoerderVorlage_34 Vorlage
        {
            get
            {
                return FoerderVorlage as FoerderVorlage_34;
            }
        }

        /// <summary>
        /// Expects the object to already hold the current inputs, which the text-changed handlers
        /// store. It copies Bankdarlehen back into its box, then shows rate, annuity grant and
        /// total from the object's methods.
        /// </summary>
        protected virtual void Calculate()
        {
            // Writes the amount back into its own box; if that changes the box text, the amount
            // handler runs and calls Calculate again.
            tbBankdarlehen.Value = Vorlage.Bankdarlehen;
            // Once loaded, this assignment also goes through the rate box's handler, so the
            // computed rate becomes the stored Rueckzahlungsrate.
            tbRuckzahlungFinanzTyp.Value = Vorlage.GetRueckzahlungFinanzTyp();
            tbAnnuitaetenzuschuss.Value = Vorlage.GetAnnuitaetenZuschuss();
            tbmtlGesamtbelastung.Value = Vorlage.GetMtlGesamtbelastung();
        }

        /// <summary>
        /// A stored zero counts as unset. For example, Laufzeit 0 shows
        /// Stichtag.WartungLaufzeitKleingartenhaus, while Laufzeit 25 shows 25. Amount, interest
        /// and term are each handled this way independently.
        /// </summary>
        public virtual bool OnViewerActivate()
        {
            // verwende die bestehenden Werte
            decimal rate = Vorlage.Rueckzahlungsrate;
            // When this assignment changes the box text after load, the amount handler stores the
            // computed loan in Bankdarlehen.
            if (Vorlage.Bankdarlehen == 0)
            {
                tbBankdarlehen.Value = Vorlage.GetDarlehen();
            }
            else
                tbBankdarlehen.Value = Vorlage.Bankdarlehen;

            // A default taken from Stichtag reaches ZinsenProzent only through the interest box's
            // handler.
            if (Vorlage.ZinsenProzent == 0)
                tbProzent.Value = Vorlage.Stichtag.WartungZinssatzKleingartenhaus;
            else
                tbProzent.Value = Vorlage.ZinsenProzent;

            if (Vorlage.Laufzeit == 0)
                tbLaufzeit.Value = Vorlage.Stichtag.WartungLaufzeitKleingartenhaus;
            else
                tbLaufzeit.Value = Vorlage.Laufzeit;

            // Once loaded, this assignment and the box writes above can, through the handlers,
            // replace Vorlage.Rueckzahlungsrate; the rate read at the top keeps the earlier stored
            // value. For example, a stored 350 shows 350, while a stored 0 shows the computed
            // rate.
            tbRuckzahlungFinanzTyp.Value = Vorlage.GetRueckzahlungFinanzTyp();
            tbAnnuitaetenzuschuss.Value = Vorlage.GetAnnuitaetenZuschuss();
            // This overwrites the computed rate two lines up, so the box ends up showing the
            // stored Rueckzahlungsrate.
            tbRuckzahlungFinanzTyp.Value = (rate != 0) ? rate : Vorlage.GetRueckzahlungFinanzTyp();

            // Runs last, so it reflects amount, interest and term as they stand after the defaults
            // above.
            tbmtlGesamtbelastung.Value = Vorlage.GetMtlGesamtbelastung();

            // The third argument is the broken condition: a floor area of 0 or less, or 0 persons,
            // makes it true.
            Vorlage.BrokenRules.Assert("Nutzfläche", "Die Nutzfläche muss größer 0 sein.", (Vorlage.Stichtag.Nutzflaeche <= 0));
            // Zero persons, for example, makes the condition true and records the message under
            // "Personenanzahl".
            Vorlage.BrokenRules.Assert("Personenanzahl", "Die Anzahl der Personen muss mindestens 1 sein.", (Vorlage.Stichtag.Personen <= 0));


            // Activation succeeds even when a rule above is broken; validity is checked only in
            // OnViewerDeactivate.
            return true;
        }

        /// <summary>
        /// Returns the object's validity after Validate, so any rule asserted during activation
        /// counts here.
        /// </summary>
        public virtual bool OnViewerDeactivate()
        {
            // Validate must run before IsValid is read, so the result reflects the current inputs.
            Vorlage.Validate();
            return Vorlage.IsValid;
        }

        #endregion

        /// <summary>
        /// Each call adds every handler again, because += never replaces an existing subscription.
        /// A second call would run each handler twice per click or edit.
        /// </summary>
        public virtual bool OnViewerLoad()
	    {
            // Setting a tooltip again for the same control replaces its text, so repeating this
            // call does not stack tooltips.
            SetTooltip();
            // Loads the bitmap by resource base name and key.
            picBox1.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
            // Events
            pbDarlehen.Click += new EventHandler(pbDarlehen_Click);
            pbLaufzeit.Click += new EventHandler(pbLaufzeit_Click);
            pbRateberechnen.Click += new EventHandler(pbRateberechnen_Click);
            pbZinssatz.Click += new EventHandler(pbZinssatz_Click);
            tbBankdarlehen.TextChanged += new EventHandler(tbBankdarlehen_TextChanged);
            tbLaufzeit.TextChanged += new EventHandler(tbLaufzeit_TextChanged);
            tbProzent.TextChanged += new EventHandler(tbProzent_TextChanged);
            // Attached like the others, but its handler does not call Calculate.
            tbRuckzahlungFinanzTyp.TextChanged += new EventHandler(tbRuckzahlungFinanzTyp_TextChanged);

            // Load always reports success.
            return true;
	    }
        
        private void SetTooltip()
        {
            // Tooltip
            Tooltips.SetToolTip(pbDarlehen, "Automatische Berechnung der Darlehenshöhe");
            // One SetToolTip call for each button and box; the labels and the picture get no
            // tooltip.
            Tooltips.SetToolTip(pbLaufzeit, "Wählt die Standardlaufzeit in Jahren für das Darlehen");
            Tooltips.SetToolTip(pbRateberechnen, "Automatische Berechnung der monatlichen Rate für das Darlehen");
            Tooltips.SetToolTip(pbZinssatz, "Wählt den Standardzinssatz für das Darlehen");
            Tooltips.SetToolTip(tbAnnuitaetenzuschuss, "Höhe des monatlichen Annuitätenzuschusses für das Darlehen");
            Tooltips.SetToolTip(tbBankdarlehen, "Höhe des Bankdarlehens");
            Tooltips.SetToolTip(tbLaufzeit, "Laufzeit in Jahren für das Darlehen");
            Tooltips.SetToolTip(tbmtlGesamtbelastung, "Höhe der monatlichen Belastung für das Darlehen");
            Tooltips.SetToolTip(tbProzent, "Höhe des Zinssatzes");
            Tooltips.SetToolTip(tbRuckzahlungFinanzTyp, "Höhe der monatlichen Rate für das Darlehen");
        }

        #region Event Functions

        /// <summary>
        /// Stores the computed loan in the object before showing it. The box's own text-changed
        /// handler is the only route to Calculate here.
        /// </summary>
        private void pbDarlehen_Click(object sender, EventArgs e)
        {
            // The object is set first, so it holds the new loan even if the box already shows the
            // same text and raises no TextChanged.
            Vorlage.Bankdarlehen = Vorlage.GetDarlehen();
            // If the text changes, tbBankdarlehen_TextChanged stores the value again and runs
            // Calculate.
            tbBankdarlehen.Value = Vorlage.Bankdarlehen;
        }

        /// <summary>
        /// The box only reaches Vorlage.Laufzeit through tbLaufzeit_TextChanged. Calculate then
        /// reads whatever the object holds at that moment.
        /// </summary>
        protected void pbLaufzeit_Click(object sender, EventArgs e)
        {
            // If the text changes, tbLaufzeit_TextChanged stores the term and recalculates before
            // the direct call below.
            tbLaufzeit.Value = Vorlage.Stichtag.WartungLaufzeitKleingartenhaus;
            // This also runs when the box already showed the default and no TextChanged fired.
            Calculate();
        }

        /// <summary>
        /// Only fills the rate box. tbRuckzahlungFinanzTyp_TextChanged then stores it without
        /// recalculating the grant or the total.
        /// </summary>
        protected void pbRateberechnen_Click(object sender, EventArgs e)
        {
            // If the text changes, the box's handler stores the rate but refreshes no other box.
            tbRuckzahlungFinanzTyp.Value = Vorlage.GetRueckzahlungFinanzTyp();
        }

        protected void pbZinssatz_Click(object sender, EventArgs e)
        {
            // Works like pbLaufzeit_Click: the handler stores the default only when the box text
            // changes.
            tbProzent.Value = Vorlage.Stichtag.WartungZinssatzKleingartenhaus;
            Calculate();
        }

        /// <summary>
        /// Every edit of the amount box, including a programmatic Value assignment that raises
        /// TextChanged, writes into the object and recalculates.
        /// </summary>
        protected void tbBankdarlehen_TextChanged(object sender, System.EventArgs e)
        {
            // The box's decimal Value is stored, not its formatted text.
            Vorlage.Bankdarlehen = tbBankdarlehen.Value;
            Calculate();
        }

        protected void tbLaufzeit_TextChanged(object sender, System.EventArgs e)
        {
            // Only this handler moves the term from the box into the object.
            Vorlage.Laufzeit = tbLaufzeit.Value;
            Calculate();
        }

        protected void tbProzent_TextChanged(object sender, System.EventArgs e)
        {
            // The stored rate in percent feeds the rate, grant and total getters called by
            // Calculate.
            Vorlage.ZinsenProzent = tbProzent.Value;
            Calculate();
        }

        /// <summary>
        /// Unlike the other input handlers, this one skips Calculate, so a typed rate does not
        /// refresh the grant or total boxes.
        /// </summary>
        protected void tbRuckzahlungFinanzTyp_TextChanged(object sender, System.EventArgs e)
        {
            // The grant and total boxes keep their old values until another input or button runs
            // Calculate.
            Vorlage.Rueckzahlungsrate = tbRuckzahlungFinanzTyp.Value;
        }

        #endregion
		#region Dispose

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed child components are released only on an explicit dispose, not during
			// finalization.
			if( disposing )
			{
				// Checked because the container is disposed only when it exists.
				if(components != null)
				{
					components.Dispose();
				}
				// The ToolTip field is created with the control rather than added to components,
				// so it needs its own Dispose call.
				Tooltips.Dispose();
			}
			// The base class is disposed on both the explicit-dispose path and the finalizer path.
			base.Dispose( disposing );
		}

		#endregion

		#region Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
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
	}
}
