/*
 * Binds a FoerderVorlage_31 object to numeric boxes for loan amount, term, rate and instalment,
 * and shows the derived subsidy and total monthly burden. The host must set FoerderVorlage before
 * it calls OnViewerLoad or OnViewerActivate, because every handler reads the object through the
 * Vorlage cast. OnViewerLoad attaches the handlers. OnViewerActivate fills the boxes from stored
 * values or from defaults. Each later edit writes its value back to the template, and Calculate
 * then refreshes the derived boxes. OnViewerDeactivate lets the user leave only when the template
 * validates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
    public class ctlFoerderVorlage_31_eldarex : UserControl, IViewerVorlage, IViewer
    {
        /// <summary>
        /// Holds whatever the host assigns through FoerderVorlage; it is typed as object, so only
        /// Vorlage gives it a usable type.
        /// </summary>
        protected object vorlage;
        /// <summary>
        /// Designer container. InitializeComponent never creates it, so it stays null, which
        /// Dispose allows for.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Each small button labelled "&lt;" fills its neighbouring box with a computed or default
        /// value. Its handler is attached only in OnViewerLoad.
        /// </summary>
        protected XButton pbZinssatz;
        protected XButton pbLaufzeit;
        private GroupBox gbKredit;
        protected XButton pbRateberechnen;
        /// <summary>
        /// Read-only output, like tbmtlGesamtbelastung; only code writes to it.
        /// </summary>
        protected XNumericTextBox tbAnnuitaetenzuschuss;
        protected XLabel lbAnnuitaetenzuschuss;
        protected XNumericTextBox tbBankdarlehen;
        protected XLabel lbJahre;
        protected XNumericTextBox tbProzent;
        protected XLabel xLabel2;
        protected XLabel xLabel1;
        protected XLabel lbProzent;
        /// <summary>
        /// The only output box the user can also type into. Calculate and pbRateberechnen both
        /// overwrite whatever was typed.
        /// </summary>
        protected XNumericTextBox tbRuckzahlungFinanzTyp;
        protected XNumericTextBox tbLaufzeit;
        protected XLabel lbmtlGesamtbelastung;
        protected XNumericTextBox tbmtlGesamtbelastung;
        protected XButton pbDarlehen;

        #region Variablen

        /// <summary>
        /// Starts as the bank-loan financing type, looked up once when the instance is created.
        /// </summary>
        protected FinanzierungsTyp currentFinanzierungsTyp = BriraFen.Wohnbau.Bll.FinanzierungsTyp.GetFinanzierungsTyp(FinanzierungsTyp.ID_Bankdarlehen);
        /// <summary>
        /// Released in Dispose, separately from the designer container.
        /// </summary>
        protected ToolTip tooltip = new ToolTip();
        /// <summary>
        /// Gets its image in OnViewerLoad, not in the designer code.
        /// </summary>
        protected PictureBox picBox1;

        #endregion

        #region Constructors

        public ctlFoerderVorlage_31_eldarex()
        {
            // Builds only the layout. No handlers are attached yet, so boxes can be filled before
            // OnViewerLoad without touching the template.
            InitializeComponent();
        }

        #endregion

        #region Properties

        #region IViewerVorlage Members


        public IViewer Context
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Only stored and returned; no method in this class reads it.
        /// </summary>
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
        /// Assigning a template does not refresh the boxes. The host must call OnViewerActivate
        /// afterwards to show its values.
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
        /// The as cast yields null when the assigned object is not a FoerderVorlage_31, and every
        /// member access below would then throw a NullReferenceException.
        /// </summary>
        private FoerderVorlage_31 Vorlage
        {
            get
            {
                return FoerderVorlage as FoerderVorlage_31;
            }
        }

        #endregion

        #endregion

        #region private Helper methods

        /// <summary>
        /// Shows the stored loan amount, then recomputes the instalment, subsidy and total burden
        /// from the template. A hand-typed instalment is therefore replaced whenever amount, term
        /// or rate changes.
        /// </summary>
        protected virtual void Calculate()
        {
            // Uses the stored Bankdarlehen, not GetDarlehen, so a typed loan survives later
            // changes to term or rate.
            tbBankdarlehen.Value = Vorlage.Bankdarlehen;
            tbRuckzahlungFinanzTyp.Value = Vorlage.GetRueckzahlungFinanzTyp();
            tbAnnuitaetenzuschuss.Value = Vorlage.GetAnnuitaetenZuschuss();
            tbmtlGesamtbelastung.Value = Vorlage.GetMtlGesamtbelastung();
        }

        #endregion

        #region public Methods

        #region EventHandlerMethods

        /// <summary>
        /// A stored zero counts as not yet entered. For example, a Laufzeit of 0 shows the
        /// cutoff-date default term, while a Laufzeit of 25 shows 25.
        /// </summary>
        public virtual bool OnViewerActivate()
        {
            // Captured before any box is written, because the box writes below can raise
            // TextChanged. Through the attached handlers, that would store a computed rate in
            // Rueckzahlungsrate and lose the stored one.
            decimal gespeicherteRueckzahlungsrate = Vorlage.Rueckzahlungsrate;

            // With handlers attached, showing the computed loan for a zero amount can also store
            // it through tbBankdarlehen_TextChanged, which then runs Calculate.
            if (Vorlage.Bankdarlehen == 0)
            {
                tbBankdarlehen.Value = Vorlage.GetDarlehen();
            }else{
                tbBankdarlehen.Value = Vorlage.Bankdarlehen;
            }

            // Same zero fallback for the rate: 0 shows the cutoff-date default rate, while any
            // other stored rate is shown unchanged.
            if (Vorlage.ZinsenProzent == 0)
            {
                tbProzent.Value = Vorlage.Stichtag.WartungZinssatzKleingartenhaus;
            }else{
                tbProzent.Value = Vorlage.ZinsenProzent;
            }

            if (Vorlage.Laufzeit == 0)
            {
                tbLaufzeit.Value = Vorlage.Stichtag.WartungLaufzeitKleingartenhaus;
            }else{
                tbLaufzeit.Value = Vorlage.Laufzeit;
            }

            tbRuckzahlungFinanzTyp.Value = Vorlage.GetRueckzahlungFinanzTyp();

            tbAnnuitaetenzuschuss.Value = Vorlage.GetAnnuitaetenZuschuss();



            // This overwrites the instalment computed two steps earlier, so the Rueckzahlungsrate
            // stored before activation is what the box shows; a stored zero shows the computed one.
            // The subsidy was already computed before this overwrite.
            tbRuckzahlungFinanzTyp.Value = (gespeicherteRueckzahlungsrate != 0) ? gespeicherteRueckzahlungsrate : Vorlage.GetRueckzahlungFinanzTyp();

            // The total burden is computed last, once loan, rate, term and instalment boxes hold
            // their final values.
            tbmtlGesamtbelastung.Value = Vorlage.GetMtlGesamtbelastung();



            // The third argument is true when floor area or household size is zero or negative,
            // and that case is recorded under the given rule name and message.
            Vorlage.BrokenRules.Assert("Nutzfläche", "Die Nutzfläche muss größer 0 sein.", Vorlage.Stichtag.Nutzflaeche <= 0);
            Vorlage.BrokenRules.Assert("Personenanzahl", "Die Anzahl der Personen muss mindestens 1 sein.", Vorlage.Stichtag.Personen <= 0);

            // Activation is never refused here; missing data only shows up as broken rules.
            return true;
        }

        /// <summary>
        /// Validate runs first so that IsValid reflects the values entered in this panel.
        /// </summary>
        public virtual bool OnViewerDeactivate()
        {
            Vorlage.Validate();
            return Vorlage.IsValid;
        }

        /// <summary>
        /// Handlers are attached here rather than in the constructor. Each call adds them again, so
        /// a second call would make every click and edit run twice.
        /// </summary>
        public virtual bool OnViewerLoad()
        {
            // Tooltips, the image and the handlers are all set on every call.
            SetTooltip();
            // Loads the image by its resource namespace and name from the shared image resources.
            picBox1.Image = Wohnbau.Utility.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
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
       
        #region TOOLTIP test
        /// <summary>
        /// Assigns the hover text for each button and box. SetToolTip replaces earlier text, so
        /// repeated calls do not stack.
        /// </summary>
        private void SetTooltip()
        {
            tooltip.SetToolTip(this.pbDarlehen, "automatische Berechnung der Darlehenshöhe");
            tooltip.SetToolTip(this.pbLaufzeit, "Wählt die Standardlaufzeit in Jahren für das Darlehen");
            tooltip.SetToolTip(this.pbRateberechnen, "Automatische Berechnung der Höhe der monatlichen Rate für das Darlehen");
            tooltip.SetToolTip(this.pbZinssatz, "Wählt den Standardzinssatz für das Darlehen");
            tooltip.SetToolTip(this.tbAnnuitaetenzuschuss, "Höhe des monatlichen Annuitätenzuschusses");
            tooltip.SetToolTip(this.tbBankdarlehen, "Höhe des Bankdarlehens");
            tooltip.SetToolTip(this.tbLaufzeit, "Laufzeit in Jahren");
            tooltip.SetToolTip(this.tbmtlGesamtbelastung, "Höhe der monatlichen Belastung für das Darlehen");
            tooltip.SetToolTip(this.tbProzent, "Höhe des Zinssatzes");
            tooltip.SetToolTip(this.tbRuckzahlungFinanzTyp, "Höhe der monatlichen Rate für das Darlehen");
        }
        #endregion

        #region pbDarlehen_Click
        /// <summary>
        /// Stores the computed loan amount in the template before showing it, so the template holds
        /// it even before any TextChanged handling.
        /// </summary>
        private void pbDarlehen_Click(object sender, EventArgs e)
        {
            Vorlage.Bankdarlehen = Vorlage.GetDarlehen();
            // Once handlers are attached, this box write can raise TextChanged, which stores the
            // same amount again and runs Calculate.
            tbBankdarlehen.Value = Vorlage.Bankdarlehen;
        }
        #endregion

        #region pbLaufzeit_Click
        /// <summary>
        /// Fills the default term from the cutoff data, then refreshes the derived boxes. Calculate
        /// itself does not write the term back to the template.
        /// </summary>
        protected void pbLaufzeit_Click(object sender, EventArgs e)
        {
            // Only the box is set here. The term reaches Laufzeit through tbLaufzeit_TextChanged,
            // which already runs Calculate, so the explicit call below runs it a second time.
            tbLaufzeit.Value = Vorlage.Stichtag.WartungLaufzeitKleingartenhaus;
            Calculate();
        }
        #endregion


        #region pbRateberechnen_Click
        /// <summary>
        /// Recomputes only the instalment; the subsidy and total burden boxes keep their previous
        /// values.
        /// </summary>
        protected void pbRateberechnen_Click(object sender, EventArgs e)
        {
            // The computed instalment is stored in Rueckzahlungsrate only through
            // tbRuckzahlungFinanzTyp_TextChanged.
            tbRuckzahlungFinanzTyp.Value = Vorlage.GetRueckzahlungFinanzTyp();
        }
        #endregion

        #region pbZinssatz_Click
        /// <summary>
        /// Same pattern as pbLaufzeit_Click: the default rate goes into the box and reaches
        /// ZinsenProzent only through tbProzent_TextChanged, before the explicit Calculate.
        /// </summary>
        protected void pbZinssatz_Click(object sender, EventArgs e)
        {
            tbProzent.Value = Vorlage.Stichtag.WartungZinssatzKleingartenhaus;
            Calculate();
        }
        #endregion

        #region tbBankdarlehen_TextChanged
        /// <summary>
        /// Amount, term and rate edits all follow the same pattern: write the box value into the
        /// template, then call Calculate.
        /// </summary>
        protected void tbBankdarlehen_TextChanged(object sender, EventArgs e)
        {
            // Must come before Calculate, which reads Bankdarlehen from the template and writes it
            // back into this same box.
            Vorlage.Bankdarlehen = tbBankdarlehen.Value;
            Calculate();
        }
        #endregion


        #region tbLaufzeit_TextChanged
        protected void tbLaufzeit_TextChanged(object sender, EventArgs e)
        {
            // Stores a whole number of years; zero decimals and MaxLength 2 in the designer keep
            // it between 0 and 99.
            Vorlage.Laufzeit = tbLaufzeit.Value;
            Calculate();
        }
        #endregion


        #region tbProzent_TextChanged
        protected void tbProzent_TextChanged(object sender, EventArgs e)
        {
            // The designer allows three decimals and no negative numbers for the rate.
            Vorlage.ZinsenProzent = tbProzent.Value;
            Calculate();
        }
        #endregion

        #region tbRuckzahlungFinanzTyp_TextChanged
        /// <summary>
        /// Instalment edits are only stored; no recalculation runs, so the total burden box updates
        /// only after another field changes.
        /// </summary>
        protected void tbRuckzahlungFinanzTyp_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Rueckzahlungsrate = tbRuckzahlungFinanzTyp.Value;
        }
        #endregion

        #endregion

        #region Dispose

        /// <summary>
        /// Releases the designer container if one exists, then lets the base class release the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed parts are released only when disposing is true; on a finalizer pass only the
            // base call runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The tooltip is not held in components, so it has to be disposed on its own.
            if (disposing) tooltip.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Lays out the group box. All numeric boxes use a comma as decimal separator and a dot for
        /// grouping. The rate takes three decimals, and the term takes none with at most two
        /// characters, so from 0 to 99 years. Subsidy and total burden are read-only and skipped by
        /// tab navigation, and every box starts at zero.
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
            this.lbmtlGesamtbelastung.Text = "monatliche Belastung";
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
            // ctlFoerderVorlage_31_eldarex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbKredit);
            this.Name = "ctlFoerderVorlage_31_eldarex";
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
