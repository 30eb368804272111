/*
 * Shows one subsidy template's figures in read-only fields and recalculates them whenever the rate
 * type, term, interest rate, rate or energy measures change. The host calls OnViewerLoad once to
 * bind the rate-type list and wire the events, then OnViewerActivate to copy the template's values
 * into the fields and run Calculate, and OnViewerDeactivate to validate before leaving. The
 * template set through FoerderVorlage holds all inputs: handlers write a changed choice into it
 * first and then call Calculate. Calculate reads only from the template's Stichtag and writes the
 * derived loan, bonus, amount, rate, grant and burden back into the boxes.
 */
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Dialogs;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Report.Common;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
	/// <summary>
	/// Every numeric box built in InitializeComponent is read-only, so the user changes figures
	/// through the rate-type list, the arrow buttons and the energy dialog, and the TextChanged
	/// handlers react to text that code writes into the boxes.
	/// </summary>
	public class ctlFoerderVorlage_31_eldarex : UserControl, IViewerVorlage, IViewer
	{
        /// <summary>
        /// Only builds the controls; the template is still null here, so binding and event wiring
        /// wait for OnViewerLoad.
        /// </summary>
        public ctlFoerderVorlage_31_eldarex()
        {
            // Creates, places and configures every child control declared below; the fields are
            // null until this call has run.
            InitializeComponent();
        }
        #region variables and properties

        /// <summary>
        /// Dispose checks this container for null before releasing it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The designer sets this button to Visible false, as it does for pbLaufzeit and
        /// pbZinssatz; pbEnergiezuschlag is the only arrow button left visible.
        /// </summary>
        protected XButton pbRate;
        /// <summary>
        /// Holds the minimum-grant notice; Calculate clears it on each pass that updates the boxes
        /// and sets it again only for a grant above 0 and below 3.
        /// </summary>
        protected XLabel lbZuschuss;
        protected System.Windows.Forms.PictureBox picBox;
        protected XNumericTextBox tbBelastung;
        protected XLabel xLabel2;
        protected XNumericTextBox tbZuschuss;
        /// <summary>
        /// Row caption whose text Calculate switches between a monthly grant and an extra burden,
        /// depending on the sign of the computed result.
        /// </summary>
        protected XLabel lbAZuschuss;
        /// <summary>
        /// Read-only, so tbRate_TextChanged only reacts to values assigned from code, such as those
        /// written by Calculate and pbRate_Click.
        /// </summary>
        protected XNumericTextBox tbRate;
        protected XLabel xLabel5;
        protected XButton pbZinssatz;
        protected XButton pbLaufzeit;
        /// <summary>
        /// Set to three decimal digits in InitializeComponent; tbZinssatz_TextChanged copies its
        /// Value into Vorlage.Zinssatz on each text change.
        /// </summary>
        protected XNumericTextBox tbZinssatz;
        protected XLabel xLabel6;
        /// <summary>
        /// Configured with zero decimal digits, matching the integer Laufzeit it is written back
        /// to.
        /// </summary>
        protected XNumericTextBox tbLaufzeit;
        protected XLabel xLabel7;
        protected XNumericTextBox tbFoerderhoehe;
        protected XLabel xLabel8;
        protected XButton pbEnergiezuschlag;
        protected XNumericTextBox tbEnergiezuschlag;
        private System.Windows.Forms.GroupBox gb;
        protected XLabel lbKaufpreism2;
        /// <summary>
        /// Declared protected internal, so classes in the same assembly can reach it as well as
        /// subclasses.
        /// </summary>
        protected internal XNumericTextBox tbKaufpreis;
        protected System.Windows.Forms.Label lbKaufpreis;
        /// <summary>
        /// DropDownList style limits the choice to the items bound from Vorlage.DarlehenTypen in
        /// OnViewerLoad.
        /// </summary>
        protected XComboBox cboFoerdersatz;
        protected XLabel lbFoerdersatz;
        protected XLabel lbm2;
        protected XNumericTextBox tbNutzflaeche;
        protected XLabel lbFoerderflaeche;
        protected XLabel xLabel9;
        /// <summary>
        /// Rewritten with Vorlage.Foerdersatz at two decimals in OnViewerActivate, on a type change
        /// and after the energy dialog returns OK; Calculate does not touch it.
        /// </summary>
        protected XLabel lbFoerderbetragprom2;
        protected XNumericTextBox tbDarlehen;
        protected XLabel xLabel11;
        /// <summary>
        /// Created with the control rather than through components; SetToolTips fills it during
        /// OnViewerLoad.
        /// </summary>
        private System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip();
        private System.Windows.Forms.GroupBox gb1;
        /// <summary>
        /// Starts hidden with a designer text that Calculate replaces with the burden warning
        /// before it makes the label visible.
        /// </summary>
        protected XLabel lbVerkuerzteLZ;

        #endregion variables and properties

        #region IViewerVorlage Members

        /// <summary>
        /// The control is its own viewer, so the host reaches the IViewer calls through this same
        /// instance.
        /// </summary>
        public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
        {
            get { return this; }
        }

        /// <summary>
        /// Der FoerdervorlagenDatensatz
        /// </summary>
        object vorlage = null;

        /// <summary>
        /// Untyped store for the template; any object is accepted here and is only interpreted
        /// through Vorlage.
        /// </summary>
        public object FoerderVorlage
        {
            get
            {
                return vorlage;
            }
            set
            {
                // Assignment performs no type check and no recalculation; the boxes show the new
                // template only after OnViewerActivate runs.
                vorlage = value;
            }
        }

        /// <summary>
        /// Die Förderung
        /// </summary>
        private FoerderVorlage_31 Vorlage
        {
            get
            {
                // The "as" cast yields null for any other type, and every method below
                // dereferences the result, so the stored object must be a FoerderVorlage_31 before
                // the viewer methods run.
                return FoerderVorlage as FoerderVorlage_31;
            }
        }
        #endregion IViewerVorlage Members

        /// <summary>
        /// Recomputes every derived field from the template's Stichtag and current loan factor,
        /// then records the income rule and validates the template.
        /// </summary>
        private void Calculate()
        {
            decimal rate = 0;
            // May end up negative, zero or positive; its sign and size choose the captions and the
            // notice below.
            decimal zuschuss2 = 0;

            // With income over the limit, no field is touched and the boxes keep their previous
            // values; only the rule below reflects the state.
            if (!Vorlage.Stichtag.EinkommenZuHoch)
            {
                // Loan, bonus and subsidy amount all receive the same Darlehenfaktor, read from
                // the template during this call.
                tbDarlehen.Value = Vorlage.Stichtag.GetDarlehen(Vorlage.Darlehenfaktor);
                tbEnergiezuschlag.Value = Vorlage.Stichtag.GetOekoFoerderung();
                tbFoerderhoehe.Value = Vorlage.Stichtag.GetFoerderhoehe(Vorlage.Darlehenfaktor);
                // The rate is computed once and passed on to GetZuschuss, so the grant refers to
                // the same rate that tbRate displays.
                rate = Vorlage.Stichtag.GetRate(Vorlage.ZinsenUndRaten, Vorlage.Darlehenfaktor, true);
                tbRate.Value = rate;
                zuschuss2 = Vorlage.Stichtag.GetZuschuss(rate, Vorlage.Darlehenfaktor
                                                                    , Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme);
                // Receives ZinsenUndRaten rather than the local rate, so the burden is computed by
                // the Stichtag on its own and not taken from tbRate.
                tbBelastung.Value = Vorlage.Stichtag.GetBelastung(Vorlage.ZinsenUndRaten, Vorlage.Darlehenfaktor,
                                               true, Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme);
                // Reset at the start of each pass so a burden caption from a previous calculation
                // does not remain once the result is no longer negative.
                lbAZuschuss.Text = "mtl. Zuschuss";
                // A negative result means an extra burden instead of a grant, so the label changes
                // meaning while the box below shows only the amount.
                if (zuschuss2 < 0)
                {
                    lbAZuschuss.Text = "verstärkter Aufwand";
                    lbZuschuss.Text = "";
                } else
                {
                    lbZuschuss.Text = "";
                    // Grants under 3 are dropped: 2.40 shows the notice and becomes 0, while
                    // exactly 3.00 passes because the test is strictly less than 3.
                    if (zuschuss2 > 0 && zuschuss2 < 3)
                    {
                        lbZuschuss.Text = "Der monatl. Zuschuss muss mind. 3€ betragen, damit er gewährt wird!";
                        zuschuss2 = 0;
                    }
                    
                    lbAZuschuss.Text = "mtl. Zuschuss";
                }

                // The sign is removed after the label is chosen, so -45.20 appears as 45,20 under
                // "verstärkter Aufwand".
                if (zuschuss2 < 0)
                {
                    zuschuss2 = zuschuss2 * -1;
                }

                // Example: 12.50 is shown as 12,50 under the grant caption; 2.40 ends as 0,00 next
                // to the minimum notice.
                tbZuschuss.Value = zuschuss2;

                // Compares the displayed burden with the reasonable burden for the same eligible
                // income; the comparison uses the box's value, not a recomputed figure.
                if (tbBelastung.Value > Vorlage.Stichtag.GetZumutbarerAufwand(Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme))
                {
                    lbVerkuerzteLZ.Visible = true;
                    lbVerkuerzteLZ.Text = String.Format("Die Belastung ist höher als der zumutbare Aufwand!");
                }
                else
                {
                    // Hiding the label on every pass removes a warning left over from an earlier
                    // calculation whose burden was too high.
                    lbVerkuerzteLZ.Visible = false;
                }
            }

            // Runs in both branches, so the income rule is re-recorded with the current flag after
            // every recalculation before Validate evaluates the template.
            Vorlage.BrokenRules.Assert("EinkommenZuHoch", "Die Einkommensgrenze wurde überschritten!"
                                                , Vorlage.Stichtag.EinkommenZuHoch);
            Vorlage.Validate();
        }

        #region IViewer members
        /// <summary>
        /// Copies the template's stored inputs into the fields, then derives the rest through
        /// Calculate. Setting SelectedValue raises SelectedIndexChanged when the selection changes,
        /// which stores the type and calculates as well.
        /// </summary>
        public virtual bool OnViewerActivate()
        {
            cboFoerdersatz.SelectedValue = Vorlage.CurrentDarlehenTyp;
            // Written here as well, because setting SelectedValue to the value already selected
            // raises no SelectedIndexChanged and the handler would not refresh this label.
            lbFoerderbetragprom2.Text = String.Format("Fördersatz {0} EUR/m²"
                                            , Format.Betrag(Vorlage.Foerdersatz, 2));
            // Area and purchase price are display-only; no handler in this class writes them back
            // to the template.
            tbNutzflaeche.Value = Vorlage.Stichtag.FoerderNutzflaeche;
            tbLaufzeit.Value = Vorlage.Laufzeit;
            tbZinssatz.Value = Vorlage.Zinssatz;
            tbKaufpreis.Value = Vorlage.Stichtag.Beratung.Kaufpreis;
            // The per-m² price comes from the template's KaufpreisM2, not from dividing the two
            // boxes above.
            lbKaufpreism2.Text = String.Format("{0} EUR/m²", Format.Betrag(Vorlage.KaufpreisM2, 2));
            
            // This call runs even when the selection handler has already calculated, so a single
            // activation can calculate twice.
            Calculate();
            return true;
        }

        /// <summary>
        /// Validates afresh so the returned IsValid reflects the rules recorded by the latest
        /// Calculate.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            Vorlage.Validate();
            return Vorlage.IsValid;
        }

        /// <summary>
        /// Binds the rate-type list before any handler is attached. Setting DataSource raises
        /// SelectedIndexChanged, and the handler, which unboxes SelectedValue, is therefore not yet
        /// listening.
        /// </summary>
        public bool OnViewerLoad()
        {
            // The image and the tooltips do not depend on the template, so they are set before the
            // binding.
            picBox.Image = BriraFen.Wohnbau.Utility.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
            SetToolTips();

            // Assigning DataSource makes the first list item current, which can differ from the
            // stored type until OnViewerActivate sets SelectedValue.
            cboFoerdersatz.DataSource = Vorlage.DarlehenTypen;
            cboFoerdersatz.DisplayMember = "Bezeichnung";
            // SelectedValue becomes the item's Id, which the selection handler casts straight to
            // int.
            cboFoerdersatz.ValueMember = "Id";

            // Each += adds one more subscription, so a second call to this method would attach
            // every handler again.
            tbEnergiezuschlag.TextChanged += new EventHandler(tbEnergiezuschlag_TextChanged);
            tbLaufzeit.TextChanged += new EventHandler(tbLaufzeit_TextChanged);
            tbZinssatz.TextChanged += new EventHandler(tbZinssatz_TextChanged);
            pbEnergiezuschlag.Click += new EventHandler(pbEnergiezuschlag_Click);
            pbLaufzeit.Click += new EventHandler(pbLaufzeit_Click);
            pbZinssatz.Click += new EventHandler(pbZinssatz_Click);
            cboFoerdersatz.SelectedIndexChanged += new EventHandler(cboFoerdersatz_SelectedIndexChanged);
            pbRate.Click += new EventHandler(pbRate_Click);
            tbRate.TextChanged += new EventHandler(tbRate_TextChanged);

            var curDt = Vorlage.DarlehenTypen[Vorlage.CurrentDarlehenTyp];

            return true;
        }

        #endregion IViewer
        
        /// <summary>
        /// Gives each value box and action button a hover text from the shared ToolTip instance.
        /// </summary>
        private void SetToolTips()
        {
            // SetToolTip replaces any earlier text for the same control, so calling this method
            // again changes no tooltip.
            tt.SetToolTip(cboFoerdersatz, "Höhe des Fördersatzes");
            tt.SetToolTip(tbBelastung, "Höhe der monatlichen Belastung");
            tt.SetToolTip(tbDarlehen, "Höhe des Darlehens");
            tt.SetToolTip(tbEnergiezuschlag, "Höhe des Energiezuschlags");
            tt.SetToolTip(tbFoerderhoehe, "Höhe der Förderung");
            tt.SetToolTip(tbKaufpreis, "Höhe des Kaufpreises");
            tt.SetToolTip(tbLaufzeit, "Laufzeit");
            tt.SetToolTip(tbNutzflaeche, "Förderbare Nutzfläche");
            tt.SetToolTip(tbRate, "Höhe der monatlichen Rate");
            tt.SetToolTip(tbZinssatz, "Zinssatz");
            tt.SetToolTip(tbZuschuss, "Höhe des monatlichen Zuschusses oder verstärkten Aufwandes");
            tt.SetToolTip(pbEnergiezuschlag, "Automatische Berechnung des Energiezuschlags");
            tt.SetToolTip(pbLaufzeit, "Standardlaufzeit");
            tt.SetToolTip(pbZinssatz, "Standardzinssatz");
            tt.SetToolTip(pbRate, "Automatische Berechnung der monatlichen Rate");
        }

        #region Events
        /// <summary>
        /// Stores the chosen type in the template, refreshes the rate label, then recalculates
        /// everything.
        /// </summary>
        protected virtual void cboFoerdersatz_SelectedIndexChanged(object sender, EventArgs e)
        {
            var curDr = Vorlage.Darlehenfaktor;
            // The unboxing cast needs a boxed int as the selected Id; the template is updated
            // before Foerdersatz is read for the label.
            Vorlage.CurrentDarlehenTyp = (int)cboFoerdersatz.SelectedValue;
            lbFoerderbetragprom2.Text = String.Format("Fördersatz {0} EUR/m²"
                                            , Format.Betrag(Vorlage.Foerdersatz, 2));
            
            // Recalculates all figures after the type change, so loan, rate, grant and burden
            // follow the new selection.
            Calculate();
        }

        /// <summary>
        /// Opens the energy-measures dialog on the Stichtag's eco template. On OK the bonus and
        /// rate label are refreshed; Calculate runs whatever the dialog returns.
        /// </summary>
        private void pbEnergiezuschlag_Click(object sender, EventArgs e)
        {
            OekoMeasuresDialog dlg = null;

            dlg = new OekoMeasuresDialog( );
            dlg.Vorlage = Vorlage.Stichtag.OekoVorlage;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                tbEnergiezuschlag.Value = Vorlage.Stichtag.GetOekoFoerderung();
                lbFoerderbetragprom2.Text = String.Format("Fördersatz {0} EUR/m²"
                                                , Format.Betrag(Vorlage.Foerdersatz, 2));
            }
            // Disposed explicitly, because a form shown with ShowDialog is hidden rather than
            // disposed when it closes.
            dlg.Dispose();

            Calculate();
        }

        /// <summary>
        /// Resets the term to the Stichtag's default in both the box and the template, then
        /// recalculates.
        /// </summary>
        private void pbLaufzeit_Click(object sender, EventArgs e)
        {
            tbLaufzeit.Value = Vorlage.Stichtag.WartungLaufzeit;
            Vorlage.Laufzeit = Vorlage.Stichtag.WartungLaufzeit;
            Calculate();
        }

        /// <summary>
        /// Recomputes the rate with the same arguments Calculate uses and writes only the rate box.
        /// </summary>
        private void pbRate_Click(object sender, EventArgs e)
        {
            tbRate.Value = Vorlage.Stichtag.GetRate(Vorlage.ZinsenUndRaten, Vorlage.Darlehenfaktor, true);
        }

        /// <summary>
        /// Resets the interest rate to the Stichtag's default in both the box and the template,
        /// then recalculates.
        /// </summary>
        private void pbZinssatz_Click(object sender, EventArgs e)
        {
            tbZinssatz.Value = Vorlage.Stichtag.WartungZinssatz;
            Vorlage.Zinssatz = Vorlage.Stichtag.WartungZinssatz;
            Calculate();
        }

        /// <summary>
        /// Refreshes the bonus and subsidy amount from the template without a full recalculation.
        /// </summary>
        private void tbEnergiezuschlag_TextChanged(object sender, EventArgs e)
        {
            // Whatever text triggered this event, the box ends up holding the template's current
            // energy bonus.
            tbEnergiezuschlag.Value = Vorlage.Stichtag.GetOekoFoerderung();
            // Only the subsidy amount is refreshed here; rate, grant and burden keep their values
            // until the next Calculate.
            tbFoerderhoehe.Value = Vorlage.Stichtag.GetFoerderhoehe(Vorlage.Darlehenfaktor);
        }

        private void tbLaufzeit_TextChanged(object sender, EventArgs e)
        {
            // The cast truncates the box's decimal to whole years, for example 12.7 becomes 12,
            // before Calculate reads the template.
            Vorlage.Laufzeit = (int)tbLaufzeit.Value;
            Calculate();
        }


        #endregion Events

        /// <summary>
        /// Any change to the rate text triggers a full recalculation.
        /// </summary>
        void tbRate_TextChanged(object sender, EventArgs e)
        {
            // The value in the box is not stored in the template; Calculate writes the rate it
            // computes back into tbRate.
            Calculate();
        }

        void tbZinssatz_TextChanged(object sender, EventArgs e)
        {
            // Stores the rate from the box into the template first, so Calculate works with the
            // new value.
            Vorlage.Zinssatz = tbZinssatz.Value;
            Calculate();
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only on an explicit dispose; the finalizer path goes
            // straight to the base class.
            if ( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
                // The ToolTip was created with new and not added to components, so it is released
                // here on its own.
                tt.Dispose();
            }
            // The base call runs last, so UserControl releases its handle and child controls after
            // the fields above have been disposed.
            base.Dispose( disposing );
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.tbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbAZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel5 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.pbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel6 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel7 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel8 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pbEnergiezuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbEnergiezuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gb = new System.Windows.Forms.GroupBox();
            this.lbKaufpreism2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKaufpreis = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKaufpreis = new System.Windows.Forms.Label();
            this.cboFoerdersatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbFoerdersatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbm2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbFoerderflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.xLabel9 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbFoerderbetragprom2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel11 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gb1 = new System.Windows.Forms.GroupBox();
            this.lbVerkuerzteLZ = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.gb.SuspendLayout();
            this.gb1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbRate
            // 
            this.pbRate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbRate.Location = new System.Drawing.Point(228, 116);
            this.pbRate.Name = "pbRate";
            this.pbRate.Size = new System.Drawing.Size(18, 20);
            this.pbRate.TabIndex = 26;
            this.pbRate.Text = "<";
            this.pbRate.Visible = false;
            // 
            // lbZuschuss
            // 
            this.lbZuschuss.ForeColor = System.Drawing.Color.Blue;
            this.lbZuschuss.Location = new System.Drawing.Point(6, 220);
            this.lbZuschuss.Name = "lbZuschuss";
            this.lbZuschuss.Size = new System.Drawing.Size(356, 23);
            this.lbZuschuss.TabIndex = 31;
            this.lbZuschuss.Text = "Der Zuschuss muss mind. 3 € betragen, damit er gewährt wird!";
            this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(280, 120);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 71;
            this.picBox.TabStop = false;
            // 
            // tbBelastung
            // 
            this.tbBelastung.CurrencyDecimalDigits = 2;
            this.tbBelastung.CurrencyDecimalSeparator = ",";
            this.tbBelastung.CurrencyGroupSeparator = ".";
            this.tbBelastung.CurrencyGroupSizes = new int[] {
        3};
            this.tbBelastung.ForeColor = System.Drawing.Color.Black;
            this.tbBelastung.Location = new System.Drawing.Point(126, 160);
            this.tbBelastung.Name = "tbBelastung";
            this.tbBelastung.NegativeColor = System.Drawing.Color.Red;
            this.tbBelastung.NumberDigits = 9;
            this.tbBelastung.PositiveColor = System.Drawing.Color.Black;
            this.tbBelastung.ReadOnly = true;
            this.tbBelastung.Size = new System.Drawing.Size(100, 20);
            this.tbBelastung.TabIndex = 30;
            this.tbBelastung.TabStop = false;
            this.tbBelastung.Text = "0,00";
            this.tbBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBelastung.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // xLabel2
            // 
            this.xLabel2.Location = new System.Drawing.Point(7, 160);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(119, 23);
            this.xLabel2.TabIndex = 29;
            this.xLabel2.Text = "mtl. Belastung";
            this.xLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschuss
            // 
            this.tbZuschuss.CurrencyDecimalDigits = 2;
            this.tbZuschuss.CurrencyDecimalSeparator = ",";
            this.tbZuschuss.CurrencyGroupSeparator = ".";
            this.tbZuschuss.CurrencyGroupSizes = new int[] {
        3};
            this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbZuschuss.Location = new System.Drawing.Point(126, 138);
            this.tbZuschuss.Name = "tbZuschuss";
            this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschuss.NumberDigits = 9;
            this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschuss.ReadOnly = true;
            this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
            this.tbZuschuss.TabIndex = 28;
            this.tbZuschuss.TabStop = false;
            this.tbZuschuss.Text = "0,00";
            this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschuss.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lbAZuschuss
            // 
            this.lbAZuschuss.Location = new System.Drawing.Point(7, 136);
            this.lbAZuschuss.Name = "lbAZuschuss";
            this.lbAZuschuss.Size = new System.Drawing.Size(119, 23);
            this.lbAZuschuss.TabIndex = 27;
            this.lbAZuschuss.Text = "mtl. Zuschuss";
            this.lbAZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbRate
            // 
            this.tbRate.CurrencyDecimalDigits = 2;
            this.tbRate.CurrencyDecimalSeparator = ",";
            this.tbRate.CurrencyGroupSeparator = ".";
            this.tbRate.CurrencyGroupSizes = new int[] {
        3};
            this.tbRate.ForeColor = System.Drawing.Color.Black;
            this.tbRate.Location = new System.Drawing.Point(126, 116);
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(100, 20);
            this.tbRate.TabIndex = 25;
            this.tbRate.Text = "0,00";
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // xLabel5
            // 
            this.xLabel5.Location = new System.Drawing.Point(7, 114);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(100, 23);
            this.xLabel5.TabIndex = 24;
            this.xLabel5.Text = "mtl. Rate";
            this.xLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbZinssatz
            // 
            this.pbZinssatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbZinssatz.Location = new System.Drawing.Point(344, 94);
            this.pbZinssatz.Name = "pbZinssatz";
            this.pbZinssatz.Size = new System.Drawing.Size(18, 20);
            this.pbZinssatz.TabIndex = 23;
            this.pbZinssatz.Text = "<";
            this.pbZinssatz.Visible = false;
            // 
            // pbLaufzeit
            // 
            this.pbLaufzeit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbLaufzeit.Location = new System.Drawing.Point(164, 92);
            this.pbLaufzeit.Name = "pbLaufzeit";
            this.pbLaufzeit.Size = new System.Drawing.Size(18, 20);
            this.pbLaufzeit.TabIndex = 20;
            this.pbLaufzeit.Text = "<";
            this.pbLaufzeit.Visible = false;
            // 
            // tbZinssatz
            // 
            this.tbZinssatz.CurrencyDecimalDigits = 3;
            this.tbZinssatz.CurrencyDecimalSeparator = ",";
            this.tbZinssatz.CurrencyGroupSeparator = ".";
            this.tbZinssatz.CurrencyGroupSizes = new int[] {
        3};
            this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
            this.tbZinssatz.Location = new System.Drawing.Point(302, 94);
            this.tbZinssatz.Name = "tbZinssatz";
            this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
            this.tbZinssatz.NumberDigits = 6;
            this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
            this.tbZinssatz.ReadOnly = true;
            this.tbZinssatz.Size = new System.Drawing.Size(40, 20);
            this.tbZinssatz.TabIndex = 22;
            this.tbZinssatz.Text = "0,000";
            this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZinssatz.Value = new decimal(new int[] {
            0,
            0,
            0,
            196608});
            // 
            // xLabel6
            // 
            this.xLabel6.Location = new System.Drawing.Point(226, 92);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(74, 23);
            this.xLabel6.TabIndex = 21;
            this.xLabel6.Text = "Zinssatz in %";
            this.xLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbLaufzeit
            // 
            this.tbLaufzeit.CurrencyDecimalDigits = 0;
            this.tbLaufzeit.CurrencyDecimalSeparator = ",";
            this.tbLaufzeit.CurrencyGroupSeparator = ".";
            this.tbLaufzeit.CurrencyGroupSizes = new int[] {
        3};
            this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
            this.tbLaufzeit.Location = new System.Drawing.Point(126, 92);
            this.tbLaufzeit.Name = "tbLaufzeit";
            this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
            this.tbLaufzeit.NumberDigits = 3;
            this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
            this.tbLaufzeit.ReadOnly = true;
            this.tbLaufzeit.Size = new System.Drawing.Size(36, 20);
            this.tbLaufzeit.TabIndex = 19;
            this.tbLaufzeit.Text = "0";
            this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLaufzeit.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel7
            // 
            this.xLabel7.Location = new System.Drawing.Point(7, 90);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(94, 23);
            this.xLabel7.TabIndex = 18;
            this.xLabel7.Text = "Laufzeit in Jahren";
            this.xLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbFoerderhoehe
            // 
            this.tbFoerderhoehe.CurrencyDecimalDigits = 2;
            this.tbFoerderhoehe.CurrencyDecimalSeparator = ",";
            this.tbFoerderhoehe.CurrencyGroupSeparator = ".";
            this.tbFoerderhoehe.CurrencyGroupSizes = new int[] {
        3};
            this.tbFoerderhoehe.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderhoehe.Location = new System.Drawing.Point(126, 68);
            this.tbFoerderhoehe.Name = "tbFoerderhoehe";
            this.tbFoerderhoehe.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderhoehe.NumberDigits = 9;
            this.tbFoerderhoehe.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderhoehe.ReadOnly = true;
            this.tbFoerderhoehe.Size = new System.Drawing.Size(100, 20);
            this.tbFoerderhoehe.TabIndex = 17;
            this.tbFoerderhoehe.TabStop = false;
            this.tbFoerderhoehe.Text = "0,00";
            this.tbFoerderhoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderhoehe.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // xLabel8
            // 
            this.xLabel8.Location = new System.Drawing.Point(7, 66);
            this.xLabel8.Name = "xLabel8";
            this.xLabel8.Size = new System.Drawing.Size(100, 23);
            this.xLabel8.TabIndex = 16;
            this.xLabel8.Text = "Förderhöhe";
            this.xLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbEnergiezuschlag
            // 
            this.pbEnergiezuschlag.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbEnergiezuschlag.Location = new System.Drawing.Point(228, 46);
            this.pbEnergiezuschlag.Name = "pbEnergiezuschlag";
            this.pbEnergiezuschlag.Size = new System.Drawing.Size(18, 20);
            this.pbEnergiezuschlag.TabIndex = 15;
            this.pbEnergiezuschlag.Text = "<";
            // 
            // tbEnergiezuschlag
            // 
            this.tbEnergiezuschlag.CurrencyDecimalDigits = 2;
            this.tbEnergiezuschlag.CurrencyDecimalSeparator = ",";
            this.tbEnergiezuschlag.CurrencyGroupSeparator = ".";
            this.tbEnergiezuschlag.CurrencyGroupSizes = new int[] {
        3};
            this.tbEnergiezuschlag.ForeColor = System.Drawing.Color.Black;
            this.tbEnergiezuschlag.Location = new System.Drawing.Point(126, 44);
            this.tbEnergiezuschlag.Name = "tbEnergiezuschlag";
            this.tbEnergiezuschlag.NegativeColor = System.Drawing.Color.Red;
            this.tbEnergiezuschlag.NumberDigits = 9;
            this.tbEnergiezuschlag.PositiveColor = System.Drawing.Color.Black;
            this.tbEnergiezuschlag.ReadOnly = true;
            this.tbEnergiezuschlag.Size = new System.Drawing.Size(100, 20);
            this.tbEnergiezuschlag.TabIndex = 14;
            this.tbEnergiezuschlag.TabStop = false;
            this.tbEnergiezuschlag.Text = "0,00";
            this.tbEnergiezuschlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEnergiezuschlag.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // gb
            // 
            this.gb.Controls.Add(this.lbKaufpreism2);
            this.gb.Controls.Add(this.tbKaufpreis);
            this.gb.Controls.Add(this.lbKaufpreis);
            this.gb.Controls.Add(this.cboFoerdersatz);
            this.gb.Controls.Add(this.lbFoerdersatz);
            this.gb.Controls.Add(this.lbm2);
            this.gb.Controls.Add(this.tbNutzflaeche);
            this.gb.Controls.Add(this.lbFoerderflaeche);
            this.gb.Location = new System.Drawing.Point(3, 3);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(406, 92);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            // 
            // lbKaufpreism2
            // 
            this.lbKaufpreism2.Location = new System.Drawing.Point(246, 63);
            this.lbKaufpreism2.Name = "lbKaufpreism2";
            this.lbKaufpreism2.Size = new System.Drawing.Size(150, 23);
            this.lbKaufpreism2.TabIndex = 8;
            this.lbKaufpreism2.Text = "1.000,00 €/m² Nutzfläche";
            this.lbKaufpreism2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKaufpreis
            // 
            this.tbKaufpreis.CurrencyDecimalDigits = 2;
            this.tbKaufpreis.CurrencyDecimalSeparator = ",";
            this.tbKaufpreis.CurrencyGroupSeparator = ".";
            this.tbKaufpreis.CurrencyGroupSizes = new int[] {
        3};
            this.tbKaufpreis.ForeColor = System.Drawing.Color.Black;
            this.tbKaufpreis.Location = new System.Drawing.Point(126, 65);
            this.tbKaufpreis.Name = "tbKaufpreis";
            this.tbKaufpreis.NegativeColor = System.Drawing.Color.Red;
            this.tbKaufpreis.NumberDigits = 9;
            this.tbKaufpreis.PositiveColor = System.Drawing.Color.Black;
            this.tbKaufpreis.ReadOnly = true;
            this.tbKaufpreis.Size = new System.Drawing.Size(100, 20);
            this.tbKaufpreis.TabIndex = 7;
            this.tbKaufpreis.TabStop = false;
            this.tbKaufpreis.Text = "0,00";
            this.tbKaufpreis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKaufpreis.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lbKaufpreis
            // 
            this.lbKaufpreis.Location = new System.Drawing.Point(6, 62);
            this.lbKaufpreis.Name = "lbKaufpreis";
            this.lbKaufpreis.Size = new System.Drawing.Size(64, 23);
            this.lbKaufpreis.TabIndex = 6;
            this.lbKaufpreis.Text = "Kaufpreis";
            this.lbKaufpreis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboFoerdersatz
            // 
            this.cboFoerdersatz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFoerdersatz.Location = new System.Drawing.Point(126, 15);
            this.cboFoerdersatz.Name = "cboFoerdersatz";
            this.cboFoerdersatz.Size = new System.Drawing.Size(176, 21);
            this.cboFoerdersatz.TabIndex = 2;
            // 
            // lbFoerdersatz
            // 
            this.lbFoerdersatz.Location = new System.Drawing.Point(6, 14);
            this.lbFoerdersatz.Name = "lbFoerdersatz";
            this.lbFoerdersatz.Size = new System.Drawing.Size(98, 23);
            this.lbFoerdersatz.TabIndex = 1;
            this.lbFoerdersatz.Text = "Fördersatz";
            this.lbFoerdersatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbm2
            // 
            this.lbm2.Location = new System.Drawing.Point(176, 39);
            this.lbm2.Name = "lbm2";
            this.lbm2.Size = new System.Drawing.Size(20, 23);
            this.lbm2.TabIndex = 5;
            this.lbm2.Text = "m²";
            this.lbm2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbNutzflaeche
            // 
            this.tbNutzflaeche.CurrencyDecimalDigits = 2;
            this.tbNutzflaeche.CurrencyDecimalSeparator = ",";
            this.tbNutzflaeche.CurrencyGroupSeparator = ".";
            this.tbNutzflaeche.CurrencyGroupSizes = new int[] {
        3};
            this.tbNutzflaeche.ForeColor = System.Drawing.Color.Black;
            this.tbNutzflaeche.Location = new System.Drawing.Point(126, 41);
            this.tbNutzflaeche.Name = "tbNutzflaeche";
            this.tbNutzflaeche.NegativeColor = System.Drawing.Color.Red;
            this.tbNutzflaeche.NumberDigits = 5;
            this.tbNutzflaeche.PositiveColor = System.Drawing.Color.Black;
            this.tbNutzflaeche.ReadOnly = true;
            this.tbNutzflaeche.Size = new System.Drawing.Size(46, 20);
            this.tbNutzflaeche.TabIndex = 4;
            this.tbNutzflaeche.TabStop = false;
            this.tbNutzflaeche.Text = "0,00";
            this.tbNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNutzflaeche.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lbFoerderflaeche
            // 
            this.lbFoerderflaeche.Location = new System.Drawing.Point(6, 38);
            this.lbFoerderflaeche.Name = "lbFoerderflaeche";
            this.lbFoerderflaeche.Size = new System.Drawing.Size(94, 23);
            this.lbFoerderflaeche.TabIndex = 3;
            this.lbFoerderflaeche.Text = "förderbare Fläche";
            this.lbFoerderflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel9
            // 
            this.xLabel9.Location = new System.Drawing.Point(7, 42);
            this.xLabel9.Name = "xLabel9";
            this.xLabel9.Size = new System.Drawing.Size(100, 23);
            this.xLabel9.TabIndex = 13;
            this.xLabel9.Text = "Energiezuschlag";
            this.xLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFoerderbetragprom2
            // 
            this.lbFoerderbetragprom2.Location = new System.Drawing.Point(246, 20);
            this.lbFoerderbetragprom2.Name = "lbFoerderbetragprom2";
            this.lbFoerderbetragprom2.Size = new System.Drawing.Size(150, 23);
            this.lbFoerderbetragprom2.TabIndex = 12;
            this.lbFoerderbetragprom2.Text = "1.000,00 €/m² Nutzfläche";
            this.lbFoerderbetragprom2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDarlehen
            // 
            this.tbDarlehen.CurrencyDecimalDigits = 2;
            this.tbDarlehen.CurrencyDecimalSeparator = ",";
            this.tbDarlehen.CurrencyGroupSeparator = ".";
            this.tbDarlehen.CurrencyGroupSizes = new int[] {
        3};
            this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehen.Location = new System.Drawing.Point(126, 22);
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.ReadOnly = true;
            this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
            this.tbDarlehen.TabIndex = 11;
            this.tbDarlehen.TabStop = false;
            this.tbDarlehen.Text = "0,00";
            this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehen.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // xLabel11
            // 
            this.xLabel11.Location = new System.Drawing.Point(7, 18);
            this.xLabel11.Name = "xLabel11";
            this.xLabel11.Size = new System.Drawing.Size(70, 23);
            this.xLabel11.TabIndex = 10;
            this.xLabel11.Text = "Darlehen";
            this.xLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gb1
            // 
            this.gb1.Controls.Add(this.lbVerkuerzteLZ);
            this.gb1.Controls.Add(this.pbRate);
            this.gb1.Controls.Add(this.lbZuschuss);
            this.gb1.Controls.Add(this.picBox);
            this.gb1.Controls.Add(this.tbBelastung);
            this.gb1.Controls.Add(this.xLabel2);
            this.gb1.Controls.Add(this.tbZuschuss);
            this.gb1.Controls.Add(this.lbAZuschuss);
            this.gb1.Controls.Add(this.tbRate);
            this.gb1.Controls.Add(this.xLabel5);
            this.gb1.Controls.Add(this.pbZinssatz);
            this.gb1.Controls.Add(this.pbLaufzeit);
            this.gb1.Controls.Add(this.tbZinssatz);
            this.gb1.Controls.Add(this.xLabel6);
            this.gb1.Controls.Add(this.tbLaufzeit);
            this.gb1.Controls.Add(this.xLabel7);
            this.gb1.Controls.Add(this.tbFoerderhoehe);
            this.gb1.Controls.Add(this.xLabel8);
            this.gb1.Controls.Add(this.pbEnergiezuschlag);
            this.gb1.Controls.Add(this.tbEnergiezuschlag);
            this.gb1.Controls.Add(this.xLabel9);
            this.gb1.Controls.Add(this.lbFoerderbetragprom2);
            this.gb1.Controls.Add(this.tbDarlehen);
            this.gb1.Controls.Add(this.xLabel11);
            this.gb1.Location = new System.Drawing.Point(3, 99);
            this.gb1.Name = "gb1";
            this.gb1.Size = new System.Drawing.Size(406, 247);
            this.gb1.TabIndex = 9;
            this.gb1.TabStop = false;
            // 
            // lbVerkuerzteLZ
            // 
            this.lbVerkuerzteLZ.ForeColor = System.Drawing.Color.Blue;
            this.lbVerkuerzteLZ.Location = new System.Drawing.Point(7, 197);
            this.lbVerkuerzteLZ.Name = "lbVerkuerzteLZ";
            this.lbVerkuerzteLZ.Size = new System.Drawing.Size(391, 23);
            this.lbVerkuerzteLZ.TabIndex = 72;
            this.lbVerkuerzteLZ.Text = "Die verstärkte Rate führt zu einer verkürzten Laufzeit von: 0 Monaten";
            this.lbVerkuerzteLZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbVerkuerzteLZ.Visible = false;
            // 
            // ctlFoerderVorlage_31_100401
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb);
            this.Controls.Add(this.gb1);
            this.Name = "ctlFoerderVorlage_31_100401";
            this.Size = new System.Drawing.Size(415, 352);
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            this.gb1.ResumeLayout(false);
            this.gb1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
