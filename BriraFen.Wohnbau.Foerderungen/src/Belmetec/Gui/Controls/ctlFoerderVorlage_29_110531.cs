/*
 * Binds a subsidy template object to a Windows Forms screen and keeps the two in step.
 * OnViewerLoad wires every checkbox, text box, button and the financing-type combo to handlers,
 * and OnViewerActivate copies the template's stored flags and figures into the controls. After
 * that, each handler writes one edited value back to the template and calls Calculate, which fills
 * the read-only boxes with the derived rate, loans, subsidy and repayments. Some handlers raise or
 * clear broken rules on the template, and OnViewerDeactivate validates it and reports the result.
 * FoerderVorlage must be assigned before any of this runs, because nearly every member reads it.
 */
using System;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Dialogs;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls
{
    /// <summary>
    /// Implements both viewer interfaces, so a host drives it through the load, activate and
    /// deactivate calls and reaches it through Context.
    /// </summary>
    public class ctlFoerderVorlage_29_110531 : System.Windows.Forms.UserControl, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewerVorlage, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer
    {
        /// <summary>
        /// Held as object and read through the throwing FoerderVorlage getter, then cast by the
        /// Vorlage property.
        /// </summary>
        private object foerderVorlage;
        /// <summary>
        /// One ToolTip instance serves every control; SetToolTipps fills it.
        /// </summary>
        private System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip();
        /// <summary>
        /// Starts as the bank-loan type and stays so until the combo's SelectedIndexChanged handler
        /// replaces it; the standard term and rate buttons test it.
        /// </summary>
        private FinanzierungsTyp currentFinanzierungsTyp = FinanzierungsTyp.GetFinanzierungsTyp(FinanzierungsTyp.ID_Bankdarlehen);

        protected System.Windows.Forms.CheckBox chkPassivhaus;
        protected System.Windows.Forms.CheckBox chkHistorischesSiedlungszentrum;
        /// <summary>
        /// This code never enables the box: the designer and OnViewerLoad both disable it. Only
        /// OnViewerLoad and the link handler set its tick, based on whether the Foerderung has an
        /// interim-financing record, and no handler is attached to it.
        /// </summary>
        protected System.Windows.Forms.CheckBox chkZwischenfinanzierung;
        protected System.Windows.Forms.CheckBox chkPhotovoltaik;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbEingabe;
        private System.Windows.Forms.GroupBox gbEnergiekennzahlenBekannt;
        protected System.Windows.Forms.Label lbEinheitHWB;
        /// <summary>
        /// The box takes two decimals and no negatives. Each change of its text copies the value
        /// straight into Vorlage.AV and recalculates.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAV;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAV;
        /// <summary>
        /// The same format is written in two places: once by OnViewerLoad and again by every
        /// Calculate.
        /// </summary>
        protected System.Windows.Forms.Label lbFoerdersatz;
        /// <summary>
        /// Editing this box feeds the heating-demand rule and also drives the Passivhaus box,
        /// through its TextChanged handler.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbHeizwaermebedarf;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbHeizwaermebedarf;
        private System.Windows.Forms.GroupBox gbEnergiekennzahlennbekannt;
        /// <summary>
        /// OnViewerActivate replaces the designer text on every activation, rebuilding it from the
        /// template's start and end values.
        /// </summary>
        protected System.Windows.Forms.Label lbGrenzenFördersatz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerdersatzManuell;
        /// <summary>
        /// Its handler checks each entry with FoerdersatzOK and keeps a broken rule in step, so a
        /// rejected value leaves that rule raised until the entry changes.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerdersatzManuell;
        /// <summary>
        /// While three units are ticked, the three-units handler forces this box on and disables
        /// it; otherwise the user sets it freely.
        /// </summary>
        protected System.Windows.Forms.CheckBox chkBarrierefreieBauweise;
        /// <summary>
        /// This box drives tbOekoindex: the eco index box is enabled only while this is ticked,
        /// both on activation and in its own handler.
        /// </summary>
        protected System.Windows.Forms.CheckBox chkOekologischeBauweise;
        protected System.Windows.Forms.CheckBox chkKomfortlueftung;
        protected System.Windows.Forms.CheckBox chkFrischluftanlage;
        protected System.Windows.Forms.CheckBox chkSolarunterstuetzteheizung;
        /// <summary>
        /// Interest rate for the annuity-subsidised loan, kept at three decimals; the combo handler
        /// zeroes and disables it when no loan is chosen.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbProzent;
        protected System.Windows.Forms.CheckBox chkNiedertemperaturheizung;
        /// <summary>
        /// The box takes no decimals, and its handler stores the value as int. Unticking
        /// photovoltaics sets it to 0, and that zero reaches the template through this box's
        /// handler.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnzahlKilowattpeak;
        /// <summary>
        /// The box takes no decimals and at most three characters; the value is stored as int in
        /// Vorlage.OekoIndex.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbOekoindex;
        protected System.Windows.Forms.CheckBox chkJungfamilie;
        /// <summary>
        /// The three-units handler shows this box only for three or more units and makes it
        /// editable only when photovoltaics is also ticked; activation sets Enabled from
        /// Photovoltaik alone.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFlaechePhotovoltaik;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAnzahlKilowattpeak;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbFoerderdaten;
        protected System.Windows.Forms.GroupBox gbFinanzierung;
        /// <summary>
        /// Fills tbProzent from the Stichtag's standard rate. The combo handler disables it
        /// whenever no loan is chosen.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbStandardZinssatz;
        /// <summary>
        /// Fills tbLaufzeit from the Stichtag's standard term. It is disabled together with the
        /// rate button when no loan is chosen.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbStandardLaufzeit;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel10;
        /// <summary>
        /// Read-only. It holds the rate minus the subsidy shown, and is written both by Calculate
        /// and by the rate box handler.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBelastung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel8;
        /// <summary>
        /// A drop-down list, so only bound items can be picked. OnViewerLoad binds it, and
        /// activation selects the template's stored type.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboFinanzierungsTyp;
        /// <summary>
        /// Unlike the term and rate buttons, the combo handler never disables this one, so it stays
        /// usable with no loan chosen.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbDefaultRueckzahlung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel3;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel4;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel6;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel7;
        /// <summary>
        /// The box takes at most two characters and no decimals; its handler stores the term in
        /// whole years.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeit;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel5;
        /// <summary>
        /// The only editable result box: a rate typed here goes to Vorlage.Rueckzahlungsrate and
        /// reshapes the burden without a full Calculate.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRuckzahlungFinanzTyp;
        /// <summary>
        /// Read-only; Calculate fills it from GetBankdarlehen.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBankdarlehen;
        /// <summary>
        /// The combo handler resets this unit text to "%" for every loan type.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbProzent;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAnnuitaetenzuschuss;
        /// <summary>
        /// Read-only. Its shown value is subtracted in both burden calculations, so it must be
        /// current before the rate box is written.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnnuitaetenzuschuss;
        protected System.Windows.Forms.GroupBox gbDirektDarlehen;
        /// <summary>
        /// Disabled, and no code here writes to it after the designer gives it its fixed text.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox tbLandesdarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel9;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBetrag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeit;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRueckzahlung;
        /// <summary>
        /// Read-only; OnViewerActivate shows twice the template's RueckzahlungProzentDirekt here.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDdZinssatz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel2;
        /// <summary>
        /// Read-only and filled by Calculate. The link handler copies its shown value into the
        /// interim-financing record as Betrag, so that record takes the figure on screen at click
        /// time.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDirektdarlehen;
        /// <summary>
        /// Read-only and filled only by OnViewerActivate; Calculate does not refresh it.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeitDirekt;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbJahrel;
        /// <summary>
        /// Read-only; Calculate fills it from GetRueckzahlungDirektDarlehen.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRueckzahlungDirekt;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
        /// <summary>
        /// Read-only; Calculate fills it from GetDarlehen, and the designer labels it as the total
        /// subsidy.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbmtlGesamtbelastung;
        /// <summary>
        /// Read-only, yet its TextChanged handler copies whatever it shows into
        /// Vorlage.MtlGesamtbelastung.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbmtlGesamtbelastung;
        /// <summary>
        /// The designer leaves it empty; OnViewerLoad loads its image.
        /// </summary>
        protected System.Windows.Forms.PictureBox picBox;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFlaechePhotovoltaik;
        protected System.Windows.Forms.GroupBox gbPhotovoltaik;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbOekoIndex;
        /// <summary>
        /// Clicking it runs lbZwischenfinanzierung_LinkClicked, which can create, edit or discard
        /// the Foerderung's interim-financing record.
        /// </summary>
        protected System.Windows.Forms.LinkLabel lbZwischenfinanzierung;
        protected System.Windows.Forms.GroupBox gbZusatz;
        /// <summary>
        /// Enabled only for new construction. Its handler ties the barrier-free box and the
        /// photovoltaic area fields to this tick.
        /// </summary>
        protected System.Windows.Forms.CheckBox chk3Wohneinheiten;
        private System.Windows.Forms.GroupBox gbOekologischeBauweise;
        protected System.Windows.Forms.CheckBox chkLaendlicherRaumm;
        protected System.Windows.Forms.CheckBox chkBehinderung;
        /// <summary>
        /// InitializeComponent never assigns it, so it can stay null; Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #region Constructor

        /// <summary>
        /// No event handlers are wired here; OnViewerLoad does that, so building the control never
        /// touches Vorlage, which may not be assigned yet.
        /// </summary>
        public ctlFoerderVorlage_29_110531()
        {
            // This call is required by the Windows.Forms Form Designer.
            InitializeComponent();
        }

        #endregion

        #region public Members

        /// <summary>
        /// Throws NullReferenceException until a template has been assigned, so hosts must set it
        /// before calling OnViewerLoad or OnViewerActivate.
        /// </summary>
        public object FoerderVorlage
        {
            // This getter guards every use of the template, because all members reach it through
            // Vorlage, which calls this getter.
            get
            {
                if (foerderVorlage == null)
                    throw new NullReferenceException("Fördervorlage nicht initialisiert!");
                return foerderVorlage;
            }
            // The setter only stores the object and refreshes nothing, so the controls keep
            // showing the old template until OnViewerActivate runs again. Null is accepted here
            // and fails only on the next read.
            set { foerderVorlage = value; }
        }
        public Foerderung Foerderung
        {
            // Reaches the Foerderung through the typed template, so it fails the same way Vorlage
            // does when no FoerderVorlage_29 is assigned.
            get { return Vorlage.Foerderung; }
        }
        /// <summary>
        /// Set by the combo handler from the selected item; the standard term and rate buttons read
        /// its Tag.
        /// </summary>
        public FinanzierungsTyp CurrentFinanzierungsTyp
        {
            get { return currentFinanzierungsTyp; }
            // Setting this replaces only the field; neither the combo nor Vorlage.FinanzierungsTyp
            // follows.
            set { currentFinanzierungsTyp = value; }
        }

        #endregion

        #region private Members

        /// <summary>
        /// The `as` cast yields null when the assigned object is not a FoerderVorlage_29, and the
        /// first member access then throws.
        /// </summary>
        FoerderVorlage_29 Vorlage
        {
            get { return FoerderVorlage as FoerderVorlage_29; }
        }
        /// <summary>
        /// Pulls every derived figure from the template in a fixed order. The subsidy box is filled
        /// before the bank rate box, because writing the rate box can fire its TextChanged handler,
        /// which subtracts the subsidy shown at that moment. The burden is then set again here: a
        /// rate of 800 and a subsidy of 150 give 650.
        /// </summary>
        protected void Calculate()
        {
            // The rate per square metre is shown with two decimals.
            lbFoerdersatz.Text = "Fördersatz: " + BriraFen.Wohnbau.Bll.Format.Betrag(Vorlage.GetFoerdersatz(), 2) + " € pro m²";
            // Of the result boxes filled here, only the rate box and the total box have
            // TextChanged handlers; the others just display.
            tbDarlehen.Value = Vorlage.GetDarlehen();
            tbBankdarlehen.Value = Vorlage.GetBankdarlehen();
            tbDirektdarlehen.Value = Vorlage.GetDirektDarlehen();
            tbAnnuitaetenzuschuss.Value = Vorlage.GetAnnuitaetenZuschuss();
            tbRueckzahlungDirekt.Value = Vorlage.GetRueckzahlungDirektDarlehen();
            // This assignment passes whatever GetRueckzahlungFinanzTyp returns to the rate
            // handler. A rate typed earlier is therefore replaced by that value on every
            // recalculation when the two differ.
            tbRuckzahlungFinanzTyp.Value = Vorlage.GetRueckzahlungFinanzTyp();
            // Same subtraction as in the rate box handler, repeated so the burden is right even
            // when the rate text did not change and that handler did not run.
            tbBelastung.Value = tbRuckzahlungFinanzTyp.Value - tbAnnuitaetenzuschuss.Value;
            // When the text changes, assigning the total runs its TextChanged handler, which
            // stores the figure in Vorlage.MtlGesamtbelastung.
            tbmtlGesamtbelastung.Value = Vorlage.GetMtlGesamtbelastung();
        }

        #endregion

        #region public Members

        /// <summary>
        /// Returns the control itself as the viewer the host works with.
        /// </summary>
        public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
        {
            get { return this; }
        }
        /// <summary>
        /// Pushes the template's stored state into the controls, then validates and calculates.
        /// Once OnViewerLoad has wired the handlers, each assignment below can fire a handler that
        /// writes the value back to the template and recalculates.
        /// </summary>
        public virtual
            bool OnViewerActivate()
        {
            StringBuilder text = null;

            text = new StringBuilder();
            // Builds the manual-rate range label from the template limits, with no decimals; a
            // start of 400 and an end of 625 read "(400 - 625 €/m²)".
            text.Append("(");
            text.Append(BriraFen.Wohnbau.Bll.Format.Betrag(Vorlage.StartWertOekologischeBauweise, 0));
            text.Append(" - ");
            text.Append(BriraFen.Wohnbau.Bll.Format.Betrag(Vorlage.EndWertOekologischeBauweise, 0));
            text.Append(" €/m²)");
            // Replaces the label text on every activation, so changed template limits show up.
            lbGrenzenFördersatz.Text = (text.ToString());

            // Forces the flag to true before the controls are filled, so the area label shown by
            // the next lines is always visible after activation.
            Vorlage.Mindestens3Wohneinheiten = true;
            // Matches against the combo's ValueMember "Tag". A change of selection runs
            // cboFinanzierungsTyp_SelectedIndexChanged, which enables or clears the loan inputs.
            cboFinanzierungsTyp.SelectedValue = Vorlage.FinanzierungsTyp;
            // The three-units checkbox is usable only for new construction (Errichtung).
            chk3Wohneinheiten.Enabled = Vorlage.Errichtung;
            // From here on, each assignment that changes a box's state runs its handler, which
            // writes the value back and calls Calculate. Activation can therefore recalculate many
            // times before the last Calculate.
            chkBarrierefreieBauweise.Checked = Vorlage.BarrierefreieBauweise;
            chkBehinderung.Checked = Vorlage.Behinderung;
            chkFrischluftanlage.Checked = Vorlage.Frischluftanlage;
            chkHistorischesSiedlungszentrum.Checked = Vorlage.HistorischesSiedlungszentrum;
            chkJungfamilie.Checked = Vorlage.Jungfamilie;
            chkKomfortlueftung.Checked = Vorlage.Komfortlueftung;
            chkLaendlicherRaumm.Checked = Vorlage.LaendlicherRaum;
            chkNiedertemperaturheizung.Checked = Vorlage.Niedertemperaturheizung;
            // Changing this box runs its handler, which also sets tbOekoindex.Enabled. The
            // explicit Enabled line further down covers the case where the tick does not change
            // and the handler does not run.
            chkOekologischeBauweise.Checked = Vorlage.OekologischeBauweise;
            chkPassivhaus.Checked = Vorlage.Passivhaus;
            // If the box goes from ticked to unticked here, its handler zeroes kWp and area and
            // writes those zeros into the template, so the reads just below see 0.
            chkPhotovoltaik.Checked = Vorlage.Photovoltaik;
            chkSolarunterstuetzteheizung.Checked = Vorlage.SolarunterstuetzteHeizung;
            // Changing the value runs the kWp handler, which stores it back as int and
            // recalculates.
            tbAnzahlKilowattpeak.Value = Vorlage.AnzahlKilowattPeak;
            // The kWp box is editable only while photovoltaics is ticked.
            tbAnzahlKilowattpeak.Enabled = chkPhotovoltaik.Checked;
            tbAV.Value = Vorlage.AV;
            lbFlaechePhotovoltaik.Visible = Vorlage.Mindestens3Wohneinheiten;
            tbFlaechePhotovoltaik.Value = Vorlage.FlaechePhotovoltaik;
            tbFlaechePhotovoltaik.Enabled = Vorlage.Photovoltaik;
            // When the text changes, this runs the manual-rate handler. FoerderBetrag is set to
            // the value, the rule is checked, and a rejected value is stored back as 0.
            tbFoerdersatzManuell.Value = Vorlage.FoerdersatzManuell;
            // Template numbers are cast to decimal because the numeric boxes take decimal values.
            tbHeizwaermebedarf.Value = Vorlage.Heizwaermebedarf;
            // Runs the term handler, which stores whole years and recalculates.
            tbLaufzeit.Value = Vorlage.LaufzeitBankdarlehen;
            tbLaufzeitDirekt.Value = Vorlage.LaufzeitDirekt;
            tbOekoindex.Value = Vorlage.OekoIndex;
            tbOekoindex.Enabled = Vorlage.OekologischeBauweise;
            // Runs the rate handler, which copies the value into ProzentPromillesatz and
            // recalculates.
            tbProzent.Value = Vorlage.ProzentPromillesatz;
            // Shows twice the stored direct-loan percentage; a stored 0.5 appears as 1.
            tbDdZinssatz.Value = Vorlage.RueckzahlungProzentDirekt * 2;
            // Rules are validated on both the template and its Stichtag before Calculate reads the
            // figures.
            Vorlage.Validate();
            Vorlage.Stichtag.Validate();
            // Runs even when no handler fired above, so the result boxes are refreshed from the
            // template either way.
            Calculate();
            // Activation reports success whatever the figures are; problems show up as broken
            // rules, which OnViewerDeactivate reports through IsValid.
            return true;
        }
        /// <summary>
        /// Raises "RueckzahlungUngueltig" only when an annuity subsidy applies, the bank-loan type
        /// is chosen and the rate is zero or below. Both objects are then validated, and the
        /// template's validity is returned to the host.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            // Assert raises the rule while the condition holds and clears it otherwise. For
            // example, with a subsidy, the bank-loan type and a rate of 0, the condition is true;
            // a rate of 1 clears it.
            Vorlage.BrokenRules.Assert("RueckzahlungUngueltig",
                "Der Rückzahlungsbetrag des Bankdarlehens ist ungültig." + System.Environment.NewLine + "Überprüfen Sie die Laufzeit und den Zinssatz!",
                Vorlage.GetsAnnuitaetenzuschuss && Vorlage.FinanzierungsTyp == FinanzierungsTyp.ID_Bankdarlehen && Vorlage.Rueckzahlungsrate <= 0);
            // The rule is set before Validate runs and before IsValid is read, so the deactivation
            // result takes its current state.
            Vorlage.Validate();
            Vorlage.Stichtag.Validate();
            return Vorlage.IsValid;
        }
        /// <summary>
        /// Must run before OnViewerActivate takes effect, since it fills the combo and attaches
        /// every handler that keeps the template in step with the controls.
        /// </summary>
        public virtual
            bool OnViewerLoad()
        {

            // Runs first and reads HeizwaermebedarfObergrenze, so the template must already be
            // assigned here.
            SetToolTipps();

            // Loads the bitmap named "money" from the image resource set each time OnViewerLoad
            // runs.
            picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
            // Items are FinanzierungsTyp objects; Text is shown and Tag is the value, which is
            // what the template stores as its financing type.
            cboFinanzierungsTyp.DataSource = FinanzierungsTyp.List;
            cboFinanzierungsTyp.DisplayMember = "Text";
            cboFinanzierungsTyp.ValueMember = "Tag";
            // Subscribing after DataSource is set means the binding's initial selection does not
            // run the handler.
            cboFinanzierungsTyp.SelectedIndexChanged += new EventHandler(cboFinanzierungsTyp_SelectedIndexChanged);
            // Every += adds one more subscription, so OnViewerLoad must run only once per control;
            // a second call would run each handler twice per change.
            chk3Wohneinheiten.CheckedChanged += new EventHandler(chk3Wohneinheiten_CheckedChanged);
            chkBarrierefreieBauweise.CheckedChanged += new EventHandler(chkBarrierefreieBauweise_CheckedChanged);
            chkBehinderung.CheckedChanged += new EventHandler(chkBehinderung_CheckedChanged);
            chkFrischluftanlage.CheckedChanged += new EventHandler(chkFrischluftanlage_CheckedChanged);
            chkHistorischesSiedlungszentrum.CheckedChanged += new EventHandler(chkHistorischesSiedlungszentrum_CheckedChanged);
            chkJungfamilie.CheckedChanged += new System.EventHandler(chkJungfamilie_CheckedChanged);
            chkKomfortlueftung.CheckedChanged += new System.EventHandler(chkKomfortlüftung_CheckedChanged);
            chkLaendlicherRaumm.CheckedChanged += new System.EventHandler(chkLaendlicherRaumm_CheckedChanged);
            chkNiedertemperaturheizung.CheckedChanged += new EventHandler(chkNiedertemperaturheizung_CheckedChanged);
            chkOekologischeBauweise.CheckedChanged += new System.EventHandler(chkOekologischeBauweise_CheckedChanged);
            chkPassivhaus.CheckedChanged += new EventHandler(chkPassivhaus_CheckedChanged);
            chkPhotovoltaik.CheckedChanged += new System.EventHandler(chkPhotovoltaik_CheckedChanged);
            chkSolarunterstuetzteheizung.CheckedChanged += new EventHandler(chkSolarunterstuetzteheizung_CheckedChanged);
            // Shows the current rate before the first activation, so the label does not keep the
            // designer default.
            lbFoerdersatz.Text = "Fördersatz: " + BriraFen.Wohnbau.Bll.Format.Betrag(Vorlage.GetFoerdersatz(), 2) + " € pro m²";
            lbZwischenfinanzierung.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lbZwischenfinanzierung_LinkClicked);
            // Each of the three small "<" buttons fills a standard value, and every fill goes
            // through the target box's TextChanged handler.
            pbDefaultRueckzahlung.Click += new EventHandler(pbDefaultRueckzahlung_Click);
            pbStandardLaufzeit.Click += new EventHandler(pbStandardLaufzeit_Click);
            pbStandardZinssatz.Click += new EventHandler(pbStandardZinssatz_Click);
            // Each change of these boxes' text runs a handler, and most of them call Calculate, so
            // the figures follow the typing as it happens.
            tbAnzahlKilowattpeak.TextChanged += new System.EventHandler(tbAnzahlKilowattpeak_TextChanged);
            tbAV.TextChanged += new System.EventHandler(tbAV_TextChanged);
            tbFoerdersatzManuell.TextChanged += new System.EventHandler(tbFoerdersatzManuell_TextChanged);
            tbFlaechePhotovoltaik.TextChanged += new System.EventHandler(tbFlaechePhotovoltaik_TextChanged);
            tbHeizwaermebedarf.TextChanged += new EventHandler(tbHeizwaermebedarf_TextChanged);
            // This handler sits on a read-only box, so it fires from code, when Calculate or the
            // rate handler writes the total.
            tbmtlGesamtbelastung.TextChanged += new System.EventHandler(tbmtlGesamtbelastung_TextChanged);
            tbLaufzeit.TextChanged += new System.EventHandler(tbLaufzeit_TextChanged);
            tbOekoindex.TextChanged += new System.EventHandler(tbOekoindex_TextChanged);
            tbProzent.TextChanged += new System.EventHandler(tbProzent_TextChanged);
            // The rate box handler does not call Calculate, so an edited rate changes only the
            // burden and the total, not the loans or the subsidy.
            tbRuckzahlungFinanzTyp.TextChanged += new System.EventHandler(tbRuckzahlungFinanzTyp_TextChanged);

            // The checkbox only mirrors whether an interim-financing record exists and is disabled
            // below. The link stays enabled in both branches, so the dialog can always be opened.
            if (Foerderung.Zwischenfinanzierung != null)
            {
                chkZwischenfinanzierung.Checked = true;
                lbZwischenfinanzierung.Enabled = true;
            }
            else
            {
                chkZwischenfinanzierung.Checked = false;
                lbZwischenfinanzierung.Enabled = true;
            }
            chkZwischenfinanzierung.Enabled = false;

            // Like activation, loading always returns true.
            return true;
        }

        /// <summary>
        /// Static tooltips plus one for the heating demand, built from the template's upper limit
        /// when this method runs; it is not refreshed later.
        /// </summary>
        private void SetToolTipps()
        {
            StringBuilder text = null;
            // All tooltips share the single tt instance, which Dispose releases.
            tt.SetToolTip(chk3Wohneinheiten, "Erhöhung für mindestens 3 Wohneinheiten");
            tt.SetToolTip(chkBarrierefreieBauweise, "Erhöhung für eine barrierefreie Bauweise");
            tt.SetToolTip(chkBehinderung, "Erhöhung für ein behindertes Familienmitglied");
            tt.SetToolTip(chkFrischluftanlage, "Erhöhung für eine Frischluftanlage");
            tt.SetToolTip(chkHistorischesSiedlungszentrum, "Erhöhung für die Lage in einem histor. Siedlung");
            tt.SetToolTip(chkJungfamilie, "Erhöhung für eine Jungfamilie");
            tt.SetToolTip(chkKomfortlueftung, "Erhöhung für eine Komfortlüftung");
            tt.SetToolTip(chkLaendlicherRaumm, "Erhöhung für die Lage in einem ländlichen Raum");
            tt.SetToolTip(chkNiedertemperaturheizung, "Erhöhung für eine Niedertemperaturheizung");
            tt.SetToolTip(chkOekologischeBauweise, "Erhöhung für ökologische Massnahmen");
            tt.SetToolTip(chkPassivhaus, "Erhöhung für ein Passivhaus");
            tt.SetToolTip(chkPhotovoltaik, "Erhöhung für eine Photovoltaikanlage");
            tt.SetToolTip(chkSolarunterstuetzteheizung, "Erhöhung für eine solarunterstütze Heizung");
            tt.SetToolTip(pbDefaultRueckzahlung, "Standardrückzahlung");
            tt.SetToolTip(pbStandardLaufzeit, "Standardlaufzeit");
            tt.SetToolTip(pbStandardZinssatz, "Standardzinssatz");
            tt.SetToolTip(tbAnnuitaetenzuschuss, "Annuitätenzuschuss");
            tt.SetToolTip(tbAnzahlKilowattpeak, "Anzahl Kilowattpeak");
            tt.SetToolTip(tbAV, "Wert für das A/V-Verhältnis");
            tt.SetToolTip(tbBankdarlehen, "Höhe des Bankdarlehens für die Annuitätenzuschüsse");
            tt.SetToolTip(tbBelastung, "monatliche Belastung");
            tt.SetToolTip(tbDarlehen, "Darlehen");
            tt.SetToolTip(tbDdZinssatz, "Zinssatz für das Direktdarlehen");
            tt.SetToolTip(tbDirektdarlehen, "Höhe des Direktdarlehens");
            tt.SetToolTip(tbFlaechePhotovoltaik, "Fläche der Photovoltaikanlage");
            tt.SetToolTip(tbLandesdarlehen, "Landesdarlehen");
            tt.SetToolTip(tbLaufzeit, "Laufzeit für die Annuitätenzuschüsse");
            tt.SetToolTip(tbLaufzeitDirekt, "Laufzeit für das Direktdarlegen");
            tt.SetToolTip(tbmtlGesamtbelastung, "monatlicher Gesamtbetrag");
            tt.SetToolTip(tbOekoindex, "Ökoindex");
            tt.SetToolTip(tbProzent, "Zinssatz für die Annuitätenzuschüsse");
            tt.SetToolTip(tbRuckzahlungFinanzTyp, "monatliche Rate für die Annuitätenzuschüsse");
            tt.SetToolTip(tbRueckzahlungDirekt, "monatliche Rate für das Direktdarlehen");

            // The limit is formatted with two decimals, the same way as in the heating-demand rule
            // message.
            text = new StringBuilder();
            text.Append("Der Heizwärmebedarf muss kleiner oder gleich ");
            text.Append(BriraFen.Wohnbau.Bll.Format.Betrag(Vorlage.HeizwaermebedarfObergrenze, 2).ToString());
            text.Append(" sein");
            tt.SetToolTip(tbHeizwaermebedarf, text.ToString());
        }
        private void cboFinanzierungsTyp_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // ComboBox: Finanzierung
            CurrentFinanzierungsTyp = this.cboFinanzierungsTyp.SelectedItem as FinanzierungsTyp;
            // When nothing is selected, the as cast above yields null and reading Tag throws
            // NullReferenceException. The template takes the new type before the inputs are
            // adjusted, so the handlers run by the lines below already see it.
            Vorlage.FinanzierungsTyp = CurrentFinanzierungsTyp.Tag;

            // With no loan, rate, term and repayment are zeroed and locked. Their TextChanged
            // handlers then write these zeros into the template and recalculate.
            if (CurrentFinanzierungsTyp.Tag == FinanzierungsTyp.ID_keinDarlehen)
            {
                tbProzent.Enabled = false;
                // Zeroing runs the rate handler, which stores 0 in ProzentPromillesatz and
                // recalculates.
                tbProzent.Value = 0;
                // Runs the rate box handler: Rueckzahlungsrate becomes 0 and the burden becomes 0
                // minus the shown subsidy. A later Calculate, such as the one the term handler
                // runs, may write the rate box again.
                tbRuckzahlungFinanzTyp.Value = 0;
                tbRuckzahlungFinanzTyp.Enabled = false;
                tbLaufzeit.Enabled = false;
                // If the term text changes, its handler stores 0 and recalculates with rate and
                // term both at zero.
                tbLaufzeit.Value = 0;
                pbStandardZinssatz.Enabled = false;
                pbStandardLaufzeit.Enabled = false;
            }
            else
            {
                // Every loan type restores three-decimal input and the percent unit; values zeroed
                // while no loan was chosen are not refilled here.
                tbProzent.CurrencyDecimalDigits = 3;
                lbProzent.Text = "%";
                tbProzent.Enabled = true;
                tbRuckzahlungFinanzTyp.Enabled = true;
                tbLaufzeit.Enabled = true;
                pbStandardZinssatz.Enabled = true;
                pbStandardLaufzeit.Enabled = true;
            }
        }
        /// <summary>
        /// Ticking three units forces barrier-free construction on and locks that box. Unticking
        /// clears and unlocks it. Setting Checked runs the barrier-free handler, so the template
        /// and the figures follow.
        /// </summary>
        private void chk3Wohneinheiten_CheckedChanged(object sender, System.EventArgs e)
        {
            Vorlage.Mindestens3Wohneinheiten = chk3Wohneinheiten.Checked;
            // If this changes the barrier-free tick, that box's handler runs its own Calculate, so
            // this handler can recalculate twice.
            chkBarrierefreieBauweise.Checked = Vorlage.Mindestens3Wohneinheiten;
            chkBarrierefreieBauweise.Enabled = !Vorlage.Mindestens3Wohneinheiten;
            lbFlaechePhotovoltaik.Visible = Vorlage.Mindestens3Wohneinheiten;
            // The area box is refreshed from the template and shown only for three or more units;
            // it is editable only if photovoltaics is also ticked.
            tbFlaechePhotovoltaik.Value = Vorlage.FlaechePhotovoltaik;
            tbFlaechePhotovoltaik.Visible = Vorlage.Mindestens3Wohneinheiten;
            tbFlaechePhotovoltaik.Enabled = Vorlage.Mindestens3Wohneinheiten && Vorlage.Photovoltaik;
            Calculate();
        }
        private void chkBarrierefreieBauweise_CheckedChanged(object sender, System.EventArgs e)
        {
            // Every simple checkbox handler follows this pattern. The flag goes to the template
            // first because Calculate reads only the template.
            Vorlage.BarrierefreieBauweise = chkBarrierefreieBauweise.Checked;
            Calculate();
        }
        private void chkBehinderung_CheckedChanged(object sender, System.EventArgs e)
        {
            Vorlage.Behinderung = chkBehinderung.Checked;
            Calculate();
        }
        private void chkFrischluftanlage_CheckedChanged(object sender, System.EventArgs e)
        {
            Vorlage.Frischluftanlage = chkFrischluftanlage.Checked;
            Calculate();
        }
        private void chkHistorischesSiedlungszentrum_CheckedChanged(object sender, System.EventArgs e)
        {
            Vorlage.HistorischesSiedlungszentrum = chkHistorischesSiedlungszentrum.Checked;
            Calculate();
        }
        private void chkJungfamilie_CheckedChanged(object sender, System.EventArgs e)
        {
            Vorlage.Jungfamilie = chkJungfamilie.Checked;
            Calculate();
        }
        private void chkKomfortlüftung_CheckedChanged(object sender, System.EventArgs e)
        {
            Vorlage.Komfortlueftung = chkKomfortlueftung.Checked;
            Calculate();
        }
        private void chkLaendlicherRaumm_CheckedChanged(object sender, System.EventArgs e)
        {
            Vorlage.LaendlicherRaum = chkLaendlicherRaumm.Checked;
            Calculate();
        }
        private void chkNiedertemperaturheizung_CheckedChanged(object sender, System.EventArgs e)
        {
            Vorlage.Niedertemperaturheizung = chkNiedertemperaturheizung.Checked;
            Calculate();
        }
        /// <summary>
        /// The eco index box is editable only while ecological construction is ticked; its last
        /// value stays in the template when the box is unticked.
        /// </summary>
        private void chkOekologischeBauweise_CheckedChanged(object sender, System.EventArgs e)
        {
            Vorlage.OekologischeBauweise = chkOekologischeBauweise.Checked;
            tbOekoindex.Enabled = Vorlage.OekologischeBauweise;
            Calculate();
        }
        private void chkPassivhaus_CheckedChanged(object sender, System.EventArgs e)
        {
            Vorlage.Passivhaus = chkPassivhaus.Checked;
            Calculate();
        }
        /// <summary>
        /// Unticking photovoltaics zeroes kWp and area. Their TextChanged handlers write the zeros
        /// into the template before the final Calculate.
        /// </summary>
        private void chkPhotovoltaik_CheckedChanged(object sender, System.EventArgs e)
        {
            Vorlage.Photovoltaik = chkPhotovoltaik.Checked;
            tbAnzahlKilowattpeak.Enabled = Vorlage.Photovoltaik;
            tbFlaechePhotovoltaik.Enabled = Vorlage.Photovoltaik;
            // Ticking the box again does not bring back earlier kWp or area values; they were
            // zeroed in the template and must be typed again.
            if (!Vorlage.Photovoltaik)
            {
                tbAnzahlKilowattpeak.Value = 0;
                tbFlaechePhotovoltaik.Value = 0;
            }
            Calculate();
        }
        private void chkSolarunterstuetzteheizung_CheckedChanged(object sender, System.EventArgs e)
        {
            Vorlage.SolarunterstuetzteHeizung = chkSolarunterstuetzteheizung.Checked;
            Calculate();
        }
        /// <summary>
        /// Opens the interim-financing dialog. A missing record is created first, starting today
        /// and falling due on the consultation's completion date. The direct-loan amount is always
        /// written into the record as its Betrag before the dialog shows.
        /// </summary>
        private void lbZwischenfinanzierung_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            DlgZwischenfinanzierung dlg = null;
            bool isNew = false;
            // A new dialog is made on each click and disposed at the end of the handler on both
            // the OK and cancel paths.
            dlg = new DlgZwischenfinanzierung();
            if (Foerderung.Zwischenfinanzierung == null)
            {
                // The lines below rely on this call leaving a record in
                // Foerderung.Zwischenfinanzierung.
                Foerderung.CreateZwischenfinanzierung();
                Foerderung.Zwischenfinanzierung.Inanspruchnahme = System.DateTime.Today;
                // Direct cast: the Stichtag context must be a Beratung here, or an
                // InvalidCastException is thrown.
                Foerderung.Zwischenfinanzierung.Faelligkeit = ((Beratung)Vorlage.Stichtag.Context).Fertigstellungsdatum;
                isNew = true;
            }
            dlg.Zwischenfinanzierung = Foerderung.Zwischenfinanzierung;
            // Unlike the direct cast above, this as cast gives null when the context is not a
            // Beratung. It runs for new and existing records alike.
            dlg.Beratung = Vorlage.Stichtag.Context as Beratung;
            if (dlg.Zwischenfinanzierung != null)
            {
                // This also runs for existing records, so each opening overwrites their Betrag
                // with the direct loan currently shown.
                dlg.Zwischenfinanzierung.Betrag = this.tbDirektdarlehen.Value;
            }
            // On OK, type, dates and rate are copied into the Foerderung's record, which is linked
            // to the Foerderung by its Id, and the indicator is ticked.
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Foerderung.Zwischenfinanzierung.Typ = dlg.Zwischenfinanzierung.Typ;
                // The record is bound to the Foerderung's Id only on OK.
                Foerderung.Zwischenfinanzierung.IdContext = (Guid)Foerderung.Id;
                Foerderung.Zwischenfinanzierung.Inanspruchnahme = dlg.Zwischenfinanzierung.Inanspruchnahme;
                Foerderung.Zwischenfinanzierung.Faelligkeit = dlg.Zwischenfinanzierung.Faelligkeit;
                Foerderung.Zwischenfinanzierung.Zinssatz = dlg.Zwischenfinanzierung.Zinssatz;
                // The indicator is ticked only after OK and stays disabled, as OnViewerLoad left
                // it.
                chkZwischenfinanzierung.Checked = true;
                chkZwischenfinanzierung.Enabled = false;
            }
            else
            {
                // On cancel, only a record created by this click is removed; an existing record
                // keeps its data, including the Betrag set above.
                if (isNew)
                {
                    // Removing the record and then clearing the reference means the next click
                    // creates a fresh record.
                    Foerderung.Zwischenfinanzierung.Remove();
                    Foerderung.Zwischenfinanzierung = null;
                }
            }
            // Disposes the dialog after its values have been copied or the new record discarded.
            dlg.Dispose();
        }
        /// <summary>
        /// Overwrites a typed rate with the template's computed one. The rate box's TextChanged
        /// handler then refreshes the burden figures.
        /// </summary>
        private void pbDefaultRueckzahlung_Click(object sender, System.EventArgs e)
        {
            // The box's handler stores the value as Rueckzahlungsrate and refreshes burden and
            // total, without a full Calculate.
            tbRuckzahlungFinanzTyp.Value = Vorlage.GetRueckzahlungFinanzTyp();
        }
        /// <summary>
        /// Only the bank-loan type has a standard term (Stichtag.WartungLaufzeit); any other
        /// selected type raises WohnbauException.
        /// </summary>
        private void pbStandardLaufzeit_Click(object sender, System.EventArgs e)
        {
            // The combo handler enables this button for every type except no loan, so any other
            // loan type in FinanzierungsTyp.List reaches the throw below.
            if (CurrentFinanzierungsTyp.Tag == FinanzierungsTyp.ID_Bankdarlehen)
            {
                // Setting the term runs its handler, which stores whole years and recalculates.
                tbLaufzeit.Value = Vorlage.Stichtag.WartungLaufzeit;
            }
            else
                throw new WohnbauException(" Belmetec.ctlFoerderVorlage_1 der Link dürfte nicht sichtbar sein!");
        }
        /// <summary>
        /// Like the term button, but fills the rate from Stichtag.WartungZinssatz, again only for
        /// the bank-loan type.
        /// </summary>
        private void pbStandardZinssatz_Click(object sender, System.EventArgs e)
        {
            if (CurrentFinanzierungsTyp.Tag == FinanzierungsTyp.ID_Bankdarlehen)
            {
                // Setting the rate runs its handler, which stores it in ProzentPromillesatz and
                // recalculates.
                this.tbProzent.Value = Vorlage.Stichtag.WartungZinssatz;
            }
            else
                throw new WohnbauException(" Belmetec.ctlFoerderVorlage_1 der Link dürfte nicht sichtbar sein!");
        }
        private void tbAnzahlKilowattpeak_TextChanged(object sender, System.EventArgs e)
        {
            // The cast drops any fraction; the box is set to zero decimals anyway.
            Vorlage.AnzahlKilowattPeak = (int)tbAnzahlKilowattpeak.Value;
            Calculate();
        }
        private void tbAV_TextChanged(object sender, System.EventArgs e)
        {
            // Stored as typed, with the box's two decimals.
            Vorlage.AV = tbAV.Value;
            Calculate();
        }
        private void tbFlaechePhotovoltaik_TextChanged(object sender, System.EventArgs e)
        {
            // The photovoltaic handler zeroes this value when photovoltaics is unticked, and the
            // zero arrives here too.
            Vorlage.FlaechePhotovoltaik = tbFlaechePhotovoltaik.Value;
            Calculate();
        }
        /// <summary>
        /// FoerderBetrag is set first so that FoerdersatzOK judges the new entry. An entry it
        /// rejects raises "InvalidFoerdersatzManuell" and stores 0 as the manual rate; an accepted
        /// entry clears the rule and is stored as typed.
        /// </summary>
        private void tbFoerdersatzManuell_TextChanged(object sender, System.EventArgs e)
        {
            Vorlage.FoerderBetrag = tbFoerdersatzManuell.Value;
            Vorlage.BrokenRules.Assert("InvalidFoerdersatzManuell", "Ungültiger Fördersatz!", !Vorlage.FoerdersatzOK);
            Vorlage.Validate();
            // A rejected entry stays visible in the box while the template holds 0, so the
            // Calculate below works with 0.
            Vorlage.FoerdersatzManuell = Vorlage.FoerdersatzOK? tbFoerdersatzManuell.Value : 0;

            Calculate();
        }
        /// <summary>
        /// Stores the heating demand and raises "HeizwaermebedarfFalsch" while it exceeds the
        /// template's upper limit, with that limit shown to two decimals in the message.
        /// </summary>
        private void tbHeizwaermebedarf_TextChanged(object sender, System.EventArgs e)
        {
            StringBuilder text = null;

            // Stored before the check, so the rule and the Passivhaus test below compare the new
            // value.
            Vorlage.Heizwaermebedarf = tbHeizwaermebedarf.Value;
            text = new StringBuilder();
            text.Append("Der Wert für den Heizwärmebedarf darf maximal ");
            text.Append(BriraFen.Wohnbau.Bll.Format.Betrag(Vorlage.HeizwaermebedarfObergrenze, 2).ToString());
            text.Append(" betragen!");
            // The test is strictly greater than. With a limit of 80, a demand of 80 clears the
            // rule and 80.01 raises it.
            Vorlage.BrokenRules.Assert("HeizwaermebedarfFalsch", text.ToString(), Vorlage.Heizwaermebedarf > Vorlage.HeizwaermebedarfObergrenze);
            Vorlage.Validate();
            // The Passivhaus box follows the demand. Any demand above zero locks the box, ticked
            // only if the demand is at most the Passivhaus limit. A demand of 0 unticks and
            // unlocks it. Changing Checked also runs its own handler and a Calculate.
            chkPassivhaus.Checked = Vorlage.Heizwaermebedarf > 0 && Vorlage.Heizwaermebedarf <= Vorlage.HeizwaermebedarfGrenzePassivhaus;
            chkPassivhaus.Enabled = !(Vorlage.Heizwaermebedarf > 0);
            Calculate();
        }
        private void tbOekoindex_TextChanged(object sender, System.EventArgs e)
        {
            // Stored as int; the box allows no decimals and at most three characters.
            Vorlage.OekoIndex = (int)tbOekoindex.Value;
            Calculate();
        }
        private void tbProzent_TextChanged(object sender, System.EventArgs e)
        {
            // The rate goes to the template as shown, with up to three decimals.
            Vorlage.ProzentPromillesatz = tbProzent.Value;
            Calculate();
        }
        /// <summary>
        /// Takes a typed rate without a full Calculate. The stored total is cleared before
        /// GetMtlGesamtbelastung is asked for the new one, and the burden is rate minus the subsidy
        /// currently shown.
        /// </summary>
        private void tbRuckzahlungFinanzTyp_TextChanged(object sender, System.EventArgs e)
        {
            Vorlage.MtlGesamtbelastung = 0;
            Vorlage.Rueckzahlungsrate = tbRuckzahlungFinanzTyp.Value;
            // For example, a typed rate of 500 with a shown subsidy of 120 gives a burden of 380.
            tbBelastung.Value = tbRuckzahlungFinanzTyp.Value - tbAnnuitaetenzuschuss.Value;
            // Writing the total runs the total box handler, which stores the figure back into the
            // template.
            tbmtlGesamtbelastung.Value = Vorlage.GetMtlGesamtbelastung();
        }
        /// <summary>
        /// Copies the shown total back into the template, including totals written by Calculate and
        /// the rate handler.
        /// </summary>
        private void tbmtlGesamtbelastung_TextChanged(object sender, System.EventArgs e)
        {
            // The box is read-only, so this handler runs only through code, and the template holds
            // the last total shown.
            Vorlage.MtlGesamtbelastung = tbmtlGesamtbelastung.Value;
        }
        /// <summary>
        /// The term is stored in whole years; the box allows two digits and no decimals.
        /// </summary>
        private void tbLaufzeit_TextChanged(object sender, System.EventArgs e)
        {
            // Stored as whole years; a zero set by the no-loan branch of the combo handler is
            // stored as 0 as well.
            Vorlage.LaufzeitBankdarlehen = (int)tbLaufzeit.Value;
            Calculate();
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes designer components and the tooltip only on an explicit dispose, then lets the base class
        /// release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The tooltip is created in a field initializer rather than added to components,
                // so it needs its own Dispose call.
                tt.Dispose();
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs in both cases, so the base class always releases its resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkPassivhaus = new System.Windows.Forms.CheckBox();
            this.chkHistorischesSiedlungszentrum = new System.Windows.Forms.CheckBox();
            this.chkZwischenfinanzierung = new System.Windows.Forms.CheckBox();
            this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.chkPhotovoltaik = new System.Windows.Forms.CheckBox();
            this.gbEingabe = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.gbEnergiekennzahlenBekannt = new System.Windows.Forms.GroupBox();
            this.lbEinheitHWB = new System.Windows.Forms.Label();
            this.tbAV = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbAV = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbFoerdersatz = new System.Windows.Forms.Label();
            this.tbHeizwaermebedarf = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbHeizwaermebedarf = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbEnergiekennzahlennbekannt = new System.Windows.Forms.GroupBox();
            this.lbGrenzenFördersatz = new System.Windows.Forms.Label();
            this.lbFoerdersatzManuell = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbFoerdersatzManuell = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkBarrierefreieBauweise = new System.Windows.Forms.CheckBox();
            this.chkOekologischeBauweise = new System.Windows.Forms.CheckBox();
            this.chkKomfortlueftung = new System.Windows.Forms.CheckBox();
            this.chkFrischluftanlage = new System.Windows.Forms.CheckBox();
            this.chkSolarunterstuetzteheizung = new System.Windows.Forms.CheckBox();
            this.tbProzent = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkNiedertemperaturheizung = new System.Windows.Forms.CheckBox();
            this.tbAnzahlKilowattpeak = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbOekoindex = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkJungfamilie = new System.Windows.Forms.CheckBox();
            this.tbFlaechePhotovoltaik = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbAnzahlKilowattpeak = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbFoerderdaten = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.gbFinanzierung = new System.Windows.Forms.GroupBox();
            this.pbStandardZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.pbStandardLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.xLabel10 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel8 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboFinanzierungsTyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.pbDefaultRueckzahlung = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.xLabel3 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.xLabel4 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.xLabel6 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.xLabel7 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel5 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbRuckzahlungFinanzTyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbBankdarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbProzent = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbAnnuitaetenzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbAnnuitaetenzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbDirektDarlehen = new System.Windows.Forms.GroupBox();
            this.tbLandesdarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox();
            this.xLabel9 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbRueckzahlung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDdZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDirektdarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbLaufzeitDirekt = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbJahrel = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbRueckzahlungDirekt = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbmtlGesamtbelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbmtlGesamtbelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.lbFlaechePhotovoltaik = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbPhotovoltaik = new System.Windows.Forms.GroupBox();
            this.lbOekoIndex = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbZwischenfinanzierung = new System.Windows.Forms.LinkLabel();
            this.gbZusatz = new System.Windows.Forms.GroupBox();
            this.chk3Wohneinheiten = new System.Windows.Forms.CheckBox();
            this.gbOekologischeBauweise = new System.Windows.Forms.GroupBox();
            this.chkLaendlicherRaumm = new System.Windows.Forms.CheckBox();
            this.chkBehinderung = new System.Windows.Forms.CheckBox();
            this.gbEingabe.SuspendLayout();
            this.gbEnergiekennzahlenBekannt.SuspendLayout();
            this.gbEnergiekennzahlennbekannt.SuspendLayout();
            this.gbFoerderdaten.SuspendLayout();
            this.gbFinanzierung.SuspendLayout();
            this.gbDirektDarlehen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.gbPhotovoltaik.SuspendLayout();
            this.gbZusatz.SuspendLayout();
            this.gbOekologischeBauweise.SuspendLayout();
            this.SuspendLayout();
            //
            // chkPassivhaus
            //
            this.chkPassivhaus.Location = new System.Drawing.Point(8, 67);
            this.chkPassivhaus.Name = "chkPassivhaus";
            this.chkPassivhaus.Size = new System.Drawing.Size(172, 24);
            this.chkPassivhaus.TabIndex = 15;
            this.chkPassivhaus.Text = "Passivhaus";
            //
            // chkHistorischesSiedlungszentrum
            //
            this.chkHistorischesSiedlungszentrum.Location = new System.Drawing.Point(202, 67);
            this.chkHistorischesSiedlungszentrum.Name = "chkHistorischesSiedlungszentrum";
            this.chkHistorischesSiedlungszentrum.Size = new System.Drawing.Size(178, 24);
            this.chkHistorischesSiedlungszentrum.TabIndex = 19;
            this.chkHistorischesSiedlungszentrum.Text = "historisches Siedlungszentrum";
            //
            // chkZwischenfinanzierung
            //
            this.chkZwischenfinanzierung.Enabled = false;
            this.chkZwischenfinanzierung.Location = new System.Drawing.Point(12, 588);
            this.chkZwischenfinanzierung.Name = "chkZwischenfinanzierung";
            this.chkZwischenfinanzierung.Size = new System.Drawing.Size(16, 24);
            this.chkZwischenfinanzierung.TabIndex = 78;
            //
            // lbLaufzeit
            //
            this.lbLaufzeit.Location = new System.Drawing.Point(6, 62);
            this.lbLaufzeit.Name = "lbLaufzeit";
            this.lbLaufzeit.Size = new System.Drawing.Size(46, 23);
            this.lbLaufzeit.TabIndex = 40;
            this.lbLaufzeit.Text = "Laufzeit";
            this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // chkPhotovoltaik
            //
            this.chkPhotovoltaik.Location = new System.Drawing.Point(8, 9);
            this.chkPhotovoltaik.Name = "chkPhotovoltaik";
            this.chkPhotovoltaik.Size = new System.Drawing.Size(117, 24);
            this.chkPhotovoltaik.TabIndex = 29;
            this.chkPhotovoltaik.Text = "Photovoltaik";
            //
            // gbEingabe
            //
            this.gbEingabe.Controls.Add(this.gbEnergiekennzahlenBekannt);
            this.gbEingabe.Controls.Add(this.gbEnergiekennzahlennbekannt);
            this.gbEingabe.Controls.Add(this.lbFoerdersatz);
            this.gbEingabe.Location = new System.Drawing.Point(3, 3);
            this.gbEingabe.Name = "gbEingabe";
            this.gbEingabe.Size = new System.Drawing.Size(556, 131);
            this.gbEingabe.TabIndex = 74;
            this.gbEingabe.TabStop = false;
            //
            // gbEnergiekennzahlenBekannt
            //
            this.gbEnergiekennzahlenBekannt.Controls.Add(this.lbEinheitHWB);
            this.gbEnergiekennzahlenBekannt.Controls.Add(this.tbAV);
            this.gbEnergiekennzahlenBekannt.Controls.Add(this.lbAV);
            this.gbEnergiekennzahlenBekannt.Controls.Add(this.tbHeizwaermebedarf);
            this.gbEnergiekennzahlenBekannt.Controls.Add(this.lbHeizwaermebedarf);
            this.gbEnergiekennzahlenBekannt.Location = new System.Drawing.Point(5, 9);
            this.gbEnergiekennzahlenBekannt.Name = "gbEnergiekennzahlenBekannt";
            this.gbEnergiekennzahlenBekannt.Size = new System.Drawing.Size(544, 42);
            this.gbEnergiekennzahlenBekannt.TabIndex = 1;
            this.gbEnergiekennzahlenBekannt.TabStop = false;
            this.gbEnergiekennzahlenBekannt.Text = "Energiekennzahlen bekannt";
            //
            // lbEinheitHWB
            //
            this.lbEinheitHWB.Location = new System.Drawing.Point(174, 16);
            this.lbEinheitHWB.Name = "lbEinheitHWB";
            this.lbEinheitHWB.Size = new System.Drawing.Size(85, 23);
            this.lbEinheitHWB.TabIndex = 4;
            this.lbEinheitHWB.Text = "kWh (m².a)";
            this.lbEinheitHWB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tbAV
            //
            this.tbAV.AllowNegativNumbers = false;
            this.tbAV.CurrencyDecimalDigits = 2;
            this.tbAV.CurrencyDecimalSeparator = ",";
            this.tbAV.CurrencyGroupSeparator = ".";
            this.tbAV.CurrencyGroupSizes = new int[] {
                                                         3};
            this.tbAV.ForeColor = System.Drawing.Color.Black;
            this.tbAV.Location = new System.Drawing.Point(387, 16);
            this.tbAV.MaxLength = 9;
            this.tbAV.Name = "tbAV";
            this.tbAV.NegativeColor = System.Drawing.Color.Red;
            this.tbAV.NumberDigits = 3;
            this.tbAV.PositiveColor = System.Drawing.Color.Black;
            this.tbAV.Size = new System.Drawing.Size(42, 20);
            this.tbAV.TabIndex = 6;
            this.tbAV.Text = "0,00";
            this.tbAV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAV.Value = new decimal(new int[] {
                                                        0,
                                                        0,
                                                        0,
                                                        131072});
            //
            // lbAV
            //
            this.lbAV.Location = new System.Drawing.Point(289, 14);
            this.lbAV.Name = "lbAV";
            this.lbAV.Size = new System.Drawing.Size(92, 23);
            this.lbAV.TabIndex = 5;
            this.lbAV.Text = "A/V-Verhältnis";
            this.lbAV.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbFoerdersatz
            //
            this.lbFoerdersatz.Location = new System.Drawing.Point(9, 103);
            this.lbFoerdersatz.Name = "lbFoerdersatz";
            this.lbFoerdersatz.Size = new System.Drawing.Size(163, 23);
            this.lbFoerdersatz.TabIndex = 11;
            this.lbFoerdersatz.Text = "Fördersatz: 0 € pro m²";
            this.lbFoerdersatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tbHeizwaermebedarf
            //
            this.tbHeizwaermebedarf.AllowNegativNumbers = false;
            this.tbHeizwaermebedarf.CurrencyDecimalDigits = 2;
            this.tbHeizwaermebedarf.CurrencyDecimalSeparator = ",";
            this.tbHeizwaermebedarf.CurrencyGroupSeparator = ".";
            this.tbHeizwaermebedarf.CurrencyGroupSizes = new int[] {
                                                                       3};
            this.tbHeizwaermebedarf.ForeColor = System.Drawing.Color.Black;
            this.tbHeizwaermebedarf.Location = new System.Drawing.Point(126, 16);
            this.tbHeizwaermebedarf.MaxLength = 4;
            this.tbHeizwaermebedarf.Name = "tbHeizwaermebedarf";
            this.tbHeizwaermebedarf.NegativeColor = System.Drawing.Color.Red;
            this.tbHeizwaermebedarf.NumberDigits = 2;
            this.tbHeizwaermebedarf.PositiveColor = System.Drawing.Color.Black;
            this.tbHeizwaermebedarf.Size = new System.Drawing.Size(42, 20);
            this.tbHeizwaermebedarf.TabIndex = 3;
            this.tbHeizwaermebedarf.Text = "0,00";
            this.tbHeizwaermebedarf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbHeizwaermebedarf.Value = new decimal(new int[] {
                                                                      0,
                                                                      0,
                                                                      0,
                                                                      131072});
            //
            // lbHeizwaermebedarf
            //
            this.lbHeizwaermebedarf.Location = new System.Drawing.Point(6, 16);
            this.lbHeizwaermebedarf.Name = "lbHeizwaermebedarf";
            this.lbHeizwaermebedarf.Size = new System.Drawing.Size(114, 23);
            this.lbHeizwaermebedarf.TabIndex = 2;
            this.lbHeizwaermebedarf.Text = "Heizwärmebedarf";
            this.lbHeizwaermebedarf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // gbEnergiekennzahlennbekannt
            //
            this.gbEnergiekennzahlennbekannt.Controls.Add(this.lbGrenzenFördersatz);
            this.gbEnergiekennzahlennbekannt.Controls.Add(this.lbFoerdersatzManuell);
            this.gbEnergiekennzahlennbekannt.Controls.Add(this.tbFoerdersatzManuell);
            this.gbEnergiekennzahlennbekannt.Location = new System.Drawing.Point(5, 57);
            this.gbEnergiekennzahlennbekannt.Name = "gbEnergiekennzahlennbekannt";
            this.gbEnergiekennzahlennbekannt.Size = new System.Drawing.Size(544, 42);
            this.gbEnergiekennzahlennbekannt.TabIndex = 7;
            this.gbEnergiekennzahlennbekannt.TabStop = false;
            this.gbEnergiekennzahlennbekannt.Text = "Energiekennzahlen nicht bekannt";
            //
            // lbGrenzenFördersatz
            //
            this.lbGrenzenFördersatz.Location = new System.Drawing.Point(173, 16);
            this.lbGrenzenFördersatz.Name = "lbGrenzenFördersatz";
            this.lbGrenzenFördersatz.Size = new System.Drawing.Size(85, 23);
            this.lbGrenzenFördersatz.TabIndex = 10;
            this.lbGrenzenFördersatz.Text = "(400 - 625 €/m²)";
            this.lbGrenzenFördersatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbFoerdersatzManuell
            //
            this.lbFoerdersatzManuell.Location = new System.Drawing.Point(6, 16);
            this.lbFoerdersatzManuell.Name = "lbFoerdersatzManuell";
            this.lbFoerdersatzManuell.Size = new System.Drawing.Size(114, 23);
            this.lbFoerdersatzManuell.TabIndex = 8;
            this.lbFoerdersatzManuell.Text = "Fördersatz pro m²";
            this.lbFoerdersatzManuell.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tbFoerdersatzManuell
            //
            this.tbFoerdersatzManuell.AllowNegativNumbers = false;
            this.tbFoerdersatzManuell.CurrencyDecimalDigits = 2;
            this.tbFoerdersatzManuell.CurrencyDecimalSeparator = ",";
            this.tbFoerdersatzManuell.CurrencyGroupSeparator = ".";
            this.tbFoerdersatzManuell.CurrencyGroupSizes = new int[] {
                                                                         3};
            this.tbFoerdersatzManuell.ForeColor = System.Drawing.Color.Black;
            this.tbFoerdersatzManuell.Location = new System.Drawing.Point(125, 18);
            this.tbFoerdersatzManuell.MaxLength = 4;
            this.tbFoerdersatzManuell.Name = "tbFoerdersatzManuell";
            this.tbFoerdersatzManuell.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerdersatzManuell.NumberDigits = 3;
            this.tbFoerdersatzManuell.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerdersatzManuell.Size = new System.Drawing.Size(42, 20);
            this.tbFoerdersatzManuell.TabIndex = 9;
            this.tbFoerdersatzManuell.Text = "0,00";
            this.tbFoerdersatzManuell.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerdersatzManuell.Value = new decimal(new int[] {
                                                                        0,
                                                                        0,
                                                                        0,
                                                                        131072});
            //
            // chkBarrierefreieBauweise
            //
            this.chkBarrierefreieBauweise.Location = new System.Drawing.Point(404, 19);
            this.chkBarrierefreieBauweise.Name = "chkBarrierefreieBauweise";
            this.chkBarrierefreieBauweise.Size = new System.Drawing.Size(144, 24);
            this.chkBarrierefreieBauweise.TabIndex = 21;
            this.chkBarrierefreieBauweise.Text = "barrierefreie Bauweise";
            //
            // chkOekologischeBauweise
            //
            this.chkOekologischeBauweise.Location = new System.Drawing.Point(6, 11);
            this.chkOekologischeBauweise.Name = "chkOekologischeBauweise";
            this.chkOekologischeBauweise.Size = new System.Drawing.Size(151, 24);
            this.chkOekologischeBauweise.TabIndex = 25;
            this.chkOekologischeBauweise.Text = "ökologische Bauweise";
            //
            // chkKomfortlueftung
            //
            this.chkKomfortlueftung.Location = new System.Drawing.Point(202, 43);
            this.chkKomfortlueftung.Name = "chkKomfortlueftung";
            this.chkKomfortlueftung.Size = new System.Drawing.Size(178, 24);
            this.chkKomfortlueftung.TabIndex = 18;
            this.chkKomfortlueftung.Text = "Komfortlüftung";
            //
            // chkFrischluftanlage
            //
            this.chkFrischluftanlage.Location = new System.Drawing.Point(8, 43);
            this.chkFrischluftanlage.Name = "chkFrischluftanlage";
            this.chkFrischluftanlage.Size = new System.Drawing.Size(172, 24);
            this.chkFrischluftanlage.TabIndex = 14;
            this.chkFrischluftanlage.Text = "Frischluftanlage";
            //
            // chkSolarunterstuetzteheizung
            //
            this.chkSolarunterstuetzteheizung.Location = new System.Drawing.Point(202, 19);
            this.chkSolarunterstuetzteheizung.Name = "chkSolarunterstuetzteheizung";
            this.chkSolarunterstuetzteheizung.Size = new System.Drawing.Size(178, 24);
            this.chkSolarunterstuetzteheizung.TabIndex = 17;
            this.chkSolarunterstuetzteheizung.Text = "solarunterstützte Heizung";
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
            this.tbProzent.Location = new System.Drawing.Point(86, 88);
            this.tbProzent.MaxLength = 5;
            this.tbProzent.Name = "tbProzent";
            this.tbProzent.NegativeColor = System.Drawing.Color.Red;
            this.tbProzent.NumberDigits = 9;
            this.tbProzent.PositiveColor = System.Drawing.Color.Black;
            this.tbProzent.Size = new System.Drawing.Size(62, 20);
            this.tbProzent.TabIndex = 58;
            this.tbProzent.Tag = "0";
            this.tbProzent.Text = "100.000.000,000";
            this.tbProzent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbProzent.Value = new decimal(new int[] {
                                                             1215752192,
                                                             23,
                                                             0,
                                                             196608});
            //
            // chkNiedertemperaturheizung
            //
            this.chkNiedertemperaturheizung.Location = new System.Drawing.Point(8, 19);
            this.chkNiedertemperaturheizung.Name = "chkNiedertemperaturheizung";
            this.chkNiedertemperaturheizung.Size = new System.Drawing.Size(178, 24);
            this.chkNiedertemperaturheizung.TabIndex = 13;
            this.chkNiedertemperaturheizung.Text = "Niedertemperaturheizung";
            //
            // tbAnzahlKilowattpeak
            //
            this.tbAnzahlKilowattpeak.AllowNegativNumbers = false;
            this.tbAnzahlKilowattpeak.CurrencyDecimalDigits = 0;
            this.tbAnzahlKilowattpeak.CurrencyDecimalSeparator = ",";
            this.tbAnzahlKilowattpeak.CurrencyGroupSeparator = ".";
            this.tbAnzahlKilowattpeak.CurrencyGroupSizes = new int[] {
                                                                         3};
            this.tbAnzahlKilowattpeak.ForeColor = System.Drawing.Color.Black;
            this.tbAnzahlKilowattpeak.Location = new System.Drawing.Point(285, 11);
            this.tbAnzahlKilowattpeak.MaxLength = 9;
            this.tbAnzahlKilowattpeak.Name = "tbAnzahlKilowattpeak";
            this.tbAnzahlKilowattpeak.NegativeColor = System.Drawing.Color.Red;
            this.tbAnzahlKilowattpeak.NumberDigits = 1;
            this.tbAnzahlKilowattpeak.PositiveColor = System.Drawing.Color.Black;
            this.tbAnzahlKilowattpeak.Size = new System.Drawing.Size(42, 20);
            this.tbAnzahlKilowattpeak.TabIndex = 31;
            this.tbAnzahlKilowattpeak.Text = "0";
            this.tbAnzahlKilowattpeak.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAnzahlKilowattpeak.Value = new decimal(new int[] {
                                                                        0,
                                                                        0,
                                                                        0,
                                                                        0});
            //
            // tbOekoindex
            //
            this.tbOekoindex.AllowNegativNumbers = false;
            this.tbOekoindex.CurrencyDecimalDigits = 0;
            this.tbOekoindex.CurrencyDecimalSeparator = ",";
            this.tbOekoindex.CurrencyGroupSeparator = ".";
            this.tbOekoindex.CurrencyGroupSizes = new int[] {
                                                                3};
            this.tbOekoindex.ForeColor = System.Drawing.Color.Black;
            this.tbOekoindex.Location = new System.Drawing.Point(283, 13);
            this.tbOekoindex.MaxLength = 3;
            this.tbOekoindex.Name = "tbOekoindex";
            this.tbOekoindex.NegativeColor = System.Drawing.Color.Red;
            this.tbOekoindex.NumberDigits = 9;
            this.tbOekoindex.PositiveColor = System.Drawing.Color.Black;
            this.tbOekoindex.Size = new System.Drawing.Size(42, 20);
            this.tbOekoindex.TabIndex = 27;
            this.tbOekoindex.Text = "0";
            this.tbOekoindex.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbOekoindex.Value = new decimal(new int[] {
                                                               0,
                                                               0,
                                                               0,
                                                               0});
            //
            // chkJungfamilie
            //
            this.chkJungfamilie.Location = new System.Drawing.Point(404, 67);
            this.chkJungfamilie.Name = "chkJungfamilie";
            this.chkJungfamilie.Size = new System.Drawing.Size(118, 24);
            this.chkJungfamilie.TabIndex = 23;
            this.chkJungfamilie.Text = "Jungfamilie";
            //
            // tbFlaechePhotovoltaik
            //
            this.tbFlaechePhotovoltaik.AllowNegativNumbers = false;
            this.tbFlaechePhotovoltaik.CurrencyDecimalDigits = 2;
            this.tbFlaechePhotovoltaik.CurrencyDecimalSeparator = ",";
            this.tbFlaechePhotovoltaik.CurrencyGroupSeparator = ".";
            this.tbFlaechePhotovoltaik.CurrencyGroupSizes = new int[] {
                                                                          3};
            this.tbFlaechePhotovoltaik.ForeColor = System.Drawing.Color.Black;
            this.tbFlaechePhotovoltaik.Location = new System.Drawing.Point(470, 11);
            this.tbFlaechePhotovoltaik.MaxLength = 9;
            this.tbFlaechePhotovoltaik.Name = "tbFlaechePhotovoltaik";
            this.tbFlaechePhotovoltaik.NegativeColor = System.Drawing.Color.Red;
            this.tbFlaechePhotovoltaik.NumberDigits = 6;
            this.tbFlaechePhotovoltaik.PositiveColor = System.Drawing.Color.Black;
            this.tbFlaechePhotovoltaik.Size = new System.Drawing.Size(64, 20);
            this.tbFlaechePhotovoltaik.TabIndex = 33;
            this.tbFlaechePhotovoltaik.Text = "0,00";
            this.tbFlaechePhotovoltaik.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFlaechePhotovoltaik.Value = new decimal(new int[] {
                                                                         0,
                                                                         0,
                                                                         0,
                                                                         131072});
            //
            // lbAnzahlKilowattpeak
            //
            this.lbAnzahlKilowattpeak.Location = new System.Drawing.Point(165, 9);
            this.lbAnzahlKilowattpeak.Name = "lbAnzahlKilowattpeak";
            this.lbAnzahlKilowattpeak.Size = new System.Drawing.Size(114, 23);
            this.lbAnzahlKilowattpeak.TabIndex = 30;
            this.lbAnzahlKilowattpeak.Text = "Anzahl Kilowattpeak";
            this.lbAnzahlKilowattpeak.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // gbFoerderdaten
            //
            this.gbFoerderdaten.Controls.Add(this.gbFinanzierung);
            this.gbFoerderdaten.Controls.Add(this.gbDirektDarlehen);
            this.gbFoerderdaten.Controls.Add(this.lbDarlehen);
            this.gbFoerderdaten.Controls.Add(this.tbDarlehen);
            this.gbFoerderdaten.Controls.Add(this.lbmtlGesamtbelastung);
            this.gbFoerderdaten.Controls.Add(this.tbmtlGesamtbelastung);
            this.gbFoerderdaten.Location = new System.Drawing.Point(4, 349);
            this.gbFoerderdaten.Name = "gbFoerderdaten";
            this.gbFoerderdaten.Size = new System.Drawing.Size(460, 236);
            this.gbFoerderdaten.TabIndex = 77;
            this.gbFoerderdaten.TabStop = false;
            //
            // gbFinanzierung
            //
            this.gbFinanzierung.Controls.Add(this.pbStandardZinssatz);
            this.gbFinanzierung.Controls.Add(this.pbStandardLaufzeit);
            this.gbFinanzierung.Controls.Add(this.xLabel10);
            this.gbFinanzierung.Controls.Add(this.tbBelastung);
            this.gbFinanzierung.Controls.Add(this.xLabel8);
            this.gbFinanzierung.Controls.Add(this.cboFinanzierungsTyp);
            this.gbFinanzierung.Controls.Add(this.pbDefaultRueckzahlung);
            this.gbFinanzierung.Controls.Add(this.xLabel3);
            this.gbFinanzierung.Controls.Add(this.xLabel4);
            this.gbFinanzierung.Controls.Add(this.xLabel6);
            this.gbFinanzierung.Controls.Add(this.xLabel7);
            this.gbFinanzierung.Controls.Add(this.tbLaufzeit);
            this.gbFinanzierung.Controls.Add(this.xLabel5);
            this.gbFinanzierung.Controls.Add(this.tbRuckzahlungFinanzTyp);
            this.gbFinanzierung.Controls.Add(this.tbBankdarlehen);
            this.gbFinanzierung.Controls.Add(this.tbProzent);
            this.gbFinanzierung.Controls.Add(this.lbProzent);
            this.gbFinanzierung.Controls.Add(this.lbAnnuitaetenzuschuss);
            this.gbFinanzierung.Controls.Add(this.tbAnnuitaetenzuschuss);
            this.gbFinanzierung.Location = new System.Drawing.Point(210, 16);
            this.gbFinanzierung.Name = "gbFinanzierung";
            this.gbFinanzierung.Size = new System.Drawing.Size(244, 184);
            this.gbFinanzierung.TabIndex = 48;
            this.gbFinanzierung.TabStop = false;
            this.gbFinanzierung.Text = "Darlehen mit Annuitätenzuschuss";
            //
            // pbStandardZinssatz
            //
            this.pbStandardZinssatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbStandardZinssatz.Location = new System.Drawing.Point(174, 88);
            this.pbStandardZinssatz.Name = "pbStandardZinssatz";
            this.pbStandardZinssatz.Size = new System.Drawing.Size(20, 20);
            this.pbStandardZinssatz.TabIndex = 60;
            this.pbStandardZinssatz.Text = "<";
            //
            // pbStandardLaufzeit
            //
            this.pbStandardLaufzeit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbStandardLaufzeit.Location = new System.Drawing.Point(174, 64);
            this.pbStandardLaufzeit.Name = "pbStandardLaufzeit";
            this.pbStandardLaufzeit.Size = new System.Drawing.Size(20, 20);
            this.pbStandardLaufzeit.TabIndex = 56;
            this.pbStandardLaufzeit.Text = "<";
            //
            // xLabel10
            //
            this.xLabel10.Location = new System.Drawing.Point(10, 158);
            this.xLabel10.Name = "xLabel10";
            this.xLabel10.Size = new System.Drawing.Size(72, 23);
            this.xLabel10.TabIndex = 66;
            this.xLabel10.Text = "Belastung";
            this.xLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tbBelastung
            //
            this.tbBelastung.CurrencyDecimalDigits = 2;
            this.tbBelastung.CurrencyDecimalSeparator = ",";
            this.tbBelastung.CurrencyGroupSeparator = ".";
            this.tbBelastung.CurrencyGroupSizes = new int[] {
                                                                3};
            this.tbBelastung.ForeColor = System.Drawing.Color.Black;
            this.tbBelastung.Location = new System.Drawing.Point(86, 160);
            this.tbBelastung.MaxLength = 9;
            this.tbBelastung.Name = "tbBelastung";
            this.tbBelastung.NegativeColor = System.Drawing.Color.Red;
            this.tbBelastung.NumberDigits = 9;
            this.tbBelastung.PositiveColor = System.Drawing.Color.Black;
            this.tbBelastung.ReadOnly = true;
            this.tbBelastung.Size = new System.Drawing.Size(84, 20);
            this.tbBelastung.TabIndex = 67;
            this.tbBelastung.TabStop = false;
            this.tbBelastung.Text = "0,00";
            this.tbBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBelastung.Value = new decimal(new int[] {
                                                               0,
                                                               0,
                                                               0,
                                                               131072});
            //
            // xLabel8
            //
            this.xLabel8.Location = new System.Drawing.Point(10, 16);
            this.xLabel8.Name = "xLabel8";
            this.xLabel8.Size = new System.Drawing.Size(42, 23);
            this.xLabel8.TabIndex = 49;
            this.xLabel8.Text = "Art";
            this.xLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cboFinanzierungsTyp
            //
            this.cboFinanzierungsTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFinanzierungsTyp.Location = new System.Drawing.Point(86, 18);
            this.cboFinanzierungsTyp.Name = "cboFinanzierungsTyp";
            this.cboFinanzierungsTyp.Size = new System.Drawing.Size(108, 21);
            this.cboFinanzierungsTyp.TabIndex = 50;
            //
            // pbDefaultRueckzahlung
            //
            this.pbDefaultRueckzahlung.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbDefaultRueckzahlung.Location = new System.Drawing.Point(174, 112);
            this.pbDefaultRueckzahlung.Name = "pbDefaultRueckzahlung";
            this.pbDefaultRueckzahlung.Size = new System.Drawing.Size(20, 20);
            this.pbDefaultRueckzahlung.TabIndex = 63;
            this.pbDefaultRueckzahlung.Text = "<";
            //
            // xLabel3
            //
            this.xLabel3.Location = new System.Drawing.Point(10, 62);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(46, 23);
            this.xLabel3.TabIndex = 53;
            this.xLabel3.Text = "Laufzeit";
            this.xLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // xLabel4
            //
            this.xLabel4.Location = new System.Drawing.Point(10, 38);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(46, 23);
            this.xLabel4.TabIndex = 51;
            this.xLabel4.Text = "Betrag";
            this.xLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // xLabel6
            //
            this.xLabel6.Location = new System.Drawing.Point(10, 86);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(46, 23);
            this.xLabel6.TabIndex = 57;
            this.xLabel6.Text = "Zinssatz";
            this.xLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // xLabel7
            //
            this.xLabel7.Location = new System.Drawing.Point(10, 110);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(72, 23);
            this.xLabel7.TabIndex = 61;
            this.xLabel7.Text = "Rate";
            this.xLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tbLaufzeit.Location = new System.Drawing.Point(86, 64);
            this.tbLaufzeit.MaxLength = 2;
            this.tbLaufzeit.Name = "tbLaufzeit";
            this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
            this.tbLaufzeit.NumberDigits = 9;
            this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
            this.tbLaufzeit.Size = new System.Drawing.Size(32, 20);
            this.tbLaufzeit.TabIndex = 54;
            this.tbLaufzeit.Text = "0";
            this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLaufzeit.Value = new decimal(new int[] {
                                                              0,
                                                              0,
                                                              0,
                                                              0});
            //
            // xLabel5
            //
            this.xLabel5.Location = new System.Drawing.Point(122, 64);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(34, 22);
            this.xLabel5.TabIndex = 55;
            this.xLabel5.Text = "Jahre";
            this.xLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tbRuckzahlungFinanzTyp.Location = new System.Drawing.Point(86, 112);
            this.tbRuckzahlungFinanzTyp.MaxLength = 9;
            this.tbRuckzahlungFinanzTyp.Name = "tbRuckzahlungFinanzTyp";
            this.tbRuckzahlungFinanzTyp.NegativeColor = System.Drawing.Color.Red;
            this.tbRuckzahlungFinanzTyp.NumberDigits = 9;
            this.tbRuckzahlungFinanzTyp.PositiveColor = System.Drawing.Color.Black;
            this.tbRuckzahlungFinanzTyp.Size = new System.Drawing.Size(82, 20);
            this.tbRuckzahlungFinanzTyp.TabIndex = 62;
            this.tbRuckzahlungFinanzTyp.Text = "0,00";
            this.tbRuckzahlungFinanzTyp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRuckzahlungFinanzTyp.Value = new decimal(new int[] {
                                                                          0,
                                                                          0,
                                                                          0,
                                                                          131072});
            //
            // tbBankdarlehen
            //
            this.tbBankdarlehen.CurrencyDecimalDigits = 2;
            this.tbBankdarlehen.CurrencyDecimalSeparator = ",";
            this.tbBankdarlehen.CurrencyGroupSeparator = ".";
            this.tbBankdarlehen.CurrencyGroupSizes = new int[] {
                                                                   3};
            this.tbBankdarlehen.ForeColor = System.Drawing.Color.Black;
            this.tbBankdarlehen.Location = new System.Drawing.Point(86, 42);
            this.tbBankdarlehen.MaxLength = 9;
            this.tbBankdarlehen.Name = "tbBankdarlehen";
            this.tbBankdarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbBankdarlehen.NumberDigits = 9;
            this.tbBankdarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbBankdarlehen.ReadOnly = true;
            this.tbBankdarlehen.Size = new System.Drawing.Size(90, 20);
            this.tbBankdarlehen.TabIndex = 52;
            this.tbBankdarlehen.TabStop = false;
            this.tbBankdarlehen.Text = "0,00";
            this.tbBankdarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBankdarlehen.Value = new decimal(new int[] {
                                                                  0,
                                                                  0,
                                                                  0,
                                                                  131072});
            //
            // lbProzent
            //
            this.lbProzent.Location = new System.Drawing.Point(152, 86);
            this.lbProzent.Name = "lbProzent";
            this.lbProzent.Size = new System.Drawing.Size(20, 23);
            this.lbProzent.TabIndex = 59;
            this.lbProzent.Text = "%";
            this.lbProzent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbAnnuitaetenzuschuss
            //
            this.lbAnnuitaetenzuschuss.Location = new System.Drawing.Point(10, 134);
            this.lbAnnuitaetenzuschuss.Name = "lbAnnuitaetenzuschuss";
            this.lbAnnuitaetenzuschuss.Size = new System.Drawing.Size(72, 23);
            this.lbAnnuitaetenzuschuss.TabIndex = 64;
            this.lbAnnuitaetenzuschuss.Text = "A-Zuschuss";
            this.lbAnnuitaetenzuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tbAnnuitaetenzuschuss
            //
            this.tbAnnuitaetenzuschuss.CurrencyDecimalDigits = 2;
            this.tbAnnuitaetenzuschuss.CurrencyDecimalSeparator = ",";
            this.tbAnnuitaetenzuschuss.CurrencyGroupSeparator = ".";
            this.tbAnnuitaetenzuschuss.CurrencyGroupSizes = new int[] {
                                                                          3};
            this.tbAnnuitaetenzuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbAnnuitaetenzuschuss.Location = new System.Drawing.Point(86, 136);
            this.tbAnnuitaetenzuschuss.MaxLength = 9;
            this.tbAnnuitaetenzuschuss.Name = "tbAnnuitaetenzuschuss";
            this.tbAnnuitaetenzuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbAnnuitaetenzuschuss.NumberDigits = 9;
            this.tbAnnuitaetenzuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbAnnuitaetenzuschuss.ReadOnly = true;
            this.tbAnnuitaetenzuschuss.Size = new System.Drawing.Size(84, 20);
            this.tbAnnuitaetenzuschuss.TabIndex = 65;
            this.tbAnnuitaetenzuschuss.TabStop = false;
            this.tbAnnuitaetenzuschuss.Text = "0,00";
            this.tbAnnuitaetenzuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAnnuitaetenzuschuss.Value = new decimal(new int[] {
                                                                         0,
                                                                         0,
                                                                         0,
                                                                         131072});
            //
            // gbDirektDarlehen
            //
            this.gbDirektDarlehen.Controls.Add(this.tbLandesdarlehen);
            this.gbDirektDarlehen.Controls.Add(this.xLabel9);
            this.gbDirektDarlehen.Controls.Add(this.lbLaufzeit);
            this.gbDirektDarlehen.Controls.Add(this.lbBetrag);
            this.gbDirektDarlehen.Controls.Add(this.xLabel1);
            this.gbDirektDarlehen.Controls.Add(this.lbRueckzahlung);
            this.gbDirektDarlehen.Controls.Add(this.tbDdZinssatz);
            this.gbDirektDarlehen.Controls.Add(this.xLabel2);
            this.gbDirektDarlehen.Controls.Add(this.tbDirektdarlehen);
            this.gbDirektDarlehen.Controls.Add(this.tbLaufzeitDirekt);
            this.gbDirektDarlehen.Controls.Add(this.lbJahrel);
            this.gbDirektDarlehen.Controls.Add(this.tbRueckzahlungDirekt);
            this.gbDirektDarlehen.Location = new System.Drawing.Point(8, 16);
            this.gbDirektDarlehen.Name = "gbDirektDarlehen";
            this.gbDirektDarlehen.Size = new System.Drawing.Size(198, 184);
            this.gbDirektDarlehen.TabIndex = 35;
            this.gbDirektDarlehen.TabStop = false;
            this.gbDirektDarlehen.Text = "Direktdarlehen";
            //
            // tbLandesdarlehen
            //
            this.tbLandesdarlehen.Enabled = false;
            this.tbLandesdarlehen.Location = new System.Drawing.Point(78, 18);
            this.tbLandesdarlehen.Name = "tbLandesdarlehen";
            this.tbLandesdarlehen.Size = new System.Drawing.Size(100, 20);
            this.tbLandesdarlehen.TabIndex = 37;
            this.tbLandesdarlehen.TabStop = false;
            this.tbLandesdarlehen.Text = "Landesdarlehen";
            //
            // xLabel9
            //
            this.xLabel9.Location = new System.Drawing.Point(6, 16);
            this.xLabel9.Name = "xLabel9";
            this.xLabel9.Size = new System.Drawing.Size(42, 23);
            this.xLabel9.TabIndex = 36;
            this.xLabel9.Text = "Art";
            this.xLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbBetrag
            //
            this.lbBetrag.Location = new System.Drawing.Point(6, 38);
            this.lbBetrag.Name = "lbBetrag";
            this.lbBetrag.Size = new System.Drawing.Size(46, 23);
            this.lbBetrag.TabIndex = 38;
            this.lbBetrag.Text = "Betrag";
            this.lbBetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // xLabel1
            //
            this.xLabel1.Location = new System.Drawing.Point(6, 86);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(46, 23);
            this.xLabel1.TabIndex = 43;
            this.xLabel1.Text = "Zinssatz";
            this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbRueckzahlung
            //
            this.lbRueckzahlung.Location = new System.Drawing.Point(6, 110);
            this.lbRueckzahlung.Name = "lbRueckzahlung";
            this.lbRueckzahlung.Size = new System.Drawing.Size(72, 23);
            this.lbRueckzahlung.TabIndex = 46;
            this.lbRueckzahlung.Text = "Anfangsrate";
            this.lbRueckzahlung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tbDdZinssatz
            //
            this.tbDdZinssatz.CurrencyDecimalDigits = 3;
            this.tbDdZinssatz.CurrencyDecimalSeparator = ",";
            this.tbDdZinssatz.CurrencyGroupSeparator = ".";
            this.tbDdZinssatz.CurrencyGroupSizes = new int[] {
                                                                 3};
            this.tbDdZinssatz.ForeColor = System.Drawing.Color.Black;
            this.tbDdZinssatz.Location = new System.Drawing.Point(78, 86);
            this.tbDdZinssatz.MaxLength = 5;
            this.tbDdZinssatz.Name = "tbDdZinssatz";
            this.tbDdZinssatz.NegativeColor = System.Drawing.Color.Red;
            this.tbDdZinssatz.NumberDigits = 9;
            this.tbDdZinssatz.PositiveColor = System.Drawing.Color.Black;
            this.tbDdZinssatz.ReadOnly = true;
            this.tbDdZinssatz.Size = new System.Drawing.Size(62, 20);
            this.tbDdZinssatz.TabIndex = 44;
            this.tbDdZinssatz.TabStop = false;
            this.tbDdZinssatz.Tag = "0";
            this.tbDdZinssatz.Text = "1.000,000";
            this.tbDdZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDdZinssatz.Value = new decimal(new int[] {
                                                                1000000,
                                                                0,
                                                                0,
                                                                196608});
            //
            // xLabel2
            //
            this.xLabel2.Location = new System.Drawing.Point(144, 84);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(20, 23);
            this.xLabel2.TabIndex = 45;
            this.xLabel2.Text = "%";
            this.xLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tbDirektdarlehen
            //
            this.tbDirektdarlehen.CurrencyDecimalDigits = 2;
            this.tbDirektdarlehen.CurrencyDecimalSeparator = ",";
            this.tbDirektdarlehen.CurrencyGroupSeparator = ".";
            this.tbDirektdarlehen.CurrencyGroupSizes = new int[] {
                                                                     3};
            this.tbDirektdarlehen.ForeColor = System.Drawing.Color.Black;
            this.tbDirektdarlehen.Location = new System.Drawing.Point(78, 40);
            this.tbDirektdarlehen.MaxLength = 9;
            this.tbDirektdarlehen.Name = "tbDirektdarlehen";
            this.tbDirektdarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDirektdarlehen.NumberDigits = 9;
            this.tbDirektdarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDirektdarlehen.ReadOnly = true;
            this.tbDirektdarlehen.Size = new System.Drawing.Size(98, 20);
            this.tbDirektdarlehen.TabIndex = 39;
            this.tbDirektdarlehen.TabStop = false;
            this.tbDirektdarlehen.Text = "0,00";
            this.tbDirektdarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDirektdarlehen.Value = new decimal(new int[] {
                                                                    0,
                                                                    0,
                                                                    0,
                                                                    131072});
            //
            // tbLaufzeitDirekt
            //
            this.tbLaufzeitDirekt.CurrencyDecimalDigits = 0;
            this.tbLaufzeitDirekt.CurrencyDecimalSeparator = ",";
            this.tbLaufzeitDirekt.CurrencyGroupSeparator = ".";
            this.tbLaufzeitDirekt.CurrencyGroupSizes = new int[] {
                                                                     3};
            this.tbLaufzeitDirekt.ForeColor = System.Drawing.Color.Black;
            this.tbLaufzeitDirekt.Location = new System.Drawing.Point(78, 62);
            this.tbLaufzeitDirekt.MaxLength = 2;
            this.tbLaufzeitDirekt.Name = "tbLaufzeitDirekt";
            this.tbLaufzeitDirekt.NegativeColor = System.Drawing.Color.Red;
            this.tbLaufzeitDirekt.NumberDigits = 9;
            this.tbLaufzeitDirekt.PositiveColor = System.Drawing.Color.Black;
            this.tbLaufzeitDirekt.ReadOnly = true;
            this.tbLaufzeitDirekt.Size = new System.Drawing.Size(32, 20);
            this.tbLaufzeitDirekt.TabIndex = 41;
            this.tbLaufzeitDirekt.TabStop = false;
            this.tbLaufzeitDirekt.Text = "0";
            this.tbLaufzeitDirekt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLaufzeitDirekt.Value = new decimal(new int[] {
                                                                    0,
                                                                    0,
                                                                    0,
                                                                    0});
            //
            // lbJahrel
            //
            this.lbJahrel.Location = new System.Drawing.Point(116, 62);
            this.lbJahrel.Name = "lbJahrel";
            this.lbJahrel.Size = new System.Drawing.Size(42, 22);
            this.lbJahrel.TabIndex = 42;
            this.lbJahrel.Text = "Jahre";
            this.lbJahrel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tbRueckzahlungDirekt
            //
            this.tbRueckzahlungDirekt.CurrencyDecimalDigits = 2;
            this.tbRueckzahlungDirekt.CurrencyDecimalSeparator = ",";
            this.tbRueckzahlungDirekt.CurrencyGroupSeparator = ".";
            this.tbRueckzahlungDirekt.CurrencyGroupSizes = new int[] {
                                                                         3};
            this.tbRueckzahlungDirekt.ForeColor = System.Drawing.Color.Black;
            this.tbRueckzahlungDirekt.Location = new System.Drawing.Point(78, 110);
            this.tbRueckzahlungDirekt.MaxLength = 9;
            this.tbRueckzahlungDirekt.Name = "tbRueckzahlungDirekt";
            this.tbRueckzahlungDirekt.NegativeColor = System.Drawing.Color.Red;
            this.tbRueckzahlungDirekt.NumberDigits = 9;
            this.tbRueckzahlungDirekt.PositiveColor = System.Drawing.Color.Black;
            this.tbRueckzahlungDirekt.ReadOnly = true;
            this.tbRueckzahlungDirekt.Size = new System.Drawing.Size(86, 20);
            this.tbRueckzahlungDirekt.TabIndex = 47;
            this.tbRueckzahlungDirekt.TabStop = false;
            this.tbRueckzahlungDirekt.Text = "0,00";
            this.tbRueckzahlungDirekt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRueckzahlungDirekt.Value = new decimal(new int[] {
                                                                        0,
                                                                        0,
                                                                        0,
                                                                        131072});
            //
            // lbDarlehen
            //
            this.lbDarlehen.Location = new System.Drawing.Point(14, 206);
            this.lbDarlehen.Name = "lbDarlehen";
            this.lbDarlehen.Size = new System.Drawing.Size(92, 23);
            this.lbDarlehen.TabIndex = 68;
            this.lbDarlehen.Text = "Gesamtförderung";
            this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tbDarlehen
            //
            this.tbDarlehen.CurrencyDecimalDigits = 2;
            this.tbDarlehen.CurrencyDecimalSeparator = ",";
            this.tbDarlehen.CurrencyGroupSeparator = ".";
            this.tbDarlehen.CurrencyGroupSizes = new int[] {
                                                               3};
            this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehen.Location = new System.Drawing.Point(112, 208);
            this.tbDarlehen.MaxLength = 9;
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.ReadOnly = true;
            this.tbDarlehen.Size = new System.Drawing.Size(88, 20);
            this.tbDarlehen.TabIndex = 69;
            this.tbDarlehen.TabStop = false;
            this.tbDarlehen.Text = "0,00";
            this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehen.Value = new decimal(new int[] {
                                                              0,
                                                              0,
                                                              0,
                                                              131072});
            //
            // lbmtlGesamtbelastung
            //
            this.lbmtlGesamtbelastung.Location = new System.Drawing.Point(212, 206);
            this.lbmtlGesamtbelastung.Name = "lbmtlGesamtbelastung";
            this.lbmtlGesamtbelastung.Size = new System.Drawing.Size(154, 23);
            this.lbmtlGesamtbelastung.TabIndex = 70;
            this.lbmtlGesamtbelastung.Text = "monatlicher Gesamtbetrag";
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
            this.tbmtlGesamtbelastung.Location = new System.Drawing.Point(368, 208);
            this.tbmtlGesamtbelastung.MaxLength = 9;
            this.tbmtlGesamtbelastung.Name = "tbmtlGesamtbelastung";
            this.tbmtlGesamtbelastung.NegativeColor = System.Drawing.Color.Red;
            this.tbmtlGesamtbelastung.NumberDigits = 9;
            this.tbmtlGesamtbelastung.PositiveColor = System.Drawing.Color.Black;
            this.tbmtlGesamtbelastung.ReadOnly = true;
            this.tbmtlGesamtbelastung.Size = new System.Drawing.Size(84, 20);
            this.tbmtlGesamtbelastung.TabIndex = 71;
            this.tbmtlGesamtbelastung.TabStop = false;
            this.tbmtlGesamtbelastung.Text = "0,00";
            this.tbmtlGesamtbelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbmtlGesamtbelastung.Value = new decimal(new int[] {
                                                                        0,
                                                                        0,
                                                                        0,
                                                                        131072});
            //
            // picBox
            //
            this.picBox.Location = new System.Drawing.Point(478, 427);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 76;
            this.picBox.TabStop = false;
            //
            // lbFlaechePhotovoltaik
            //
            this.lbFlaechePhotovoltaik.Location = new System.Drawing.Point(397, 9);
            this.lbFlaechePhotovoltaik.Name = "lbFlaechePhotovoltaik";
            this.lbFlaechePhotovoltaik.Size = new System.Drawing.Size(70, 23);
            this.lbFlaechePhotovoltaik.TabIndex = 32;
            this.lbFlaechePhotovoltaik.Text = "Fläche";
            this.lbFlaechePhotovoltaik.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // gbPhotovoltaik
            //
            this.gbPhotovoltaik.Controls.Add(this.lbFlaechePhotovoltaik);
            this.gbPhotovoltaik.Controls.Add(this.tbFlaechePhotovoltaik);
            this.gbPhotovoltaik.Controls.Add(this.lbAnzahlKilowattpeak);
            this.gbPhotovoltaik.Controls.Add(this.tbAnzahlKilowattpeak);
            this.gbPhotovoltaik.Controls.Add(this.chkPhotovoltaik);
            this.gbPhotovoltaik.Location = new System.Drawing.Point(4, 159);
            this.gbPhotovoltaik.Name = "gbPhotovoltaik";
            this.gbPhotovoltaik.Size = new System.Drawing.Size(544, 39);
            this.gbPhotovoltaik.TabIndex = 28;
            this.gbPhotovoltaik.TabStop = false;
            //
            // lbOekoIndex
            //
            this.lbOekoIndex.Location = new System.Drawing.Point(163, 10);
            this.lbOekoIndex.Name = "lbOekoIndex";
            this.lbOekoIndex.Size = new System.Drawing.Size(114, 23);
            this.lbOekoIndex.TabIndex = 26;
            this.lbOekoIndex.Text = "Ökoindex";
            this.lbOekoIndex.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbZwischenfinanzierung
            //
            this.lbZwischenfinanzierung.Location = new System.Drawing.Point(30, 589);
            this.lbZwischenfinanzierung.Name = "lbZwischenfinanzierung";
            this.lbZwischenfinanzierung.Size = new System.Drawing.Size(120, 23);
            this.lbZwischenfinanzierung.TabIndex = 79;
            this.lbZwischenfinanzierung.TabStop = true;
            this.lbZwischenfinanzierung.Text = "Zwischenfinanzierung";
            this.lbZwischenfinanzierung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // gbZusatz
            //
            this.gbZusatz.Controls.Add(this.chk3Wohneinheiten);
            this.gbZusatz.Controls.Add(this.gbOekologischeBauweise);
            this.gbZusatz.Controls.Add(this.gbPhotovoltaik);
            this.gbZusatz.Controls.Add(this.chkPassivhaus);
            this.gbZusatz.Controls.Add(this.chkHistorischesSiedlungszentrum);
            this.gbZusatz.Controls.Add(this.chkBarrierefreieBauweise);
            this.gbZusatz.Controls.Add(this.chkKomfortlueftung);
            this.gbZusatz.Controls.Add(this.chkFrischluftanlage);
            this.gbZusatz.Controls.Add(this.chkSolarunterstuetzteheizung);
            this.gbZusatz.Controls.Add(this.chkNiedertemperaturheizung);
            this.gbZusatz.Controls.Add(this.chkLaendlicherRaumm);
            this.gbZusatz.Controls.Add(this.chkBehinderung);
            this.gbZusatz.Controls.Add(this.chkJungfamilie);
            this.gbZusatz.Location = new System.Drawing.Point(4, 137);
            this.gbZusatz.Name = "gbZusatz";
            this.gbZusatz.Size = new System.Drawing.Size(555, 206);
            this.gbZusatz.TabIndex = 75;
            this.gbZusatz.TabStop = false;
            this.gbZusatz.Text = "Zusatzförderungen";
            //
            // chk3Wohneinheiten
            //
            this.chk3Wohneinheiten.Location = new System.Drawing.Point(202, 91);
            this.chk3Wohneinheiten.Name = "chk3Wohneinheiten";
            this.chk3Wohneinheiten.Size = new System.Drawing.Size(193, 24);
            this.chk3Wohneinheiten.TabIndex = 20;
            this.chk3Wohneinheiten.Text = "Mindestens 3 Wohneinheiten";
            //
            // gbOekologischeBauweise
            //
            this.gbOekologischeBauweise.Controls.Add(this.tbOekoindex);
            this.gbOekologischeBauweise.Controls.Add(this.chkOekologischeBauweise);
            this.gbOekologischeBauweise.Controls.Add(this.lbOekoIndex);
            this.gbOekologischeBauweise.Location = new System.Drawing.Point(6, 115);
            this.gbOekologischeBauweise.Name = "gbOekologischeBauweise";
            this.gbOekologischeBauweise.Size = new System.Drawing.Size(542, 38);
            this.gbOekologischeBauweise.TabIndex = 24;
            this.gbOekologischeBauweise.TabStop = false;
            //
            // chkLaendlicherRaumm
            //
            this.chkLaendlicherRaumm.Location = new System.Drawing.Point(404, 43);
            this.chkLaendlicherRaumm.Name = "chkLaendlicherRaumm";
            this.chkLaendlicherRaumm.Size = new System.Drawing.Size(144, 24);
            this.chkLaendlicherRaumm.TabIndex = 22;
            this.chkLaendlicherRaumm.Text = "ländlicher Raum";
            //
            // chkBehinderung
            //
            this.chkBehinderung.Location = new System.Drawing.Point(8, 91);
            this.chkBehinderung.Name = "chkBehinderung";
            this.chkBehinderung.Size = new System.Drawing.Size(188, 24);
            this.chkBehinderung.TabIndex = 16;
            this.chkBehinderung.Text = "behindertes Haushaltsmitglied";
            //
            // ctlFoerderVorlage_22_100401
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkZwischenfinanzierung);
            this.Controls.Add(this.gbEingabe);
            this.Controls.Add(this.gbFoerderdaten);
            this.Controls.Add(this.picBox);
            this.Controls.Add(this.lbZwischenfinanzierung);
            this.Controls.Add(this.gbZusatz);
            this.Name = "ctlFoerderVorlage_22_100401";
            this.Size = new System.Drawing.Size(566, 619);
            this.gbEingabe.ResumeLayout(false);
            this.gbEnergiekennzahlenBekannt.ResumeLayout(false);
            this.gbEnergiekennzahlenBekannt.PerformLayout();
            this.gbEnergiekennzahlennbekannt.ResumeLayout(false);
            this.gbEnergiekennzahlennbekannt.PerformLayout();
            this.gbFoerderdaten.ResumeLayout(false);
            this.gbFoerderdaten.PerformLayout();
            this.gbFinanzierung.ResumeLayout(false);
            this.gbFinanzierung.PerformLayout();
            this.gbDirektDarlehen.ResumeLayout(false);
            this.gbDirektDarlehen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.gbPhotovoltaik.ResumeLayout(false);
            this.gbPhotovoltaik.PerformLayout();
            this.gbZusatz.ResumeLayout(false);
            this.gbOekologischeBauweise.ResumeLayout(false);
            this.gbOekologischeBauweise.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
