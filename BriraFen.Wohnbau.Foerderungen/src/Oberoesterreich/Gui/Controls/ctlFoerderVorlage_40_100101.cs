/*
 * Shows and edits one subsidy model of type FoerderVorlage_40, which the host places in
 * FoerderVorlage before calling OnViewerLoad and OnViewerActivate. OnViewerLoad binds the
 * energy-type list and attaches all change handlers. OnViewerActivate then copies the model's
 * inputs into the controls. Each handler writes one input back into the model and, for the combo
 * box and checkboxes, resets the loan to GetFoerderhoehe. Calculate then refreshes the read-only
 * result boxes from the model. The model is the only state shared across these methods, so every
 * value shown is derived from it.
 */
namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using BriraFen.Wohnbau.Utility;
	using BriraFen.Wohnbau.Utility.Windows.Interfaces;
	using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;
	

	/// <summary>
	/// Summary description for ctlFoerderVorlage_40_100101.
	/// </summary>
	public class ctlFoerderVorlage_40_100101 : System.Windows.Forms.UserControl, IViewerVorlage, IViewer
	{
		/// <summary>
		/// Holds the hover texts that SetToolTip attaches to the inputs and result boxes.
		/// </summary>
		private ToolTip tt = new ToolTip();

		protected System.Windows.Forms.CheckBox chkOekologischeDaemmstoffe;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbOekologischeDaemmstoffe;
		protected System.Windows.Forms.Label lbWarning;
		/// <summary>
		/// The "&lt;" button; its click copies GetFoerderhoehe() into tbDarlehen, which replaces a
		/// hand-typed loan.
		/// </summary>
		protected System.Windows.Forms.Button pbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbGarage;
		/// <summary>
		/// Public, unlike the other controls, so outside code can read or set it; once OnViewerLoad
		/// has run, setting it runs chkEinzelgarage_CheckedChanged and resets the loan.
		/// </summary>
		public System.Windows.Forms.CheckBox chkEinzelgarage;
		protected System.Windows.Forms.CheckBox chkTiefgarage;
		protected System.Windows.Forms.CheckBox chkBarrierefrei;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBarrierefrei;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
		/// <summary>
		/// The only editable amount box: it takes a hand-typed loan and also shows Darlehensbetrag
		/// from Calculate. When Calculate changes its text, tbDarlehen_TextChanged stores the shown
		/// value back and calls Calculate once more, which finds the same amount there.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
		protected System.Windows.Forms.GroupBox gb;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderbetrag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderbetrag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEnergietyp;
		protected System.Windows.Forms.ComboBox cboEnergietyp;
		protected System.Windows.Forms.PictureBox picBox;
		private System.Windows.Forms.GroupBox gbResult;
		private System.Windows.Forms.GroupBox gbKinderNhFoerderzusage;
		/// <summary>
		/// The five child-count boxes show no decimals; each feeds one KinderNachZusicherung
		/// property, from year one to year five after the commitment, as their labels state.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKinderNachZusage5;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKinderNachZusage5;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKinderNachZusage4;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKinderNachZusage4;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKinderNachZusage3;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKinderNachZusage3;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKinderNachZusage2;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKinderNachZusage2;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKinderNachZusage1;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKinderNachZusage1;
		/// <summary>
		/// Read-only; shows GetZuschussKinderNachZusicherung and is refreshed on every Calculate,
		/// so it follows the five child counts.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEinmalzuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbinmalzuschuss;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Builds the controls only; no model is read and no handler is attached until
		/// OnViewerLoad, so designer defaults cannot reach a model.
		/// </summary>
		public ctlFoerderVorlage_40_100101()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Always returns null; this viewer never reports a surrounding viewer.
		/// </summary>
		public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
		{
			get{return null;}
		}

		
		// -----------------------------------------------------------------
		object foerderVorlage;
		/// <summary>
		/// Stored untyped; every other member reads it through Vorlage, so it must hold a
		/// FoerderVorlage_40 before load or activation.
		/// </summary>
		public object FoerderVorlage
		{
			// Returns null while unset; the failure then shows up at the first member access
			// through Vorlage.
			get { return foerderVorlage; }
			set { foerderVorlage = value; }
		}


		// -----------------------------------------------------------------
		FoerderVorlage_40 Vorlage
		{
			// The as-cast yields null for any other type, and no caller checks for that, so the
			// first member access would throw.
			get {return this.FoerderVorlage as FoerderVorlage_40;}
		}


		// -----------------------------------------------------------------
		void Calculate()
		{
			// Reads from the model and writes only to the displayed boxes, never back to the
			// model. Every handler can therefore call it after changing an input without any
			// feedback between them.
			tbDarlehen.Value = this.Vorlage.Darlehensbetrag;
			// The energy type is read from the model, where the combo handler or the host put it,
			// not from the combo box.
			tbFoerderbetrag.Value = this.Vorlage.GetFoerderbetrag(this.Vorlage.Energietyp);

			tbGarage.Value = this.Vorlage.GetFoerderungGarage();
			// The accessibility bonus is shown only while the flag is set; otherwise it reads 0
			// whatever BarriereFreiBetrag holds.
			tbBarrierefrei.Value = this.Vorlage.BarriereFrei ? this.Vorlage.BarriereFreiBetrag : 0;
			tbRate.Value = this.Vorlage.GetMonatlicheRate();
			
			tbEinmalzuschuss.Value = this.Vorlage.GetZuschussKinderNachZusicherung();
		}


		// -----------------------------------------------------------------
		public bool OnViewerActivate()
		{
			// The handlers are attached by now, so any assignment here that changes a control's
			// value runs that control's handler. The handler writes the value back to the model
			// and recalculates.
			decimal darlehen = this.Vorlage.Darlehensbetrag;
			// This assignment and the four checkbox assignments below can run handlers that
			// overwrite Darlehensbetrag with GetFoerderhoehe(). The stored loan was therefore
			// captured in darlehen first and is restored from it below.
			cboEnergietyp.SelectedValue = this.Vorlage.Energietyp;
			chkTiefgarage.Checked = this.Vorlage.Tiefgarage;
			// Tiefgarage is set first, so if the model held both garage flags true, this
			// assignment's handler would uncheck Tiefgarage and store false for it.
			chkEinzelgarage.Checked = this.Vorlage.Einzelgarage;
			chkBarrierefrei.Checked = this.Vorlage.BarriereFrei;
			// If the checkbox already shows the stored flag, no handler runs and
			// tbOekologischeDaemmstoffe keeps what it showed before, which is 0,00 on a first
			// activation with the flag false.
			chkOekologischeDaemmstoffe.Checked = this.Vorlage.OekologischeDaemmstoffe;

			// A stored loan of 0 counts as not yet entered and shows the computed amount instead.
			// For example, 0 shows GetFoerderhoehe(), while a stored 80000 shows 80000.
			tbDarlehen.Value = darlehen == 0 ? this.Vorlage.GetFoerderhoehe() : darlehen;

			// Counts that differ from what the boxes show are written back to the model through
			// their handlers, each of which recalculates.
			tbKinderNachZusage1.Value = this.Vorlage.KinderNachZusicherung1;
			tbKinderNachZusage2.Value = this.Vorlage.KinderNachZusicherung2;
			tbKinderNachZusage3.Value = this.Vorlage.KinderNachZusicherung3;
			tbKinderNachZusage4.Value = this.Vorlage.KinderNachZusicherung4;
			tbKinderNachZusage5.Value = this.Vorlage.KinderNachZusicherung5;

			// Runs even when no assignment above changed anything, so the result boxes are filled
			// on every activation.
			Calculate();

			return true;
		}

		/// <summary>
		/// Always allows leaving, because the handlers have already written every input into the
		/// model.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			return true;
		}

		
		/// <summary>
		/// Must run once before OnViewerActivate. Vorlage must already hold the model, because the
		/// energy list comes from it, and the handlers attached here are what keep the model in
		/// step with later edits.
		/// </summary>
		public bool OnViewerLoad()
		{
			picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

			// Each list entry shows its Bezeichnung and yields its Id as SelectedValue, which is
			// the value stored in Energietyp.
			cboEnergietyp.DataSource = this.Vorlage.EnergieCollection.List;
			cboEnergietyp.DisplayMember = "Bezeichnung";
			cboEnergietyp.ValueMember = "Id";

			// Fixed text; nothing else in the control changes or hides it.
			lbWarning.Text = "Ab 2009 darf die NEZ höchstens 30 kWh/(m2/a) betragen!";

			// Attached only after the data source is set, so the selection change caused by
			// binding does not write into the model.
			cboEnergietyp.SelectedIndexChanged += cboEnergietyp_SelectedIndexChanged;
			chkTiefgarage.CheckedChanged += chkTiefgarage_CheckedChanged;
			chkEinzelgarage.CheckedChanged += chkEinzelgarage_CheckedChanged;
			chkBarrierefrei.CheckedChanged += chkBarrierefrei_CheckedChanged;
			chkOekologischeDaemmstoffe.CheckedChanged += chkOekologischeDaemmstoffe_CheckedChanged;
			// tbDarlehen gets its handler only now, so the designer's initial 0,00 never
			// overwrites the model's loan.
			tbDarlehen.TextChanged += new EventHandler(tbDarlehen_TextChanged);

			tbKinderNachZusage1.TextChanged += new EventHandler(tbKinderNachZusage1_TextChanged);
			tbKinderNachZusage2.TextChanged += new EventHandler(tbKinderNachZusage2_TextChanged);
			tbKinderNachZusage3.TextChanged += new EventHandler(tbKinderNachZusage3_TextChanged);
			tbKinderNachZusage4.TextChanged += new EventHandler(tbKinderNachZusage4_TextChanged);
			tbKinderNachZusage5.TextChanged += new EventHandler(tbKinderNachZusage5_TextChanged);

			pbDarlehen.Click += new EventHandler(pbDarlehen_Click);
			SetToolTip();
			return true;
		}

	

		/// <summary>
		/// Only assigns hover texts; the child-count boxes, the insulation amount, the one-off
		/// grant and the button get none.
		/// </summary>
		private void SetToolTip()
		{
			this.tt.SetToolTip(this.cboEnergietyp,"Höhe des Energiezuschlags");
			this.tt.SetToolTip(this.chkBarrierefrei,"Barrierefreie Errichtung");
			this.tt.SetToolTip(this.chkEinzelgarage,"Einzelgarage");		
			this.tt.SetToolTip(this.chkOekologischeDaemmstoffe,"Verwendung von ökologischen Dämmstoffen");
			this.tt.SetToolTip(this.chkTiefgarage,"Tiefgarage");		
			this.tt.SetToolTip(this.tbBarrierefrei,"Förderung für Barrierefreiheit");		
			this.tt.SetToolTip(this.tbDarlehen,"Höhe der Förderung");
			
			this.tt.SetToolTip(this.tbGarage,"Förderung für Garage");
			this.tt.SetToolTip(this.tbRate,"monatliche Rate");	
			this.tt.SetToolTip(this.tbFoerderbetrag,"Höhe des Sockelbetrages");
		}

		/// <summary>
		/// With nothing selected, SelectedValue is null and the unboxing cast below throws a
		/// NullReferenceException.
		/// </summary>
		private void cboEnergietyp_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedValue is the bound Id and is unboxed to int.
			this.Vorlage.Energietyp	= (int)cboEnergietyp.SelectedValue;

			// Changing the energy type throws away any hand-typed loan and replaces it with the
			// recomputed amount. The garage, accessibility and insulation handlers do the same.
			this.Vorlage.Darlehensbetrag = this.Vorlage.GetFoerderhoehe();

			Calculate();
		}

		private void chkBarrierefrei_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.BarriereFrei = chkBarrierefrei.Checked;

			// The flag is stored before GetFoerderhoehe is called, so the recomputed loan already
			// includes the new choice; the other option handlers keep the same order.
			this.Vorlage.Darlehensbetrag = this.Vorlage.GetFoerderhoehe();

			Calculate();
		}

		private void chkEinzelgarage_CheckedChanged(object sender, EventArgs e)
		{
			// Only one garage type can be checked at a time. Take Tiefgarage checked when
			// Einzelgarage is ticked: unchecking Tiefgarage first runs its own handler, which
			// stores false and recalculates, and only then does Einzelgarage store true and
			// recalculate again.
			if (chkEinzelgarage.Checked && chkTiefgarage.Checked)
				chkTiefgarage.Checked = false;

			// Read after the possible uncheck above, so the model receives the checkbox's final
			// state.
			this.Vorlage.Einzelgarage = chkEinzelgarage.Checked;
			this.Vorlage.Darlehensbetrag = this.Vorlage.GetFoerderhoehe();

			Calculate();
		}

		private void chkOekologischeDaemmstoffe_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.OekologischeDaemmstoffe = chkOekologischeDaemmstoffe.Checked;

			// Calculate does not fill this box, so it changes only when this checkbox changes.
			tbOekologischeDaemmstoffe.Value = this.Vorlage.GetFoerderungOekologischeDaemmstoffe();

			this.Vorlage.Darlehensbetrag = this.Vorlage.GetFoerderhoehe();

			Calculate();
		}

		private void chkTiefgarage_CheckedChanged(object sender, EventArgs e)
		{
			// Mirrors the check in the Einzelgarage handler, so the two garage flags are never
			// both stored as true.
			if (chkTiefgarage.Checked && chkEinzelgarage.Checked)
				chkEinzelgarage.Checked = false;

			// As in the Einzelgarage handler, this is read after the uncheck, so the model
			// receives the final state.
			this.Vorlage.Tiefgarage = chkTiefgarage.Checked;
			this.Vorlage.Darlehensbetrag = this.Vorlage.GetFoerderhoehe();

			Calculate();
		}

		/// <summary>
		/// Also runs when code sets tbDarlehen.Value, from OnViewerActivate, Calculate or
		/// pbDarlehen_Click, whenever that changes the text.
		/// </summary>
		private void tbDarlehen_TextChanged(object sender, EventArgs e)
		{
			// The typed amount is stored as it stands until the next option change or button click
			// replaces it.
			this.Vorlage.Darlehensbetrag = tbDarlehen.Value;
			Calculate();
		}

		private void tbKinderNachZusage1_TextChanged(object sender, EventArgs e)
		{
			// The box shows no decimals, so the cast only drops a fraction that cannot be
			// displayed; the same holds for the four handlers below.
			this.Vorlage.KinderNachZusicherung1 = (int)tbKinderNachZusage1.Value;

			Calculate();
		}

		private void tbKinderNachZusage2_TextChanged(object sender, EventArgs e)
		{
			// Same pattern as the year-one handler: store the count, then recalculate the one-off
			// grant.
			this.Vorlage.KinderNachZusicherung2 = (int)tbKinderNachZusage2.Value;

			Calculate();
		}

		private void tbKinderNachZusage3_TextChanged(object sender, EventArgs e)
		{
			this.Vorlage.KinderNachZusicherung3 = (int)tbKinderNachZusage3.Value;

			Calculate();
		}

		private void tbKinderNachZusage4_TextChanged(object sender, EventArgs e)
		{
			this.Vorlage.KinderNachZusicherung4 = (int)tbKinderNachZusage4.Value;

			Calculate();
		}

		private void tbKinderNachZusage5_TextChanged(object sender, EventArgs e)
		{
			this.Vorlage.KinderNachZusicherung5 = (int)tbKinderNachZusage5.Value;

			Calculate();
		}

		private void pbDarlehen_Click(object sender, EventArgs e)
		{
			// Sets the box rather than the model. The model receives the amount only through
			// tbDarlehen_TextChanged, and only if the displayed text changes.
			tbDarlehen.Value = this.Vorlage.GetFoerderhoehe();

			// Called even if the box already showed the computed amount and no TextChanged fired,
			// so the results are still refreshed.
			Calculate();
		}


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a call from Dispose() releases the component container; the base call then
			// disposes the child controls in every case.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				// tt was created with new rather than added to components, so it is released here
				// on its own.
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
			this.chkOekologischeDaemmstoffe = new System.Windows.Forms.CheckBox();
			this.tbOekologischeDaemmstoffe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbWarning = new System.Windows.Forms.Label();
			this.pbDarlehen = new System.Windows.Forms.Button();
			this.tbGarage = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkEinzelgarage = new System.Windows.Forms.CheckBox();
			this.chkTiefgarage = new System.Windows.Forms.CheckBox();
			this.chkBarrierefrei = new System.Windows.Forms.CheckBox();
			this.tbBarrierefrei = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gb = new System.Windows.Forms.GroupBox();
			this.tbFoerderbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbFoerderbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbEnergietyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboEnergietyp = new System.Windows.Forms.ComboBox();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gbResult = new System.Windows.Forms.GroupBox();
			this.gbKinderNhFoerderzusage = new System.Windows.Forms.GroupBox();
			this.tbEinmalzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbinmalzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbKinderNachZusage5 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbKinderNachZusage5 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbKinderNachZusage4 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbKinderNachZusage4 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbKinderNachZusage3 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbKinderNachZusage3 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbKinderNachZusage2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbKinderNachZusage2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbKinderNachZusage1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbKinderNachZusage1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.gbResult.SuspendLayout();
			this.gbKinderNhFoerderzusage.SuspendLayout();
			this.SuspendLayout();
			// 
			// chkOekologischeDaemmstoffe
			// 
			this.chkOekologischeDaemmstoffe.Location = new System.Drawing.Point(5, 130);
			this.chkOekologischeDaemmstoffe.Name = "chkOekologischeDaemmstoffe";
			this.chkOekologischeDaemmstoffe.Size = new System.Drawing.Size(172, 24);
			this.chkOekologischeDaemmstoffe.TabIndex = 10;
			this.chkOekologischeDaemmstoffe.Text = "Ökologische Dämmstoffe";
			// 
			// tbOekologischeDaemmstoffe
			// 
			this.tbOekologischeDaemmstoffe.CurrencyDecimalDigits = 2;
			this.tbOekologischeDaemmstoffe.CurrencyDecimalSeparator = ",";
			this.tbOekologischeDaemmstoffe.CurrencyGroupSeparator = ".";
			this.tbOekologischeDaemmstoffe.CurrencyGroupSizes = new int[] {
				3};
			this.tbOekologischeDaemmstoffe.ForeColor = System.Drawing.Color.Black;
			this.tbOekologischeDaemmstoffe.Location = new System.Drawing.Point(190, 130);
			this.tbOekologischeDaemmstoffe.MaxLength = 9;
			this.tbOekologischeDaemmstoffe.Name = "tbOekologischeDaemmstoffe";
			this.tbOekologischeDaemmstoffe.NegativeColor = System.Drawing.Color.Red;
			this.tbOekologischeDaemmstoffe.NumberDigits = 9;
			this.tbOekologischeDaemmstoffe.PositiveColor = System.Drawing.Color.Black;
			this.tbOekologischeDaemmstoffe.ReadOnly = true;
			this.tbOekologischeDaemmstoffe.Size = new System.Drawing.Size(100, 20);
			this.tbOekologischeDaemmstoffe.TabIndex = 11;
			this.tbOekologischeDaemmstoffe.TabStop = false;
			this.tbOekologischeDaemmstoffe.Text = "0,00";
			this.tbOekologischeDaemmstoffe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbOekologischeDaemmstoffe.Value = new decimal(new int[] {
				0,
				0,
				0,
				131072});
			// 
			// lbWarning
			// 
			this.lbWarning.ForeColor = System.Drawing.Color.Red;
			this.lbWarning.Location = new System.Drawing.Point(334, 67);
			this.lbWarning.Name = "lbWarning";
			this.lbWarning.Size = new System.Drawing.Size(124, 46);
			this.lbWarning.TabIndex = 21;
			this.lbWarning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbDarlehen
			// 
			this.pbDarlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbDarlehen.Location = new System.Drawing.Point(297, 16);
			this.pbDarlehen.Name = "pbDarlehen";
			this.pbDarlehen.Size = new System.Drawing.Size(20, 23);
			this.pbDarlehen.TabIndex = 15;
			this.pbDarlehen.Text = "<";
			// 
			// tbGarage
			// 
			this.tbGarage.CurrencyDecimalDigits = 2;
			this.tbGarage.CurrencyDecimalSeparator = ",";
			this.tbGarage.CurrencyGroupSeparator = ".";
			this.tbGarage.CurrencyGroupSizes = new int[] {
				3};
			this.tbGarage.ForeColor = System.Drawing.Color.Black;
			this.tbGarage.Location = new System.Drawing.Point(190, 68);
			this.tbGarage.MaxLength = 9;
			this.tbGarage.Name = "tbGarage";
			this.tbGarage.NegativeColor = System.Drawing.Color.Red;
			this.tbGarage.NumberDigits = 9;
			this.tbGarage.PositiveColor = System.Drawing.Color.Black;
			this.tbGarage.ReadOnly = true;
			this.tbGarage.Size = new System.Drawing.Size(100, 20);
			this.tbGarage.TabIndex = 7;
			this.tbGarage.TabStop = false;
			this.tbGarage.Text = "0,00";
			this.tbGarage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbGarage.Value = new decimal(new int[] {
				0,
				0,
				0,
				131072});
			// 
			// chkEinzelgarage
			// 
			this.chkEinzelgarage.Location = new System.Drawing.Point(5, 79);
			this.chkEinzelgarage.Name = "chkEinzelgarage";
			this.chkEinzelgarage.Size = new System.Drawing.Size(104, 24);
			this.chkEinzelgarage.TabIndex = 6;
			this.chkEinzelgarage.Text = "Einzelgarage";
			// 
			// chkTiefgarage
			// 
			this.chkTiefgarage.Location = new System.Drawing.Point(5, 58);
			this.chkTiefgarage.Name = "chkTiefgarage";
			this.chkTiefgarage.Size = new System.Drawing.Size(102, 24);
			this.chkTiefgarage.TabIndex = 5;
			this.chkTiefgarage.Text = "Tiefgarage";
			// 
			// chkBarrierefrei
			// 
			this.chkBarrierefrei.Location = new System.Drawing.Point(5, 102);
			this.chkBarrierefrei.Name = "chkBarrierefrei";
			this.chkBarrierefrei.Size = new System.Drawing.Size(140, 24);
			this.chkBarrierefrei.TabIndex = 8;
			this.chkBarrierefrei.Text = "Barrierefreie Errichtung";
			// 
			// tbBarrierefrei
			// 
			this.tbBarrierefrei.CurrencyDecimalDigits = 2;
			this.tbBarrierefrei.CurrencyDecimalSeparator = ",";
			this.tbBarrierefrei.CurrencyGroupSeparator = ".";
			this.tbBarrierefrei.CurrencyGroupSizes = new int[] {
				3};
			this.tbBarrierefrei.ForeColor = System.Drawing.Color.Black;
			this.tbBarrierefrei.Location = new System.Drawing.Point(190, 104);
			this.tbBarrierefrei.MaxLength = 9;
			this.tbBarrierefrei.Name = "tbBarrierefrei";
			this.tbBarrierefrei.NegativeColor = System.Drawing.Color.Red;
			this.tbBarrierefrei.NumberDigits = 9;
			this.tbBarrierefrei.PositiveColor = System.Drawing.Color.Black;
			this.tbBarrierefrei.ReadOnly = true;
			this.tbBarrierefrei.Size = new System.Drawing.Size(100, 20);
			this.tbBarrierefrei.TabIndex = 9;
			this.tbBarrierefrei.TabStop = false;
			this.tbBarrierefrei.Text = "0,00";
			this.tbBarrierefrei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBarrierefrei.Value = new decimal(new int[] {
				0,
				0,
				0,
				131072});
			// 
			// tbRate
			// 
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[] {
				3};
			this.tbRate.ForeColor = System.Drawing.Color.Black;
			this.tbRate.Location = new System.Drawing.Point(193, 40);
			this.tbRate.MaxLength = 9;
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.Size = new System.Drawing.Size(100, 20);
			this.tbRate.TabIndex = 17;
			this.tbRate.TabStop = false;
			this.tbRate.Text = "0,00";
			this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Value = new decimal(new int[] {
				0,
				0,
				0,
				131072});
			// 
			// tbDarlehen
			// 
			this.tbDarlehen.CurrencyDecimalDigits = 2;
			this.tbDarlehen.CurrencyDecimalSeparator = ",";
			this.tbDarlehen.CurrencyGroupSeparator = ".";
			this.tbDarlehen.CurrencyGroupSizes = new int[] {
				3};
			this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehen.Location = new System.Drawing.Point(193, 16);
			this.tbDarlehen.MaxLength = 9;
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
			this.tbDarlehen.TabIndex = 14;
			this.tbDarlehen.Text = "0,00";
			this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehen.Value = new decimal(new int[] {
				0,
				0,
				0,
				131072});
			// 
			// gb
			// 
			this.gb.Controls.Add(this.chkOekologischeDaemmstoffe);
			this.gb.Controls.Add(this.tbOekologischeDaemmstoffe);
			this.gb.Controls.Add(this.lbWarning);
			this.gb.Controls.Add(this.tbGarage);
			this.gb.Controls.Add(this.chkEinzelgarage);
			this.gb.Controls.Add(this.chkTiefgarage);
			this.gb.Controls.Add(this.chkBarrierefrei);
			this.gb.Controls.Add(this.tbBarrierefrei);
			this.gb.Controls.Add(this.tbFoerderbetrag);
			this.gb.Controls.Add(this.lbFoerderbetrag);
			this.gb.Controls.Add(this.lbEnergietyp);
			this.gb.Controls.Add(this.cboEnergietyp);
			this.gb.Location = new System.Drawing.Point(3, 3);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(490, 162);
			this.gb.TabIndex = 2;
			this.gb.TabStop = false;
			// 
			// tbFoerderbetrag
			// 
			this.tbFoerderbetrag.CurrencyDecimalDigits = 2;
			this.tbFoerderbetrag.CurrencyDecimalSeparator = ",";
			this.tbFoerderbetrag.CurrencyGroupSeparator = ".";
			this.tbFoerderbetrag.CurrencyGroupSizes = new int[] {
				3};
			this.tbFoerderbetrag.ForeColor = System.Drawing.Color.Black;
			this.tbFoerderbetrag.Location = new System.Drawing.Point(190, 42);
			this.tbFoerderbetrag.MaxLength = 9;
			this.tbFoerderbetrag.Name = "tbFoerderbetrag";
			this.tbFoerderbetrag.NegativeColor = System.Drawing.Color.Red;
			this.tbFoerderbetrag.NumberDigits = 9;
			this.tbFoerderbetrag.PositiveColor = System.Drawing.Color.Black;
			this.tbFoerderbetrag.ReadOnly = true;
			this.tbFoerderbetrag.Size = new System.Drawing.Size(100, 20);
			this.tbFoerderbetrag.TabIndex = 4;
			this.tbFoerderbetrag.TabStop = false;
			this.tbFoerderbetrag.Text = "0,00";
			this.tbFoerderbetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFoerderbetrag.Value = new decimal(new int[] {
				0,
				0,
				0,
				131072});
			// 
			// lbFoerderbetrag
			// 
			this.lbFoerderbetrag.Location = new System.Drawing.Point(3, 40);
			this.lbFoerderbetrag.Name = "lbFoerderbetrag";
			this.lbFoerderbetrag.Size = new System.Drawing.Size(88, 23);
			this.lbFoerderbetrag.TabIndex = 3;
			this.lbFoerderbetrag.Text = "Förderbetrag";
			this.lbFoerderbetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbEnergietyp
			// 
			this.lbEnergietyp.Location = new System.Drawing.Point(5, 14);
			this.lbEnergietyp.Name = "lbEnergietyp";
			this.lbEnergietyp.Size = new System.Drawing.Size(90, 23);
			this.lbEnergietyp.TabIndex = 1;
			this.lbEnergietyp.Text = "Energietyp";
			this.lbEnergietyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboEnergietyp
			// 
			this.cboEnergietyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboEnergietyp.Location = new System.Drawing.Point(190, 16);
			this.cboEnergietyp.Name = "cboEnergietyp";
			this.cboEnergietyp.Size = new System.Drawing.Size(291, 21);
			this.cboEnergietyp.TabIndex = 2;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(370, 41);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 14;
			this.picBox.TabStop = false;
			// 
			// lbRate
			// 
			this.lbRate.Location = new System.Drawing.Point(6, 40);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(140, 20);
			this.lbRate.TabIndex = 16;
			this.lbRate.Text = "monatliche Anfangsrate";
			this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbDarlehen
			// 
			this.lbDarlehen.Location = new System.Drawing.Point(6, 16);
			this.lbDarlehen.Name = "lbDarlehen";
			this.lbDarlehen.Size = new System.Drawing.Size(52, 23);
			this.lbDarlehen.TabIndex = 13;
			this.lbDarlehen.Text = "Darlehen";
			this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gbResult
			// 
			this.gbResult.Controls.Add(this.tbDarlehen);
			this.gbResult.Controls.Add(this.lbDarlehen);
			this.gbResult.Controls.Add(this.lbRate);
			this.gbResult.Controls.Add(this.tbRate);
			this.gbResult.Controls.Add(this.pbDarlehen);
			this.gbResult.Location = new System.Drawing.Point(3, 171);
			this.gbResult.Name = "gbResult";
			this.gbResult.Size = new System.Drawing.Size(490, 68);
			this.gbResult.TabIndex = 12;
			this.gbResult.TabStop = false;
			// 
			// gbKinderNhFoerderzusage
			// 
			this.gbKinderNhFoerderzusage.Controls.Add(this.tbEinmalzuschuss);
			this.gbKinderNhFoerderzusage.Controls.Add(this.lbinmalzuschuss);
			this.gbKinderNhFoerderzusage.Controls.Add(this.tbKinderNachZusage5);
			this.gbKinderNhFoerderzusage.Controls.Add(this.lbKinderNachZusage5);
			this.gbKinderNhFoerderzusage.Controls.Add(this.tbKinderNachZusage4);
			this.gbKinderNhFoerderzusage.Controls.Add(this.lbKinderNachZusage4);
			this.gbKinderNhFoerderzusage.Controls.Add(this.tbKinderNachZusage3);
			this.gbKinderNhFoerderzusage.Controls.Add(this.lbKinderNachZusage3);
			this.gbKinderNhFoerderzusage.Controls.Add(this.tbKinderNachZusage2);
			this.gbKinderNhFoerderzusage.Controls.Add(this.lbKinderNachZusage2);
			this.gbKinderNhFoerderzusage.Controls.Add(this.tbKinderNachZusage1);
			this.gbKinderNhFoerderzusage.Controls.Add(this.lbKinderNachZusage1);
			this.gbKinderNhFoerderzusage.Controls.Add(this.picBox);
			this.gbKinderNhFoerderzusage.Location = new System.Drawing.Point(3, 245);
			this.gbKinderNhFoerderzusage.Name = "gbKinderNhFoerderzusage";
			this.gbKinderNhFoerderzusage.Size = new System.Drawing.Size(490, 164);
			this.gbKinderNhFoerderzusage.TabIndex = 18;
			this.gbKinderNhFoerderzusage.TabStop = false;
			this.gbKinderNhFoerderzusage.Text = "Kinder nach Förderzusage geboren";
			// 
			// tbEinmalzuschuss
			// 
			this.tbEinmalzuschuss.CurrencyDecimalDigits = 2;
			this.tbEinmalzuschuss.CurrencyDecimalSeparator = ",";
			this.tbEinmalzuschuss.CurrencyGroupSeparator = ".";
			this.tbEinmalzuschuss.CurrencyGroupSizes = new int[] {
				3};
			this.tbEinmalzuschuss.ForeColor = System.Drawing.Color.Black;
			this.tbEinmalzuschuss.Location = new System.Drawing.Point(193, 133);
			this.tbEinmalzuschuss.MaxLength = 9;
			this.tbEinmalzuschuss.Name = "tbEinmalzuschuss";
			this.tbEinmalzuschuss.NegativeColor = System.Drawing.Color.Red;
			this.tbEinmalzuschuss.NumberDigits = 9;
			this.tbEinmalzuschuss.PositiveColor = System.Drawing.Color.Black;
			this.tbEinmalzuschuss.ReadOnly = true;
			this.tbEinmalzuschuss.Size = new System.Drawing.Size(100, 20);
			this.tbEinmalzuschuss.TabIndex = 30;
			this.tbEinmalzuschuss.TabStop = false;
			this.tbEinmalzuschuss.Text = "0,00";
			this.tbEinmalzuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEinmalzuschuss.Value = new decimal(new int[] {
				0,
				0,
				0,
				131072});
			// 
			// lbinmalzuschuss
			// 
			this.lbinmalzuschuss.Location = new System.Drawing.Point(6, 131);
			this.lbinmalzuschuss.Name = "lbinmalzuschuss";
			this.lbinmalzuschuss.Size = new System.Drawing.Size(172, 23);
			this.lbinmalzuschuss.TabIndex = 29;
			this.lbinmalzuschuss.Text = "Einmalzuschuss";
			this.lbinmalzuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKinderNachZusage5
			// 
			this.tbKinderNachZusage5.CurrencyDecimalDigits = 0;
			this.tbKinderNachZusage5.CurrencyDecimalSeparator = ",";
			this.tbKinderNachZusage5.CurrencyGroupSeparator = ".";
			this.tbKinderNachZusage5.CurrencyGroupSizes = new int[] {
				3};
			this.tbKinderNachZusage5.ForeColor = System.Drawing.Color.Black;
			this.tbKinderNachZusage5.Location = new System.Drawing.Point(193, 110);
			this.tbKinderNachZusage5.MaxLength = 9;
			this.tbKinderNachZusage5.Name = "tbKinderNachZusage5";
			this.tbKinderNachZusage5.NegativeColor = System.Drawing.Color.Red;
			this.tbKinderNachZusage5.NumberDigits = 9;
			this.tbKinderNachZusage5.PositiveColor = System.Drawing.Color.Black;
			this.tbKinderNachZusage5.Size = new System.Drawing.Size(100, 20);
			this.tbKinderNachZusage5.TabIndex = 28;
			this.tbKinderNachZusage5.Text = "0";
			this.tbKinderNachZusage5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKinderNachZusage5.Value = new decimal(new int[] {
				0,
				0,
				0,
				0});
			// 
			// lbKinderNachZusage5
			// 
			this.lbKinderNachZusage5.Location = new System.Drawing.Point(6, 108);
			this.lbKinderNachZusage5.Name = "lbKinderNachZusage5";
			this.lbKinderNachZusage5.Size = new System.Drawing.Size(172, 23);
			this.lbKinderNachZusage5.TabIndex = 27;
			this.lbKinderNachZusage5.Text = "Kinder im 5. Jahr nach Zuage";
			this.lbKinderNachZusage5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKinderNachZusage4
			// 
			this.tbKinderNachZusage4.CurrencyDecimalDigits = 0;
			this.tbKinderNachZusage4.CurrencyDecimalSeparator = ",";
			this.tbKinderNachZusage4.CurrencyGroupSeparator = ".";
			this.tbKinderNachZusage4.CurrencyGroupSizes = new int[] {
				3};
			this.tbKinderNachZusage4.ForeColor = System.Drawing.Color.Black;
			this.tbKinderNachZusage4.Location = new System.Drawing.Point(193, 87);
			this.tbKinderNachZusage4.MaxLength = 9;
			this.tbKinderNachZusage4.Name = "tbKinderNachZusage4";
			this.tbKinderNachZusage4.NegativeColor = System.Drawing.Color.Red;
			this.tbKinderNachZusage4.NumberDigits = 9;
			this.tbKinderNachZusage4.PositiveColor = System.Drawing.Color.Black;
			this.tbKinderNachZusage4.Size = new System.Drawing.Size(100, 20);
			this.tbKinderNachZusage4.TabIndex = 26;
			this.tbKinderNachZusage4.Text = "0";
			this.tbKinderNachZusage4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKinderNachZusage4.Value = new decimal(new int[] {
				0,
				0,
				0,
				0});
			// 
			// lbKinderNachZusage4
			// 
			this.lbKinderNachZusage4.Location = new System.Drawing.Point(6, 85);
			this.lbKinderNachZusage4.Name = "lbKinderNachZusage4";
			this.lbKinderNachZusage4.Size = new System.Drawing.Size(172, 23);
			this.lbKinderNachZusage4.TabIndex = 25;
			this.lbKinderNachZusage4.Text = "Kinder im 4. Jahr nach Zuage";
			this.lbKinderNachZusage4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKinderNachZusage3
			// 
			this.tbKinderNachZusage3.CurrencyDecimalDigits = 0;
			this.tbKinderNachZusage3.CurrencyDecimalSeparator = ",";
			this.tbKinderNachZusage3.CurrencyGroupSeparator = ".";
			this.tbKinderNachZusage3.CurrencyGroupSizes = new int[] {
				3};
			this.tbKinderNachZusage3.ForeColor = System.Drawing.Color.Black;
			this.tbKinderNachZusage3.Location = new System.Drawing.Point(193, 64);
			this.tbKinderNachZusage3.MaxLength = 9;
			this.tbKinderNachZusage3.Name = "tbKinderNachZusage3";
			this.tbKinderNachZusage3.NegativeColor = System.Drawing.Color.Red;
			this.tbKinderNachZusage3.NumberDigits = 9;
			this.tbKinderNachZusage3.PositiveColor = System.Drawing.Color.Black;
			this.tbKinderNachZusage3.Size = new System.Drawing.Size(100, 20);
			this.tbKinderNachZusage3.TabIndex = 24;
			this.tbKinderNachZusage3.Text = "0";
			this.tbKinderNachZusage3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKinderNachZusage3.Value = new decimal(new int[] {
				0,
				0,
				0,
				0});
			// 
			// lbKinderNachZusage3
			// 
			this.lbKinderNachZusage3.Location = new System.Drawing.Point(6, 62);
			this.lbKinderNachZusage3.Name = "lbKinderNachZusage3";
			this.lbKinderNachZusage3.Size = new System.Drawing.Size(172, 23);
			this.lbKinderNachZusage3.TabIndex = 23;
			this.lbKinderNachZusage3.Text = "Kinder im 3. Jahr nach Zuage";
			this.lbKinderNachZusage3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKinderNachZusage2
			// 
			this.tbKinderNachZusage2.CurrencyDecimalDigits = 0;
			this.tbKinderNachZusage2.CurrencyDecimalSeparator = ",";
			this.tbKinderNachZusage2.CurrencyGroupSeparator = ".";
			this.tbKinderNachZusage2.CurrencyGroupSizes = new int[] {
				3};
			this.tbKinderNachZusage2.ForeColor = System.Drawing.Color.Black;
			this.tbKinderNachZusage2.Location = new System.Drawing.Point(193, 41);
			this.tbKinderNachZusage2.MaxLength = 9;
			this.tbKinderNachZusage2.Name = "tbKinderNachZusage2";
			this.tbKinderNachZusage2.NegativeColor = System.Drawing.Color.Red;
			this.tbKinderNachZusage2.NumberDigits = 9;
			this.tbKinderNachZusage2.PositiveColor = System.Drawing.Color.Black;
			this.tbKinderNachZusage2.Size = new System.Drawing.Size(100, 20);
			this.tbKinderNachZusage2.TabIndex = 22;
			this.tbKinderNachZusage2.Text = "0";
			this.tbKinderNachZusage2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKinderNachZusage2.Value = new decimal(new int[] {
				0,
				0,
				0,
				0});
			// 
			// lbKinderNachZusage2
			// 
			this.lbKinderNachZusage2.Location = new System.Drawing.Point(6, 39);
			this.lbKinderNachZusage2.Name = "lbKinderNachZusage2";
			this.lbKinderNachZusage2.Size = new System.Drawing.Size(172, 23);
			this.lbKinderNachZusage2.TabIndex = 21;
			this.lbKinderNachZusage2.Text = "Kinder im 2. Jahr nach Zuage";
			this.lbKinderNachZusage2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKinderNachZusage1
			// 
			this.tbKinderNachZusage1.CurrencyDecimalDigits = 0;
			this.tbKinderNachZusage1.CurrencyDecimalSeparator = ",";
			this.tbKinderNachZusage1.CurrencyGroupSeparator = ".";
			this.tbKinderNachZusage1.CurrencyGroupSizes = new int[] {
				3};
			this.tbKinderNachZusage1.ForeColor = System.Drawing.Color.Black;
			this.tbKinderNachZusage1.Location = new System.Drawing.Point(192, 18);
			this.tbKinderNachZusage1.MaxLength = 9;
			this.tbKinderNachZusage1.Name = "tbKinderNachZusage1";
			this.tbKinderNachZusage1.NegativeColor = System.Drawing.Color.Red;
			this.tbKinderNachZusage1.NumberDigits = 9;
			this.tbKinderNachZusage1.PositiveColor = System.Drawing.Color.Black;
			this.tbKinderNachZusage1.Size = new System.Drawing.Size(100, 20);
			this.tbKinderNachZusage1.TabIndex = 20;
			this.tbKinderNachZusage1.Text = "0";
			this.tbKinderNachZusage1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKinderNachZusage1.Value = new decimal(new int[] {
				0,
				0,
				0,
				0});
			// 
			// lbKinderNachZusage1
			// 
			this.lbKinderNachZusage1.Location = new System.Drawing.Point(5, 16);
			this.lbKinderNachZusage1.Name = "lbKinderNachZusage1";
			this.lbKinderNachZusage1.Size = new System.Drawing.Size(172, 23);
			this.lbKinderNachZusage1.TabIndex = 19;
			this.lbKinderNachZusage1.Text = "Kinder im 1. Jahr nach Zuage";
			this.lbKinderNachZusage1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlFoerderVorlage_40_100101
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gbKinderNhFoerderzusage);
			this.Controls.Add(this.gbResult);
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_40_100101";
			this.Size = new System.Drawing.Size(501, 419);
			this.gb.ResumeLayout(false);
			this.gb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.gbResult.ResumeLayout(false);
			this.gbResult.PerformLayout();
			this.gbKinderNhFoerderzusage.ResumeLayout(false);
			this.gbKinderNhFoerderzusage.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	
	}
}
