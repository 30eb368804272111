/*
 * Builds a fixed panel with a drop-down list, three read-only currency fields with captions, and
 * an empty 64×64 picture box, all in one group box. The constructor only creates this layout, and
 * nothing here fills the list or the fields.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;

using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Client.Common.Controls;

#endregion

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls
{
	public class ctlFoerderVorlage_11_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
	{
		protected GroupBox gb;
		protected XLabel lbZA;
		protected XLabel lbMaxWBH;
		protected XComboBox cboFoerderung;
		protected XLabel lbFoerderung;
		protected PictureBox picBox;
		protected XNumericTextBox tbWBH;
		protected XNumericTextBox tbZA;
		protected XNumericTextBox tbMaxWBH;
		protected XLabel lbWohnbeihilfe;
		/// <summary>
		/// Layout is suspended while the children are added and placed, then resumed once without
		/// forcing an immediate relayout.
		/// </summary>
		private void InitializeComponent()
		{
			this.gb = new System.Windows.Forms.GroupBox();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.tbWBH = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbWohnbeihilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbZA = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZA = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbMaxWBH = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbMaxWBH = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboFoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.lbFoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gb.SuspendLayout();
			this.SuspendLayout();
			// 
			// gb
			// 
			this.gb.Controls.Add(this.picBox);
			this.gb.Controls.Add(this.tbWBH);
			this.gb.Controls.Add(this.lbWohnbeihilfe);
			this.gb.Controls.Add(this.tbZA);
			this.gb.Controls.Add(this.lbZA);
			this.gb.Controls.Add(this.tbMaxWBH);
			this.gb.Controls.Add(this.lbMaxWBH);
			this.gb.Controls.Add(this.cboFoerderung);
			this.gb.Controls.Add(this.lbFoerderung);
			this.gb.Location = new System.Drawing.Point(2, 2);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(330, 124);
			this.gb.TabIndex = 1;
			this.gb.TabStop = false;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(252, 48);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 16;
			this.picBox.TabStop = false;
			// 
			// tbWBH
			// 
			this.tbWBH.AllowNegativNumbers = false;
			this.tbWBH.CurrencyDecimalDigits = 2;
			this.tbWBH.CurrencyDecimalSeparator = ",";
			this.tbWBH.CurrencyGroupSeparator = ".";
			this.tbWBH.CurrencyGroupSizes = new int[] {
			3};
			this.tbWBH.ForeColor = System.Drawing.Color.Black;
			this.tbWBH.Location = new System.Drawing.Point(128, 95);
			this.tbWBH.Name = "tbWBH";
			this.tbWBH.NegativeColor = System.Drawing.Color.Red;
			this.tbWBH.NumberDigits = 9;
			this.tbWBH.PositiveColor = System.Drawing.Color.Black;
			this.tbWBH.ReadOnly = true;
			this.tbWBH.TabIndex = 7;
			this.tbWBH.Text = "0,00";
			this.tbWBH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbWBH.Value = new System.Decimal(new int[] {
			0,
			0,
			0,
			0});
			// 
			// lbWohnbeihilfe
			// 
			this.lbWohnbeihilfe.Location = new System.Drawing.Point(10, 93);
			this.lbWohnbeihilfe.Name = "lbWohnbeihilfe";
			this.lbWohnbeihilfe.Size = new System.Drawing.Size(110, 23);
			this.lbWohnbeihilfe.TabIndex = 6;
			this.lbWohnbeihilfe.Text = "monatl. Wohnbeihilfe";
			this.lbWohnbeihilfe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZA
			// 
			this.tbZA.AllowNegativNumbers = false;
			this.tbZA.CurrencyDecimalDigits = 2;
			this.tbZA.CurrencyDecimalSeparator = ",";
			this.tbZA.CurrencyGroupSeparator = ".";
			this.tbZA.CurrencyGroupSizes = new int[] {
			3};
			this.tbZA.ForeColor = System.Drawing.Color.Black;
			this.tbZA.Location = new System.Drawing.Point(128, 70);
			this.tbZA.Name = "tbZA";
			this.tbZA.NegativeColor = System.Drawing.Color.Red;
			this.tbZA.NumberDigits = 9;
			this.tbZA.PositiveColor = System.Drawing.Color.Black;
			this.tbZA.ReadOnly = true;
			this.tbZA.TabIndex = 5;
			this.tbZA.Text = "0,00";
			this.tbZA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZA.Value = new System.Decimal(new int[] {
			0,
			0,
			0,
			0});
			// 
			// lbZA
			// 
			this.lbZA.Location = new System.Drawing.Point(10, 68);
			this.lbZA.Name = "lbZA";
			this.lbZA.Size = new System.Drawing.Size(110, 23);
			this.lbZA.TabIndex = 4;
			this.lbZA.Text = "zumutbarer Aufwand";
			this.lbZA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbMaxWBH
			// 
			this.tbMaxWBH.AllowNegativNumbers = false;
			this.tbMaxWBH.CurrencyDecimalDigits = 2;
			this.tbMaxWBH.CurrencyDecimalSeparator = ",";
			this.tbMaxWBH.CurrencyGroupSeparator = ".";
			this.tbMaxWBH.CurrencyGroupSizes = new int[] {
			3};
			this.tbMaxWBH.ForeColor = System.Drawing.Color.Black;
			this.tbMaxWBH.Location = new System.Drawing.Point(128, 44);
			this.tbMaxWBH.Name = "tbMaxWBH";
			this.tbMaxWBH.NegativeColor = System.Drawing.Color.Red;
			this.tbMaxWBH.NumberDigits = 9;
			this.tbMaxWBH.PositiveColor = System.Drawing.Color.Black;
			this.tbMaxWBH.ReadOnly = true;
			this.tbMaxWBH.TabIndex = 3;
			this.tbMaxWBH.Text = "0,00";
			this.tbMaxWBH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbMaxWBH.Value = new System.Decimal(new int[] {
			0,
			0,
			0,
			0});
			// 
			// lbMaxWBH
			// 
			this.lbMaxWBH.Location = new System.Drawing.Point(10, 42);
			this.lbMaxWBH.Name = "lbMaxWBH";
			this.lbMaxWBH.Size = new System.Drawing.Size(110, 23);
			this.lbMaxWBH.TabIndex = 2;
			this.lbMaxWBH.Text = "max. Wohnbeihilfe";
			this.lbMaxWBH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			// ctlFoerderVorlage_11_vo
			// 
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_11_vo";
			this.Size = new System.Drawing.Size(340, 128);
			this.gb.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		public ctlFoerderVorlage_11_vo()
		{
			InitializeComponent();
		}

	}
}
