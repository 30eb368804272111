/*
 * Lays out a Windows Forms panel: a group box holding a drop-down list of subsidy choices, an
 * editable non-negative amount per square metre for ecological measures, a static label showing
 * its cap, read-only loan and monthly-rate boxes, and a picture box. The constructor only builds
 * this layout.
 */
namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls
{
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	using BriraFen.Wohnbau.Utility.Windows.Gui;
	using BriraFen.Wohnbau.Client.Common;
	using BriraFen.Wohnbau.Client.Common.Controls;
	
	using Wohn = BriraFen.Wohnbau.Foerderungen.Steiermark.Bll;
	using Vorlage = BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen;

	public class ctlFoerderVorlage_8_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
	{
		/// <summary>
		/// These fields are protected so that derived panels can fill and read these controls.
		/// </summary>
		protected System.Windows.Forms.GroupBox SubsidyGroup;
		protected XNumericTextBox tbmtlRate;
		protected XLabel lbmtlRate;
		protected XNumericTextBox tbDarlehen;
		protected XLabel lbDarlehen;
		protected XComboBox cboFoerderung;
		protected XLabel lbFoerderung;
		protected XNumericTextBox tbOeko;
		protected XLabel lbOeko;
		protected System.Windows.Forms.Label label1;
		protected System.Windows.Forms.Label label2;
		protected System.Windows.Forms.PictureBox picBox;
	
		private void InitializeComponent()
		{
			this.SubsidyGroup = new System.Windows.Forms.GroupBox();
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
			this.SubsidyGroup.SuspendLayout();
			this.SuspendLayout();
			// 
			// SubsidyGroup
			// 
			this.SubsidyGroup.Controls.Add(this.label2);
			this.SubsidyGroup.Controls.Add(this.label1);
			this.SubsidyGroup.Controls.Add(this.tbOeko);
			this.SubsidyGroup.Controls.Add(this.lbOeko);
			this.SubsidyGroup.Controls.Add(this.picBox);
			this.SubsidyGroup.Controls.Add(this.tbmtlRate);
			this.SubsidyGroup.Controls.Add(this.lbmtlRate);
			this.SubsidyGroup.Controls.Add(this.tbDarlehen);
			this.SubsidyGroup.Controls.Add(this.lbDarlehen);
			this.SubsidyGroup.Controls.Add(this.cboFoerderung);
			this.SubsidyGroup.Controls.Add(this.lbFoerderung);
			this.SubsidyGroup.Location = new System.Drawing.Point(2, 2);
			this.SubsidyGroup.Name = "gb";
			this.SubsidyGroup.Size = new System.Drawing.Size(348, 142);
			this.SubsidyGroup.TabIndex = 1;
			this.SubsidyGroup.TabStop = false;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(256, 44);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(84, 23);
			this.label2.TabIndex = 15;
			this.label2.Text = "(max. € 120,00)";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(202, 44);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(52, 23);
			this.label1.TabIndex = 14;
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
			this.tbOeko.TabIndex = 13;
			this.tbOeko.Text = "0,00";
			this.tbOeko.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbOeko.Value = new decimal(new int[] {
														  0,
														  0,
														  0,
														  0});
			// 
			// lbOeko
			// 
			this.lbOeko.Location = new System.Drawing.Point(10, 42);
			this.lbOeko.Name = "lbOeko";
			this.lbOeko.Size = new System.Drawing.Size(134, 23);
			this.lbOeko.TabIndex = 12;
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
			this.lbmtlRate.Location = new System.Drawing.Point(10, 100);
			this.lbmtlRate.Name = "lbmtlRate";
			this.lbmtlRate.Size = new System.Drawing.Size(92, 23);
			this.lbmtlRate.TabIndex = 4;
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
			this.lbDarlehen.Location = new System.Drawing.Point(10, 76);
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
			this.cboFoerderung.Size = new System.Drawing.Size(254, 21);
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
			// ctlFoerderVorlage_8_vo
			// 
			this.Controls.Add(this.SubsidyGroup);
			this.Name = "ctlFoerderVorlage_8_vo";
			this.Size = new System.Drawing.Size(360, 150);
			this.SubsidyGroup.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	#region Erzeugung, Initialisierung und Dispose 
		public ctlFoerderVorlage_8_vo()
		{
			InitializeComponent();
		}
	#endregion Erzeugung, Initialisierung und Dispose
	}
}
