/*
 * Binds one subsidy template object to Windows Forms controls, and every calculated amount is read
 * back from that template rather than worked out here. The host must set FoerderVorlage, then call
 * OnViewerLoad once to bind the energy list and attach the event handlers, then OnViewerActivate
 * to copy the template's state into the controls. Each user edit writes its value into the
 * template and then reads the affected amounts back. OnViewerDeactivate refreshes the panel and
 * returns the template's validation result.
 */
namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using BriraFen.Wohnbau.Utility;
	using BriraFen.Wohnbau.Utility.Windows.Interfaces;
	using BriraFen.Wohnbau.Utility.Windows.Gui;
	using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;
	#region	IdeFwInjection

	public class ctlFoerderVorlage_27_090101 : System.Windows.Forms.UserControl, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewerVorlage, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer
	{
		/// <summary>
		/// Holds whatever the host assigned through FoerderVorlage; it stays untyped because the
		/// interface passes a plain object.
		/// </summary>
		object foerderVorlage;

		/// <summary>
		/// Designer container for components; Dispose releases it only when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#region Constructor

		/// <summary>
		/// Builds the controls only; no template is read and no handler is attached here, so edits
		/// made before OnViewerLoad reach no template.
		/// </summary>
		public ctlFoerderVorlage_27_090101()
		{
			this.InitializeComponent();
		}
		#endregion

		#region IViewer Member

		/// <summary>
		/// Always returns null; this panel reports no enclosing viewer.
		/// </summary>
		public IViewer Context 
		{
			get 
			{
				return null;
			}
		}
		
		#endregion

		#region IViewerVorlage Member
		/// <summary>
		/// The setter only stores the reference; the controls are not refreshed until
		/// OnViewerActivate runs again for the new object.
		/// </summary>
		public object FoerderVorlage
		{
			set
			{
				this.foerderVorlage = value;
			}
			get 
			{
				return this.foerderVorlage;
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// The as-cast yields null when nothing is set or the object is not a FoerderVorlage_27,
		/// and every method below dereferences the result without a check, so a template of that
		/// type must be assigned before OnViewerLoad.
		/// </summary>
		private FoerderVorlage_27 Vorlage
		{
			get 
			{
				return this.FoerderVorlage as FoerderVorlage_27;
			}
		}
		#endregion

		#region Methoden
		
		/// <summary>
		/// Reads the base amount for the currently stored Energietyp, the loan amount and the
		/// monthly rate, so the rate always follows the loan amount held in the template.
		/// </summary>
		private void FillControls()
		{
			tbFoerderbetrag.Value = this.Vorlage.GetFoerderbetrag(this.Vorlage.Energietyp);
			// When FillControls is reached from tbDarlehen_TextChanged, this writes back the
			// amount just stored, so the box shows the template's value rather than the typed
			// text.
			this.tbDarlehen.Value				= this.Vorlage.Darlehensbetrag;
			this.tbRate.Value							= this.Vorlage.GetMonatlicheRate();
		}

		/// <summary>
		/// Handlers are already attached at this point, so setting a control can raise its handler,
		/// which writes the same value back into the template. CheckedChanged fires only when
		/// Checked actually changes, so the two bonus boxes are recalculated here only on a change.
		/// </summary>
		public bool OnViewerActivate()
		{
			cboEnergietyp.SelectedValue = this.Vorlage.Energietyp;
			chkBarrierefrei.Checked = this.Vorlage.BarriereFrei;
			chkOekologischeDaemmstoffe.Checked = this.Vorlage.OekologischeDaemmstoffe;
			// The children bonus is only read here and has no handler, so it changes on screen
			// only when the panel is activated again.
			tbKinderzuschlag.Value = this.Vorlage.GetFoerderungKinder();
			tbKindNachZusicherung.Value = this.Vorlage.KinderNachZusicherung;
			tbFoerderbetrag.Value = this.Vorlage.GetFoerderbetrag(this.Vorlage.Energietyp);
			this.FillControls();
			return true;
		}

		/// <summary>
		/// Refreshes the panel, runs the template's Validate, then returns its IsValid flag.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			bool Ok = true;
			this.FillControls();
			// Validate must run before IsValid is read, so the returned flag reflects the values
			// FillControls and the handlers have just written.
			this.Vorlage.Validate();
			Ok = this.Vorlage.IsValid;
			return Ok;
		}

		/// <summary>
		/// Virtual, so a subclass can extend the setup. An override that does not call this one
		/// leaves the combo box unbound and no handler attached, and edits then change nothing in
		/// the template.
		/// </summary>
		public virtual bool OnViewerLoad()
		{
			this.picBox.Image	= BriraFen.Wohnbau.Utility.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images","money");

			// The data source is bound before any handler is attached, so the SelectedIndexChanged
			// raised by the binding does not write a default energy type into the template.
			this.cboEnergietyp.DataSource = Vorlage.EnergieCollection.List;
			this.cboEnergietyp.DisplayMember = "Bezeichnung";
			this.cboEnergietyp.ValueMember = "Id";

			// Attaching the handlers only after the binding keeps the setup steps above from
			// changing template data.
			this.cboEnergietyp.SelectedIndexChanged += new EventHandler(this.cboEnergietyp_SelectedIndexChanged);
			this.chkBarrierefrei.CheckedChanged += new EventHandler(this.chkBarrierefrei_CheckedChanged);
			this.chkOekologischeDaemmstoffe.CheckedChanged += new EventHandler(this.chkOekologischeDaemmstoffe_CheckedChanged);
			// The designer leaves this label empty, so the warning appears only once OnViewerLoad
			// has run.
			this.lbWarning.Text = "Ab 2007 darf die NEZ höchsten 50 kWh/(m2/a) betragen!";
			// Each call to OnViewerLoad adds these handlers again, so calling it twice makes every
			// edit write to the template twice.
			pb_Darlehen.Click += new EventHandler(this.pb_Darlehen_Click);
			tbDarlehen.TextChanged += new EventHandler(this.tbDarlehen_TextChanged);
			tbKindNachZusicherung.TextChanged += new EventHandler(this.tbKindNachZusicherung_TextChanged);
			SetToolTip();
			return true;
		}

		/// <summary>
		/// Texts are assigned on the shared tt instance; calling SetToolTip again for a control
		/// replaces its earlier text rather than adding a second one.
		/// </summary>
		private void SetToolTip()
		{
			this.tt.SetToolTip(this.cboEnergietyp,"Höhe des Energiezuschlags");
			this.tt.SetToolTip(this.chkBarrierefrei,"barrierefreie Errichtung");
			this.tt.SetToolTip(this.chkOekologischeDaemmstoffe,"Verwendung von ökologischen Dämmstoffen");
			this.tt.SetToolTip(this.pb_Darlehen,"Berechnet die Höhe des Darlehens");
			this.tt.SetToolTip(this.tbbarrierefrei,"Zusatzförderung für die barrierefreie Errichtung");
			this.tt.SetToolTip(this.tbDarlehen,"Höhe der Förderung");
			this.tt.SetToolTip(this.tbKindNachZusicherung,"Anzahl Kinder nach Zusicherung der Förderung");
			this.tt.SetToolTip(this.tbKinderzuschlag,"Zusatzförderung für die Kinder");
			this.tt.SetToolTip(this.tbOekologischeDaemmstoffe,"Zusatzförderung für die Verwendung von ökologischen Dämmstoffen");
			this.tt.SetToolTip(this.tbRate,"monatliche Rate");
			this.tt.SetToolTip(this.tbFoerderbetrag,"Höhe des Sockelbetrages");
			this.tt.SetToolTip(this.tbSummeKinderNachZusicherung,"Zusatzförderung für die Kinder nach der Zusicherung");
		}

		/// <summary>
		/// Unboxing throws if SelectedValue is null or not a boxed int; the Id member bound in
		/// OnViewerLoad supplies the value.
		/// </summary>
		private void cboEnergietyp_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Vorlage.Energietyp = (int)this.cboEnergietyp.SelectedValue;
			this.FillControls();
		}

		private void chkBarrierefrei_CheckedChanged(object sender, System.EventArgs e)
		{
			// The flag is stored before the bonus is read, so the read sees the new state. This
			// handler does not call FillControls, so the loan and rate boxes keep their values.
			Vorlage.BarriereFrei = this.chkBarrierefrei.Checked;
			this.tbbarrierefrei.Value = Vorlage.GetFoerderungBarrierefrei();
		}
		private void chkOekologischeDaemmstoffe_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same order as the barrier-free handler: the flag is written first, then only its own
			// bonus box is refreshed, leaving the loan and rate unchanged.
			Vorlage.OekologischeDaemmstoffe = this.chkOekologischeDaemmstoffe.Checked;
			this.tbOekologischeDaemmstoffe.Value = this.Vorlage.GetFoerderungOekologischeDaemmstoffe();
		}

		/// <summary>
		/// Copies the template's computed total subsidy into the loan amount, then refreshes so the
		/// rate follows. For example, a computed total of 50.000,00 becomes the loan amount, and
		/// the rate is recalculated from it.
		/// </summary>
		private void pb_Darlehen_Click(object sender, System.EventArgs e)
		{
			Vorlage.Darlehensbetrag = Vorlage.GetFoerderhoehe();
			this.FillControls();
		}

		/// <summary>
		/// A typed loan amount overrides the computed one; the rate is recalculated from it at
		/// once.
		/// </summary>
		private void tbDarlehen_TextChanged(object sender, EventArgs e)
		{
			Vorlage.Darlehensbetrag = this.tbDarlehen.Value;
			this.FillControls();
		}

		private void tbKindNachZusicherung_TextChanged(object sender, System.EventArgs e)
		{
			// The cast truncates the decimal value. The box allows at most two digits and no
			// negatives, so the count ranges from 0 to 99; entering 2 stores 2 and refreshes the
			// children bonus.
			Vorlage.KinderNachZusicherung = (int) this.tbKindNachZusicherung.Value;
			// Only the post-approval children sum is refreshed; tbKinderzuschlag, the loan and the
			// rate are left as they were.
			tbSummeKinderNachZusicherung.Value = Vorlage.GetFoerderungKinderNachZusicherung();
		}
		#endregion

		#region Dispose
		/// <summary>
		/// Releases the designer container and the tooltip only on an explicit dispose, not during finalization.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				// tt is not part of components, so it is disposed on its own here; without this
				// call the tooltip would outlive the control.
				tt.Dispose();
			}
			// Runs on both paths, so the base control is released whether or not disposing is
			// true.
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Lays out two group boxes. Only the loan box and the children count are editable; the
		/// other amount boxes are read-only and skipped by the Tab key.
		/// </summary>
		private void InitializeComponent()
		{
			this.chkOekologischeDaemmstoffe = new System.Windows.Forms.CheckBox();
			this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbOekologischeDaemmstoffe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbSummeKinderNachZusicherung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbKindNachZusicherung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.lbWarning = new System.Windows.Forms.Label();
			this.chkBarrierefrei = new System.Windows.Forms.CheckBox();
			this.gb = new System.Windows.Forms.GroupBox();
			this.tbbarrierefrei = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbKinderzuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbFoerderbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbKinderzuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbFoerderbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbEnergietyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboEnergietyp = new System.Windows.Forms.ComboBox();
			this.tbKindNachZusicherung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.pb_Darlehen = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.gb.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// chkOekologischeDaemmstoffe
			// 
			this.chkOekologischeDaemmstoffe.Location = new System.Drawing.Point(10, 123);
			this.chkOekologischeDaemmstoffe.Name = "chkOekologischeDaemmstoffe";
			this.chkOekologischeDaemmstoffe.Size = new System.Drawing.Size(172, 24);
			this.chkOekologischeDaemmstoffe.TabIndex = 12;
			this.chkOekologischeDaemmstoffe.Text = "Ökologische Dämmstoffe";
			// 
			// lbDarlehen
			// 
			this.lbDarlehen.Location = new System.Drawing.Point(8, 20);
			this.lbDarlehen.Name = "lbDarlehen";
			this.lbDarlehen.Size = new System.Drawing.Size(52, 23);
			this.lbDarlehen.TabIndex = 15;
			this.lbDarlehen.Text = "Darlehen";
			this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbOekologischeDaemmstoffe
			// 
			this.tbOekologischeDaemmstoffe.CurrencyDecimalDigits = 2;
			this.tbOekologischeDaemmstoffe.CurrencyDecimalSeparator = ",";
			this.tbOekologischeDaemmstoffe.CurrencyGroupSeparator = ".";
			this.tbOekologischeDaemmstoffe.CurrencyGroupSizes = new int[] {
            3};
			this.tbOekologischeDaemmstoffe.ForeColor = System.Drawing.Color.Black;
			this.tbOekologischeDaemmstoffe.Location = new System.Drawing.Point(192, 123);
			this.tbOekologischeDaemmstoffe.MaxLength = 9;
			this.tbOekologischeDaemmstoffe.Name = "tbOekologischeDaemmstoffe";
			this.tbOekologischeDaemmstoffe.NegativeColor = System.Drawing.Color.Red;
			this.tbOekologischeDaemmstoffe.NumberDigits = 9;
			this.tbOekologischeDaemmstoffe.PositiveColor = System.Drawing.Color.Black;
			this.tbOekologischeDaemmstoffe.ReadOnly = true;
			this.tbOekologischeDaemmstoffe.Size = new System.Drawing.Size(100, 20);
			this.tbOekologischeDaemmstoffe.TabIndex = 13;
			this.tbOekologischeDaemmstoffe.TabStop = false;
			this.tbOekologischeDaemmstoffe.Text = "0,00";
			this.tbOekologischeDaemmstoffe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbOekologischeDaemmstoffe.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			// 
			// lbRate
			// 
			this.lbRate.Location = new System.Drawing.Point(8, 45);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(140, 20);
			this.lbRate.TabIndex = 18;
			this.lbRate.Text = "monatliche Anfangsrate";
			this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDarlehen
			// 
			this.tbDarlehen.CurrencyDecimalDigits = 2;
			this.tbDarlehen.CurrencyDecimalSeparator = ",";
			this.tbDarlehen.CurrencyGroupSeparator = ".";
			this.tbDarlehen.CurrencyGroupSizes = new int[] {
            3};
			this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehen.Location = new System.Drawing.Point(189, 20);
			this.tbDarlehen.MaxLength = 9;
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
			this.tbDarlehen.TabIndex = 16;
			this.tbDarlehen.Text = "0,00";
			this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehen.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			// 
			// tbSummeKinderNachZusicherung
			// 
			this.tbSummeKinderNachZusicherung.CurrencyDecimalDigits = 2;
			this.tbSummeKinderNachZusicherung.CurrencyDecimalSeparator = ",";
			this.tbSummeKinderNachZusicherung.CurrencyGroupSeparator = ".";
			this.tbSummeKinderNachZusicherung.CurrencyGroupSizes = new int[] {
            3};
			this.tbSummeKinderNachZusicherung.ForeColor = System.Drawing.Color.Black;
			this.tbSummeKinderNachZusicherung.Location = new System.Drawing.Point(192, 79);
			this.tbSummeKinderNachZusicherung.MaxLength = 9;
			this.tbSummeKinderNachZusicherung.Name = "tbSummeKinderNachZusicherung";
			this.tbSummeKinderNachZusicherung.NegativeColor = System.Drawing.Color.Red;
			this.tbSummeKinderNachZusicherung.NumberDigits = 9;
			this.tbSummeKinderNachZusicherung.PositiveColor = System.Drawing.Color.Black;
			this.tbSummeKinderNachZusicherung.ReadOnly = true;
			this.tbSummeKinderNachZusicherung.Size = new System.Drawing.Size(100, 20);
			this.tbSummeKinderNachZusicherung.TabIndex = 9;
			this.tbSummeKinderNachZusicherung.TabStop = false;
			this.tbSummeKinderNachZusicherung.Text = "0,00";
			this.tbSummeKinderNachZusicherung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSummeKinderNachZusicherung.Value = new decimal(new int[] {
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
			this.tbRate.Location = new System.Drawing.Point(189, 45);
			this.tbRate.MaxLength = 9;
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.Size = new System.Drawing.Size(100, 20);
			this.tbRate.TabIndex = 19;
			this.tbRate.TabStop = false;
			this.tbRate.Text = "0,00";
			this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			// 
			// lbKindNachZusicherung
			// 
			this.lbKindNachZusicherung.Location = new System.Drawing.Point(34, 79);
			this.lbKindNachZusicherung.Name = "lbKindNachZusicherung";
			this.lbKindNachZusicherung.Size = new System.Drawing.Size(148, 20);
			this.lbKindNachZusicherung.TabIndex = 8;
			this.lbKindNachZusicherung.Text = "Kind(er) nach Zusicherung";
			this.lbKindNachZusicherung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(370, 14);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 14;
			this.picBox.TabStop = false;
			// 
			// lbWarning
			// 
			this.lbWarning.ForeColor = System.Drawing.Color.Red;
			this.lbWarning.Location = new System.Drawing.Point(349, 44);
			this.lbWarning.Name = "lbWarning";
			this.lbWarning.Size = new System.Drawing.Size(124, 46);
			this.lbWarning.TabIndex = 20;
			this.lbWarning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkBarrierefrei
			// 
			this.chkBarrierefrei.Location = new System.Drawing.Point(10, 101);
			this.chkBarrierefrei.Name = "chkBarrierefrei";
			this.chkBarrierefrei.Size = new System.Drawing.Size(140, 24);
			this.chkBarrierefrei.TabIndex = 10;
			this.chkBarrierefrei.Text = "Barrierefreie Errichtung";
			// 
			// gb
			// 
			this.gb.Controls.Add(this.chkOekologischeDaemmstoffe);
			this.gb.Controls.Add(this.tbOekologischeDaemmstoffe);
			this.gb.Controls.Add(this.tbSummeKinderNachZusicherung);
			this.gb.Controls.Add(this.lbKindNachZusicherung);
			this.gb.Controls.Add(this.lbWarning);
			this.gb.Controls.Add(this.chkBarrierefrei);
			this.gb.Controls.Add(this.tbbarrierefrei);
			this.gb.Controls.Add(this.tbKinderzuschlag);
			this.gb.Controls.Add(this.tbFoerderbetrag);
			this.gb.Controls.Add(this.lbKinderzuschlag);
			this.gb.Controls.Add(this.lbFoerderbetrag);
			this.gb.Controls.Add(this.lbEnergietyp);
			this.gb.Controls.Add(this.cboEnergietyp);
			this.gb.Controls.Add(this.tbKindNachZusicherung);
			this.gb.Location = new System.Drawing.Point(3, 3);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(490, 151);
			this.gb.TabIndex = 15;
			this.gb.TabStop = false;
			// 
			// tbbarrierefrei
			// 
			this.tbbarrierefrei.CurrencyDecimalDigits = 2;
			this.tbbarrierefrei.CurrencyDecimalSeparator = ",";
			this.tbbarrierefrei.CurrencyGroupSeparator = ".";
			this.tbbarrierefrei.CurrencyGroupSizes = new int[] {
            3};
			this.tbbarrierefrei.ForeColor = System.Drawing.Color.Black;
			this.tbbarrierefrei.Location = new System.Drawing.Point(192, 101);
			this.tbbarrierefrei.MaxLength = 9;
			this.tbbarrierefrei.Name = "tbbarrierefrei";
			this.tbbarrierefrei.NegativeColor = System.Drawing.Color.Red;
			this.tbbarrierefrei.NumberDigits = 9;
			this.tbbarrierefrei.PositiveColor = System.Drawing.Color.Black;
			this.tbbarrierefrei.ReadOnly = true;
			this.tbbarrierefrei.Size = new System.Drawing.Size(100, 20);
			this.tbbarrierefrei.TabIndex = 11;
			this.tbbarrierefrei.TabStop = false;
			this.tbbarrierefrei.Text = "0,00";
			this.tbbarrierefrei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbbarrierefrei.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			// 
			// tbKinderzuschlag
			// 
			this.tbKinderzuschlag.CurrencyDecimalDigits = 2;
			this.tbKinderzuschlag.CurrencyDecimalSeparator = ",";
			this.tbKinderzuschlag.CurrencyGroupSeparator = ".";
			this.tbKinderzuschlag.CurrencyGroupSizes = new int[] {
            3};
			this.tbKinderzuschlag.ForeColor = System.Drawing.Color.Black;
			this.tbKinderzuschlag.Location = new System.Drawing.Point(192, 57);
			this.tbKinderzuschlag.MaxLength = 9;
			this.tbKinderzuschlag.Name = "tbKinderzuschlag";
			this.tbKinderzuschlag.NegativeColor = System.Drawing.Color.Red;
			this.tbKinderzuschlag.NumberDigits = 9;
			this.tbKinderzuschlag.PositiveColor = System.Drawing.Color.Black;
			this.tbKinderzuschlag.ReadOnly = true;
			this.tbKinderzuschlag.Size = new System.Drawing.Size(100, 20);
			this.tbKinderzuschlag.TabIndex = 6;
			this.tbKinderzuschlag.TabStop = false;
			this.tbKinderzuschlag.Text = "0,00";
			this.tbKinderzuschlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKinderzuschlag.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			// 
			// tbFoerderbetrag
			// 
			this.tbFoerderbetrag.CurrencyDecimalDigits = 2;
			this.tbFoerderbetrag.CurrencyDecimalSeparator = ",";
			this.tbFoerderbetrag.CurrencyGroupSeparator = ".";
			this.tbFoerderbetrag.CurrencyGroupSizes = new int[] {
            3};
			this.tbFoerderbetrag.ForeColor = System.Drawing.Color.Black;
			this.tbFoerderbetrag.Location = new System.Drawing.Point(192, 35);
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
			// lbKinderzuschlag
			// 
			this.lbKinderzuschlag.Location = new System.Drawing.Point(8, 57);
			this.lbKinderzuschlag.Name = "lbKinderzuschlag";
			this.lbKinderzuschlag.Size = new System.Drawing.Size(88, 20);
			this.lbKinderzuschlag.TabIndex = 5;
			this.lbKinderzuschlag.Text = "Kinderzuschlag";
			this.lbKinderzuschlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbFoerderbetrag
			// 
			this.lbFoerderbetrag.Location = new System.Drawing.Point(8, 33);
			this.lbFoerderbetrag.Name = "lbFoerderbetrag";
			this.lbFoerderbetrag.Size = new System.Drawing.Size(88, 23);
			this.lbFoerderbetrag.TabIndex = 3;
			this.lbFoerderbetrag.Text = "Förderbetrag";
			this.lbFoerderbetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbEnergietyp
			// 
			this.lbEnergietyp.Location = new System.Drawing.Point(8, 10);
			this.lbEnergietyp.Name = "lbEnergietyp";
			this.lbEnergietyp.Size = new System.Drawing.Size(174, 23);
			this.lbEnergietyp.TabIndex = 1;
			this.lbEnergietyp.Text = "Energietyp";
			this.lbEnergietyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboEnergietyp
			// 
			this.cboEnergietyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboEnergietyp.Location = new System.Drawing.Point(192, 12);
			this.cboEnergietyp.Name = "cboEnergietyp";
			this.cboEnergietyp.Size = new System.Drawing.Size(290, 21);
			this.cboEnergietyp.TabIndex = 2;
			// 
			// tbKindNachZusicherung
			// 
			this.tbKindNachZusicherung.AllowNegativNumbers = false;
			this.tbKindNachZusicherung.CurrencyDecimalDigits = 0;
			this.tbKindNachZusicherung.CurrencyDecimalSeparator = ",";
			this.tbKindNachZusicherung.CurrencyGroupSeparator = ".";
			this.tbKindNachZusicherung.CurrencyGroupSizes = new int[] {
            3};
			this.tbKindNachZusicherung.ForeColor = System.Drawing.Color.Black;
			this.tbKindNachZusicherung.Location = new System.Drawing.Point(8, 79);
			this.tbKindNachZusicherung.MaxLength = 2;
			this.tbKindNachZusicherung.Name = "tbKindNachZusicherung";
			this.tbKindNachZusicherung.NegativeColor = System.Drawing.Color.Red;
			this.tbKindNachZusicherung.NumberDigits = 9;
			this.tbKindNachZusicherung.PositiveColor = System.Drawing.Color.Black;
			this.tbKindNachZusicherung.Size = new System.Drawing.Size(20, 20);
			this.tbKindNachZusicherung.TabIndex = 7;
			this.tbKindNachZusicherung.Text = "0";
			this.tbKindNachZusicherung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKindNachZusicherung.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// pb_Darlehen
			// 
			this.pb_Darlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_Darlehen.Location = new System.Drawing.Point(293, 20);
			this.pb_Darlehen.Name = "pb_Darlehen";
			this.pb_Darlehen.Size = new System.Drawing.Size(22, 23);
			this.pb_Darlehen.TabIndex = 17;
			this.pb_Darlehen.Text = "<";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lbDarlehen);
			this.groupBox1.Controls.Add(this.lbRate);
			this.groupBox1.Controls.Add(this.tbDarlehen);
			this.groupBox1.Controls.Add(this.tbRate);
			this.groupBox1.Controls.Add(this.pb_Darlehen);
			this.groupBox1.Controls.Add(this.picBox);
			this.groupBox1.Location = new System.Drawing.Point(3, 158);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(490, 85);
			this.groupBox1.TabIndex = 16;
			this.groupBox1.TabStop = false;
			// 
			// ctlFoerderVorlage_27_090101
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gb);
			this.Controls.Add(this.groupBox1);
			this.Name = "ctlFoerderVorlage_27_090101";
			this.Size = new System.Drawing.Size(497, 248);
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.gb.ResumeLayout(false);
			this.gb.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#region Controls
		/// <summary>
		/// Most controls are protected so a subclass overriding the virtual OnViewerLoad can reach
		/// them; groupBox1 is the only private one.
		/// </summary>
		protected System.Windows.Forms.CheckBox chkOekologischeDaemmstoffe;
		protected XLabel                        lbDarlehen;
		protected XNumericTextBox               tbOekologischeDaemmstoffe;
		protected XLabel                        lbRate;
		protected XNumericTextBox               tbDarlehen;
		protected System.Windows.Forms.Button   pb_Darlehen;
		protected XNumericTextBox               tbSummeKinderNachZusicherung;
		protected XNumericTextBox               tbRate;
		protected XLabel                        lbKindNachZusicherung;
		protected System.Windows.Forms.PictureBox    picBox;
		/// <summary>
		/// Holds the loan, rate, button and picture; it is laid out below gb at a fixed position.
		/// </summary>
		private   System.Windows.Forms.GroupBox groupBox1;
		protected System.Windows.Forms.Label    lbWarning;
		protected System.Windows.Forms.CheckBox chkBarrierefrei;
		protected System.Windows.Forms.GroupBox gb;
		protected XNumericTextBox               tbbarrierefrei;
		protected XNumericTextBox               tbKinderzuschlag;
		protected XNumericTextBox               tbFoerderbetrag;
		protected XLabel                        lbKinderzuschlag;
		protected XLabel                        lbFoerderbetrag;
		protected XLabel                        lbEnergietyp;
		/// <summary>
		/// Runs as a DropDownList, so the user can only pick bound entries and SelectedValue comes
		/// from the Id member set in OnViewerLoad.
		/// </summary>
		protected System.Windows.Forms.ComboBox cboEnergietyp;
		/// <summary>
		/// The only editable count box: MaxLength 2, no decimals and no negatives, unlike the
		/// nine-digit, two-decimal amount boxes.
		/// </summary>
		protected XNumericTextBox               tbKindNachZusicherung;
		/// <summary>
		/// Created by the field initializer, so it already exists when OnViewerLoad calls
		/// SetToolTip.
		/// </summary>
		private ToolTip tt = new ToolTip();
		#endregion
	}
	#endregion
}
