/*
 * Lets the user pick a subsidy type and enter an ecological amount, writes both into a
 * FoerderVorlage_24 template, and shows the loan and monthly rate it returns in read-only boxes.
 * The host calls OnViewerLoad once to bind the list and attach handlers, OnViewerActivate to
 * restore the selection and recompute, and OnViewerDeactivate to learn whether the template is
 * valid. Every member reaches the template through Vorlage, so FoerderVorlage must be set first.
 */
namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using BriraFen.Wohnbau.Client.Common.Controls;
	using BriraFen.Wohnbau.Utility.Windows.Interfaces;
	using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen;

	/// <summary>
	/// Implements both viewer interfaces on one class, and Context returns the control itself, so
	/// the host gets this same instance back as its IViewer.
	/// </summary>
	public class ctlFoerderVorlage_24_100101 : System.Windows.Forms.UserControl, IViewerVorlage, IViewer
	{
		protected System.Windows.Forms.GroupBox FoerderGroup;
		protected System.Windows.Forms.Label label2;
		protected System.Windows.Forms.Label label1;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbOeko;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbOeko;
		protected System.Windows.Forms.PictureBox picBox;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbmtlRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbmtlRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboFoerderung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderung;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Holds the template as a plain object; Vorlage does the typed cast on each access, so the
		/// stored value can be replaced at any time without other bookkeeping.
		/// </summary>
		protected object foerderVorlage;

	
	
		/// <summary>
		/// Only builds the child controls; no event handlers are attached yet, so edits before
		/// OnViewerLoad do not touch the template.
		/// </summary>
		public ctlFoerderVorlage_24_100101()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		/// <summary>
		/// Uses an `as` cast. If FoerderVorlage is unset or of another type, this is null, and
		/// every method below then throws NullReferenceException.
		/// </summary>
		public BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen.FoerderVorlage_24 Vorlage
		{
			get
			{	
				return FoerderVorlage as BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen.FoerderVorlage_24;
			}
		}
		/// <summary>
		/// The setter only stores the reference and refreshes nothing, so after a new template is
		/// assigned the boxes stay stale until OnViewerActivate runs.
		/// </summary>
		public object FoerderVorlage
		{
			set
			{
				foerderVorlage = value;
			}
			get
			{
				return foerderVorlage;
			}
		}
		public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context 
		{
			get{return this;}
		}
	
	
		/// <summary>
		/// Runs after every input change, so the read-only loan and rate boxes always reflect the
		/// template's current state.
		/// </summary>
		private void Calculate()
		{
			// Writes only the two read-only boxes, never tbOeko, so calling this from
			// tbOeko_TextChanged cannot set off that handler again.
			tbDarlehen.Value = Vorlage.GetDarlehen();
			tbmtlRate.Value = Vorlage.GetRate();
		}
		/// <summary>
		/// Always returns true, so activation itself never refuses; a missing template shows up as
		/// an exception instead.
		/// </summary>
		public bool OnViewerActivate()
		{
			// This assignment can raise SelectedIndexChanged, which then also recalculates. The
			// explicit Calculate covers the case where the selection stays the same.
			cboFoerderung.SelectedValue = Vorlage.CurrentFoerderArt;
			Calculate();
			return true;
		}
		/// <summary>
		/// Validate runs first so that IsValid reflects the values just entered; the host can use a
		/// false result to keep the user on this panel.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			Vorlage.Validate();
			return Vorlage.IsValid;
		}
		public bool OnViewerLoad()
		{
			// Each item in FoerderArt must expose Text and Tag properties, because the two member
			// names below bind the shown text and the selected value to them.
			this.cboFoerderung.DataSource = this.Vorlage.FoerderArt;
			this.cboFoerderung.DisplayMember = "Text";
			this.cboFoerderung.ValueMember = "Tag";
			// The handlers are attached after binding, so setting DataSource cannot fire them.
			// Calling this method twice would attach them twice.
			this.cboFoerderung.SelectedIndexChanged +=new EventHandler(cboFoerderung_SelectedIndexChanged);
			// TextChanged fires on each edit to the text, so Oeko and both results are updated per
			// keystroke rather than when focus leaves.
			this.tbOeko.TextChanged +=new EventHandler(tbOeko_TextChanged);
				
			return true;
		}
		protected void cboFoerderung_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedValue is the item's Tag, and this cast throws unless every Tag is a boxed
			// int.
			Vorlage.CurrentFoerderArt = (int)cboFoerderung.SelectedValue;
			Calculate();
		}
		/// <summary>
		/// Reads the box's parsed decimal Value, not its Text, so the template receives the number
		/// rather than the formatted string with its separators.
		/// </summary>
		protected void tbOeko_TextChanged(object sender, EventArgs e)
		{
			Vorlage.Oeko = tbOeko.Value;
			Calculate();
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing is false, only the base class runs, and components is left alone.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
			this.FoerderGroup = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.tbOeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbOeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.tbmtlRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbmtlRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboFoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.lbFoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.FoerderGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.SuspendLayout();
			// 
			// FoerderGroup
			// 
			this.FoerderGroup.Controls.Add(this.label2);
			this.FoerderGroup.Controls.Add(this.label1);
			this.FoerderGroup.Controls.Add(this.tbOeko);
			this.FoerderGroup.Controls.Add(this.lbOeko);
			this.FoerderGroup.Controls.Add(this.picBox);
			this.FoerderGroup.Controls.Add(this.tbmtlRate);
			this.FoerderGroup.Controls.Add(this.lbmtlRate);
			this.FoerderGroup.Controls.Add(this.tbDarlehen);
			this.FoerderGroup.Controls.Add(this.lbDarlehen);
			this.FoerderGroup.Controls.Add(this.cboFoerderung);
			this.FoerderGroup.Controls.Add(this.lbFoerderung);
			this.FoerderGroup.Location = new System.Drawing.Point(3, 3);
			this.FoerderGroup.Name = "gb";
			this.FoerderGroup.Size = new System.Drawing.Size(348, 142);
			this.FoerderGroup.TabIndex = 0;
			this.FoerderGroup.TabStop = false;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(256, 44);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(84, 23);
			this.label2.TabIndex = 6;
			this.label2.Text = "(max. € 150,00)";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(202, 44);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(52, 23);
			this.label1.TabIndex = 5;
			this.label1.Text = "€ pro m²";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbOeko
			// 
			this.tbOeko.AllowNegativNumbers = false;
			this.tbOeko.CurrencyDecimalDigits = 2;
			this.tbOeko.CurrencyDecimalSeparator = ",";
			this.tbOeko.CurrencyGroupSeparator = ".";
			this.tbOeko.CurrencyGroupSizes = new int[] {
														   3};
			this.tbOeko.ForeColor = System.Drawing.Color.Black;
			this.tbOeko.Location = new System.Drawing.Point(152, 46);
			this.tbOeko.Name = "tbOeko";
			this.tbOeko.NegativeColor = System.Drawing.Color.Red;
			this.tbOeko.NumberDigits = 9;
			this.tbOeko.PositiveColor = System.Drawing.Color.Black;
			this.tbOeko.Size = new System.Drawing.Size(44, 20);
			this.tbOeko.TabIndex = 4;
			this.tbOeko.Text = "0,00";
			this.tbOeko.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbOeko.Value = new decimal(new int[] {
														  0,
														  0,
														  0,
														  131072});
			// 
			// lbOeko
			// 
			this.lbOeko.Location = new System.Drawing.Point(10, 42);
			this.lbOeko.Name = "lbOeko";
			this.lbOeko.Size = new System.Drawing.Size(134, 23);
			this.lbOeko.TabIndex = 3;
			this.lbOeko.Text = "Ökologische Maßnahmen";
			this.lbOeko.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(272, 70);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 11;
			this.picBox.TabStop = false;
			// 
			// tbmtlRate
			// 
			this.tbmtlRate.AllowNegativNumbers = false;
			this.tbmtlRate.CurrencyDecimalDigits = 2;
			this.tbmtlRate.CurrencyDecimalSeparator = ",";
			this.tbmtlRate.CurrencyGroupSeparator = ".";
			this.tbmtlRate.CurrencyGroupSizes = new int[] {
														  3};
			this.tbmtlRate.ForeColor = System.Drawing.Color.Black;
			this.tbmtlRate.Location = new System.Drawing.Point(150, 104);
			this.tbmtlRate.Name = "tbmtlRate";
			this.tbmtlRate.NegativeColor = System.Drawing.Color.Red;
			this.tbmtlRate.NumberDigits = 9;
			this.tbmtlRate.PositiveColor = System.Drawing.Color.Black;
			this.tbmtlRate.ReadOnly = true;
			this.tbmtlRate.Size = new System.Drawing.Size(100, 20);
			this.tbmtlRate.TabIndex = 10;
			this.tbmtlRate.TabStop = false;
			this.tbmtlRate.Text = "0,00";
			this.tbmtlRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbmtlRate.Value = new decimal(new int[] {
															 0,
															 0,
															 0,
															 131072});
			// 
			// lbmtlRate
			// 
			this.lbmtlRate.Location = new System.Drawing.Point(10, 100);
			this.lbmtlRate.Name = "lbmtlRate";
			this.lbmtlRate.Size = new System.Drawing.Size(92, 23);
			this.lbmtlRate.TabIndex = 9;
			this.lbmtlRate.Text = "monatliche Rate";
			this.lbmtlRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.tbDarlehen.Location = new System.Drawing.Point(150, 80);
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.ReadOnly = true;
			this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
			this.tbDarlehen.TabIndex = 8;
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
			this.lbDarlehen.Location = new System.Drawing.Point(10, 76);
			this.lbDarlehen.Name = "lbDarlehen";
			this.lbDarlehen.Size = new System.Drawing.Size(68, 23);
			this.lbDarlehen.TabIndex = 7;
			this.lbDarlehen.Text = "Darlehen";
			this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboFoerderung
			// 
			this.cboFoerderung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFoerderung.Location = new System.Drawing.Point(82, 18);
			this.cboFoerderung.Name = "cboFoerderung";
			this.cboFoerderung.Size = new System.Drawing.Size(254, 21);
			this.cboFoerderung.TabIndex = 2;
			// 
			// lbFoerderung
			// 
			this.lbFoerderung.Location = new System.Drawing.Point(10, 16);
			this.lbFoerderung.Name = "lbFoerderung";
			this.lbFoerderung.Size = new System.Drawing.Size(68, 23);
			this.lbFoerderung.TabIndex = 1;
			this.lbFoerderung.Text = "Förderung";
			this.lbFoerderung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlFoerderVorlage_24_100101
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.FoerderGroup);
			this.Name = "ctlFoerderVorlage_24_100101";
			this.Size = new System.Drawing.Size(356, 152);
			this.FoerderGroup.ResumeLayout(false);
			this.FoerderGroup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
