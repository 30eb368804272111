/*
 * Shows and edits one subsidy template held in the untyped FoerderVorlage property, read through
 * the cast property Vorlage. OnViewerLoad must run first: it binds both combo boxes to the
 * template's lists and wires the handlers. OnViewerActivate then copies the template's values into
 * the controls. From then on, each edit writes back into the template and asks it again for the
 * derived figures (amount, rate, term, sum of extra grants). SetDarlehenZuschuss is the shared
 * step that switches the panel between loan and one-off grant.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Dialogs;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

#endregion

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
    /// <summary>
    ///                 Summary description for ctlFoerderVorlage_35_110401.
    /// </summary>
    public class ctlFoerderVorlage_35_110401 : Client.Common.Controls.ctlBaseClass, IViewerVorlage, IViewer
    {
        #region Felder

        /// <summary>
        /// Untyped holder for the template; every handler reads it only through Vorlage, so it must
        /// be set before OnViewerLoad runs.
        /// </summary>
        private object foerderVorlage;
        /// <summary>
        /// Designer component container, released in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the loan or grant controls: type combo, consumption bracket combo, amount, term,
        /// rate and the recalculate button pb_Darlehen.
        /// </summary>
        protected System.Windows.Forms.GroupBox gbDarlehen;
        /// <summary>
        /// Bound in OnViewerLoad to GrundverbrauchCollection.List, showing "Grenzen". Its
        /// SelectedValue, the "Id" member, is cast to int and stored as Vorlage.Grundverbrauch.
        /// </summary>
        protected XComboBox cboGrundverbrauch;
        protected XLabel lbGrundverbrauch;
        protected XLabel lbJahre;
        /// <summary>
        /// Read-only with no decimals, and shown only for loans. SetDarlehenZuschuss and
        /// OnViewerActivate fill it from Vorlage.DarlehenLaufzeit.
        /// </summary>
        protected XNumericTextBox tbJahre;
        /// <summary>
        /// Read-only, and hidden until SetDarlehenZuschuss takes the loan branch.
        /// tbHoehe_TextChanged also refreshes it from Vorlage.GetRate.
        /// </summary>
        protected XNumericTextBox tbRate;
        protected XLabel lbRate;
        /// <summary>
        /// The editable amount. A nonzero value enables the eco and disability fields. For loans,
        /// every change is copied into Vorlage.DarlehensBetrag.
        /// </summary>
        protected XNumericTextBox tbHoehe;
        /// <summary>
        /// OnViewerActivate selects by position using the stored type code, while the handlers read
        /// the code back from the item's Tag. The two agree only when the item at index n carries
        /// Tag n.
        /// </summary>
        protected XComboBox cboDarlehenZuschuss;
        private XLabel lbBehinderung;
        /// <summary>
        /// Opens the eco measures dialog through pb_Oeko_Click, which is wired in OnViewerLoad.
        /// </summary>
        protected XButton pb_Oeko;
        /// <summary>
        /// User-entered disability grant, copied into Vorlage.Behinderteneinrichtung on every text
        /// change.
        /// </summary>
        protected XNumericTextBox tbBehinderteneinrichtung;
        /// <summary>
        /// Filled from the eco dialog's FoerderSumme. It is not read-only, so typed values reach
        /// Vorlage.Oeko through the same handler.
        /// </summary>
        protected XNumericTextBox tbOeko;
        private XLabel lbOeko;
        /// <summary>
        /// One ToolTip instance is shared by all controls, so SetToolTip can simply overwrite the
        /// amount texts when the subsidy type changes.
        /// </summary>
        private ToolTip tt = new ToolTip();
        private XLabel lbWohnstarthilfe;
        /// <summary>
        /// Start-up aid amount. OnViewerActivate and pb_Wohnstarthilfe fill it from the template's
        /// calculation, and typed values are stored through its TextChanged handler.
        /// </summary>
        protected XNumericTextBox tbWohnstarthilfe;
        /// <summary>
        /// Written by OnViewerActivate, pb_Wohnstarthilfe_Click and tbWohnstarthilfe_TextChanged;
        /// whichever runs last decides the visible hint.
        /// </summary>
        protected Label lbHinweisEinkommen;
        /// <summary>
        /// Recomputes the start-up aid and shows the income hint when the result is 0.
        /// </summary>
        protected XButton pb_Wohnstarthilfe;
        /// <summary>
        /// Groups the one-off extra grants together with their read-only total.
        /// </summary>
        private XGroupBox gbZusatz;
        /// <summary>
        /// Read-only total, set only by Calculate and OnViewerActivate from
        /// Vorlage.GetSummeZusatzFoerderungen.
        /// </summary>
        protected XNumericTextBox tbSummeZusatzfoerderungen;
        private XLabel lbSummeZusatzfoerderungen;
        /// <summary>
        /// Unlike the other buttons, its Click handler is wired in InitializeComponent and not in
        /// OnViewerLoad.
        /// </summary>
        protected XButton pb_Darlehen;

        #endregion

        #region Ereignis-Handler

        /// <summary>
        /// Runs for user selections and for index changes made by OnViewerActivate. It is the only
        /// handler that refreshes the tooltips, since only the type changes their wording.
        /// </summary>
        private void cboDarlehenZuschuss_SelectedIndexChanged(object sender, EventArgs e)
        {
            TextValuePair item = null;

            // The Auswahl items must be TextValuePair objects whose Tag holds an int; otherwise
            // the cast below throws.
            item = cboDarlehenZuschuss.SelectedItem as TextValuePair;
            // Resets the amount before the new type is stored, so SetDarlehenZuschuss fetches a
            // fresh loan or grant amount.
            Vorlage.ResetDarlehensbetrag();
            // The type is stored before SetDarlehenZuschuss because that method branches on
            // Vorlage.DarlehenZuschuss.
            Vorlage.DarlehenZuschuss = (int) item.Tag;
            SetDarlehenZuschuss();
            // SetToolTip reads the newly stored type to choose between loan and cheque texts.
            SetToolTip();
        }

       
        /// <summary>
        /// Same reset-then-recalculate order as the type combo, but the tooltips stay unchanged
        /// because the type has not changed.
        /// </summary>
        private void cboGrundverbrauch_SelectedIndexChanged(object sender, EventArgs e)
        {
            Vorlage.ResetDarlehensbetrag();
            // The cast to int holds only if the bound items' "Id" member is an int.
            Vorlage.Grundverbrauch = (int) cboGrundverbrauch.SelectedValue;
            // When the loan branch sets tbHoehe, tbHoehe_TextChanged stores the new amount and
            // recomputes the rate.
            SetDarlehenZuschuss();
        }

       
        /// <summary>
        /// Lets the user recalculate the amount after typing into tbHoehe: it reapplies the current
        /// type, and SetDarlehenZuschuss then overwrites the typed value.
        /// </summary>
        private void pb_Darlehen_Click(object sender, EventArgs e)
        {
            TextValuePair item = null;

            item = cboDarlehenZuschuss.SelectedItem as TextValuePair;
            Vorlage.ResetDarlehensbetrag();
            // Storing the unchanged type code keeps this path the same as a fresh selection in the
            // type combo.
            Vorlage.DarlehenZuschuss = (int) item.Tag;
            SetDarlehenZuschuss();
        }

        /// <summary>
        /// Protected, and attached to pb_Oeko.Click in OnViewerLoad rather than in
        /// InitializeComponent.
        /// </summary>
        protected void pb_Oeko_Click(object sender, EventArgs e)
        {
            EcoMeasuresDialog2 dlg = null;

            // The dialog is filled with every eco setting of the template, and all of them except
            // FoerderbareNutzflaeche are copied back only on OK. Cancel therefore leaves the
            // template untouched.
            dlg = new EcoMeasuresDialog2();

            // Besides the single values, the dialog receives the template object itself.
            dlg.Vorlage = Vorlage;
            dlg.BiomasseAnschluss = Vorlage.BiomasseAnschluss;
            dlg.Biomasseheizung = Vorlage.Biomasseheizung;
            // The dialog's BiomasseFernwaerme pairs with the template's AnschlussFernwaerme, both
            // here and when copying back.
            dlg.BiomasseFernwaerme = Vorlage.AnschlussFernwaerme;
            dlg.Heizwaermebedarf = Vorlage.Heizwaermebedarf;
            dlg.HolzbauweiseErdoel = Vorlage.HolzbauweiseErdoel;
            dlg.HolzbauweiseNachwachsend = Vorlage.HolzbauweiseNachwachsend;
            dlg.OekolgischeBauprodukte = Vorlage.OekologischeBauprodukte;
            dlg.Solaranlage = Vorlage.Solaranlage;
            dlg.Waermepumpe = Vorlage.Waermepumpe;
            dlg.KontrollierteWohnraumlueftung = Vorlage.KontrollierteWohnraumlueftung;
            // This value goes into the dialog only; it is not copied back on OK.
            dlg.FoerderbareNutzflaeche = Vorlage.FoerderbareNutzflaeche;

            // Without a loan or grant amount no eco bonus is allowed, so the dialog is never shown
            // when tbHoehe is 0.
            if (tbHoehe.Value != 0)
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Setting tbOeko can fire tbOeko_TextChanged, which stores the amount in the
                    // template and refreshes the total.
                    tbOeko.Value = dlg.FoerderSumme;

                    Vorlage.BiomasseAnschluss = dlg.BiomasseAnschluss;
                    // Mirrors the mapping on the way in: dialog BiomasseFernwaerme back into
                    // AnschlussFernwaerme.
                    Vorlage.AnschlussFernwaerme = dlg.BiomasseFernwaerme;
                    Vorlage.Biomasseheizung = dlg.Biomasseheizung;
                    Vorlage.Heizwaermebedarf = dlg.Heizwaermebedarf;
                    Vorlage.HolzbauweiseErdoel = dlg.HolzbauweiseErdoel;
                    Vorlage.HolzbauweiseNachwachsend = dlg.HolzbauweiseNachwachsend;
                    Vorlage.OekologischeBauprodukte = dlg.OekolgischeBauprodukte;
                    Vorlage.Solaranlage = dlg.Solaranlage;
                    Vorlage.Waermepumpe = dlg.Waermepumpe;
                    Vorlage.KontrollierteWohnraumlueftung = dlg.KontrollierteWohnraumlueftung;
                }
            }
            else
            {
                // Shown modal to this control, and nothing in the template is changed.
                MessageBox.Show(this, "Keine Gewährung der Förderung,\ndaher auch kein Ökozuschuss!", "Ungültige Eingabe",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Forms shown with ShowDialog are only hidden when closed, so the dialog is disposed
            // here in both branches, including the one where it was never shown.
            dlg.Dispose();
        }

      
        /// <summary>
        /// Replaces the start-up aid with the template's own calculation, overwriting any amount
        /// the user typed.
        /// </summary>
        private void pb_Wohnstarthilfe_Click(object sender, EventArgs e)
        {
            // The hint is cleared first. If setting tbWohnstarthilfe below fires its TextChanged
            // handler, that handler clears it again, so the check after it must come last.
            lbHinweisEinkommen.Text = string.Empty;
            // Vorlage.Wohnstarthilfe is not written here; only tbWohnstarthilfe_TextChanged stores
            // it.
            tbWohnstarthilfe.Value = Vorlage.GetWohnstarthilfeFoerderBetrag();

            // A start-up aid of 0 is read as the income limit being exceeded.
            if (tbWohnstarthilfe.Value == 0)
                lbHinweisEinkommen.Text = "Keine Wohnstarthilfe, da die Einkommensgrenze überschritten wurde!";
        }

       
        /// <summary>
        /// Every text change stores the value and refreshes the total, including changes made by
        /// OnViewerActivate.
        /// </summary>
        private void tbBehinderteneinrichtung_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Behinderteneinrichtung = tbBehinderteneinrichtung.Value;
            Calculate();
        }

        /// <summary>
        /// Wired in InitializeComponent, so it runs whenever SetDarlehenZuschuss or the user
        /// changes the amount, keeping the rate in step with it. Only the loan is stored, not the
        /// cheque.
        /// </summary>
        private void tbHoehe_TextChanged(object sender, EventArgs e)
        {
            // For a cheque, typed amounts are neither stored nor turned into a rate; the rate
            // field is hidden in that case anyway.
            if (Vorlage.DarlehenZuschuss != Vorlage.ID_Darlehen)
                return;
            // The amount is stored first, so GetRate works from the new value.
            Vorlage.DarlehensBetrag = tbHoehe.Value;
            tbRate.Value = Vorlage.GetRate();
        }

        
        /// <summary>
        /// Also fires when OnViewerActivate loads Vorlage.Oeko, which writes the same value back
        /// and recalculates the total.
        /// </summary>
        private void tbOeko_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Oeko = tbOeko.Value;
            Calculate();
        }

      
        /// <summary>
        /// Also fires during OnViewerActivate. That method sets the hint only afterwards, so the
        /// clearing here does not wipe its result.
        /// </summary>
        private void tbWohnstarthilfe_TextChanged(object sender, EventArgs e)
        {
            lbHinweisEinkommen.Text = string.Empty;
            Vorlage.Wohnstarthilfe = tbWohnstarthilfe.Value;
            Calculate();
        }
        #endregion

        #region Konstruktoren

        /// <summary>
        /// Builds the controls only. Data binding and most handlers wait for OnViewerLoad, because
        /// they need the template.
        /// </summary>
        public ctlFoerderVorlage_35_110401()
        {
            InitializeComponent();
        }

        #endregion

        #region Eigenschaften (public and protected)

        public IViewer Context
        {
            // Always null; this viewer has no parent context.
            get { return null; }
        }

        
        /// <summary>
        /// Setting this refreshes no control; OnViewerLoad and OnViewerActivate must run afterwards
        /// to show the new template.
        /// </summary>
        public object FoerderVorlage
        {
            get { return foerderVorlage; }
            set { foerderVorlage = value; }
        }

        #endregion

        #region Eigenschaften (private)

        /// <summary>
        /// Null when FoerderVorlage holds anything other than a FoerderVorlage_35; every member
        /// access in the handlers would then throw.
        /// </summary>
        private FoerderVorlage_35 Vorlage
        {
            // The as-cast returns null for a wrong type instead of throwing here, so failures
            // appear later at the first member access.
            get { return FoerderVorlage as FoerderVorlage_35; }
        }

        #endregion

        #region Methoden (public)

        #region Members of IViewer

        /// <summary>
        /// Copies the template into the controls. The handlers wired in OnViewerLoad fire on these
        /// assignments, so each copy also flows back into the template.
        /// </summary>
        public bool OnViewerActivate()
        {
            // Grundverbrauch is 1-based and the combo index 0-based, e.g. bracket 1 selects index
            // 0. If the index changes, the handler wired in OnViewerLoad runs and resets the loan
            // amount.
            cboGrundverbrauch.SelectedIndex = Vorlage.Grundverbrauch - 1;
            // If the index changes, cboDarlehenZuschuss_SelectedIndexChanged resets the loan
            // amount, stores the type and refreshes the tooltips.
            cboDarlehenZuschuss.SelectedIndex = Vorlage.DarlehenZuschuss;
            tbOeko.Value = Vorlage.Oeko;
            // Fires tbBehinderteneinrichtung_TextChanged when the text changes, which writes the
            // same value back and recalculates.
            tbBehinderteneinrichtung.Value = Vorlage.Behinderteneinrichtung;
            // Recomputes the start-up aid on every activation, replacing whatever amount the
            // template held before.
            Vorlage.Wohnstarthilfe = Vorlage.GetWohnstarthilfeFoerderBetrag();
            // Fires tbWohnstarthilfe_TextChanged, which clears the income hint and stores the
            // value again.
            tbWohnstarthilfe.Value = Vorlage.Wohnstarthilfe;
            // Set directly so the total is current even when no assignment above changed a field's
            // text, leaving no handler to call Calculate.
            tbSummeZusatzfoerderungen.Value = Vorlage.GetSummeZusatzFoerderungen();

            // For cheques the term is still loaded here, but SetDarlehenZuschuss keeps the field
            // hidden.
            tbJahre.Value = Vorlage.DarlehenLaufzeit;

            // Must run before the enable check below, because it sets tbHoehe to the amount that
            // check reads.
            SetDarlehenZuschuss();

            // With no amount, the eco and disability grants cannot be entered.
            if (tbHoehe.Value == 0.00M)
            {
                tbBehinderteneinrichtung.Enabled = false;
                tbOeko.Enabled = false;
            }
            else
            {
                tbBehinderteneinrichtung.Enabled = true;
                tbOeko.Enabled = true;
            }

            // The hint is decided last, after the start-up aid handler above may have cleared it.
            if (Vorlage.EinkommenZuHoch)
                lbHinweisEinkommen.Text = "Achtung: Einkommen liegt über der Grenze!";
            else
                lbHinweisEinkommen.Text = "";

            // Always true; callers get no failure signal from this method.
            return true;
        }

        /// <summary>
        /// Nothing is saved on deactivation, because every edit has already been written into the
        /// template by the handlers.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            return true;
        }

        /// <summary>
        /// Every call attaches the handlers again, so after two calls each wired event would run
        /// its handler twice.
        /// </summary>
        public bool OnViewerLoad()
        {
            bool succeded;

            succeded = false;

            try
            {
                // SetToolTip reads Vorlage.DarlehenZuschuss, so FoerderVorlage must already hold
                // the template.
                SetToolTip();
                // The DataSource is bound before the handler is attached. Binding itself changes
                // the selection, and the handler would otherwise reset the loan amount during
                // loading.
                cboGrundverbrauch.DataSource = Vorlage.GrundverbrauchCollection.List;
                cboGrundverbrauch.DisplayMember = "Grenzen";
                cboGrundverbrauch.ValueMember = "Id";
                cboGrundverbrauch.SelectedIndexChanged += cboGrundverbrauch_SelectedIndexChanged;

                // Tag is the value the type handlers cast to int and compare with ID_Darlehen.
                cboDarlehenZuschuss.DataSource = Vorlage.Auswahl;
                // "Text" and "Tag" are the TextValuePair members the type combo shows and the
                // handlers read.
                cboDarlehenZuschuss.DisplayMember = "Text";
                cboDarlehenZuschuss.ValueMember = "Tag";
                cboDarlehenZuschuss.SelectedIndexChanged += cboDarlehenZuschuss_SelectedIndexChanged;

                // These handlers are attached only after binding, so none of them runs until
                // OnViewerActivate starts copying values.
                pb_Wohnstarthilfe.Click += pb_Wohnstarthilfe_Click;
                pb_Oeko.Click += pb_Oeko_Click;

                // From this point on, setting tbOeko, tbWohnstarthilfe or tbBehinderteneinrichtung
                // writes back into the template and refreshes the total.
                tbOeko.TextChanged += tbOeko_TextChanged;
                tbWohnstarthilfe.TextChanged += tbWohnstarthilfe_TextChanged;
                tbBehinderteneinrichtung.TextChanged += tbBehinderteneinrichtung_TextChanged;

                succeded = true;
            }
            catch (Exception ex)
            {
                // Any exception is thrown again, so the method either returns true or throws and
                // never returns false.
                throw ex;
            }

            return succeded;
        }

        #endregion

        #endregion

        #region Methoden (private)

        /// <summary>
        /// Only the read-only total is refreshed; the template adds up the extra grants itself.
        /// </summary>
        private void Calculate()
        {
            tbSummeZusatzfoerderungen.Value = Vorlage.GetSummeZusatzFoerderungen();
        }

        /// <summary>
        /// Shared by both combo handlers, pb_Darlehen_Click and OnViewerActivate. It picks the
        /// amount source from the stored type and shows or hides the loan-only fields.
        /// </summary>
        private void SetDarlehenZuschuss()
        {
            // The loan branch shows the term and the monthly rate. The grant (Wohnbauscheck)
            // branch hides them, because a one-off payment has neither.
            if (Vorlage.DarlehenZuschuss == Vorlage.ID_Darlehen)
            {
                // Assigning tbHoehe fires tbHoehe_TextChanged, which stores DarlehensBetrag and
                // sets tbRate; the rate is then set again below.
                tbHoehe.Value = Vorlage.GetDarlehen();

                tbJahre.Visible = true;
                lbJahre.Visible = true;

                tbJahre.Value = Vorlage.DarlehenLaufzeit;
                tbRate.Value = Vorlage.GetRate();

                tbRate.Visible = true;
                lbRate.Visible = true;
            }
            else
            {
                // For a cheque, tbHoehe_TextChanged returns early, so this amount is not stored in
                // the template.
                tbHoehe.Value = Vorlage.GetWohnbauscheck();

                tbJahre.Visible = false;
                lbJahre.Visible = false;

                tbRate.Visible = false;
                lbRate.Visible = false;
            }

            // For example, an amount of 0,00 disables both extra grant fields, while 15.000,00
            // enables them.
            tbBehinderteneinrichtung.Enabled = tbHoehe.Value != 0.00M;
            tbOeko.Enabled = tbHoehe.Value != 0.00M;
        }

        /// <summary>
        /// Called from OnViewerLoad and after each type change; calling it again overwrites the
        /// earlier texts on the shared ToolTip.
        /// </summary>
        private void SetToolTip()
        {
            tt.SetToolTip(cboDarlehenZuschuss, "Art der Förderung");
            tt.SetToolTip(cboGrundverbrauch, "Höhe des Grundverbrauchs");

            // Only the amount field and the calculate button change their text with the subsidy
            // type; all other tips are fixed.
            if (Vorlage.DarlehenZuschuss == Vorlage.ID_Darlehen)
            {
                tt.SetToolTip(tbHoehe, "Höhe des Darlehens");
                tt.SetToolTip(pb_Darlehen, "Berechnung der Höhe des Darlehens");
            }
            else
            {
                tt.SetToolTip(tbHoehe, "Höhe des Wohnbauschecks");
                tt.SetToolTip(pb_Darlehen, "Berechnung der Höhe des Wohnbauschecks");
            }

            tt.SetToolTip(tbBehinderteneinrichtung, "Förderung für behindertengerechte Einrichtung");
            tt.SetToolTip(tbJahre, "Laufzeit in Jahren");
            tt.SetToolTip(tbOeko, "Höhe der Öko-Förderung");
            tt.SetToolTip(tbRate, "Höhe der Rate");
            tt.SetToolTip(tbSummeZusatzfoerderungen, "Summe der Zusatzförderungen");
            tt.SetToolTip(tbWohnstarthilfe, "Höhe der Wohnstarthilfe");
            tt.SetToolTip(pb_Oeko, "Ökologische Maßnahmen");
            tt.SetToolTip(pb_Wohnstarthilfe, "Wohnstarthilfe");
        }

        #endregion

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components held in the designer container and the shared ToolTip are disposed here;
            // base.Dispose then releases the control itself.
            if (disposing)
            {
                // tt is created in its field initializer rather than in the components container,
                // so it needs its own Dispose call.
                tt.Dispose();
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs in every case, so the base class also releases its resources when disposing is
            // false.
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbDarlehen = new System.Windows.Forms.GroupBox();
            this.pb_Darlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.cboGrundverbrauch = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbGrundverbrauch = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbJahre = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbJahre = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbHoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.cboDarlehenZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbBehinderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pb_Oeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbBehinderteneinrichtung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbOeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbOeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbWohnstarthilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbWohnstarthilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbHinweisEinkommen = new System.Windows.Forms.Label();
            this.pb_Wohnstarthilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.gbZusatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.tbSummeZusatzfoerderungen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbSummeZusatzfoerderungen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbDarlehen.SuspendLayout();
            this.gbZusatz.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbDarlehen
            // 
            this.gbDarlehen.Controls.Add(this.pb_Darlehen);
            this.gbDarlehen.Controls.Add(this.cboGrundverbrauch);
            this.gbDarlehen.Controls.Add(this.lbGrundverbrauch);
            this.gbDarlehen.Controls.Add(this.lbJahre);
            this.gbDarlehen.Controls.Add(this.tbJahre);
            this.gbDarlehen.Controls.Add(this.tbRate);
            this.gbDarlehen.Controls.Add(this.lbRate);
            this.gbDarlehen.Controls.Add(this.tbHoehe);
            this.gbDarlehen.Controls.Add(this.cboDarlehenZuschuss);
            this.gbDarlehen.Location = new System.Drawing.Point(7, 3);
            this.gbDarlehen.Name = "gbDarlehen";
            this.gbDarlehen.Size = new System.Drawing.Size(364, 95);
            this.gbDarlehen.TabIndex = 0;
            this.gbDarlehen.TabStop = false;
            this.gbDarlehen.Text = "Darlehen / Wohnbauscheck";
            // 
            // pb_Darlehen
            // 
            this.pb_Darlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Darlehen.Location = new System.Drawing.Point(328, 41);
            this.pb_Darlehen.Name = "pb_Darlehen";
            this.pb_Darlehen.Size = new System.Drawing.Size(22, 23);
            this.pb_Darlehen.TabIndex = 7;
            this.pb_Darlehen.Text = "<";
            this.pb_Darlehen.Click += new System.EventHandler(this.pb_Darlehen_Click);
            // 
            // cboGrundverbrauch
            // 
            this.cboGrundverbrauch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGrundverbrauch.Location = new System.Drawing.Point(132, 18);
            this.cboGrundverbrauch.Name = "cboGrundverbrauch";
            this.cboGrundverbrauch.Size = new System.Drawing.Size(218, 21);
            this.cboGrundverbrauch.TabIndex = 2;
            // 
            // lbGrundverbrauch
            // 
            this.lbGrundverbrauch.Location = new System.Drawing.Point(6, 18);
            this.lbGrundverbrauch.Name = "lbGrundverbrauch";
            this.lbGrundverbrauch.Size = new System.Drawing.Size(90, 23);
            this.lbGrundverbrauch.TabIndex = 1;
            this.lbGrundverbrauch.Text = "Grundverbrauch";
            this.lbGrundverbrauch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbJahre
            // 
            this.lbJahre.Location = new System.Drawing.Point(160, 42);
            this.lbJahre.Name = "lbJahre";
            this.lbJahre.Size = new System.Drawing.Size(78, 23);
            this.lbJahre.TabIndex = 5;
            this.lbJahre.Text = "Jahre Laufzeit";
            this.lbJahre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbJahre
            // 
            this.tbJahre.AllowNegativNumbers = false;
            this.tbJahre.CurrencyDecimalDigits = 0;
            this.tbJahre.CurrencyDecimalSeparator = ",";
            this.tbJahre.CurrencyGroupSeparator = ".";
            this.tbJahre.CurrencyGroupSizes = new int[] {
                3};
            this.tbJahre.ForeColor = System.Drawing.Color.Black;
            this.tbJahre.Location = new System.Drawing.Point(132, 44);
            this.tbJahre.MaxLength = 9;
            this.tbJahre.Name = "tbJahre";
            this.tbJahre.NegativeColor = System.Drawing.Color.Red;
            this.tbJahre.NumberDigits = 9;
            this.tbJahre.PositiveColor = System.Drawing.Color.Black;
            this.tbJahre.ReadOnly = true;
            this.tbJahre.Size = new System.Drawing.Size(26, 20);
            this.tbJahre.TabIndex = 4;
            this.tbJahre.TabStop = false;
            this.tbJahre.Text = "0";
            this.tbJahre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbJahre.Value = new decimal(new int[] {
                0,
                0,
                0,
                0});
            // 
            // tbRate
            // 
            this.tbRate.AllowNegativNumbers = false;
            this.tbRate.CurrencyDecimalDigits = 2;
            this.tbRate.CurrencyDecimalSeparator = ",";
            this.tbRate.CurrencyGroupSeparator = ".";
            this.tbRate.CurrencyGroupSizes = new int[] {
                3};
            this.tbRate.ForeColor = System.Drawing.Color.Black;
            this.tbRate.Location = new System.Drawing.Point(132, 66);
            this.tbRate.MaxLength = 9;
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(74, 20);
            this.tbRate.TabIndex = 9;
            this.tbRate.TabStop = false;
            this.tbRate.Text = "0,00";
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Value = new decimal(new int[] {
                0,
                0,
                0,
                131072});
            this.tbRate.Visible = false;
            // 
            // lbRate
            // 
            this.lbRate.Location = new System.Drawing.Point(6, 64);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(124, 23);
            this.lbRate.TabIndex = 8;
            this.lbRate.Text = "monatliche Anfangsrate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbHoehe
            // 
            this.tbHoehe.AllowNegativNumbers = false;
            this.tbHoehe.CurrencyDecimalDigits = 2;
            this.tbHoehe.CurrencyDecimalSeparator = ",";
            this.tbHoehe.CurrencyGroupSeparator = ".";
            this.tbHoehe.CurrencyGroupSizes = new int[] {
                3};
            this.tbHoehe.ForeColor = System.Drawing.Color.Black;
            this.tbHoehe.Location = new System.Drawing.Point(238, 42);
            this.tbHoehe.MaxLength = 9;
            this.tbHoehe.Name = "tbHoehe";
            this.tbHoehe.NegativeColor = System.Drawing.Color.Red;
            this.tbHoehe.NumberDigits = 9;
            this.tbHoehe.PositiveColor = System.Drawing.Color.Black;
            this.tbHoehe.Size = new System.Drawing.Size(87, 20);
            this.tbHoehe.TabIndex = 6;
            this.tbHoehe.Text = "0,00";
            this.tbHoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbHoehe.Value = new decimal(new int[] {
                0,
                0,
                0,
                131072});
            this.tbHoehe.TextChanged += new System.EventHandler(this.tbHoehe_TextChanged);
            // 
            // cboDarlehenZuschuss
            // 
            this.cboDarlehenZuschuss.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDarlehenZuschuss.Location = new System.Drawing.Point(4, 42);
            this.cboDarlehenZuschuss.Name = "cboDarlehenZuschuss";
            this.cboDarlehenZuschuss.Size = new System.Drawing.Size(126, 21);
            this.cboDarlehenZuschuss.TabIndex = 3;
            // 
            // lbBehinderung
            // 
            this.lbBehinderung.Location = new System.Drawing.Point(8, 71);
            this.lbBehinderung.Name = "lbBehinderung";
            this.lbBehinderung.Size = new System.Drawing.Size(122, 23);
            this.lbBehinderung.TabIndex = 17;
            this.lbBehinderung.Text = "Behinderteneinrichtung";
            this.lbBehinderung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb_Oeko
            // 
            this.pb_Oeko.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Oeko.Location = new System.Drawing.Point(244, 43);
            this.pb_Oeko.Name = "pb_Oeko";
            this.pb_Oeko.Size = new System.Drawing.Size(20, 23);
            this.pb_Oeko.TabIndex = 16;
            this.pb_Oeko.Text = "<";
            // 
            // tbBehinderteneinrichtung
            // 
            this.tbBehinderteneinrichtung.AllowNegativNumbers = false;
            this.tbBehinderteneinrichtung.CurrencyDecimalDigits = 2;
            this.tbBehinderteneinrichtung.CurrencyDecimalSeparator = ",";
            this.tbBehinderteneinrichtung.CurrencyGroupSeparator = ".";
            this.tbBehinderteneinrichtung.CurrencyGroupSizes = new int[] {
                3};
            this.tbBehinderteneinrichtung.ForeColor = System.Drawing.Color.Black;
            this.tbBehinderteneinrichtung.Location = new System.Drawing.Point(136, 71);
            this.tbBehinderteneinrichtung.MaxLength = 9;
            this.tbBehinderteneinrichtung.Name = "tbBehinderteneinrichtung";
            this.tbBehinderteneinrichtung.NegativeColor = System.Drawing.Color.Red;
            this.tbBehinderteneinrichtung.NumberDigits = 9;
            this.tbBehinderteneinrichtung.PositiveColor = System.Drawing.Color.Black;
            this.tbBehinderteneinrichtung.Size = new System.Drawing.Size(106, 20);
            this.tbBehinderteneinrichtung.TabIndex = 18;
            this.tbBehinderteneinrichtung.Text = "0,00";
            this.tbBehinderteneinrichtung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBehinderteneinrichtung.Value = new decimal(new int[] {
                0,
                0,
                0,
                131072});
            // 
            // tbOeko
            // 
            this.tbOeko.AllowNegativNumbers = false;
            this.tbOeko.CurrencyDecimalDigits = 2;
            this.tbOeko.CurrencyDecimalSeparator = ",";
            this.tbOeko.CurrencyGroupSeparator = ".";
            this.tbOeko.CurrencyGroupSizes = new int[] {
                3};
            this.tbOeko.ForeColor = System.Drawing.Color.Black;
            this.tbOeko.Location = new System.Drawing.Point(136, 45);
            this.tbOeko.MaxLength = 9;
            this.tbOeko.Name = "tbOeko";
            this.tbOeko.NegativeColor = System.Drawing.Color.Red;
            this.tbOeko.NumberDigits = 9;
            this.tbOeko.PositiveColor = System.Drawing.Color.Black;
            this.tbOeko.Size = new System.Drawing.Size(106, 20);
            this.tbOeko.TabIndex = 15;
            this.tbOeko.Text = "0,00";
            this.tbOeko.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbOeko.Value = new decimal(new int[] {
                0,
                0,
                0,
                131072});
            // 
            // lbOeko
            // 
            this.lbOeko.Location = new System.Drawing.Point(8, 43);
            this.lbOeko.Name = "lbOeko";
            this.lbOeko.Size = new System.Drawing.Size(84, 23);
            this.lbOeko.TabIndex = 14;
            this.lbOeko.Text = "Öko-Förderung";
            this.lbOeko.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbWohnstarthilfe
            // 
            this.lbWohnstarthilfe.Location = new System.Drawing.Point(8, 21);
            this.lbWohnstarthilfe.Name = "lbWohnstarthilfe";
            this.lbWohnstarthilfe.Size = new System.Drawing.Size(78, 23);
            this.lbWohnstarthilfe.TabIndex = 11;
            this.lbWohnstarthilfe.Text = "Wohnstarthilfe";
            this.lbWohnstarthilfe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbWohnstarthilfe
            // 
            this.tbWohnstarthilfe.AllowNegativNumbers = false;
            this.tbWohnstarthilfe.CurrencyDecimalDigits = 2;
            this.tbWohnstarthilfe.CurrencyDecimalSeparator = ",";
            this.tbWohnstarthilfe.CurrencyGroupSeparator = ".";
            this.tbWohnstarthilfe.CurrencyGroupSizes = new int[] {
                3};
            this.tbWohnstarthilfe.ForeColor = System.Drawing.Color.Black;
            this.tbWohnstarthilfe.Location = new System.Drawing.Point(136, 19);
            this.tbWohnstarthilfe.MaxLength = 9;
            this.tbWohnstarthilfe.Name = "tbWohnstarthilfe";
            this.tbWohnstarthilfe.NegativeColor = System.Drawing.Color.Red;
            this.tbWohnstarthilfe.NumberDigits = 9;
            this.tbWohnstarthilfe.PositiveColor = System.Drawing.Color.Black;
            this.tbWohnstarthilfe.Size = new System.Drawing.Size(106, 20);
            this.tbWohnstarthilfe.TabIndex = 12;
            this.tbWohnstarthilfe.Text = "0,00";
            this.tbWohnstarthilfe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWohnstarthilfe.Value = new decimal(new int[] {
                0,
                0,
                0,
                131072});
            // 
            // lbHinweisEinkommen
            // 
            this.lbHinweisEinkommen.AutoSize = true;
            this.lbHinweisEinkommen.ForeColor = System.Drawing.Color.Red;
            this.lbHinweisEinkommen.Location = new System.Drawing.Point(9, 270);
            this.lbHinweisEinkommen.Name = "lbHinweisEinkommen";
            this.lbHinweisEinkommen.Size = new System.Drawing.Size(0, 13);
            this.lbHinweisEinkommen.TabIndex = 6;
            this.lbHinweisEinkommen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb_Wohnstarthilfe
            // 
            this.pb_Wohnstarthilfe.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Wohnstarthilfe.Location = new System.Drawing.Point(244, 17);
            this.pb_Wohnstarthilfe.Name = "pb_Wohnstarthilfe";
            this.pb_Wohnstarthilfe.Size = new System.Drawing.Size(20, 23);
            this.pb_Wohnstarthilfe.TabIndex = 13;
            this.pb_Wohnstarthilfe.Text = "<";
            // 
            // gbZusatz
            // 
            this.gbZusatz.Controls.Add(this.tbSummeZusatzfoerderungen);
            this.gbZusatz.Controls.Add(this.lbSummeZusatzfoerderungen);
            this.gbZusatz.Controls.Add(this.pb_Wohnstarthilfe);
            this.gbZusatz.Controls.Add(this.tbWohnstarthilfe);
            this.gbZusatz.Controls.Add(this.lbWohnstarthilfe);
            this.gbZusatz.Controls.Add(this.tbBehinderteneinrichtung);
            this.gbZusatz.Controls.Add(this.lbBehinderung);
            this.gbZusatz.Controls.Add(this.pb_Oeko);
            this.gbZusatz.Controls.Add(this.tbOeko);
            this.gbZusatz.Controls.Add(this.lbOeko);
            this.gbZusatz.Location = new System.Drawing.Point(7, 104);
            this.gbZusatz.Name = "gbZusatz";
            this.gbZusatz.Size = new System.Drawing.Size(364, 130);
            this.gbZusatz.TabIndex = 10;
            this.gbZusatz.TabStop = false;
            this.gbZusatz.Text = "Zusatzförderungen - einmaliger Förderungszuschuss";
            // 
            // tbSummeZusatzfoerderungen
            // 
            this.tbSummeZusatzfoerderungen.AllowNegativNumbers = false;
            this.tbSummeZusatzfoerderungen.CurrencyDecimalDigits = 2;
            this.tbSummeZusatzfoerderungen.CurrencyDecimalSeparator = ",";
            this.tbSummeZusatzfoerderungen.CurrencyGroupSeparator = ".";
            this.tbSummeZusatzfoerderungen.CurrencyGroupSizes = new int[] {
                3};
            this.tbSummeZusatzfoerderungen.ForeColor = System.Drawing.Color.Black;
            this.tbSummeZusatzfoerderungen.Location = new System.Drawing.Point(244, 100);
            this.tbSummeZusatzfoerderungen.MaxLength = 9;
            this.tbSummeZusatzfoerderungen.Name = "tbSummeZusatzfoerderungen";
            this.tbSummeZusatzfoerderungen.NegativeColor = System.Drawing.Color.Red;
            this.tbSummeZusatzfoerderungen.NumberDigits = 9;
            this.tbSummeZusatzfoerderungen.PositiveColor = System.Drawing.Color.Black;
            this.tbSummeZusatzfoerderungen.ReadOnly = true;
            this.tbSummeZusatzfoerderungen.Size = new System.Drawing.Size(100, 20);
            this.tbSummeZusatzfoerderungen.TabIndex = 20;
            this.tbSummeZusatzfoerderungen.TabStop = false;
            this.tbSummeZusatzfoerderungen.Text = "0,00";
            this.tbSummeZusatzfoerderungen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSummeZusatzfoerderungen.Value = new decimal(new int[] {
                0,
                0,
                0,
                131072});
            // 
            // lbSummeZusatzfoerderungen
            // 
            this.lbSummeZusatzfoerderungen.Location = new System.Drawing.Point(6, 98);
            this.lbSummeZusatzfoerderungen.Name = "lbSummeZusatzfoerderungen";
            this.lbSummeZusatzfoerderungen.Size = new System.Drawing.Size(157, 23);
            this.lbSummeZusatzfoerderungen.TabIndex = 19;
            this.lbSummeZusatzfoerderungen.Text = "Summe Zusatzförderungen";
            this.lbSummeZusatzfoerderungen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlFoerderVorlage_35_110401
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbDarlehen);
            this.Controls.Add(this.lbHinweisEinkommen);
            this.Controls.Add(this.gbZusatz);
            this.Name = "ctlFoerderVorlage_35_110401";
            this.Size = new System.Drawing.Size(377, 240);
            this.gbDarlehen.ResumeLayout(false);
            this.gbDarlehen.PerformLayout();
            this.gbZusatz.ResumeLayout(false);
            this.gbZusatz.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
