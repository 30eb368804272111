/*
 * A Windows Forms user control that edits a renovation-subsidy template held in `vorlage` and read
 * through the FoerderVorlage_41 cast in Vorlage. OnViewerLoad attaches the event handlers once.
 * OnViewerActivate copies the template's values into the inputs, recalculates, records the income
 * and floor-area rule checks and then validates. Each input handler writes its value back to the
 * template and calls Calculate, which fills the read-only result boxes from the template's
 * getters. OnViewerDeactivate validates again and returns IsValid, so the template is the state
 * shared by every method here.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen; 
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;


namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
    /// <summary>
    /// Förderansuchen Sanierung Pre 2010
    /// </summary>
    public class ctlFoerderVorlage_41_eldarex : System.Windows.Forms.UserControl, IViewerVorlage, IViewer
                                               
	{
		#region Fields 
		/// <summary>
		/// Set by the host through FoerderVorlage; it must be a FoerderVorlage_41 before any viewer
		/// callback or handler runs, since all of them read it through Vorlage.
		/// </summary>
		protected object vorlage; 
		/// <summary>
		/// Declared for the designer pattern; nothing in this class fills it.
		/// </summary>
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// The picture box gets no image in InitializeComponent; its bitmap is loaded from the
        /// resource store each time OnViewerLoad runs.
        /// </summary>
        protected System.Windows.Forms.PictureBox picBox1;
        /// <summary>
        /// Outer group box and the only control added directly to the user control; the age input,
        /// the result boxes and the nested Kosten and Darlehen groups all sit inside it.
        /// </summary>
        private System.Windows.Forms.GroupBox gbGasheizungen;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAlter;
        /// <summary>
        /// Editable input that shows no decimal places; its value reaches the template only when
        /// focus leaves it, not while typing.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAlter;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMtlBelastung;
        /// <summary>
        /// Read-only result box that Calculate fills only while FoerderartDarlehen is true;
        /// otherwise it keeps whatever it showed last.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbMtlBelastung;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMtlAnnuitatenzuschuss;
        /// <summary>
        /// Filled from GetMonatlicherAnnuitaetenzuschuss under the same FoerderartDarlehen
        /// condition as the rate and burden boxes.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbMtlAnnuitaetenzuschuss;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMtlRate;
        /// <summary>
        /// Filled from GetMonatlicheRate, which depends on the rate, the term flags and the cost
        /// values already stored in the template.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbMtlRate;
        /// <summary>
        /// Its Enabled state follows FoerderartDarlehen, so the term buttons, the rate input, the
        /// standard-rate button and the loan amount box are locked together.
        /// </summary>
        private System.Windows.Forms.GroupBox gbDarlehen;
        private System.Windows.Forms.GroupBox gbLaufzeit;
        private System.Windows.Forms.RadioButton rb5Jahre;
        private System.Windows.Forms.RadioButton rb10Jahre;
        /// <summary>
        /// This small button, captioned with a single character, copies the standard rate from the
        /// Stichtag into both the template and the rate box.
        /// </summary>
        private System.Windows.Forms.Button pbZinssatz;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZinssatz;
        /// <summary>
        /// Editable, but TabStop is false, so keyboard users reach it only by clicking; it shows
        /// three decimal places instead of two.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZinssatz;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehenshoehe;
        /// <summary>
        /// Read-only display of the template's loan amount. Only the WC, Bad and Heizung cost
        /// handlers write it; OnViewerActivate and Calculate leave it alone.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehenshoehe;
        private System.Windows.Forms.GroupBox gbKosten;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEinmalzuschuss;
        /// <summary>
        /// Read-only box for the one-off grant; Calculate writes it only while
        /// FoerderartEinmalzuschuss is true.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEinmalzuschuss;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKostenFernwärmeanschluss;
        /// <summary>
        /// Editable cost input; every text change is stored as KostenFernwaermeanschluss and
        /// triggers a recalculation.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKostenFernwärmeanschluss;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKostenEinbauBad;
        /// <summary>
        /// Editable cost input whose changes update KostenEinbauBad, the shown loan amount and the
        /// results.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKostenEinbauBad;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKostenEinbauWC;
        /// <summary>
        /// Editable cost input whose changes update KostenEinbauWC, the shown loan amount and the
        /// results.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKostenEinbauWC;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKostenInstallationHeizung;
        /// <summary>
        /// Editable cost input whose changes update KostenInstallationHeizung, the shown loan
        /// amount and the results.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKostenInstallationHeizung;
		/// <summary>
		/// One ToolTip serves every control; its texts are assigned in SetToolTip during
		/// OnViewerLoad.
		/// </summary>
		protected ToolTip tt = new ToolTip();
		#endregion

		#region Constructors
		/// <summary>
		/// Only builds the layout; handlers are attached later in OnViewerLoad, so input made
		/// before that call never reaches the template.
		/// </summary>
		public ctlFoerderVorlage_41_eldarex()
		{
			InitializeComponent();
		}

		#endregion

		#region Properties

		/// <summary>
		/// No type check happens here; a template of the wrong type only shows up when Vorlage is
		/// read.
		/// </summary>
		public object FoerderVorlage
		{
			// Assigning a new template refreshes nothing on screen; the inputs pick up its values
			// only when OnViewerActivate runs next.
			set { vorlage = value;}
			get {return vorlage;}
		}

		/// <summary>
		/// Returns the control itself, so the host reaches the IViewer callbacks through the same
		/// instance.
		/// </summary>
		public IViewer Context
		{
			get {return this;}
		}

		/// <summary>
		/// The `as` cast gives null for any other type, and every caller dereferences the result at
		/// once, so a mismatched template throws NullReferenceException.
		/// </summary>
		private FoerderVorlage_41 Vorlage
		{
			get { return FoerderVorlage as FoerderVorlage_41;}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Enabling runs first, so the boxes match the current subsidy kinds. Loan figures are
		/// refreshed only when FoerderartDarlehen is set and the grant only when
		/// FoerderartEinmalzuschuss is set, so a disabled box keeps its last value. When both flags
		/// are true, both sets are filled.
		/// </summary>
		public void Calculate()
		{
			SetControlsEnabled();
			if (Vorlage.FoerderartDarlehen)
			{
				// Every input handler stores its value in the template before it calls Calculate,
				// so these getters see the value just entered.
				tbMtlRate.Value = Vorlage.GetMonatlicheRate();
				tbMtlAnnuitaetenzuschuss.Value = Vorlage.GetMonatlicherAnnuitaetenzuschuss();
				tbMtlBelastung.Value = Vorlage.GetMonatlicheBelastung();
			}

			if (Vorlage.FoerderartEinmalzuschuss)
				tbEinmalzuschuss.Value = Vorlage.GetEinmalzuschuss();
		}

        /// <summary>
        /// Always returns true; rule breaches are only recorded in BrokenRules and do not block
        /// activation.
        /// </summary>
        public virtual bool OnViewerActivate()
		{
            // One builder per rule message: a fresh instance is created before each message is
            // assembled.
            System.Text.StringBuilder sb = null;

            // Activation starts in the age box, so its Leave handler, the only place the age rule
            // is asserted, runs as soon as focus moves on.
            tbAlter.Focus();
			// ==================================================
			tbAlter.Value = Vorlage.Alter;
			// Data flows from the template to the inputs here; the event handlers carry it the
			// other way.
			tbKostenEinbauWC.Value = Vorlage.KostenEinbauWC;
			tbKostenEinbauBad.Value = Vorlage.KostenEinbauBad;
			tbKostenInstallationHeizung.Value = Vorlage.KostenInstallationHeizung;
			tbKostenFernwärmeanschluss.Value = Vorlage.KostenFernwaermeanschluss;
			// Both buttons share one group box, so checking one unchecks the other. The 5-year
			// flag is applied last, so if both template flags are true, the 5-year button ends up
			// checked.
			rb10Jahre.Checked = Vorlage.Laufzeit10Jahre;
			rb5Jahre.Checked = Vorlage.Laufzeit5Jahre;
			// The stored rate is shown as is; the standard rate is applied only when pbZinssatz is
			// clicked.
			tbZinssatz.Value = Vorlage.Zinssatz;
			// ==================================================
			SetControlsEnabled();
			// The result boxes are filled before the rules are asserted, so the screen is current
			// even when a rule is broken.
			Calculate();
			// --------------------------------------------------
			sb = new StringBuilder();
			// The message text is German user-facing text and is stored together with the rule key
			// "Jahreseinkommen".
			sb.Append("Das höchstzulässige Jahreseinkommen von EUR ");
			// The limit shown is the EinkommenCol entry indexed by the household size in
			// Stichtag.Personen.
			sb.Append(Format.Betrag(Vorlage.EinkommenCol[Vorlage.Stichtag.Personen].Einkommen,2));
			// The amount is formatted with two decimals by Format.Betrag before this suffix is
			// appended.
			sb.Append(".-- wurde überschritten!");
			// The third argument is the breach condition, so the rule is flagged when income is
			// not below the limit.
			Vorlage.BrokenRules.Assert("Jahreseinkommen", sb.ToString(), !Vorlage.EinkommenUnterEinkommensgrenze);
			sb = null;
			// --------------------------------------------------
			sb = new StringBuilder();
            // The floor-area message is built from the same template bounds the check uses.
            sb.Append("Die Wohnnutzfläche muß mindestens ");
            // The bounds are rounded to whole m² for display only, using the default banker's
            // rounding: 30.5 shows as 30, while the comparison below still uses 30.5.
            sb.Append(decimal.Round(Vorlage.MinNutzfläche,0));
            sb.Append(" m² und maximal ");
            sb.Append(decimal.Round(Vorlage.MaxNutzfläche, 0));
			sb.Append(" m² betragen!");
			// Both bounds are inclusive. With a minimum of 30 and a maximum of 150, areas of 30
			// and 150 pass and 29.9 is flagged.
			Vorlage.BrokenRules.Assert("Nutzfläche", sb.ToString(), Vorlage.Stichtag.Nutzflaeche < Vorlage.MinNutzfläche || Vorlage.Stichtag.Nutzflaeche > Vorlage.MaxNutzfläche);
			// ==================================================
			Vorlage.Validate();
			// --------------------------------------------------
            return true;
		}

        /// <summary>
        /// Activation always returns true, but this callback hands back the template's IsValid, so
        /// a broken rule shows up as false here.
        /// </summary>
        public virtual bool OnViewerDeactivate()
		{
			// Validate runs before IsValid is read, so the result reflects the rules asserted up
			// to now.
			Vorlage.Validate();
			return Vorlage.IsValid;
		}

        /// <summary>
        /// Calling this twice attaches every handler twice, and each change would then recalculate
        /// twice.
        /// </summary>
        public virtual bool OnViewerLoad()
		{
			// Tooltipps Control initialisieren
			SetToolTip();
            // The bitmap is fetched by resource group and name on every call to OnViewerLoad.
            picBox1.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
			// The age box is wired to Leave, while the cost and rate boxes are wired to
			// TextChanged.
			pbZinssatz.Click += new System.EventHandler(pbZinssatz_Click);
			rb10Jahre.CheckedChanged += new System.EventHandler(rb10Jahre_CheckedChanged);
			rb5Jahre.CheckedChanged += new System.EventHandler(rb5Jahre_CheckedChanged);
			tbKostenEinbauBad.TextChanged += new System.EventHandler(tbKostenEinbauBad_TextChanged);
            tbKostenEinbauWC.TextChanged += new System.EventHandler(tbKostenEinbauWC_TextChanged);
            tbKostenFernwärmeanschluss.TextChanged += new System.EventHandler(tbKostenFernwärmeanschluss_TextChanged);
            tbKostenInstallationHeizung.TextChanged += new System.EventHandler(tbKostenInstallationHeizung_TextChanged);
            tbZinssatz.TextChanged += new System.EventHandler(tbZinssatz_TextChanged);
			tbAlter.Leave += new System.EventHandler(tbAlter_Leave);
    		// Always reports success; no wiring step here returns a failure.
    		return true; 
		}


		/// <summary>
		/// Disabling gbDarlehen also disables the term buttons and the rate input inside it,
		/// because child controls follow their container's Enabled state.
		/// </summary>
		private void SetControlsEnabled()
		{
			// The container is switched together with the result boxes outside it, so the loan
			// inputs and their results are enabled or disabled as one unit.
			gbDarlehen.Enabled = Vorlage.FoerderartDarlehen;
			// Each label is toggled with its box, so a pair is always greyed out together.
			lbMtlRate.Enabled = Vorlage.FoerderartDarlehen;
			tbMtlRate.Enabled = Vorlage.FoerderartDarlehen;
			lbMtlAnnuitatenzuschuss.Enabled = Vorlage.FoerderartDarlehen;
			tbMtlAnnuitaetenzuschuss.Enabled = Vorlage.FoerderartDarlehen;
			lbMtlBelastung.Enabled = Vorlage.FoerderartDarlehen;
			tbMtlBelastung.Enabled = Vorlage.FoerderartDarlehen;

			// The grant pair follows its own flag, independent of the loan flag, so both pairs,
			// one of them, or neither can be active.
			lbEinmalzuschuss.Enabled = Vorlage.FoerderartEinmalzuschuss;
			tbEinmalzuschuss.Enabled = Vorlage.FoerderartEinmalzuschuss;
		}

        /// <summary>
        /// Called once from OnViewerLoad. Calling ToolTip.SetToolTip again for a control replaces
        /// its text and does not add a second tooltip.
        /// </summary>
        private void SetToolTip()
        {
            tt.SetToolTip(pbZinssatz, "Wählt einen Standardzinssatz für das Darlehen");
            tt.SetToolTip(rb10Jahre, "Wählt als Laufzeit für das Darlehen 10 Jahre aus");
            tt.SetToolTip(rb5Jahre, "Wählt als Laufzeit für das Darlehen 5 Jahre aus");
            tt.SetToolTip(tbAlter, "Alter des Objekts");
			tt.SetToolTip(tbDarlehenshoehe, "Höhe des Darlehens");
			tt.SetToolTip(tbEinmalzuschuss, "Höhe des einmaligen, nichtrückzahlbaren Zuschusses");
			tt.SetToolTip(tbKostenEinbauBad, "Kosten für den Einbau eines Bads");
			tt.SetToolTip(tbKostenEinbauWC, "Kosten für den Einbau eines WCs");
			tt.SetToolTip(tbKostenFernwärmeanschluss, "Kosten für einen Fernwärmeanschlusß");
			tt.SetToolTip(tbKostenInstallationHeizung, "Kosten für die Installation einer Heizung");
			tt.SetToolTip(tbMtlRate, "Höhe der monatlichen Rate für das Darlehen");
			tt.SetToolTip(tbMtlAnnuitaetenzuschuss, "Höhe der monatlichen Annuitätenzuschüsse für das Darlehen");
			tt.SetToolTip(tbMtlBelastung, "Höhe der monatlichen Belastung für das Darlehen");
			tt.SetToolTip(tbZinssatz, "Höhe des Zinssatzes für das Darlehen");
        }
		#endregion

		#region EventHandler

		/// <summary>
		/// Takes the standard rate from the Stichtag, stores it in the template, shows it, and then
		/// recalculates.
		/// </summary>
		protected void pbZinssatz_Click(object sender, System.EventArgs e)
		{
			// Any rate typed in before the click is overwritten by the Stichtag value.
			Vorlage.Zinssatz = Vorlage.Stichtag.WartungZinssatzSanierungWohnungen;
			// The template is written first and the box is then updated from it, so the box and
			// the template agree before Calculate runs.
			tbZinssatz.Value = Vorlage.Zinssatz;
			Calculate();
		}

		/// <summary>
		/// Switching the term raises CheckedChanged on both buttons, so both template flags follow
		/// the buttons, and Calculate runs twice per switch.
		/// </summary>
		protected void rb10Jahre_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Laufzeit10Jahre = rb10Jahre.Checked;
			Calculate();
		}

		/// <summary>
		/// Counterpart of the 10-year handler; it keeps Laufzeit5Jahre equal to this button's
		/// state.
		/// </summary>
		protected void rb5Jahre_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Laufzeit5Jahre = rb5Jahre.Checked;
			Calculate();
		}

		/// <summary>
		/// The age is committed on Leave rather than on every keystroke. The (int) cast truncates,
		/// so 12.7 becomes 12. With a MinAlter of 20, an age of 19 is flagged and 20 passes. This
		/// rule is asserted only here, after Calculate.
		/// </summary>
		protected void tbAlter_Leave(object sender, System.EventArgs e)
		{
			Vorlage.Alter = (int)tbAlter.Value;
			Calculate();
			// --------------------------------------------------
			Vorlage.BrokenRules.Assert("Alter", "Das Objekt muß mindestens " + Vorlage.MinAlter + " Jahre alt sein!", Vorlage.Alter < Vorlage.MinAlter);
			// ==================================================
			Vorlage.Validate();
		}

		/// <summary>
		/// The cost is written first so that the loan amount derived from it is current when it is
		/// shown, and the monthly figures are then recalculated.
		/// </summary>
		protected void tbKostenEinbauBad_TextChanged(object sender, System.EventArgs e)
		{
			Vorlage.KostenEinbauBad = tbKostenEinbauBad.Value;
			tbDarlehenshoehe.Value = Vorlage.Darlehenshoehe;
			Calculate();
		}

        protected void tbKostenEinbauWC_TextChanged(object sender, System.EventArgs e)
		{
			// Same order as the Bad handler: store the cost, show the derived loan amount, then
			// recalculate.
			Vorlage.KostenEinbauWC = tbKostenEinbauWC.Value;
			tbDarlehenshoehe.Value = Vorlage.Darlehenshoehe;
			Calculate();
		}

		protected void tbKostenFernwärmeanschluss_TextChanged(object sender, System.EventArgs e)
		{
			// Unlike the other three cost handlers, this one does not refresh tbDarlehenshoehe
			// before it recalculates.
			Vorlage.KostenFernwaermeanschluss = tbKostenFernwärmeanschluss.Value;
			Calculate();
		}

		protected void tbKostenInstallationHeizung_TextChanged(object sender, System.EventArgs e)
		{
			Vorlage.KostenInstallationHeizung = tbKostenInstallationHeizung.Value;
			tbDarlehenshoehe.Value = Vorlage.Darlehenshoehe;
			Calculate();
		}

		/// <summary>
		/// TextChanged fires on every keystroke, so intermediate partial rates are stored and
		/// calculated as well.
		/// </summary>
		protected void tbZinssatz_TextChanged(object sender, System.EventArgs e)
		{
			Vorlage.Zinssatz = tbZinssatz.Value;
			Calculate();
		}



		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// `components` is never assigned in this class, so the null check keeps Dispose from
			// throwing.
			if (disposing && (components != null)) 
			{
				components.Dispose();
			}
			// The ToolTip is created by this control rather than by the designer container, so it
			// is disposed here separately.
			if (disposing)
			{
				tt.Dispose();
			}
			// The base class then disposes the child controls built in InitializeComponent.
			base.Dispose( disposing );
		}
        /// <summary>
        /// Laid out in the designer. All numeric boxes use a comma as the decimal separator and a
        /// dot for grouping. Result boxes are ReadOnly and skipped by Tab. The rate shows three
        /// decimals and the age shows none. The 5-year term starts checked.
        /// </summary>
        private void InitializeComponent() {
            this.picBox1 = new System.Windows.Forms.PictureBox();
            this.gbGasheizungen = new System.Windows.Forms.GroupBox();
            this.lbMtlBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbMtlBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbMtlAnnuitatenzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbMtlAnnuitaetenzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbMtlRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbMtlRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbDarlehen = new System.Windows.Forms.GroupBox();
            this.gbLaufzeit = new System.Windows.Forms.GroupBox();
            this.rb5Jahre = new System.Windows.Forms.RadioButton();
            this.rb10Jahre = new System.Windows.Forms.RadioButton();
            this.pbZinssatz = new System.Windows.Forms.Button();
            this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbDarlehenshoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDarlehenshoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbKosten = new System.Windows.Forms.GroupBox();
            this.lbKostenFernwärmeanschluss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKostenFernwärmeanschluss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKostenEinbauBad = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKostenEinbauBad = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKostenEinbauWC = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKostenEinbauWC = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbEinmalzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbEinmalzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbAlter = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbAlter = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKostenInstallationHeizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKostenInstallationHeizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.picBox1)).BeginInit();
            this.gbGasheizungen.SuspendLayout();
            this.gbDarlehen.SuspendLayout();
            this.gbLaufzeit.SuspendLayout();
            this.gbKosten.SuspendLayout();
            this.SuspendLayout();
            // 
            // picBox1
            // 
            this.picBox1.Location = new System.Drawing.Point(358, 66);
            this.picBox1.Name = "picBox1";
            this.picBox1.Size = new System.Drawing.Size(64, 64);
            this.picBox1.TabIndex = 11;
            this.picBox1.TabStop = false;
            // 
            // gbGasheizungen
            // 
            this.gbGasheizungen.Controls.Add(this.lbMtlBelastung);
            this.gbGasheizungen.Controls.Add(this.tbMtlBelastung);
            this.gbGasheizungen.Controls.Add(this.lbMtlAnnuitatenzuschuss);
            this.gbGasheizungen.Controls.Add(this.tbMtlAnnuitaetenzuschuss);
            this.gbGasheizungen.Controls.Add(this.lbMtlRate);
            this.gbGasheizungen.Controls.Add(this.tbMtlRate);
            this.gbGasheizungen.Controls.Add(this.gbDarlehen);
            this.gbGasheizungen.Controls.Add(this.gbKosten);
            this.gbGasheizungen.Controls.Add(this.lbEinmalzuschuss);
            this.gbGasheizungen.Controls.Add(this.tbEinmalzuschuss);
            this.gbGasheizungen.Controls.Add(this.picBox1);
            this.gbGasheizungen.Controls.Add(this.lbAlter);
            this.gbGasheizungen.Controls.Add(this.tbAlter);
            this.gbGasheizungen.Location = new System.Drawing.Point(3, 3);
            this.gbGasheizungen.Name = "gbGasheizungen";
            this.gbGasheizungen.Size = new System.Drawing.Size(433, 402);
            this.gbGasheizungen.TabIndex = 0;
            this.gbGasheizungen.TabStop = false;
            // 
            // lbMtlBelastung
            // 
            this.lbMtlBelastung.Location = new System.Drawing.Point(4, 346);
            this.lbMtlBelastung.Name = "lbMtlBelastung";
            this.lbMtlBelastung.Size = new System.Drawing.Size(215, 23);
            this.lbMtlBelastung.TabIndex = 25;
            this.lbMtlBelastung.Text = "Monatliche Belastung";
            this.lbMtlBelastung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbMtlBelastung
            // 
            this.tbMtlBelastung.CurrencyDecimalDigits = 2;
            this.tbMtlBelastung.CurrencyDecimalSeparator = ",";
            this.tbMtlBelastung.CurrencyGroupSeparator = ".";
            this.tbMtlBelastung.CurrencyGroupSizes = new int[] {
        3};
            this.tbMtlBelastung.ForeColor = System.Drawing.Color.Black;
            this.tbMtlBelastung.Location = new System.Drawing.Point(230, 348);
            this.tbMtlBelastung.Name = "tbMtlBelastung";
            this.tbMtlBelastung.NegativeColor = System.Drawing.Color.Red;
            this.tbMtlBelastung.NumberDigits = 9;
            this.tbMtlBelastung.PositiveColor = System.Drawing.Color.Black;
            this.tbMtlBelastung.ReadOnly = true;
            this.tbMtlBelastung.Size = new System.Drawing.Size(92, 20);
            this.tbMtlBelastung.TabIndex = 26;
            this.tbMtlBelastung.TabStop = false;
            this.tbMtlBelastung.Text = "0,00";
            this.tbMtlBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMtlBelastung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbMtlAnnuitatenzuschuss
            // 
            this.lbMtlAnnuitatenzuschuss.Location = new System.Drawing.Point(3, 323);
            this.lbMtlAnnuitatenzuschuss.Name = "lbMtlAnnuitatenzuschuss";
            this.lbMtlAnnuitatenzuschuss.Size = new System.Drawing.Size(216, 23);
            this.lbMtlAnnuitatenzuschuss.TabIndex = 23;
            this.lbMtlAnnuitatenzuschuss.Text = "Monatlicher Annuitätenzuschuss";
            this.lbMtlAnnuitatenzuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbMtlAnnuitaetenzuschuss
            // 
            this.tbMtlAnnuitaetenzuschuss.CurrencyDecimalDigits = 2;
            this.tbMtlAnnuitaetenzuschuss.CurrencyDecimalSeparator = ",";
            this.tbMtlAnnuitaetenzuschuss.CurrencyGroupSeparator = ".";
            this.tbMtlAnnuitaetenzuschuss.CurrencyGroupSizes = new int[] {
        3};
            this.tbMtlAnnuitaetenzuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbMtlAnnuitaetenzuschuss.Location = new System.Drawing.Point(229, 325);
            this.tbMtlAnnuitaetenzuschuss.Name = "tbMtlAnnuitaetenzuschuss";
            this.tbMtlAnnuitaetenzuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbMtlAnnuitaetenzuschuss.NumberDigits = 9;
            this.tbMtlAnnuitaetenzuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbMtlAnnuitaetenzuschuss.ReadOnly = true;
            this.tbMtlAnnuitaetenzuschuss.Size = new System.Drawing.Size(92, 20);
            this.tbMtlAnnuitaetenzuschuss.TabIndex = 24;
            this.tbMtlAnnuitaetenzuschuss.TabStop = false;
            this.tbMtlAnnuitaetenzuschuss.Text = "0,00";
            this.tbMtlAnnuitaetenzuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMtlAnnuitaetenzuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbMtlRate
            // 
            this.lbMtlRate.Location = new System.Drawing.Point(3, 299);
            this.lbMtlRate.Name = "lbMtlRate";
            this.lbMtlRate.Size = new System.Drawing.Size(216, 23);
            this.lbMtlRate.TabIndex = 21;
            this.lbMtlRate.Text = "Monatliche Rate";
            this.lbMtlRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbMtlRate
            // 
            this.tbMtlRate.CurrencyDecimalDigits = 2;
            this.tbMtlRate.CurrencyDecimalSeparator = ",";
            this.tbMtlRate.CurrencyGroupSeparator = ".";
            this.tbMtlRate.CurrencyGroupSizes = new int[] {
        3};
            this.tbMtlRate.ForeColor = System.Drawing.Color.Black;
            this.tbMtlRate.Location = new System.Drawing.Point(229, 301);
            this.tbMtlRate.Name = "tbMtlRate";
            this.tbMtlRate.NegativeColor = System.Drawing.Color.Red;
            this.tbMtlRate.NumberDigits = 9;
            this.tbMtlRate.PositiveColor = System.Drawing.Color.Black;
            this.tbMtlRate.ReadOnly = true;
            this.tbMtlRate.Size = new System.Drawing.Size(92, 20);
            this.tbMtlRate.TabIndex = 22;
            this.tbMtlRate.TabStop = false;
            this.tbMtlRate.Text = "0,00";
            this.tbMtlRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMtlRate.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // gbDarlehen
            // 
            this.gbDarlehen.Controls.Add(this.gbLaufzeit);
            this.gbDarlehen.Controls.Add(this.pbZinssatz);
            this.gbDarlehen.Controls.Add(this.lbZinssatz);
            this.gbDarlehen.Controls.Add(this.tbZinssatz);
            this.gbDarlehen.Controls.Add(this.lbDarlehenshoehe);
            this.gbDarlehen.Controls.Add(this.tbDarlehenshoehe);
            this.gbDarlehen.Location = new System.Drawing.Point(6, 165);
            this.gbDarlehen.Name = "gbDarlehen";
            this.gbDarlehen.Size = new System.Drawing.Size(332, 131);
            this.gbDarlehen.TabIndex = 12;
            this.gbDarlehen.TabStop = false;
            this.gbDarlehen.Text = "Darlehen";
            // 
            // gbLaufzeit
            // 
            this.gbLaufzeit.Controls.Add(this.rb5Jahre);
            this.gbLaufzeit.Controls.Add(this.rb10Jahre);
            this.gbLaufzeit.Location = new System.Drawing.Point(6, 44);
            this.gbLaufzeit.Name = "gbLaufzeit";
            this.gbLaufzeit.Size = new System.Drawing.Size(311, 51);
            this.gbLaufzeit.TabIndex = 15;
            this.gbLaufzeit.TabStop = false;
            this.gbLaufzeit.Text = "Laufzeit";
            // 
            // rb5Jahre
            // 
            this.rb5Jahre.AutoSize = true;
            this.rb5Jahre.Checked = true;
            this.rb5Jahre.Location = new System.Drawing.Point(6, 19);
            this.rb5Jahre.Name = "rb5Jahre";
            this.rb5Jahre.Size = new System.Drawing.Size(60, 17);
            this.rb5Jahre.TabIndex = 16;
            this.rb5Jahre.TabStop = true;
            this.rb5Jahre.Text = "5 Jahre";
            this.rb5Jahre.UseVisualStyleBackColor = true;
            // 
            // rb10Jahre
            // 
            this.rb10Jahre.AutoSize = true;
            this.rb10Jahre.Location = new System.Drawing.Point(219, 19);
            this.rb10Jahre.Name = "rb10Jahre";
            this.rb10Jahre.Size = new System.Drawing.Size(66, 17);
            this.rb10Jahre.TabIndex = 17;
            this.rb10Jahre.Text = "10 Jahre";
            this.rb10Jahre.UseVisualStyleBackColor = true;
            // 
            // pbZinssatz
            // 
            this.pbZinssatz.Location = new System.Drawing.Point(272, 99);
            this.pbZinssatz.Name = "pbZinssatz";
            this.pbZinssatz.Size = new System.Drawing.Size(20, 20);
            this.pbZinssatz.TabIndex = 20;
            this.pbZinssatz.Text = "<";
            this.pbZinssatz.UseVisualStyleBackColor = true;
            // 
            // lbZinssatz
            // 
            this.lbZinssatz.Location = new System.Drawing.Point(4, 98);
            this.lbZinssatz.Name = "lbZinssatz";
            this.lbZinssatz.Size = new System.Drawing.Size(115, 23);
            this.lbZinssatz.TabIndex = 18;
            this.lbZinssatz.Text = "Zinssatz";
            this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZinssatz
            // 
            this.tbZinssatz.CurrencyDecimalDigits = 3;
            this.tbZinssatz.CurrencyDecimalSeparator = ",";
            this.tbZinssatz.CurrencyGroupSeparator = ".";
            this.tbZinssatz.CurrencyGroupSizes = new int[] {
        3};
            this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
            this.tbZinssatz.Location = new System.Drawing.Point(223, 100);
            this.tbZinssatz.Name = "tbZinssatz";
            this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
            this.tbZinssatz.NumberDigits = 9;
            this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
            this.tbZinssatz.Size = new System.Drawing.Size(45, 20);
            this.tbZinssatz.TabIndex = 19;
            this.tbZinssatz.TabStop = false;
            this.tbZinssatz.Text = "0,000";
            this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZinssatz.Value = new decimal(new int[] {
        0,
        0,
        0,
        196608});
            // 
            // lbDarlehenshoehe
            // 
            this.lbDarlehenshoehe.Location = new System.Drawing.Point(6, 16);
            this.lbDarlehenshoehe.Name = "lbDarlehenshoehe";
            this.lbDarlehenshoehe.Size = new System.Drawing.Size(115, 23);
            this.lbDarlehenshoehe.TabIndex = 13;
            this.lbDarlehenshoehe.Text = "Darlehenshöhe";
            this.lbDarlehenshoehe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDarlehenshoehe
            // 
            this.tbDarlehenshoehe.CurrencyDecimalDigits = 2;
            this.tbDarlehenshoehe.CurrencyDecimalSeparator = ",";
            this.tbDarlehenshoehe.CurrencyGroupSeparator = ".";
            this.tbDarlehenshoehe.CurrencyGroupSizes = new int[] {
        3};
            this.tbDarlehenshoehe.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehenshoehe.Location = new System.Drawing.Point(225, 18);
            this.tbDarlehenshoehe.Name = "tbDarlehenshoehe";
            this.tbDarlehenshoehe.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehenshoehe.NumberDigits = 9;
            this.tbDarlehenshoehe.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehenshoehe.ReadOnly = true;
            this.tbDarlehenshoehe.Size = new System.Drawing.Size(92, 20);
            this.tbDarlehenshoehe.TabIndex = 14;
            this.tbDarlehenshoehe.TabStop = false;
            this.tbDarlehenshoehe.Text = "0,00";
            this.tbDarlehenshoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehenshoehe.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // gbKosten
            // 
            this.gbKosten.Controls.Add(this.lbKostenInstallationHeizung);
            this.gbKosten.Controls.Add(this.tbKostenInstallationHeizung);
            this.gbKosten.Controls.Add(this.lbKostenFernwärmeanschluss);
            this.gbKosten.Controls.Add(this.tbKostenFernwärmeanschluss);
            this.gbKosten.Controls.Add(this.lbKostenEinbauBad);
            this.gbKosten.Controls.Add(this.tbKostenEinbauBad);
            this.gbKosten.Controls.Add(this.lbKostenEinbauWC);
            this.gbKosten.Controls.Add(this.tbKostenEinbauWC);
            this.gbKosten.Location = new System.Drawing.Point(6, 42);
            this.gbKosten.Name = "gbKosten";
            this.gbKosten.Size = new System.Drawing.Size(332, 117);
            this.gbKosten.TabIndex = 3;
            this.gbKosten.TabStop = false;
            this.gbKosten.Text = "Kosten";
            // 
            // lbKostenFernwärmeanschluss
            // 
            this.lbKostenFernwärmeanschluss.Location = new System.Drawing.Point(9, 85);
            this.lbKostenFernwärmeanschluss.Name = "lbKostenFernwärmeanschluss";
            this.lbKostenFernwärmeanschluss.Size = new System.Drawing.Size(190, 23);
            this.lbKostenFernwärmeanschluss.TabIndex = 10;
            this.lbKostenFernwärmeanschluss.Text = "Fernwärmeanschluss";
            this.lbKostenFernwärmeanschluss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKostenFernwärmeanschluss
            // 
            this.tbKostenFernwärmeanschluss.CurrencyDecimalDigits = 2;
            this.tbKostenFernwärmeanschluss.CurrencyDecimalSeparator = ",";
            this.tbKostenFernwärmeanschluss.CurrencyGroupSeparator = ".";
            this.tbKostenFernwärmeanschluss.CurrencyGroupSizes = new int[] {
        3};
            this.tbKostenFernwärmeanschluss.ForeColor = System.Drawing.Color.Black;
            this.tbKostenFernwärmeanschluss.Location = new System.Drawing.Point(228, 87);
            this.tbKostenFernwärmeanschluss.Name = "tbKostenFernwärmeanschluss";
            this.tbKostenFernwärmeanschluss.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenFernwärmeanschluss.NumberDigits = 9;
            this.tbKostenFernwärmeanschluss.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenFernwärmeanschluss.Size = new System.Drawing.Size(92, 20);
            this.tbKostenFernwärmeanschluss.TabIndex = 11;
            this.tbKostenFernwärmeanschluss.Text = "0,00";
            this.tbKostenFernwärmeanschluss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKostenFernwärmeanschluss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbKostenEinbauBad
            // 
            this.lbKostenEinbauBad.Location = new System.Drawing.Point(9, 39);
            this.lbKostenEinbauBad.Name = "lbKostenEinbauBad";
            this.lbKostenEinbauBad.Size = new System.Drawing.Size(190, 23);
            this.lbKostenEinbauBad.TabIndex = 6;
            this.lbKostenEinbauBad.Text = "Einbau Bad";
            this.lbKostenEinbauBad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKostenEinbauBad
            // 
            this.tbKostenEinbauBad.CurrencyDecimalDigits = 2;
            this.tbKostenEinbauBad.CurrencyDecimalSeparator = ",";
            this.tbKostenEinbauBad.CurrencyGroupSeparator = ".";
            this.tbKostenEinbauBad.CurrencyGroupSizes = new int[] {
        3};
            this.tbKostenEinbauBad.ForeColor = System.Drawing.Color.Black;
            this.tbKostenEinbauBad.Location = new System.Drawing.Point(228, 41);
            this.tbKostenEinbauBad.Name = "tbKostenEinbauBad";
            this.tbKostenEinbauBad.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenEinbauBad.NumberDigits = 9;
            this.tbKostenEinbauBad.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenEinbauBad.Size = new System.Drawing.Size(92, 20);
            this.tbKostenEinbauBad.TabIndex = 7;
            this.tbKostenEinbauBad.Text = "0,00";
            this.tbKostenEinbauBad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKostenEinbauBad.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbKostenEinbauWC
            // 
            this.lbKostenEinbauWC.Location = new System.Drawing.Point(9, 16);
            this.lbKostenEinbauWC.Name = "lbKostenEinbauWC";
            this.lbKostenEinbauWC.Size = new System.Drawing.Size(190, 23);
            this.lbKostenEinbauWC.TabIndex = 4;
            this.lbKostenEinbauWC.Text = "Einbau WC";
            this.lbKostenEinbauWC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKostenEinbauWC
            // 
            this.tbKostenEinbauWC.CurrencyDecimalDigits = 2;
            this.tbKostenEinbauWC.CurrencyDecimalSeparator = ",";
            this.tbKostenEinbauWC.CurrencyGroupSeparator = ".";
            this.tbKostenEinbauWC.CurrencyGroupSizes = new int[] {
        3};
            this.tbKostenEinbauWC.ForeColor = System.Drawing.Color.Black;
            this.tbKostenEinbauWC.Location = new System.Drawing.Point(228, 18);
            this.tbKostenEinbauWC.Name = "tbKostenEinbauWC";
            this.tbKostenEinbauWC.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenEinbauWC.NumberDigits = 9;
            this.tbKostenEinbauWC.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenEinbauWC.Size = new System.Drawing.Size(92, 20);
            this.tbKostenEinbauWC.TabIndex = 5;
            this.tbKostenEinbauWC.Text = "0,00";
            this.tbKostenEinbauWC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKostenEinbauWC.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbEinmalzuschuss
            // 
            this.lbEinmalzuschuss.Location = new System.Drawing.Point(3, 369);
            this.lbEinmalzuschuss.Name = "lbEinmalzuschuss";
            this.lbEinmalzuschuss.Size = new System.Drawing.Size(124, 23);
            this.lbEinmalzuschuss.TabIndex = 27;
            this.lbEinmalzuschuss.Text = "Einmalzuschuss";
            this.lbEinmalzuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbEinmalzuschuss
            // 
            this.tbEinmalzuschuss.CurrencyDecimalDigits = 2;
            this.tbEinmalzuschuss.CurrencyDecimalSeparator = ",";
            this.tbEinmalzuschuss.CurrencyGroupSeparator = ".";
            this.tbEinmalzuschuss.CurrencyGroupSizes = new int[] {
        3};
            this.tbEinmalzuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbEinmalzuschuss.Location = new System.Drawing.Point(229, 371);
            this.tbEinmalzuschuss.Name = "tbEinmalzuschuss";
            this.tbEinmalzuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbEinmalzuschuss.NumberDigits = 9;
            this.tbEinmalzuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbEinmalzuschuss.ReadOnly = true;
            this.tbEinmalzuschuss.Size = new System.Drawing.Size(92, 20);
            this.tbEinmalzuschuss.TabIndex = 28;
            this.tbEinmalzuschuss.TabStop = false;
            this.tbEinmalzuschuss.Text = "0,00";
            this.tbEinmalzuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEinmalzuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbAlter
            // 
            this.lbAlter.Location = new System.Drawing.Point(6, 16);
            this.lbAlter.Name = "lbAlter";
            this.lbAlter.Size = new System.Drawing.Size(156, 23);
            this.lbAlter.TabIndex = 1;
            this.lbAlter.Text = "Alter des Objekts";
            this.lbAlter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbAlter
            // 
            this.tbAlter.CurrencyDecimalDigits = 0;
            this.tbAlter.CurrencyDecimalSeparator = ",";
            this.tbAlter.CurrencyGroupSeparator = ".";
            this.tbAlter.CurrencyGroupSizes = new int[] {
        3};
            this.tbAlter.ForeColor = System.Drawing.Color.Black;
            this.tbAlter.Location = new System.Drawing.Point(234, 18);
            this.tbAlter.Name = "tbAlter";
            this.tbAlter.NegativeColor = System.Drawing.Color.Red;
            this.tbAlter.NumberDigits = 9;
            this.tbAlter.PositiveColor = System.Drawing.Color.Black;
            this.tbAlter.Size = new System.Drawing.Size(50, 20);
            this.tbAlter.TabIndex = 2;
            this.tbAlter.Text = "0";
            this.tbAlter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAlter.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbKostenInstallationHeizung
            // 
            this.lbKostenInstallationHeizung.Location = new System.Drawing.Point(9, 62);
            this.lbKostenInstallationHeizung.Name = "lbKostenInstallationHeizung";
            this.lbKostenInstallationHeizung.Size = new System.Drawing.Size(190, 23);
            this.lbKostenInstallationHeizung.TabIndex = 8;
            this.lbKostenInstallationHeizung.Text = "Installation Heizung";
            this.lbKostenInstallationHeizung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKostenInstallationHeizung
            // 
            this.tbKostenInstallationHeizung.CurrencyDecimalDigits = 2;
            this.tbKostenInstallationHeizung.CurrencyDecimalSeparator = ",";
            this.tbKostenInstallationHeizung.CurrencyGroupSeparator = ".";
            this.tbKostenInstallationHeizung.CurrencyGroupSizes = new int[] {
        3};
            this.tbKostenInstallationHeizung.ForeColor = System.Drawing.Color.Black;
            this.tbKostenInstallationHeizung.Location = new System.Drawing.Point(228, 65);
            this.tbKostenInstallationHeizung.Name = "tbKostenInstallationHeizung";
            this.tbKostenInstallationHeizung.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenInstallationHeizung.NumberDigits = 9;
            this.tbKostenInstallationHeizung.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenInstallationHeizung.Size = new System.Drawing.Size(92, 20);
            this.tbKostenInstallationHeizung.TabIndex = 9;
            this.tbKostenInstallationHeizung.Text = "0,00";
            this.tbKostenInstallationHeizung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKostenInstallationHeizung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // ctlFoerderVorlage_41_eldarex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbGasheizungen);
            this.Name = "ctlFoerderVorlage_41_eldarex";
            this.Size = new System.Drawing.Size(442, 412);
            ((System.ComponentModel.ISupportInitialize)(this.picBox1)).EndInit();
            this.gbGasheizungen.ResumeLayout(false);
            this.gbGasheizungen.PerformLayout();
            this.gbDarlehen.ResumeLayout(false);
            this.gbDarlehen.PerformLayout();
            this.gbLaufzeit.ResumeLayout(false);
            this.gbLaufzeit.PerformLayout();
            this.gbKosten.ResumeLayout(false);
            this.gbKosten.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
