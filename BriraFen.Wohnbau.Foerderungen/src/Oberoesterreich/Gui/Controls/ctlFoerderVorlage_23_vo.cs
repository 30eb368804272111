/*
 * A Windows Forms user control that lays out an input panel in three group boxes: two drop-down
 * lists, three check boxes, and a numeric block with editable tbDarlehen and tbZinssatz, read-only
 * tbRate and tbZuschuss, a small button and a picture box; it wires no events itself.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Client.Common;
	

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
	public class ctlFoerderVorlage_23_vo : ctlBaseClass
	{
		protected XGroupBox gbCombos;
		protected XComboBox cboSanierungsart;
		protected XLabel lbSanierungsart;
		protected XLabel lbNEZ;
		protected System.Windows.Forms.CheckBox chkPassivhaus;
		protected System.Windows.Forms.CheckBox chkOekoBrennstoffe;
		protected System.Windows.Forms.CheckBox chkBrennwertgeraet;
		protected XGroupBox gbCheckboxes;
		protected System.Windows.Forms.GroupBox grpTextboxen;
		/// <summary>
		/// ReadOnly, so it only shows values set from code; it starts at 0,00.
		/// </summary>
		protected XNumericTextBox tbZuschuss;
		protected XPictureBox pic;
		protected XComboBox cboNez;
		protected XLabel lbDarlehen;
		protected XNumericTextBox tbDarlehen;
		protected XLabel lbMaxDarlehen;
		protected XLabel lbZinssatz;
		protected XButton pbZinssatz;
		protected XLabel lbZuschuss;
		/// <summary>
		/// Starts at 1,00; the designer stores this as decimal bits {100,0,0,131072}, where 131072
		/// is scale 2 in the high word, giving 100/10^2.
		/// </summary>
		protected XNumericTextBox tbZinssatz;
		protected XNumericTextBox tbRate;
		protected XLabel lbRate;
	
		
	
		/// <summary>
		/// Never filled by InitializeComponent, so it stays null unless something else assigns it.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		// --- constructor ---
		public ctlFoerderVorlage_23_vo()
		{
			InitializeComponent();			
		}
		
		protected override void Dispose( bool disposing )
		{
			// Managed children are released only on an explicit Dispose, not from a finalizer; the
			// base call comes last in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		
		
		#region Windows Form Designer generated code
		// --- function:InitializeComponent
		// --- beschreibung:Unterstuetzungsmethode für den Designer
		// die Inhalte der Methode dürfen durch den Code-Editor nicht geändert werden.
		private void InitializeComponent()
		{
			this.gbCombos = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.lbNEZ = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboNez = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.lbSanierungsart = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboSanierungsart = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.gbCheckboxes = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.chkBrennwertgeraet = new System.Windows.Forms.CheckBox();
			this.chkOekoBrennstoffe = new System.Windows.Forms.CheckBox();
			this.chkPassivhaus = new System.Windows.Forms.CheckBox();
			this.grpTextboxen = new System.Windows.Forms.GroupBox();
			this.pic = new BriraFen.Wohnbau.Utility.Windows.XPictureBox();
			this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbMaxDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gbCombos.SuspendLayout();
			this.gbCheckboxes.SuspendLayout();
			this.grpTextboxen.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
			this.SuspendLayout();
			// 
			// gbCombos
			// 
			this.gbCombos.Controls.Add(this.lbNEZ);
			this.gbCombos.Controls.Add(this.cboNez);
			this.gbCombos.Controls.Add(this.lbSanierungsart);
			this.gbCombos.Controls.Add(this.cboSanierungsart);
			this.gbCombos.Location = new System.Drawing.Point(2, 2);
			this.gbCombos.Name = "gbCombos";
			this.gbCombos.Size = new System.Drawing.Size(386, 66);
			this.gbCombos.TabIndex = 0;
			this.gbCombos.TabStop = false;
			// 
			// lbNEZ
			// 
			this.lbNEZ.Location = new System.Drawing.Point(8, 38);
			this.lbNEZ.Name = "lbNEZ";
			this.lbNEZ.Size = new System.Drawing.Size(126, 23);
			this.lbNEZ.TabIndex = 3;
			this.lbNEZ.Text = "NEZ nach Sanierung";
			this.lbNEZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboNez
			// 
			this.cboNez.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboNez.Location = new System.Drawing.Point(140, 42);
			this.cboNez.Name = "cboNez";
			this.cboNez.Size = new System.Drawing.Size(242, 21);
			this.cboNez.TabIndex = 4;
			// 
			// lbSanierungsart
			// 
			this.lbSanierungsart.Location = new System.Drawing.Point(8, 12);
			this.lbSanierungsart.Name = "lbSanierungsart";
			this.lbSanierungsart.Size = new System.Drawing.Size(126, 23);
			this.lbSanierungsart.TabIndex = 1;
			this.lbSanierungsart.Text = "Sanierungsart";
			this.lbSanierungsart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboSanierungsart
			// 
			this.cboSanierungsart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSanierungsart.Location = new System.Drawing.Point(140, 16);
			this.cboSanierungsart.Name = "cboSanierungsart";
			this.cboSanierungsart.Size = new System.Drawing.Size(242, 21);
			this.cboSanierungsart.TabIndex = 2;
			// 
			// gbCheckboxes
			// 
			this.gbCheckboxes.Controls.Add(this.chkBrennwertgeraet);
			this.gbCheckboxes.Controls.Add(this.chkOekoBrennstoffe);
			this.gbCheckboxes.Controls.Add(this.chkPassivhaus);
			this.gbCheckboxes.Location = new System.Drawing.Point(4, 72);
			this.gbCheckboxes.Name = "gbCheckboxes";
			this.gbCheckboxes.Size = new System.Drawing.Size(386, 72);
			this.gbCheckboxes.TabIndex = 5;
			this.gbCheckboxes.TabStop = false;
			// 
			// chkBrennwertgeraet
			// 
			this.chkBrennwertgeraet.Location = new System.Drawing.Point(196, 42);
			this.chkBrennwertgeraet.Name = "chkBrennwertgeraet";
			this.chkBrennwertgeraet.Size = new System.Drawing.Size(184, 24);
			this.chkBrennwertgeraet.TabIndex = 8;
			this.chkBrennwertgeraet.Text = "Brennwertgerät";
			// 
			// chkOekoBrennstoffe
			// 
			this.chkOekoBrennstoffe.Location = new System.Drawing.Point(8, 42);
			this.chkOekoBrennstoffe.Name = "chkOekoBrennstoffe";
			this.chkOekoBrennstoffe.Size = new System.Drawing.Size(184, 24);
			this.chkOekoBrennstoffe.TabIndex = 7;
			this.chkOekoBrennstoffe.Text = "ökologische Brennstoffe";
			// 
			// chkPassivhaus
			// 
			this.chkPassivhaus.Location = new System.Drawing.Point(8, 16);
			this.chkPassivhaus.Name = "chkPassivhaus";
			this.chkPassivhaus.Size = new System.Drawing.Size(104, 24);
			this.chkPassivhaus.TabIndex = 6;
			this.chkPassivhaus.Text = "Passivhaus";
			// 
			// grpTextboxen
			// 
			this.grpTextboxen.Controls.Add(this.pic);
			this.grpTextboxen.Controls.Add(this.tbZuschuss);
			this.grpTextboxen.Controls.Add(this.lbZuschuss);
			this.grpTextboxen.Controls.Add(this.tbRate);
			this.grpTextboxen.Controls.Add(this.lbRate);
			this.grpTextboxen.Controls.Add(this.pbZinssatz);
			this.grpTextboxen.Controls.Add(this.tbZinssatz);
			this.grpTextboxen.Controls.Add(this.lbZinssatz);
			this.grpTextboxen.Controls.Add(this.lbMaxDarlehen);
			this.grpTextboxen.Controls.Add(this.tbDarlehen);
			this.grpTextboxen.Controls.Add(this.lbDarlehen);
			this.grpTextboxen.Location = new System.Drawing.Point(4, 148);
			this.grpTextboxen.Name = "grpTextboxen";
			this.grpTextboxen.Size = new System.Drawing.Size(388, 122);
			this.grpTextboxen.TabIndex = 9;
			this.grpTextboxen.TabStop = false;
			// 
			// pic
			// 
			this.pic.Location = new System.Drawing.Point(306, 34);
			this.pic.Name = "pic";
			this.pic.Size = new System.Drawing.Size(64, 64);
			this.pic.TabIndex = 10;
			this.pic.TabStop = false;
			// 
			// tbZuschuss
			// 
			this.tbZuschuss.CurrencyDecimalDigits = 2;
			this.tbZuschuss.CurrencyDecimalSeparator = ",";
			this.tbZuschuss.CurrencyGroupSeparator = ".";
			this.tbZuschuss.CurrencyGroupSizes = new int[] {
															   3};
			this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
			this.tbZuschuss.Location = new System.Drawing.Point(88, 96);
			this.tbZuschuss.Name = "tbZuschuss";
			this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
			this.tbZuschuss.NumberDigits = 9;
			this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
			this.tbZuschuss.ReadOnly = true;
			this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
			this.tbZuschuss.TabIndex = 19;
			this.tbZuschuss.Text = "0,00";
			this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZuschuss.Value = new decimal(new int[] {
															  0,
															  0,
															  0,
															  131072});
			// 
			// lbZuschuss
			// 
			this.lbZuschuss.Location = new System.Drawing.Point(8, 94);
			this.lbZuschuss.Name = "lbZuschuss";
			this.lbZuschuss.Size = new System.Drawing.Size(76, 23);
			this.lbZuschuss.TabIndex = 18;
			this.lbZuschuss.Text = "Zuschuss";
			this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.tbRate.Location = new System.Drawing.Point(88, 70);
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.Size = new System.Drawing.Size(100, 20);
			this.tbRate.TabIndex = 17;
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
			this.lbRate.Location = new System.Drawing.Point(8, 68);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(76, 23);
			this.lbRate.TabIndex = 16;
			this.lbRate.Text = "Rate";
			this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbZinssatz
			// 
			this.pbZinssatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbZinssatz.Location = new System.Drawing.Point(128, 42);
			this.pbZinssatz.Name = "pbZinssatz";
			this.pbZinssatz.Size = new System.Drawing.Size(24, 23);
			this.pbZinssatz.TabIndex = 15;
			this.pbZinssatz.Text = "<";
			// 
			// tbZinssatz
			// 
			this.tbZinssatz.AllowNegativNumbers = false;
			this.tbZinssatz.CurrencyDecimalDigits = 2;
			this.tbZinssatz.CurrencyDecimalSeparator = ",";
			this.tbZinssatz.CurrencyGroupSeparator = ".";
			this.tbZinssatz.CurrencyGroupSizes = new int[] {
															   3};
			this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
			this.tbZinssatz.Location = new System.Drawing.Point(88, 44);
			this.tbZinssatz.MaxLength = 2;
			this.tbZinssatz.Name = "tbZinssatz";
			this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
			this.tbZinssatz.NumberDigits = 9;
			this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
			this.tbZinssatz.Size = new System.Drawing.Size(36, 20);
			this.tbZinssatz.TabIndex = 14;
			this.tbZinssatz.Text = "1,00";
			this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZinssatz.Value = new decimal(new int[] {
															  100,
															  0,
															  0,
															  131072});
			// 
			// lbZinssatz
			// 
			this.lbZinssatz.Location = new System.Drawing.Point(8, 42);
			this.lbZinssatz.Name = "lbZinssatz";
			this.lbZinssatz.Size = new System.Drawing.Size(76, 23);
			this.lbZinssatz.TabIndex = 13;
			this.lbZinssatz.Text = "Zinssatz in %";
			this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbMaxDarlehen
			// 
			this.lbMaxDarlehen.Location = new System.Drawing.Point(192, 16);
			this.lbMaxDarlehen.Name = "lbMaxDarlehen";
			this.lbMaxDarlehen.Size = new System.Drawing.Size(100, 23);
			this.lbMaxDarlehen.TabIndex = 12;
			this.lbMaxDarlehen.Text = "max Darlehen";
			this.lbMaxDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.tbDarlehen.Location = new System.Drawing.Point(88, 20);
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
			this.tbDarlehen.TabIndex = 11;
			this.tbDarlehen.Text = "1,00";
			this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehen.Value = new decimal(new int[] {
															  100,
															  0,
															  0,
															  131072});
			// 
			// lbDarlehen
			// 
			this.lbDarlehen.Location = new System.Drawing.Point(8, 16);
			this.lbDarlehen.Name = "lbDarlehen";
			this.lbDarlehen.Size = new System.Drawing.Size(76, 23);
			this.lbDarlehen.TabIndex = 10;
			this.lbDarlehen.Text = "Darlehen";
			this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlFoerderVorlage_23_vo
			// 
			this.Controls.Add(this.grpTextboxen);
			this.Controls.Add(this.gbCheckboxes);
			this.Controls.Add(this.gbCombos);
			this.Name = "ctlFoerderVorlage_23_vo";
			this.Size = new System.Drawing.Size(398, 274);
			this.gbCombos.ResumeLayout(false);
			this.gbCheckboxes.ResumeLayout(false);
			this.grpTextboxen.ResumeLayout(false);
			this.grpTextboxen.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
