/*
 * A Windows Forms panel that edits a FoerderVorlage_40 model and shows the loan and grant figures
 * it computes. The host sets FoerderVorlage, then calls OnViewerLoad once to attach handlers, then
 * OnViewerActivate to copy the model into the inputs and check the floor-area rule. Each input
 * handler writes its value back to the model and calls Calculate, which refreshes the read-only
 * result boxes. OnViewerDeactivate revalidates and reports whether the model is valid. The model
 * is the only shared state: this panel holds no figures of its own.
 */
using System;
using System.Text;
using System.Windows.Forms;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
    /// <summary>
    /// Construction does not touch the model: the designer checks rb5Jahre before any handler is
    /// attached, so the panel can be built before FoerderVorlage is set. Only after OnViewerLoad
    /// does a user edit reach the model.
    /// </summary>
    public class ctlFoerderVorlage_40_eldarex
		: UserControl
		, IViewerVorlage
		, IViewer
    {
		/// <summary>
		/// Untyped model reference; every access goes through Vorlage, so it must hold a
		/// FoerderVorlage_40 before any viewer method runs.
		/// </summary>
		protected object vorlage;

		/// <summary>
		/// The setter stores any object without a type check. A model of the wrong type only fails
		/// later, at the first use of Vorlage.
		/// </summary>
		public object FoerderVorlage
		{
			get { return vorlage; }
			set { vorlage = value; }
		}

		public IViewer Context
		{
			// Returns the panel itself, so the host reaches both viewer interfaces through one
			// object.
			get { return this; }
		}


		/// <summary>
		/// Cast with 'as', so a model of any other type yields null and the first member access
		/// throws.
		/// </summary>
		private FoerderVorlage_40 Vorlage
		{
			// Casts again on every access, so replacing FoerderVorlage takes effect at the next
			// handler call without any reload.
			get { return this.FoerderVorlage as FoerderVorlage_40; }
		}

		#region IViewerVorlage Members

		/// <summary>
		/// Enables or disables controls by subsidy type, then fills only the result boxes for the
		/// active types. A box for an inactive type keeps whatever value it last showed.
		/// </summary>
		public void Calculate()
		{
			// Enabled states are refreshed before the branches, so they still follow the flags
			// when neither subsidy type is active and no box is written.
			this.SetControlsEnabled();

            // Each getter is called once per recalculation. With both types active, all four
            // result boxes are refreshed in one call.
            if (Vorlage.FoerderartDarlehen)
            {
                this.tbMtlRate.Value = Vorlage.GetMonatlicheRate();
                this.tbMtlAnnuitaetenzuschuss.Value = Vorlage.GetMonatlicherAnnuitaetenzuschuss();
                this.tbMtlBelastung.Value = Vorlage.GetMonatlicheBelastung();
            }

            if (Vorlage.FoerderartEinmalzuschuss)
            {
                this.tbEinmalzuschuss.Value = Vorlage.GetEinmalzuschuss();
            }
		}

		/// <summary>
		/// Copies the model into the inputs, then recalculates, then asserts the floor-area rule
		/// and validates. Validation runs last so it sees the rule just asserted.
		/// </summary>
		public virtual bool OnViewerActivate()
		{
			StringBuilder sb = null;

			// Focus is placed on the age box, so the age check in tbAlter_Leave runs as soon as
			// the user moves to another control.
			this.tbAlter.Focus();

			// Writing the value does not raise Leave, so activation does not assert the age rule.
			// Only the floor-area rule is asserted here.
			this.tbAlter.Value = Vorlage.Alter;

			this.tbKostenZentralheizungsanlage.Value = Vorlage.KostenZentralheizungsanlage;
			this.tbKostenEinzelofen.Value = Vorlage.KostenEinzelofen;
			this.tbKostenFernwärmeanschluss.Value = Vorlage.KostenFernwaermeanschluss;

			// gbLaufzeit makes the two radio buttons exclusive, so checking one clears the other.
			// That fires the other button's CheckedChanged handler, which writes the cleared flag
			// back to the model.
			this.rb10Jahre.Checked = Vorlage.Laufzeit10Jahre;
			// With both model flags true, checking rb10Jahre clears rb5Jahre and its handler
			// writes Laufzeit5Jahre false. This line then reads false, so ten years wins. With
			// both flags false, neither button ends up checked.
			this.rb5Jahre.Checked = Vorlage.Laufzeit5Jahre;

			this.tbZinssatz.Value = Vorlage.Zinssatz;

			this.SetControlsEnabled();
			this.Calculate();

			// Bounds are rounded to whole square metres for display only; for example, a minimum
			// of 35.4 shows as "35".
			sb = new StringBuilder();
			sb.Append("Die Wohnnutzfläche muß mindestens ");
			sb.Append(decimal.Round(Vorlage.MinNutzfläche, 0));
			sb.Append(" m² und maximal ");
			sb.Append(decimal.Round(Vorlage.MaxNutzfläche, 0));
			sb.Append(" m² betragen!");

			// The condition is true when the area is outside the inclusive range. With a minimum
			// of 30 and a maximum of 150, an area of 150 passes and 150.5 breaks the rule.
			Vorlage.BrokenRules.Assert("Nutzfläche", sb.ToString(), Vorlage.Stichtag.Nutzflaeche < Vorlage.MinNutzfläche || Vorlage.Stichtag.Nutzflaeche > Vorlage.MaxNutzfläche);

			this.Vorlage.Validate();

			// Returns true whatever the validation found. The host learns the model's validity
			// only from OnViewerDeactivate.
			return true;
		}

		/// <summary>
		/// Revalidates so rules asserted by handlers are counted, then returns the model's validity
		/// to the caller.
		/// </summary>
		public virtual bool OnViewerDeactivate()
		{			
			this.Vorlage.Validate();

			return this.Vorlage.IsValid;
		}

		/// <summary>
		/// Attaches every handler, so it must run once only; a second call would attach duplicates
		/// and run each handler twice per event.
		/// </summary>
		public virtual bool OnViewerLoad()
		{
			this.SetToolTip();

			// The image is looked up by resource namespace and key when the viewer loads.
			this.picBox1.Image = BriraFen.Wohnbau.Utility.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

			// The button replaces whatever rate was typed with the standard rate; see
			// pbZinssatz_Click.
			this.pbZinssatz.Click += new EventHandler(pbZinssatz_Click);

			// Switching the term raises CheckedChanged on both buttons, so Calculate runs twice.
			// Between the two runs the model briefly has both flags or neither set.
			this.rb10Jahre.CheckedChanged += new EventHandler(rb10Jahre_CheckedChanged);
			this.rb5Jahre.CheckedChanged += new EventHandler(rb5Jahre_CheckedChanged);

			// Only the Einzelofen and Zentralheizungsanlage handlers refresh tbDarlehenshoehe. The
			// Fernwärmeanschluss handler stores its value and recalculates.
			this.tbKostenEinzelofen.TextChanged += new EventHandler(tbKostenEinzelofen_TextChanged);
			this.tbKostenFernwärmeanschluss.TextChanged += new EventHandler(tbKostenFernwärmeanschluss_TextChanged);
			this.tbKostenZentralheizungsanlage.TextChanged += new EventHandler(tbKostenZentralheizungsanlage_TextChanged);

			this.tbZinssatz.TextChanged += new EventHandler(tbZinssatz_TextChanged);

			// Age is the only input bound to Leave. Every other input updates the model on each
			// text change.
			this.tbAlter.Leave+=new EventHandler(tbAlter_Leave);

			// Returns true unconditionally. It reports no failure to attach handlers or load the
			// image.
			return true;
		}

		#endregion

		/// <summary>
		/// Loan controls follow FoerderartDarlehen and the grant controls follow
		/// FoerderartEinmalzuschuss. Both types can be enabled at once.
		/// </summary>
		private void SetControlsEnabled()
		{
			// Disabling gbDarlehen also disables its children: the rate box, the standard-rate
			// button, the term buttons and the loan-amount box.
			this.gbDarlehen.Enabled = Vorlage.FoerderartDarlehen;

			// The monthly result labels and boxes sit directly in gbGasheizungen, outside
			// gbDarlehen, so each one follows the loan flag on its own.
			this.lbMtlRate.Enabled = Vorlage.FoerderartDarlehen;
			this.tbMtlRate.Enabled = Vorlage.FoerderartDarlehen;

			this.lbMtlAnnuitatenzuschuss.Enabled = Vorlage.FoerderartDarlehen;
			this.tbMtlAnnuitaetenzuschuss.Enabled = Vorlage.FoerderartDarlehen;

			this.lbMtlBelastung.Enabled = Vorlage.FoerderartDarlehen;
			this.tbMtlBelastung.Enabled = Vorlage.FoerderartDarlehen;

			// No group box holds the grant controls, so the label and box are switched
			// individually.
			this.lbEinmalzuschuss.Enabled = Vorlage.FoerderartEinmalzuschuss;
			this.tbEinmalzuschuss.Enabled = Vorlage.FoerderartEinmalzuschuss;
		}

		/// <summary>
		/// All texts go onto the single ToolTip tt. Calling this again would overwrite the same
		/// texts rather than add new ones.
		/// </summary>
		private void SetToolTip()
		{
			this.tt.SetToolTip(pbZinssatz, "Wählt einen Standardzinssatz für das Darlehen");

			this.tt.SetToolTip(rb10Jahre, "Wählt als Laufzeit für das Darlehen 10 Jahre aus");			
			this.tt.SetToolTip(rb5Jahre, "Wählt als Laufzeit für das Darlehen 5 Jahre aus");			
			
			this.tt.SetToolTip(tbAlter, "Alter des Objekts");			
			this.tt.SetToolTip(tbDarlehenshoehe, "Höhe des Darlehens");			
			this.tt.SetToolTip(tbEinmalzuschuss, "Höhe des einmaligen, nichtrückzahlbaren Zuschusses");			
			this.tt.SetToolTip(tbKostenEinzelofen, "Kosten für einen Einzelofen");			
			this.tt.SetToolTip(tbKostenFernwärmeanschluss, "Kosten für einen Fernwärmeanschlusß");			
			this.tt.SetToolTip(tbKostenZentralheizungsanlage, "Kosten für eine Zentralheizungsanlage");			
			this.tt.SetToolTip(tbMtlRate, "Höhe der monatlichen Rate für das Darlehen");			
			this.tt.SetToolTip(tbMtlAnnuitaetenzuschuss, "Höhe der monatlichen Annuitätenzuschüsse für das Darlehen");			
			this.tt.SetToolTip(tbMtlBelastung, "Höhe der monatlichen Belastung für das Darlehen");			
			this.tt.SetToolTip(tbZinssatz, "Höhe des Zinssatzes für das Darlehen");			
		}

		#region Eventhandler (Ereignishandler)

		/// <summary>
		/// Replaces the rate with the standard rate from the model's Stichtag, shows it, and
		/// recalculates.
		/// </summary>
		protected void pbZinssatz_Click(Object sender, EventArgs e)
		{
			// The model is written first and the box is filled from it, so the box shows exactly
			// the stored rate.
			this.Vorlage.Zinssatz = Vorlage.Stichtag.WartungZinssatzSanierungWohnungen;
			this.tbZinssatz.Value = Vorlage.Zinssatz;

			this.Calculate();
		}

		protected void rb10Jahre_CheckedChanged(Object sender, EventArgs e)
		{
			// Runs both when the button becomes checked and when it is cleared. The flag therefore
			// always mirrors the button, including writing false.
			Vorlage.Laufzeit10Jahre = this.rb10Jahre.Checked;

			this.Calculate();
		}

		protected void rb5Jahre_CheckedChanged(Object sender, EventArgs e)
		{
			// Mirrors rb10Jahre_CheckedChanged for the five-year flag. The two handlers together
			// keep at most one term flag set once both events have fired.
			Vorlage.Laufzeit5Jahre = this.rb5Jahre.Checked;

			this.Calculate();
		}

		/// <summary>
		/// Runs on Leave rather than TextChanged, so the age rule is checked only when focus leaves
		/// the box. The cast to int drops any fraction, so 12.7 becomes 12.
		/// </summary>
		protected void tbAlter_Leave(object sender, EventArgs e)
		{
			this.Vorlage.Alter = (int)this.tbAlter.Value;

			this.Calculate();

			// With MinAlter 20, an age of 19 breaks the rule and an age of 20 passes. Calculate
			// runs before the assert, so the figures refresh even when the age is too low.
			Vorlage.BrokenRules.Assert("Alter", "Das Objekt muß mindestens " + Vorlage.MinAlter + " Jahre alt sein!", Vorlage.Alter < Vorlage.MinAlter);

			// Validates right after the assert, so the model's validity counts the age rule at
			// once rather than only at deactivation.
			this.Vorlage.Validate();
		}

		/// <summary>
		/// Runs on every text change. It refreshes the loan-amount box from the model because
		/// Calculate does not set tbDarlehenshoehe.
		/// </summary>
		protected void tbKostenEinzelofen_TextChanged(object sender, EventArgs e)
		{
			Vorlage.KostenEinzelofen = this.tbKostenEinzelofen.Value;

			// Darlehenshoehe is read after the new cost is stored, so the box reflects this
			// keystroke.
			this.tbDarlehenshoehe.Value = this.Vorlage.Darlehenshoehe;
			this.Calculate();
		}

		protected void tbKostenFernwärmeanschluss_TextChanged(object sender, EventArgs e)
		{
			// Stores the cost and recalculates. tbDarlehenshoehe is not touched, so it keeps its
			// last shown value.
			Vorlage.KostenFernwaermeanschluss = this.tbKostenFernwärmeanschluss.Value;

			this.Calculate();
		}

		protected void tbKostenZentralheizungsanlage_TextChanged(object sender, EventArgs e)
		{
			Vorlage.KostenZentralheizungsanlage = this.tbKostenZentralheizungsanlage.Value;

			// The loan amount is read from the model after the new cost is stored, so it reflects
			// this change.
			this.tbDarlehenshoehe.Value = this.Vorlage.Darlehenshoehe;
			this.Calculate();
		}

		/// <summary>
		/// Recalculates on every keystroke, so partly typed rates produce intermediate results.
		/// </summary>
		protected void tbZinssatz_TextChanged(object sender, EventArgs e)
		{
			Vorlage.Zinssatz = this.tbZinssatz.Value;

			this.Calculate();
		}
		#endregion
		#region ToolTip
		/// <summary>
		/// Created with the control; SetToolTip fills in its texts during OnViewerLoad.
		/// </summary>
		protected System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip();
		#endregion

		#region Constructor, Destructor 

		public ctlFoerderVorlage_40_eldarex()
        {
            // Creates and lays out the controls only. Tooltips, the image and event handlers are
            // added later by OnViewerLoad.
            InitializeComponent();
        }

		#region Dispose

		/// <summary>
		/// Disposes the designer container when present, then the base control, which disposes the
		/// child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components starts as null and InitializeComponent does not assign it, so this branch
			// is skipped and only the base call runs.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion Dispose

		#endregion

        #region Designer generated code

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
			picBox1 = new System.Windows.Forms.PictureBox();
			gbGasheizungen = new System.Windows.Forms.GroupBox();
			this.lbMtlBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbMtlBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbMtlAnnuitatenzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbMtlAnnuitaetenzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbMtlRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbMtlRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			gbDarlehen = new System.Windows.Forms.GroupBox();
			gbLaufzeit = new System.Windows.Forms.GroupBox();
			rb5Jahre = new System.Windows.Forms.RadioButton();
			rb10Jahre = new System.Windows.Forms.RadioButton();
			pbZinssatz = new System.Windows.Forms.Button();
			this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbDarlehenshoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbDarlehenshoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			gbKosten = new System.Windows.Forms.GroupBox();
			this.lbKostenFernwärmeanschluss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbKostenFernwärmeanschluss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbKostenEinzelofen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbKostenEinzelofen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbKostenZentralheizungsanlage = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbKostenZentralheizungsanlage = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbEinmalzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbEinmalzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbAlter = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbAlter = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			((System.ComponentModel.ISupportInitialize)(picBox1)).BeginInit();
			gbGasheizungen.SuspendLayout();
			gbDarlehen.SuspendLayout();
			gbLaufzeit.SuspendLayout();
			gbKosten.SuspendLayout();
			this.SuspendLayout();
			// 
			// picBox1
			// 
			picBox1.Location = new System.Drawing.Point(358, 66);
			picBox1.Name = "picBox1";
			picBox1.Size = new System.Drawing.Size(64, 64);
			picBox1.TabIndex = 11;
			picBox1.TabStop = false;
			// 
			// gbGasheizungen
			// 
			gbGasheizungen.Controls.Add(this.lbMtlBelastung);
			gbGasheizungen.Controls.Add(this.tbMtlBelastung);
			gbGasheizungen.Controls.Add(this.lbMtlAnnuitatenzuschuss);
			gbGasheizungen.Controls.Add(this.tbMtlAnnuitaetenzuschuss);
			gbGasheizungen.Controls.Add(this.lbMtlRate);
			gbGasheizungen.Controls.Add(this.tbMtlRate);
			gbGasheizungen.Controls.Add(gbDarlehen);
			gbGasheizungen.Controls.Add(gbKosten);
			gbGasheizungen.Controls.Add(this.lbEinmalzuschuss);
			gbGasheizungen.Controls.Add(this.tbEinmalzuschuss);
			gbGasheizungen.Controls.Add(picBox1);
			gbGasheizungen.Controls.Add(this.lbAlter);
			gbGasheizungen.Controls.Add(this.tbAlter);
			gbGasheizungen.Location = new System.Drawing.Point(3, 3);
			gbGasheizungen.Name = "gbGasheizungen";
			gbGasheizungen.Size = new System.Drawing.Size(433, 384);
			gbGasheizungen.TabIndex = 0;
			gbGasheizungen.TabStop = false;
			// 
			// lbMtlBelastung
			// 
			this.lbMtlBelastung.Location = new System.Drawing.Point(4, 325);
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
			this.tbMtlBelastung.Location = new System.Drawing.Point(230, 327);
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
			this.lbMtlAnnuitatenzuschuss.Location = new System.Drawing.Point(3, 302);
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
			this.tbMtlAnnuitaetenzuschuss.Location = new System.Drawing.Point(229, 304);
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
			this.lbMtlRate.Location = new System.Drawing.Point(3, 278);
			this.lbMtlRate.Name = "lbMtlRate";
			this.lbMtlRate.Size = new System.Drawing.Size(216, 23);
			this.lbMtlRate.TabIndex = 19;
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
			this.tbMtlRate.Location = new System.Drawing.Point(229, 280);
			this.tbMtlRate.Name = "tbMtlRate";
			this.tbMtlRate.NegativeColor = System.Drawing.Color.Red;
			this.tbMtlRate.NumberDigits = 9;
			this.tbMtlRate.PositiveColor = System.Drawing.Color.Black;
			this.tbMtlRate.ReadOnly = true;
			this.tbMtlRate.Size = new System.Drawing.Size(92, 20);
			this.tbMtlRate.TabIndex = 20;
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
			gbDarlehen.Controls.Add(gbLaufzeit);
			gbDarlehen.Controls.Add(pbZinssatz);
			gbDarlehen.Controls.Add(this.lbZinssatz);
			gbDarlehen.Controls.Add(this.tbZinssatz);
			gbDarlehen.Controls.Add(this.lbDarlehenshoehe);
			gbDarlehen.Controls.Add(this.tbDarlehenshoehe);
			gbDarlehen.Location = new System.Drawing.Point(6, 144);
			gbDarlehen.Name = "gbDarlehen";
			gbDarlehen.Size = new System.Drawing.Size(332, 131);
			gbDarlehen.TabIndex = 10;
			gbDarlehen.TabStop = false;
			gbDarlehen.Text = "Darlehen";
			// 
			// gbLaufzeit
			// 
			gbLaufzeit.Controls.Add(rb5Jahre);
			gbLaufzeit.Controls.Add(rb10Jahre);
			gbLaufzeit.Location = new System.Drawing.Point(6, 44);
			gbLaufzeit.Name = "gbLaufzeit";
			gbLaufzeit.Size = new System.Drawing.Size(311, 51);
			gbLaufzeit.TabIndex = 13;
			gbLaufzeit.TabStop = false;
			gbLaufzeit.Text = "Laufzeit";
			// 
			// rb5Jahre
			// 
			rb5Jahre.AutoSize = true;
			rb5Jahre.Checked = true;
			rb5Jahre.Location = new System.Drawing.Point(6, 19);
			rb5Jahre.Name = "rb5Jahre";
			rb5Jahre.Size = new System.Drawing.Size(60, 17);
			rb5Jahre.TabIndex = 14;
			rb5Jahre.TabStop = true;
			rb5Jahre.Text = "5 Jahre";
			rb5Jahre.UseVisualStyleBackColor = true;
			// 
			// rb10Jahre
			// 
			rb10Jahre.AutoSize = true;
			rb10Jahre.Location = new System.Drawing.Point(219, 19);
			rb10Jahre.Name = "rb10Jahre";
			rb10Jahre.Size = new System.Drawing.Size(66, 17);
			rb10Jahre.TabIndex = 15;
			rb10Jahre.Text = "10 Jahre";
			rb10Jahre.UseVisualStyleBackColor = true;
			// 
			// pbZinssatz
			// 
			pbZinssatz.Location = new System.Drawing.Point(272, 99);
			pbZinssatz.Name = "pbZinssatz";
			pbZinssatz.Size = new System.Drawing.Size(20, 20);
			pbZinssatz.TabIndex = 18;
			pbZinssatz.Text = "<";
			pbZinssatz.UseVisualStyleBackColor = true;
			// 
			// lbZinssatz
			// 
			this.lbZinssatz.Location = new System.Drawing.Point(4, 98);
			this.lbZinssatz.Name = "lbZinssatz";
			this.lbZinssatz.Size = new System.Drawing.Size(115, 23);
			this.lbZinssatz.TabIndex = 16;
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
			this.tbZinssatz.TabIndex = 17;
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
			this.lbDarlehenshoehe.TabIndex = 11;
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
			this.tbDarlehenshoehe.TabIndex = 12;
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
			gbKosten.Controls.Add(this.lbKostenFernwärmeanschluss);
			gbKosten.Controls.Add(this.tbKostenFernwärmeanschluss);
			gbKosten.Controls.Add(this.lbKostenEinzelofen);
			gbKosten.Controls.Add(this.tbKostenEinzelofen);
			gbKosten.Controls.Add(this.lbKostenZentralheizungsanlage);
			gbKosten.Controls.Add(this.tbKostenZentralheizungsanlage);
			gbKosten.Location = new System.Drawing.Point(6, 42);
			gbKosten.Name = "gbKosten";
			gbKosten.Size = new System.Drawing.Size(332, 96);
			gbKosten.TabIndex = 3;
			gbKosten.TabStop = false;
			gbKosten.Text = "Kosten";
			// 
			// lbKostenFernwärmeanschluss
			// 
			this.lbKostenFernwärmeanschluss.Location = new System.Drawing.Point(9, 62);
			this.lbKostenFernwärmeanschluss.Name = "lbKostenFernwärmeanschluss";
			this.lbKostenFernwärmeanschluss.Size = new System.Drawing.Size(190, 23);
			this.lbKostenFernwärmeanschluss.TabIndex = 8;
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
			this.tbKostenFernwärmeanschluss.Location = new System.Drawing.Point(228, 64);
			this.tbKostenFernwärmeanschluss.Name = "tbKostenFernwärmeanschluss";
			this.tbKostenFernwärmeanschluss.NegativeColor = System.Drawing.Color.Red;
			this.tbKostenFernwärmeanschluss.NumberDigits = 9;
			this.tbKostenFernwärmeanschluss.PositiveColor = System.Drawing.Color.Black;
			this.tbKostenFernwärmeanschluss.Size = new System.Drawing.Size(92, 20);
			this.tbKostenFernwärmeanschluss.TabIndex = 9;
			this.tbKostenFernwärmeanschluss.Text = "0,00";
			this.tbKostenFernwärmeanschluss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKostenFernwärmeanschluss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// lbKostenEinzelofen
			// 
			this.lbKostenEinzelofen.Location = new System.Drawing.Point(9, 39);
			this.lbKostenEinzelofen.Name = "lbKostenEinzelofen";
			this.lbKostenEinzelofen.Size = new System.Drawing.Size(190, 23);
			this.lbKostenEinzelofen.TabIndex = 6;
			this.lbKostenEinzelofen.Text = "Einzelofen";
			this.lbKostenEinzelofen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKostenEinzelofen
			// 
			this.tbKostenEinzelofen.CurrencyDecimalDigits = 2;
			this.tbKostenEinzelofen.CurrencyDecimalSeparator = ",";
			this.tbKostenEinzelofen.CurrencyGroupSeparator = ".";
			this.tbKostenEinzelofen.CurrencyGroupSizes = new int[] {
        3};
			this.tbKostenEinzelofen.ForeColor = System.Drawing.Color.Black;
			this.tbKostenEinzelofen.Location = new System.Drawing.Point(228, 41);
			this.tbKostenEinzelofen.Name = "tbKostenEinzelofen";
			this.tbKostenEinzelofen.NegativeColor = System.Drawing.Color.Red;
			this.tbKostenEinzelofen.NumberDigits = 9;
			this.tbKostenEinzelofen.PositiveColor = System.Drawing.Color.Black;
			this.tbKostenEinzelofen.Size = new System.Drawing.Size(92, 20);
			this.tbKostenEinzelofen.TabIndex = 7;
			this.tbKostenEinzelofen.Text = "0,00";
			this.tbKostenEinzelofen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKostenEinzelofen.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// lbKostenZentralheizungsanlage
			// 
			this.lbKostenZentralheizungsanlage.Location = new System.Drawing.Point(9, 16);
			this.lbKostenZentralheizungsanlage.Name = "lbKostenZentralheizungsanlage";
			this.lbKostenZentralheizungsanlage.Size = new System.Drawing.Size(190, 23);
			this.lbKostenZentralheizungsanlage.TabIndex = 4;
			this.lbKostenZentralheizungsanlage.Text = "Zentralheizungsanlage";
			this.lbKostenZentralheizungsanlage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKostenZentralheizungsanlage
			// 
			this.tbKostenZentralheizungsanlage.CurrencyDecimalDigits = 2;
			this.tbKostenZentralheizungsanlage.CurrencyDecimalSeparator = ",";
			this.tbKostenZentralheizungsanlage.CurrencyGroupSeparator = ".";
			this.tbKostenZentralheizungsanlage.CurrencyGroupSizes = new int[] {
        3};
			this.tbKostenZentralheizungsanlage.ForeColor = System.Drawing.Color.Black;
			this.tbKostenZentralheizungsanlage.Location = new System.Drawing.Point(228, 18);
			this.tbKostenZentralheizungsanlage.Name = "tbKostenZentralheizungsanlage";
			this.tbKostenZentralheizungsanlage.NegativeColor = System.Drawing.Color.Red;
			this.tbKostenZentralheizungsanlage.NumberDigits = 9;
			this.tbKostenZentralheizungsanlage.PositiveColor = System.Drawing.Color.Black;
			this.tbKostenZentralheizungsanlage.Size = new System.Drawing.Size(92, 20);
			this.tbKostenZentralheizungsanlage.TabIndex = 5;
			this.tbKostenZentralheizungsanlage.Text = "0,00";
			this.tbKostenZentralheizungsanlage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKostenZentralheizungsanlage.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// lbEinmalzuschuss
			// 
			this.lbEinmalzuschuss.Location = new System.Drawing.Point(3, 348);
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
			this.tbEinmalzuschuss.Location = new System.Drawing.Point(229, 350);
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
			// ctlFoerderVorlage_40_eldarex
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(gbGasheizungen);
			this.Name = "ctlFoerderVorlage_40_eldarex";
			this.Size = new System.Drawing.Size(442, 395);
			((System.ComponentModel.ISupportInitialize)(picBox1)).EndInit();
			gbGasheizungen.ResumeLayout(false);
			gbGasheizungen.PerformLayout();
			gbDarlehen.ResumeLayout(false);
			gbDarlehen.PerformLayout();
			gbLaufzeit.ResumeLayout(false);
			gbLaufzeit.PerformLayout();
			gbKosten.ResumeLayout(false);
			gbKosten.PerformLayout();
			this.ResumeLayout(false);

        }

		#endregion


		#region Designer maintained code


		/// <summary>
		/// Kept as a field because SetControlsEnabled switches the whole loan input area through
		/// it.
		/// </summary>
		private System.Windows.Forms.GroupBox gbDarlehen;
		private System.Windows.Forms.RadioButton rb5Jahre;
		private System.Windows.Forms.RadioButton rb10Jahre;
		private System.Windows.Forms.Button pbZinssatz;

		/// <summary>
		/// Outer frame that holds every other control on the panel.
		/// </summary>
		private System.Windows.Forms.GroupBox gbGasheizungen;
		/// <summary>
		/// Protected fields let derived panels reach the image and input boxes.
		/// </summary>
		protected System.Windows.Forms.PictureBox picBox1;

		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAlter;
		/// <summary>
		/// Shows no decimal places, but its Value is still a decimal, so tbAlter_Leave casts it to
		/// int.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAlter;

		private System.Windows.Forms.GroupBox gbKosten;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKostenFernwärmeanschluss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKostenFernwärmeanschluss;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKostenEinzelofen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKostenEinzelofen;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKostenZentralheizungsanlage;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKostenZentralheizungsanlage;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEinmalzuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEinmalzuschuss;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZinssatz;
		/// <summary>
		/// The only editable box that shows three decimals. It is not read-only, unlike the result
		/// boxes.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZinssatz;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehenshoehe;
		/// <summary>
		/// Read-only and skipped by Tab. It is filled only by the heating-cost handlers, from the
		/// model's Darlehenshoehe.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehenshoehe;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMtlBelastung;
		/// <summary>
		/// This box and the other monthly result boxes below are read-only and have TabStop off, so
		/// tabbing moves only through the inputs.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbMtlBelastung;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMtlAnnuitatenzuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbMtlAnnuitaetenzuschuss;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMtlRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbMtlRate;

		/// <summary>
		/// Contains rb5Jahre and rb10Jahre, which is what makes the two term choices mutually
		/// exclusive.
		/// </summary>
		private System.Windows.Forms.GroupBox gbLaufzeit;



		#endregion

	}
}
