/*
 * Binds a FoerderVorlage_24 object to the fields for the loan, the monthly rate, the monthly grant
 * and the one-off extra grants. The host sets FoerderVorlage. OnViewerLoad then fills the combo
 * box and attaches the handlers, and OnViewerActivate copies values from Vorlage into the fields.
 * After that, each handler writes an edit back to Vorlage and re-reads the amounts Vorlage derives
 * from it. OnViewerDeactivate validates Vorlage and hands IsValid to the host. All figures live in
 * Vorlage; the control keeps only the reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Dialogs;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
    /// <summary>
    /// Keeps a loan-and-grant entry screen and a FoerderVorlage_24 in step through chains of event
    /// handlers. Choosing a Grundverbrauch recomputes the loan and then the rate, a typed or reset
    /// loan recomputes the rate, a term button recomputes the monthly grant, and each extra-grant
    /// field or button recomputes their sum. A write to a numeric field's Value that changes its
    /// text re-enters these handlers, so code that fills a field also writes its value back into
    /// Vorlage. tbHoehe_TextChanged and pb_Darlehen_Click are wired in InitializeComponent and
    /// every other handler in OnViewerLoad. The eco button passes the template to a modal dialog
    /// and copies its results back only on OK.
    /// </summary>
    public class ctlFoerderVorlage_24_090401 : ctlBaseClass, IViewerVorlage, IViewer
    {
        /// <summary>
        /// Holds whatever object the host assigns. Vorlage casts it with as, so an object of
        /// another type gives null, and every method below dereferences Vorlage. A
        /// FoerderVorlage_24 must therefore be set before OnViewerLoad.
        /// </summary>
        private object foerderVorlage = null;
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        protected GroupBox gbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZinssatz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeit;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschuss;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbmonatlicherZuschuss;
        private Panel panel1;
        protected RadioButton rb5Jahre;
        protected RadioButton rb8Jahre;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboGrundverbrauch;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbGrundverbrauch;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbHoehe;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBehinderung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBehinderteneinrichtung;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbWohnstarthilfe;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_Oeko;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbOeko;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbOeko;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWohnstarthilfe;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_Wohnstarthilfe;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSummeZusatzfoerderungen;
        protected Label lbHinweisEinkommen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSummeZusatzfoerderungen;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbZusatz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_Darlehen;

        public ctlFoerderVorlage_24_090401()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The setter stores any object without a type check. Replacing it after OnViewerLoad
        /// leaves the combo box bound to the previous template's list.
        /// </summary>
        public object FoerderVorlage { get { return foerderVorlage; } set { foerderVorlage = value; } }

        /// <summary>
        /// Returns the control itself, so the host reaches the same instance through both
        /// interfaces.
        /// </summary>
        public IViewer Context { get { return this; } }

        /// <summary>
        /// Re-evaluated on every access, so each handler works on whatever object FoerderVorlage
        /// holds at that moment.
        /// </summary>
        public FoerderVorlage_24 Vorlage
        {
            get
            {
                return FoerderVorlage as FoerderVorlage_24;
            }
        }

        #region IViewer
        /// <summary>
        /// Every wiring here uses +=, so each call adds another subscription; the method is meant
        /// to run once. The combo box gets its data source before SelectedIndexChanged is hooked
        /// up. The selection changes made while binding therefore never reach
        /// cboGrundverbrauch_SelectedIndexChanged and never overwrite Vorlage.Grundverbrauch.
        /// </summary>
        public bool OnViewerLoad()
        {
            cboGrundverbrauch.DataSource = Vorlage.GrundverbrauchCollection.List;
            // Grenzen and Id are property names resolved on the list items at run time, so
            // renaming those properties breaks the binding without a compile error.
            cboGrundverbrauch.DisplayMember = "Grenzen";
            cboGrundverbrauch.ValueMember = "Id";
            cboGrundverbrauch.SelectedIndexChanged += new System.EventHandler(cboGrundverbrauch_SelectedIndexChanged);

            // Unlike pb_Darlehen, these two buttons only respond once OnViewerLoad has run.
            pb_Oeko.Click += new System.EventHandler(pb_Oeko_Click);
            pb_Wohnstarthilfe.Click += new System.EventHandler(pb_Wohnstarthilfe_Click);

            // CheckedChanged fires for the button being cleared as well as the one being set, so
            // each handler acts only when its own button becomes checked.
            rb5Jahre.CheckedChanged += new EventHandler(rb5Jahre_CheckedChanged);
            rb8Jahre.CheckedChanged += new EventHandler(rb8Jahre_CheckedChanged);

            // From here on, code that assigns Value to these fields also runs these handlers
            // whenever the text changes, as OnViewerActivate does.
            tbWohnstarthilfe.TextChanged += new EventHandler(tbWohnstarthilfe_TextChanged);
            tbBehinderteneinrichtung.TextChanged += new EventHandler(tbBehinderteneinrichtung_TextChanged);
            tbOeko.TextChanged += new EventHandler(tbOeko_TextChanged);

            // Every path returns true, so loading never reports failure to the host.
            return true;
        }

        /// <summary>
        /// Validate must run before IsValid is read, because the result comes from that call.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            Vorlage.Validate();
            return Vorlage.IsValid;
        }

        /// <summary>
        /// Setting SelectedValue can raise SelectedIndexChanged, which writes the same
        /// Grundverbrauch back and recomputes the loan and the rate before the loan is read below.
        /// </summary>
        public bool OnViewerActivate()
        {
            // Vorlage.Grundverbrauch must match one of the bound Id values for the combo box to
            // show it.
            cboGrundverbrauch.SelectedValue = Vorlage.Grundverbrauch;

            // A LaufzeitZuschuss other than 5 or 8 leaves both buttons unchecked. With 8, the
            // rb8Jahre handler writes 8 back and refreshes tbZuschuss.
            rb8Jahre.Checked = (Vorlage.LaufzeitZuschuss == 8);
            rb5Jahre.Checked = (Vorlage.LaufzeitZuschuss == 5);

            // If the text changes, tbHoehe_TextChanged runs and stores this computed loan in
            // DarlehensBetrag before the rate is read.
            tbHoehe.Value = Vorlage.GetDarlehen();
            // A zero loan disables the three extra-grant fields. Their values, the rate, the sum
            // and the grant are not touched and keep what they last showed.
            if (tbHoehe.Value == 0.0M)
            {
                // Disabling only blocks typing. The stored extra grants in Vorlage stay as they
                // are and still count in its sum.
                tbBehinderteneinrichtung.Enabled = false;
                tbWohnstarthilfe.Enabled = false;
                tbOeko.Enabled = false;
            }
            else
            {
                tbBehinderteneinrichtung.Enabled = true;
                tbWohnstarthilfe.Enabled = true;
                tbOeko.Enabled = true;

                // Each assignment that changes the text runs its TextChanged handler, which writes
                // the same value back and recomputes the sum. The sum is then set again below from
                // the same Vorlage state.
                tbBehinderteneinrichtung.Value = Vorlage.Behinderteneinrichtung;
                tbOeko.Value = Vorlage.Oeko;
                tbWohnstarthilfe.Value = Vorlage.Wohnstarthilfe;

                tbRate.Value = Vorlage.GetRate();
                tbSummeZusatzfoerderungen.Value = Vorlage.GetSummeZusatzFoerderungen();
                tbZuschuss.Value = Vorlage.GetZuschuss();
            }

            // The warning is set or cleared on every activation, so it always matches the current
            // EinkommenZuHoch.
            if (Vorlage.EinkommenZuHoch)
                lbHinweisEinkommen.Text = "Achtung: Einkommen liegt über der Grenze!";
            else
                lbHinweisEinkommen.Text = "";

            // Always reports success; the income warning does not stop activation.
            return true;
        }
        #endregion

        /// <summary>
        /// The dialog receives every ecological setting before the loan is checked. When the loan
        /// is zero, it is never shown. On OK, only the fields assigned below go back to Vorlage:
        /// BiomasseFernwaerme and FoerderbareNutzflaeche flow in one direction only. Cancel leaves
        /// Vorlage unchanged.
        /// </summary>
        private void pb_Oeko_Click(object sender, EventArgs e)
        {
            DlgOeko_090401 dlg = null;
            dlg = new DlgOeko_090401();

            // The dialog gets the template reference itself, so it can read any other value it
            // needs directly.
            dlg.Vorlage = Vorlage;

            dlg.BiomasseAnschluss = Vorlage.BiomasseAnschluss;
            dlg.BiomasseFernwaermeItem = Vorlage.BiomasseFernwaermeItem;
            dlg.BiomasseFernwaerme = Vorlage.BiomasseFernwaerme;
            dlg.Biomasseheizung = Vorlage.Biomasseheizung;
            dlg.Heizwaermebedarf = Vorlage.Heizwaermebedarf;
            dlg.Holzbauweise = Vorlage.Holzbauweise;
            dlg.Regenwassernutzungsanlage = Vorlage.Regenwassernutzungsanlage;
            dlg.Solaranlage = Vorlage.Solaranlage;
            dlg.Waermepumpe = Vorlage.Waermepumpe;
            dlg.VentilationSelection = Vorlage.Wohnraumlueftung0904;
            dlg.FoerderbareNutzflaeche = Vorlage.FoerderbareNutzflaeche;

            // The check uses the amount shown in tbHoehe, so a typed loan counts even when
            // GetDarlehen would return zero.
            if (tbHoehe.Value != 0.0M)
            {
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Writing tbOeko goes through tbOeko_TextChanged whenever the text changes,
                    // which updates Vorlage.Oeko and the sum.
                    tbOeko.Value = dlg.FoerderSumme;

                    // The order of these copies does not matter for the sum, because tbOeko was
                    // already set from dlg.FoerderSumme.
                    Vorlage.BiomasseAnschluss = dlg.BiomasseAnschluss;
                    Vorlage.BiomasseFernwaermeItem = dlg.BiomasseFernwaermeItem;
                    Vorlage.Biomasseheizung = dlg.Biomasseheizung;
                    Vorlage.Heizwaermebedarf = dlg.Heizwaermebedarf;
                    Vorlage.Holzbauweise = dlg.Holzbauweise;
                    Vorlage.Regenwassernutzungsanlage = dlg.Regenwassernutzungsanlage;
                    Vorlage.Solaranlage = dlg.Solaranlage;
                    Vorlage.Waermepumpe = dlg.Waermepumpe;
                    Vorlage.Wohnraumlueftung0904 = dlg.VentilationSelection;
                }
            }
            else
            {
                MessageBox.Show(this, "Keine Gewährung der Förderung,\ndaher auch kein Ökozuschuss!",
                           "Ungültige Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Runs after either branch, because the dialog is created even when the loan is zero
            // and it is never shown.
            dlg.Dispose();
        }

        /// <summary>
        /// Replaces any typed start-up aid with the amount Vorlage computes. The sum is refreshed
        /// here explicitly as well.
        /// </summary>
        private void pb_Wohnstarthilfe_Click(object sender, EventArgs e)
        {
            // TextChanged fires only when the text differs. If the computed amount matches what is
            // already shown, no handler runs, which is why the sum is also set directly.
            tbWohnstarthilfe.Value = Vorlage.GetWohnstarthilfeFoerderBetrag();
            tbSummeZusatzfoerderungen.Value = Vorlage.GetSummeZusatzFoerderungen();
        }

        private void rb5Jahre_CheckedChanged(object sender, EventArgs e)
        {
            if (rb5Jahre.Checked)
            {
                // For example, switching from 8 to 5 stores 5 before GetZuschuss runs, so the
                // grant shown is the one for 5 years.
                Vorlage.LaufzeitZuschuss = 5;
                tbZuschuss.Value = Vorlage.GetZuschuss();
            }
        }

        private void rb8Jahre_CheckedChanged(object sender, EventArgs e)
        {
            if (rb8Jahre.Checked)
            {
                Vorlage.LaufzeitZuschuss = 8;
                tbZuschuss.Value = Vorlage.GetZuschuss();
            }
        }

        /// <summary>
        /// Runs on every text change, so each keystroke writes the parsed value into Vorlage and
        /// recomputes the sum. The same pattern holds for the two handlers that follow.
        /// </summary>
        private void tbWohnstarthilfe_TextChanged(object sender, EventArgs e)
        {
            // Value is the number parsed from the field's current text. Partly typed input is
            // stored as whatever the field parses it to at that keystroke.
            Vorlage.Wohnstarthilfe = tbWohnstarthilfe.Value;
            tbSummeZusatzfoerderungen.Value = Vorlage.GetSummeZusatzFoerderungen();
        }

        private void tbBehinderteneinrichtung_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Behinderteneinrichtung = tbBehinderteneinrichtung.Value;
            tbSummeZusatzfoerderungen.Value = Vorlage.GetSummeZusatzFoerderungen(); ;
        }

        private void tbOeko_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Oeko = tbOeko.Value;
            tbSummeZusatzfoerderungen.Value = Vorlage.GetSummeZusatzFoerderungen();
        }

        /// <summary>
        /// The cast requires the Id values bound as ValueMember to be int. The loan is recomputed
        /// first, then the rate, because the rate is read from Vorlage after the new loan is in
        /// place.
        /// </summary>
        private void cboGrundverbrauch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected item's Id becomes the new Grundverbrauch before GetDarlehen reads it.
            Vorlage.Grundverbrauch = (int)cboGrundverbrauch.SelectedValue;
            // If the text changes, this assignment also runs tbHoehe_TextChanged. That handler
            // stores the loan in DarlehensBetrag and sets the rate once before the next line sets
            // it again.
            tbHoehe.Value = Vorlage.GetDarlehen();

            tbRate.Value = Vorlage.GetRate();
        }

        /// <summary>
        /// tbHoehe is the only editable amount in the loan group, so a typed loan overrides the
        /// computed one. This handler is attached in InitializeComponent, so it is active even
        /// before OnViewerLoad runs.
        /// </summary>
        private void tbHoehe_TextChanged(object sender, EventArgs e)
        {
            // Code that assigns tbHoehe.Value lands here too. A computed loan that changes the
            // text is therefore stored in DarlehensBetrag just like a typed one.
            Vorlage.DarlehensBetrag = tbHoehe.Value;
            tbRate.Value = Vorlage.GetRate();
        }

        /// <summary>
        /// The "&lt;" button discards a typed loan. ResetDarlehensbetrag runs first, so GetDarlehen
        /// and GetRate read the restored amount.
        /// </summary>
        private void pb_Darlehen_Click(object sender, EventArgs e)
        {
            Vorlage.ResetDarlehensbetrag();
            // If the restored amount changes the text, tbHoehe_TextChanged immediately stores it
            // in DarlehensBetrag again.
            tbHoehe.Value = Vorlage.GetDarlehen();
            tbRate.Value = Vorlage.GetRate();
        }

        #region Code von VS
        /// <summary>
        /// Releases the designer container when disposing, then lets the base class dispose the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is checked for null because it is only disposed if it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs on both paths, so the child controls are released even when there
            // is no container.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the loan group above the extra-grant group, with the red income warning
        /// underneath. The rate, the grant and the sum fields are ReadOnly, so only code writes
        /// them. All numeric fields use a comma for decimals and a dot for grouping, show two
        /// decimal places, allow at most 9 characters, reject negative values and start at zero.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbDarlehen = new System.Windows.Forms.GroupBox();
            this.pb_Darlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbmonatlicherZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rb5Jahre = new System.Windows.Forms.RadioButton();
            this.rb8Jahre = new System.Windows.Forms.RadioButton();
            this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboGrundverbrauch = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbGrundverbrauch = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbHoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbBehinderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbBehinderteneinrichtung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbWohnstarthilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pb_Oeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbOeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbOeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbWohnstarthilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.pb_Wohnstarthilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.lbSummeZusatzfoerderungen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbHinweisEinkommen = new System.Windows.Forms.Label();
            this.tbSummeZusatzfoerderungen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbZusatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.gbDarlehen.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gbZusatz.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbDarlehen
            // 
            this.gbDarlehen.Controls.Add(this.pb_Darlehen);
            this.gbDarlehen.Controls.Add(this.lbZinssatz);
            this.gbDarlehen.Controls.Add(this.lbLaufzeit);
            this.gbDarlehen.Controls.Add(this.tbZuschuss);
            this.gbDarlehen.Controls.Add(this.lbmonatlicherZuschuss);
            this.gbDarlehen.Controls.Add(this.panel1);
            this.gbDarlehen.Controls.Add(this.xLabel1);
            this.gbDarlehen.Controls.Add(this.cboGrundverbrauch);
            this.gbDarlehen.Controls.Add(this.lbGrundverbrauch);
            this.gbDarlehen.Controls.Add(this.tbRate);
            this.gbDarlehen.Controls.Add(this.lbRate);
            this.gbDarlehen.Controls.Add(this.tbHoehe);
            this.gbDarlehen.Controls.Add(this.lbDarlehen);
            this.gbDarlehen.Location = new System.Drawing.Point(3, 3);
            this.gbDarlehen.Name = "gbDarlehen";
            this.gbDarlehen.Size = new System.Drawing.Size(346, 142);
            this.gbDarlehen.TabIndex = 8;
            this.gbDarlehen.TabStop = false;
            this.gbDarlehen.Text = "Darlehen";
            // 
            // pb_Darlehen
            // 
            this.pb_Darlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Darlehen.Location = new System.Drawing.Point(214, 39);
            this.pb_Darlehen.Name = "pb_Darlehen";
            this.pb_Darlehen.Size = new System.Drawing.Size(22, 23);
            this.pb_Darlehen.TabIndex = 23;
            this.pb_Darlehen.Text = "<";
            this.pb_Darlehen.Click += new System.EventHandler(this.pb_Darlehen_Click);
            // 
            // lbZinssatz
            // 
            this.lbZinssatz.Location = new System.Drawing.Point(244, 67);
            this.lbZinssatz.Name = "lbZinssatz";
            this.lbZinssatz.Size = new System.Drawing.Size(96, 23);
            this.lbZinssatz.TabIndex = 22;
            this.lbZinssatz.Text = "1 % Rückzahlung anfänglich";
            this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbLaufzeit
            // 
            this.lbLaufzeit.Location = new System.Drawing.Point(243, 40);
            this.lbLaufzeit.Name = "lbLaufzeit";
            this.lbLaufzeit.Size = new System.Drawing.Size(97, 23);
            this.lbLaufzeit.TabIndex = 21;
            this.lbLaufzeit.Text = "35 Jahre Laufzeit";
            this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschuss
            // 
            this.tbZuschuss.AllowNegativNumbers = false;
            this.tbZuschuss.CurrencyDecimalDigits = 2;
            this.tbZuschuss.CurrencyDecimalSeparator = ",";
            this.tbZuschuss.CurrencyGroupSeparator = ".";
            this.tbZuschuss.CurrencyGroupSizes = new int[] {
        3};
            this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbZuschuss.Location = new System.Drawing.Point(112, 116);
            this.tbZuschuss.MaxLength = 9;
            this.tbZuschuss.Name = "tbZuschuss";
            this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschuss.NumberDigits = 9;
            this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschuss.ReadOnly = true;
            this.tbZuschuss.Size = new System.Drawing.Size(98, 20);
            this.tbZuschuss.TabIndex = 20;
            this.tbZuschuss.Text = "0,00";
            this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbmonatlicherZuschuss
            // 
            this.lbmonatlicherZuschuss.Location = new System.Drawing.Point(10, 112);
            this.lbmonatlicherZuschuss.Name = "lbmonatlicherZuschuss";
            this.lbmonatlicherZuschuss.Size = new System.Drawing.Size(96, 23);
            this.lbmonatlicherZuschuss.TabIndex = 19;
            this.lbmonatlicherZuschuss.Text = "monatl. Zuschuss";
            this.lbmonatlicherZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rb5Jahre);
            this.panel1.Controls.Add(this.rb8Jahre);
            this.panel1.Location = new System.Drawing.Point(112, 90);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(130, 24);
            this.panel1.TabIndex = 18;
            // 
            // rb5Jahre
            // 
            this.rb5Jahre.Location = new System.Drawing.Point(2, 0);
            this.rb5Jahre.Name = "rb5Jahre";
            this.rb5Jahre.Size = new System.Drawing.Size(64, 24);
            this.rb5Jahre.TabIndex = 1;
            this.rb5Jahre.Text = "5 Jahre";
            // 
            // rb8Jahre
            // 
            this.rb8Jahre.Location = new System.Drawing.Point(66, 0);
            this.rb8Jahre.Name = "rb8Jahre";
            this.rb8Jahre.Size = new System.Drawing.Size(64, 24);
            this.rb8Jahre.TabIndex = 0;
            this.rb8Jahre.Text = "8 Jahre";
            // 
            // xLabel1
            // 
            this.xLabel1.Location = new System.Drawing.Point(10, 88);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(96, 23);
            this.xLabel1.TabIndex = 17;
            this.xLabel1.Text = "Laufzeit Zuschuss";
            this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboGrundverbrauch
            // 
            this.cboGrundverbrauch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGrundverbrauch.Location = new System.Drawing.Point(112, 16);
            this.cboGrundverbrauch.Name = "cboGrundverbrauch";
            this.cboGrundverbrauch.Size = new System.Drawing.Size(228, 21);
            this.cboGrundverbrauch.TabIndex = 8;
            // 
            // lbGrundverbrauch
            // 
            this.lbGrundverbrauch.Location = new System.Drawing.Point(10, 16);
            this.lbGrundverbrauch.Name = "lbGrundverbrauch";
            this.lbGrundverbrauch.Size = new System.Drawing.Size(90, 23);
            this.lbGrundverbrauch.TabIndex = 7;
            this.lbGrundverbrauch.Text = "Grundverbrauch";
            this.lbGrundverbrauch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tbRate.Location = new System.Drawing.Point(112, 64);
            this.tbRate.MaxLength = 9;
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(98, 20);
            this.tbRate.TabIndex = 3;
            this.tbRate.Text = "0,00";
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbRate
            // 
            this.lbRate.Location = new System.Drawing.Point(10, 64);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(100, 23);
            this.lbRate.TabIndex = 2;
            this.lbRate.Text = "monatl. Rate";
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
            this.tbHoehe.Location = new System.Drawing.Point(112, 40);
            this.tbHoehe.MaxLength = 9;
            this.tbHoehe.Name = "tbHoehe";
            this.tbHoehe.NegativeColor = System.Drawing.Color.Red;
            this.tbHoehe.NumberDigits = 9;
            this.tbHoehe.PositiveColor = System.Drawing.Color.Black;
            this.tbHoehe.Size = new System.Drawing.Size(100, 20);
            this.tbHoehe.TabIndex = 1;
            this.tbHoehe.Text = "0,00";
            this.tbHoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbHoehe.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            this.tbHoehe.TextChanged += new System.EventHandler(this.tbHoehe_TextChanged);
            // 
            // lbDarlehen
            // 
            this.lbDarlehen.Location = new System.Drawing.Point(10, 40);
            this.lbDarlehen.Name = "lbDarlehen";
            this.lbDarlehen.Size = new System.Drawing.Size(56, 23);
            this.lbDarlehen.TabIndex = 12;
            this.lbDarlehen.Text = "Darlehen";
            this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbBehinderung
            // 
            this.lbBehinderung.Location = new System.Drawing.Point(14, 44);
            this.lbBehinderung.Name = "lbBehinderung";
            this.lbBehinderung.Size = new System.Drawing.Size(122, 23);
            this.lbBehinderung.TabIndex = 3;
            this.lbBehinderung.Text = "Behinderteneinrichtung";
            this.lbBehinderung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tbBehinderteneinrichtung.Location = new System.Drawing.Point(142, 44);
            this.tbBehinderteneinrichtung.MaxLength = 9;
            this.tbBehinderteneinrichtung.Name = "tbBehinderteneinrichtung";
            this.tbBehinderteneinrichtung.NegativeColor = System.Drawing.Color.Red;
            this.tbBehinderteneinrichtung.NumberDigits = 9;
            this.tbBehinderteneinrichtung.PositiveColor = System.Drawing.Color.Black;
            this.tbBehinderteneinrichtung.Size = new System.Drawing.Size(106, 20);
            this.tbBehinderteneinrichtung.TabIndex = 4;
            this.tbBehinderteneinrichtung.Text = "0,00";
            this.tbBehinderteneinrichtung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBehinderteneinrichtung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbWohnstarthilfe
            // 
            this.lbWohnstarthilfe.Location = new System.Drawing.Point(14, 68);
            this.lbWohnstarthilfe.Name = "lbWohnstarthilfe";
            this.lbWohnstarthilfe.Size = new System.Drawing.Size(78, 23);
            this.lbWohnstarthilfe.TabIndex = 7;
            this.lbWohnstarthilfe.Text = "Wohnstarthilfe";
            this.lbWohnstarthilfe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb_Oeko
            // 
            this.pb_Oeko.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Oeko.Location = new System.Drawing.Point(250, 22);
            this.pb_Oeko.Name = "pb_Oeko";
            this.pb_Oeko.Size = new System.Drawing.Size(18, 20);
            this.pb_Oeko.TabIndex = 2;
            this.pb_Oeko.Text = "<";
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
            this.tbOeko.Location = new System.Drawing.Point(142, 22);
            this.tbOeko.MaxLength = 9;
            this.tbOeko.Name = "tbOeko";
            this.tbOeko.NegativeColor = System.Drawing.Color.Red;
            this.tbOeko.NumberDigits = 9;
            this.tbOeko.PositiveColor = System.Drawing.Color.Black;
            this.tbOeko.Size = new System.Drawing.Size(106, 20);
            this.tbOeko.TabIndex = 1;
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
            this.lbOeko.Location = new System.Drawing.Point(14, 20);
            this.lbOeko.Name = "lbOeko";
            this.lbOeko.Size = new System.Drawing.Size(84, 23);
            this.lbOeko.TabIndex = 0;
            this.lbOeko.Text = "Öko-Förderung";
            this.lbOeko.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tbWohnstarthilfe.Location = new System.Drawing.Point(142, 66);
            this.tbWohnstarthilfe.MaxLength = 9;
            this.tbWohnstarthilfe.Name = "tbWohnstarthilfe";
            this.tbWohnstarthilfe.NegativeColor = System.Drawing.Color.Red;
            this.tbWohnstarthilfe.NumberDigits = 9;
            this.tbWohnstarthilfe.PositiveColor = System.Drawing.Color.Black;
            this.tbWohnstarthilfe.Size = new System.Drawing.Size(106, 20);
            this.tbWohnstarthilfe.TabIndex = 8;
            this.tbWohnstarthilfe.Text = "0,00";
            this.tbWohnstarthilfe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWohnstarthilfe.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // pb_Wohnstarthilfe
            // 
            this.pb_Wohnstarthilfe.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Wohnstarthilfe.Location = new System.Drawing.Point(250, 66);
            this.pb_Wohnstarthilfe.Name = "pb_Wohnstarthilfe";
            this.pb_Wohnstarthilfe.Size = new System.Drawing.Size(18, 20);
            this.pb_Wohnstarthilfe.TabIndex = 9;
            this.pb_Wohnstarthilfe.Text = "<";
            // 
            // lbSummeZusatzfoerderungen
            // 
            this.lbSummeZusatzfoerderungen.Location = new System.Drawing.Point(14, 92);
            this.lbSummeZusatzfoerderungen.Name = "lbSummeZusatzfoerderungen";
            this.lbSummeZusatzfoerderungen.Size = new System.Drawing.Size(146, 23);
            this.lbSummeZusatzfoerderungen.TabIndex = 10;
            this.lbSummeZusatzfoerderungen.Text = "Summe Zusatzförderungen";
            this.lbSummeZusatzfoerderungen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbHinweisEinkommen
            // 
            this.lbHinweisEinkommen.AutoSize = true;
            this.lbHinweisEinkommen.ForeColor = System.Drawing.Color.Red;
            this.lbHinweisEinkommen.Location = new System.Drawing.Point(6, 274);
            this.lbHinweisEinkommen.Name = "lbHinweisEinkommen";
            this.lbHinweisEinkommen.Size = new System.Drawing.Size(0, 13);
            this.lbHinweisEinkommen.TabIndex = 10;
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
            this.tbSummeZusatzfoerderungen.Location = new System.Drawing.Point(244, 94);
            this.tbSummeZusatzfoerderungen.MaxLength = 9;
            this.tbSummeZusatzfoerderungen.Name = "tbSummeZusatzfoerderungen";
            this.tbSummeZusatzfoerderungen.NegativeColor = System.Drawing.Color.Red;
            this.tbSummeZusatzfoerderungen.NumberDigits = 9;
            this.tbSummeZusatzfoerderungen.PositiveColor = System.Drawing.Color.Black;
            this.tbSummeZusatzfoerderungen.ReadOnly = true;
            this.tbSummeZusatzfoerderungen.Size = new System.Drawing.Size(100, 20);
            this.tbSummeZusatzfoerderungen.TabIndex = 11;
            this.tbSummeZusatzfoerderungen.Text = "0,00";
            this.tbSummeZusatzfoerderungen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSummeZusatzfoerderungen.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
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
            this.gbZusatz.Location = new System.Drawing.Point(3, 149);
            this.gbZusatz.Name = "gbZusatz";
            this.gbZusatz.Size = new System.Drawing.Size(346, 120);
            this.gbZusatz.TabIndex = 9;
            this.gbZusatz.TabStop = false;
            this.gbZusatz.Text = "Zusatzförderungen - einmaliger Förderungszuschuss";
            // 
            // ctlFoerderVorlage_24_090401
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbDarlehen);
            this.Controls.Add(this.lbHinweisEinkommen);
            this.Controls.Add(this.gbZusatz);
            this.Name = "ctlFoerderVorlage_24_090401";
            this.Size = new System.Drawing.Size(356, 292);
            this.gbDarlehen.ResumeLayout(false);
            this.gbDarlehen.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.gbZusatz.ResumeLayout(false);
            this.gbZusatz.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
