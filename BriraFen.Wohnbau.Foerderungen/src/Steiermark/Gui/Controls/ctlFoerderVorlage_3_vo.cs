/*
 * Builds a smaller panel with a subsidy combo box and read-only loan and monthly-rate boxes.
 * Nothing in it binds the list or fills the boxes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls
{
	/// <summary>
	/// Like the household panel, it exposes its controls as protected fields for subclasses, but it
	/// has no picture box and no term, subsidy or burden boxes.
	/// </summary>
	public class ctlFoerderVorlage_3_vo : Client.Common.Controls.ctlBaseClass
	{
		protected GroupBox FoerderGroup;
		protected XLabel lbFoerderung;
		protected XComboBox cboFoerderung;
		protected XLabel lbDarlehen;
		protected XNumericTextBox tbDarlehen;
		protected XNumericTextBox tbmtlRate;
		protected XLabel lbmtlRate;

		/// <summary>
		/// Never assigned, so Dispose only hands on to the base class.
		/// </summary>
		private Container components = null;

		public ctlFoerderVorlage_3_vo()
		{
			InitializeComponent();
		}
		/// <summary>
		/// With components always null, this method only passes on to base.Dispose.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Neither numeric box sets a Size, so both keep the default width of XNumericTextBox,
		/// while the labels and the combo box get explicit sizes.
		/// </summary>
		private void InitializeComponent()
		{	
			this.FoerderGroup=new GroupBox();
			this.tbmtlRate=new XNumericTextBox();
			this.lbmtlRate=new XLabel();
			this.tbDarlehen=new XNumericTextBox();
			this.lbDarlehen=new XLabel();
			this.cboFoerderung=new XComboBox();
			this.lbFoerderung=new XLabel();
			this.FoerderGroup.SuspendLayout();
			this.SuspendLayout();
			// 
			// FoerderGroup
			// 
			this.FoerderGroup.Controls.Add(this.tbmtlRate);
			this.FoerderGroup.Controls.Add(this.lbmtlRate);
			this.FoerderGroup.Controls.Add(this.tbDarlehen);
			this.FoerderGroup.Controls.Add(this.lbDarlehen);
			this.FoerderGroup.Controls.Add(this.cboFoerderung);
			this.FoerderGroup.Controls.Add(this.lbFoerderung);
			this.FoerderGroup.Location=new System.Drawing.Point(2, 2);
			this.FoerderGroup.Name="gb";
			this.FoerderGroup.Size=new System.Drawing.Size(328, 98);
			this.FoerderGroup.TabIndex=0;
			this.FoerderGroup.TabStop=false;	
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
			this.tbmtlRate.Location = new System.Drawing.Point(82, 70);
			this.tbmtlRate.Name = "tbmtlRate";
			this.tbmtlRate.NegativeColor = System.Drawing.Color.Red;
			this.tbmtlRate.NumberDigits = 9;
			this.tbmtlRate.PositiveColor = System.Drawing.Color.Black;
			this.tbmtlRate.ReadOnly = true;
			this.tbmtlRate.TabIndex = 5;
			this.tbmtlRate.Text = "0,00";
			this.tbmtlRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbmtlRate.Value = new decimal(new int[] {
															 0,
															 0,
															 0,
															 0});
			// 
			// lbmtlRate
			// 
			this.lbmtlRate.Location = new System.Drawing.Point(10, 68);
			this.lbmtlRate.Name = "lbmtlRate";
			this.lbmtlRate.Size = new System.Drawing.Size(68, 23);
			this.lbmtlRate.TabIndex = 4;
			this.lbmtlRate.Text = "monatl. Rate";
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
			this.tbDarlehen.Location = new System.Drawing.Point(82, 44);
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.ReadOnly = true;
			this.tbDarlehen.TabIndex = 3;
			this.tbDarlehen.Text = "0,00";
			this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehen.Value = new decimal(new int[] {
															  0,
															  0,
															  0,
															  0});
			// 
			// lbDarlehen
			// 
			this.lbDarlehen.Location = new System.Drawing.Point(10, 42);
			this.lbDarlehen.Name = "lbDarlehen";
			this.lbDarlehen.Size = new System.Drawing.Size(68, 23);
			this.lbDarlehen.TabIndex = 2;
			this.lbDarlehen.Text = "Darlehen";
			this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboFoerderung
			// 
			this.cboFoerderung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFoerderung.Location = new System.Drawing.Point(82, 18);
			this.cboFoerderung.Name = "cboFoerderung";
			this.cboFoerderung.Size = new System.Drawing.Size(242, 21);
			this.cboFoerderung.TabIndex = 1;
			// 
			// lbFoerderung
			// 
			this.lbFoerderung.Location = new System.Drawing.Point(10, 16);
			this.lbFoerderung.Name = "lbFoerderung";
			this.lbFoerderung.Size = new System.Drawing.Size(68, 23);
			this.lbFoerderung.TabIndex = 0;
			this.lbFoerderung.Text = "Förderung";
			this.lbFoerderung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlFoerderVorlage_3_vo
			// 
			this.Controls.Add(this.FoerderGroup);
			this.Name="ctlFoerderVorlage_3_vo";
			this.Size=new System.Drawing.Size(334, 102);
			this.FoerderGroup.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
