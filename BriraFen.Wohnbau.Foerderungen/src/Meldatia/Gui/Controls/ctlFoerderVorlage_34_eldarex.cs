/*
 * Shows one FoerderVorlage_34 subsidy template and recomputes its loan, monthly rate, monthly
 * grant or extra payment, and monthly burden from the template's key-date data. FoerderVorlage
 * must hold the template before OnViewerLoad or OnViewerActivate run. OnViewerLoad sets up
 * tooltips, the image and the event handlers. OnViewerActivate copies area, term and interest rate
 * into the boxes and calls Calculate. The term and interest-rate handlers write the new value back
 * to the template before calling Calculate, and OnViewerDeactivate reports the template's
 * validity.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls 
{
    /// <summary>
    /// Both interfaces are implemented by this one control. IViewerVorlage holds the template and
    /// hands out the control itself as Context. IViewer supplies the load, activate and deactivate
    /// steps that lead into Calculate.
    /// </summary>
    public class ctlFoerderVorlage_34_eldarex : UserControl, IViewerVorlage, IViewer
    {
        /// <summary>
        /// InitializeComponent never assigns this container, which is why Dispose checks it for
        /// null first.
        /// </summary>
        private System.ComponentModel.IContainer components;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel m2Label;
        /// <summary>
        /// Filled once in OnViewerActivate from the key date's eligible area. Calculate never
        /// touches it, and no handler listens to it.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbNutzflaeche;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gb;
        protected System.Windows.Forms.PictureBox picBox;
        /// <summary>
        /// Calculate overwrites this box with the computed rate on every run, and its TextChanged
        /// handler starts Calculate again.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderflaeche;
        /// <summary>
        /// The designer text is only a placeholder. Calculate replaces it with the Darlehenfaktor
        /// formatted to two decimals.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderbetragprom2;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
        /// <summary>
        /// Calculate writes the burden here and then reads it back from this box to compare it with
        /// the reasonable outlay.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBelastung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbmtlBelastung;
        /// <summary>
        /// Always holds a non-negative amount. lbAZuschuss tells whether it is a grant or an extra
        /// payment.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschuss;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAZuschuss;
        /// <summary>
        /// Shows whole years: it has no decimal digits, and its handler truncates the value to int.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeit;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
        /// <summary>
        /// The three "&lt;" buttons start hidden in InitializeComponent and this class never shows
        /// them; their Click handlers reset term, interest rate or rate to the template's standard
        /// value.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbLaufzeit;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbZinssatz;
        /// <summary>
        /// Shows the interest rate with three decimal digits. Its handler passes the decimal value
        /// to the template unchanged.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZinssatz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZinssatz;
        /// <summary>
        /// One message line shared by all notices in Calculate. A later notice in the same run
        /// replaces an earlier one.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbVerkuerzteLZ;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbRate;

        /// <summary>
        /// Created with the control and filled only by SetToolTips, which OnViewerLoad calls.
        /// </summary>
        private System.Windows.Forms.ToolTip tt = new ToolTip();
        
        /// <summary>
        /// Only builds the controls. Anything that needs the template waits for OnViewerLoad,
        /// because FoerderVorlage is still unset here.
        /// </summary>
        public ctlFoerderVorlage_34_eldarex()
        {

            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }
        #region IViewerVorlage Members

        /// <summary>
        /// Returns this control, so the host reaches the IViewer steps through the same object it
        /// set the template on.
        /// </summary>
        public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
        {
            get { return this;}
        }

        /// <summary>
        /// Stored as a plain object with no type check on set. The cast to FoerderVorlage_34
        /// happens only in the Vorlage property.
        /// </summary>
        private object vorlage;
        public object FoerderVorlage
        {
            get{ return vorlage;}
            set{ vorlage = value;}
        }

        #endregion

        /// <summary>
        /// Uses "as", so if FoerderVorlage holds anything other than a FoerderVorlage_34 this is
        /// null, and every member access in Calculate and the handlers throws
        /// NullReferenceException.
        /// </summary>
        private FoerderVorlage_34 Vorlage
        {
            get { return FoerderVorlage as FoerderVorlage_34; }
        }

        /// <summary>
        /// When income is too high, the whole block is skipped and the result boxes keep whatever
        /// values they showed before; the income rule is asserted and validated in both cases.
        /// </summary>
        protected virtual void Calculate()
        {
            // Both start at 0 and are only used inside the income check below. When income is too
            // high, they are never read.
            decimal rate = 0;
            decimal zuschuss = 0;

            if (!Vorlage.Stichtag.EinkommenZuHoch)
            {
                // The loan depends only on the key date and Darlehenfaktor, not on term or
                // interest rate.
                tbDarlehen.Value = Vorlage.Stichtag.GetDarlehen(Vorlage.Darlehenfaktor);
                // Same call and arguments as in pbRate_Click, so the button and Calculate give the
                // same rate.
                rate = Vorlage.Stichtag.GetRate(Vorlage.ZinsenUndRaten, Vorlage.Darlehenfaktor, true);
                tbRate.Value = rate;
                // The grant is based on the freshly computed rate, not on what tbRate currently
                // holds, so a value typed or set into tbRate never feeds the grant.
                zuschuss = Vorlage.Stichtag.GetZuschuss(rate, Vorlage.Darlehenfaktor, Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme);

                // Uses the same first three arguments as the rate, plus the eligible income that
                // the grant also uses.
                tbBelastung.Value = Vorlage.Stichtag.GetBelastung(Vorlage.ZinsenUndRaten, Vorlage.Darlehenfaktor, true, 
                    Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme);

                lbFoerderbetragprom2.Text = string.Format("Fördersatz {0} pro m²", BriraFen.Wohnbau.Bll.Format.Betrag(Vorlage.Darlehenfaktor, 2));
                
                // Resets the label and hides the message on every run, so an extra-payment state
                // from the previous run does not linger.
                lbAZuschuss.Text = "mtl. Zuschuss";
                lbVerkuerzteLZ.Visible = false;

                // Sorting the grant, with examples: 0 stays 0; 2.40 is below the 3 minimum and
                // becomes 0; -12.50 means extra payment, relabels the row and shows the shorter
                // term; 5 clears the message.
                if (zuschuss == 0)
                {
                    // Stays visible unless the burden check further down replaces the text.
                    lbVerkuerzteLZ.Text = "Keine Gewährung des Zuschusses, da die monatl. Rate kleiner als der zumutbare Aufwand ist!";
                    lbVerkuerzteLZ.Visible = true;
                }
                else if(zuschuss != 0 && zuschuss < 3)
                {
                    // Any negative value also satisfies "less than 3", so the extra-payment case
                    // has to be tested first inside this branch.
                    if (zuschuss < 0)
                    {
                        lbAZuschuss.Text = "verstärkter Aufwand";
                        lbVerkuerzteLZ.Text = "";
                        // Restlaufzeit is formatted with no decimals, for the estimated shortened
                        // term in months.
                        lbVerkuerzteLZ.Text = string.Format("Die verstärkte Rate führt zu einer verkürzten Laufzeit von ca. {0} Monaten.", BriraFen.Wohnbau.Bll.Format.Betrag(Vorlage.Restlaufzeit,0));
                        lbVerkuerzteLZ.Visible = true;
                    }
                    else
                    {
                        lbVerkuerzteLZ.Text = "Der monatl. Zuschuss muss mind. 3€ betragen, damit er gewährt wird!";
                        lbVerkuerzteLZ.Visible = true;
                        // Zeroed here so the box below shows 0 for a grant under the minimum.
                        zuschuss = 0;
                    }
                }
                else
                {
                    // Covers grants of 3 or more. Visible is still false from the reset above, so
                    // nothing shows unless the burden check fires.
                    lbVerkuerzteLZ.Text = "";
                }

                // A negative value means extra payment; it is shown as a positive amount, e.g.
                // -12.50 becomes 12.50, and the row label already says which case applies.
                if (zuschuss < 0)
                {
                    // Only the extra-payment branch can leave a negative value here, because
                    // grants under 3 were already set to 0.
                    zuschuss *= -1;
                }

                // Writes the grant after any zeroing or sign flip, so the box reflects the rules
                // above.
                tbZuschuss.Value = zuschuss;
                
                // Compares the burden read back from the box against the reasonable outlay for the
                // eligible income. When the burden is higher, this message replaces any earlier
                // one and makes the label visible.
                if (tbBelastung.Value > Vorlage.Stichtag.GetZumutbarerAufwand(Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme))
                {
                    // Runs after the grant messages, so this notice wins whenever the burden
                    // exceeds the limit.
                    lbVerkuerzteLZ.Visible = true;
                    lbVerkuerzteLZ.Text = string.Format("Die Belastung ist höher als der zumutbare Aufwand!");
                }
            }

            // EinkommenZuHoch is passed as the rule's condition on every call, so the rule follows
            // the current income state. Validate then refreshes the state that OnViewerDeactivate
            // reads.
            Vorlage.BrokenRules.Assert("EinkommenZuHoch", "Die Einkommensgrenze wurde überschritten!", Vorlage.Stichtag.EinkommenZuHoch);
            // Validate runs after Assert, so the income rule just set counts toward IsValid.
            Vorlage.Validate();
        }

        #region IViewer Members

        /// <summary>
        /// Calculate runs at the end regardless, so the results are current even when setting these
        /// boxes raises no TextChanged.
        /// </summary>
        public bool OnViewerActivate()
        {
            // Display only: the area is never written back to the template.
            tbNutzflaeche.Value = Vorlage.Stichtag.FoerderNutzflaeche;
            tbLaufzeit.Value = Vorlage.Laufzeit;
            tbZinssatz.Value = Vorlage.Zinssatz;

            Calculate();
            return true;
        }

        /// <summary>
        /// Validates again before returning, so a template with broken rules reports false.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            // Validates again so the answer reflects any template changes made since the last
            // Calculate.
            Vorlage.Validate();
            return Vorlage.IsValid;
        }

        /// <summary>
        /// Subscribes the handlers on every call; calling this twice would run Calculate twice per
        /// change.
        /// </summary>
        public bool OnViewerLoad()
        {
            // Tooltips are attached to the three hidden buttons as well, so they apply if the
            // buttons are ever shown.
            SetToolTips();
            // Loads the bitmap named "money" from the image resources by name on each load.
            picBox.Image = BriraFen.Wohnbau.Utility.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

            // The handlers are attached here rather than in the constructor, so values set before
            // load never reach the template through them.
            tbLaufzeit.TextChanged += new EventHandler(tbLaufzeit_TextChanged);
            tbZinssatz.TextChanged += new EventHandler(tbZinssatz_TextChanged);

            pbLaufzeit.Click += new EventHandler(pbLaufzeit_Click);
            pbZinssatz.Click += new EventHandler(pbZinssatz_Click);
            pbRate.Click += new EventHandler(pbRate_Click);

            // Only starts a recalculation: the box's own value is not written back to the
            // template.
            tbRate.TextChanged += new EventHandler(tbRate_TextChanged);

            return true;
        }
        #endregion

        /// <summary>
        /// Fills the tooltip component created with the control. Each call sets the text for the
        /// same ten controls again.
        /// </summary>
        private void SetToolTips()
        {
            tt.SetToolTip(pbLaufzeit, "Standardlaufzeit");
            tt.SetToolTip(pbRate, "Automatische Berechnung der monatlichen Rate");
            tt.SetToolTip(pbZinssatz, "Standardzinssatz");
            tt.SetToolTip(tbBelastung, "Höhe der monatlichen Belastung");
            tt.SetToolTip(tbDarlehen, "Höhe des Darlehens");
            tt.SetToolTip(tbLaufzeit, "Laufzeit");
            tt.SetToolTip(tbNutzflaeche, "förderbare Nutzfläche");
            tt.SetToolTip(tbRate, "Höhe der monatliche Rate");
            tt.SetToolTip(tbZinssatz, "Zinssatz");
            tt.SetToolTip(tbZuschuss, "Höhe des monatlichen Zuschusses oder verstärkten Aufwandes");
        }

        /// <summary>
        /// Writes StandardLaufzeit into the template directly as well as into the box, so Calculate
        /// sees the standard term.
        /// </summary>
        private void pbLaufzeit_Click(object sender, EventArgs e)
        {
            // Sets the template explicitly as well, so the standard term is used whether or not
            // the box raises TextChanged.
            tbLaufzeit.Value = Vorlage.StandardLaufzeit;
            Vorlage.Laufzeit = Vorlage.StandardLaufzeit;
            Calculate();
        }

        /// <summary>
        /// Unlike the other buttons, this does not call Calculate itself; any recalculation comes
        /// from tbRate_TextChanged when the box's text changes.
        /// </summary>
        private void pbRate_Click(object sender, EventArgs e)
        {
            // Computes the same rate Calculate would produce, using the template's current loan
            // factor and interest-and-rate data.
            tbRate.Value = Vorlage.Stichtag.GetRate(Vorlage.ZinsenUndRaten, Vorlage.Darlehenfaktor, true);
        }

        /// <summary>
        /// WartungZinssatz from the key date is the standard interest rate, written to both box and
        /// template before recalculating.
        /// </summary>
        private void pbZinssatz_Click(object sender, EventArgs e)
        {
            // The key date's WartungZinssatz counts as the standard rate here, not a value stored
            // on the template.
            tbZinssatz.Value = Vorlage.Stichtag.WartungZinssatz;
            Vorlage.Zinssatz = Vorlage.Stichtag.WartungZinssatz;
            Calculate();
        }

        /// <summary>
        /// Keeps the template's term in step with the box before every recalculation.
        /// </summary>
        private void tbLaufzeit_TextChanged(object sender, EventArgs e)
        {
            // The explicit decimal-to-int cast truncates toward zero, so a term of 12.7 is stored
            // as 12.
            Vorlage.Laufzeit = (int) tbLaufzeit.Value;
            Calculate();
        }

        /// <summary>
        /// Calculate overwrites tbRate with the computed rate, so the result never depends on the
        /// box's own content.
        /// </summary>
        private void tbRate_TextChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        private void tbZinssatz_TextChanged(object sender, EventArgs e)
        {
            // Takes the decimal value as is, without the truncation the term handler applies.
            Vorlage.Zinssatz = tbZinssatz.Value;
            Calculate();
        }

        #region Vom Komponenten-Designer generierter Code
        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only managed disposal releases the designer container; base.Dispose runs in both
            // cases.
            if( disposing )
            {
                // tt is created in its field initializer rather than added to components, so it
                // has to be disposed on its own.
                tt.Dispose();
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            // Called whether or not disposing is true, so the base control always gets to release
            // its own resources.
            base.Dispose( disposing );
        }

        #region Vom Komponenten-Designer generierter Code
        /// <summary>
        /// Lays out all labels and numeric boxes inside the single group box. The term,
        /// interest-rate and result boxes are read-only, so their values change only through code.
        /// </summary>
        private void InitializeComponent()
        {
            this.m2Label = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.pbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.lbVerkuerzteLZ = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.pbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.lbmtlBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbAZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbFoerderflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbFoerderbetragprom2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            // 
            // m2Label
            // 
            this.m2Label.Location = new System.Drawing.Point(197, 17);
            this.m2Label.Name = "m2Label";
            this.m2Label.Size = new System.Drawing.Size(20, 23);
            this.m2Label.TabIndex = 3;
            this.m2Label.Text = "m²";
            this.m2Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbNutzflaeche
            // 
            this.tbNutzflaeche.CurrencyDecimalDigits = 2;
            this.tbNutzflaeche.CurrencyDecimalSeparator = ",";
            this.tbNutzflaeche.CurrencyGroupSeparator = ".";
            this.tbNutzflaeche.CurrencyGroupSizes = new int[] {
                                                                  3};
            this.tbNutzflaeche.ForeColor = System.Drawing.Color.Black;
            this.tbNutzflaeche.Location = new System.Drawing.Point(145, 17);
            this.tbNutzflaeche.Name = "tbNutzflaeche";
            this.tbNutzflaeche.NegativeColor = System.Drawing.Color.Red;
            this.tbNutzflaeche.NumberDigits = 5;
            this.tbNutzflaeche.PositiveColor = System.Drawing.Color.Black;
            this.tbNutzflaeche.ReadOnly = true;
            this.tbNutzflaeche.Size = new System.Drawing.Size(46, 20);
            this.tbNutzflaeche.TabIndex = 2;
            this.tbNutzflaeche.TabStop = false;
            this.tbNutzflaeche.Text = "0,00";
            this.tbNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNutzflaeche.Value = new decimal(new int[] {
                                                                 0,
                                                                 0,
                                                                 0,
                                                                 131072});
            // 
            // gb
            // 
            this.gb.Controls.Add(this.pbRate);
            this.gb.Controls.Add(this.lbVerkuerzteLZ);
            this.gb.Controls.Add(this.pbZinssatz);
            this.gb.Controls.Add(this.tbZinssatz);
            this.gb.Controls.Add(this.lbZinssatz);
            this.gb.Controls.Add(this.tbLaufzeit);
            this.gb.Controls.Add(this.xLabel1);
            this.gb.Controls.Add(this.tbBelastung);
            this.gb.Controls.Add(this.pbLaufzeit);
            this.gb.Controls.Add(this.lbmtlBelastung);
            this.gb.Controls.Add(this.tbZuschuss);
            this.gb.Controls.Add(this.lbAZuschuss);
            this.gb.Controls.Add(this.picBox);
            this.gb.Controls.Add(this.tbRate);
            this.gb.Controls.Add(this.lbRate);
            this.gb.Controls.Add(this.m2Label);
            this.gb.Controls.Add(this.tbNutzflaeche);
            this.gb.Controls.Add(this.lbFoerderflaeche);
            this.gb.Controls.Add(this.lbFoerderbetragprom2);
            this.gb.Controls.Add(this.tbDarlehen);
            this.gb.Controls.Add(this.lbDarlehen);
            this.gb.Location = new System.Drawing.Point(3, 3);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(415, 220);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            // 
            // pbRate
            // 
            this.pbRate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbRate.Location = new System.Drawing.Point(251, 113);
            this.pbRate.Name = "pbRate";
            this.pbRate.Size = new System.Drawing.Size(18, 20);
            this.pbRate.TabIndex = 15;
            this.pbRate.Text = "<";
            this.pbRate.Visible = false;
            // 
            // lbVerkuerzteLZ
            // 
            this.lbVerkuerzteLZ.ForeColor = System.Drawing.Color.Blue;
            this.lbVerkuerzteLZ.Location = new System.Drawing.Point(9, 192);
            this.lbVerkuerzteLZ.Name = "lbVerkuerzteLZ";
            this.lbVerkuerzteLZ.Size = new System.Drawing.Size(394, 23);
            this.lbVerkuerzteLZ.TabIndex = 26;
            this.lbVerkuerzteLZ.Text = "Die verstärkte Rate führt zu einer verkürzten Laufzeit von: 0 Monaten";
            this.lbVerkuerzteLZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbVerkuerzteLZ.Visible = false;
            // 
            // pbZinssatz
            // 
            this.pbZinssatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbZinssatz.Location = new System.Drawing.Point(187, 89);
            this.pbZinssatz.Name = "pbZinssatz";
            this.pbZinssatz.Size = new System.Drawing.Size(18, 20);
            this.pbZinssatz.TabIndex = 12;
            this.pbZinssatz.Text = "<";
            this.pbZinssatz.Visible = false;
            // 
            // tbZinssatz
            // 
            this.tbZinssatz.CurrencyDecimalDigits = 3;
            this.tbZinssatz.CurrencyDecimalSeparator = ",";
            this.tbZinssatz.CurrencyGroupSeparator = ".";
            this.tbZinssatz.CurrencyGroupSizes = new int[] {
                                                               3};
            this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
            this.tbZinssatz.Location = new System.Drawing.Point(145, 89);
            this.tbZinssatz.Name = "tbZinssatz";
            this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
            this.tbZinssatz.NumberDigits = 6;
            this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
            this.tbZinssatz.ReadOnly = true;
            this.tbZinssatz.Size = new System.Drawing.Size(40, 20);
            this.tbZinssatz.TabIndex = 11;
            this.tbZinssatz.Text = "0,000";
            this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZinssatz.Value = new decimal(new int[] {
                                                              0,
                                                              0,
                                                              0,
                                                              196608});
            // 
            // lbZinssatz
            // 
            this.lbZinssatz.Location = new System.Drawing.Point(8, 87);
            this.lbZinssatz.Name = "lbZinssatz";
            this.lbZinssatz.Size = new System.Drawing.Size(74, 23);
            this.lbZinssatz.TabIndex = 10;
            this.lbZinssatz.Text = "Zinssatz in %";
            this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbLaufzeit
            // 
            this.tbLaufzeit.CurrencyDecimalDigits = 0;
            this.tbLaufzeit.CurrencyDecimalSeparator = ",";
            this.tbLaufzeit.CurrencyGroupSeparator = ".";
            this.tbLaufzeit.CurrencyGroupSizes = new int[] {
                                                               3};
            this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
            this.tbLaufzeit.Location = new System.Drawing.Point(145, 65);
            this.tbLaufzeit.Name = "tbLaufzeit";
            this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
            this.tbLaufzeit.NumberDigits = 3;
            this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
            this.tbLaufzeit.ReadOnly = true;
            this.tbLaufzeit.Size = new System.Drawing.Size(36, 20);
            this.tbLaufzeit.TabIndex = 8;
            this.tbLaufzeit.Text = "0";
            this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLaufzeit.Value = new decimal(new int[] {
                                                              0,
                                                              0,
                                                              0,
                                                              0});
            // 
            // xLabel1
            // 
            this.xLabel1.Location = new System.Drawing.Point(7, 63);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(94, 23);
            this.xLabel1.TabIndex = 7;
            this.xLabel1.Text = "Laufzeit in Jahren";
            this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBelastung
            // 
            this.tbBelastung.CurrencyDecimalDigits = 2;
            this.tbBelastung.CurrencyDecimalSeparator = ",";
            this.tbBelastung.CurrencyGroupSeparator = ".";
            this.tbBelastung.CurrencyGroupSizes = new int[] {
                                                                3};
            this.tbBelastung.ForeColor = System.Drawing.Color.Black;
            this.tbBelastung.Location = new System.Drawing.Point(145, 157);
            this.tbBelastung.Name = "tbBelastung";
            this.tbBelastung.NegativeColor = System.Drawing.Color.Red;
            this.tbBelastung.NumberDigits = 9;
            this.tbBelastung.PositiveColor = System.Drawing.Color.Black;
            this.tbBelastung.ReadOnly = true;
            this.tbBelastung.Size = new System.Drawing.Size(100, 20);
            this.tbBelastung.TabIndex = 19;
            this.tbBelastung.TabStop = false;
            this.tbBelastung.Text = "0,00";
            this.tbBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBelastung.Value = new decimal(new int[] {
                                                               0,
                                                               0,
                                                               0,
                                                               131072});
            // 
            // pbLaufzeit
            // 
            this.pbLaufzeit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbLaufzeit.Location = new System.Drawing.Point(187, 65);
            this.pbLaufzeit.Name = "pbLaufzeit";
            this.pbLaufzeit.Size = new System.Drawing.Size(18, 20);
            this.pbLaufzeit.TabIndex = 9;
            this.pbLaufzeit.Text = "<";
            this.pbLaufzeit.Visible = false;
            // 
            // lbmtlBelastung
            // 
            this.lbmtlBelastung.Location = new System.Drawing.Point(8, 157);
            this.lbmtlBelastung.Name = "lbmtlBelastung";
            this.lbmtlBelastung.Size = new System.Drawing.Size(100, 23);
            this.lbmtlBelastung.TabIndex = 18;
            this.lbmtlBelastung.Text = "mtl. Belastung";
            this.lbmtlBelastung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschuss
            // 
            this.tbZuschuss.CurrencyDecimalDigits = 2;
            this.tbZuschuss.CurrencyDecimalSeparator = ",";
            this.tbZuschuss.CurrencyGroupSeparator = ".";
            this.tbZuschuss.CurrencyGroupSizes = new int[] {
                                                               3};
            this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbZuschuss.Location = new System.Drawing.Point(145, 135);
            this.tbZuschuss.Name = "tbZuschuss";
            this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschuss.NumberDigits = 9;
            this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschuss.ReadOnly = true;
            this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
            this.tbZuschuss.TabIndex = 17;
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
            this.lbAZuschuss.Location = new System.Drawing.Point(8, 133);
            this.lbAZuschuss.Name = "lbAZuschuss";
            this.lbAZuschuss.Size = new System.Drawing.Size(131, 23);
            this.lbAZuschuss.TabIndex = 16;
            this.lbAZuschuss.Text = "mtl. Zuschuss";
            this.lbAZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(307, 89);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 18;
            this.picBox.TabStop = false;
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
            this.tbRate.Location = new System.Drawing.Point(145, 112);
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(100, 20);
            this.tbRate.TabIndex = 14;
            this.tbRate.TabStop = false;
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
            this.lbRate.Location = new System.Drawing.Point(8, 110);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(102, 23);
            this.lbRate.TabIndex = 13;
            this.lbRate.Text = "mtl. Rate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFoerderflaeche
            // 
            this.lbFoerderflaeche.Location = new System.Drawing.Point(8, 15);
            this.lbFoerderflaeche.Name = "lbFoerderflaeche";
            this.lbFoerderflaeche.Size = new System.Drawing.Size(94, 23);
            this.lbFoerderflaeche.TabIndex = 1;
            this.lbFoerderflaeche.Text = "förderbare Fläche";
            this.lbFoerderflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFoerderbetragprom2
            // 
            this.lbFoerderbetragprom2.Location = new System.Drawing.Point(253, 24);
            this.lbFoerderbetragprom2.Name = "lbFoerderbetragprom2";
            this.lbFoerderbetragprom2.Size = new System.Drawing.Size(150, 23);
            this.lbFoerderbetragprom2.TabIndex = 4;
            this.lbFoerderbetragprom2.Text = "1.000,00 pro m² Nutzfläche";
            this.lbFoerderbetragprom2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDarlehen
            // 
            this.tbDarlehen.AllowNegativNumbers = false;
            this.tbDarlehen.CurrencyDecimalDigits = 2;
            this.tbDarlehen.CurrencyDecimalSeparator = ",";
            this.tbDarlehen.CurrencyGroupSeparator = ".";
            this.tbDarlehen.CurrencyGroupSizes = new int[] {
                                                               3};
            this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehen.Location = new System.Drawing.Point(145, 41);
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.ReadOnly = true;
            this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
            this.tbDarlehen.TabIndex = 6;
            this.tbDarlehen.TabStop = false;
            this.tbDarlehen.Text = "0,00";
            this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehen.Value = new decimal(new int[] {
                                                              0,
                                                              0,
                                                              0,
                                                              131072});
            // 
            // lbDarlehen
            // 
            this.lbDarlehen.Location = new System.Drawing.Point(8, 39);
            this.lbDarlehen.Name = "lbDarlehen";
            this.lbDarlehen.Size = new System.Drawing.Size(70, 23);
            this.lbDarlehen.TabIndex = 5;
            this.lbDarlehen.Text = "Darlehen";
            this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlFoerderVorlage_16
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb);
            this.Name = "ctlFoerderVorlage_16";
            this.Size = new System.Drawing.Size(423, 228);
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
