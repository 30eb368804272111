/*
 * Builds a fixed-size WinForms panel that groups currency fields, an energy drop-down, a check
 * box, a button, a picture box and a red warning label in one group box. Each numeric box shows
 * two decimals with comma and dot separators, and only tbDarlehen is editable. The constructor
 * only lays out the controls and attaches no event handlers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Client.Common;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
	public class ctlFoerderVorlage_1_vo : ctlBaseClass
	{		
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
		protected System.Windows.Forms.GroupBox gb;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbbarrierefrei;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKinderzuschlag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSockelbetrag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKinderzuschlag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSockelbetrag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEnergie;
		protected System.Windows.Forms.ComboBox cboEnergiezuschlag;
		protected System.Windows.Forms.PictureBox picBox;
		protected System.Windows.Forms.CheckBox chkBarrierefrei;
		/// <summary>
		/// Small "&lt;" button placed just right of tbDarlehen; no Click handler is attached in
		/// this class.
		/// </summary>
		protected System.Windows.Forms.Button pb_Darlehen;
		/// <summary>
		/// Starts with no text; its red colour marks any message set on it.
		/// </summary>
		protected System.Windows.Forms.Label lbWarning;
		/// <summary>
		/// Nothing is added to this container here, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ctlFoerderVorlage_1_vo()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Frees the container only on an explicit Dispose, not during finalization, then lets the
		/// base class release the child controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
		/// Layout is suspended on the group box and the control while properties are set, then
		/// resumed without forcing an immediate layout pass.
		/// </summary>
		private void InitializeComponent()
		{
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gb = new System.Windows.Forms.GroupBox();
			this.pb_Darlehen = new System.Windows.Forms.Button();
			this.chkBarrierefrei = new System.Windows.Forms.CheckBox();
			this.tbbarrierefrei = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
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
			// tbRate
			// 
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[] {
														   3};
			this.tbRate.ForeColor = System.Drawing.Color.Black;
			this.tbRate.Location = new System.Drawing.Point(158, 134);
			this.tbRate.MaxLength = 9;
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.TabIndex = 13;
			this.tbRate.Text = "0,00";
			this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Value = new System.Decimal(new int[] {
																  0,
																  0,
																  0,
																  0});
			// 
			// gb
			// 
			this.gb.Controls.Add(this.lbWarning);
			this.gb.Controls.Add(this.pb_Darlehen);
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
			this.gb.Location = new System.Drawing.Point(2, 2);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(398, 166);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// pb_Darlehen
			// 
			this.pb_Darlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_Darlehen.Location = new System.Drawing.Point(262, 110);
			this.pb_Darlehen.Name = "pb_Darlehen";
			this.pb_Darlehen.Size = new System.Drawing.Size(22, 23);
			this.pb_Darlehen.TabIndex = 19;
			this.pb_Darlehen.Text = "<";
			// 
			// chkBarrierefrei
			// 
			this.chkBarrierefrei.Location = new System.Drawing.Point(8, 86);
			this.chkBarrierefrei.Name = "chkBarrierefrei";
			this.chkBarrierefrei.Size = new System.Drawing.Size(140, 24);
			this.chkBarrierefrei.TabIndex = 18;
			this.chkBarrierefrei.Text = "Barrierefreie Errichtung";
			// 
			// tbbarrierefrei
			// 
			this.tbbarrierefrei.CurrencyDecimalDigits = 2;
			this.tbbarrierefrei.CurrencyDecimalSeparator = ",";
			this.tbbarrierefrei.CurrencyGroupSeparator = ".";
			this.tbbarrierefrei.CurrencyGroupSizes = new int[] {
																   3};
			this.tbbarrierefrei.ForeColor = System.Drawing.Color.Black;
			this.tbbarrierefrei.Location = new System.Drawing.Point(158, 88);
			this.tbbarrierefrei.MaxLength = 9;
			this.tbbarrierefrei.Name = "tbbarrierefrei";
			this.tbbarrierefrei.NegativeColor = System.Drawing.Color.Red;
			this.tbbarrierefrei.NumberDigits = 9;
			this.tbbarrierefrei.PositiveColor = System.Drawing.Color.Black;
			this.tbbarrierefrei.ReadOnly = true;
			this.tbbarrierefrei.TabIndex = 16;
			this.tbbarrierefrei.Text = "0,00";
			this.tbbarrierefrei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbbarrierefrei.Value = new System.Decimal(new int[] {
																		 0,
																		 0,
																		 0,
																		 0});
			// 
			// tbDarlehen
			// 
			this.tbDarlehen.CurrencyDecimalDigits = 2;
			this.tbDarlehen.CurrencyDecimalSeparator = ",";
			this.tbDarlehen.CurrencyGroupSeparator = ".";
			this.tbDarlehen.CurrencyGroupSizes = new int[] {
															   3};
			this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehen.Location = new System.Drawing.Point(158, 110);
			this.tbDarlehen.MaxLength = 9;
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.TabIndex = 12;
			this.tbDarlehen.Text = "0,00";
			this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehen.Value = new System.Decimal(new int[] {
																	 0,
																	 0,
																	 0,
																	 0});
			// 
			// tbKinderzuschlag
			// 
			this.tbKinderzuschlag.CurrencyDecimalDigits = 2;
			this.tbKinderzuschlag.CurrencyDecimalSeparator = ",";
			this.tbKinderzuschlag.CurrencyGroupSeparator = ".";
			this.tbKinderzuschlag.CurrencyGroupSizes = new int[] {
																	 3};
			this.tbKinderzuschlag.ForeColor = System.Drawing.Color.Black;
			this.tbKinderzuschlag.Location = new System.Drawing.Point(158, 42);
			this.tbKinderzuschlag.MaxLength = 9;
			this.tbKinderzuschlag.Name = "tbKinderzuschlag";
			this.tbKinderzuschlag.NegativeColor = System.Drawing.Color.Red;
			this.tbKinderzuschlag.NumberDigits = 9;
			this.tbKinderzuschlag.PositiveColor = System.Drawing.Color.Black;
			this.tbKinderzuschlag.ReadOnly = true;
			this.tbKinderzuschlag.TabIndex = 11;
			this.tbKinderzuschlag.Text = "0,00";
			this.tbKinderzuschlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKinderzuschlag.Value = new System.Decimal(new int[] {
																		   0,
																		   0,
																		   0,
																		   0});
			// 
			// tbSockelbetrag
			// 
			this.tbSockelbetrag.CurrencyDecimalDigits = 2;
			this.tbSockelbetrag.CurrencyDecimalSeparator = ",";
			this.tbSockelbetrag.CurrencyGroupSeparator = ".";
			this.tbSockelbetrag.CurrencyGroupSizes = new int[] {
																   3};
			this.tbSockelbetrag.ForeColor = System.Drawing.Color.Black;
			this.tbSockelbetrag.Location = new System.Drawing.Point(158, 20);
			this.tbSockelbetrag.MaxLength = 9;
			this.tbSockelbetrag.Name = "tbSockelbetrag";
			this.tbSockelbetrag.NegativeColor = System.Drawing.Color.Red;
			this.tbSockelbetrag.NumberDigits = 9;
			this.tbSockelbetrag.PositiveColor = System.Drawing.Color.Black;
			this.tbSockelbetrag.ReadOnly = true;
			this.tbSockelbetrag.TabIndex = 10;
			this.tbSockelbetrag.Text = "0,00";
			this.tbSockelbetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSockelbetrag.Value = new System.Decimal(new int[] {
																		 0,
																		 0,
																		 0,
																		 0});
			// 
			// lbKinderzuschlag
			// 
			this.lbKinderzuschlag.Location = new System.Drawing.Point(8, 42);
			this.lbKinderzuschlag.Name = "lbKinderzuschlag";
			this.lbKinderzuschlag.Size = new System.Drawing.Size(88, 20);
			this.lbKinderzuschlag.TabIndex = 8;
			this.lbKinderzuschlag.Text = "Kinderzuschlag";
			this.lbKinderzuschlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbSockelbetrag
			// 
			this.lbSockelbetrag.Location = new System.Drawing.Point(8, 18);
			this.lbSockelbetrag.Name = "lbSockelbetrag";
			this.lbSockelbetrag.Size = new System.Drawing.Size(88, 23);
			this.lbSockelbetrag.TabIndex = 6;
			this.lbSockelbetrag.Text = "Sockelbetrag";
			this.lbSockelbetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbRate
			// 
			this.lbRate.Location = new System.Drawing.Point(6, 134);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(140, 20);
			this.lbRate.TabIndex = 4;
			this.lbRate.Text = "monatliche Anfangsrate";
			this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbDarlehen
			// 
			this.lbDarlehen.Location = new System.Drawing.Point(6, 110);
			this.lbDarlehen.Name = "lbDarlehen";
			this.lbDarlehen.Size = new System.Drawing.Size(52, 23);
			this.lbDarlehen.TabIndex = 2;
			this.lbDarlehen.Text = "Darlehen";
			this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbEnergie
			// 
			this.lbEnergie.Location = new System.Drawing.Point(8, 62);
			this.lbEnergie.Name = "lbEnergie";
			this.lbEnergie.Size = new System.Drawing.Size(90, 23);
			this.lbEnergie.TabIndex = 1;
			this.lbEnergie.Text = "Energiezuschlag";
			this.lbEnergie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboEnergiezuschlag
			// 
			this.cboEnergiezuschlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboEnergiezuschlag.Location = new System.Drawing.Point(156, 64);
			this.cboEnergiezuschlag.Name = "cboEnergiezuschlag";
			this.cboEnergiezuschlag.Size = new System.Drawing.Size(202, 21);
			this.cboEnergiezuschlag.TabIndex = 0;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(292, 92);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 14;
			this.picBox.TabStop = false;
			// 
			// lbWarning
			// 
			this.lbWarning.ForeColor = System.Drawing.Color.Red;
			this.lbWarning.Location = new System.Drawing.Point(264, 16);
			this.lbWarning.Name = "lbWarning";
			this.lbWarning.Size = new System.Drawing.Size(124, 46);
			this.lbWarning.TabIndex = 20;
			this.lbWarning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlFoerderVorlage_1_vo
			// 
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_1_vo";
			this.Size = new System.Drawing.Size(408, 172);
			this.gb.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
