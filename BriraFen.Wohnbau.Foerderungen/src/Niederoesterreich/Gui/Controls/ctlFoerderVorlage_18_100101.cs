/*
 * Shows a housing-allowance calculation for one loan and keeps it in step with a FoerderVorlage_18
 * template that the host hands in through FoerderVorlage. OnViewerLoad binds the scheme list, sets
 * tooltips and wires the events, and must run before OnViewerActivate, which copies the template's
 * values into the boxes. Every input handler writes its value into the template first and then
 * calls Calculate, which reads the derived totals back from the template. OnViewerDeactivate lets
 * the host ask for validation before the panel is left.
 */
namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	using BriraFen.Wohnbau.Utility.Windows;
	using BriraFen.Wohnbau.Utility.Windows.Gui;
	using BriraFen.Wohnbau.Utility.Windows.Interfaces;

	using BriraFen.Wohnbau.Core;
	using BriraFen.Wohnbau.Client;
	using BriraFen.Wohnbau.Report;
	using BriraFen.Wohnbau.Report.Common;

	using BriraFen.Wohnbau.Bll;

    using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;

	/// <summary>
	/// Summary description for ctlFoerderVorlage_18_100101.
	/// </summary>
	public class ctlFoerderVorlage_18_100101 : UserControl, IViewerVorlage
	{

        #region Attribute

        /// <summary>
        /// Holds whatever the host assigns; only a FoerderVorlage_18 makes Vorlage non-null.
        /// </summary>
        private object _FoerderVorlage;
        /// <summary>
        /// Id of the scheme selected before the latest combo change; stays Guid.Empty until the
        /// first change.
        /// </summary>
        private Guid oldSelectedValue = Guid.Empty;

        /// <summary>
        /// Designer container; InitializeComponent never assigns it, so Dispose frees it only if
        /// some other code has filled it in.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Single tooltip shared by all inputs; its texts are set in OnViewerLoad.
        /// </summary>
        private System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip();

        /// <summary>
        /// Each "&lt;" button copies a suggested value into the input box next to it; all of these
        /// controls are created and placed in InitializeComponent.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbLaufzeit;
        private System.Windows.Forms.GroupBox gbHypothekardarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbmtlRateWbf;
        private System.Windows.Forms.GroupBox groupBox1;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbZinssatz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZinssatz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZinssatz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeit;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeit;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbmtlRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboFoerderVorlage;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_einkommen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEinkommen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEinkommen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBelastung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbmtlGesamtbelastung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbMtlBelastung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBeihilfe;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBeihilfe;

        #endregion

        #region Props
		
        /// <summary>
        /// Plain wrapper without checks; the combo handler is the only place shown that writes it.
        /// </summary>
        private Guid OldSelectedValue
		{
			get
			{
				return this.oldSelectedValue;
			}
			set
			{
				this.oldSelectedValue = value;
			}
		}

                /// <summary>
                /// Accepts any object, so a wrong type shows up only later, as a null Vorlage.
                /// </summary>
                public object FoerderVorlage
        {
            get { return this._FoerderVorlage; }
            // No check and no refresh: a template assigned after OnViewerLoad leaves the combo
            // bound to the FoerderVorlagen list of the earlier template.
            set { this._FoerderVorlage = value; }
        }

        /// <summary>
        /// The as cast yields null for any other type, and every method below then throws
        /// NullReferenceException.
        /// </summary>
        public FoerderVorlage_18 Vorlage
        {
            get
            {
                return this.FoerderVorlage as FoerderVorlage_18;
            }
        }

        /// <summary>
        /// Returns the control itself, typed as IViewer, for the host to work with.
        /// </summary>
        public IViewer Context
        {
            get { return this; }
        }


		#endregion

        #region Konstruktor

        public ctlFoerderVorlage_18_100101()
		{
			// Only builds the controls; no handler is attached and Vorlage is not read until
			// OnViewerLoad.
			InitializeComponent();
		}
		
        #endregion

        #region IViewer

        /// <summary>
        /// Needs Vorlage set, because the combo is bound to Vorlage.FoerderVorlagen here.
        /// </summary>
        public bool OnViewerLoad()
        {
            this.tt.SetToolTip(this.tbEinkommen, "Einkommen");
            this.tt.SetToolTip(this.pb_einkommen, "Einkommen übernehmen");

            this.tt.SetToolTip(this.tbBelastung, "Höhe der monatlichen Belastung einer Förderung");
            this.tt.SetToolTip(this.tbDarlehen, "Höhe des Darlehens");

            this.tt.SetToolTip(this.tbLaufzeit, "Laufzeit in Jahren");
            this.tt.SetToolTip(this.pbLaufzeit, "Laufzeit in Jahren übernehmen");

            this.tt.SetToolTip(this.tbZinssatz, "Zinssatz");
            this.tt.SetToolTip(this.pbZinssatz, "Zinssatz übernehmen");

            this.tt.SetToolTip(this.cboFoerderVorlage, "Wohbeihilfe zu einer Förderung");
            this.tt.SetToolTip(this.tbRate, "Rate");
            this.tt.SetToolTip(this.tbMtlBelastung, "Monatlicher Gesamtbetrag");
            this.tt.SetToolTip(this.tbBeihilfe, "Höhe der Wohnbeihilfe");

            // DataSource is bound before the SelectedIndexChanged handler is attached, so the
            // selection changes raised during binding don't reach the handler.
            this.cboFoerderVorlage.DataSource = this.Vorlage.FoerderVorlagen;
            this.cboFoerderVorlage.DisplayMember = "Kurzbezeichnung";
            this.cboFoerderVorlage.ValueMember = "IdFoerderVorlage";
            // Each call adds these handlers again, so after two calls every event runs its handler
            // twice; the host should load the panel once.
            this.cboFoerderVorlage.SelectedIndexChanged += new EventHandler(cboFoerderVorlage_SelectedIndexChanged);

            this.pb_einkommen.Click += new EventHandler(pb_einkommen_Click);
            this.pbDarlehen.Click += new EventHandler(pbDarlehen_Click);
            this.pbLaufzeit.Click += new EventHandler(pbLaufzeit_Click);
            this.pbZinssatz.Click += new EventHandler(pbZinssatz_Click);
            // From here on, any assignment that changes a box's text, including those in
            // OnViewerActivate, runs the matching handler and so writes the value back into
            // Vorlage.
            this.tbEinkommen.TextChanged += new EventHandler(tbEinkommen_TextChanged);
            this.tbDarlehen.TextChanged += new EventHandler(tbDarlehen_TextChanged);
            this.tbLaufzeit.TextChanged += new EventHandler(tbLaufzeit_TextChanged);
            this.tbZinssatz.TextChanged += new EventHandler(tbZinssatz_TextChanged);
            this.tbBelastung.TextChanged += new EventHandler(tbBelastung_TextChanged);
            
            // Returns true on every path; a missing template surfaces as an exception rather than
            // as false.
            return true;
        }

        /// <summary>
        /// Validates the template and returns its IsValid result to the host.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            this.Vorlage.Validate();
            // IsValid is read after Validate, so the host gets the state as of this check.
            return this.Vorlage.IsValid;
        }

		/// <summary>
		/// Copies the template into the boxes; OnViewerLoad must have run so the combo has its data
		/// source and handlers. Since the TextChanged handlers are attached, each assignment below
		/// that changes a box's text also writes the value back into Vorlage and recomputes.
		/// </summary>
		public bool OnViewerActivate()
		{
			// CurrentVorlage must be a Guid string, or the Guid constructor throws. Assigning
			// SelectedValue can raise SelectedIndexChanged, whose handler is already attached, and
			// that handler updates CurrentVorlage and tbBelastung.
			this.cboFoerderVorlage.SelectedValue = new Guid(Vorlage.CurrentVorlage);

			this.tbEinkommen.Value = Vorlage.Einkommen;
            this.Vorlage.Einkommen = this.Vorlage.Einkommen;

			// Each of these three assignments can fire its TextChanged handler, which stores the
			// same value and refreshes tbRate; Laufzeit is an int, so its round trip through the
			// decimal box and the int cast loses nothing.
			this.tbDarlehen.Value = Vorlage.Darlehensbetrag;
			this.tbLaufzeit.Value = Vorlage.Laufzeit;
			this.tbZinssatz.Value = Vorlage.Zinssatz;

			this.tbMtlBelastung.Value = Vorlage.GetMtlGesamtBelastung();
			// If this changes the box's text, tbBelastung_TextChanged sets Vorlage.Rate to
			// MonatlicheBelastung before the rate and totals are read.
			this.tbBelastung.Value = Vorlage.MonatlicheBelastung;
            // Fills the read-only rate box from the template's own values, not from the boxes.
            this.tbRate.Value = Vorlage.GetRate();

			// Runs last so tbBeihilfe is filled even when no assignment above changed any text and
			// no handler ran.
			Calculate();
			
			return true;
		}

		#endregion

		#region Methoden
		/// <summary>
		/// Refreshes the two output boxes from the template, so callers must write their inputs
		/// into Vorlage before calling it.
		/// </summary>
		private void Calculate()
		{
            this.tbMtlBelastung.Value = Vorlage.GetMtlGesamtBelastung();
            // Neither output box has a TextChanged handler, so these writes never loop back into
            // Vorlage.
            this.tbBeihilfe.Value = Vorlage.GetBeihilfe();
		}
		#endregion

		#region ControlEvents

		/// <summary>
		/// Needs Vorlage.Beratung and its Einkommen to be non-null. If the new value changes the
		/// text, tbEinkommen_TextChanged has already stored and validated it; if not, Vorlage keeps
		/// its current income and this Calculate only refreshes the outputs.
		/// </summary>
		private void pb_einkommen_Click(object sender, EventArgs e)
		{
			// Takes over the yearly eligible sum as a monthly value, for example 24000 / 12 =
			// 2000.
			this.tbEinkommen.Value = this.Vorlage.Beratung.Einkommen.FoerderbareSummeJahr / 12;
			Calculate();
		}

		/// <summary>
		/// Of the input handlers, only this one validates the template as well as recomputing.
		/// </summary>
		private void tbEinkommen_TextChanged(object sender, EventArgs e)
		{
            // The template is updated and validated before Calculate reads it.
            this.Vorlage.Einkommen = this.tbEinkommen.Value;
            this.Vorlage.Validate();

			Calculate();
		}

		/// <summary>
		/// If the amount from GetDarlehen changes the text, tbDarlehen_TextChanged stores it in
		/// Darlehensbetrag and refreshes the rate first; otherwise the two lines after it recompute
		/// from the unchanged template.
		/// </summary>
		private void pbDarlehen_Click(object sender, EventArgs e)
		{
			// Takes the loan amount from the template, then recomputes the rate explicitly.
			this.tbDarlehen.Value = this.Vorlage.GetDarlehen();
			this.tbRate.Value = this.Vorlage.GetRate();
			Calculate();
		}

		/// <summary>
		/// Calculate isn't called here; the rate and totals update only through
		/// tbLaufzeit_TextChanged, if assigning Value changes the text.
		/// </summary>
		private void pbLaufzeit_Click(object sender, EventArgs e)
		{
			// Needs Vorlage.Stichtag to be non-null; the default term comes from there, not from
			// the selected scheme.
			this.tbLaufzeit.Value = this.Vorlage.Stichtag.WartungLaufzeitWohnbeihilfe;
		}

		/// <summary>
		/// Like pbLaufzeit_Click, this relies on tbZinssatz_TextChanged to recompute.
		/// </summary>
		private void pbZinssatz_Click(object sender, EventArgs e)
		{
			this.tbZinssatz.Value = Vorlage.Stichtag.WartungZinssatzWohnbeihilfe;
		}

		/// <summary>
		/// The rate depends on amount, term and interest, so each of the three loan handlers writes
		/// its own field and refreshes tbRate before Calculate; tbRate has no handler, so that
		/// write does not recurse.
		/// </summary>
		private void tbDarlehen_TextChanged(object sender, EventArgs e)
		{
			this.Vorlage.Darlehensbetrag = this.tbDarlehen.Value;
			this.tbRate.Value = this.Vorlage.GetRate();
			Calculate();
		}

		private void tbLaufzeit_TextChanged(object sender, EventArgs e)
		{
			// The decimal-to-int cast truncates toward zero, so 25.7 becomes 25 years.
			this.Vorlage.Laufzeit = (int) this.tbLaufzeit.Value;
			this.tbRate.Value = this.Vorlage.GetRate();
			Calculate();
		}

		private void tbZinssatz_TextChanged(object sender, EventArgs e)
		{
			// The box is set up for three decimal places, so a rate such as 3,125 reaches Zinssatz
			// with all three digits.
			this.Vorlage.Zinssatz = this.tbZinssatz.Value;
			this.tbRate.Value = Vorlage.GetRate();
			Calculate();
		}

        /// <summary>
        /// Virtual so that a derived panel can change how a scheme switch is handled.
        /// </summary>
        protected virtual void cboFoerderVorlage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The previous id is read before CurrentVorlage is overwritten on the next line.
            this.OldSelectedValue = new Guid(this.Vorlage.CurrentVorlage);
            // Stores the selected id as a string; OnViewerActivate parses this string back with
            // the Guid constructor.
            this.Vorlage.CurrentVorlage = this.cboFoerderVorlage.SelectedValue.ToString();

            // Shows the monthly charge that belongs to the newly chosen scheme before the totals
            // are recomputed.
            this.tbBelastung.Value = this.Vorlage.MonatlicheBelastung;
            // If the tbBelastung assignment above changed its text, tbBelastung_TextChanged has
            // already set Vorlage.Rate and recomputed; this call covers a charge that stayed the
            // same.
            Calculate();

            // Validate runs last, once the new scheme id and its charge are in place.
            this.Vorlage.Validate();
        }

		/// <summary>
		/// Because the box is ReadOnly, only the assignments in OnViewerActivate and the combo
		/// handler change its text and reach this handler.
		/// </summary>
		private void tbBelastung_TextChanged(object sender, EventArgs e)
		{
			// The template's Rate is taken from the read-only monthly-charge box.
			Vorlage.Rate = tbBelastung.Value;
			Calculate();
		}

        #endregion

        #region Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is false when called from a finalizer, and then only the base class cleans
            // up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing)
            {
                // tt is created by a field initializer and never added to components, so
                // components.Dispose would not reach it.
                this.tt.Dispose();
            }
            // Called on both paths, after the control's own resources are released.
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Builds the panel as an outer group box, Wohnbeihilfe, that holds a nested Darlehen group
        /// box. tbRate, tbBelastung, tbMtlBelastung and tbBeihilfe are read-only outputs. Each
        /// decimal int array sets a zero value whose scale matches the box's CurrencyDecimalDigits.
        /// </summary>
        private void InitializeComponent()
        {
            this.pbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.gbHypothekardarlehen = new System.Windows.Forms.GroupBox();
            this.lbmtlRateWbf = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbmtlRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboFoerderVorlage = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.pb_einkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.lbEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.pbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.lbmtlGesamtbelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbMtlBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbBeihilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbBeihilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbHypothekardarlehen.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbLaufzeit
            // 
            this.pbLaufzeit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbLaufzeit.Location = new System.Drawing.Point(164, 40);
            this.pbLaufzeit.Name = "pbLaufzeit";
            this.pbLaufzeit.Size = new System.Drawing.Size(18, 20);
            this.pbLaufzeit.TabIndex = 9;
            this.pbLaufzeit.Text = "<";
            // 
            // gbHypothekardarlehen
            // 
            this.gbHypothekardarlehen.Controls.Add(this.lbmtlRateWbf);
            this.gbHypothekardarlehen.Controls.Add(this.groupBox1);
            this.gbHypothekardarlehen.Controls.Add(this.lbmtlRate);
            this.gbHypothekardarlehen.Controls.Add(this.cboFoerderVorlage);
            this.gbHypothekardarlehen.Controls.Add(this.pb_einkommen);
            this.gbHypothekardarlehen.Controls.Add(this.lbEinkommen);
            this.gbHypothekardarlehen.Controls.Add(this.tbEinkommen);
            this.gbHypothekardarlehen.Controls.Add(this.tbBelastung);
            this.gbHypothekardarlehen.Controls.Add(this.pbDarlehen);
            this.gbHypothekardarlehen.Controls.Add(this.lbmtlGesamtbelastung);
            this.gbHypothekardarlehen.Controls.Add(this.tbMtlBelastung);
            this.gbHypothekardarlehen.Controls.Add(this.lbBeihilfe);
            this.gbHypothekardarlehen.Controls.Add(this.tbBeihilfe);
            this.gbHypothekardarlehen.Location = new System.Drawing.Point(3, 3);
            this.gbHypothekardarlehen.Name = "gbHypothekardarlehen";
            this.gbHypothekardarlehen.Size = new System.Drawing.Size(274, 262);
            this.gbHypothekardarlehen.TabIndex = 0;
            this.gbHypothekardarlehen.TabStop = false;
            this.gbHypothekardarlehen.Text = "Wohnbeihilfe";
            // 
            // lbmtlRateWbf
            // 
            this.lbmtlRateWbf.Location = new System.Drawing.Point(10, 158);
            this.lbmtlRateWbf.Name = "lbmtlRateWbf";
            this.lbmtlRateWbf.Size = new System.Drawing.Size(72, 24);
            this.lbmtlRateWbf.TabIndex = 15;
            this.lbmtlRateWbf.Text = "mtl. Rate von";
            this.lbmtlRateWbf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pbZinssatz);
            this.groupBox1.Controls.Add(this.pbLaufzeit);
            this.groupBox1.Controls.Add(this.lbZinssatz);
            this.groupBox1.Controls.Add(this.tbZinssatz);
            this.groupBox1.Controls.Add(this.lbLaufzeit);
            this.groupBox1.Controls.Add(this.tbLaufzeit);
            this.groupBox1.Controls.Add(this.lbRate);
            this.groupBox1.Controls.Add(this.tbRate);
            this.groupBox1.Controls.Add(this.lbDarlehen);
            this.groupBox1.Controls.Add(this.tbDarlehen);
            this.groupBox1.Location = new System.Drawing.Point(8, 42);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(260, 112);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Darlehen";
            // 
            // pbZinssatz
            // 
            this.pbZinssatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbZinssatz.Location = new System.Drawing.Point(176, 64);
            this.pbZinssatz.Name = "pbZinssatz";
            this.pbZinssatz.Size = new System.Drawing.Size(18, 20);
            this.pbZinssatz.TabIndex = 12;
            this.pbZinssatz.Text = "<";
            // 
            // lbZinssatz
            // 
            this.lbZinssatz.Location = new System.Drawing.Point(4, 62);
            this.lbZinssatz.Name = "lbZinssatz";
            this.lbZinssatz.Size = new System.Drawing.Size(98, 23);
            this.lbZinssatz.TabIndex = 10;
            this.lbZinssatz.Text = "Zinssatz in %";
            this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZinssatz
            // 
            this.tbZinssatz.AllowNegativNumbers = false;
            this.tbZinssatz.CurrencyDecimalDigits = 3;
            this.tbZinssatz.CurrencyDecimalSeparator = ",";
            this.tbZinssatz.CurrencyGroupSeparator = ".";
            this.tbZinssatz.CurrencyGroupSizes = new int[] {
        3};
            this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
            this.tbZinssatz.Location = new System.Drawing.Point(130, 66);
            this.tbZinssatz.MaxLength = 9;
            this.tbZinssatz.Name = "tbZinssatz";
            this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
            this.tbZinssatz.NumberDigits = 6;
            this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
            this.tbZinssatz.Size = new System.Drawing.Size(44, 20);
            this.tbZinssatz.TabIndex = 11;
            this.tbZinssatz.Text = "0,000";
            this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZinssatz.Value = new decimal(new int[] {
            0,
            0,
            0,
            196608});
            // 
            // lbLaufzeit
            // 
            this.lbLaufzeit.Location = new System.Drawing.Point(4, 38);
            this.lbLaufzeit.Name = "lbLaufzeit";
            this.lbLaufzeit.Size = new System.Drawing.Size(100, 23);
            this.lbLaufzeit.TabIndex = 7;
            this.lbLaufzeit.Text = "Laufzeit in Jahren";
            this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tbLaufzeit.Location = new System.Drawing.Point(130, 42);
            this.tbLaufzeit.MaxLength = 9;
            this.tbLaufzeit.Name = "tbLaufzeit";
            this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
            this.tbLaufzeit.NumberDigits = 2;
            this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
            this.tbLaufzeit.Size = new System.Drawing.Size(32, 20);
            this.tbLaufzeit.TabIndex = 8;
            this.tbLaufzeit.Text = "0";
            this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLaufzeit.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lbRate
            // 
            this.lbRate.Location = new System.Drawing.Point(4, 86);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(92, 23);
            this.lbRate.TabIndex = 13;
            this.lbRate.Text = "monatliche Rate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tbRate.Location = new System.Drawing.Point(128, 88);
            this.tbRate.MaxLength = 9;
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
            // lbDarlehen
            // 
            this.lbDarlehen.Location = new System.Drawing.Point(4, 14);
            this.lbDarlehen.Name = "lbDarlehen";
            this.lbDarlehen.Size = new System.Drawing.Size(58, 23);
            this.lbDarlehen.TabIndex = 5;
            this.lbDarlehen.Text = "Darlehen";
            this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tbDarlehen.Location = new System.Drawing.Point(130, 18);
            this.tbDarlehen.MaxLength = 9;
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
            this.tbDarlehen.TabIndex = 6;
            this.tbDarlehen.Text = "0,00";
            this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehen.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lbmtlRate
            // 
            this.lbmtlRate.Location = new System.Drawing.Point(8, 184);
            this.lbmtlRate.Name = "lbmtlRate";
            this.lbmtlRate.Size = new System.Drawing.Size(98, 24);
            this.lbmtlRate.TabIndex = 17;
            this.lbmtlRate.Text = "Ratenbetrag";
            this.lbmtlRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboFoerderVorlage
            // 
            this.cboFoerderVorlage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFoerderVorlage.Location = new System.Drawing.Point(82, 158);
            this.cboFoerderVorlage.Name = "cboFoerderVorlage";
            this.cboFoerderVorlage.Size = new System.Drawing.Size(186, 21);
            this.cboFoerderVorlage.TabIndex = 16;
            // 
            // pb_einkommen
            // 
            this.pb_einkommen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_einkommen.Location = new System.Drawing.Point(242, 18);
            this.pb_einkommen.Name = "pb_einkommen";
            this.pb_einkommen.Size = new System.Drawing.Size(18, 20);
            this.pb_einkommen.TabIndex = 3;
            this.pb_einkommen.Text = "<";
            // 
            // lbEinkommen
            // 
            this.lbEinkommen.Location = new System.Drawing.Point(6, 16);
            this.lbEinkommen.Name = "lbEinkommen";
            this.lbEinkommen.Size = new System.Drawing.Size(128, 23);
            this.lbEinkommen.TabIndex = 1;
            this.lbEinkommen.Text = "monatliches Einkommen";
            this.lbEinkommen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbEinkommen
            // 
            this.tbEinkommen.AllowNegativNumbers = false;
            this.tbEinkommen.CurrencyDecimalDigits = 2;
            this.tbEinkommen.CurrencyDecimalSeparator = ",";
            this.tbEinkommen.CurrencyGroupSeparator = ".";
            this.tbEinkommen.CurrencyGroupSizes = new int[] {
        3};
            this.tbEinkommen.ForeColor = System.Drawing.Color.Black;
            this.tbEinkommen.Location = new System.Drawing.Point(136, 18);
            this.tbEinkommen.MaxLength = 9;
            this.tbEinkommen.Name = "tbEinkommen";
            this.tbEinkommen.NegativeColor = System.Drawing.Color.Red;
            this.tbEinkommen.NumberDigits = 9;
            this.tbEinkommen.PositiveColor = System.Drawing.Color.Black;
            this.tbEinkommen.Size = new System.Drawing.Size(100, 20);
            this.tbEinkommen.TabIndex = 2;
            this.tbEinkommen.Text = "0,00";
            this.tbEinkommen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEinkommen.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // tbBelastung
            // 
            this.tbBelastung.AllowNegativNumbers = false;
            this.tbBelastung.CurrencyDecimalDigits = 2;
            this.tbBelastung.CurrencyDecimalSeparator = ",";
            this.tbBelastung.CurrencyGroupSeparator = ".";
            this.tbBelastung.CurrencyGroupSizes = new int[] {
        3};
            this.tbBelastung.ForeColor = System.Drawing.Color.Black;
            this.tbBelastung.Location = new System.Drawing.Point(164, 184);
            this.tbBelastung.MaxLength = 9;
            this.tbBelastung.Name = "tbBelastung";
            this.tbBelastung.NegativeColor = System.Drawing.Color.Red;
            this.tbBelastung.NumberDigits = 9;
            this.tbBelastung.PositiveColor = System.Drawing.Color.Black;
            this.tbBelastung.ReadOnly = true;
            this.tbBelastung.Size = new System.Drawing.Size(100, 20);
            this.tbBelastung.TabIndex = 18;
            this.tbBelastung.TabStop = false;
            this.tbBelastung.Text = "0,00";
            this.tbBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBelastung.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // pbDarlehen
            // 
            this.pbDarlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbDarlehen.Location = new System.Drawing.Point(240, 42);
            this.pbDarlehen.Name = "pbDarlehen";
            this.pbDarlehen.Size = new System.Drawing.Size(18, 20);
            this.pbDarlehen.TabIndex = 2;
            this.pbDarlehen.Text = "<";
            // 
            // lbmtlGesamtbelastung
            // 
            this.lbmtlGesamtbelastung.Location = new System.Drawing.Point(8, 208);
            this.lbmtlGesamtbelastung.Name = "lbmtlGesamtbelastung";
            this.lbmtlGesamtbelastung.Size = new System.Drawing.Size(116, 24);
            this.lbmtlGesamtbelastung.TabIndex = 19;
            this.lbmtlGesamtbelastung.Text = "mtl. Gesamtbetrag";
            this.lbmtlGesamtbelastung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbMtlBelastung
            // 
            this.tbMtlBelastung.AllowNegativNumbers = false;
            this.tbMtlBelastung.CurrencyDecimalDigits = 2;
            this.tbMtlBelastung.CurrencyDecimalSeparator = ",";
            this.tbMtlBelastung.CurrencyGroupSeparator = ".";
            this.tbMtlBelastung.CurrencyGroupSizes = new int[] {
        3};
            this.tbMtlBelastung.ForeColor = System.Drawing.Color.Black;
            this.tbMtlBelastung.Location = new System.Drawing.Point(164, 212);
            this.tbMtlBelastung.MaxLength = 9;
            this.tbMtlBelastung.Name = "tbMtlBelastung";
            this.tbMtlBelastung.NegativeColor = System.Drawing.Color.Red;
            this.tbMtlBelastung.NumberDigits = 9;
            this.tbMtlBelastung.PositiveColor = System.Drawing.Color.Black;
            this.tbMtlBelastung.ReadOnly = true;
            this.tbMtlBelastung.Size = new System.Drawing.Size(100, 20);
            this.tbMtlBelastung.TabIndex = 20;
            this.tbMtlBelastung.TabStop = false;
            this.tbMtlBelastung.Text = "0,00";
            this.tbMtlBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMtlBelastung.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lbBeihilfe
            // 
            this.lbBeihilfe.Location = new System.Drawing.Point(8, 232);
            this.lbBeihilfe.Name = "lbBeihilfe";
            this.lbBeihilfe.Size = new System.Drawing.Size(72, 23);
            this.lbBeihilfe.TabIndex = 21;
            this.lbBeihilfe.Text = "Wohnbeihilfe";
            this.lbBeihilfe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBeihilfe
            // 
            this.tbBeihilfe.CurrencyDecimalDigits = 2;
            this.tbBeihilfe.CurrencyDecimalSeparator = ",";
            this.tbBeihilfe.CurrencyGroupSeparator = ".";
            this.tbBeihilfe.CurrencyGroupSizes = new int[] {
        3};
            this.tbBeihilfe.ForeColor = System.Drawing.Color.Black;
            this.tbBeihilfe.Location = new System.Drawing.Point(164, 238);
            this.tbBeihilfe.MaxLength = 9;
            this.tbBeihilfe.Name = "tbBeihilfe";
            this.tbBeihilfe.NegativeColor = System.Drawing.Color.Red;
            this.tbBeihilfe.NumberDigits = 9;
            this.tbBeihilfe.PositiveColor = System.Drawing.Color.Black;
            this.tbBeihilfe.ReadOnly = true;
            this.tbBeihilfe.Size = new System.Drawing.Size(100, 20);
            this.tbBeihilfe.TabIndex = 22;
            this.tbBeihilfe.TabStop = false;
            this.tbBeihilfe.Text = "0,00";
            this.tbBeihilfe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBeihilfe.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // ctlFoerderVorlage_18_100101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbHypothekardarlehen);
            this.Name = "ctlFoerderVorlage_18_100101";
            this.Size = new System.Drawing.Size(283, 271);
            this.gbHypothekardarlehen.ResumeLayout(false);
            this.gbHypothekardarlehen.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
