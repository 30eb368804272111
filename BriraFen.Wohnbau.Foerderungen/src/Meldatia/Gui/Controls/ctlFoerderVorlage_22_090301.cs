/*
 * Shows and recalculates the subsidy figures of one modernisation template, held as an untyped
 * object and read back as FoerderVorlage_22. The host calls OnViewerLoad once to set tooltips, the
 * image and event handlers, then OnViewerActivate to fill the area, term and interest fields and
 * run Calculate, and OnViewerDeactivate to validate before leaving. Calculate gets every figure
 * from Vorlage.Stichtag, which it asks with the template's loan factor, income and rate settings.
 * Edits to term, interest rate or rate are written back into the template, and Calculate runs
 * again.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Dialogs;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{

	//Modernisierungsgeförderte Wohnanlagen - Neumodernisierung, ab 09.03.01
	public class ctlFoerderVorlage_22_090301 : System.Windows.Forms.UserControl, IViewerVorlage
	{

		/// <summary>
		/// Set by the host through FoerderVorlage and stored untyped; the Vorlage property casts it
		/// on each read.
		/// </summary>
		private object vorlage;
        /// <summary>
        /// Never assigned in InitializeComponent, so it stays null and Dispose skips it through its
        /// null check.
        /// </summary>
        private IContainer components = null;


        /// <summary>
        /// The number boxes get their decimal places in InitializeComponent: three for the interest
        /// rate, none for the term, and two for the money and area boxes.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZinssatz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZinssatz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeit;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeit;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderhoehe;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderhoehe;
        /// <summary>
        /// The only one of the four buttons that InitializeComponent leaves visible; pbRate,
        /// pbZinssatz and pbLaufzeit start hidden.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbEnergiezuschlag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEnergiezuschlag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEnergiezuschlag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbm2;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbNutzflaeche;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderflaeche;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderbetragprom2;
        private System.Windows.Forms.GroupBox gb;
        /// <summary>
        /// Starts hidden. Calculate hides it again on each run within the income limit, then shows
        /// it for a shortened term or for a burden above the reasonable amount.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbVerkuerzteLZ;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbRate;
        /// <summary>
        /// Keeps its designer text until the first Calculate run within the income limit replaces
        /// it.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschuss;
        protected System.Windows.Forms.PictureBox picBox;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBelastung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbmtlBelastung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschuss;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAZuschuss;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbZinssatz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbLaufzeit;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
        /// <summary>
        /// Created with the control but stays empty until SetToolTips runs in OnViewerLoad.
        /// </summary>
        private ToolTip tt = new ToolTip();


        #region Konstruktoren
        /// <summary>
        /// Only builds the layout; tooltips, image and event handlers wait for OnViewerLoad, so the
        /// designer's start values set here reach no handler.
        /// </summary>
        public ctlFoerderVorlage_22_090301()
		{
			//Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();				

		}

        #endregion




        #region IViewerVorlage Members

        public Wohnbau.Utility.Windows.Interfaces.IViewer Context
        {
            // The control itself serves as the viewer the host works with.
            get { return this; }
        }


        public object FoerderVorlage
        {
            get
            {
                return vorlage;
            }
            set
            {   
                // Assigning a template does not refresh the boxes; the display changes only when
                // the host next calls OnViewerActivate.
                vorlage = value;
            }
        }


        /// <summary>
        /// The as cast gives null when the stored object is not a FoerderVorlage_22, and every
        /// method dereferences the result. So the host must assign a matching template before
        /// calling load or activate.
        /// </summary>
        private FoerderVorlage_22 Vorlage
        {
            get { return this.FoerderVorlage as FoerderVorlage_22; }
        }

        /// <summary>
        /// Only refreshes the figures when the income limit holds; otherwise the boxes keep the
        /// values they already had. The broken rule and the validation always run.
        /// </summary>
        private void Calculate()
        {
            // Both locals are read only inside the income branch, so they stay 0 and unused when
            // the limit is exceeded.
            decimal rate = 0;
            decimal zuschuss = 0;

            if (!Vorlage.Stichtag.EinkommenZuHoch)
            {
                // The same Darlehenfaktor goes into loan, total, rate, grant, burden and per-m²
                // rate, so all displayed figures follow one loan factor.
                tbDarlehen.Value = Vorlage.Stichtag.GetDarlehen(Vorlage.Darlehenfaktor);
                // Read from the energy template held by Stichtag, the same object the
                // pbEnergiezuschlag dialog edits.
                tbEnergiezuschlag.Value = Vorlage.Stichtag.GetOekoFoerderung();
                tbFoerderhoehe.Value = Vorlage.Stichtag.GetFoerderhoehe(Vorlage.Darlehenfaktor);
                //Rate hier ohne den mit gespeichertem Wert
                rate = Vorlage.Stichtag.GetRate(Vorlage.ZinsenUndRaten, Vorlage.Darlehenfaktor, true);
                tbRate.Value = rate;
                // The sign of the result carries meaning: positive is a monthly grant, negative is
                // an increased repayment, and zero means the rate stays below the reasonable
                // burden.
                zuschuss = Vorlage.Stichtag.GetZuschuss(rate, Vorlage.Darlehenfaktor, Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme);
                // Uses the same interest-and-rate settings and eligible income sum as the rate and
                // grant above, and its result is compared further down with GetZumutbarerAufwand
                // for that same income.
                tbBelastung.Value = Vorlage.Stichtag.GetBelastung(Vorlage.ZinsenUndRaten, Vorlage.Darlehenfaktor, true, Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme);

                // Replaces the designer text with the subsidy rate per m² formatted to two
                // decimals.
                lbFoerderbetragprom2.Text = String.Format("Förderhöhe {0} pro m²", BriraFen.Wohnbau.Bll.Format.Betrag(Vorlage.Stichtag.GetFoerdersatz(Vorlage.Darlehenfaktor), 2));
                // Reset on every run so a previous "verstärkter Aufwand" heading does not stay
                // after the result turns positive.
                lbAZuschuss.Text = "mtl. Zuschuss";
                // Hidden first so a message from an earlier run only shows again if this run's
                // cases call for it.
                lbVerkuerzteLZ.Visible = false;

                // Picks one of four cases. For example, zuschuss 0 shows the no-grant text, 2.50
                // shows the 3€ minimum text and is shown as 0, -40 switches to the
                // increased-repayment display, and 12 clears the message.
                if (zuschuss == 0)
                    lbZuschuss.Text = "Keine Gewährung des Zuschusses, da die monatl. Rate kleiner als der zumutbare Aufwand ist!";
                else if (zuschuss != 0 && zuschuss < 3)
                {
                    //verstärkter Aufwand
                    if (zuschuss < 0)
                    {
                        // The label is switched here and reset to "mtl. Zuschuss" at the start of
                        // every call, so a later positive result restores it.
                        lbAZuschuss.Text = "verstärkter Aufwand";
                        lbZuschuss.Text = "";
                        // The remaining term is read from the template, not computed here, and is
                        // formatted without decimals.
                        lbVerkuerzteLZ.Text = String.Format("Die verstärkte Rate führt zu einer verkürzten Laufzeit von ca. {0} Monaten.", BriraFen.Wohnbau.Bll.Format.Betrag(Vorlage.Restlaufzeit,0));
                        lbVerkuerzteLZ.Visible = true;
                    }
                    else
                    {
                        // A positive grant under 3 is dropped: the box then shows 0 instead of the
                        // computed amount.
                        lbZuschuss.Text = "Der monatl. Zuschuss muss mind. 3€ betragen, damit er gewährt wird!";
                        zuschuss = 0;
                    }
                }
                else
                    lbZuschuss.Text = "";

                // The box always shows the amount without sign; lbAZuschuss tells whether it is a
                // grant or an increased repayment. For example, -40 is shown as 40 under
                // "verstärkter Aufwand".
                if (zuschuss < 0)
                    zuschuss = zuschuss * -1;

                tbZuschuss.Value = zuschuss;

                // Runs after the grant cases and uses the same label, so when the burden is too
                // high this warning replaces the shortened-term message.
                if (tbBelastung.Value > Vorlage.Stichtag.GetZumutbarerAufwand(Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme))
                {
                    // Made visible before its text is set; both steps happen within the same call,
                    // so only the final text is seen.
                    lbVerkuerzteLZ.Visible = true;
                    lbVerkuerzteLZ.Text = String.Format("Die Belastung ist höher als der zumutbare Aufwand!");
                }
            }

            // Placed outside the income check so the rule is evaluated on every call, with the
            // income flag as its condition; Validate then updates the template's validity.
            Vorlage.BrokenRules.Assert("EinkommenZuHoch", "Die Einkommensgrenze wurde überschritten!", Vorlage.Stichtag.EinkommenZuHoch);
            // Runs after Assert so the template's validity includes the income rule just
            // evaluated.
            Vorlage.Validate();
        }


        /// <summary>
        /// Loads the three input fields from the template before Calculate, so the display matches
        /// the stored state each time the panel is shown.
        /// </summary>
        public bool OnViewerActivate()
        {
            // The eligible area is set only here; Calculate does not touch it, so a changed area
            // shows on the next activation.
            tbNutzflaeche.Value = Vorlage.Stichtag.FoerderNutzflaeche;
            tbLaufzeit.Value = Vorlage.Laufzeit;
            tbZinssatz.Value = Vorlage.Zinssatz;

            // Runs after the three fields are loaded so the figures match the template's stored
            // term and interest rate.
            Calculate();
            // Activation always reports success; invalid states are reported through
            // OnViewerDeactivate instead.
            return true;
        }

        /// <summary>
        /// The returned validity tells the host whether the panel may be left.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            // Validated again here so IsValid reflects the template's current state even if no
            // edit triggered Calculate since activation.
            Vorlage.Validate();
            return Vorlage.IsValid;
        }

		/// <summary>
		/// Handlers are attached here, after InitializeComponent has set the designer's start
		/// texts, so those assignments never reach the template. Each call adds the handlers again,
		/// so this must run only once per control.
		/// </summary>
		public bool OnViewerLoad()
		{
            SetToolTips();
            // The image is fetched by resource set name and key each time load runs and replaces
            // any earlier image.
            this.picBox.Image = Wohnbau.Utility.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

            // Handlers go only on the term, interest, rate and energy boxes and on the buttons;
            // the other boxes are filled by code and need none.
            this.tbEnergiezuschlag.TextChanged += new System.EventHandler(this.tbEnergiezuschlag_TextChanged);
            this.tbLaufzeit.TextChanged += new System.EventHandler(this.tbLaufzeit_TextChanged);
            this.tbZinssatz.TextChanged += new System.EventHandler(this.tbZinssatz_TextChanged);
            this.pbEnergiezuschlag.Click += new System.EventHandler(this.pbEnergiezuschlag_Click);
            this.pbLaufzeit.Click += new System.EventHandler(this.pbLaufzeit_Click);
            this.pbZinssatz.Click += new System.EventHandler(this.pbZinssatz_Click);
            this.pbRate.Click += new System.EventHandler(this.pbRate_Click);
            this.tbRate.TextChanged += new System.EventHandler(this.tbRate_TextChanged);
            return true;
		}

        private void SetToolTips()
        {
            this.tt.SetToolTip(this.tbBelastung, "Höhe der monatlichen Belastung");
            this.tt.SetToolTip(this.tbDarlehen, "Höhe des Darlehens");
            this.tt.SetToolTip(this.tbEnergiezuschlag, "Höhe des Energiezuschlags");
            this.tt.SetToolTip(this.tbFoerderhoehe, "Höhe der Förderung");
            this.tt.SetToolTip(this.tbLaufzeit, "Laufzeit");
            this.tt.SetToolTip(this.tbNutzflaeche, "Förderbare Nutzfläche");
            this.tt.SetToolTip(this.tbRate, "Höhe der monatlichen Rate");
            this.tt.SetToolTip(this.tbZinssatz, "Zinssatz");
            this.tt.SetToolTip(this.tbZuschuss, "Höhe des monatlichen Zuschusses oder verstärkten Aufwandes");
            // Button tooltips are set for all four buttons, including the ones that start hidden.
            this.tt.SetToolTip(this.pbEnergiezuschlag, "Automatische Berechnung des Energiezuschlags");
            this.tt.SetToolTip(this.pbLaufzeit, "Standardlaufzeit");
            this.tt.SetToolTip(this.pbZinssatz, "Standardzinssatz");
            this.tt.SetToolTip(this.pbRate, "Automatische Berechnung der monatlichen Rate");
        }

        #endregion



        /// <summary>
        /// The dialog edits the energy template of Stichtag directly. The bonus box is refreshed
        /// only on OK, but Calculate runs after cancel too.
        /// </summary>
        private void pbEnergiezuschlag_Click(object sender, System.EventArgs e)
        {
            // Declared before construction and disposed by hand after the dialog closes.
            DlgOeko dlg = null;

            dlg = new DlgOeko();
            dlg.Vorlage = Vorlage.Stichtag.OekoVorlage;
            // On OK the bonus box is refreshed from Stichtag, which already holds the dialog's
            // edits.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                tbEnergiezuschlag.Value = Vorlage.Stichtag.GetOekoFoerderung();
            }
            // Disposed before Calculate, which reads its values from Stichtag rather than from the
            // dialog.
            dlg.Dispose();

            Calculate();
        }

        /// <summary>
        /// Resets the term to the standard value by setting both the box and the template, then
        /// recalculates.
        /// </summary>
        private void pbLaufzeit_Click(object sender, System.EventArgs e)
        {
            // Box and template are both given the standard term from Stichtag, so the display and
            // the stored value agree before Calculate runs.
            tbLaufzeit.Value = Vorlage.Stichtag.WartungLaufzeit;
            Vorlage.Laufzeit = Vorlage.Stichtag.WartungLaufzeit;
            Calculate();
        }

        /// <summary>
        /// Unlike the other buttons, this one only fills the rate box and does not call Calculate
        /// itself.
        /// </summary>
        private void pbRate_Click(object sender, System.EventArgs e)
        {
            // Same GetRate call with the same arguments as in Calculate, so the box shows the rate
            // Calculate would show.
            tbRate.Value = Vorlage.Stichtag.GetRate(Vorlage.ZinsenUndRaten, Vorlage.Darlehenfaktor, true);
        }

        private void pbZinssatz_Click(object sender, System.EventArgs e)
        {
            // Box and template both take the standard interest rate from Stichtag before the
            // recalculation.
            tbZinssatz.Value = Vorlage.Stichtag.WartungZinssatz;
            Vorlage.Zinssatz = Vorlage.Stichtag.WartungZinssatz;
            Calculate();
        }

        /// <summary>
        /// Ignores the typed text and writes the computed bonus and total subsidy back from
        /// Stichtag.
        /// </summary>
        private void tbEnergiezuschlag_TextChanged(object sender, System.EventArgs e)
        {
            tbEnergiezuschlag.Value = Vorlage.Stichtag.GetOekoFoerderung();
            // Recomputed together with the bonus so both boxes come from the same state of
            // Stichtag.
            tbFoerderhoehe.Value = Vorlage.Stichtag.GetFoerderhoehe(Vorlage.Darlehenfaktor);
        }

        private void tbLaufzeit_TextChanged(object sender, System.EventArgs e)
        {
            // The cast to int drops any decimal part of the entered term; for example, 25,7 is
            // stored as 25.
            Vorlage.Laufzeit = (int)tbLaufzeit.Value;
            // Recalculates right after storing, so every change of the term updates all figures.
            Calculate();
        }

        /// <summary>
        /// Stores the rate the user entered; the rate that Calculate then shows comes from GetRate.
        /// </summary>
        private void tbRate_TextChanged(object sender, System.EventArgs e)
        {
            Vorlage.Rate = tbRate.Value;
            Calculate();
        }

        private void tbZinssatz_TextChanged(object sender, System.EventArgs e)
        {
            // Stored as the decimal value of the box, without the cast used for the term; the box
            // shows three decimals.
            Vorlage.Zinssatz = tbZinssatz.Value;
            Calculate();
        }

        #region Component Designer generated code

        /// <summary>
        /// Releases the designer's components container, if any, the tooltip, and then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed parts are released only when called with disposing true; the tooltip was
            // created in a field initializer, outside the components container, so it is released
            // here separately.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
                tt.Dispose();
            }

            // The base control releases its child controls and handle after the tooltip is gone.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the group box layout. Every number box is read-only and uses a comma as decimal
        /// separator and a point for thousands, so the displayed format stays the same whatever the
        /// system culture is.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbZinssatz = new XNumericTextBox();
            this.lbZinssatz = new XLabel();
            this.tbLaufzeit = new XNumericTextBox();
            this.lbLaufzeit = new XLabel();
            this.tbFoerderhoehe = new XNumericTextBox();
            this.lbFoerderhoehe = new XLabel();
            this.pbEnergiezuschlag = new XButton();
            this.tbEnergiezuschlag = new XNumericTextBox();
            this.lbEnergiezuschlag = new XLabel();
            this.lbm2 = new XLabel();
            this.tbNutzflaeche = new XNumericTextBox();
            this.lbFoerderflaeche = new XLabel();
            this.lbFoerderbetragprom2 = new XLabel();
            this.gb = new GroupBox();
            this.lbVerkuerzteLZ = new XLabel();
            this.pbRate = new XButton();
            this.lbZuschuss = new XLabel();
            this.picBox = new PictureBox();
            this.tbBelastung = new XNumericTextBox();
            this.lbmtlBelastung = new XLabel();
            this.tbZuschuss = new XNumericTextBox();
            this.lbAZuschuss = new XLabel();
            this.tbRate = new XNumericTextBox();
            this.lbRate = new XLabel();
            this.pbZinssatz = new XButton();
            this.pbLaufzeit = new XButton();
            this.tbDarlehen = new XNumericTextBox();
            this.lbDarlehen = new XLabel();
            this.gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            // 
            // tbZinssatz
            // 
            this.tbZinssatz.CurrencyDecimalDigits = 3;
            this.tbZinssatz.CurrencyDecimalSeparator = ",";
            this.tbZinssatz.CurrencyGroupSeparator = ".";
            this.tbZinssatz.CurrencyGroupSizes = new int[] { 3 };
            this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
            this.tbZinssatz.Location = new System.Drawing.Point(319, 114);
            this.tbZinssatz.Name = "tbZinssatz";
            this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
            this.tbZinssatz.NumberDigits = 6;
            this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
            this.tbZinssatz.ReadOnly = true;
            this.tbZinssatz.Size = new System.Drawing.Size(40, 20);
            this.tbZinssatz.TabIndex = 16;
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
            this.lbZinssatz.Location = new System.Drawing.Point(243, 112);
            this.lbZinssatz.Name = "lbZinssatz";
            this.lbZinssatz.Size = new System.Drawing.Size(74, 23);
            this.lbZinssatz.TabIndex = 15;
            this.lbZinssatz.Text = "Zinssatz in %";
            this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbLaufzeit
            // 
            this.tbLaufzeit.CurrencyDecimalDigits = 0;
            this.tbLaufzeit.CurrencyDecimalSeparator = ",";
            this.tbLaufzeit.CurrencyGroupSeparator = ".";
            this.tbLaufzeit.CurrencyGroupSizes = new int[] { 3 };
            this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
            this.tbLaufzeit.Location = new System.Drawing.Point(143, 112);
            this.tbLaufzeit.Name = "tbLaufzeit";
            this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
            this.tbLaufzeit.NumberDigits = 3;
            this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
            this.tbLaufzeit.ReadOnly = true;
            this.tbLaufzeit.Size = new System.Drawing.Size(36, 20);
            this.tbLaufzeit.TabIndex = 13;
            this.tbLaufzeit.Text = "0";
            this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLaufzeit.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lbLaufzeit
            // 
            this.lbLaufzeit.Location = new System.Drawing.Point(6, 110);
            this.lbLaufzeit.Name = "lbLaufzeit";
            this.lbLaufzeit.Size = new System.Drawing.Size(94, 23);
            this.lbLaufzeit.TabIndex = 12;
            this.lbLaufzeit.Text = "Laufzeit in Jahren";
            this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbFoerderhoehe
            // 
            this.tbFoerderhoehe.CurrencyDecimalDigits = 2;
            this.tbFoerderhoehe.CurrencyDecimalSeparator = ",";
            this.tbFoerderhoehe.CurrencyGroupSeparator = ".";
            this.tbFoerderhoehe.CurrencyGroupSizes = new int[] { 3 };
            this.tbFoerderhoehe.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderhoehe.Location = new System.Drawing.Point(143, 88);
            this.tbFoerderhoehe.Name = "tbFoerderhoehe";
            this.tbFoerderhoehe.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderhoehe.NumberDigits = 9;
            this.tbFoerderhoehe.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderhoehe.ReadOnly = true;
            this.tbFoerderhoehe.Size = new System.Drawing.Size(100, 20);
            this.tbFoerderhoehe.TabIndex = 11;
            this.tbFoerderhoehe.TabStop = false;
            this.tbFoerderhoehe.Text = "0,00";
            this.tbFoerderhoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderhoehe.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lbFoerderhoehe
            // 
            this.lbFoerderhoehe.Location = new System.Drawing.Point(6, 86);
            this.lbFoerderhoehe.Name = "lbFoerderhoehe";
            this.lbFoerderhoehe.Size = new System.Drawing.Size(100, 23);
            this.lbFoerderhoehe.TabIndex = 10;
            this.lbFoerderhoehe.Text = "Förderhöhe";
            this.lbFoerderhoehe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbEnergiezuschlag
            // 
            this.pbEnergiezuschlag.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbEnergiezuschlag.Location = new System.Drawing.Point(245, 66);
            this.pbEnergiezuschlag.Name = "pbEnergiezuschlag";
            this.pbEnergiezuschlag.Size = new System.Drawing.Size(18, 20);
            this.pbEnergiezuschlag.TabIndex = 9;
            this.pbEnergiezuschlag.Text = "<";
            // 
            // tbEnergiezuschlag
            // 
            this.tbEnergiezuschlag.CurrencyDecimalDigits = 2;
            this.tbEnergiezuschlag.CurrencyDecimalSeparator = ",";
            this.tbEnergiezuschlag.CurrencyGroupSeparator = ".";
            this.tbEnergiezuschlag.CurrencyGroupSizes = new int[] { 3 };
            this.tbEnergiezuschlag.ForeColor = System.Drawing.Color.Black;
            this.tbEnergiezuschlag.Location = new System.Drawing.Point(143, 64);
            this.tbEnergiezuschlag.Name = "tbEnergiezuschlag";
            this.tbEnergiezuschlag.NegativeColor = System.Drawing.Color.Red;
            this.tbEnergiezuschlag.NumberDigits = 9;
            this.tbEnergiezuschlag.PositiveColor = System.Drawing.Color.Black;
            this.tbEnergiezuschlag.ReadOnly = true;
            this.tbEnergiezuschlag.Size = new System.Drawing.Size(100, 20);
            this.tbEnergiezuschlag.TabIndex = 8;
            this.tbEnergiezuschlag.TabStop = false;
            this.tbEnergiezuschlag.Text = "0,00";
            this.tbEnergiezuschlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEnergiezuschlag.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lbEnergiezuschlag
            // 
            this.lbEnergiezuschlag.Location = new System.Drawing.Point(6, 62);
            this.lbEnergiezuschlag.Name = "lbEnergiezuschlag";
            this.lbEnergiezuschlag.Size = new System.Drawing.Size(100, 23);
            this.lbEnergiezuschlag.TabIndex = 7;
            this.lbEnergiezuschlag.Text = "Energiezuschlag";
            this.lbEnergiezuschlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbm2
            // 
            this.lbm2.Location = new System.Drawing.Point(195, 19);
            this.lbm2.Name = "lbm2";
            this.lbm2.Size = new System.Drawing.Size(20, 20);
            this.lbm2.TabIndex = 3;
            this.lbm2.Text = "m²";
            this.lbm2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbNutzflaeche
            // 
            this.tbNutzflaeche.CurrencyDecimalDigits = 2;
            this.tbNutzflaeche.CurrencyDecimalSeparator = ",";
            this.tbNutzflaeche.CurrencyGroupSeparator = ".";
            this.tbNutzflaeche.CurrencyGroupSizes = new int[] { 3 };
            this.tbNutzflaeche.ForeColor = System.Drawing.Color.Black;
            this.tbNutzflaeche.Location = new System.Drawing.Point(143, 18);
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
            // lbFoerderflaeche
            // 
            this.lbFoerderflaeche.Location = new System.Drawing.Point(6, 16);
            this.lbFoerderflaeche.Name = "lbFoerderflaeche";
            this.lbFoerderflaeche.Size = new System.Drawing.Size(94, 23);
            this.lbFoerderflaeche.TabIndex = 1;
            this.lbFoerderflaeche.Text = "förderbare Fläche";
            this.lbFoerderflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFoerderbetragprom2
            // 
            this.lbFoerderbetragprom2.Location = new System.Drawing.Point(249, 40);
            this.lbFoerderbetragprom2.Name = "lbFoerderbetragprom2";
            this.lbFoerderbetragprom2.Size = new System.Drawing.Size(150, 23);
            this.lbFoerderbetragprom2.TabIndex = 6;
            this.lbFoerderbetragprom2.Text = "1.000,00 pro m² Nutzfläche";
            this.lbFoerderbetragprom2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gb
            // 
            this.gb.Controls.Add(this.lbVerkuerzteLZ);
            this.gb.Controls.Add(this.pbRate);
            this.gb.Controls.Add(this.lbZuschuss);
            this.gb.Controls.Add(this.picBox);
            this.gb.Controls.Add(this.tbBelastung);
            this.gb.Controls.Add(this.lbmtlBelastung);
            this.gb.Controls.Add(this.tbZuschuss);
            this.gb.Controls.Add(this.lbAZuschuss);
            this.gb.Controls.Add(this.tbRate);
            this.gb.Controls.Add(this.lbRate);
            this.gb.Controls.Add(this.pbZinssatz);
            this.gb.Controls.Add(this.pbLaufzeit);
            this.gb.Controls.Add(this.tbZinssatz);
            this.gb.Controls.Add(this.lbZinssatz);
            this.gb.Controls.Add(this.tbLaufzeit);
            this.gb.Controls.Add(this.lbLaufzeit);
            this.gb.Controls.Add(this.tbFoerderhoehe);
            this.gb.Controls.Add(this.lbFoerderhoehe);
            this.gb.Controls.Add(this.pbEnergiezuschlag);
            this.gb.Controls.Add(this.tbEnergiezuschlag);
            this.gb.Controls.Add(this.lbEnergiezuschlag);
            this.gb.Controls.Add(this.lbm2);
            this.gb.Controls.Add(this.tbNutzflaeche);
            this.gb.Controls.Add(this.lbFoerderflaeche);
            this.gb.Controls.Add(this.lbFoerderbetragprom2);
            this.gb.Controls.Add(this.tbDarlehen);
            this.gb.Controls.Add(this.lbDarlehen);
            this.gb.Location = new System.Drawing.Point(3, 3);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(403, 256);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            // 
            // lbVerkuerzteLZ
            // 
            this.lbVerkuerzteLZ.ForeColor = System.Drawing.Color.Blue;
            this.lbVerkuerzteLZ.Location = new System.Drawing.Point(6, 208);
            this.lbVerkuerzteLZ.Name = "lbVerkuerzteLZ";
            this.lbVerkuerzteLZ.Size = new System.Drawing.Size(391, 23);
            this.lbVerkuerzteLZ.TabIndex = 25;
            this.lbVerkuerzteLZ.Text = "Die verstärkte Rate führt zu einer verkürzten Laufzeit von: 0 Monaten";
            this.lbVerkuerzteLZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbVerkuerzteLZ.Visible = false;
            // 
            // pbRate
            // 
            this.pbRate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbRate.Location = new System.Drawing.Point(247, 136);
            this.pbRate.Name = "pbRate";
            this.pbRate.Size = new System.Drawing.Size(18, 20);
            this.pbRate.TabIndex = 20;
            this.pbRate.Text = "<";
            this.pbRate.Visible = false;
            // 
            // lbZuschuss
            // 
            this.lbZuschuss.ForeColor = System.Drawing.Color.Blue;
            this.lbZuschuss.Location = new System.Drawing.Point(6, 230);
            this.lbZuschuss.Name = "lbZuschuss";
            this.lbZuschuss.Size = new System.Drawing.Size(393, 23);
            this.lbZuschuss.TabIndex = 26;
            this.lbZuschuss.Text = "Der Zuschuss muss mind. 3 € betragen, damit er gewährt wird!";
            this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(285, 140);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 23;
            this.picBox.TabStop = false;
            // 
            // tbBelastung
            // 
            this.tbBelastung.CurrencyDecimalDigits = 2;
            this.tbBelastung.CurrencyDecimalSeparator = ",";
            this.tbBelastung.CurrencyGroupSeparator = ".";
            this.tbBelastung.CurrencyGroupSizes = new int[] { 3 };
            this.tbBelastung.ForeColor = System.Drawing.Color.Black;
            this.tbBelastung.Location = new System.Drawing.Point(143, 180);
            this.tbBelastung.Name = "tbBelastung";
            this.tbBelastung.NegativeColor = System.Drawing.Color.Red;
            this.tbBelastung.NumberDigits = 9;
            this.tbBelastung.PositiveColor = System.Drawing.Color.Black;
            this.tbBelastung.ReadOnly = true;
            this.tbBelastung.Size = new System.Drawing.Size(100, 20);
            this.tbBelastung.TabIndex = 24;
            this.tbBelastung.TabStop = false;
            this.tbBelastung.Text = "0,00";
            this.tbBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBelastung.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lbmtlBelastung
            // 
            this.lbmtlBelastung.Location = new System.Drawing.Point(6, 180);
            this.lbmtlBelastung.Name = "lbmtlBelastung";
            this.lbmtlBelastung.Size = new System.Drawing.Size(100, 23);
            this.lbmtlBelastung.TabIndex = 23;
            this.lbmtlBelastung.Text = "mtl. Belastung";
            this.lbmtlBelastung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschuss
            // 
            this.tbZuschuss.CurrencyDecimalDigits = 2;
            this.tbZuschuss.CurrencyDecimalSeparator = ",";
            this.tbZuschuss.CurrencyGroupSeparator = ".";
            this.tbZuschuss.CurrencyGroupSizes = new int[] { 3 };
            this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbZuschuss.Location = new System.Drawing.Point(143, 158);
            this.tbZuschuss.Name = "tbZuschuss";
            this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschuss.NumberDigits = 9;
            this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschuss.ReadOnly = true;
            this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
            this.tbZuschuss.TabIndex = 22;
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
            this.lbAZuschuss.Location = new System.Drawing.Point(6, 156);
            this.lbAZuschuss.Name = "lbAZuschuss";
            this.lbAZuschuss.Size = new System.Drawing.Size(131, 23);
            this.lbAZuschuss.TabIndex = 2;
            this.lbAZuschuss.Text = "mtl. Zuschuss";
            this.lbAZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbRate
            // 
            this.tbRate.CurrencyDecimalDigits = 2;
            this.tbRate.CurrencyDecimalSeparator = ",";
            this.tbRate.CurrencyGroupSeparator = ".";
            this.tbRate.CurrencyGroupSizes = new int[] { 3 };
            this.tbRate.ForeColor = System.Drawing.Color.Black;
            this.tbRate.Location = new System.Drawing.Point(143, 136);
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(100, 20);
            this.tbRate.TabIndex = 19;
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
            this.lbRate.Location = new System.Drawing.Point(6, 134);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(100, 23);
            this.lbRate.TabIndex = 18;
            this.lbRate.Text = "mtl. Rate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbZinssatz
            // 
            this.pbZinssatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbZinssatz.Location = new System.Drawing.Point(361, 114);
            this.pbZinssatz.Name = "pbZinssatz";
            this.pbZinssatz.Size = new System.Drawing.Size(18, 20);
            this.pbZinssatz.TabIndex = 17;
            this.pbZinssatz.Text = "<";
            this.pbZinssatz.Visible = false;
            // 
            // pbLaufzeit
            // 
            this.pbLaufzeit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbLaufzeit.Location = new System.Drawing.Point(181, 112);
            this.pbLaufzeit.Name = "pbLaufzeit";
            this.pbLaufzeit.Size = new System.Drawing.Size(18, 20);
            this.pbLaufzeit.TabIndex = 14;
            this.pbLaufzeit.Text = "<";
            this.pbLaufzeit.Visible = false;
            // 
            // tbDarlehen
            // 
            this.tbDarlehen.CurrencyDecimalDigits = 2;
            this.tbDarlehen.CurrencyDecimalSeparator = ",";
            this.tbDarlehen.CurrencyGroupSeparator = ".";
            this.tbDarlehen.CurrencyGroupSizes = new int[] { 3 };
            this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehen.Location = new System.Drawing.Point(143, 40);
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.ReadOnly = true;
            this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
            this.tbDarlehen.TabIndex = 5;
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
            this.lbDarlehen.Location = new System.Drawing.Point(6, 38);
            this.lbDarlehen.Name = "lbDarlehen";
            this.lbDarlehen.Size = new System.Drawing.Size(70, 23);
            this.lbDarlehen.TabIndex = 4;
            this.lbDarlehen.Text = "Darlehen";
            this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlFoerderVorlage_13
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb);
            this.Name = "ctlFoerderVorlage_13";
            this.Size = new System.Drawing.Size(409, 264);
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
