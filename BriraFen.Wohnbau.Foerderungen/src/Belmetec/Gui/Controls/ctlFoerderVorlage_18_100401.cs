/*
 * A Windows Forms panel that mirrors one FoerderVorlage_18 template object. On activation it
 * copies the template's flags and figures into check boxes and numeric boxes. Each edit handler
 * writes the changed value back into the template and then calls Calculate, which reads the
 * template's derived figures (rate, loans, annuity grant, repayments, monthly total) into
 * read-only boxes. The code expects FoerderVorlage to be assigned first, then OnViewerLoad to wire
 * handlers and fill the financing list, then OnViewerActivate; OnViewerDeactivate records the
 * repayment rule and reports validity. Bridge financing lives on the Foerderung and is created,
 * edited or discarded only through a modal dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls
{

    /// <summary>
    /// Implements both viewer interfaces through OnViewerLoad, OnViewerActivate and
    /// OnViewerDeactivate. All business state lives in the template object; the control itself
    /// keeps only the selected financing type.
    /// </summary>
    public class ctlFoerderVorlage_18_100401 : System.Windows.Forms.UserControl, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewerVorlage, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer
    {
        //Fields
        private object foerderVorlage;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Link to the bridge-financing dialog. OnViewerLoad enables it and attaches
        /// lbZwischenfinanzierung_LinkClicked; the check box beside it only reports the outcome.
        /// </summary>
        protected System.Windows.Forms.LinkLabel lbZwischenfinanzierung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel10;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRueckzahlung;
        /// <summary>
        /// Read-only direct-loan rate with three decimals and at most five characters. It is set
        /// once per activation from twice RueckzahlungProzentDirekt; no handler writes it back and
        /// Calculate does not refresh it.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDdZinssatz;
        /// <summary>
        /// Copies the Stichtag's standard rate into tbProzent through pbStandardZinssatz_Click. The
        /// type handler disables it for the no-loan type and enables it for every other type.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbStandardZinssatz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel2;
        /// <summary>
        /// Read-only direct-loan amount filled by Calculate. Its current value also becomes the
        /// bridge-financing amount each time the link is clicked, so it should reflect the latest
        /// Calculate before the dialog opens.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDirektdarlehen;
        /// <summary>
        /// Read-only monthly burden. Calculate and tbRuckzahlungFinanzTyp_TextChanged both write it
        /// as bank-loan rate minus annuity grant; nothing reads it back into the template.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBelastung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel8;
        /// <summary>
        /// Read-only direct-loan term in whole years, loaded from LaufzeitDirekt in
        /// OnViewerActivate only.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeitDirekt;
        /// <summary>
        /// Drop-down list style, so only items from FinanzierungsTyp.List can be chosen. The
        /// selection drives the template's FinanzierungsTyp and which bank-loan inputs are enabled.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboFinanzierungsTyp;
        /// <summary>
        /// Fills tbLaufzeit with the Stichtag's standard term. The type handler enables and
        /// disables it together with pbStandardZinssatz.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbStandardLaufzeit;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbJahrel;
        /// <summary>
        /// Read-only monthly direct-loan repayment, filled from GetRueckzahlungDirektDarlehen on
        /// each Calculate.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRueckzahlungDirekt;
        /// <summary>
        /// Restores the computed bank-loan rate after a manual entry in tbRuckzahlungFinanzTyp.
        /// Unlike the two standard buttons, the type handler never disables it.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbDefaultRueckzahlung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel4;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel3;
        protected System.Windows.Forms.CheckBox chkLaendlicherRaumm;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel6;
        protected System.Windows.Forms.CheckBox chkJungfamilie;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel7;
        protected System.Windows.Forms.CheckBox chkBehinderung;
        /// <summary>
        /// Bank-loan term in years: no decimals, no negatives and at most two characters. Its
        /// handler stores it as an int, and the no-loan type zeroes and disables it.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeit;
        /// <summary>
        /// Read-only monthly total that is both output and input: whatever value Calculate or the
        /// rate handler puts here flows back into the template's MtlGesamtbelastung through its
        /// TextChanged handler.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbmtlGesamtbelastung;
        /// <summary>
        /// Read-only bank-loan amount from GetBankdarlehen, shown in the annuity-grant group.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBankdarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
        /// <summary>
        /// Read-only total subsidy, labelled Gesamtförderung, filled from GetDarlehen.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbmtlGesamtbelastung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel5;
        /// <summary>
        /// Editable bank-loan rate. Calculate overwrites it with the template's computed rate,
        /// while typing into it goes through tbRuckzahlungFinanzTyp_TextChanged instead of
        /// Calculate.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRuckzahlungFinanzTyp;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBetrag;
        protected System.Windows.Forms.GroupBox gbZusatz;
        protected System.Windows.Forms.PictureBox picBox;
        /// <summary>
        /// Display only: it is disabled from the start, and only OnViewerLoad or an accepted
        /// bridge-financing dialog changes its checked state.
        /// </summary>
        protected System.Windows.Forms.CheckBox chkZwischenfinanzierung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeit;
        /// <summary>
        /// Annuity-loan interest rate with three decimals, at most five characters and no
        /// negatives. Its handler stores it as ProzentPromillesatz. The no-loan type zeroes and
        /// disables it; any other type restores three decimals and enables it again.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbProzent;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbFoerderdaten;
        protected System.Windows.Forms.GroupBox gbFinanzierung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbProzent;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAnnuitaetenzuschuss;
        /// <summary>
        /// Read-only annuity grant from GetAnnuitaetenZuschuss. Both burden calculations subtract
        /// its displayed value, so Calculate sets it before computing tbBelastung.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnnuitaetenzuschuss;
        protected System.Windows.Forms.GroupBox gbDirektDarlehen;
        /// <summary>
        /// Disabled text box with fixed designer text; no method here reads or writes it.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox tbLandesdarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel9;
        protected System.Windows.Forms.CheckBox chkOekologischeBauweise;
        protected System.Windows.Forms.CheckBox chkHistorischesSiedlungszentrum;
        protected System.Windows.Forms.CheckBox chkBarrierefreieBauweise;
        protected System.Windows.Forms.CheckBox chkKomfortlueftung;
        protected System.Windows.Forms.CheckBox chkFrischluftanlage;
        protected System.Windows.Forms.CheckBox chkSolarunterstuetzteheizung;
        protected System.Windows.Forms.CheckBox chkNiedertemperaturheizung;
        protected System.Windows.Forms.CheckBox chkPassivhaus;
        protected System.Windows.Forms.GroupBox gbPhotovoltaik;
        /// <summary>
        /// Governs the kilowatt-peak and area inputs: chkPhotovoltaik_CheckedChanged enables or
        /// clears them, and chk3Wohneinheiten_CheckedChanged also consults the stored Photovoltaik
        /// flag.
        /// </summary>
        protected System.Windows.Forms.CheckBox chkPhotovoltaik;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAnzahlKilowattpeak;
        /// <summary>
        /// Whole kilowatt peak with no decimals and no negatives; enabled only while photovoltaics
        /// is ticked.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnzahlKilowattpeak;
        /// <summary>
        /// Öko-index with no decimals, no negatives and at most three characters. It is stored as
        /// an int and is editable only with ecological construction.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbOekoindex;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbOekoIndex;
        private System.Windows.Forms.GroupBox gbOekologischeBauweise;
        /// <summary>
        /// Enabled only when the template is not an Errichtung, as set in OnViewerActivate.
        /// </summary>
        protected System.Windows.Forms.CheckBox chk3Wohneinheiten;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFlaechePhotovoltaik;
        /// <summary>
        /// Photovoltaic area with two decimals and no negatives. It is shown only with at least
        /// three units, and both photovoltaic code paths preset it to FoerderbareNutzflaeche and
        /// set ReadOnly to true.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFlaechePhotovoltaik;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbEingabe;
        private System.Windows.Forms.GroupBox gbEnergiekennzahlenBekannt;
        protected Label lbEinheitHWB;
        /// <summary>
        /// A/V ratio with two decimals and no negatives; its handler also validates the Stichtag.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAV;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAV;
        /// <summary>
        /// Heating demand with two decimals, no negatives and at most four characters. Its handler
        /// checks the upper limit and decides the passive-house box.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbHeizwaermebedarf;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbHeizwaermebedarf;
        private System.Windows.Forms.GroupBox gbEnergiekennzahlennbekannt;
        /// <summary>
        /// Calculate overwrites the designer text with the range from StartwertFoerdersatz to
        /// EndWertOekologischeBauweise.
        /// </summary>
        protected Label lbGrenzenFördersatz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerdersatzManuell;
        /// <summary>
        /// Manual subsidy rate per m². An entry the template does not accept is stored in the
        /// template as 0.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerdersatzManuell;
        /// <summary>
        /// Resulting rate per m². OnViewerLoad writes it once and every Calculate writes it again.
        /// </summary>
        protected Label lbFoerdersatz;

        /// <summary>
        /// One ToolTip instance shared by all controls; SetToolTipps fills it on each OnViewerLoad
        /// call.
        /// </summary>
        private ToolTip tt = new ToolTip();
        /// <summary>
        /// Starts as the bank-loan type. cboFinanzierungsTyp_SelectedIndexChanged replaces it with
        /// the selected item, and the standard-term and standard-rate buttons compare its Tag
        /// against the bank-loan ID.
        /// </summary>
        private BriraFen.Wohnbau.Bll.FinanzierungsTyp currentFinanzierungsTyp = BriraFen.Wohnbau.Bll.FinanzierungsTyp.GetFinanzierungsTyp(BriraFen.Wohnbau.Bll.FinanzierungsTyp.ID_Bankdarlehen);
        //Constructors
        public ctlFoerderVorlage_18_100401()
        {
            // Builds and lays out the controls only. The template is not touched here, so the
            // control can be constructed before FoerderVorlage is assigned, and no edit events are
            // attached yet.
            InitializeComponent();
        }

        //Properties
        public Object FoerderVorlage
        {
            get
            {
                // A missing assignment fails here with this message, before any handler touches
                // the template.
                if (foerderVorlage == null)
                {
                    throw new System.NullReferenceException("Fördervorlage nicht initialisiert!");
                }

                return this.foerderVorlage;
            }
            set
            {
                // Any object is accepted, including null. The type is checked only on use: Vorlage
                // casts with as, so a wrong type surfaces as a NullReferenceException at the first
                // member access. Null makes the getter throw with its own message.
                this.foerderVorlage = value;
            }
        }

        /// <summary>
        /// Reaches through Vorlage, so it throws the same way when FoerderVorlage is unset or holds
        /// another type.
        /// </summary>
        public BriraFen.Wohnbau.Bll.Foerderung Foerderung { get { return this.Vorlage.Foerderung; } }

        /// <summary>
        /// Setting this replaces the cached type only; neither the combo box nor the template
        /// follows. The standard-term and standard-rate buttons compare against whatever value it
        /// holds.
        /// </summary>
        public BriraFen.Wohnbau.Bll.FinanzierungsTyp CurrentFinanzierungsTyp
        {
            get { return currentFinanzierungsTyp; }
            set { currentFinanzierungsTyp = value; }
        }

        /// <summary>
        /// Typed view of FoerderVorlage. The as-cast yields null for any other type, and every
        /// member access on it then throws NullReferenceException.
        /// </summary>
        private BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen.FoerderVorlage_18 Vorlage { get { return this.FoerderVorlage as BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen.FoerderVorlage_18; } }

        /// <summary>
        /// Returns the control itself through its IViewer interface.
        /// </summary>
        public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context { get { return this; } }

        //Methods
        protected void Calculate()
        {

            // Calculate only reads the template and fills the boxes. The range label shows the
            // start value and the ecological end value with no decimals, and the rate label shows
            // GetFoerdersatz with two. Every handler stores its input first and calls Calculate
            // afterwards, so new handlers must keep that write-then-Calculate order.
            this.lbGrenzenFördersatz.Text = "(" + BriraFen.Wohnbau.Bll.Format.Betrag(this.Vorlage.StartwertFoerdersatz, 0) + " - " + BriraFen.Wohnbau.Bll.Format.Betrag(this.Vorlage.EndWertOekologischeBauweise, 0) + " €/m²)";

            this.lbFoerdersatz.Text = "Fördersatz: " + BriraFen.Wohnbau.Bll.Format.Betrag(this.Vorlage.GetFoerdersatz(), 2) + " € pro m²";
            //anzeigen der Darlehen
            this.tbDarlehen.Value = this.Vorlage.GetDarlehen();
            // The three loan figures come straight from the template; the control does no
            // arithmetic on them.
            this.tbBankdarlehen.Value = this.Vorlage.GetBankdarlehen();
            this.tbDirektdarlehen.Value = this.Vorlage.GetDirektDarlehen();

            // The grant is loaded before the rate and the burden, so the subtraction below uses
            // the current grant rather than the one from the previous Calculate.
            this.tbAnnuitaetenzuschuss.Value = this.Vorlage.GetAnnuitaetenZuschuss();
            this.tbRueckzahlungDirekt.Value = this.Vorlage.GetRueckzahlungDirektDarlehen();
            // This replaces any rate typed into the box with the template's computed rate. When
            // the assignment changes the text, tbRuckzahlungFinanzTyp_TextChanged runs inside
            // Calculate: it stores that rate as Rueckzahlungsrate, then resets and reloads the
            // monthly total.
            this.tbRuckzahlungFinanzTyp.Value = this.Vorlage.GetRueckzahlungFinanzTyp();

            // The burden is the only figure computed here: bank-loan rate minus annuity grant. For
            // example, a rate of 500,00 and a grant of 120,00 shows 380,00.
            // tbRuckzahlungFinanzTyp_TextChanged repeats the same subtraction.
            this.tbBelastung.Value = this.tbRuckzahlungFinanzTyp.Value - this.tbAnnuitaetenzuschuss.Value;
            // Read last, after the rate box is set. tbmtlGesamtbelastung_TextChanged copies
            // whatever value appears in this box into the template's MtlGesamtbelastung.
            this.tbmtlGesamtbelastung.Value = this.Vorlage.GetMtlGesamtbelastung();
        }


        //EventHandler

        public virtual bool OnViewerActivate()
        {
            //Finanzierungsart
            this.cboFinanzierungsTyp.SelectedValue = this.Vorlage.FinanzierungsTyp;
            // chk3Wohneinheiten takes the template flag without running its handler, so the stored
            // manual rate is kept. The photovoltaic area
            // fields below follow the template's Mindestens3Wohneinheiten flag directly.
            this.chk3Wohneinheiten.Enabled = !this.Vorlage.Errichtung;
            this.chk3Wohneinheiten.CheckedChanged -= new EventHandler(this.chk3Wohneinheiten_CheckedChanged);
            this.chk3Wohneinheiten.Checked = this.Vorlage.Mindestens3Wohneinheiten;
            this.chk3Wohneinheiten.CheckedChanged += new EventHandler(this.chk3Wohneinheiten_CheckedChanged);
            // Barrier-free construction is locked while three units is set, as in
            // chk3Wohneinheiten_CheckedChanged. Here, though, its checked state comes from the
            // template a few lines below instead of being forced on.
            this.chkBarrierefreieBauweise.Enabled = !this.Vorlage.Mindestens3Wohneinheiten;

            // OnViewerLoad has already wired the CheckedChanged handlers. Each assignment that
            // changes a box's state therefore runs its handler, which writes the same value back
            // to the template and recalculates. Boxes whose state does not change raise no event.
            this.chkBarrierefreieBauweise.Checked = this.Vorlage.BarrierefreieBauweise;
            this.chkBehinderung.Checked = this.Vorlage.Behinderung;
            this.chkFrischluftanlage.Checked = this.Vorlage.Frischluftanlage;
            this.chkHistorischesSiedlungszentrum.Checked = this.Vorlage.HistorischesSiedlungszentrum;
            this.chkJungfamilie.Checked = this.Vorlage.Jungfamilie;
            this.chkKomfortlueftung.Checked = this.Vorlage.Komfortlueftung;
            this.chkLaendlicherRaumm.Checked = this.Vorlage.LaendlicherRaum;
            this.chkNiedertemperaturheizung.Checked = this.Vorlage.Niedertemperaturheizung;
            this.chkOekologischeBauweise.Checked = this.Vorlage.OekologischeBauweise;
            // This box is loaded before the heating demand. If loading tbHeizwaermebedarf below
            // raises its TextChanged handler, that handler has the last word on this box's Checked
            // and Enabled state.
            this.chkPassivhaus.Checked = this.Vorlage.Passivhaus;
            this.chkPhotovoltaik.Checked = this.Vorlage.Photovoltaik;
            this.chkSolarunterstuetzteheizung.Checked = this.Vorlage.SolarunterstuetzteHeizung;

            // The value is loaded before the Enabled state is set. A stored value is still shown
            // while photovoltaics is off; it is only locked.
            this.tbAnzahlKilowattpeak.Value = this.Vorlage.AnzahlKilowattPeak;
            // Kilowatt-peak entry is editable only while the photovoltaic box is ticked, as in
            // chkPhotovoltaik_CheckedChanged.
            this.tbAnzahlKilowattpeak.Enabled = this.chkPhotovoltaik.Checked;
            this.tbAV.Value = this.Vorlage.AV;
            // The area label and box are shown only for templates with at least three units.
            this.lbFlaechePhotovoltaik.Visible = this.Vorlage.Mindestens3Wohneinheiten;
            this.tbFlaechePhotovoltaik.Value = this.Vorlage.FlaechePhotovoltaik;
            this.tbFlaechePhotovoltaik.Visible = this.Vorlage.Mindestens3Wohneinheiten;
            // If this changes the text, tbFoerdersatzManuell_TextChanged checks the entry again.
            // It may reset the template's FoerdersatzManuell to 0 while the box keeps the loaded
            // figure.
            this.tbFoerdersatzManuell.Value = this.Vorlage.FoerdersatzManuell;
            this.tbHeizwaermebedarf.Value = this.Vorlage.Heizwaermebedarf;
            // Each numeric assignment in this block can run the matching TextChanged handler,
            // which stores the value back, casting where the field is an int, and recalculates.
            this.tbLaufzeit.Value = this.Vorlage.LaufzeitBankdarlehen;
            this.tbLaufzeitDirekt.Value = this.Vorlage.LaufzeitDirekt;
            this.tbOekoindex.Value = this.Vorlage.OekoIndex;
            // The Öko-index is editable only with ecological construction, as in
            // chkOekologischeBauweise_CheckedChanged.
            this.tbOekoindex.Enabled = this.Vorlage.OekologischeBauweise;
            this.tbProzent.Value = this.Vorlage.ProzentPromillesatz;
            // The read-only direct-loan rate box shows twice the template's
            // RueckzahlungProzentDirekt. For example, 0,5 is shown as 1,000.
            this.tbDdZinssatz.Value = this.Vorlage.RueckzahlungProzentDirekt * 2;

            // The template and its Stichtag are validated before the figures are shown, and the
            // method reports success in every case.
            this.Vorlage.Validate();
            this.Vorlage.Stichtag.Validate();


            // Calculate runs last, so every read-only figure reflects the state just loaded. This
            // matters when no handler fired because no value changed.
            this.Calculate();
            return true;

        }

        /// <summary>
        /// Runs when the panel is left. It breaks the rule RueckzahlungUngueltig when an annuity
        /// grant applies, the bank loan is selected and the stored rate is zero or negative. For
        /// example, a granted bank loan with a rate of 0,00 breaks it. The method then revalidates
        /// and returns the template's IsValid.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            //Validation
            this.Vorlage.BrokenRules.Assert("RueckzahlungUngueltig", "Der Rückzahlungsbetrag des Bankdarlehens ist ungültig." + Environment.NewLine + "Überprüfen Sie die Laufzeit und den Zinssatz!", this.Vorlage.GetsAnnuitaetenzuschuss && this.Vorlage.FinanzierungsTyp == BriraFen.Wohnbau.Bll.FinanzierungsTyp.ID_Bankdarlehen && this.Vorlage.Rueckzahlungsrate <= 0);
            // Validate runs after the assertion, so the returned IsValid takes the repayment rule
            // into account.
            this.Vorlage.Validate();
            this.Vorlage.Stichtag.Validate();
            // The result is the template's IsValid after both validations; this method shows no
            // message itself.
            return this.Vorlage.IsValid;
        }

        /// <summary>
        /// One-time setup: tooltips, image, the financing-type list and all event wiring. Each call
        /// attaches every handler again with +=, so a second call would make each edit write and
        /// recalculate twice.
        /// </summary>
        public virtual bool OnViewerLoad()
        {
            // SetToolTipps reads the heating-demand limit from the template, so FoerderVorlage
            // must already be assigned.
            this.SetToolTipps();

            //bind some mandatory datasources
            this.picBox.Image = BriraFen.Wohnbau.Utility.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

            // The items are FinanzierungsTyp objects: Text is displayed and Tag is the value.
            // OnViewerActivate assigns that value through SelectedValue, and the selection handler
            // stores it in the template.
            this.cboFinanzierungsTyp.DataSource = BriraFen.Wohnbau.Bll.FinanzierungsTyp.List;
            this.cboFinanzierungsTyp.DisplayMember = "Text";
            this.cboFinanzierungsTyp.ValueMember = "Tag";
            // The handler is attached only after the data source is set, so filling the list does
            // not run cboFinanzierungsTyp_SelectedIndexChanged against the template.
            this.cboFinanzierungsTyp.SelectedIndexChanged += new EventHandler(this.cboFinanzierungsTyp_SelectedIndexChanged);
            // This is the only handler that OnViewerActivate detaches and reattaches around its
            // own assignment, so the manual rate survives activation.
            this.chk3Wohneinheiten.CheckedChanged += new EventHandler(this.chk3Wohneinheiten_CheckedChanged);
            this.chkBarrierefreieBauweise.CheckedChanged += new EventHandler(this.chkBarrierefreieBauweise_CheckedChanged);
            this.chkBehinderung.CheckedChanged += new EventHandler(this.chkBehinderung_CheckedChanged);
            this.chkFrischluftanlage.CheckedChanged += new EventHandler(this.chkFrischluftanlage_CheckedChanged);
            this.chkHistorischesSiedlungszentrum.CheckedChanged += new EventHandler(this.chkHistorischesSiedlungszentrum_CheckedChanged);
            this.chkJungfamilie.CheckedChanged += new EventHandler(this.chkJungfamilie_CheckedChanged);
            this.chkKomfortlueftung.CheckedChanged += new EventHandler(this.chkKomfortlüftung_CheckedChanged);
            this.chkLaendlicherRaumm.CheckedChanged += new EventHandler(this.chkLaendlicherRaumm_CheckedChanged);
            this.chkNiedertemperaturheizung.CheckedChanged += new EventHandler(this.chkNiedertemperaturheizung_CheckedChanged);
            this.chkOekologischeBauweise.CheckedChanged += new EventHandler(this.chkOekologischeBauweise_CheckedChanged);
            this.chkPassivhaus.CheckedChanged += new EventHandler(this.chkPassivhaus_CheckedChanged);
            this.chkPhotovoltaik.CheckedChanged += new EventHandler(this.chkPhotovoltaik_CheckedChanged);
            this.chkSolarunterstuetzteheizung.CheckedChanged += new EventHandler(this.chkSolarunterstuetzteheizung_CheckedChanged);

            //Handling von Zwischenfinanzierung
            this.lbFoerdersatz.Text = "Fördersatz: " + BriraFen.Wohnbau.Bll.Format.Betrag(this.Vorlage.GetFoerdersatz(), 2) + " € pro m²";
            // The link is the only way to change bridge financing; the check box beside it only
            // displays whether bridge financing exists.
            this.lbZwischenfinanzierung.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lbZwischenfinanzierung_LinkClicked);
            // Each of the three small buttons puts a value into an editable box, and that box's
            // TextChanged handler stores it. The buttons never write the template directly.
            this.pbDefaultRueckzahlung.Click += new EventHandler(this.pbDefaultRueckzahlung_Click);
            this.pbStandardLaufzeit.Click += new EventHandler(this.pbStandardLaufzeit_Click);
            this.pbStandardZinssatz.Click += new EventHandler(this.pbStandardZinssatz_Click);
            // The text boxes use TextChanged, so every change to their text writes to the template
            // and recalculates.
            this.tbAnzahlKilowattpeak.TextChanged += new EventHandler(this.tbAnzahlKilowattpeak_TextChanged);
            // Unlike the other TextChanged handlers, the ones for tbAV and tbHeizwaermebedarf also
            // run the control's and the Stichtag's Validate before Calculate.
            this.tbAV.TextChanged += new EventHandler(this.tbAV_TextChanged);
            this.tbFoerdersatzManuell.TextChanged += new EventHandler(this.tbFoerdersatzManuell_TextChanged);
            // The area handler stores a decimal, while kilowatt peak, Öko-index and term are
            // truncated to int by their handlers.
            this.tbFlaechePhotovoltaik.TextChanged += new EventHandler(this.tbFlaechePhotovoltaik_TextChanged); 
            this.tbHeizwaermebedarf.TextChanged += new EventHandler(this.tbHeizwaermebedarf_TextChanged);
            // This box is read-only. Its handler copies any value displayed there into the
            // template's MtlGesamtbelastung.
            this.tbmtlGesamtbelastung.TextChanged += new EventHandler(this.tbmtlGesamtbelastung_TextChanged);
            this.tbLaufzeit.TextChanged += new EventHandler(this.tbLaufzeit_TextChanged);
            this.tbOekoindex.TextChanged += new EventHandler(this.tbOekoindex_TextChanged);
            this.tbProzent.TextChanged += new EventHandler(this.tbProzent_TextChanged);
            // Wired like the others, but its handler skips Calculate; see
            // tbRuckzahlungFinanzTyp_TextChanged.
            this.tbRuckzahlungFinanzTyp.TextChanged += new EventHandler(this.tbRuckzahlungFinanzTyp_TextChanged);





            // The check box reflects whether the Foerderung already carries bridge financing. The
            // link is enabled in both cases, so a record can be created or edited.
            if (this.Foerderung.Zwischenfinanzierung != null)
            {
                this.chkZwischenfinanzierung.Checked = true;
                this.lbZwischenfinanzierung.Enabled = true;
            }
            else
            {
                this.chkZwischenfinanzierung.Checked = false;
                this.lbZwischenfinanzierung.Enabled = true;
            }

            //nur änderbar über das Zwischenfinanzierungsdialog
            this.chkZwischenfinanzierung.Enabled = false;

            // Always returns true. Problems surface as exceptions, for example from the
            // FoerderVorlage getter when no template is assigned.
            return true;
        }


        /// <summary>
        /// Every help text is fixed except the last one, which embeds the template's heating-demand
        /// limit with two decimals. That limit is read only when this method runs.
        /// </summary>
        private void SetToolTipps()
        {
            // SetToolTip replaces a control's earlier text, so repeated calls do not stack tips.
            tt.SetToolTip(this.chk3Wohneinheiten, "Erhöhung für mindestens 3 Wohneinheiten");
            tt.SetToolTip(this.chkBarrierefreieBauweise, "Erhöhung für eine barrierefreie Bauweise");
            tt.SetToolTip(this.chkBehinderung, "Erhöhung für ein behindertes Familienmitglied");
            tt.SetToolTip(this.chkFrischluftanlage, "Erhöhung für eine Frischluftanlage");
            tt.SetToolTip(this.chkHistorischesSiedlungszentrum, "Erhöhung für die Lage in einem histor. Siedlung");
            tt.SetToolTip(this.chkJungfamilie, "Erhöhung für eine Jungfamilie");
            tt.SetToolTip(this.chkKomfortlueftung, "Erhöhung für eine Komfortlüftung");
            tt.SetToolTip(this.chkLaendlicherRaumm, "Erhöhung für die Lage in einem ländlichen Raum");
            tt.SetToolTip(this.chkNiedertemperaturheizung, "Erhöhung für eine Niedertemperaturheizung");
            tt.SetToolTip(this.chkOekologischeBauweise, "Erhöhung für ökologische Massnahmen");
            tt.SetToolTip(this.chkPassivhaus, "Erhöhung für ein Passivhaus");
            tt.SetToolTip(this.chkPhotovoltaik, "Erhöhung für eine Photovoltaikanlage");
            tt.SetToolTip(this.chkSolarunterstuetzteheizung, "Erhöhung für eine solarunterstütze Heizung");
            tt.SetToolTip(this.pbDefaultRueckzahlung, "Standardrückzahlung");
            tt.SetToolTip(this.pbStandardLaufzeit, "Standardlaufzeit");
            tt.SetToolTip(this.pbStandardZinssatz, "Standardzinssatz");
            tt.SetToolTip(this.tbAnnuitaetenzuschuss, "Annuitätenzuschuss");
            tt.SetToolTip(this.tbAnzahlKilowattpeak, "Anzahl Kilowattpeak");
            tt.SetToolTip(this.tbAV, "Wert für das A/V-Verhältnis");
            tt.SetToolTip(this.tbBankdarlehen, "Höhe des Bankdarlehens für die Annuitätenzuschüsse");
            tt.SetToolTip(this.tbBelastung, "monatliche Belastung");
            tt.SetToolTip(this.tbDarlehen, "Darlehen");
            tt.SetToolTip(this.tbDdZinssatz, "Zinssatz für das Direktdarlehen");
            tt.SetToolTip(this.tbDirektdarlehen, "Höhe des Direktdarlehens");
            tt.SetToolTip(this.tbFlaechePhotovoltaik, "Fläche der Photovoltaikanlage");
            tt.SetToolTip(this.tbLandesdarlehen, "Landesdarlehen");
            tt.SetToolTip(this.tbLaufzeit, "Laufzeit für die Annuitätenzuschüsse");
            tt.SetToolTip(this.tbLaufzeitDirekt, "Laufzeit für das Direktdarlegen");
            tt.SetToolTip(this.tbmtlGesamtbelastung, "monatlicher Gesamtbetrag");
            tt.SetToolTip(this.tbOekoindex, "Ökoindex");
            tt.SetToolTip(this.tbProzent, "Zinssatz für die Annuitätenzuschüsse");
            tt.SetToolTip(this.tbRuckzahlungFinanzTyp, "monatliche Rate für die Annuitätenzuschüsse");
            tt.SetToolTip(this.tbRueckzahlungDirekt, "monatliche Rate für das Direktdarlehen");
            StringBuilder sb = new StringBuilder();
            sb.Append("Der Heizwärmebedarf muss kleiner oder gleich ");
            // The limit is read at this moment. tbHeizwaermebedarf_TextChanged formats the limit
            // again on each edit for its rule message, so the tooltip can lag behind that message
            // if the limit changes.
            sb.Append(BriraFen.Wohnbau.Bll.Format.Betrag(Vorlage.HeizwaermebedarfObergrenze, 2).ToString());
            sb.Append(" sein");
            tt.SetToolTip(this.tbHeizwaermebedarf, sb.ToString());
        }

        /// <summary>
        /// Stores the selected type's Tag in the template. For the no-loan type, the rate,
        /// repayment and term are zeroed and locked and both standard buttons are disabled. Any
        /// other type unlocks them and sets the rate box back to three decimals with a percent
        /// label.
        /// </summary>
        private void cboFinanzierungsTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is cast with as. If the item is not a FinanzierungsTyp, the next line
            // throws.
            this.CurrentFinanzierungsTyp = this.cboFinanzierungsTyp.SelectedItem as BriraFen.Wohnbau.Bll.FinanzierungsTyp;
            // The template gets the Tag here. OnViewerDeactivate compares the template's value,
            // while the standard buttons compare the cached CurrentFinanzierungsTyp; both are set
            // by this handler.
            this.Vorlage.FinanzierungsTyp = this.CurrentFinanzierungsTyp.Tag;
            if (this.CurrentFinanzierungsTyp.Tag == BriraFen.Wohnbau.Bll.FinanzierungsTyp.ID_keinDarlehen)
            {
                this.tbProzent.Enabled = false;
                // The box is disabled first, then zeroed. If the text changes,
                // tbProzent_TextChanged stores 0 as ProzentPromillesatz and recalculates. The
                // repayment and term boxes below go through their own handlers in the same way.
                this.tbProzent.Value = 0;
                this.tbRuckzahlungFinanzTyp.Value = 0;
                this.tbRuckzahlungFinanzTyp.Enabled = false;

                this.tbLaufzeit.Enabled = false;
                this.tbLaufzeit.Value = 0;
                this.pbStandardZinssatz.Enabled = false;
                this.pbStandardLaufzeit.Enabled = false;
            }
            else
            {
                // The no-loan branch leaves the decimal places and the label alone. Choosing any
                // loan type restores three decimals and the percent sign.
                this.tbProzent.CurrencyDecimalDigits = 3;
                this.lbProzent.Text = "%";
                this.tbProzent.Enabled = true;
                this.tbRuckzahlungFinanzTyp.Enabled = true;
                this.tbLaufzeit.Enabled = true;
                this.pbStandardZinssatz.Enabled = true;
                this.pbStandardLaufzeit.Enabled = true;
            }

        }

        /// <summary>
        /// Ticking three units forces barrier-free construction on and locks that box; setting
        /// Checked runs chkBarrierefreieBauweise_CheckedChanged, which stores the flag. The area
        /// box is editable only with both three units and photovoltaics. With photovoltaics it is
        /// preset to the eligible floor area and made read-only.
        /// </summary>
        private void chk3Wohneinheiten_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is stored first, because the following lines read it back from the template
            // rather than from the box.
            this.Vorlage.Mindestens3Wohneinheiten = this.chk3Wohneinheiten.Checked;
            // Checked follows the flag in both directions, so unticking three units also unticks
            // barrier-free construction. The barrier-free handler stores that change and
            // recalculates once more.
            this.chkBarrierefreieBauweise.Checked = this.Vorlage.Mindestens3Wohneinheiten;
            this.chkBarrierefreieBauweise.Enabled = !this.Vorlage.Mindestens3Wohneinheiten;

            this.lbFlaechePhotovoltaik.Visible = this.Vorlage.Mindestens3Wohneinheiten;
            this.tbFlaechePhotovoltaik.Visible = this.Vorlage.Mindestens3Wohneinheiten;
            // Enabled needs both flags. With three units but no photovoltaics, the area box is
            // visible but locked.
            this.tbFlaechePhotovoltaik.Enabled = this.Vorlage.Mindestens3Wohneinheiten && this.Vorlage.Photovoltaik;
            // Only the photovoltaic case presets the area; otherwise the box keeps its current
            // value.
            if (this.Vorlage.Photovoltaik)
            {
                this.tbFlaechePhotovoltaik.Value = this.Vorlage.FoerderbareNutzflaeche;
                this.tbFlaechePhotovoltaik.ReadOnly = true;
            }
            // Any manual rate is dropped to 0 whenever the unit setting changes, both in the
            // template and in its box.
            this.Vorlage.FoerdersatzManuell = 0;
            this.tbFoerdersatzManuell.Value = this.Vorlage.FoerdersatzManuell;

            this.Calculate();
        }

        /// <summary>
        /// The simple bonus handlers below all follow one pattern: copy the box's state into the
        /// matching template flag, then Calculate.
        /// </summary>
        private void chkBarrierefreieBauweise_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.BarrierefreieBauweise = this.chkBarrierefreieBauweise.Checked;
            this.Calculate();
        }

        private void chkBehinderung_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Behinderung = this.chkBehinderung.Checked;
            this.Calculate();
        }

        private void chkFrischluftanlage_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Frischluftanlage = this.chkFrischluftanlage.Checked;
            this.Calculate();
        }

        private void chkHistorischesSiedlungszentrum_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.HistorischesSiedlungszentrum = this.chkHistorischesSiedlungszentrum.Checked;
            this.Calculate();
        }

        private void chkJungfamilie_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Jungfamilie = this.chkJungfamilie.Checked;
            this.Calculate();
        }

        private void chkKomfortlüftung_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Komfortlueftung = this.chkKomfortlueftung.Checked;
            this.Calculate();
        }

        private void chkLaendlicherRaumm_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.LaendlicherRaum = this.chkLaendlicherRaumm.Checked;
            this.Calculate();
        }

        private void chkNiedertemperaturheizung_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Niedertemperaturheizung = this.chkNiedertemperaturheizung.Checked;
            this.Calculate();
        }

        /// <summary>
        /// Besides setting the flag, this locks the Öko-index box when ecological construction is
        /// off; the stored index is left as it is.
        /// </summary>
        private void chkOekologischeBauweise_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.OekologischeBauweise = this.chkOekologischeBauweise.Checked;
            this.tbOekoindex.Enabled = this.Vorlage.OekologischeBauweise;
            this.Calculate();
        }

        private void chkPassivhaus_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Passivhaus = this.chkPassivhaus.Checked;
            this.Calculate();
        }

        /// <summary>
        /// Turning photovoltaics off clears kilowatt peak and area. Turning it on presets the area
        /// to the eligible floor area and makes it read-only. Here the area box is enabled without
        /// regard to the unit count, unlike in chk3Wohneinheiten_CheckedChanged.
        /// </summary>
        private void chkPhotovoltaik_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is stored first, and the enable states and presets below follow the stored
            // flag.
            this.Vorlage.Photovoltaik = this.chkPhotovoltaik.Checked;
            this.tbAnzahlKilowattpeak.Enabled = this.Vorlage.Photovoltaik;
            this.tbFlaechePhotovoltaik.Enabled = this.Vorlage.Photovoltaik;
            if (!this.Vorlage.Photovoltaik)
            {
                // If clearing changes the text, the TextChanged handlers write 0 into
                // AnzahlKilowattPeak and FlaechePhotovoltaik before the final Calculate.
                this.tbAnzahlKilowattpeak.Value = 0;
                this.tbFlaechePhotovoltaik.Value = 0;
            }
            else
            {
                this.tbFlaechePhotovoltaik.Value = this.Vorlage.FoerderbareNutzflaeche;
                this.tbFlaechePhotovoltaik.ReadOnly = true;
            }

            this.Calculate();
        }

        private void chkSolarunterstuetzteheizung_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.SolarunterstuetzteHeizung = this.chkSolarunterstuetzteheizung.Checked;
            this.Calculate();
        }

        /// <summary>
        /// Opens the bridge-financing dialog on the Foerderung's record, creating one first if
        /// there is none.
        /// </summary>
        private void lbZwischenfinanzierung_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
           
            // A new dialog is created on each click and disposed at the end of this method.
            BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Dialogs.DlgZwischenfinanzierung dlg = new BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Dialogs.DlgZwischenfinanzierung();

            // insert records that the record was created for this dialog, so that Cancel can
            // remove it again.
            bool insert = false;
            if (this.Foerderung.Zwischenfinanzierung == null)
            {
                // The next lines use Foerderung.Zwischenfinanzierung right away, so they rely on
                // this call to attach a new record to the Foerderung.
                this.Foerderung.CreateZwischenfinanzierung();
                // New records start today and fall due on the Beratung's completion date. The
                // explicit cast throws InvalidCastException when Stichtag.Context is of another
                // type.
                this.Foerderung.Zwischenfinanzierung.Inanspruchnahme = DateTime.Today;
                this.Foerderung.Zwischenfinanzierung.Faelligkeit = ((BriraFen.Wohnbau.Bll.Beratung)this.Vorlage.Stichtag.Context).Fertigstellungsdatum;
                insert = true;
            }
            dlg.Zwischenfinanzierung = this.Foerderung.Zwischenfinanzierung;
            // Here the as-cast yields null for a context of another type. The creation branch
            // above uses an explicit cast, which throws instead.
            dlg.Beratung = this.Vorlage.Stichtag.Context as BriraFen.Wohnbau.Bll.Beratung;
            if (dlg.Zwischenfinanzierung != null)
            {
                // The amount is overwritten with the direct loan shown on the panel before the
                // dialog opens, whatever the dialog's result.
                dlg.Zwischenfinanzierung.Betrag = this.tbDirektdarlehen.Value;
            }
            // On OK, the dialog's values are copied field by field and the record is linked to the
            // Foerderung through its Id. The check box is ticked but stays disabled.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Betrag is not among the fields copied here.
                this.Foerderung.Zwischenfinanzierung.Typ = dlg.Zwischenfinanzierung.Typ;
                // The explicit cast requires Foerderung.Id to hold a Guid.
                this.Foerderung.Zwischenfinanzierung.IdContext = (Guid)this.Foerderung.Id;
                this.Foerderung.Zwischenfinanzierung.Inanspruchnahme = dlg.Zwischenfinanzierung.Inanspruchnahme;
                this.Foerderung.Zwischenfinanzierung.Faelligkeit = dlg.Zwischenfinanzierung.Faelligkeit;
                this.Foerderung.Zwischenfinanzierung.Zinssatz = dlg.Zwischenfinanzierung.Zinssatz;
                this.chkZwischenfinanzierung.Checked = true;
                this.chkZwischenfinanzierung.Enabled = false;
            }
            else
            {
                // On Cancel, only a freshly created record is removed and detached. An existing
                // record keeps its fields, apart from the amount set above.
                if (insert)
                {
                    // The record is removed before the reference is cleared, and the check box
                    // keeps the state OnViewerLoad gave it.
                    this.Foerderung.Zwischenfinanzierung.Remove();
                    this.Foerderung.Zwischenfinanzierung = null;
                }
            }
            dlg.Dispose();
        }

        /// <summary>
        /// Resets the bank-loan rate box to the template's computed rate. When the text changes,
        /// tbRuckzahlungFinanzTyp_TextChanged stores the rate and refreshes the burden.
        /// </summary>
        private void pbDefaultRueckzahlung_Click(object sender, EventArgs e)
        {
            this.tbRuckzahlungFinanzTyp.Value = this.Vorlage.GetRueckzahlungFinanzTyp();
        }

        /// <summary>
        /// Fills the term from the Stichtag's WartungLaufzeit when the bank loan is selected, and
        /// throws for any other type. The type handler disables this button only for the no-loan
        /// type.
        /// </summary>
        private void pbStandardLaufzeit_Click(object sender, EventArgs e)
        {
            // Compares the cached type, not the template's FinanzierungsTyp; the type handler sets
            // both together.
            if (this.CurrentFinanzierungsTyp.Tag == BriraFen.Wohnbau.Bll.FinanzierungsTyp.ID_Bankdarlehen)
            {
                // When the text changes, tbLaufzeit_TextChanged stores the term as an int and
                // recalculates.
                this.tbLaufzeit.Value = this.Vorlage.Stichtag.WartungLaufzeit;
            }
            else
            {
                throw new BriraFen.Wohnbau.Bll.WohnbauException(" Belmetec.ctlFoerderVorlage_1 der Link dürfte nicht sichtbar sein!");
            }
        }

        /// <summary>
        /// Same rule as the term button, using WartungZinssatz for the rate.
        /// </summary>
        private void pbStandardZinssatz_Click(object sender, EventArgs e)
        {
            if (this.CurrentFinanzierungsTyp.Tag == BriraFen.Wohnbau.Bll.FinanzierungsTyp.ID_Bankdarlehen)
            {
                // When the text changes, tbProzent_TextChanged stores the rate as
                // ProzentPromillesatz and recalculates.
                this.tbProzent.Value = this.Vorlage.Stichtag.WartungZinssatz;
            }
            else
            {
                throw new BriraFen.Wohnbau.Bll.WohnbauException(" Belmetec.ctlFoerderVorlage_1 der Link dürfte nicht sichtbar sein!");
            }
        }

        /// <summary>
        /// Kilowatt peak is stored as an int, so the cast drops any fraction; for example, 4,7
        /// becomes 4. The box itself is set to no decimals.
        /// </summary>
        private void tbAnzahlKilowattpeak_TextChanged(object sender, EventArgs e)
        {
            this.Vorlage.AnzahlKilowattPeak = (int)this.tbAnzahlKilowattpeak.Value;
            this.Calculate();
        }

        /// <summary>
        /// Validate here is the control's own Windows Forms Validate. The template's Stichtag is
        /// then validated before recalculating.
        /// </summary>
        private void tbAV_TextChanged(object sender, EventArgs e)
        {
            // The handler stores the box's decimal as it is; the box itself allows two decimals.
            this.Vorlage.AV = this.tbAV.Value;
            this.Validate();
            this.Vorlage.Stichtag.Validate();
            this.Calculate();
        }

        private void tbFlaechePhotovoltaik_TextChanged(object sender, EventArgs e)
        {
            // The value is stored as shown, including when a photovoltaic handler presets it to
            // FoerderbareNutzflaeche.
            this.Vorlage.FlaechePhotovoltaik = this.tbFlaechePhotovoltaik.Value;
            this.Calculate();
        }

        /// <summary>
        /// FoerderBetrag receives the raw entry before FoerdersatzOK is read for both the rule and
        /// the stored rate. If FoerdersatzOK is false, InvalidFoerdersatzManuell is broken and
        /// FoerdersatzManuell becomes 0, while the box keeps showing the entry. Otherwise
        /// FoerdersatzManuell takes the entry.
        /// </summary>
        private void tbFoerdersatzManuell_TextChanged(object sender, EventArgs e)
        {
            this.Vorlage.FoerderBetrag = this.tbFoerdersatzManuell.Value;
            this.Vorlage.BrokenRules.Assert("InvalidFoerdersatzManuell", "Ungültiger Fördersatz!", !this.Vorlage.FoerdersatzOK);
            // Validate runs between the assertion and the second FoerdersatzOK read, so the rule
            // is registered before the stored rate is chosen.
            this.Vorlage.Validate();
            this.Vorlage.FoerdersatzManuell = (this.Vorlage.FoerdersatzOK) ? this.tbFoerdersatzManuell.Value : 0;

            this.Calculate();
        }

        /// <summary>
        /// Breaks HeizwaermebedarfFalsch when the entry exceeds HeizwaermebedarfObergrenze. The
        /// message embeds that limit with two decimals.
        /// </summary>
        private void tbHeizwaermebedarf_TextChanged(object sender, EventArgs e)
        {
            // Stored first, so both the assertion and the passive-house test below read the new
            // value.
            this.Vorlage.Heizwaermebedarf = this.tbHeizwaermebedarf.Value;
            StringBuilder sb = new StringBuilder();
            sb.Append("Der Wert für den Heizwärmebedarf darf maximal ");
            sb.Append(BriraFen.Wohnbau.Bll.Format.Betrag(this.Vorlage.HeizwaermebedarfObergrenze, 2).ToString());
            sb.Append(" betragen!");
            // The rule breaks only above the limit. For example, with a limit of 50,00, an entry
            // of 50,00 passes and 50,01 breaks it.
            this.Vorlage.BrokenRules.Assert("HeizwaermebedarfFalsch", sb.ToString(), this.Vorlage.Heizwaermebedarf > this.Vorlage.HeizwaermebedarfObergrenze);
            this.Vorlage.Validate();
            // A positive heating demand decides the passive-house bonus and locks its box: it is
            // ticked only up to HeizwaermebedarfGrenzePassivhaus. For example, with a
            // passive-house limit of 15, entering 12 ticks it and 40 unticks it. At 0 the box is
            // unticked and free again, and the box forbids negatives. Changing Checked runs
            // chkPassivhaus_CheckedChanged.
            this.chkPassivhaus.Checked = (this.Vorlage.Heizwaermebedarf > 0 && this.Vorlage.Heizwaermebedarf <= this.Vorlage.HeizwaermebedarfGrenzePassivhaus);
            // The passive-house box can be toggled by hand only while the demand is 0; any entry
            // above 0 locks it.
            this.chkPassivhaus.Enabled = !(this.Vorlage.Heizwaermebedarf > 0);
            this.Validate();
            this.Vorlage.Stichtag.Validate();
            this.Calculate();
        }

        /// <summary>
        /// The index is stored as an int, so any fraction is dropped.
        /// </summary>
        private void tbOekoindex_TextChanged(object sender, EventArgs e)
        {
            this.Vorlage.OekoIndex = (int)this.tbOekoindex.Value;
            this.Calculate();
        }

        private void tbProzent_TextChanged(object sender, EventArgs e)
        {
            // Stored as entered. The no-loan type reaches this handler too and writes 0 here.
            this.Vorlage.ProzentPromillesatz = this.tbProzent.Value;
            this.Calculate();
        }

        /// <summary>
        /// Unlike the other inputs, this handler does not call Calculate. Calculate sets this box
        /// from GetRueckzahlungFinanzTyp and would replace the typed rate. Instead it zeroes the
        /// stored monthly total, stores the typed rate as Rueckzahlungsrate, recomputes the burden
        /// as rate minus grant and reloads the monthly total.
        /// </summary>
        private void tbRuckzahlungFinanzTyp_TextChanged(object sender, EventArgs e)
        {
            // Cleared first, so GetMtlGesamtbelastung on the last line runs with
            // MtlGesamtbelastung at 0.
            this.Vorlage.MtlGesamtbelastung = 0;
            this.Vorlage.Rueckzahlungsrate = this.tbRuckzahlungFinanzTyp.Value;
            // Same formula as in Calculate, using the last computed grant. For example, a typed
            // rate of 650,00 with a grant of 120,00 gives 530,00.
            this.tbBelastung.Value = this.tbRuckzahlungFinanzTyp.Value - this.tbAnnuitaetenzuschuss.Value;
            // If this changes the text, tbmtlGesamtbelastung_TextChanged writes the reloaded total
            // back into the template.
            this.tbmtlGesamtbelastung.Value = this.Vorlage.GetMtlGesamtbelastung();

        }

        /// <summary>
        /// Copies the displayed monthly total into the template; tbRuckzahlungFinanzTyp_TextChanged
        /// resets that value to 0 before reloading it.
        /// </summary>
        private void tbmtlGesamtbelastung_TextChanged(object sender, EventArgs e)
        {
            // There is no Calculate here, so the copy does not start another round of updates.
            this.Vorlage.MtlGesamtbelastung = this.tbmtlGesamtbelastung.Value;
        }

        /// <summary>
        /// The term is stored in whole years through the int cast.
        /// </summary>
        private void tbLaufzeit_TextChanged(object sender, EventArgs e)
        {
            // For example, 25 in the box is stored as 25. The box allows no decimals, so the cast
            // only drops a fraction if one reaches the value some other way.
            this.Vorlage.LaufzeitBankdarlehen = (int)this.tbLaufzeit.Value;
            this.Calculate();
        }

        #region " Windows Form Designer generated code "

        /// <summary>
        /// The components container and the tooltip are disposed only when called through Dispose rather than from a
        /// finalizer. The base class then releases the control and its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only when called through Dispose. From a finalizer, the managed
            // members are left alone.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing)
            {
                // The ToolTip is created by this class and is not added to components, so it is
                // disposed here on its own.
                tt.Dispose();
            }
            // Called in every case, so the base control releases its own resources and its child
            // controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and nests them: energy inputs and the manual rate in gbEingabe,
        /// bonus check boxes with the ecological and photovoltaic sub-groups in gbZusatz, and the
        /// direct-loan and annuity-loan groups plus totals in gbFoerderdaten. Computed figures are
        /// read-only and skipped by Tab, and the editable numeric boxes forbid negative numbers. No
        /// events are wired here; OnViewerLoad attaches them.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbZwischenfinanzierung = new System.Windows.Forms.LinkLabel();
            this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.xLabel10 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbRueckzahlung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDdZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.pbStandardZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.xLabel2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDirektdarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel8 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbLaufzeitDirekt = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.cboFinanzierungsTyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.pbStandardLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.lbJahrel = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbRueckzahlungDirekt = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.pbDefaultRueckzahlung = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.xLabel4 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.xLabel3 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.chkLaendlicherRaumm = new System.Windows.Forms.CheckBox();
            this.xLabel6 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.chkJungfamilie = new System.Windows.Forms.CheckBox();
            this.xLabel7 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.chkBehinderung = new System.Windows.Forms.CheckBox();
            this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbmtlGesamtbelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbBankdarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbmtlGesamtbelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.xLabel5 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbRuckzahlungFinanzTyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbZusatz = new System.Windows.Forms.GroupBox();
            this.chk3Wohneinheiten = new System.Windows.Forms.CheckBox();
            this.gbOekologischeBauweise = new System.Windows.Forms.GroupBox();
            this.tbOekoindex = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkOekologischeBauweise = new System.Windows.Forms.CheckBox();
            this.lbOekoIndex = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbPhotovoltaik = new System.Windows.Forms.GroupBox();
            this.lbFlaechePhotovoltaik = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbFlaechePhotovoltaik = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbAnzahlKilowattpeak = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbAnzahlKilowattpeak = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkPhotovoltaik = new System.Windows.Forms.CheckBox();
            this.chkPassivhaus = new System.Windows.Forms.CheckBox();
            this.chkHistorischesSiedlungszentrum = new System.Windows.Forms.CheckBox();
            this.chkBarrierefreieBauweise = new System.Windows.Forms.CheckBox();
            this.chkKomfortlueftung = new System.Windows.Forms.CheckBox();
            this.chkFrischluftanlage = new System.Windows.Forms.CheckBox();
            this.chkSolarunterstuetzteheizung = new System.Windows.Forms.CheckBox();
            this.chkNiedertemperaturheizung = new System.Windows.Forms.CheckBox();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.chkZwischenfinanzierung = new System.Windows.Forms.CheckBox();
            this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbProzent = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbFoerderdaten = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.gbFinanzierung = new System.Windows.Forms.GroupBox();
            this.lbProzent = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbAnnuitaetenzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbAnnuitaetenzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbDirektDarlehen = new System.Windows.Forms.GroupBox();
            this.tbLandesdarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox();
            this.xLabel9 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbEingabe = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.gbEnergiekennzahlenBekannt = new System.Windows.Forms.GroupBox();
            this.lbEinheitHWB = new System.Windows.Forms.Label();
            this.tbAV = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbAV = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbHeizwaermebedarf = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbHeizwaermebedarf = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbEnergiekennzahlennbekannt = new System.Windows.Forms.GroupBox();
            this.lbGrenzenFördersatz = new System.Windows.Forms.Label();
            this.lbFoerdersatzManuell = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbFoerdersatzManuell = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbFoerdersatz = new System.Windows.Forms.Label();
            this.gbZusatz.SuspendLayout();
            this.gbOekologischeBauweise.SuspendLayout();
            this.gbPhotovoltaik.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.gbFoerderdaten.SuspendLayout();
            this.gbFinanzierung.SuspendLayout();
            this.gbDirektDarlehen.SuspendLayout();
            this.gbEingabe.SuspendLayout();
            this.gbEnergiekennzahlenBekannt.SuspendLayout();
            this.gbEnergiekennzahlennbekannt.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbZwischenfinanzierung
            // 
            this.lbZwischenfinanzierung.Location = new System.Drawing.Point(30, 589);
            this.lbZwischenfinanzierung.Name = "lbZwischenfinanzierung";
            this.lbZwischenfinanzierung.Size = new System.Drawing.Size(120, 23);
            this.lbZwischenfinanzierung.TabIndex = 73;
            this.lbZwischenfinanzierung.TabStop = true;
            this.lbZwischenfinanzierung.Text = "Zwischenfinanzierung";
            this.lbZwischenfinanzierung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // xLabel10
            // 
            this.xLabel10.Location = new System.Drawing.Point(10, 158);
            this.xLabel10.Name = "xLabel10";
            this.xLabel10.Size = new System.Drawing.Size(72, 23);
            this.xLabel10.TabIndex = 66;
            this.xLabel10.Text = "Belastung";
            this.xLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // pbStandardZinssatz
            // 
            this.pbStandardZinssatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbStandardZinssatz.Location = new System.Drawing.Point(174, 88);
            this.pbStandardZinssatz.Name = "pbStandardZinssatz";
            this.pbStandardZinssatz.Size = new System.Drawing.Size(20, 20);
            this.pbStandardZinssatz.TabIndex = 60;
            this.pbStandardZinssatz.Text = "<";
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
            // cboFinanzierungsTyp
            // 
            this.cboFinanzierungsTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFinanzierungsTyp.Location = new System.Drawing.Point(86, 18);
            this.cboFinanzierungsTyp.Name = "cboFinanzierungsTyp";
            this.cboFinanzierungsTyp.Size = new System.Drawing.Size(108, 21);
            this.cboFinanzierungsTyp.TabIndex = 50;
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
            // pbDefaultRueckzahlung
            // 
            this.pbDefaultRueckzahlung.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbDefaultRueckzahlung.Location = new System.Drawing.Point(174, 112);
            this.pbDefaultRueckzahlung.Name = "pbDefaultRueckzahlung";
            this.pbDefaultRueckzahlung.Size = new System.Drawing.Size(20, 20);
            this.pbDefaultRueckzahlung.TabIndex = 63;
            this.pbDefaultRueckzahlung.Text = "<";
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
            // xLabel3
            // 
            this.xLabel3.Location = new System.Drawing.Point(10, 62);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(46, 23);
            this.xLabel3.TabIndex = 53;
            this.xLabel3.Text = "Laufzeit";
            this.xLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkLaendlicherRaumm
            // 
            this.chkLaendlicherRaumm.Location = new System.Drawing.Point(404, 43);
            this.chkLaendlicherRaumm.Name = "chkLaendlicherRaumm";
            this.chkLaendlicherRaumm.Size = new System.Drawing.Size(144, 24);
            this.chkLaendlicherRaumm.TabIndex = 22;
            this.chkLaendlicherRaumm.Text = "ländlicher Raum";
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
            // chkJungfamilie
            // 
            this.chkJungfamilie.Location = new System.Drawing.Point(404, 67);
            this.chkJungfamilie.Name = "chkJungfamilie";
            this.chkJungfamilie.Size = new System.Drawing.Size(118, 24);
            this.chkJungfamilie.TabIndex = 23;
            this.chkJungfamilie.Text = "Jungfamilie";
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
            // chkBehinderung
            // 
            this.chkBehinderung.Location = new System.Drawing.Point(8, 91);
            this.chkBehinderung.Name = "chkBehinderung";
            this.chkBehinderung.Size = new System.Drawing.Size(188, 24);
            this.chkBehinderung.TabIndex = 16;
            this.chkBehinderung.Text = "behindertes Haushaltsmitglied";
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
            // lbBetrag
            // 
            this.lbBetrag.Location = new System.Drawing.Point(6, 38);
            this.lbBetrag.Name = "lbBetrag";
            this.lbBetrag.Size = new System.Drawing.Size(46, 23);
            this.lbBetrag.TabIndex = 38;
            this.lbBetrag.Text = "Betrag";
            this.lbBetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.gbZusatz.TabIndex = 12;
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
            // chkOekologischeBauweise
            // 
            this.chkOekologischeBauweise.Location = new System.Drawing.Point(6, 11);
            this.chkOekologischeBauweise.Name = "chkOekologischeBauweise";
            this.chkOekologischeBauweise.Size = new System.Drawing.Size(151, 24);
            this.chkOekologischeBauweise.TabIndex = 25;
            this.chkOekologischeBauweise.Text = "ökologische Bauweise";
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
            // lbFlaechePhotovoltaik
            // 
            this.lbFlaechePhotovoltaik.Location = new System.Drawing.Point(397, 9);
            this.lbFlaechePhotovoltaik.Name = "lbFlaechePhotovoltaik";
            this.lbFlaechePhotovoltaik.Size = new System.Drawing.Size(70, 23);
            this.lbFlaechePhotovoltaik.TabIndex = 32;
            this.lbFlaechePhotovoltaik.Text = "Fläche";
            this.lbFlaechePhotovoltaik.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // chkPhotovoltaik
            // 
            this.chkPhotovoltaik.Location = new System.Drawing.Point(8, 9);
            this.chkPhotovoltaik.Name = "chkPhotovoltaik";
            this.chkPhotovoltaik.Size = new System.Drawing.Size(117, 24);
            this.chkPhotovoltaik.TabIndex = 29;
            this.chkPhotovoltaik.Text = "Photovoltaik";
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
            // chkBarrierefreieBauweise
            // 
            this.chkBarrierefreieBauweise.Location = new System.Drawing.Point(404, 19);
            this.chkBarrierefreieBauweise.Name = "chkBarrierefreieBauweise";
            this.chkBarrierefreieBauweise.Size = new System.Drawing.Size(144, 24);
            this.chkBarrierefreieBauweise.TabIndex = 21;
            this.chkBarrierefreieBauweise.Text = "barrierefreie Bauweise";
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
            // chkNiedertemperaturheizung
            // 
            this.chkNiedertemperaturheizung.Location = new System.Drawing.Point(8, 19);
            this.chkNiedertemperaturheizung.Name = "chkNiedertemperaturheizung";
            this.chkNiedertemperaturheizung.Size = new System.Drawing.Size(178, 24);
            this.chkNiedertemperaturheizung.TabIndex = 13;
            this.chkNiedertemperaturheizung.Text = "Niedertemperaturheizung";
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(478, 427);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 15;
            this.picBox.TabStop = false;
            // 
            // chkZwischenfinanzierung
            // 
            this.chkZwischenfinanzierung.Enabled = false;
            this.chkZwischenfinanzierung.Location = new System.Drawing.Point(12, 588);
            this.chkZwischenfinanzierung.Name = "chkZwischenfinanzierung";
            this.chkZwischenfinanzierung.Size = new System.Drawing.Size(16, 24);
            this.chkZwischenfinanzierung.TabIndex = 72;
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
            this.gbFoerderdaten.TabIndex = 34;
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
            // gbEingabe
            // 
            this.gbEingabe.Controls.Add(this.gbEnergiekennzahlenBekannt);
            this.gbEingabe.Controls.Add(this.gbEnergiekennzahlennbekannt);
            this.gbEingabe.Controls.Add(this.lbFoerdersatz);
            this.gbEingabe.Location = new System.Drawing.Point(4, 3);
            this.gbEingabe.Name = "gbEingabe";
            this.gbEingabe.Size = new System.Drawing.Size(556, 131);
            this.gbEingabe.TabIndex = 75;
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
            // lbFoerdersatz
            // 
            this.lbFoerdersatz.Location = new System.Drawing.Point(9, 103);
            this.lbFoerdersatz.Name = "lbFoerdersatz";
            this.lbFoerdersatz.Size = new System.Drawing.Size(163, 23);
            this.lbFoerdersatz.TabIndex = 11;
            this.lbFoerdersatz.Text = "Fördersatz: 0 € pro m²";
            this.lbFoerdersatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlFoerderVorlage_18_100401
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbEingabe);
            this.Controls.Add(this.lbZwischenfinanzierung);
            this.Controls.Add(this.gbZusatz);
            this.Controls.Add(this.chkZwischenfinanzierung);
            this.Controls.Add(this.gbFoerderdaten);
            this.Controls.Add(this.picBox);
            this.Name = "ctlFoerderVorlage_18_100401";
            this.Size = new System.Drawing.Size(566, 619);
            this.gbZusatz.ResumeLayout(false);
            this.gbOekologischeBauweise.ResumeLayout(false);
            this.gbOekologischeBauweise.PerformLayout();
            this.gbPhotovoltaik.ResumeLayout(false);
            this.gbPhotovoltaik.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.gbFoerderdaten.ResumeLayout(false);
            this.gbFoerderdaten.PerformLayout();
            this.gbFinanzierung.ResumeLayout(false);
            this.gbFinanzierung.PerformLayout();
            this.gbDirektDarlehen.ResumeLayout(false);
            this.gbDirektDarlehen.PerformLayout();
            this.gbEingabe.ResumeLayout(false);
            this.gbEnergiekennzahlenBekannt.ResumeLayout(false);
            this.gbEnergiekennzahlenBekannt.PerformLayout();
            this.gbEnergiekennzahlennbekannt.ResumeLayout(false);
            this.gbEnergiekennzahlennbekannt.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
