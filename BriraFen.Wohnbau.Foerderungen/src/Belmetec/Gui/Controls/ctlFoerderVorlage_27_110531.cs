/*
 * Binds a FoerderVorlage_27 housing-subsidy template to a Windows Forms input mask. The host first
 * assigns the template through FoerderVorlage. It then calls OnViewerLoad to wire handlers,
 * OnViewerActivate to copy the template's values into the controls, and OnViewerDeactivate to
 * check rules before leaving. Each input handler writes its control's value straight into the
 * template and usually calls Calculate, which reads the rate, loans, annuity grant, repayments and
 * monthly total back into read-only boxes, so the template is the only shared state and the
 * controls only mirror it. The interim-financing link edits the Foerderung's Zwischenfinanzierung
 * in a modal dialog and discards a newly created one on cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Dialogs;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls
{
    /// <summary>
    /// Summary description for ctlFoerderVorlage.
    /// </summary>
    public class ctlFoerderVorlage_27_110531 : System.Windows.Forms.UserControl, IViewerVorlage, IViewer
    {
        // ---------- instance fields ---------------------------

        private object foerderVorlage;
        /// <summary>
        /// Dispose releases it only when it is not null; the ToolTip in tt is not added to it and
        /// is disposed separately.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// One ToolTip instance serves every control; SetToolTipps registers all of its texts
        /// during OnViewerLoad.
        /// </summary>
        private ToolTip tt = new ToolTip();
        /// <summary>
        /// Clicking it runs lbZwischenfinanzierung_LinkClicked, which opens the interim-financing
        /// dialog for the current Foerderung.
        /// </summary>
        protected LinkLabel lbZwischenfinanzierung;
        protected XLabel xLabel1;
        protected XLabel xLabel10;
        protected XLabel lbRueckzahlung;
        /// <summary>
        /// Read-only and without a handler, so it is written only in OnViewerActivate and never
        /// flows back into the template.
        /// </summary>
        protected XNumericTextBox tbDdZinssatz;
        /// <summary>
        /// Writes the Stichtag's WartungZinssatz into tbProzent; the financing-type handler
        /// disables it for the no-loan type.
        /// </summary>
        protected XButton pbStandardZinssatz;
        protected XLabel xLabel2;
        /// <summary>
        /// Read-only; Calculate fills it from GetDirektDarlehen, and the interim-financing link
        /// takes its shown value as the financing amount.
        /// </summary>
        protected XNumericTextBox tbDirektdarlehen;
        protected XNumericTextBox tbBelastung;
        protected XLabel xLabel8;
        /// <summary>
        /// Read-only and unwired; OnViewerActivate sets it from LaufzeitDirekt and nothing writes
        /// it back.
        /// </summary>
        protected XNumericTextBox tbLaufzeitDirekt;
        /// <summary>
        /// A drop-down list, so only entries of FinanzierungsTyp.List can be chosen; the selection
        /// sets the template's type and decides which bank-loan inputs are enabled.
        /// </summary>
        protected XComboBox cboFinanzierungsTyp;
        /// <summary>
        /// Writes the Stichtag's WartungLaufzeit into tbLaufzeit; it is disabled together with
        /// tbLaufzeit for the no-loan type.
        /// </summary>
        protected XButton pbStandardLaufzeit;
        protected XLabel lbJahrel;
        /// <summary>
        /// Read-only monthly rate of the direct loan, taken from GetRueckzahlungDirektDarlehen in
        /// each Calculate.
        /// </summary>
        protected XNumericTextBox tbRueckzahlungDirekt;
        /// <summary>
        /// Resets the bank-loan rate box to the computed repayment; unlike the two standard
        /// buttons, the financing-type handler never disables it.
        /// </summary>
        protected XButton pbDefaultRueckzahlung;
        protected XLabel xLabel4;
        protected XLabel xLabel3;
        /// <summary>
        /// Its handler stores LaendlicherRaum and recalculates, like the other subsidy flags in
        /// this group box.
        /// </summary>
        protected CheckBox chkLaendlicherRaumm;
        protected XLabel xLabel6;
        protected CheckBox chkJungfamilie;
        protected XLabel xLabel7;
        protected CheckBox chkBehinderung;
        /// <summary>
        /// Whole years only: no decimals, at most two characters and no negatives, and its handler
        /// casts the value to int before storing it.
        /// </summary>
        protected XNumericTextBox tbLaufzeit;
        /// <summary>
        /// Read-only monthly total; its TextChanged handler mirrors the shown value into the
        /// template's MtlGesamtbelastung.
        /// </summary>
        protected XNumericTextBox tbmtlGesamtbelastung;
        /// <summary>
        /// Read-only bank-loan amount from GetBankdarlehen, the loan on which the annuity grants
        /// are based.
        /// </summary>
        protected XNumericTextBox tbBankdarlehen;
        protected XLabel lbDarlehen;
        /// <summary>
        /// Read-only total subsidy, shown under the Gesamtförderung label and filled from
        /// GetDarlehen.
        /// </summary>
        protected XNumericTextBox tbDarlehen;
        protected XLabel lbmtlGesamtbelastung;
        protected XLabel xLabel5;
        /// <summary>
        /// The only editable amount in the financing group; it allows no negatives, and its handler
        /// refreshes just the burden and the monthly total instead of running Calculate.
        /// </summary>
        protected XNumericTextBox tbRuckzahlungFinanzTyp;
        protected XLabel lbBetrag;
        protected GroupBox gbZusatz;
        protected PictureBox picBox;
        /// <summary>
        /// Shows whether the Foerderung has an interim financing; it is disabled in the designer,
        /// again in OnViewerLoad and again after OK in the dialog, so only code changes it.
        /// </summary>
        protected CheckBox chkZwischenfinanzierung;
        protected XLabel lbLaufzeit;
        /// <summary>
        /// Bank-loan interest rate with three decimals and at most five characters; its handler
        /// stores it in ProzentPromillesatz.
        /// </summary>
        protected XNumericTextBox tbProzent;
        protected XGroupBox gbFoerderdaten;
        protected GroupBox gbFinanzierung;
        protected XLabel lbProzent;
        protected XLabel lbAnnuitaetenzuschuss;
        /// <summary>
        /// Read-only annuity grant; Calculate sets it before it computes the net burden from it.
        /// </summary>
        protected XNumericTextBox tbAnnuitaetenzuschuss;
        protected GroupBox gbDirektDarlehen;
        /// <summary>
        /// Disabled box holding only the fixed designer text for the direct-loan kind; no code in
        /// this class reads or writes it.
        /// </summary>
        protected XTextBox tbLandesdarlehen;
        protected XLabel xLabel9;
        /// <summary>
        /// Its handler also enables or disables tbOekoindex along with storing the flag.
        /// </summary>
        protected CheckBox chkOekologischeBauweise;
        protected CheckBox chkHistorischesSiedlungszentrum;
        protected CheckBox chkBarrierefreieBauweise;
        protected CheckBox chkKomfortlueftung;
        protected CheckBox chkFrischluftanlage;
        protected CheckBox chkSolarunterstuetzteheizung;
        protected CheckBox chkNiedertemperaturheizung;
        protected CheckBox chkPassivhaus;
        protected GroupBox gbPhotovoltaik;
        protected CheckBox chkPhotovoltaik;
        protected XLabel lbAnzahlKilowattpeak;
        /// <summary>
        /// Whole kilowatt-peak count with no decimals and no negatives; it is enabled only while
        /// photovoltaics is ticked.
        /// </summary>
        protected XNumericTextBox tbAnzahlKilowattpeak;
        /// <summary>
        /// At most three digits, no decimals and no negatives; it is enabled only while ecological
        /// building is ticked.
        /// </summary>
        protected XNumericTextBox tbOekoindex;
        protected XLabel lbOekoIndex;
        private GroupBox gbOekologischeBauweise;
        /// <summary>
        /// Its handler forces barrier-free construction, shows or hides the photovoltaic area and
        /// discards any manual subsidy rate.
        /// </summary>
        protected CheckBox chk3Wohneinheiten;
        protected XLabel lbFlaechePhotovoltaik;
        /// <summary>
        /// Visible only with at least three units; it is filled from FoerderbareNutzflaeche and
        /// made read-only once photovoltaics is ticked.
        /// </summary>
        protected XNumericTextBox tbFlaechePhotovoltaik;
        protected XGroupBox gbEingabe;
        private GroupBox gbEnergiekennzahlenBekannt;
        protected Label lbEinheitHWB;
        /// <summary>
        /// A/V ratio with two decimals and no negatives; its handler validates the control and the
        /// Stichtag before it recalculates.
        /// </summary>
        protected XNumericTextBox tbAV;
        protected XLabel lbAV;
        /// <summary>
        /// Heat demand with two decimals; its handler checks it against HeizwaermebedarfObergrenze
        /// and ticks or clears and locks the Passivhaus box.
        /// </summary>
        protected XNumericTextBox tbHeizwaermebedarf;
        protected XLabel lbHeizwaermebedarf;
        private GroupBox gbEnergiekennzahlennbekannt;
        /// <summary>
        /// Calculate rewrites the designer text from the template's start value and ecological end
        /// value.
        /// </summary>
        protected Label lbGrenzenFördersatz;
        protected XLabel lbFoerdersatzManuell;
        /// <summary>
        /// Manual subsidy rate per m²; an entry that FoerdersatzOK rejects stays on screen but is
        /// stored as 0.
        /// </summary>
        protected XNumericTextBox tbFoerdersatzManuell;
        /// <summary>
        /// Written both in OnViewerLoad and in every Calculate, from GetFoerdersatz with two
        /// decimals.
        /// </summary>
        protected Label lbFoerdersatz;

        /// <summary>
        /// Starts as the bank-loan type so the standard-term and standard-rate buttons work before
        /// the combo box reports a selection; afterwards cboFinanzierungsTyp_SelectedIndexChanged
        /// keeps it equal to the selected item.
        /// </summary>
        private FinanzierungsTyp currentFinanzierungsTyp = FinanzierungsTyp.GetFinanzierungsTyp(FinanzierungsTyp.ID_Bankdarlehen);

        // ---------- constructors ------------------------------

        public ctlFoerderVorlage_27_110531()
        {
            // Only builds the controls; no handler is wired and no template is read yet, because
            // FoerderVorlage is still unset at this point.
            InitializeComponent();
        }

        // ---------- properties --------------------------------

        public object FoerderVorlage
        {
            // Throws as soon as it is read while unset, so any callback or handler that runs
            // before the host assigns a template fails here.
            get
            {
                // Only null counts as unset; an object of any type passes here, and its type is
                // checked later by the as-cast in Vorlage.
                if (foerderVorlage == null)
                    throw new NullReferenceException("Fördervorlage nicht initialisiert!");

                return foerderVorlage;
            }
            // Assigning only stores the reference; no control is refreshed until the host calls
            // OnViewerActivate.
            set { foerderVorlage = value; }
        }

        public Foerderung Foerderung
        {
            // Reached through Vorlage, so it needs the template to be set and to be a
            // FoerderVorlage_27.
            get { return Vorlage.Foerderung; }
        }

        /// <summary>
        /// The standard-term and standard-rate buttons read it;
        /// cboFinanzierungsTyp_SelectedIndexChanged replaces it on each selection.
        /// </summary>
        public FinanzierungsTyp CurrentFinanzierungsTyp
        {
            get { return currentFinanzierungsTyp; }
            set { currentFinanzierungsTyp = value; }
        }

        private FoerderVorlage_27 Vorlage
        {
            // The as-cast yields null when the assigned object has another type; every member
            // access through Vorlage then throws NullReferenceException, so the host must assign a
            // FoerderVorlage_27.
            get { return FoerderVorlage as FoerderVorlage_27; }
        }

        public IViewer Context
        {
            // The host gets this control itself as the viewer.
            get { return this; }
        }

        // ---------- instance methods --------------------------

        protected void Calculate()
        {
            // Shows the allowed range for the manual rate, from the template's start value up to
            // the ecological-building end value, in whole euros; for example 400 and 625 give
            // "(400 - 625 €/m²)".
            lbGrenzenFördersatz.Text = "(" + Format.Betrag(Vorlage.StartwertFoerdersatz, 0)
                + " - " + Format.Betrag(Vorlage.EndWertOekologischeBauweise, 0) + " €/m²)";
            // Rebuilt on every call, so the label follows whatever GetFoerdersatz returns after
            // the latest input.
            lbFoerdersatz.Text = "Fördersatz: " + Format.Betrag(Vorlage.GetFoerdersatz(), 2) + " € pro m²";

            // Every amount comes from the template's getters; the only value the control computes
            // itself is the net burden below.
            tbDarlehen.Value = Vorlage.GetDarlehen();
            tbBankdarlehen.Value = Vorlage.GetBankdarlehen();
            tbDirektdarlehen.Value = Vorlage.GetDirektDarlehen();
            tbAnnuitaetenzuschuss.Value = Vorlage.GetAnnuitaetenZuschuss();

            tbRueckzahlungDirekt.Value = Vorlage.GetRueckzahlungDirektDarlehen();
            // This overwrites the editable rate box with the computed rate, so a typed rate is
            // replaced each time any flag or amount triggers Calculate.
            tbRuckzahlungFinanzTyp.Value = Vorlage.GetRueckzahlungFinanzTyp();
            // The annuity grant is filled in just above, so the net burden uses the fresh value: a
            // rate of 500,00 with a grant of 120,00 shows 380,00, and a grant above the rate gives
            // a negative amount in the designer's red.
            tbBelastung.Value = tbRuckzahlungFinanzTyp.Value - tbAnnuitaetenzuschuss.Value;
            // When the displayed text changes, tbmtlGesamtbelastung_TextChanged stores this total
            // back into MtlGesamtbelastung.
            tbmtlGesamtbelastung.Value = Vorlage.GetMtlGesamtbelastung();
        }

        /// <summary>
        /// Copies the template's stored inputs into the controls, validates, and fills the computed
        /// boxes; it is virtual, so a derived control can override it and extend the copy.
        /// </summary>
        public virtual bool OnViewerActivate()
        {
            // SelectedValue matches on the Tag member bound in OnViewerLoad, so the stored type id
            // picks the combo entry; if the index changes, the wired handler writes the same Tag
            // back and sets which fields are enabled.
            cboFinanzierungsTyp.SelectedValue = Vorlage.FinanzierungsTyp;
            // The three-units option can only be edited while Errichtung is false.
            chk3Wohneinheiten.Enabled = !Vorlage.Errichtung;
            // Once OnViewerLoad has wired the handlers, each assignment that changes a box fires
            // its CheckedChanged handler, which writes the same value back and recalculates;
            // assignments that leave the state unchanged fire nothing.
            chkBarrierefreieBauweise.Checked = Vorlage.BarrierefreieBauweise;
            chkBehinderung.Checked = Vorlage.Behinderung;
            chkFrischluftanlage.Checked = Vorlage.Frischluftanlage;
            chkHistorischesSiedlungszentrum.Checked = Vorlage.HistorischesSiedlungszentrum;
            chkJungfamilie.Checked = Vorlage.Jungfamilie;
            chkKomfortlueftung.Checked = Vorlage.Komfortlueftung;
            chkLaendlicherRaumm.Checked = Vorlage.LaendlicherRaum;
            chkNiedertemperaturheizung.Checked = Vorlage.Niedertemperaturheizung;
            chkOekologischeBauweise.Checked = Vorlage.OekologischeBauweise;
            chkPassivhaus.Checked = Vorlage.Passivhaus;
            // A change here runs chkPhotovoltaik_CheckedChanged before the kWp and area lines
            // below, so that handler can zero or refill those boxes first.
            chkPhotovoltaik.Checked = Vorlage.Photovoltaik;
            chkSolarunterstuetzteheizung.Checked = Vorlage.SolarunterstuetzteHeizung;
            // When the text changes, tbAnzahlKilowattpeak_TextChanged stores the value again as an
            // int and recalculates.
            tbAnzahlKilowattpeak.Value = Vorlage.AnzahlKilowattPeak;
            // The kWp entry is usable only while photovoltaics is ticked, the same rule
            // chkPhotovoltaik_CheckedChanged applies.
            tbAnzahlKilowattpeak.Enabled = chkPhotovoltaik.Checked;
            // A changed A/V value also runs tbAV_TextChanged, which validates the control and the
            // Stichtag and then recalculates.
            tbAV.Value = Vorlage.AV;
            // The area label and box are shown only for at least three dwelling units, the same
            // rule chk3Wohneinheiten_CheckedChanged applies on change.
            lbFlaechePhotovoltaik.Visible = Vorlage.Mindestens3Wohneinheiten;
            // The area is copied even while its box is hidden, so it is kept if the unit count
            // changes later.
            tbFlaechePhotovoltaik.Value = Vorlage.FlaechePhotovoltaik;
            tbFlaechePhotovoltaik.Visible = Vorlage.Mindestens3Wohneinheiten;
            // A changed manual rate passes through tbFoerdersatzManuell_TextChanged, which asserts
            // the InvalidFoerdersatzManuell rule again and may store 0 instead.
            tbFoerdersatzManuell.Value = Vorlage.FoerdersatzManuell;
            // A changed heat demand runs tbHeizwaermebedarf_TextChanged, which can tick and lock
            // Passivhaus after that box was set from the template a few lines above.
            tbHeizwaermebedarf.Value = Vorlage.Heizwaermebedarf;
            tbLaufzeit.Value = Vorlage.LaufzeitBankdarlehen;
            // The direct-loan term is display only: the box is read-only and has no handler.
            tbLaufzeitDirekt.Value = Vorlage.LaufzeitDirekt;
            tbOekoindex.Value =Vorlage.OekoIndex;
            // Reads the template flag rather than the checkbox the kWp line uses; both hold the
            // same value after the copy above.
            tbOekoindex.Enabled = Vorlage.OekologischeBauweise;
            // Stored unscaled; the box shows three decimals, as set in the designer and again by
            // the type handler for every type but no loan.
            tbProzent.Value = Vorlage.ProzentPromillesatz;
            // Shows twice the template's RueckzahlungProzentDirekt in the read-only rate box; for
            // example 0,5 is shown as 1,000 with its three decimals.
            tbDdZinssatz.Value = Vorlage.RueckzahlungProzentDirekt * 2;
            // The template and its Stichtag are validated before Calculate so the broken-rule
            // state matches the freshly copied values; the method always reports success.
            Vorlage.Validate(); 
            Vorlage.Stichtag.Validate();

            // Runs even when no assignment above changed a control and so no handler fired, which
            // brings every computed box up to date on each activation.
            Calculate();

            return true;
        }

        /// <summary>
        /// Asserts RueckzahlungUngueltig here and nowhere in the rate handler, so the rule is
        /// checked again each time the host leaves the view.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            // Registers the invalid-repayment rule only when an annuity grant applies, the type is
            // the bank loan and the repayment rate is zero or less; for example a bank loan with a
            // grant and a rate of 0,00 breaks it, while the no-loan type never does.
            Vorlage.BrokenRules.Assert(
                "RueckzahlungUngueltig",
                "Der Rückzahlungsbetrag des Bankdarlehens ist ungültig." + Environment.NewLine +
                    "Überprüfen Sie die Laufzeit und den Zinssatz!",
                Vorlage.GetsAnnuitaetenzuschuss 
                && Vorlage.FinanzierungsTyp == FinanzierungsTyp.ID_Bankdarlehen 
                && Vorlage.Rueckzahlungsrate <= 0
            );

            Vorlage.Validate();
            Vorlage.Stichtag.Validate();

            // Validation runs after the assert so that IsValid includes the rule; a false result
            // tells the host the view's data is not valid.
            return Vorlage.IsValid;
        }

        /// <summary>
        /// Must run once, after the template is set and before OnViewerActivate: each call adds
        /// every handler again, so a second call would run each handler twice per change.
        /// </summary>
        public virtual bool OnViewerLoad()
        {
            // The tooltips read HeizwaermebedarfObergrenze from the template, so the template must
            // already be assigned when this runs.
            SetToolTipps();

            // Purely decorative; no handler reads the picture box.
            picBox.Image = Resourcer.GetBitmap(
                "BriraFen.Wohnbau.Resourcen.Images", "money");

            // DataSource is set before the SelectedIndexChanged handler is attached, so the index
            // changes caused by binding do not reach the template.
            cboFinanzierungsTyp.DataSource = FinanzierungsTyp.List;
            // Text is what the list shows; Tag is the id OnViewerActivate matches against the
            // template's FinanzierungsTyp.
            cboFinanzierungsTyp.DisplayMember = "Text";
            cboFinanzierungsTyp.ValueMember = "Tag";
            cboFinanzierungsTyp.SelectedIndexChanged += 
                new EventHandler(cboFinanzierungsTyp_SelectedIndexChanged);
            // The unit-count and barrier-free handlers are both attached before OnViewerActivate
            // sets any box, so the barrier-free change forced by three units reaches the template.
            chk3Wohneinheiten.CheckedChanged += 
                new EventHandler(chk3Wohneinheiten_CheckedChanged);
            chkBarrierefreieBauweise.CheckedChanged += 
                new EventHandler(chkBarrierefreieBauweise_CheckedChanged);
            chkBehinderung.CheckedChanged += 
                new EventHandler(chkBehinderung_CheckedChanged);
            chkFrischluftanlage.CheckedChanged += 
                new EventHandler(chkFrischluftanlage_CheckedChanged);
            chkHistorischesSiedlungszentrum.CheckedChanged += 
                new EventHandler(chkHistorischesSiedlungszentrum_CheckedChanged);
            chkJungfamilie.CheckedChanged += 
                new EventHandler(chkJungfamilie_CheckedChanged);
            chkKomfortlueftung.CheckedChanged += 
                new EventHandler(chkKomfortlüftung_CheckedChanged);
            chkLaendlicherRaumm.CheckedChanged += 
                new EventHandler(chkLaendlicherRaumm_CheckedChanged);
            chkNiedertemperaturheizung.CheckedChanged += 
                new EventHandler(chkNiedertemperaturheizung_CheckedChanged);
            chkOekologischeBauweise.CheckedChanged += 
                new EventHandler(chkOekologischeBauweise_CheckedChanged);
            chkPassivhaus.CheckedChanged += 
                new EventHandler(chkPassivhaus_CheckedChanged);
            chkPhotovoltaik.CheckedChanged += 
                new EventHandler(chkPhotovoltaik_CheckedChanged);
            chkSolarunterstuetzteheizung.CheckedChanged += 
                new EventHandler(chkSolarunterstuetzteheizung_CheckedChanged);
            // Fills the rate label here so it is correct even before the first Calculate.
            lbFoerdersatz.Text = "Fördersatz: " + Format.Betrag(Vorlage.GetFoerdersatz(), 2) + " € pro m²";
            lbZwischenfinanzierung.LinkClicked += new LinkLabelLinkClickedEventHandler(
                                                       lbZwischenfinanzierung_LinkClicked);
            // The three buttons only set a box value and write nothing to the template themselves;
            // any stored change comes from that box's own TextChanged handler.
            pbDefaultRueckzahlung.Click += new EventHandler(pbDefaultRueckzahlung_Click);
            pbStandardLaufzeit.Click += new EventHandler(pbStandardLaufzeit_Click);
            pbStandardZinssatz.Click += new EventHandler(pbStandardZinssatz_Click);
            // The text boxes are wired last; each text change writes its value into the template,
            // and most of them then recalculate.
            tbAnzahlKilowattpeak.TextChanged += new EventHandler(tbAnzahlKilowattpeak_TextChanged);
            tbAV.TextChanged += new EventHandler(tbAV_TextChanged);
            tbFoerdersatzManuell.TextChanged += new EventHandler(tbFoerdersatzManuell_TextChanged);
            tbFlaechePhotovoltaik.TextChanged += new EventHandler(tbFlaechePhotovoltaik_TextChanged);
            tbHeizwaermebedarf.TextChanged += new EventHandler(tbHeizwaermebedarf_TextChanged);
            tbmtlGesamtbelastung.TextChanged += new EventHandler(tbmtlGesamtbelastung_TextChanged);
            tbLaufzeit.TextChanged += new EventHandler(tbLaufzeit_TextChanged);
            tbOekoindex.TextChanged += new EventHandler(tbOekoindex_TextChanged);
            tbProzent.TextChanged += new EventHandler(tbProzent_TextChanged);
            tbRuckzahlungFinanzTyp.TextChanged += new EventHandler(tbRuckzahlungFinanzTyp_TextChanged);

            // The checkbox only reports whether an interim financing exists and is locked against
            // the user; the link stays enabled in both cases so that a financing can be created or
            // edited.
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
            return true; 
        }

        /// <summary>
        /// Each SetToolTip call replaces the earlier text for that control, so running it again
        /// changes only the heat-demand limit it reads afresh.
        /// </summary>
        private void SetToolTipps()
        {
            StringBuilder builder = null;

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
            // The heat-demand tooltip includes the template's upper limit with two decimals, taken
            // when the tooltips are set.
            builder = new StringBuilder();
            builder.Append("Der Heizwärmebedarf muss kleiner oder gleich ");
            builder.Append(Format.Betrag(Vorlage.HeizwaermebedarfObergrenze, 2).ToString());
            builder.Append(" sein");
            tt.SetToolTip(tbHeizwaermebedarf, builder.ToString());
        }

        /// <summary>
        /// Runs for each selection change after OnViewerLoad, including the one OnViewerActivate
        /// causes by selecting the stored type.
        /// </summary>
        private void cboFinanzierungsTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is an entry of FinanzierungsTyp.List, and its Tag is the id the
            // template stores.
            CurrentFinanzierungsTyp = cboFinanzierungsTyp.SelectedItem as FinanzierungsTyp;
            // Only the Tag id goes into the template; the whole entry stays in
            // CurrentFinanzierungsTyp for the standard buttons.
            Vorlage.FinanzierungsTyp = CurrentFinanzierungsTyp.Tag;

            // With no loan, the bank-loan inputs are zeroed and locked together with both standard
            // buttons, so no rate, term or repayment is left over from an earlier choice.
            if (CurrentFinanzierungsTyp.Tag == FinanzierungsTyp.ID_keinDarlehen)
            {
                tbProzent.Enabled = false;
                // When the shown text changes, zeroing the rate runs tbProzent_TextChanged, which
                // stores 0 as ProzentPromillesatz and recalculates.
                tbProzent.Value = 0;
                // Likewise stores 0 as Rueckzahlungsrate through its handler whenever the shown
                // text changes.
                tbRuckzahlungFinanzTyp.Value = 0;
                tbRuckzahlungFinanzTyp.Enabled = false;
                tbLaufzeit.Enabled = false;
                // A changed term stores 0 as LaufzeitBankdarlehen and recalculates through
                // tbLaufzeit_TextChanged.
                tbLaufzeit.Value = 0;
                pbStandardZinssatz.Enabled = false;
                pbStandardLaufzeit.Enabled = false;
            }
            else
            {
                // Any other type re-enables the fields but keeps their values; the rate field gets
                // three decimals and a percent unit.
                tbProzent.CurrencyDecimalDigits = 3;
                lbProzent.Text = "%";
                tbProzent.Enabled = true;
                tbRuckzahlungFinanzTyp.Enabled = true;
                tbLaufzeit.Enabled = true;
                pbStandardZinssatz.Enabled = true;
                pbStandardLaufzeit.Enabled = true;
            }
        }

        private void chk3Wohneinheiten_CheckedChanged(object sender, EventArgs e)
        {
            // At least three dwelling units force barrier-free construction on and lock that box;
            // a change fires chkBarrierefreieBauweise_CheckedChanged, so the template has that
            // flag before the Calculate at the end.
            Vorlage.Mindestens3Wohneinheiten = chk3Wohneinheiten.Checked;
            chkBarrierefreieBauweise.Checked = Vorlage.Mindestens3Wohneinheiten;
            chkBarrierefreieBauweise.Enabled = !Vorlage.Mindestens3Wohneinheiten;
            lbFlaechePhotovoltaik.Visible = Vorlage.Mindestens3Wohneinheiten;
            tbFlaechePhotovoltaik.Visible = Vorlage.Mindestens3Wohneinheiten;
            // The area box is editable only with both three units and photovoltaics; with
            // photovoltaics on, the area is then filled from FoerderbareNutzflaeche and made
            // read-only.
            tbFlaechePhotovoltaik.Enabled = Vorlage.Mindestens3Wohneinheiten && Vorlage.Photovoltaik;

            // Without photovoltaics the area keeps its value and stays disabled by the line above.
            if (Vorlage.Photovoltaik)
            {
                tbFlaechePhotovoltaik.Value = Vorlage.FoerderbareNutzflaeche;
                tbFlaechePhotovoltaik.ReadOnly = true;
            }

            // Changing the unit count discards any manual rate, both in the template and in the
            // box.
            Vorlage.FoerdersatzManuell = 0;
            // If the box's text changes, tbFoerdersatzManuell_TextChanged runs and asserts the
            // manual-rate rule for 0 before the Calculate below.
            tbFoerdersatzManuell.Value = Vorlage.FoerdersatzManuell;

            Calculate();
        }

        /// <summary>
        /// Runs also when chk3Wohneinheiten_CheckedChanged forces the box, not only when the user
        /// ticks it.
        /// </summary>
        private void chkBarrierefreieBauweise_CheckedChanged(object sender, EventArgs e)
        {
            // Like the other flag handlers below, copies the box into the template and
            // recalculates, so every amount follows the current flags.
            Vorlage.BarrierefreieBauweise = chkBarrierefreieBauweise.Checked;
            Calculate();
        }

        private void chkBehinderung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Behinderung = chkBehinderung.Checked;
            Calculate();
        }

        private void chkFrischluftanlage_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Frischluftanlage = chkFrischluftanlage.Checked;
            Calculate();
        }

        private void chkHistorischesSiedlungszentrum_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.HistorischesSiedlungszentrum = chkHistorischesSiedlungszentrum.Checked;
            Calculate();
        }

        private void chkJungfamilie_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Jungfamilie = chkJungfamilie.Checked;
            Calculate();
        }

        private void chkKomfortlüftung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Komfortlueftung = chkKomfortlueftung.Checked;
            Calculate();
        }

        private void chkLaendlicherRaumm_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.LaendlicherRaum = chkLaendlicherRaumm.Checked;
            Calculate();
        }

        private void chkNiedertemperaturheizung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Niedertemperaturheizung = chkNiedertemperaturheizung.Checked;
            Calculate();
        }

        private void chkOekologischeBauweise_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.OekologischeBauweise = chkOekologischeBauweise.Checked;
            // The Ökoindex entry is usable only while ecological building is ticked; its value is
            // kept when the box is cleared.
            tbOekoindex.Enabled = Vorlage.OekologischeBauweise;
            Calculate();
        }

        private void chkPassivhaus_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Passivhaus = chkPassivhaus.Checked;
            Calculate();
        }

        private void chkPhotovoltaik_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Photovoltaik = chkPhotovoltaik.Checked;
            tbAnzahlKilowattpeak.Enabled = Vorlage.Photovoltaik;
            // Enables the area box from photovoltaics alone; whether it is visible stays with
            // chk3Wohneinheiten_CheckedChanged and OnViewerActivate.
            tbFlaechePhotovoltaik.Enabled = Vorlage.Photovoltaik;

            // Clearing photovoltaics zeroes kWp and area; ticking it fills the area from
            // FoerderbareNutzflaeche and makes that box read-only.
            if (!Vorlage.Photovoltaik)
            {
                // When the shown text changes, zeroing kWp and area also stores 0 in the template
                // through their TextChanged handlers, each with its own Calculate.
                tbAnzahlKilowattpeak.Value = 0;
                tbFlaechePhotovoltaik.Value = 0;
            }
            else
            {
                tbFlaechePhotovoltaik.Value = Vorlage.FoerderbareNutzflaeche;
                tbFlaechePhotovoltaik.ReadOnly = true;
            }

            Calculate();
        }

        private void chkSolarunterstuetzteheizung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.SolarunterstuetzteHeizung = chkSolarunterstuetzteheizung.Checked;
            Calculate();
        }

        /// <summary>
        /// Creates the interim financing on first use, lets the dialog edit it, and on cancel
        /// removes only a record created by this same click.
        /// </summary>
        private void lbZwischenfinanzierung_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DlgZwischenfinanzierung dialog = null;

            // Records whether this click created the interim financing, so that a cancel removes
            // only what this click added.
            bool neu = false;

            dialog = new DlgZwischenfinanzierung();

            // Checked before anything is handed to the dialog, so a newly created record is the
            // one the dialog edits.
            if (Foerderung.Zwischenfinanzierung == null)
            {
                // A new record is claimed today and falls due on the completion date of the
                // Beratung held in the Stichtag's Context; that direct cast throws if the Context
                // is not a Beratung.
                Foerderung.CreateZwischenfinanzierung();

                Foerderung.Zwischenfinanzierung.Inanspruchnahme = DateTime.Today;
                Foerderung.Zwischenfinanzierung.Faelligkeit = ((Beratung)Vorlage.Stichtag.Context).Fertigstellungsdatum;

                neu = true;
            }

            dialog.Zwischenfinanzierung = Foerderung.Zwischenfinanzierung;
            // An as-cast, so a context that is not a Beratung gives null here; for a new record
            // the direct cast above has already thrown in that case.
            dialog.Beratung = Vorlage.Stichtag.Context as Beratung;

            // Reads the dialog's property, so the amount is set on whatever record the dialog now
            // holds.
            if (dialog.Zwischenfinanzierung != null)
            {
                // The amount always takes the direct loan currently shown, for new and existing
                // records alike.
                dialog.Zwischenfinanzierung.Betrag = tbDirektdarlehen.Value;
            }

            // Only OK copies values back; any other result goes to the cancel branch.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // On OK the dialog's values are copied into the Foerderung's record, which is tied
                // to the Foerderung through IdContext; the checkbox is then ticked and stays
                // locked.
                Foerderung.Zwischenfinanzierung.Typ = dialog.Zwischenfinanzierung.Typ;

                // The explicit cast requires Foerderung.Id to hold a Guid; the link to the
                // Foerderung is written only on OK.
                Foerderung.Zwischenfinanzierung.IdContext = (Guid)Foerderung.Id;
                // Betrag is not among the copied fields; it was set on the dialog's record before
                // ShowDialog.
                Foerderung.Zwischenfinanzierung.Inanspruchnahme = dialog.Zwischenfinanzierung.Inanspruchnahme;
                Foerderung.Zwischenfinanzierung.Faelligkeit = dialog.Zwischenfinanzierung.Faelligkeit;
                Foerderung.Zwischenfinanzierung.Zinssatz = dialog.Zwischenfinanzierung.Zinssatz;

                chkZwischenfinanzierung.Checked = true;
                chkZwischenfinanzierung.Enabled = false;

            }
            else
            {
                // On cancel, a record created by this click is removed and detached so that no
                // empty interim financing is left; an existing record is kept.
                if(neu)
                {
                    // Remove runs while the record is still reachable; the reference is cleared
                    // afterwards, so a later null check, such as the one in OnViewerLoad, sees no
                    // interim financing.
                    Foerderung.Zwischenfinanzierung.Remove();
                    Foerderung.Zwischenfinanzierung = null;
                }
            }
            // Runs after both branches, once the needed values have been read from the dialog.
            dialog.Dispose();
        }

        private void pbDefaultRueckzahlung_Click(object sender, EventArgs e)
        {
            // Resets the repayment rate to the template's computed value.
            tbRuckzahlungFinanzTyp.Value = Vorlage.GetRueckzahlungFinanzTyp();
        }

        private void pbStandardLaufzeit_Click(object sender, EventArgs e)
        {
            // Only the bank-loan type has a standard term, and any other type throws
            // WohnbauException; the no-loan type disables this button, so the throw is not reached
            // from that type.
            if (CurrentFinanzierungsTyp.Tag == FinanzierungsTyp.ID_Bankdarlehen)
            {
                // When the text changes, the box's handler then stores the term as whole years and
                // recalculates.
                tbLaufzeit.Value = Vorlage.Stichtag.WartungLaufzeit;
            }
            else
                throw new WohnbauException(" Belmetec.ctlFoerderVorlage_1 der Link dürfte nicht sichtbar sein!");
        }

        private void pbStandardZinssatz_Click(object sender, EventArgs e)
        {
            if (CurrentFinanzierungsTyp.Tag == FinanzierungsTyp.ID_Bankdarlehen)
            {
                // The same rule as the standard term: the bank loan takes the Stichtag's
                // WartungZinssatz, and any other type throws.
                tbProzent.Value = Vorlage.Stichtag.WartungZinssatz;
            }
            else
                throw new WohnbauException(" Belmetec.ctlFoerderVorlage_1 der Link dürfte nicht sichtbar sein!");
        }

        private void tbAnzahlKilowattpeak_TextChanged(object sender, EventArgs e)
        {
            // The cast drops any fraction, so 5,7 becomes 5; the box is set up for no decimals.
            Vorlage.AnzahlKilowattPeak = (int)tbAnzahlKilowattpeak.Value;
            Calculate();
        }

        private void tbAV_TextChanged(object sender, EventArgs e)
        {
            // Stored with its two decimals; unlike kWp and Ökoindex it is not cast.
            Vorlage.AV = tbAV.Value;

            // This Validate is the control's own ContainerControl.Validate, not the template's;
            // the Stichtag is validated next, before the recalculation.
            Validate(); 
            Vorlage.Stichtag.Validate();

            Calculate();
        }

        private void tbFlaechePhotovoltaik_TextChanged(object sender, EventArgs e)
        {
            // Stored as shown with two decimals; a value filled from FoerderbareNutzflaeche also
            // arrives here when it changes the box text.
            Vorlage.FlaechePhotovoltaik = tbFlaechePhotovoltaik.Value;
            Calculate();
        }

        private void tbFoerdersatzManuell_TextChanged(object sender, EventArgs e)
        {
            // The entry goes into FoerderBetrag first so that FoerdersatzOK can judge it before
            // the rule is asserted.
            Vorlage.FoerderBetrag = tbFoerdersatzManuell.Value;

            // Asserted anew on every text change, using FoerdersatzOK for the entry just stored.
            Vorlage.BrokenRules.Assert(
                "InvalidFoerdersatzManuell",
                "Ungültiger Fördersatz!",
                !Vorlage.FoerdersatzOK
            );

            // Follows the assert so the template's validity includes the manual-rate rule.
            Vorlage.Validate();

            // Only an accepted rate is kept as FoerdersatzManuell; a rejected one stores 0, so
            // Calculate runs without it while the box still shows what was typed.
            Vorlage.FoerdersatzManuell = Vorlage.FoerdersatzOK ? tbFoerdersatzManuell.Value : 0;

            Calculate();
        }

        private void tbHeizwaermebedarf_TextChanged(object sender, EventArgs e)
        {
            StringBuilder builder = null;

            // The error text includes the template's upper limit, and the rule is broken while the
            // entered demand is above it.
            Vorlage.Heizwaermebedarf = tbHeizwaermebedarf.Value;
            builder = new StringBuilder();
            builder.Append("Der Wert für den Heizwärmebedarf darf maximal ");
            builder.Append(Format.Betrag(Vorlage.HeizwaermebedarfObergrenze, 2).ToString());
            builder.Append(" betragen!");
            Vorlage.BrokenRules.Assert(
                "HeizwaermebedarfFalsch",
                builder.ToString(),
                Vorlage.Heizwaermebedarf > Vorlage.HeizwaermebedarfObergrenze
            );
            Vorlage.Validate();
            // A positive demand at or below the passive-house limit ticks Passivhaus, a higher one
            // clears it, and any positive value locks the box; a demand of 0 clears the box and
            // leaves it editable, and a change fires chkPassivhaus_CheckedChanged.
            chkPassivhaus.Checked = Vorlage.Heizwaermebedarf > 0 &&
                                    Vorlage.Heizwaermebedarf <= Vorlage.HeizwaermebedarfGrenzePassivhaus;
            chkPassivhaus.Enabled = !(Vorlage.Heizwaermebedarf > 0);

            // As in tbAV_TextChanged, this calls the control's own Validate, followed by the
            // Stichtag's.
            Validate(); 
            Vorlage.Stichtag.Validate();

            Calculate();
        }

        private void tbOekoindex_TextChanged(object sender, EventArgs e)
        {
            // Truncated to a whole number, like the kWp entry.
            Vorlage.OekoIndex = (int) tbOekoindex.Value;
            Calculate();
        }
        /// <summary>
        /// Stored unscaled: 3,500 in the box becomes 3,500 in ProzentPromillesatz, which Calculate
        /// then uses.
        /// </summary>
        private void tbProzent_TextChanged(object sender, EventArgs e)
        {
            Vorlage.ProzentPromillesatz = tbProzent.Value;
            Calculate();
        }

        private void tbRuckzahlungFinanzTyp_TextChanged(object sender, EventArgs e)
        {
            // Clears the stored monthly total before the new rate goes in, so
            // GetMtlGesamtbelastung runs with 0 rather than the total that
            // tbmtlGesamtbelastung_TextChanged wrote back from the previous display.
            Vorlage.MtlGesamtbelastung = 0;
            // Stored as entered; the box shows the computed rate from GetRueckzahlungFinanzTyp
            // again only after the next Calculate or a click on the default button.
            Vorlage.Rueckzahlungsrate = tbRuckzahlungFinanzTyp.Value;

            // Only the net burden and the monthly total are refreshed, and the loans and grant
            // stay as shown; for example a rate of 500,00 minus a grant of 120,00 gives 380,00.
            tbBelastung.Value = tbRuckzahlungFinanzTyp.Value - tbAnnuitaetenzuschuss.Value;
            // When the shown text changes, tbmtlGesamtbelastung_TextChanged stores this total back
            // into MtlGesamtbelastung, replacing the 0 set above.
            tbmtlGesamtbelastung.Value = Vorlage.GetMtlGesamtbelastung();
        }

        private void tbmtlGesamtbelastung_TextChanged(object sender, EventArgs e)
        {
            // Stores the displayed total in the template; the box is read-only, so only code that
            // sets its value reaches this handler.
            Vorlage.MtlGesamtbelastung = tbmtlGesamtbelastung.Value;
        }

        private void tbLaufzeit_TextChanged(object sender, EventArgs e)
        {
            // The double cast drops any fractional years before storing, so 25,9 becomes 25.
            Vorlage.LaufzeitBankdarlehen = (int)tbLaufzeit.Value;
            Calculate();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Contained components are released only on an explicit Dispose, while the base class
            // runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                // The ToolTip comes from the field initializer and is not in components, so it is
                // disposed here by hand.
                tt.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbZwischenfinanzierung = new System.Windows.Forms.LinkLabel();
            this.xLabel1 = new XLabel();
            this.xLabel10 = new XLabel();
            this.lbRueckzahlung = new XLabel();
            this.tbDdZinssatz = new XNumericTextBox();
            this.pbStandardZinssatz = new XButton();
            this.xLabel2 = new XLabel();
            this.tbDirektdarlehen = new XNumericTextBox();
            this.tbBelastung = new XNumericTextBox();
            this.xLabel8 = new XLabel();
            this.tbLaufzeitDirekt = new XNumericTextBox();
            this.cboFinanzierungsTyp = new XComboBox();
            this.pbStandardLaufzeit = new XButton();
            this.lbJahrel = new XLabel();
            this.tbRueckzahlungDirekt = new XNumericTextBox();
            this.pbDefaultRueckzahlung = new XButton();
            this.xLabel4 = new XLabel();
            this.xLabel3 = new XLabel();
            this.chkLaendlicherRaumm = new System.Windows.Forms.CheckBox();
            this.xLabel6 = new XLabel();
            this.chkJungfamilie = new System.Windows.Forms.CheckBox();
            this.xLabel7 = new XLabel();
            this.chkBehinderung = new System.Windows.Forms.CheckBox();
            this.tbLaufzeit = new XNumericTextBox();
            this.tbmtlGesamtbelastung = new XNumericTextBox();
            this.tbBankdarlehen = new XNumericTextBox();
            this.lbDarlehen = new XLabel();
            this.tbDarlehen = new XNumericTextBox();
            this.lbmtlGesamtbelastung = new XLabel();
            this.xLabel5 = new XLabel();
            this.tbRuckzahlungFinanzTyp = new XNumericTextBox();
            this.lbBetrag = new XLabel();
            this.gbZusatz = new System.Windows.Forms.GroupBox();
            this.chk3Wohneinheiten = new System.Windows.Forms.CheckBox();
            this.gbOekologischeBauweise = new System.Windows.Forms.GroupBox();
            this.tbOekoindex = new XNumericTextBox();
            this.chkOekologischeBauweise = new System.Windows.Forms.CheckBox();
            this.lbOekoIndex = new XLabel();
            this.gbPhotovoltaik = new System.Windows.Forms.GroupBox();
            this.lbFlaechePhotovoltaik = new XLabel();
            this.tbFlaechePhotovoltaik = new XNumericTextBox();
            this.lbAnzahlKilowattpeak = new XLabel();
            this.tbAnzahlKilowattpeak = new XNumericTextBox();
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
            this.lbLaufzeit = new XLabel();
            this.tbProzent = new XNumericTextBox();
            this.gbFoerderdaten = new XGroupBox();
            this.gbFinanzierung = new System.Windows.Forms.GroupBox();
            this.lbProzent = new XLabel();
            this.lbAnnuitaetenzuschuss = new XLabel();
            this.tbAnnuitaetenzuschuss = new XNumericTextBox();
            this.gbDirektDarlehen = new System.Windows.Forms.GroupBox();
            this.tbLandesdarlehen = new XTextBox();
            this.xLabel9 = new XLabel();
            this.gbEingabe = new XGroupBox();
            this.gbEnergiekennzahlenBekannt = new System.Windows.Forms.GroupBox();
            this.lbEinheitHWB = new System.Windows.Forms.Label();
            this.tbAV = new XNumericTextBox();
            this.lbAV = new XLabel();
            this.tbHeizwaermebedarf = new XNumericTextBox();
            this.lbHeizwaermebedarf = new XLabel();
            this.gbEnergiekennzahlennbekannt = new System.Windows.Forms.GroupBox();
            this.lbGrenzenFördersatz = new System.Windows.Forms.Label();
            this.lbFoerdersatzManuell = new XLabel();
            this.tbFoerdersatzManuell = new XNumericTextBox();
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
