/*
 * Shows renovation costs for up to four apartments and the loans calculated from them, keeping a
 * FoerderVorlage_10 template and the text boxes in step. OnViewerLoad sets the image and tooltips
 * and wires the cost boxes' TextChanged events. OnViewerActivate copies the template's costs into
 * the boxes and recalculates. Each cost edit writes the new value into the template and then calls
 * Calculate, which fills the read-only loan, total and rate boxes. OnViewerDeactivate validates
 * the template and returns its validity. FoerderVorlage must hold a FoerderVorlage_10 before any
 * of these run.
 */
namespace BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Controls
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	
	using BriraFen.Wohnbau.Utility;
	using BriraFen.Wohnbau.Utility.Windows.Gui;
	using BriraFen.Wohnbau.Utility.Windows.Interfaces;
	
	using BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Vorlagen;
	
	/// <summary>
	/// The same instance serves as both IViewerVorlage and IViewer; its whole state is the template
	/// object kept in foerderVorlage.
	/// </summary>
	public class ctlFoerderVorlage_10 : System.Windows.Forms.UserControl, IViewerVorlage, IViewer
	{
		/// <summary>
		/// Keeps four apartment cost boxes, a FoerderVorlage_10 template and six read-only result
		/// boxes consistent, with the template as the single source the calculation reads. Data
		/// flows from the template into the cost boxes on activation, and from a cost box back into
		/// the template on each edit. Either path ends in Calculate, which asks the template's
		/// Stichtag for each loan, the total and the rate, and writes them into the result boxes.
		/// FoerderVorlage must be set before activation or any edit, and OnViewerLoad must run once
		/// for edits to reach the template.
		/// </summary>
		protected XLabel lbDarlehenWohnung1;
		/// <summary>
		/// Like the four loan boxes and tbGesamtdarlehen, this box is set read-only in the
		/// designer, so only Calculate changes its value.
		/// </summary>
		protected XNumericTextBox tbRate;
		protected XLabel lbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox ApartmentsGroupBox;
		protected System.Windows.Forms.PictureBox picBox;
		protected XNumericTextBox tbDarlehenWohnung1;
		/// <summary>
		/// The four cost boxes are the only editable number boxes, and their designer settings
		/// reject negative numbers.
		/// </summary>
		protected XNumericTextBox tbSanierungskostenWohnung1;
		protected XLabel lbSanierungskostenWohnung1;
		protected XNumericTextBox tbSanierungskostenWohnung2;
		protected XLabel lbSanierungskostenWohnung2;
		protected XNumericTextBox tbSanierungskostenWohnung4;
		protected XLabel lbSanierungskostenWohnung4;
		protected XNumericTextBox tbSanierungskostenWohnung3;
		protected XLabel lbSanierungskostenWohnung3;
		protected XNumericTextBox tbGesamtdarlehen;
		protected XLabel lbGesamtdarlehen;
		protected XNumericTextBox tbDarlehenWohnung4;
		protected XLabel lbDarlehenWohnung4;
		protected XNumericTextBox tbDarlehenWohnung3;
		protected XLabel lbDarlehenWohnung3;
		protected XNumericTextBox tbDarlehenWohnung2;
		protected XLabel lbDarlehenWohnung2;
		private System.Windows.Forms.GroupBox gbWohnung1;
		private System.Windows.Forms.GroupBox gbWohnung2;
		private System.Windows.Forms.GroupBox gbWohnung4;
		private System.Windows.Forms.GroupBox gbWohnung3;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Created at field initialisation rather than in InitializeComponent; OnViewerLoad assigns
		/// all of its texts.
		/// </summary>
		private ToolTip tt = new ToolTip();

		
		/// <summary>
		/// Builds the controls only; the template, image, tooltips and change handlers are all
		/// supplied later by the host's calls.
		/// </summary>
		public ctlFoerderVorlage_10() : base()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#region IViewerVorlage Members

		/// <summary>
		/// Returns the control itself, because the control also implements IViewer.
		/// </summary>
		public IViewer Context
		{
			get
			{
				return this;
			}
		}

		/// <summary>
		/// Typed as object, so the setter accepts any value, null included; the null check happens
		/// only when the property is read.
		/// </summary>
		public object FoerderVorlage
		{
			get
			{
				// Every member that goes through Vorlage reaches this check, so all of them throw
				// with this message until the setter has run.
				if (foerderVorlage == null)
				{
					throw new System.NullReferenceException("FoerderVorlage im Control nicht inititalisiert!");
				}

				return foerderVorlage;
			}
			set
			{
				// Storing a new template does not refresh the boxes; they show its values only
				// after OnViewerActivate runs.
				foerderVorlage = value;
			}
		}

		#endregion
		
		/// <summary>
		/// The as cast yields null for an object of any other type, so a wrong template shows up as
		/// a NullReferenceException at the first member access, not as an InvalidCastException.
		/// </summary>
		private FoerderVorlage_10 Vorlage
		{
			get
			{
				return (FoerderVorlage as FoerderVorlage_10);
			}
		}

		/// <summary>
		/// The order of steps matters: the total at the summing step reads the four loan boxes, so
		/// they must be filled first, and the rate uses that total.
		/// </summary>
		public void Calculate()
		{
			decimal dGesamtdarlehen = 0;
			decimal dAnnuitaet = 0;

			// Each apartment's cost comes from the template, not from its text box, together with
			// the template's per-apartment maximum.
			tbDarlehenWohnung1.Value = this.Vorlage.Stichtag.GetDarlehen(this.Vorlage.SanierungskostenWohnung1, this.Vorlage.MaxDarlehenProWohnung);
			tbDarlehenWohnung2.Value = this.Vorlage.Stichtag.GetDarlehen(this.Vorlage.SanierungskostenWohnung2, this.Vorlage.MaxDarlehenProWohnung);
			tbDarlehenWohnung3.Value = this.Vorlage.Stichtag.GetDarlehen(this.Vorlage.SanierungskostenWohnung3, this.Vorlage.MaxDarlehenProWohnung);
			tbDarlehenWohnung4.Value = this.Vorlage.Stichtag.GetDarlehen(this.Vorlage.SanierungskostenWohnung4, this.Vorlage.MaxDarlehenProWohnung);

			// The total is computed from the loan boxes' Value, so it sees each loan as the box
			// holds it, and it comes from a four-argument GetDarlehen overload on Stichtag rather
			// than from adding the values here.
			dGesamtdarlehen = this.Vorlage.Stichtag.GetDarlehen(tbDarlehenWohnung1.Value, tbDarlehenWohnung2.Value, tbDarlehenWohnung3.Value, tbDarlehenWohnung4.Value);
			tbGesamtdarlehen.Value = dGesamtdarlehen;

			// The annuity is derived from the template's ProzentAnnuitaet; the rate is then
			// computed from the local total instead of being read back from tbGesamtdarlehen.
			dAnnuitaet = this.Vorlage.Stichtag.GetAnnuitaet(this.Vorlage.ProzentAnnuitaet, 0);
			// If GetRate throws, the loan boxes and the total are already updated while tbRate
			// keeps its previous value.
			tbRate.Value = this.Vorlage.Stichtag.GetRate(dGesamtdarlehen, dAnnuitaet);
		}

		#region IViewer Members

		/// <summary>
		/// Loads the stored costs into the input boxes and then calls Calculate explicitly, so the
		/// loan boxes match the template even if no TextChanged handler fires.
		/// </summary>
		public bool OnViewerActivate()
		{
			// If setting Value changes the text and raises TextChanged, the handlers attached in
			// OnViewerLoad write the same cost back into the template and run Calculate. In that
			// case Calculate can run up to five times during one activation.
			tbSanierungskostenWohnung1.Value = this.Vorlage.SanierungskostenWohnung1;
			tbSanierungskostenWohnung2.Value = this.Vorlage.SanierungskostenWohnung2;
			tbSanierungskostenWohnung3.Value = this.Vorlage.SanierungskostenWohnung3;
			tbSanierungskostenWohnung4.Value = this.Vorlage.SanierungskostenWohnung4;

			Calculate();

			// Always true; this method never refuses activation.
			return true;
		}

		/// <summary>
		/// Validate runs first so that IsValid reflects the costs as they are now.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			this.Vorlage.Validate();
			// Any false result comes from the template's own validation, not from checks on the
			// boxes.
			return (this.Vorlage.IsValid);
		}

		/// <summary>
		/// The handlers are attached here, not in the constructor, so edits reach the template only
		/// after this call. Calling it a second time would attach each handler twice and run
		/// Calculate twice per edit.
		/// </summary>
		public bool OnViewerLoad()
		{
			// Grafiken laden
			picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

			// Tooltips definieren
			tt.SetToolTip(tbDarlehenWohnung1, "Höhe des Darlehens für die erste Wohnung");
			tt.SetToolTip(tbDarlehenWohnung2, "Höhe des Darlehens für die zweite Wohnung");
			tt.SetToolTip(tbDarlehenWohnung3, "Höhe des Darlehens für die dirte Wohnung");
			tt.SetToolTip(tbDarlehenWohnung4, "Höhe des Darlehens für die vierte Wohnung");

			tt.SetToolTip(tbGesamtdarlehen, "Höhe des Darlehens für die maximal 4 Wohnungen");

			tt.SetToolTip(tbSanierungskostenWohnung1, "Höhe der Sanierungskosten der ersten Wohnung");
			tt.SetToolTip(tbSanierungskostenWohnung2, "Höhe der Sanierungskosten der zweiten Wohnung");
			tt.SetToolTip(tbSanierungskostenWohnung3, "Höhe der Sanierungskosten der dritten Wohnung");
			tt.SetToolTip(tbSanierungskostenWohnung4, "Höhe der Sanierungskosten der vierten Wohnung");

			tt.SetToolTip(tbRate, "Höhe der anfänglichen Rate");

			// Each box gets its own handler, and that handler updates only its own apartment's
			// cost in the template.
			tbSanierungskostenWohnung1.TextChanged += new EventHandler(tbSanierungskostenWohnung1_TextChanged);
			tbSanierungskostenWohnung2.TextChanged += new EventHandler(tbSanierungskostenWohnung2_TextChanged);
			tbSanierungskostenWohnung3.TextChanged += new EventHandler(tbSanierungskostenWohnung3_TextChanged);
			tbSanierungskostenWohnung4.TextChanged += new EventHandler(tbSanierungskostenWohnung4_TextChanged);

			// Returns true once the image, tooltips and handlers are all in place.
			return true;
		}

		/// <summary>
		/// The value is stored in the template before Calculate runs, because Calculate reads the
		/// costs from the template rather than from the boxes.
		/// </summary>
		private void tbSanierungskostenWohnung1_TextChanged(object sender, EventArgs e)
		{
			// With no template set, this line throws before Calculate runs, so the typed value
			// stays only in the box.
			this.Vorlage.SanierungskostenWohnung1 = tbSanierungskostenWohnung1.Value;
			Calculate();
		}

		private void tbSanierungskostenWohnung2_TextChanged(object sender, EventArgs e)
		{
			this.Vorlage.SanierungskostenWohnung2 = tbSanierungskostenWohnung2.Value;
			Calculate();
		}

		private void tbSanierungskostenWohnung3_TextChanged(object sender, EventArgs e)
		{
			this.Vorlage.SanierungskostenWohnung3 = tbSanierungskostenWohnung3.Value;
			Calculate();
		}

		private void tbSanierungskostenWohnung4_TextChanged(object sender, EventArgs e)
		{
			this.Vorlage.SanierungskostenWohnung4 = tbSanierungskostenWohnung4.Value;
			Calculate();
		}

		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only on explicit disposal are the designer components released; base.Dispose runs in
			// both cases.
			if( disposing )
			{
				// components can be null, which is why it is checked before disposal.
				if(components != null)
				{
					components.Dispose();
				}
				// tt was created by a field initialiser and is not registered with components, so
				// it has to be disposed separately here.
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
			this.lbDarlehenWohnung1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.ApartmentsGroupBox = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.tbGesamtdarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbGesamtdarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbDarlehenWohnung4 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbDarlehenWohnung4 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbDarlehenWohnung3 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbDarlehenWohnung3 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbDarlehenWohnung2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbDarlehenWohnung2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbSanierungskostenWohnung4 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbSanierungskostenWohnung4 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbSanierungskostenWohnung3 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbSanierungskostenWohnung3 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbSanierungskostenWohnung2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbSanierungskostenWohnung2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbSanierungskostenWohnung1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbSanierungskostenWohnung1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.tbDarlehenWohnung1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gbWohnung1 = new System.Windows.Forms.GroupBox();
			this.gbWohnung2 = new System.Windows.Forms.GroupBox();
			this.gbWohnung3 = new System.Windows.Forms.GroupBox();
			this.gbWohnung4 = new System.Windows.Forms.GroupBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.ApartmentsGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.gbWohnung1.SuspendLayout();
			this.gbWohnung2.SuspendLayout();
			this.gbWohnung3.SuspendLayout();
			this.gbWohnung4.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbDarlehenWohnung1
			// 
			this.lbDarlehenWohnung1.Location = new System.Drawing.Point(256, 19);
			this.lbDarlehenWohnung1.Name = "lbDarlehenWohnung1";
			this.lbDarlehenWohnung1.Size = new System.Drawing.Size(70, 23);
			this.lbDarlehenWohnung1.TabIndex = 3;
			this.lbDarlehenWohnung1.Text = "Darlehen";
			this.lbDarlehenWohnung1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbRate
			// 
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[] {
														   3};
			this.tbRate.ForeColor = System.Drawing.Color.Black;
			this.tbRate.Location = new System.Drawing.Point(127, 45);
			this.tbRate.MaxLength = 9;
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.Size = new System.Drawing.Size(100, 20);
			this.tbRate.TabIndex = 20;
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
			this.lbRate.Location = new System.Drawing.Point(7, 45);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(110, 23);
			this.lbRate.TabIndex = 19;
			this.lbRate.Text = "anfängliche Rate";
			this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ApartmentsGroupBox
			// 
			this.ApartmentsGroupBox.Controls.Add(this.groupBox1);
			this.ApartmentsGroupBox.Controls.Add(this.gbWohnung4);
			this.ApartmentsGroupBox.Controls.Add(this.gbWohnung3);
			this.ApartmentsGroupBox.Controls.Add(this.gbWohnung2);
			this.ApartmentsGroupBox.Controls.Add(this.gbWohnung1);
			this.ApartmentsGroupBox.Location = new System.Drawing.Point(0, 3);
			this.ApartmentsGroupBox.Name = "ApartmentsGroupBox";
			this.ApartmentsGroupBox.Size = new System.Drawing.Size(446, 335);
			this.ApartmentsGroupBox.TabIndex = 0;
			this.ApartmentsGroupBox.TabStop = false;
			// 
			// tbGesamtdarlehen
			// 
			this.tbGesamtdarlehen.CurrencyDecimalDigits = 2;
			this.tbGesamtdarlehen.CurrencyDecimalSeparator = ",";
			this.tbGesamtdarlehen.CurrencyGroupSeparator = ".";
			this.tbGesamtdarlehen.CurrencyGroupSizes = new int[] {
																	 3};
			this.tbGesamtdarlehen.ForeColor = System.Drawing.Color.Black;
			this.tbGesamtdarlehen.Location = new System.Drawing.Point(127, 19);
			this.tbGesamtdarlehen.MaxLength = 9;
			this.tbGesamtdarlehen.Name = "tbGesamtdarlehen";
			this.tbGesamtdarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbGesamtdarlehen.NumberDigits = 9;
			this.tbGesamtdarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbGesamtdarlehen.ReadOnly = true;
			this.tbGesamtdarlehen.Size = new System.Drawing.Size(100, 20);
			this.tbGesamtdarlehen.TabIndex = 18;
			this.tbGesamtdarlehen.TabStop = false;
			this.tbGesamtdarlehen.Text = "0,00";
			this.tbGesamtdarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbGesamtdarlehen.Value = new decimal(new int[] {
																	0,
																	0,
																	0,
																	131072});
			// 
			// lbGesamtdarlehen
			// 
			this.lbGesamtdarlehen.Location = new System.Drawing.Point(8, 17);
			this.lbGesamtdarlehen.Name = "lbGesamtdarlehen";
			this.lbGesamtdarlehen.Size = new System.Drawing.Size(126, 23);
			this.lbGesamtdarlehen.TabIndex = 17;
			this.lbGesamtdarlehen.Text = "Gesamtdarlehen";
			this.lbGesamtdarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDarlehenWohnung4
			// 
			this.tbDarlehenWohnung4.CurrencyDecimalDigits = 2;
			this.tbDarlehenWohnung4.CurrencyDecimalSeparator = ",";
			this.tbDarlehenWohnung4.CurrencyGroupSeparator = ".";
			this.tbDarlehenWohnung4.CurrencyGroupSizes = new int[] {
																	   3};
			this.tbDarlehenWohnung4.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehenWohnung4.Location = new System.Drawing.Point(330, 19);
			this.tbDarlehenWohnung4.MaxLength = 9;
			this.tbDarlehenWohnung4.Name = "tbDarlehenWohnung4";
			this.tbDarlehenWohnung4.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehenWohnung4.NumberDigits = 9;
			this.tbDarlehenWohnung4.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehenWohnung4.ReadOnly = true;
			this.tbDarlehenWohnung4.Size = new System.Drawing.Size(91, 20);
			this.tbDarlehenWohnung4.TabIndex = 16;
			this.tbDarlehenWohnung4.TabStop = false;
			this.tbDarlehenWohnung4.Text = "0,00";
			this.tbDarlehenWohnung4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehenWohnung4.Value = new decimal(new int[] {
																	  0,
																	  0,
																	  0,
																	  131072});
			// 
			// lbDarlehenWohnung4
			// 
			this.lbDarlehenWohnung4.Location = new System.Drawing.Point(256, 17);
			this.lbDarlehenWohnung4.Name = "lbDarlehenWohnung4";
			this.lbDarlehenWohnung4.Size = new System.Drawing.Size(70, 23);
			this.lbDarlehenWohnung4.TabIndex = 15;
			this.lbDarlehenWohnung4.Text = "Darlehen";
			this.lbDarlehenWohnung4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDarlehenWohnung3
			// 
			this.tbDarlehenWohnung3.CurrencyDecimalDigits = 2;
			this.tbDarlehenWohnung3.CurrencyDecimalSeparator = ",";
			this.tbDarlehenWohnung3.CurrencyGroupSeparator = ".";
			this.tbDarlehenWohnung3.CurrencyGroupSizes = new int[] {
																	   3};
			this.tbDarlehenWohnung3.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehenWohnung3.Location = new System.Drawing.Point(330, 19);
			this.tbDarlehenWohnung3.MaxLength = 9;
			this.tbDarlehenWohnung3.Name = "tbDarlehenWohnung3";
			this.tbDarlehenWohnung3.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehenWohnung3.NumberDigits = 9;
			this.tbDarlehenWohnung3.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehenWohnung3.ReadOnly = true;
			this.tbDarlehenWohnung3.Size = new System.Drawing.Size(91, 20);
			this.tbDarlehenWohnung3.TabIndex = 12;
			this.tbDarlehenWohnung3.TabStop = false;
			this.tbDarlehenWohnung3.Text = "0,00";
			this.tbDarlehenWohnung3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehenWohnung3.Value = new decimal(new int[] {
																	  0,
																	  0,
																	  0,
																	  131072});
			// 
			// lbDarlehenWohnung3
			// 
			this.lbDarlehenWohnung3.Location = new System.Drawing.Point(256, 17);
			this.lbDarlehenWohnung3.Name = "lbDarlehenWohnung3";
			this.lbDarlehenWohnung3.Size = new System.Drawing.Size(70, 23);
			this.lbDarlehenWohnung3.TabIndex = 11;
			this.lbDarlehenWohnung3.Text = "Darlehen";
			this.lbDarlehenWohnung3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDarlehenWohnung2
			// 
			this.tbDarlehenWohnung2.CurrencyDecimalDigits = 2;
			this.tbDarlehenWohnung2.CurrencyDecimalSeparator = ",";
			this.tbDarlehenWohnung2.CurrencyGroupSeparator = ".";
			this.tbDarlehenWohnung2.CurrencyGroupSizes = new int[] {
																	   3};
			this.tbDarlehenWohnung2.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehenWohnung2.Location = new System.Drawing.Point(332, 19);
			this.tbDarlehenWohnung2.MaxLength = 9;
			this.tbDarlehenWohnung2.Name = "tbDarlehenWohnung2";
			this.tbDarlehenWohnung2.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehenWohnung2.NumberDigits = 9;
			this.tbDarlehenWohnung2.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehenWohnung2.ReadOnly = true;
			this.tbDarlehenWohnung2.Size = new System.Drawing.Size(91, 20);
			this.tbDarlehenWohnung2.TabIndex = 8;
			this.tbDarlehenWohnung2.TabStop = false;
			this.tbDarlehenWohnung2.Text = "0,00";
			this.tbDarlehenWohnung2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehenWohnung2.Value = new decimal(new int[] {
																	  0,
																	  0,
																	  0,
																	  131072});
			// 
			// lbDarlehenWohnung2
			// 
			this.lbDarlehenWohnung2.Location = new System.Drawing.Point(256, 17);
			this.lbDarlehenWohnung2.Name = "lbDarlehenWohnung2";
			this.lbDarlehenWohnung2.Size = new System.Drawing.Size(70, 23);
			this.lbDarlehenWohnung2.TabIndex = 7;
			this.lbDarlehenWohnung2.Text = "Darlehen";
			this.lbDarlehenWohnung2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbSanierungskostenWohnung4
			// 
			this.tbSanierungskostenWohnung4.AllowNegativNumbers = false;
			this.tbSanierungskostenWohnung4.CurrencyDecimalDigits = 2;
			this.tbSanierungskostenWohnung4.CurrencyDecimalSeparator = ",";
			this.tbSanierungskostenWohnung4.CurrencyGroupSeparator = ".";
			this.tbSanierungskostenWohnung4.CurrencyGroupSizes = new int[] {
																			   3};
			this.tbSanierungskostenWohnung4.ForeColor = System.Drawing.Color.Black;
			this.tbSanierungskostenWohnung4.Location = new System.Drawing.Point(127, 19);
			this.tbSanierungskostenWohnung4.MaxLength = 9;
			this.tbSanierungskostenWohnung4.Name = "tbSanierungskostenWohnung4";
			this.tbSanierungskostenWohnung4.NegativeColor = System.Drawing.Color.Red;
			this.tbSanierungskostenWohnung4.NumberDigits = 9;
			this.tbSanierungskostenWohnung4.PositiveColor = System.Drawing.Color.Black;
			this.tbSanierungskostenWohnung4.Size = new System.Drawing.Size(100, 20);
			this.tbSanierungskostenWohnung4.TabIndex = 14;
			this.tbSanierungskostenWohnung4.Text = "0,00";
			this.tbSanierungskostenWohnung4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSanierungskostenWohnung4.Value = new decimal(new int[] {
																			  0,
																			  0,
																			  0,
																			  131072});
			// 
			// lbSanierungskostenWohnung4
			// 
			this.lbSanierungskostenWohnung4.Location = new System.Drawing.Point(10, 17);
			this.lbSanierungskostenWohnung4.Name = "lbSanierungskostenWohnung4";
			this.lbSanierungskostenWohnung4.Size = new System.Drawing.Size(110, 23);
			this.lbSanierungskostenWohnung4.TabIndex = 13;
			this.lbSanierungskostenWohnung4.Text = "Sanierungskosten";
			this.lbSanierungskostenWohnung4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbSanierungskostenWohnung3
			// 
			this.tbSanierungskostenWohnung3.AllowNegativNumbers = false;
			this.tbSanierungskostenWohnung3.CurrencyDecimalDigits = 2;
			this.tbSanierungskostenWohnung3.CurrencyDecimalSeparator = ",";
			this.tbSanierungskostenWohnung3.CurrencyGroupSeparator = ".";
			this.tbSanierungskostenWohnung3.CurrencyGroupSizes = new int[] {
																			   3};
			this.tbSanierungskostenWohnung3.ForeColor = System.Drawing.Color.Black;
			this.tbSanierungskostenWohnung3.Location = new System.Drawing.Point(127, 19);
			this.tbSanierungskostenWohnung3.MaxLength = 9;
			this.tbSanierungskostenWohnung3.Name = "tbSanierungskostenWohnung3";
			this.tbSanierungskostenWohnung3.NegativeColor = System.Drawing.Color.Red;
			this.tbSanierungskostenWohnung3.NumberDigits = 9;
			this.tbSanierungskostenWohnung3.PositiveColor = System.Drawing.Color.Black;
			this.tbSanierungskostenWohnung3.Size = new System.Drawing.Size(100, 20);
			this.tbSanierungskostenWohnung3.TabIndex = 10;
			this.tbSanierungskostenWohnung3.Text = "0,00";
			this.tbSanierungskostenWohnung3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSanierungskostenWohnung3.Value = new decimal(new int[] {
																			  0,
																			  0,
																			  0,
																			  131072});
			// 
			// lbSanierungskostenWohnung3
			// 
			this.lbSanierungskostenWohnung3.Location = new System.Drawing.Point(10, 17);
			this.lbSanierungskostenWohnung3.Name = "lbSanierungskostenWohnung3";
			this.lbSanierungskostenWohnung3.Size = new System.Drawing.Size(110, 23);
			this.lbSanierungskostenWohnung3.TabIndex = 9;
			this.lbSanierungskostenWohnung3.Text = "Sanierungskosten";
			this.lbSanierungskostenWohnung3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbSanierungskostenWohnung2
			// 
			this.tbSanierungskostenWohnung2.AllowNegativNumbers = false;
			this.tbSanierungskostenWohnung2.CurrencyDecimalDigits = 2;
			this.tbSanierungskostenWohnung2.CurrencyDecimalSeparator = ",";
			this.tbSanierungskostenWohnung2.CurrencyGroupSeparator = ".";
			this.tbSanierungskostenWohnung2.CurrencyGroupSizes = new int[] {
																			   3};
			this.tbSanierungskostenWohnung2.ForeColor = System.Drawing.Color.Black;
			this.tbSanierungskostenWohnung2.Location = new System.Drawing.Point(127, 19);
			this.tbSanierungskostenWohnung2.MaxLength = 9;
			this.tbSanierungskostenWohnung2.Name = "tbSanierungskostenWohnung2";
			this.tbSanierungskostenWohnung2.NegativeColor = System.Drawing.Color.Red;
			this.tbSanierungskostenWohnung2.NumberDigits = 9;
			this.tbSanierungskostenWohnung2.PositiveColor = System.Drawing.Color.Black;
			this.tbSanierungskostenWohnung2.Size = new System.Drawing.Size(100, 20);
			this.tbSanierungskostenWohnung2.TabIndex = 6;
			this.tbSanierungskostenWohnung2.Text = "0,00";
			this.tbSanierungskostenWohnung2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSanierungskostenWohnung2.Value = new decimal(new int[] {
																			  0,
																			  0,
																			  0,
																			  131072});
			// 
			// lbSanierungskostenWohnung2
			// 
			this.lbSanierungskostenWohnung2.Location = new System.Drawing.Point(10, 17);
			this.lbSanierungskostenWohnung2.Name = "lbSanierungskostenWohnung2";
			this.lbSanierungskostenWohnung2.Size = new System.Drawing.Size(110, 23);
			this.lbSanierungskostenWohnung2.TabIndex = 5;
			this.lbSanierungskostenWohnung2.Text = "Sanierungskosten";
			this.lbSanierungskostenWohnung2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbSanierungskostenWohnung1
			// 
			this.tbSanierungskostenWohnung1.AllowNegativNumbers = false;
			this.tbSanierungskostenWohnung1.CurrencyDecimalDigits = 2;
			this.tbSanierungskostenWohnung1.CurrencyDecimalSeparator = ",";
			this.tbSanierungskostenWohnung1.CurrencyGroupSeparator = ".";
			this.tbSanierungskostenWohnung1.CurrencyGroupSizes = new int[] {
																			   3};
			this.tbSanierungskostenWohnung1.ForeColor = System.Drawing.Color.Black;
			this.tbSanierungskostenWohnung1.Location = new System.Drawing.Point(127, 19);
			this.tbSanierungskostenWohnung1.MaxLength = 9;
			this.tbSanierungskostenWohnung1.Name = "tbSanierungskostenWohnung1";
			this.tbSanierungskostenWohnung1.NegativeColor = System.Drawing.Color.Red;
			this.tbSanierungskostenWohnung1.NumberDigits = 9;
			this.tbSanierungskostenWohnung1.PositiveColor = System.Drawing.Color.Black;
			this.tbSanierungskostenWohnung1.Size = new System.Drawing.Size(100, 20);
			this.tbSanierungskostenWohnung1.TabIndex = 2;
			this.tbSanierungskostenWohnung1.Text = "0,00";
			this.tbSanierungskostenWohnung1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSanierungskostenWohnung1.Value = new decimal(new int[] {
																			  0,
																			  0,
																			  0,
																			  131072});
			// 
			// lbSanierungskostenWohnung1
			// 
			this.lbSanierungskostenWohnung1.Location = new System.Drawing.Point(10, 17);
			this.lbSanierungskostenWohnung1.Name = "lbSanierungskostenWohnung1";
			this.lbSanierungskostenWohnung1.Size = new System.Drawing.Size(110, 23);
			this.lbSanierungskostenWohnung1.TabIndex = 1;
			this.lbSanierungskostenWohnung1.Text = "Sanierungskosten";
			this.lbSanierungskostenWohnung1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(346, 17);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 25;
			this.picBox.TabStop = false;
			// 
			// tbDarlehenWohnung1
			// 
			this.tbDarlehenWohnung1.CurrencyDecimalDigits = 2;
			this.tbDarlehenWohnung1.CurrencyDecimalSeparator = ",";
			this.tbDarlehenWohnung1.CurrencyGroupSeparator = ".";
			this.tbDarlehenWohnung1.CurrencyGroupSizes = new int[] {
																	   3};
			this.tbDarlehenWohnung1.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehenWohnung1.Location = new System.Drawing.Point(332, 19);
			this.tbDarlehenWohnung1.MaxLength = 9;
			this.tbDarlehenWohnung1.Name = "tbDarlehenWohnung1";
			this.tbDarlehenWohnung1.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehenWohnung1.NumberDigits = 9;
			this.tbDarlehenWohnung1.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehenWohnung1.ReadOnly = true;
			this.tbDarlehenWohnung1.Size = new System.Drawing.Size(91, 20);
			this.tbDarlehenWohnung1.TabIndex = 4;
			this.tbDarlehenWohnung1.TabStop = false;
			this.tbDarlehenWohnung1.Text = "0,00";
			this.tbDarlehenWohnung1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehenWohnung1.Value = new decimal(new int[] {
																	  0,
																	  0,
																	  0,
																	  131072});
			// 
			// gbWohnung1
			// 
			this.gbWohnung1.Controls.Add(this.lbDarlehenWohnung1);
			this.gbWohnung1.Controls.Add(this.tbDarlehenWohnung1);
			this.gbWohnung1.Controls.Add(this.lbSanierungskostenWohnung1);
			this.gbWohnung1.Controls.Add(this.tbSanierungskostenWohnung1);
			this.gbWohnung1.Location = new System.Drawing.Point(5, 10);
			this.gbWohnung1.Name = "gbWohnung1";
			this.gbWohnung1.Size = new System.Drawing.Size(435, 50);
			this.gbWohnung1.TabIndex = 26;
			this.gbWohnung1.TabStop = false;
			this.gbWohnung1.Text = "Erste Wohnung";
			// 
			// gbWohnung2
			// 
			this.gbWohnung2.Controls.Add(this.lbDarlehenWohnung2);
			this.gbWohnung2.Controls.Add(this.lbSanierungskostenWohnung2);
			this.gbWohnung2.Controls.Add(this.tbSanierungskostenWohnung2);
			this.gbWohnung2.Controls.Add(this.tbDarlehenWohnung2);
			this.gbWohnung2.Location = new System.Drawing.Point(5, 66);
			this.gbWohnung2.Name = "gbWohnung2";
			this.gbWohnung2.Size = new System.Drawing.Size(435, 50);
			this.gbWohnung2.TabIndex = 27;
			this.gbWohnung2.TabStop = false;
			this.gbWohnung2.Text = "Zweite Wohnung";
			// 
			// gbWohnung3
			// 
			this.gbWohnung3.Controls.Add(this.lbDarlehenWohnung3);
			this.gbWohnung3.Controls.Add(this.lbSanierungskostenWohnung3);
			this.gbWohnung3.Controls.Add(this.tbSanierungskostenWohnung3);
			this.gbWohnung3.Controls.Add(this.tbDarlehenWohnung3);
			this.gbWohnung3.Location = new System.Drawing.Point(5, 123);
			this.gbWohnung3.Name = "gbWohnung3";
			this.gbWohnung3.Size = new System.Drawing.Size(435, 50);
			this.gbWohnung3.TabIndex = 28;
			this.gbWohnung3.TabStop = false;
			this.gbWohnung3.Text = "Dritte Wohnung";
			// 
			// gbWohnung4
			// 
			this.gbWohnung4.Controls.Add(this.lbDarlehenWohnung4);
			this.gbWohnung4.Controls.Add(this.lbSanierungskostenWohnung4);
			this.gbWohnung4.Controls.Add(this.tbSanierungskostenWohnung4);
			this.gbWohnung4.Controls.Add(this.tbDarlehenWohnung4);
			this.gbWohnung4.Location = new System.Drawing.Point(5, 182);
			this.gbWohnung4.Name = "gbWohnung4";
			this.gbWohnung4.Size = new System.Drawing.Size(435, 50);
			this.gbWohnung4.TabIndex = 29;
			this.gbWohnung4.TabStop = false;
			this.gbWohnung4.Text = "Vierte Wohnung";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.tbGesamtdarlehen);
			this.groupBox1.Controls.Add(this.lbGesamtdarlehen);
			this.groupBox1.Controls.Add(this.tbRate);
			this.groupBox1.Controls.Add(this.lbRate);
			this.groupBox1.Controls.Add(this.picBox);
			this.groupBox1.Location = new System.Drawing.Point(5, 239);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(435, 91);
			this.groupBox1.TabIndex = 30;
			this.groupBox1.TabStop = false;
			// 
			// ctlFoerderVorlage_10
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ApartmentsGroupBox);
			this.Name = "ctlFoerderVorlage_10";
			this.Size = new System.Drawing.Size(450, 344);
			this.ApartmentsGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.gbWohnung1.ResumeLayout(false);
			this.gbWohnung1.PerformLayout();
			this.gbWohnung2.ResumeLayout(false);
			this.gbWohnung2.PerformLayout();
			this.gbWohnung3.ResumeLayout(false);
			this.gbWohnung3.PerformLayout();
			this.gbWohnung4.ResumeLayout(false);
			this.gbWohnung4.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Backing field for FoerderVorlage; it is null until the setter runs, and the getter
		/// throws while it is null.
		/// </summary>
		private object foerderVorlage;
	}
}
