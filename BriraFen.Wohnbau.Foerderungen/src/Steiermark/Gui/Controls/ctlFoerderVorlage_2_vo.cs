/*
 * Builds a fixed-size panel inside one group box: a drop-down list for household type, five
 * read-only numeric boxes for loan, term, monthly rate, monthly subsidy and monthly burden, and a
 * 64-pixel picture box. The controls are protected, so filling them is left to derived panels.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen;
using BriraFen.Wohnbau.Bll;


namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls
{
	/// <summary>
	/// Has no template or viewer methods of its own, so subclasses must fill the protected boxes
	/// and bind cboHausstand.
	/// </summary>
	public class ctlFoerderVorlage_2_vo : Client.Common.Controls.ctlBaseClass
	{
		/// <summary>
		/// Private, so a derived class reaches the children only through the protected fields and
		/// cannot move or resize the group itself.
		/// </summary>
		private System.Windows.Forms.GroupBox gb;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbHausstandsgruendung;
		/// <summary>
		/// This is the only control here that is neither read-only nor excluded from tabbing, and
		/// its DropDownList style limits it to listed items.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboHausstand;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeit;
		/// <summary>
		/// The term is in whole years, with zero decimal digits and at most three digits. The
		/// amount boxes allow nine digits and two decimals.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeit;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbJahre;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbmtlZuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbmtlZuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbMtlBelastung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbmtlBelastung;
		protected System.Windows.Forms.PictureBox picBox;
		/// <summary>
		/// Stays null because the designer code never creates it, so Dispose only calls the base
		/// class.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// After construction, cboHausstand has no items and every amount box holds zero until a
		/// derived class sets values.
		/// </summary>
		public ctlFoerderVorlage_2_vo()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Components are released only on an explicit dispose, which is when disposing is true;
		/// base.Dispose runs in both cases.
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

		#region Component Designer generated code
		/// <summary>
		/// Layout stays suspended while the children are added and configured, and resumes only at
		/// the end, so positions are computed once.
		/// </summary>
		private void InitializeComponent()
		{
			this.gb = new System.Windows.Forms.GroupBox();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.tbMtlBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbmtlBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbmtlZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbmtlZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbJahre = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboHausstand = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.lbHausstandsgruendung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.SuspendLayout();
			// 
			// gb
			// 
			this.gb.Controls.Add(this.picBox);
			this.gb.Controls.Add(this.tbMtlBelastung);
			this.gb.Controls.Add(this.lbmtlBelastung);
			this.gb.Controls.Add(this.tbmtlZuschuss);
			this.gb.Controls.Add(this.lbmtlZuschuss);
			this.gb.Controls.Add(this.tbRate);
			this.gb.Controls.Add(this.lbRate);
			this.gb.Controls.Add(this.lbJahre);
			this.gb.Controls.Add(this.tbLaufzeit);
			this.gb.Controls.Add(this.lbLaufzeit);
			this.gb.Controls.Add(this.tbDarlehen);
			this.gb.Controls.Add(this.lbDarlehen);
			this.gb.Controls.Add(this.cboHausstand);
			this.gb.Controls.Add(this.lbHausstandsgruendung);
			this.gb.Location = new System.Drawing.Point(2, 0);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(411, 160);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(268, 60);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 13;
			this.picBox.TabStop = false;
			// 
			// tbMtlBelastung
			// 
			this.tbMtlBelastung.AllowNegativNumbers = false;
			this.tbMtlBelastung.CurrencyDecimalDigits = 2;
			this.tbMtlBelastung.CurrencyDecimalSeparator = ",";
			this.tbMtlBelastung.CurrencyGroupSeparator = ".";
			this.tbMtlBelastung.CurrencyGroupSizes = new int[] {3};
			this.tbMtlBelastung.ForeColor = System.Drawing.Color.Black;
			this.tbMtlBelastung.Location = new System.Drawing.Point(86, 134);
			this.tbMtlBelastung.Name = "tbMtlBelastung";
			this.tbMtlBelastung.NegativeColor = System.Drawing.Color.Red;
			this.tbMtlBelastung.NumberDigits = 9;
			this.tbMtlBelastung.PositiveColor = System.Drawing.Color.Black;
			this.tbMtlBelastung.ReadOnly = true;
			this.tbMtlBelastung.Size = new System.Drawing.Size(100, 20);
			this.tbMtlBelastung.TabIndex = 13;
			this.tbMtlBelastung.TabStop = false;
			this.tbMtlBelastung.Text = "0,00";
			this.tbMtlBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbMtlBelastung.Value = new Decimal(new int[] {
																  0,
																  0,
																  0,
																  131072});
			// 
			// lbmtlBelastung
			// 
			this.lbmtlBelastung.Location = new System.Drawing.Point(6, 132);
			this.lbmtlBelastung.Name = "lbmtlBelastung";
			this.lbmtlBelastung.Size = new System.Drawing.Size(80, 23);
			this.lbmtlBelastung.TabIndex = 12;
			this.lbmtlBelastung.Text = "mtl. Belastung";
			this.lbmtlBelastung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbmtlZuschuss
			// 
			this.tbmtlZuschuss.AllowNegativNumbers = false;
			this.tbmtlZuschuss.CurrencyDecimalDigits = 2;
			this.tbmtlZuschuss.CurrencyDecimalSeparator = ",";
			this.tbmtlZuschuss.CurrencyGroupSeparator = ".";
			this.tbmtlZuschuss.CurrencyGroupSizes = new int[] {3};
			this.tbmtlZuschuss.ForeColor = System.Drawing.Color.Black;
			this.tbmtlZuschuss.Location = new System.Drawing.Point(86, 110);
			this.tbmtlZuschuss.Name = "tbmtlZuschuss";
			this.tbmtlZuschuss.NegativeColor = System.Drawing.Color.Red;
			this.tbmtlZuschuss.NumberDigits = 9;
			this.tbmtlZuschuss.PositiveColor = System.Drawing.Color.Black;
			this.tbmtlZuschuss.ReadOnly = true;
			this.tbmtlZuschuss.Size = new System.Drawing.Size(100, 20);
			this.tbmtlZuschuss.TabIndex = 11;
			this.tbmtlZuschuss.TabStop = false;
			this.tbmtlZuschuss.Text = "0,00";
			this.tbmtlZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbmtlZuschuss.Value = new Decimal(new int[] {
																 0,
																 0,
																 0,
																 131072});
			// 
			// lbmtlZuschuss
			// 
			this.lbmtlZuschuss.Location = new System.Drawing.Point(6, 108);
			this.lbmtlZuschuss.Name = "lbmtlZuschuss";
			this.lbmtlZuschuss.Size = new System.Drawing.Size(80, 23);
			this.lbmtlZuschuss.TabIndex = 10;
			this.lbmtlZuschuss.Text = "mtl. Zuschuss";
			this.lbmtlZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbRate
			// 
			this.tbRate.AllowNegativNumbers = false;
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[] {3};
			this.tbRate.ForeColor = System.Drawing.Color.Black;
			this.tbRate.Location = new System.Drawing.Point(86, 86);
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.Size = new System.Drawing.Size(100, 20);
			this.tbRate.TabIndex = 9;
			this.tbRate.TabStop = false;
			this.tbRate.Text = "0,00";
			this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Value = new Decimal(new int[] {
														  0,
														  0,
														  0,
														  131072});
			// 
			// lbRate
			// 
			this.lbRate.Location = new System.Drawing.Point(6, 84);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(62, 23);
			this.lbRate.TabIndex = 8;
			this.lbRate.Text = "mtl. Rate";
			this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbJahre
			// 
			this.lbJahre.Location = new System.Drawing.Point(126, 60);
			this.lbJahre.Name = "lbJahre";
			this.lbJahre.Size = new System.Drawing.Size(62, 23);
			this.lbJahre.TabIndex = 7;
			this.lbJahre.Text = "Jahre";
			this.lbJahre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbLaufzeit
			// 
			this.tbLaufzeit.AllowNegativNumbers = false;
			this.tbLaufzeit.CurrencyDecimalDigits = 0;
			this.tbLaufzeit.CurrencyDecimalSeparator = ",";
			this.tbLaufzeit.CurrencyGroupSeparator = ".";
			this.tbLaufzeit.CurrencyGroupSizes = new int[] {3};
			this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
			this.tbLaufzeit.Location = new System.Drawing.Point(86, 62);
			this.tbLaufzeit.Name = "tbLaufzeit";
			this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
			this.tbLaufzeit.NumberDigits = 3;
			this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
			this.tbLaufzeit.ReadOnly = true;
			this.tbLaufzeit.Size = new System.Drawing.Size(36, 20);
			this.tbLaufzeit.TabIndex = 6;
			this.tbLaufzeit.TabStop = false;
			this.tbLaufzeit.Text = "0";
			this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbLaufzeit.Value = new Decimal(new int[] {
															  0,
															  0,
															  0,
															  0});
			// 
			// lbLaufzeit
			// 
			this.lbLaufzeit.Location = new System.Drawing.Point(6, 60);
			this.lbLaufzeit.Name = "lbLaufzeit";
			this.lbLaufzeit.Size = new System.Drawing.Size(62, 23);
			this.lbLaufzeit.TabIndex = 5;
			this.lbLaufzeit.Text = "Laufzeit";
			this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDarlehen
			// 
			this.tbDarlehen.AllowNegativNumbers = false;
			this.tbDarlehen.CurrencyDecimalDigits = 2;
			this.tbDarlehen.CurrencyDecimalSeparator = ",";
			this.tbDarlehen.CurrencyGroupSeparator = ".";
			this.tbDarlehen.CurrencyGroupSizes = new int[] {3};
			this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehen.Location = new System.Drawing.Point(86, 38);
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.ReadOnly = true;
			this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
			this.tbDarlehen.TabIndex = 4;
			this.tbDarlehen.TabStop = false;
			this.tbDarlehen.Text = "0,00";
			this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehen.Value = new Decimal(new int[] {
															  0,
															  0,
															  0,
															  131072});
			// 
			// lbDarlehen
			// 
			this.lbDarlehen.Location = new System.Drawing.Point(6, 36);
			this.lbDarlehen.Name = "lbDarlehen";
			this.lbDarlehen.Size = new System.Drawing.Size(62, 23);
			this.lbDarlehen.TabIndex = 3;
			this.lbDarlehen.Text = "Darlehen";
			this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboHausstand
			// 
			this.cboHausstand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboHausstand.Location = new System.Drawing.Point(86, 14);
			this.cboHausstand.Name = "cboHausstand";
			this.cboHausstand.Size = new System.Drawing.Size(319, 21);
			this.cboHausstand.TabIndex = 2;
			// 
			// lbHausstandsgruendung
			// 
			this.lbHausstandsgruendung.Location = new System.Drawing.Point(6, 12);
			this.lbHausstandsgruendung.Name = "lbHausstandsgruendung";
			this.lbHausstandsgruendung.Size = new System.Drawing.Size(74, 23);
			this.lbHausstandsgruendung.TabIndex = 1;
			this.lbHausstandsgruendung.Text = "Hausstand";
			this.lbHausstandsgruendung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlFoerderVorlage_2_vo
			// 
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_2_vo";
			this.Size = new System.Drawing.Size(416, 164);
			this.gb.ResumeLayout(false);
			this.gb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
