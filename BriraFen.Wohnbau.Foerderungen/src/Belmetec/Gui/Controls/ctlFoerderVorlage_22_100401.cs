/*
 * Binds one funding-template object to a Windows Forms panel and keeps the two in step.
 * OnViewerLoad wires the controls and event handlers. OnViewerActivate copies the template's
 * stored inputs into the controls, validates, and recalculates. OnViewerDeactivate asserts the
 * repayment rule and reports whether the template is valid. Each input handler writes its
 * control's value into the template and calls Calculate, which reads the subsidy rate, loans,
 * annuity grant and repayments back into read-only fields. The interim-financing link creates or
 * edits a record on the subsidy through a modal dialog and removes a newly created record when the
 * dialog is cancelled.
 */
using System;
using System.Text;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Dialogs;


namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls
{
	/// <summary>
	/// A panel that implements both IViewerVorlage and IViewer; Context hands out the panel itself
	/// as the IViewer. All business state lives in the object behind FoerderVorlage, not in the
	/// controls.
	/// </summary>
	public class ctlFoerderVorlage_22_100401 : System.Windows.Forms.UserControl, IViewerVorlage, IViewer
	{
        /// <summary>
        /// Designer component container; Dispose releases it. The tooltip field below is created
        /// separately and is not added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.CheckBox chkPassivhaus;
        protected System.Windows.Forms.CheckBox chkHistorischesSiedlungszentrum;
        /// <summary>
        /// Read-only indicator of whether the subsidy has an interim-financing record. The designer
        /// disables it, OnViewerLoad sets it from the record, and the link handler ticks it after a
        /// confirmed dialog.
        /// </summary>
        protected System.Windows.Forms.CheckBox chkZwischenfinanzierung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeit;
        protected System.Windows.Forms.CheckBox chkPhotovoltaik;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbEingabe;
        private System.Windows.Forms.GroupBox gbEnergiekennzahlenBekannt;
        protected System.Windows.Forms.Label lbEinheitHWB;
        /// <summary>
        /// A/V-ratio input with two decimals and no negatives. Its handler copies the decimal value
        /// into AV and recalculates.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAV;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAV;
        /// <summary>
        /// Shows the computed rate per square metre. Calculate and OnViewerLoad both write it with
        /// the same wording, so a change to the text has to be made in both places.
        /// </summary>
        protected System.Windows.Forms.Label lbFoerdersatz;
        /// <summary>
        /// Heating-demand input. Besides storing the value, its handler checks it against the upper
        /// limit and decides whether the passive-house box is ticked and locked.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbHeizwaermebedarf;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbHeizwaermebedarf;
        private System.Windows.Forms.GroupBox gbEnergiekennzahlennbekannt;
        /// <summary>
        /// Range hint for the manual rate. OnViewerActivate replaces the designer text with the
        /// template's bounds.
        /// </summary>
        protected System.Windows.Forms.Label lbGrenzenFördersatz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerdersatzManuell;
        /// <summary>
        /// Manual rate per square metre, for the case where no energy figures are known. Its
        /// handler keeps the entry in FoerdersatzManuell only when FoerdersatzOK accepts it.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerdersatzManuell;
        protected System.Windows.Forms.CheckBox chkBarrierefreieBauweise;
        protected System.Windows.Forms.CheckBox chkOekologischeBauweise;
        protected System.Windows.Forms.CheckBox chkKomfortlueftung;
        protected System.Windows.Forms.CheckBox chkFrischluftanlage;
        protected System.Windows.Forms.CheckBox chkSolarunterstuetzteheizung;
        /// <summary>
        /// Interest rate for the annuity-grant loan, stored as ProzentPromillesatz. It is zeroed
        /// and locked when the no-loan type is selected.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbProzent;
        protected System.Windows.Forms.CheckBox chkNiedertemperaturheizung;
        /// <summary>
        /// Kilowatt-peak count. It is editable only while photovoltaics is ticked and is stored as
        /// an int.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnzahlKilowattpeak;
        /// <summary>
        /// Whole-number ökoindex, stored as an int. It is editable only while ecological
        /// construction is ticked.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbOekoindex;
        protected System.Windows.Forms.CheckBox chkJungfamilie;
        /// <summary>
        /// Photovoltaic area. The three-units and photovoltaics handlers both change whether it is
        /// visible or editable.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFlaechePhotovoltaik;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAnzahlKilowattpeak;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbFoerderdaten;
        protected System.Windows.Forms.GroupBox gbFinanzierung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbStandardZinssatz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbStandardLaufzeit;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel10;
        /// <summary>
        /// Read-only net burden. It is computed in this class, not by the template, as the
        /// repayment box minus the annuity-grant box.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBelastung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel8;
        /// <summary>
        /// Drop-down list of financing types, bound in OnViewerLoad. A selection writes the chosen
        /// type's Tag into the template.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboFinanzierungsTyp;
        /// <summary>
        /// Resets the repayment box to the computed rate for the current type.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbDefaultRueckzahlung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel3;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel4;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel6;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel7;
        /// <summary>
        /// Bank-loan term in whole years. It is stored as LaufzeitBankdarlehen and is zeroed and
        /// locked for the no-loan type.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeit;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel5;
        /// <summary>
        /// Monthly rate for the annuity-grant loan. It can be edited, but Calculate overwrites it
        /// with the computed rate each time another input is changed.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRuckzahlungFinanzTyp;
        /// <summary>
        /// Read-only. Calculate fills it from GetBankdarlehen, and no handler writes it back.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBankdarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbProzent;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAnnuitaetenzuschuss;
        /// <summary>
        /// Read-only annuity grant. Both Calculate and the repayment handler subtract its value
        /// from the repayment to get the burden.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnnuitaetenzuschuss;
        protected System.Windows.Forms.GroupBox gbDirektDarlehen;
        /// <summary>
        /// Disabled box with fixed text. Apart from its tooltip, nothing in this class reads or
        /// writes it.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox tbLandesdarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel9;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBetrag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRueckzahlung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDdZinssatz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel2;
        /// <summary>
        /// Read-only direct-loan amount. Before the dialog opens, the interim-financing link copies
        /// it into the record as the amount.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDirektdarlehen;
        /// <summary>
        /// Read-only direct-loan term. It is set only in OnViewerActivate and is not refreshed by
        /// Calculate.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeitDirekt;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbJahrel;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRueckzahlungDirekt;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
        /// <summary>
        /// Read-only total subsidy, filled by Calculate from GetDarlehen.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbmtlGesamtbelastung;
        /// <summary>
        /// Read-only monthly total. Its TextChanged handler still copies every value that code
        /// writes here into MtlGesamtbelastung.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbmtlGesamtbelastung;
        protected System.Windows.Forms.PictureBox picBox;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFlaechePhotovoltaik;
        protected System.Windows.Forms.GroupBox gbPhotovoltaik;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbOekoIndex;
        /// <summary>
        /// Opens the interim-financing dialog. After OnViewerLoad it is enabled whether or not a
        /// record exists, so the user can create a record or edit the existing one.
        /// </summary>
        protected System.Windows.Forms.LinkLabel lbZwischenfinanzierung;
        protected System.Windows.Forms.GroupBox gbZusatz;
        /// <summary>
        /// Three-units option. It is enabled only when the template's Errichtung flag is set, and
        /// OnViewerActivate does not load its checked state.
        /// </summary>
        protected System.Windows.Forms.CheckBox chk3Wohneinheiten;
        private System.Windows.Forms.GroupBox gbOekologischeBauweise;
        protected System.Windows.Forms.CheckBox chkLaendlicherRaumm;
        protected System.Windows.Forms.CheckBox chkBehinderung;
        /// <summary>
        /// Backing store for FoerderVorlage. It must be set before any lifecycle method or handler
        /// runs, because they all reach it through Vorlage.
        /// </summary>
        private object foerderVorlage;
        /// <summary>
        /// One tooltip instance shared by every control; SetToolTipps fills it at load time.
        /// </summary>
        private System.Windows.Forms.ToolTip tt = new ToolTip();
        /// <summary>
        /// Starts as the bank-loan type, so the default-term and default-rate buttons work before
        /// the combo box fires its first selection change.
        /// </summary>
        private FinanzierungsTyp currentFinanzierungsTyp = FinanzierungsTyp.GetFinanzierungsTyp(FinanzierungsTyp.ID_Bankdarlehen);
        
		/// <summary>
		/// Only builds the controls; no template is attached yet, so OnViewerLoad and
		/// OnViewerActivate can run only after FoerderVorlage has been assigned.
		/// </summary>
		public ctlFoerderVorlage_22_100401()
		{
			// The designer code subscribes no events, so the values it sets never reach the
			// template and FoerderVorlage is not yet needed.
			InitializeComponent();

		}
        #region Public Properties
        /// <summary>
        /// The getter throws NullReferenceException while the template is unset, so a missing
        /// assignment fails at the first access instead of later.
        /// </summary>
        public object FoerderVorlage
        {
            get 
            {
                if (foerderVorlage == null)
                {
                    throw new System.NullReferenceException("Fördervorlage nicht initialisiert!");
                }
                return foerderVorlage; 
            }
            // The setter accepts any object, including null. A null value makes the next getter
            // call throw, and a template of another type makes Vorlage return null.
            set { foerderVorlage = value; }
        }

        /// <summary>
        /// The subsidy record comes from the template, so it is available only once FoerderVorlage
        /// is set. The interim-financing link and OnViewerLoad read and write it through here.
        /// </summary>
        public Foerderung Foerderung
        {
            // Goes through Vorlage, so it throws while the template is unset or of another type.
            get { return Vorlage.Foerderung; }
        }

        /// <summary>
        /// Kept in step with the combo box by cboFinanzierungsTyp_SelectedIndexChanged; the
        /// default-term and default-rate buttons branch on its Tag.
        /// </summary>
        public FinanzierungsTyp CurrentFinanzierungsTyp
        {
            get
            {
                return currentFinanzierungsTyp;
            }
            set
            {
                // Only the field changes here. Neither the combo box nor the template is updated,
                // so code that assigns this property must keep them in step itself.
                currentFinanzierungsTyp = value;
            }
        }

        #endregion

        #region Private Properties

        /// <summary>
        /// Uses an "as" cast, so a template of any other type yields null and the first member
        /// access on it throws NullReferenceException.
        /// </summary>
        private FoerderVorlage_22 Vorlage
        {
            get { return this.FoerderVorlage as FoerderVorlage_22; }
        }

        public IViewer Context
        {
            // The panel acts as its own viewer context.
            get { return this; }
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Refreshes every derived display from the template after an input has been written into
        /// it. Each field is read from its own template getter, so the order matters only for the
        /// two derived lines at the end.
        /// </summary>
        protected void Calculate()
        {
            // The rate is formatted with two decimals.
            lbFoerdersatz.Text = "Fördersatz: " + Format.Betrag(Vorlage.GetFoerdersatz(), 2) + " € pro m²";
            // These boxes are read-only and have no handlers, so filling them only updates the
            // display.
            tbDarlehen.Value             = Vorlage.GetDarlehen();
            tbBankdarlehen.Value         = Vorlage.GetBankdarlehen();
            tbDirektdarlehen.Value       = Vorlage.GetDirektDarlehen();
            tbAnnuitaetenzuschuss.Value  = Vorlage.GetAnnuitaetenZuschuss();
            tbRueckzahlungDirekt.Value   = Vorlage.GetRueckzahlungDirektDarlehen();
            // If the displayed text changes, this assignment runs
            // tbRuckzahlungFinanzTyp_TextChanged. That handler stores the rate and clears and
            // refreshes the monthly total, before the two lines below compute the same values
            // again.
            tbRuckzahlungFinanzTyp.Value = Vorlage.GetRueckzahlungFinanzTyp();
            // The net burden is the financing-type repayment minus the annuity grant, taken from
            // the two boxes just filled; for example, a rate of 500,00 and a grant of 120,00 show
            // 380,00.
            tbBelastung.Value            = tbRuckzahlungFinanzTyp.Value - tbAnnuitaetenzuschuss.Value;
            // The monthly total comes last, after the repayment box has been refreshed.
            tbmtlGesamtbelastung.Value   = Vorlage.GetMtlGesamtbelastung();
        }
        #endregion

        #region IViewerVorlage Member
        /// <summary>
        /// Loads the template's stored inputs into the controls, then validates and recalculates.
        /// Each assignment to a control that has a handler attached also pushes the value back into
        /// the template through that handler.
        /// </summary>
        public virtual bool OnViewerActivate()
        {
            // Builds the range label, e.g. "(start - end €/m²)", from the template's bounds,
            // replacing the fixed text set by the designer.
            StringBuilder strB1 = null;

            strB1 = new StringBuilder();
            strB1.Append("(");
            // Both bounds are shown without decimals.
            strB1.Append(Format.Betrag(Vorlage.StartWertOekologischeBauweise, 0));
            strB1.Append(" - ");
            strB1.Append(Format.Betrag(Vorlage.EndWertOekologischeBauweise, 0));
            strB1.Append(" €/m²)");
            lbGrenzenFördersatz.Text = strB1.ToString();
            
            // Forced to true on every activation before the controls are filled, so the
            // photovoltaic area label below is always shown afterwards. The three-units check box
            // itself is not loaded from the template here.
            Vorlage.Mindestens3Wohneinheiten = true;
            
            // Matches against the combo box's ValueMember "Tag", which OnViewerLoad binds.
            cboFinanzierungsTyp.SelectedValue      = Vorlage.FinanzierungsTyp;
            // The three-units option can be changed only when the template's Errichtung flag is
            // set.
            chk3Wohneinheiten.Enabled              = Vorlage.Errichtung;
            // OnViewerLoad has already attached the handlers, so each assignment that changes a
            // check box runs its CheckedChanged handler, which writes the flag back and runs
            // Calculate. An unchanged box raises no event.
            chkBarrierefreieBauweise.Checked       = Vorlage.BarrierefreieBauweise;
            chkBehinderung.Checked                 = Vorlage.Behinderung;
            chkFrischluftanlage.Checked            = Vorlage.Frischluftanlage;
            chkHistorischesSiedlungszentrum.Checked= Vorlage.HistorischesSiedlungszentrum;
            chkJungfamilie.Checked                 = Vorlage.Jungfamilie;
            chkKomfortlueftung.Checked             = Vorlage.Komfortlueftung;
            chkLaendlicherRaumm.Checked            = Vorlage.LaendlicherRaum;
            chkNiedertemperaturheizung.Checked     = Vorlage.Niedertemperaturheizung;
            chkOekologischeBauweise.Checked        = Vorlage.OekologischeBauweise;
            // The heating-demand box is filled further down, after this one. If its text changes,
            // its handler recomputes this flag from the demand and can overwrite the value loaded
            // here.
            chkPassivhaus.Checked                  = Vorlage.Passivhaus;
            // When photovoltaics goes from ticked to unticked, its handler zeroes kilowatt peak
            // and area in the template first, so the lines below reload zeros.
            chkPhotovoltaik.Checked                = Vorlage.Photovoltaik;
            chkSolarunterstuetzteheizung.Checked   = Vorlage.SolarunterstuetzteHeizung;
            
            // If the text changes, the kilowatt-peak handler stores the value back as an int and
            // recalculates.
            tbAnzahlKilowattpeak.Value              = Vorlage.AnzahlKilowattPeak;
            // Kilowatt-peak and area inputs are editable only while photovoltaics is ticked;
            // ökoindex only while ecological construction is ticked.
            tbAnzahlKilowattpeak.Enabled            = chkPhotovoltaik.Checked;
            // Each Value assignment that changes the displayed text runs the matching TextChanged
            // handler, so the template receives the value back after the handler's own rounding or
            // check.
            tbAV.Value                              = Vorlage.AV;
            lbFlaechePhotovoltaik.Visible           = Vorlage.Mindestens3Wohneinheiten;
            tbFlaechePhotovoltaik.Value             = Vorlage.FlaechePhotovoltaik;
            // Set explicitly because the photovoltaics handler runs only when the check state
            // changes. Unlike the three-units handler, this line does not consult the three-units
            // flag.
            tbFlaechePhotovoltaik.Enabled           = Vorlage.Photovoltaik;
            // This runs the manual-rate handler, which asserts InvalidFoerdersatzManuell and can
            // replace the stored FoerdersatzManuell with 0.
            tbFoerdersatzManuell.Value              = Vorlage.FoerdersatzManuell;
            tbHeizwaermebedarf.Value                = Vorlage.Heizwaermebedarf;
            // The cast in the term handler drops any fraction, so the term comes back as whole
            // years.
            tbLaufzeit.Value                        = Vorlage.LaufzeitBankdarlehen;
            tbLaufzeitDirekt.Value                  = Vorlage.LaufzeitDirekt;
            tbOekoindex.Value                       = Vorlage.OekoIndex;
            // Set explicitly for the same reason as the photovoltaics line: the
            // ecological-construction handler does not fire when the flag is unchanged.
            tbOekoindex.Enabled                     = Vorlage.OekologischeBauweise;
            // If the no-loan type was selected above, its handler has already zeroed this rate in
            // the template, so 0 is reloaded here.
            tbProzent.Value                         = Vorlage.ProzentPromillesatz; 
            // The displayed direct-loan rate is twice the template's RueckzahlungProzentDirekt
            // value; the box is read-only and has no handler, so nothing is written back.
            tbDdZinssatz.Value                      = Vorlage.RueckzahlungProzentDirekt * 2;
           
            // Validation runs after all inputs are in place and before Calculate, so broken rules
            // reflect the loaded values.
            Vorlage.Validate();
            // The Stichtag object keeps its own rules, so it is validated separately from the
            // template.
            Vorlage.Stichtag.Validate();

            // This final pass refreshes all derived boxes, whether or not any handler ran during
            // loading.
            this.Calculate();
            // Activation always reports success. Validity is checked only in OnViewerDeactivate.
            return true;
        }

        /// <summary>
        /// Called when leaving the panel. It flags a non-positive bank-loan repayment rate as a
        /// broken rule, revalidates, and returns the template's validity to the caller.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            // The rule is raised only when all three hold: the template receives an annuity grant,
            // the type is bank loan, and the rate is zero or below. A rate of 0,00 under those
            // conditions makes IsValid false.
            Vorlage.BrokenRules.Assert("RueckzahlungUngueltig",
                                       "Der Rückzahlungsbetrag des Bankdarlehens ist ungültig." + System.Environment.NewLine 
                                       + "Überprüfen Sie die Laufzeit und den Zinssatz!",
                                       (Vorlage.GetsAnnuitaetenzuschuss 
                                        && (Vorlage.FinanzierungsTyp == FinanzierungsTyp.ID_Bankdarlehen
                                            && (Vorlage.Rueckzahlungsrate <= 0.0m))));
            
            // Validate runs after the assertion, so IsValid takes the repayment rule into account.
            Vorlage.Validate();
            Vorlage.Stichtag.Validate();
           
            // A false result tells the caller that the template still has broken rules.
            return Vorlage.IsValid;
        }

        /// <summary>
        /// One-time setup: tooltips, image, the combo box data binding, and every event
        /// subscription. Handlers are attached here rather than by the designer, so control changes
        /// made before this point do not reach the template.
        /// </summary>
        public virtual bool OnViewerLoad()
        {
            // The heating-demand tooltip reads the template, so FoerderVorlage must already be set
            // here.
            this.SetToolTipps();
            // The bitmap is looked up by resource namespace and name.
            picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

            // DisplayMember "Text" is shown to the user; ValueMember "Tag" is what
            // OnViewerActivate matches through SelectedValue.
            cboFinanzierungsTyp.DataSource    = FinanzierungsTyp.List;
            cboFinanzierungsTyp.DisplayMember = "Text";
            cboFinanzierungsTyp.ValueMember = "Tag";
            // Subscribed after the DataSource has been assigned, so the selection change raised
            // while binding does not write into the template.
            cboFinanzierungsTyp.SelectedIndexChanged +=new EventHandler(cboFinanzierungsTyp_SelectedIndexChanged);
            // Every subscription is added here, so OnViewerLoad must run once per panel. A second
            // call would attach each handler again, and every change would be written and
            // calculated twice.
            chk3Wohneinheiten.CheckedChanged         += new System.EventHandler(this.chk3Wohneinheiten_CheckedChanged);
            chkBarrierefreieBauweise.CheckedChanged  += new System.EventHandler(this.chkBarrierefreieBauweise_CheckedChanged);
            chkBehinderung.CheckedChanged            += new System.EventHandler(this.chkBehinderung_CheckedChanged);
            chkFrischluftanlage.CheckedChanged       += new System.EventHandler(this.chkFrischluftanlage_CheckedChanged);
            chkHistorischesSiedlungszentrum.CheckedChanged += new System.EventHandler(this.chkHistorischesSiedlungszentrum_CheckedChanged);
            chkJungfamilie.CheckedChanged            += new System.EventHandler(this.chkJungfamilie_CheckedChanged);
            chkKomfortlueftung.CheckedChanged        += new System.EventHandler(this.chkKomfortlüftung_CheckedChanged);
            chkLaendlicherRaumm.CheckedChanged       += new System.EventHandler(this.chkLaendlicherRaumm_CheckedChanged);
            chkNiedertemperaturheizung.CheckedChanged+=new System.EventHandler(this.chkNiedertemperaturheizung_CheckedChanged);
            chkOekologischeBauweise.CheckedChanged   += new System.EventHandler(this.chkOekologischeBauweise_CheckedChanged);
            chkPassivhaus.CheckedChanged             += new System.EventHandler(this.chkPassivhaus_CheckedChanged);
            chkPhotovoltaik.CheckedChanged           += new System.EventHandler(this.chkPhotovoltaik_CheckedChanged);
            chkSolarunterstuetzteheizung.CheckedChanged += new System.EventHandler(this.chkSolarunterstuetzteheizung_CheckedChanged);
            
            // Sets the rate label at load, before the first Calculate runs.
            lbFoerdersatz.Text                       = "Fördersatz: " + Format.Betrag(Vorlage.GetFoerdersatz(), 2) + " € pro m²";
            // The link, the three buttons and the text boxes below are subscribed after the check
            // boxes. The read-only output boxes other than the monthly total get no handlers.
            lbZwischenfinanzierung.LinkClicked       += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbZwischenfinanzierung_LinkClicked);
            pbDefaultRueckzahlung.Click              += new System.EventHandler(this.pbDefaultRueckzahlung_Click);
            pbStandardLaufzeit.Click                 += new System.EventHandler(this.pbStandardLaufzeit_Click);
            pbStandardZinssatz.Click                 += new System.EventHandler(this.pbStandardZinssatz_Click);
            tbAnzahlKilowattpeak.TextChanged         += new System.EventHandler(this.tbAnzahlKilowattpeak_TextChanged);
            tbAV.TextChanged                         += new System.EventHandler(this.tbAV_TextChanged);
            tbFoerdersatzManuell.TextChanged         += new System.EventHandler(this.tbFoerdersatzManuell_TextChanged);
            tbFlaechePhotovoltaik.TextChanged        += new System.EventHandler(this.tbFlaechePhotovoltaik_TextChanged);
            tbHeizwaermebedarf.TextChanged           += new System.EventHandler(this.tbHeizwaermebedarf_TextChanged);
            // The box is read-only, so this handler fires only when code sets the total.
            tbmtlGesamtbelastung.TextChanged         += new System.EventHandler(this.tbmtlGesamtbelastung_TextChanged);
            tbLaufzeit.TextChanged                   += new System.EventHandler(this.tbLaufzeit_TextChanged);
            tbOekoindex.TextChanged                  += new System.EventHandler(this.tbOekoindex_TextChanged);
            tbProzent.TextChanged                    += new System.EventHandler(this.tbProzent_TextChanged);
            // Subscribing the repayment box lets both user edits and Calculate's assignments reach
            // Rueckzahlungsrate.
            tbRuckzahlungFinanzTyp.TextChanged       += new System.EventHandler(this.tbRuckzahlungFinanzTyp_TextChanged);

            // The indicator mirrors whether the subsidy already has an interim-financing record.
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
            // The indicator is never user-editable. Only the link can create or change a record.
            chkZwischenfinanzierung.Enabled = false;
            return true;
        }

        /// <summary>
        /// Fills the shared tooltip. The heating-demand tip is built from the template's upper
        /// limit, so it reflects the template present at load time.
        /// </summary>
        private void SetToolTipps()
        {
            // Only the last tooltip is built dynamically, so this builder is filled at the end.
            StringBuilder strB1 = null;

            // Each check box gets a fixed German text describing the increase it grants.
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
            // Read-only output boxes get tooltips too, so users can identify derived values.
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

            // The limit is formatted with two decimals and matches the bound that the
            // heating-demand handler checks.
            strB1 = new StringBuilder();
            strB1.Append("Der Heizwärmebedarf muss kleiner oder gleich ");
            strB1.Append(Format.Betrag(Vorlage.HeizwaermebedarfObergrenze, 2).ToString());
            strB1.Append(" sein");
            tt.SetToolTip(tbHeizwaermebedarf, strB1.ToString());
        }

        #endregion
        #region Events + Event-Handler

        /// <summary>
        /// Stores the selected type in the template and switches the bank-loan inputs on or off.
        /// With the "no loan" type, rate, term and repayment are zeroed and locked.
        /// </summary>
        private void cboFinanzierungsTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is cast with "as"; if no item is selected, the result is null and the
            // Tag access on the next line throws.
            this.CurrentFinanzierungsTyp = cboFinanzierungsTyp.SelectedItem as FinanzierungsTyp;
            // The template stores only the type's Tag, which is compared with the
            // FinanzierungsTyp.ID_ constants throughout this class.
            Vorlage.FinanzierungsTyp = this.CurrentFinanzierungsTyp.Tag;
            // Only the no-loan type locks the inputs. Every other type goes to the else branch,
            // including types for which the default buttons throw.
            if (this.CurrentFinanzierungsTyp.Tag == FinanzierungsTyp.ID_keinDarlehen)
            {
                // The box is disabled before it is zeroed. The zero still passes through its
                // TextChanged handler, because programmatic changes raise the event.
                tbProzent.Enabled = false;
                // Zeroing these boxes also routes the zeros into the template through their
                // TextChanged handlers, e.g. LaufzeitBankdarlehen becomes 0.
                tbProzent.Value = 0;
                // The repayment handler stores 0 as Rueckzahlungsrate and clears the monthly
                // total.
                tbRuckzahlungFinanzTyp.Value = 0;
                tbRuckzahlungFinanzTyp.Enabled = false;
                tbLaufzeit.Enabled = false;
                // Through its handler this stores 0 as LaufzeitBankdarlehen and runs Calculate.
                tbLaufzeit.Value = 0;
                pbStandardZinssatz.Enabled = false;
                pbStandardLaufzeit.Enabled = false;
            }
            else
            {
                // Re-enabling restores three decimals and the percent label but not the earlier
                // values; the zeros set for the "no loan" type remain until the user or a default
                // button changes them.
                tbProzent.CurrencyDecimalDigits = 3;
                // Restores the percent label and the three decimals set by the designer.
                lbProzent.Text = "%";
                tbProzent.Enabled = true;
                tbRuckzahlungFinanzTyp.Enabled = true;
                tbLaufzeit.Enabled = true;
                pbStandardZinssatz.Enabled = true;
                // This branch calls no Calculate, so the derived boxes keep their values until the
                // next input changes.
                pbStandardLaufzeit.Enabled = true;
            }
        }

        /// <summary>
        /// Ticking three or more units forces barrier-free construction on and locks it; unticking
        /// unlocks it but also clears it.
        /// </summary>
        private void chk3Wohneinheiten_CheckedChanged(object sender, EventArgs e)
        {
            // The template is updated before the barrier-free box changes, so that box's handler
            // already calculates with the new three-units flag.
            Vorlage.Mindestens3Wohneinheiten = chk3Wohneinheiten.Checked;
            // Changing this check box raises its own CheckedChanged handler, which stores the flag
            // and runs Calculate before this method's own Calculate call.
            chkBarrierefreieBauweise.Checked = Vorlage.Mindestens3Wohneinheiten;
            // While three or more units are set, the user cannot clear barrier-free construction,
            // because the two are tied together here.
            chkBarrierefreieBauweise.Enabled = !Vorlage.Mindestens3Wohneinheiten;
            lbFlaechePhotovoltaik.Visible = Vorlage.Mindestens3Wohneinheiten;
            // Reloads the stored area because the box becomes visible or hidden together with its
            // label.
            tbFlaechePhotovoltaik.Value = Vorlage.FlaechePhotovoltaik;
            tbFlaechePhotovoltaik.Visible = Vorlage.Mindestens3Wohneinheiten;
            // The area input is editable only when both three-units and photovoltaics are set.
            tbFlaechePhotovoltaik.Enabled = Vorlage.Mindestens3Wohneinheiten && Vorlage.Photovoltaik;
            // Runs after the barrier-free handler's Calculate, so the display reflects every
            // change made in this method.
            this.Calculate();
        }

        private void chkBarrierefreieBauweise_CheckedChanged(object sender, EventArgs e)
        {
            // Besides the user, chk3Wohneinheiten_CheckedChanged sets this box, so this handler
            // also runs from there.
            Vorlage.BarrierefreieBauweise = chkBarrierefreieBauweise.Checked;
            this.Calculate();
        }

        private void chkBehinderung_CheckedChanged(object sender, EventArgs e)
        {
            // Each flag handler writes one template flag and recalculates at once, so the rate
            // label and amounts follow every click.
            Vorlage.Behinderung = chkBehinderung.Checked;
            this.Calculate();
        }

        private void chkFrischluftanlage_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Frischluftanlage = chkFrischluftanlage.Checked;
            this.Calculate();
        }

        private void chkHistorischesSiedlungszentrum_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.HistorischesSiedlungszentrum = chkHistorischesSiedlungszentrum.Checked;
            this.Calculate();
        }

        private void chkJungfamilie_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Jungfamilie = chkJungfamilie.Checked;
            this.Calculate();
        }

        private void chkKomfortlüftung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Komfortlueftung = chkKomfortlueftung.Checked;
            this.Calculate();
        }

        private void chkLaendlicherRaumm_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.LaendlicherRaum = chkLaendlicherRaumm.Checked;
            this.Calculate();
        }

        private void chkNiedertemperaturheizung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Niedertemperaturheizung = chkNiedertemperaturheizung.Checked;
            this.Calculate();
        }

        /// <summary>
        /// The ökoindex box follows the ecological-construction flag. Its value is kept when the
        /// flag is cleared.
        /// </summary>
        private void chkOekologischeBauweise_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is written first, so the enabled state is taken from the template.
            Vorlage.OekologischeBauweise = chkOekologischeBauweise.Checked;
            tbOekoindex.Enabled = Vorlage.OekologischeBauweise;
            this.Calculate();
        }

        private void chkPassivhaus_CheckedChanged(object sender, EventArgs e)
        {
            // Besides the user, the heating-demand handler ticks or unticks this box, so its
            // result is stored here as well.
            Vorlage.Passivhaus = chkPassivhaus.Checked;
            this.Calculate();
        }

        /// <summary>
        /// Clearing photovoltaics zeroes kilowatt peak and area; their TextChanged handlers then
        /// write 0 into the template before the final Calculate.
        /// </summary>
        private void chkPhotovoltaik_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is stored before the boxes are zeroed, so their handlers already calculate
            // without photovoltaics.
            Vorlage.Photovoltaik = chkPhotovoltaik.Checked;
            tbAnzahlKilowattpeak.Enabled = Vorlage.Photovoltaik;
            tbFlaechePhotovoltaik.Enabled = Vorlage.Photovoltaik;
            if (!Vorlage.Photovoltaik)
            {
                // Each zero that changes a box runs that box's handler, which stores 0 and
                // calculates, so Calculate can run up to three times in this method.
                tbAnzahlKilowattpeak.Value = 0;
                tbFlaechePhotovoltaik.Value = 0;
            }
            this.Calculate();
        }

        private void chkSolarunterstuetzteheizung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.SolarunterstuetzteHeizung = chkSolarunterstuetzteheizung.Checked;
            this.Calculate();
        }

        /// <summary>
        /// Opens the interim-financing dialog for the subsidy, creating a record first if none
        /// exists. OK copies the dialog's fields back; cancel removes only a record created by this
        /// click.
        /// </summary>
        private void lbZwischenfinanzierung_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The dialog is created for each click and disposed at the end of this method.
            DlgZwischenfinanzierung dialog = null;

            // Tracks whether this click created the record, so the cancel branch can tell a new
            // record from an existing one.
            bool zfAdded = false;
            dialog = new DlgZwischenfinanzierung();


            if (Foerderung.Zwischenfinanzierung == null)
            {
                // A new record gets today as its start date and the consultation's completion date
                // as its due date. The direct cast throws InvalidCastException if the template's
                // Stichtag.Context is not a Beratung.
                Foerderung.CreateZwischenfinanzierung();
                // These defaults are only suggestions; the dialog can change them before OK.
                Foerderung.Zwischenfinanzierung.Inanspruchnahme = DateTime.Today;
                Foerderung.Zwischenfinanzierung.Faelligkeit = ((Beratung)Vorlage.Stichtag.Context).Fertigstellungsdatum; 
                // Remembers that this click created the record, so cancelling can undo it without
                // touching a record that already existed.
                zfAdded = true; 
            }
            // The dialog edits the subsidy's record. On OK its fields are copied back below.
            dialog.Zwischenfinanzierung = Foerderung.Zwischenfinanzierung;
            // Uses "as", so the dialog gets null when the Stichtag context is not a Beratung. By
            // then the create branch has already cast it directly.
            dialog.Beratung = Vorlage.Stichtag.Context as Beratung;
            // The amount comes from the direct-loan box and is written before the dialog opens, so
            // an existing record receives it even if the dialog is cancelled.
            if (dialog.Zwischenfinanzierung != null)
                dialog.Zwischenfinanzierung.Betrag = tbDirektdarlehen.Value;

            // Blocks until the user closes the dialog.
            DialogResult dlgRes = dialog.ShowDialog();

            
            if (dlgRes == DialogResult.OK)
            {
                // Each field is copied explicitly from the dialog's record to the subsidy's
                // record.
                this.Foerderung.Zwischenfinanzierung.Typ = dialog.Zwischenfinanzierung.Typ;
                // Links the record to the subsidy; the cast requires Foerderung.Id to hold a Guid,
                // otherwise it throws.
                this.Foerderung.Zwischenfinanzierung.IdContext = (Guid)this.Foerderung.Id;
                this.Foerderung.Zwischenfinanzierung.Inanspruchnahme = dialog.Zwischenfinanzierung.Inanspruchnahme;
                this.Foerderung.Zwischenfinanzierung.Faelligkeit = dialog.Zwischenfinanzierung.Faelligkeit;
                this.Foerderung.Zwischenfinanzierung.Zinssatz = dialog.Zwischenfinanzierung.Zinssatz;
                // After a confirmed dialog, the indicator shows a record exists and stays
                // disabled.
                this.chkZwischenfinanzierung.Checked = true;
                // Repeats the disabled state set in OnViewerLoad, so the indicator stays
                // display-only.
                chkZwischenfinanzierung.Enabled = false;
            }
            else
            {
                  // Only a record created by this click is removed and detached from the subsidy;
                  // cancelling an edit of an existing record keeps that record.
                  if (zfAdded)
                    {
                        // The record is removed first and then detached, so the subsidy no longer
                        // refers to it.
                        Foerderung.Zwischenfinanzierung.Remove();
                        Foerderung.Zwischenfinanzierung = null;
                    }
            }
            // Runs after both branches, releasing the dialog's resources.
            dialog.Dispose();
        }

        /// <summary>
        /// Resets the repayment box to the template's computed repayment; its TextChanged handler
        /// then updates the template and the burden fields.
        /// </summary>
        private void pbDefaultRueckzahlung_Click(object sender, System.EventArgs e)
        {
            // If the box already shows the computed value, no TextChanged event is raised and
            // nothing is rewritten.
            tbRuckzahlungFinanzTyp.Value = Vorlage.GetRueckzahlungFinanzTyp();
        }

        /// <summary>
        /// Only the bank-loan type has a default term, taken from Stichtag.WartungLaufzeit. Any
        /// other type throws WohnbauException. These buttons are disabled only for the "no loan"
        /// type.
        /// </summary>
        private void pbStandardLaufzeit_Click(object sender, System.EventArgs e)
        {
            // Assigning the term runs its handler, which stores whole years and recalculates.
            if (this.CurrentFinanzierungsTyp.Tag == FinanzierungsTyp.ID_Bankdarlehen)
                tbLaufzeit.Value = Vorlage.Stichtag.WartungLaufzeit;
            else
                throw new WohnbauException(" Belmetec.ctlFoerderVorlage_1 der Link dürfte nicht sichtbar sein!");

        }

        /// <summary>
        /// Same rule as the default term: the bank-loan type gets Stichtag.WartungZinssatz, and any
        /// other type throws.
        /// </summary>
        private void pbStandardZinssatz_Click(object sender, System.EventArgs e)
        {
            // Assigning the rate runs its handler, which stores ProzentPromillesatz and
            // recalculates.
            if (this.CurrentFinanzierungsTyp.Tag == FinanzierungsTyp.ID_Bankdarlehen)
                tbProzent.Value = Vorlage.Stichtag.WartungZinssatz;
            else
                throw new WohnbauException(" Belmetec.ctlFoerderVorlage_1 der Link dürfte nicht sichtbar sein!");
        }

        private void tbAnzahlKilowattpeak_TextChanged(object sender, System.EventArgs e)
        {
            // The box shows no decimals, and the int cast truncates any fraction.
            Vorlage.AnzahlKilowattPeak = (int)tbAnzahlKilowattpeak.Value;
            this.Calculate();
        }

        private void tbAV_TextChanged(object sender, System.EventArgs e)
        {
            // The value is stored as a decimal with no rule check here; rules on AV, if any, are
            // left to the template.
            Vorlage.AV = tbAV.Value;
            this.Calculate();
        }

        private void tbFlaechePhotovoltaik_TextChanged(object sender, System.EventArgs e)
        {
            // The area keeps its two decimals, unlike kilowatt peak, which is cast to an int.
            Vorlage.FlaechePhotovoltaik = tbFlaechePhotovoltaik.Value;
            this.Calculate();
        }

        /// <summary>
        /// The entered rate is stored as FoerderBetrag first so that FoerdersatzOK can judge it.
        /// The rule is then asserted and validation runs. FoerdersatzManuell keeps the entry only
        /// if it is valid and is otherwise set to 0, so Calculate never works from an invalid
        /// manual rate.
        /// </summary>
        private void tbFoerdersatzManuell_TextChanged(object sender, System.EventArgs e)
        {
            // The order matters: FoerdersatzOK judges FoerderBetrag, so it must be set first. For
            // example, an entry of 700 that FoerdersatzOK rejects leaves 700 in the box and in
            // FoerderBetrag, raises the rule, and stores 0 as FoerdersatzManuell.
            Vorlage.FoerderBetrag = tbFoerdersatzManuell.Value;
            Vorlage.BrokenRules.Assert("InvalidFoerdersatzManuell", "Ungültiger Fördersatz!",
                                        !Vorlage.FoerdersatzOK);
            Vorlage.Validate();
            // FoerdersatzOK is read again after Validate, and Calculate then uses the accepted
            // rate or 0.
            Vorlage.FoerdersatzManuell = Vorlage.FoerdersatzOK ? tbFoerdersatzManuell.Value : 0.0m;
            this.Calculate();
        }

        /// <summary>
        /// Stores the heating demand, flags it when it exceeds the template's upper limit, and
        /// derives the passive-house flag from it.
        /// </summary>
        private void tbHeizwaermebedarf_TextChanged(object sender, System.EventArgs e)
        {
            StringBuilder strB1 = null;

            // The demand is stored before the rule is asserted, so the comparison uses the new
            // value.
            Vorlage.Heizwaermebedarf = tbHeizwaermebedarf.Value;
            strB1 = new StringBuilder();
            strB1.Append("Der Wert für den Heizwärmebedarf darf maximal ");
            strB1.Append(Format.Betrag(Vorlage.HeizwaermebedarfObergrenze, 2).ToString());
            strB1.Append(" betragen!");
            // The test is strictly greater. With an upper limit of 60, a demand of 75 raises the
            // rule and a demand of exactly 60 does not.
            Vorlage.BrokenRules.Assert("HeizwaermebedarfFalsch", strB1.ToString(),
            
                                        (Vorlage.Heizwaermebedarf > Vorlage.HeizwaermebedarfObergrenze));
            // Revalidation updates the template's validity, so OnViewerDeactivate sees this rule.
            Vorlage.Validate();
            // The passive-house box is ticked when demand is above 0 and at or below the
            // passive-house limit, and it stays locked whenever demand is above 0. With a limit of
            // 15: demand 12 gives ticked and locked; 40 gives unticked and locked; 0 gives
            // unticked and editable. Its CheckedChanged handler writes the result into the
            // template.
            chkPassivhaus.Checked = Vorlage.Heizwaermebedarf > 0 && Vorlage.Heizwaermebedarf <= Vorlage.HeizwaermebedarfGrenzePassivhaus;
            chkPassivhaus.Enabled = !(Vorlage.Heizwaermebedarf > 0);
            
            this.Calculate();
            
        }

        private void tbOekoindex_TextChanged(object sender, System.EventArgs e)
        {
            // The box has no decimals, and the cast stores a whole number.
            Vorlage.OekoIndex = (int)tbOekoindex.Value;
            this.Calculate();
        }

        private void tbProzent_TextChanged(object sender, System.EventArgs e)
        {
            // The rate goes straight into ProzentPromillesatz; the box's three decimals limit how
            // precise it can be.
            Vorlage.ProzentPromillesatz = tbProzent.Value;
            this.Calculate();
        }

        /// <summary>
        /// Handles a repayment rate entered by hand or set by Calculate or the default button. The
        /// stored total is cleared before the new rate is written, then the burden and total boxes
        /// are refreshed without a full Calculate.
        /// </summary>
        private void tbRuckzahlungFinanzTyp_TextChanged(object sender, System.EventArgs e)
        {
            // Clearing the stored total first makes sure GetMtlGesamtbelastung below does not
            // start from the old total.
            Vorlage.MtlGesamtbelastung = 0.0m;
            // Rueckzahlungsrate is the value that OnViewerDeactivate tests against zero.
            Vorlage.Rueckzahlungsrate = tbRuckzahlungFinanzTyp.Value;
            // Same difference as in Calculate: repayment minus the annuity grant currently shown.
            tbBelastung.Value = tbRuckzahlungFinanzTyp.Value - tbAnnuitaetenzuschuss.Value;
            // Setting the total runs tbmtlGesamtbelastung_TextChanged, which stores the new total
            // in the template again.
            tbmtlGesamtbelastung.Value = Vorlage.GetMtlGesamtbelastung();
        }

        /// <summary>
        /// Mirrors the displayed monthly total back into the template, so the value set in the
        /// repayment handler and in Calculate ends up in MtlGesamtbelastung.
        /// </summary>
        private void tbmtlGesamtbelastung_TextChanged(object sender, System.EventArgs e)
        {
            // This handler is the only place that copies the displayed total into
            // MtlGesamtbelastung.
            Vorlage.MtlGesamtbelastung = tbmtlGesamtbelastung.Value;
        }

        private void tbLaufzeit_TextChanged(object sender, System.EventArgs e)
        {
            // The term is stored as whole years; the box has no decimals, and the cast drops any
            // fraction.
            Vorlage.LaufzeitBankdarlehen = (int)tbLaufzeit.Value;
            this.Calculate();
        }
        #endregion

		/// <summary>
		/// Releases the designer container's components and the tooltip only when disposing explicitly, then lets
		/// the base class release the control handles.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are disposed only on an explicit Dispose call, not from a
			// finalizer.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			if( disposing )
			{
				// The tooltip is not part of the components container, so it is disposed here
				// separately.
				tt.Dispose();
			}
			base.Dispose( disposing );
		}

        #region Component Designer generated code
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
