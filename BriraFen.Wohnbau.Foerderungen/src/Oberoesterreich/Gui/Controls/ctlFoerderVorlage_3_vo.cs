/*
 * A WinForms user control that lays out one group box of currency fields, labels, check boxes, a
 * drop-down list and a picture box; the constructor builds all of it through InitializeComponent,
 * and no values are computed here. Every amount field starts at 0,00 with comma decimals, and only
 * tbDarlehen is left editable.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Client.Common.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
	/// <summary>
	/// Summary description for ctlFoerderVorlage_3_vo.
	/// </summary>
	public class ctlFoerderVorlage_3_vo : Client.Common.Controls.ctlBaseClass
	{
		protected System.Windows.Forms.GroupBox gb;
		protected System.Windows.Forms.CheckBox chkBarrierefrei;
		protected XNumericTextBox tbbarrierefrei;
		protected XNumericTextBox tbRate;
		protected XNumericTextBox tbDarlehen;
		protected XNumericTextBox tbKinderzuschlag;
		protected XNumericTextBox tbSockelbetrag;
		protected XLabel lbKinderzuschlag;
		protected XLabel lbSockelbetrag;
		protected XLabel lbRate;
		protected XLabel lbDarlehen;
		protected XLabel lbEnergie;
		protected ComboBox cboEnergiezuschlag;
		protected PictureBox picBox;
		protected CheckBox chkTiefgarage;
		/// <summary>
		/// Unlike the other protected controls, this check box is public, so code outside derived
		/// classes can reach it.
		/// </summary>
		public System.Windows.Forms.CheckBox chkEinzelgarage;
		protected XNumericTextBox tbGarage;
		protected Button pbDarlehen;
		protected Label lbWarning;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ctlFoerderVorlage_3_vo()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on explicit disposal; base.Dispose runs either
			// way.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// Layout is suspended on both containers while children are added and placed, then resumed
		/// once at the end.
		/// </summary>
		private void InitializeComponent()
		{
			this.gb = new System.Windows.Forms.GroupBox();
			this.pbDarlehen = new System.Windows.Forms.Button();
			this.tbGarage = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkEinzelgarage = new System.Windows.Forms.CheckBox();
			this.chkTiefgarage = new System.Windows.Forms.CheckBox();
			this.chkBarrierefrei = new System.Windows.Forms.CheckBox();
			this.tbbarrierefrei = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbKinderzuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbSockelbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbKinderzuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbSockelbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboEnergiezuschlag = new System.Windows.Forms.ComboBox();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.lbWarning = new System.Windows.Forms.Label();
			this.gb.SuspendLayout();
			this.SuspendLayout();
			// 
			// gb
			// 
			this.gb.Controls.Add(this.lbWarning);
			this.gb.Controls.Add(this.pbDarlehen);
			this.gb.Controls.Add(this.tbGarage);
			this.gb.Controls.Add(this.chkEinzelgarage);
			this.gb.Controls.Add(this.chkTiefgarage);
			this.gb.Controls.Add(this.chkBarrierefrei);
			this.gb.Controls.Add(this.tbbarrierefrei);
			this.gb.Controls.Add(this.tbRate);
			this.gb.Controls.Add(this.tbDarlehen);
			this.gb.Controls.Add(this.tbKinderzuschlag);
			this.gb.Controls.Add(this.tbSockelbetrag);
			this.gb.Controls.Add(this.lbKinderzuschlag);
			this.gb.Controls.Add(this.lbSockelbetrag);
			this.gb.Controls.Add(this.lbRate);
			this.gb.Controls.Add(this.lbDarlehen);
			this.gb.Controls.Add(this.lbEnergie);
			this.gb.Controls.Add(this.cboEnergiezuschlag);
			this.gb.Controls.Add(this.picBox);
			this.gb.Location = new System.Drawing.Point(4, 4);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(400, 186);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// pbDarlehen
			// 
			this.pbDarlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbDarlehen.Location = new System.Drawing.Point(262, 134);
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
			this.tbGarage.CurrencyGroupSizes = new int[] {3};
			this.tbGarage.ForeColor = System.Drawing.Color.Black;
			this.tbGarage.Location = new System.Drawing.Point(256, 90);
			this.tbGarage.MaxLength = 9;
			this.tbGarage.Name = "tbGarage";
			this.tbGarage.NegativeColor = System.Drawing.Color.Red;
			this.tbGarage.NumberDigits = 9;
			this.tbGarage.PositiveColor = System.Drawing.Color.Black;
			this.tbGarage.ReadOnly = true;
			this.tbGarage.TabIndex = 8;
			this.tbGarage.Text = "0,00";
			this.tbGarage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbGarage.Value = new decimal(new int[] {0, 0, 0, 0});
			// 
			// chkEinzelgarage
			// 
			this.chkEinzelgarage.Location = new System.Drawing.Point(122, 88);
			this.chkEinzelgarage.Name = "chkEinzelgarage";
			this.chkEinzelgarage.TabIndex = 7;
			this.chkEinzelgarage.Text = "Einzelgarage";
			// 
			// chkTiefgarage
			// 
			this.chkTiefgarage.Location = new System.Drawing.Point(8, 86);
			this.chkTiefgarage.Name = "chkTiefgarage";
			this.chkTiefgarage.Size = new System.Drawing.Size(102, 24);
			this.chkTiefgarage.TabIndex = 6;
			this.chkTiefgarage.Text = "Tiefgarage";
			// 
			// chkBarrierefrei
			// 
			this.chkBarrierefrei.Location = new System.Drawing.Point(8, 110);
			this.chkBarrierefrei.Name = "chkBarrierefrei";
			this.chkBarrierefrei.Size = new System.Drawing.Size(140, 24);
			this.chkBarrierefrei.TabIndex = 9;
			this.chkBarrierefrei.Text = "Barrierefreie Errichtung";
			// 
			// tbbarrierefrei
			// 
			this.tbbarrierefrei.CurrencyDecimalDigits = 2;
			this.tbbarrierefrei.CurrencyDecimalSeparator = ",";
			this.tbbarrierefrei.CurrencyGroupSeparator = ".";
			this.tbbarrierefrei.CurrencyGroupSizes = new int[] {3};
			this.tbbarrierefrei.ForeColor = System.Drawing.Color.Black;
			this.tbbarrierefrei.Location = new System.Drawing.Point(158, 112);
			this.tbbarrierefrei.MaxLength = 9;
			this.tbbarrierefrei.Name = "tbbarrierefrei";
			this.tbbarrierefrei.NegativeColor = System.Drawing.Color.Red;
			this.tbbarrierefrei.NumberDigits = 9;
			this.tbbarrierefrei.PositiveColor = System.Drawing.Color.Black;
			this.tbbarrierefrei.ReadOnly = true;
			this.tbbarrierefrei.TabIndex = 10;
			this.tbbarrierefrei.Text = "0,00";
			this.tbbarrierefrei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbbarrierefrei.Value = new decimal(new int[] {0, 0, 0, 0});
			// 
			// tbRate
			// 
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[] {3};
			this.tbRate.ForeColor = System.Drawing.Color.Black;
			this.tbRate.Location = new System.Drawing.Point(158, 158);
			this.tbRate.MaxLength = 9;
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.TabIndex = 14;
			this.tbRate.Text = "0,00";
			this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Value = new decimal(new int[] {0, 0, 0, 0});
			// 
			// tbDarlehen
			// 
			this.tbDarlehen.CurrencyDecimalDigits = 2;
			this.tbDarlehen.CurrencyDecimalSeparator = ",";
			this.tbDarlehen.CurrencyGroupSeparator = ".";
			this.tbDarlehen.CurrencyGroupSizes = new int[] {3};
			this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehen.Location = new System.Drawing.Point(158, 134);
			this.tbDarlehen.MaxLength = 9;
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.TabIndex = 12;
			this.tbDarlehen.Text = "0,00";
			this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehen.Value = new decimal(new int[] {0, 0, 0, 0});
			// 
			// tbKinderzuschlag
			// 
			this.tbKinderzuschlag.CurrencyDecimalDigits = 2;
			this.tbKinderzuschlag.CurrencyDecimalSeparator = ",";
			this.tbKinderzuschlag.CurrencyGroupSeparator = ".";
			this.tbKinderzuschlag.CurrencyGroupSizes = new int[] {3};
			this.tbKinderzuschlag.ForeColor = System.Drawing.Color.Black;
			this.tbKinderzuschlag.Location = new System.Drawing.Point(158, 42);
			this.tbKinderzuschlag.MaxLength = 9;
			this.tbKinderzuschlag.Name = "tbKinderzuschlag";
			this.tbKinderzuschlag.NegativeColor = System.Drawing.Color.Red;
			this.tbKinderzuschlag.NumberDigits = 9;
			this.tbKinderzuschlag.PositiveColor = System.Drawing.Color.Black;
			this.tbKinderzuschlag.ReadOnly = true;
			this.tbKinderzuschlag.TabIndex = 3;
			this.tbKinderzuschlag.Text = "0,00";
			this.tbKinderzuschlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKinderzuschlag.Value = new decimal(new int[] {0, 0, 0, 0});
			// 
			// tbSockelbetrag
			// 
			this.tbSockelbetrag.CurrencyDecimalDigits = 2;
			this.tbSockelbetrag.CurrencyDecimalSeparator = ",";
			this.tbSockelbetrag.CurrencyGroupSeparator = ".";
			this.tbSockelbetrag.CurrencyGroupSizes = new int[] {3};
			this.tbSockelbetrag.ForeColor = System.Drawing.Color.Black;
			this.tbSockelbetrag.Location = new System.Drawing.Point(158, 20);
			this.tbSockelbetrag.MaxLength = 9;
			this.tbSockelbetrag.Name = "tbSockelbetrag";
			this.tbSockelbetrag.NegativeColor = System.Drawing.Color.Red;
			this.tbSockelbetrag.NumberDigits = 9;
			this.tbSockelbetrag.PositiveColor = System.Drawing.Color.Black;
			this.tbSockelbetrag.ReadOnly = true;
			this.tbSockelbetrag.TabIndex = 1;
			this.tbSockelbetrag.Text = "0,00";
			this.tbSockelbetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSockelbetrag.Value = new decimal(new int[] {0, 0, 0, 0});
			// 
			// lbKinderzuschlag
			// 
			this.lbKinderzuschlag.Location = new System.Drawing.Point(8, 42);
			this.lbKinderzuschlag.Name = "lbKinderzuschlag";
			this.lbKinderzuschlag.Size = new System.Drawing.Size(88, 20);
			this.lbKinderzuschlag.TabIndex = 2;
			this.lbKinderzuschlag.Text = "Kinderzuschlag";
			this.lbKinderzuschlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbSockelbetrag
			// 
			this.lbSockelbetrag.Location = new System.Drawing.Point(8, 18);
			this.lbSockelbetrag.Name = "lbSockelbetrag";
			this.lbSockelbetrag.Size = new System.Drawing.Size(88, 23);
			this.lbSockelbetrag.TabIndex = 0;
			this.lbSockelbetrag.Text = "Sockelbetrag";
			this.lbSockelbetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbRate
			// 
			this.lbRate.Location = new System.Drawing.Point(6, 158);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(140, 20);
			this.lbRate.TabIndex = 13;
			this.lbRate.Text = "monatliche Anfangsrate";
			this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbDarlehen
			// 
			this.lbDarlehen.Location = new System.Drawing.Point(6, 134);
			this.lbDarlehen.Name = "lbDarlehen";
			this.lbDarlehen.Size = new System.Drawing.Size(52, 23);
			this.lbDarlehen.TabIndex = 11;
			this.lbDarlehen.Text = "Darlehen";
			this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbEnergie
			// 
			this.lbEnergie.Location = new System.Drawing.Point(8, 62);
			this.lbEnergie.Name = "lbEnergie";
			this.lbEnergie.Size = new System.Drawing.Size(90, 23);
			this.lbEnergie.TabIndex = 4;
			this.lbEnergie.Text = "Energiezuschlag";
			this.lbEnergie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboEnergiezuschlag
			// 
			this.cboEnergiezuschlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboEnergiezuschlag.Location = new System.Drawing.Point(156, 64);
			this.cboEnergiezuschlag.Name = "cboEnergiezuschlag";
			this.cboEnergiezuschlag.Size = new System.Drawing.Size(202, 21);
			this.cboEnergiezuschlag.TabIndex = 5;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(292, 116);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 14;
			this.picBox.TabStop = false;
			// 
			// lbWarning
			// 
			this.lbWarning.ForeColor = System.Drawing.Color.Red;
			this.lbWarning.Location = new System.Drawing.Point(268, 16);
			this.lbWarning.Name = "lbWarning";
			this.lbWarning.Size = new System.Drawing.Size(124, 46);
			this.lbWarning.TabIndex = 21;
			this.lbWarning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlFoerderVorlage_3_vo
			// 
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_3_vo";
			this.Size = new System.Drawing.Size(412, 194);
			this.gb.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
