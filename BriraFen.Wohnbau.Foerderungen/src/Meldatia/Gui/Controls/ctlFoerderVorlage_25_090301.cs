/*
 * Shows a housing-subsidy calculation held by a FoerderVorlage_25 object and recomputes it
 * whenever the term, interest rate or monthly rate changes. The host assigns FoerderVorlage, calls
 * OnViewerLoad once to attach tooltips, the image and the change handlers, and then calls
 * OnViewerActivate to copy area, term and rate into the boxes and run Calculate. Calculate reads
 * everything from Vorlage.Stichtag and writes the loan, rate, subsidy and burden boxes plus one
 * status label. The handlers write edited values back into the template before recalculating, so
 * the template and the boxes stay in step. OnViewerDeactivate lets the host refuse to leave while
 * the template is invalid.
 */
#region Using directives
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Utility;
#endregion

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
    /// <summary>
    /// A user control implementing IViewerVorlage. Its controls are protected and Calculate is
    /// virtual, so a derived control can change the layout or the computation while keeping the
    /// load, activate and deactivate steps.
    /// </summary>
    public class ctlFoerderVorlage_25_090301 : System.Windows.Forms.UserControl, IViewerVorlage
    {
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbm2;
        /// <summary>
        /// Shows the eligible floor area as read-only with two decimal places. OnViewerActivate
        /// fills it from Stichtag rather than from a field of the template itself, and nothing else
        /// in this class rewrites it.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbNutzflaeche;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gb;
        protected System.Windows.Forms.PictureBox picBox;
        /// <summary>
        /// Shows the monthly rate. The designer forbids negative numbers here, and both Calculate
        /// and pbRate_Click overwrite it with the result of GetRate.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderflaeche;
        /// <summary>
        /// Calculate rebuilds this caption from the loan factor on each run that passes the income
        /// check.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderbetragprom2;
        /// <summary>
        /// Shows the loan amount from GetDarlehen. The designer also limits it to non-negative
        /// numbers.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBelastung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbmtlBelastung;
        /// <summary>
        /// Calculate flips a negative result before writing it, so this box only ever receives a
        /// value of zero or more.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschuss;
        /// <summary>
        /// The caption switches between the subsidy wording and the extra-payment wording,
        /// depending on the sign of the computed subsidy.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAZuschuss;
        /// <summary>
        /// The term is in whole years. The designer gives this box no decimal places, which matches
        /// the int cast in tbLaufzeit_TextChanged.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeit;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
        /// <summary>
        /// This button, pbZinssatz and pbRate start hidden in the designer. Nothing in this class
        /// makes them visible, so their Click handlers run only once something else shows them.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbLaufzeit;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbZinssatz;
        /// <summary>
        /// Shows the interest rate with three decimal places. Its text-change handler writes it
        /// back into Vorlage.Zinssatz.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZinssatz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZinssatz;
        /// <summary>
        /// All messages from Calculate share this one status line. A later write replaces an
        /// earlier one, so the user sees at most one message at a time.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbVerkuerzteLZ;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbRate;
        /// <summary>
        /// Untyped template object set by the host. Every calculation reads it through the typed
        /// Vorlage property.
        /// </summary>
        private object vorlage;
        /// <summary>
        /// The tooltip is created together with the control and is not placed in components, which
        /// is why Dispose releases it separately.
        /// </summary>
        private ToolTip tt = new ToolTip();
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The constructor builds only the designer controls. No template is set and no change
        /// handler is attached yet, so nothing calculates until the host runs OnViewerLoad and
        /// OnViewerActivate.
        /// </summary>
        public ctlFoerderVorlage_25_090301()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the control itself as the viewer.
        /// </summary>
        public IViewer Context
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// The setter only stores the object and triggers no recalculation, so the boxes keep the
        /// old results until OnViewerActivate runs.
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
        /// The as cast yields null when FoerderVorlage is unset or of another type, and every
        /// member that uses Vorlage would then throw a NullReferenceException.
        /// </summary>
        private BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen.FoerderVorlage_25 Vorlage
        {
            get
            {
                return FoerderVorlage as BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen.FoerderVorlage_25;
            } 
        }

        /// <summary>
        /// Results are only refreshed while the income is within limits. When it is too high, the
        /// boxes keep their previous values and only the broken rule below is raised.
        /// </summary>
        protected virtual void Calculate()
        {
            decimal rate = 0.0m;
            decimal zus = 0.0m;
            if (!Vorlage.Stichtag.EinkommenZuHoch)
            {
                //darlehen
                this.tbDarlehen.Value = Vorlage.Stichtag.GetDarlehen(Vorlage.Darlehenfaktor);

                //rate
                rate = Vorlage.Stichtag.GetRate(Vorlage.ZinsenUndRaten, Vorlage.Darlehenfaktor, true);
                // The rate is also kept in a local variable because GetZuschuss needs it to derive
                // the subsidy.
                this.tbRate.Value = rate;

                //zuschuss
                zus = Vorlage.Stichtag.GetZuschuss(rate, 
                                                    Vorlage.Darlehenfaktor, 
                                                    Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme);
                // The burden uses the same interest data, factor and eligible income as the
                // subsidy. The check at the end reads it back from this box instead of calling
                // GetBelastung a second time.
                this.tbBelastung.Value = Vorlage.Stichtag.GetBelastung(Vorlage.ZinsenUndRaten, 
                                                                        Vorlage.Darlehenfaktor, 
                                                                        true, 
                                                                        Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme);

                // Replaces the designer's placeholder caption, with the factor formatted to two
                // decimals by Format.Betrag.
                this.lbFoerderbetragprom2.Text = string.Format("Förderhöhe {0} pro m²", 
                                                    BriraFen.Wohnbau.Bll.Format.Betrag(Vorlage.Darlehenfaktor, 2));
                // The caption is reset on every run because the negative branch below changes it.
                // Without this reset, a former extra payment would keep labelling a later positive
                // subsidy.
                this.lbAZuschuss.Text = "mtl. Zuschuss";
                // The status label is hidden here. Every branch below that sets an explanation,
                // and the burden check, make it visible again.
                this.lbVerkuerzteLZ.Visible = false;
                
                // A zero subsidy gets its explanation, and the box shows 0.
                if (zus == 0.0m)
                {
                    // Exactly zero means no subsidy, so the value stays 0 and is written unchanged
                    // to the box.
                    this.lbVerkuerzteLZ.Text = "Keine Gewährung des Zuschusses, da " +
                                                "die monatl. Rate kleiner als der " + 
                                                "zumutbare Aufwand ist!";
                    this.lbVerkuerzteLZ.Visible = true;
                }
                else if (zus != 0.0m && zus < 3.0m)
                {
                    // This branch also catches every negative value, because the outer test is
                    // only zus < 3. A negative subsidy is an extra payment: the label caption
                    // changes and the shortened remaining term is shown, for example "ca. 214
                    // Monaten" when Restlaufzeit is 214.
                    if (zus < 0.0m)
                    {
                        this.lbAZuschuss.Text = "verstärkter Aufwand";
                        this.lbVerkuerzteLZ.Text = "";
                        // Only the template's Restlaufzeit is displayed here. Calculate itself
                        // does not compute the shortened term.
                        this.lbVerkuerzteLZ.Text = string.Format("Die verstärkte Rate führt zu " +
                                    "einer verkürzten Laufzeit von ca. {0} Monaten.",
                                    BriraFen.Wohnbau.Bll.Format.Betrag(Vorlage.Restlaufzeit, 0));
                        this.lbVerkuerzteLZ.Visible = true;
                    }
                    else
                    {
                        // A subsidy between 0 and 3, for example 2.50, is treated as not granted
                        // and zeroed, so the box shows 0,00.
                        this.lbVerkuerzteLZ.Text = "Der monatl. Zuschuss muss mind. 3€ betragen, " +
                                                    "damit er gewährt wird!";
                        this.lbVerkuerzteLZ.Visible = true;
                        zus = 0.0m;
                    }
                }
                else
                {
                    // Subsidies of 3 or more clear any earlier message.
                    this.lbVerkuerzteLZ.Text = "";
                }

                if (zus < 0.0m)
                {
                    // The box shows only the amount, so an extra payment of -12.40 appears as
                    // 12,40. The caption set above tells the user it is a payment rather than a
                    // subsidy.
                    zus *= -1.0m;
                }
                // Worked cases: 15.00 is written as 15.00; 2.50 becomes 0 and shows the minimum
                // message; -12.40 becomes 12.40 under the extra-payment caption.
                this.tbZuschuss.Value = zus;

                // The burden is compared with the reasonable expense for the eligible income. When
                // it exceeds that expense, this message replaces any earlier text and is made
                // visible.
                if (this.tbBelastung.Value > 
                    Vorlage.Stichtag.GetZumutbarerAufwand(Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme))
                {
                    // Visibility is set again because the earlier branches may have left the line
                    // hidden, for example when the subsidy is 3 or more.
                    this.lbVerkuerzteLZ.Visible = true;
                    this.lbVerkuerzteLZ.Text = string.Format("Die Belastung ist höher als der zumutbare Aufwand!");
                }
            }

            // This sits outside the income check so the rule is evaluated on every recalculation,
            // including the path where nothing else is computed.
            Vorlage.BrokenRules.Assert("EinkommenZuHoch", "Die Einkommensgrenze wurde überschritten!", Vorlage.Stichtag.EinkommenZuHoch);
            // Validate runs after the assertion so IsValid reflects the current income flag.
            Vorlage.Validate();
        }

        /// <summary>
        /// Loads the template's area, term and interest rate into the boxes, then recalculates. It
        /// always returns true.
        /// </summary>
        public bool OnViewerActivate()
        {
            this.tbNutzflaeche.Value = Vorlage.Stichtag.FoerderNutzflaeche;

            // Term and interest rate are copied into the boxes before Calculate, so screen and
            // template agree before the results are derived.
            this.tbLaufzeit.Value = Vorlage.Laufzeit;
            this.tbZinssatz.Value = Vorlage.Zinssatz;

            this.Calculate();

            // The host gets true whatever the template's validity. Only OnViewerDeactivate reports
            // validity.
            return true;
        }

        public bool OnViewerDeactivate()
        {
            // The template is validated again so the result does not depend on an earlier,
            // possibly stale Calculate run.
            this.Vorlage.Validate();
            return this.Vorlage.IsValid;
        }

        /// <summary>
        /// Call this once per control. Each call adds the six handlers again, so a second call
        /// would make every change run Calculate twice.
        /// </summary>
        public bool OnViewerLoad()
        {
            this.SetToolTips();
            // The image comes from the shared resource set under the key money.
            this.picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

			// The handlers are attached here, after InitializeComponent, so the designer's initial
			// Text assignments cannot run Calculate before a template has been assigned.
			this.tbLaufzeit.TextChanged += new System.EventHandler(this.tbLaufzeit_TextChanged);
			this.tbZinssatz.TextChanged += new System.EventHandler(this.tbZinssatz_TextChanged);
			this.pbLaufzeit.Click += new System.EventHandler(this.pbLaufzeit_Click);
			this.pbZinssatz.Click += new System.EventHandler(this.pbZinssatz_Click);
			this.pbRate.Click += new System.EventHandler(this.pbRate_Click);
			this.tbRate.TextChanged += new System.EventHandler(this.tbRate_TextChanged);


            return true;
        }

        /// <summary>
        /// setzt die Tool-tips der Buttons
        /// </summary>
        private void SetToolTips()
        {
            // All tooltips share the single ToolTip instance, including those for the hidden
            // buttons.
            tt.SetToolTip(this.pbLaufzeit, "Standardlaufzeit");
            tt.SetToolTip(this.pbRate, "Automatische Berechnung der monatlichen Rate");
            tt.SetToolTip(this.pbZinssatz, "Standardzinssatz");

            tt.SetToolTip(this.tbBelastung, "Höhe der monatlichen Belastung");
            tt.SetToolTip(this.tbDarlehen, "Höhe des Darlehens");
            tt.SetToolTip(this.tbLaufzeit, "Laufzeit");
            tt.SetToolTip(this.tbNutzflaeche, "förderbare Nutzfläche");
            tt.SetToolTip(this.tbRate, "Höhe der monatliche Rate");
            tt.SetToolTip(this.tbZinssatz, "Zinssatz");
            tt.SetToolTip(this.tbZuschuss, "Höhe des monatlichen Zuschusses oder verstärkten Aufwandes");
        }

        /// <summary>
        /// Restores the standard term in both the box and the template, then recalculates
        /// explicitly.
        /// </summary>
        private void pbLaufzeit_Click(object sender, System.EventArgs e)
        {
            // The template is also written directly, so the following Calculate uses the standard
            // term whatever the box does with the value.
            this.tbLaufzeit.Value = Vorlage.StandardLaufzeit;
            Vorlage.Laufzeit = Vorlage.StandardLaufzeit;

            this.Calculate();
        }

        private void pbRate_Click(object sender, System.EventArgs e)
        {
            // Only the box is set here. This handler neither writes Vorlage.Rate nor calls
            // Calculate itself.
            this.tbRate.Value = this.Vorlage.Stichtag.GetRate(this.Vorlage.ZinsenUndRaten, 
                                                                this.Vorlage.Darlehenfaktor, true);
        }

        private void pbZinssatz_Click(object sender, System.EventArgs e)
        {
            // Resets the rate to the interest rate held in Stichtag, in both the box and the
            // template.
            this.tbZinssatz.Value = Vorlage.Stichtag.WartungZinssatz;
            // Stichtag.WartungZinssatz serves as the standard interest rate here, and both the box
            // and the template take it.
            Vorlage.Zinssatz = Vorlage.Stichtag.WartungZinssatz;

            this.Calculate();
        }

		/// <summary>
		/// Runs on every text change of the term box. The designer makes that box read-only, so
		/// changes come from code or from a derived control.
		/// </summary>
		private void tbLaufzeit_TextChanged(object sender, System.EventArgs e)
		{
            // The cast drops any fraction; the box shows no decimal places, so a value of 25 stays
            // 25 years.
            Vorlage.Laufzeit = (int)tbLaufzeit.Value;

            this.Calculate();
		}

        private void tbRate_TextChanged(object sender, EventArgs e)
        {
            // The edited rate is stored in the template before recalculating. Calculate itself
            // rewrites tbRate from GetRate.
            this.Vorlage.Rate = this.tbRate.Value;
            this.Calculate();
        }

		private void tbZinssatz_TextChanged(object sender, System.EventArgs e)
		{
            // The template's interest rate is updated first so that Calculate works with the new
            // value.
            Vorlage.Zinssatz = this.tbZinssatz.Value;
            this.Calculate();
		}

        /// <summary> 
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Designer components are released only on explicit disposal. On the finalizer path
            // only the base class cleanup runs.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
                // The tooltip is disposed only on the explicit path, together with the designer
                // components.
                tt.Dispose();
            }
            // This runs on both paths. On explicit disposal the base class also disposes the child
            // controls, which include the group box and everything inside it.
            base.Dispose( disposing );
        }

        #region Vom Komponenten-Designer generierter Code
        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbm2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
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
            // lbm2
            // 
            this.lbm2.Location = new System.Drawing.Point(197, 17);
            this.lbm2.Name = "lbm2";
            this.lbm2.Size = new System.Drawing.Size(20, 23);
            this.lbm2.TabIndex = 3;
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
            this.gb.Controls.Add(this.lbm2);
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
    }
}
