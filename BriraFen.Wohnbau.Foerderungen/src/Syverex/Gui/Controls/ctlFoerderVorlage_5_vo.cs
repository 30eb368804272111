/*
 * Builds the fixed layout shared by the derived viewer. The upper group holds costs, term,
 * interest rate with default-value buttons and the read-only rate, subsidy and burden boxes. The
 * lower group holds the thermal funding level, eco checkbox and read-only one-time subsidy.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
	/// <summary>
	/// Zusammenfassende Beschreibung für ctl_FoerderVorlage5.
	/// </summary>
	public class ctlFoerderVorlage_5_vo : Client.Common.Controls.ctlBaseClass
	{
		private XGroupBox gb;
		private XLabel lbDarlehen;
		protected XNumericTextBox tbDarlehen;
		private XLabel lbSanierung;
		protected XNumericTextBox tbLaufzeit;
		protected XButton pbLaufzeit;
		protected XNumericTextBox tbZinssatz;
		private XLabel lbZinssatz;
		protected XNumericTextBox tbRate;
		private XLabel lbRate;
		protected XNumericTextBox tbZuschuss;
		private XLabel lbZuschuss;
		private XGroupBox gbThermisch;
		protected PictureBox picBox;
		protected XNumericTextBox tbBelastung;
		private XLabel lbBelastung;
		protected XButton pbZinssatz;
		/// <summary>
		/// DropDownList style limits the choice to bound entries, so SelectedValue is always one of
		/// the list's Ids once bound.
		/// </summary>
		protected XComboBox cboMaxFoerderBetrag;
		protected XComboBox cboFoerderHoeheThermisch;
		private XLabel lbFoerderhoeheThermisch;
		protected CheckBox chkUmweltfreundlich;
		protected XLabel lbGesamtfoerderhoehe;
		protected XNumericTextBox tbEinmalzuschuss;
		private XLabel lbEinmalzuschuss;
		protected CheckBox chkZiviltechniker;
		protected XLabel lbMaxFoerderhohe;
		private XLabel lbLaufzeit;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private Container components = null;

		public ctlFoerderVorlage_5_vo()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
		}

		#region Vom Komponenten-Designer generierter Code
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		/// <summary>
		/// Sets display formats the derived class relies on: three decimals for the interest rate,
		/// none for the term, and read-only result boxes. The label texts set here are replaced at
		/// runtime by the derived class.
		/// </summary>
		private void InitializeComponent()
		{
			this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.lbMaxFoerderhohe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.chkZiviltechniker = new System.Windows.Forms.CheckBox();
			this.cboMaxFoerderBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.tbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbSanierung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gbThermisch = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.tbEinmalzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbEinmalzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbGesamtfoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboFoerderHoeheThermisch = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.lbFoerderhoeheThermisch = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.chkUmweltfreundlich = new System.Windows.Forms.CheckBox();
			this.gb.SuspendLayout();
			this.gbThermisch.SuspendLayout();
			this.SuspendLayout();
			// 
			// gb
			// 
			this.gb.Controls.Add(this.lbMaxFoerderhohe);
			this.gb.Controls.Add(this.chkZiviltechniker);
			this.gb.Controls.Add(this.cboMaxFoerderBetrag);
			this.gb.Controls.Add(this.tbBelastung);
			this.gb.Controls.Add(this.lbBelastung);
			this.gb.Controls.Add(this.picBox);
			this.gb.Controls.Add(this.tbZuschuss);
			this.gb.Controls.Add(this.lbZuschuss);
			this.gb.Controls.Add(this.tbRate);
			this.gb.Controls.Add(this.lbRate);
			this.gb.Controls.Add(this.pbZinssatz);
			this.gb.Controls.Add(this.tbZinssatz);
			this.gb.Controls.Add(this.lbZinssatz);
			this.gb.Controls.Add(this.pbLaufzeit);
			this.gb.Controls.Add(this.tbLaufzeit);
			this.gb.Controls.Add(this.lbLaufzeit);
			this.gb.Controls.Add(this.lbSanierung);
			this.gb.Controls.Add(this.tbDarlehen);
			this.gb.Controls.Add(this.lbDarlehen);
			this.gb.Location = new System.Drawing.Point(2, 0);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(368, 182);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// lbMaxFoerderhohe
			// 
			this.lbMaxFoerderhohe.Location = new System.Drawing.Point(228, 64);
			this.lbMaxFoerderhohe.Name = "lbMaxFoerderhohe";
			this.lbMaxFoerderhohe.Size = new System.Drawing.Size(136, 23);
			this.lbMaxFoerderhohe.TabIndex = 8;
			this.lbMaxFoerderhohe.Text = "47.820,00 förderbar";
			this.lbMaxFoerderhohe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkZiviltechniker
			// 
			this.chkZiviltechniker.Location = new System.Drawing.Point(228, 14);
			this.chkZiviltechniker.Name = "chkZiviltechniker";
			this.chkZiviltechniker.Size = new System.Drawing.Size(136, 24);
			this.chkZiviltechniker.TabIndex = 2;
			this.chkZiviltechniker.Text = "Planung Ziviltechniker";
			// 
			// cboMaxFoerderBetrag
			// 
			this.cboMaxFoerderBetrag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMaxFoerderBetrag.Location = new System.Drawing.Point(126, 38);
			this.cboMaxFoerderBetrag.Name = "cboMaxFoerderBetrag";
			this.cboMaxFoerderBetrag.Size = new System.Drawing.Size(240, 21);
			this.cboMaxFoerderBetrag.TabIndex = 4;
			// 
			// tbBelastung
			// 
			this.tbBelastung.AllowNegativNumbers = false;
			this.tbBelastung.CurrencyDecimalDigits = 2;
			this.tbBelastung.CurrencyDecimalSeparator = ",";
			this.tbBelastung.CurrencyGroupSeparator = ".";
			this.tbBelastung.CurrencyGroupSizes = new int[] {
																3};
			this.tbBelastung.ForeColor = System.Drawing.Color.Black;
			this.tbBelastung.Location = new System.Drawing.Point(126, 156);
			this.tbBelastung.Name = "tbBelastung";
			this.tbBelastung.NegativeColor = System.Drawing.Color.Red;
			this.tbBelastung.NumberDigits = 9;
			this.tbBelastung.PositiveColor = System.Drawing.Color.Black;
			this.tbBelastung.ReadOnly = true;
			this.tbBelastung.TabIndex = 17;
			this.tbBelastung.Text = "0,00";
			this.tbBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBelastung.Value = new System.Decimal(new int[] {
																	  0,
																	  0,
																	  0,
																	  0});
			// 
			// lbBelastung
			// 
			this.lbBelastung.Location = new System.Drawing.Point(4, 154);
			this.lbBelastung.Name = "lbBelastung";
			this.lbBelastung.Size = new System.Drawing.Size(118, 23);
			this.lbBelastung.TabIndex = 16;
			this.lbBelastung.Text = "monatliche Belastung";
			this.lbBelastung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(268, 104);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 14;
			this.picBox.TabStop = false;
			// 
			// tbZuschuss
			// 
			this.tbZuschuss.AllowNegativNumbers = false;
			this.tbZuschuss.CurrencyDecimalDigits = 2;
			this.tbZuschuss.CurrencyDecimalSeparator = ",";
			this.tbZuschuss.CurrencyGroupSeparator = ".";
			this.tbZuschuss.CurrencyGroupSizes = new int[] {
															   3};
			this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
			this.tbZuschuss.Location = new System.Drawing.Point(126, 132);
			this.tbZuschuss.Name = "tbZuschuss";
			this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
			this.tbZuschuss.NumberDigits = 9;
			this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
			this.tbZuschuss.ReadOnly = true;
			this.tbZuschuss.TabIndex = 15;
			this.tbZuschuss.Text = "0,00";
			this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZuschuss.Value = new System.Decimal(new int[] {
																	 0,
																	 0,
																	 0,
																	 0});
			// 
			// lbZuschuss
			// 
			this.lbZuschuss.Location = new System.Drawing.Point(4, 130);
			this.lbZuschuss.Name = "lbZuschuss";
			this.lbZuschuss.Size = new System.Drawing.Size(118, 23);
			this.lbZuschuss.TabIndex = 14;
			this.lbZuschuss.Text = "monatlicher Zuschuss";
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
			this.tbRate.Location = new System.Drawing.Point(126, 110);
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
			// lbRate
			// 
			this.lbRate.Location = new System.Drawing.Point(4, 108);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(104, 23);
			this.lbRate.TabIndex = 12;
			this.lbRate.Text = "monatliche Rate";
			this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbZinssatz
			// 
			this.pbZinssatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbZinssatz.Location = new System.Drawing.Point(206, 86);
			this.pbZinssatz.Name = "pbZinssatz";
			this.pbZinssatz.Size = new System.Drawing.Size(18, 20);
			this.pbZinssatz.TabIndex = 11;
			this.pbZinssatz.Text = "<";
			// 
			// tbZinssatz
			// 
			this.tbZinssatz.AllowNegativNumbers = false;
			this.tbZinssatz.CurrencyDecimalDigits = 3;
			this.tbZinssatz.CurrencyDecimalSeparator = ",";
			this.tbZinssatz.CurrencyGroupSeparator = ".";
			this.tbZinssatz.CurrencyGroupSizes = new int[] {
															   3};
			this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
			this.tbZinssatz.Location = new System.Drawing.Point(160, 86);
			this.tbZinssatz.Name = "tbZinssatz";
			this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
			this.tbZinssatz.NumberDigits = 9;
			this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
			this.tbZinssatz.Size = new System.Drawing.Size(42, 20);
			this.tbZinssatz.TabIndex = 10;
			this.tbZinssatz.Text = "0,000";
			this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZinssatz.Value = new System.Decimal(new int[] {
																	 0,
																	 0,
																	 0,
																	 0});
			// 
			// lbZinssatz
			// 
			this.lbZinssatz.Location = new System.Drawing.Point(4, 84);
			this.lbZinssatz.Name = "lbZinssatz";
			this.lbZinssatz.Size = new System.Drawing.Size(106, 23);
			this.lbZinssatz.TabIndex = 9;
			this.lbZinssatz.Text = "Zinssatz in %";
			this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbLaufzeit
			// 
			this.pbLaufzeit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbLaufzeit.Location = new System.Drawing.Point(206, 62);
			this.pbLaufzeit.Name = "pbLaufzeit";
			this.pbLaufzeit.Size = new System.Drawing.Size(18, 20);
			this.pbLaufzeit.TabIndex = 7;
			this.pbLaufzeit.Text = "<";
			// 
			// tbLaufzeit
			// 
			this.tbLaufzeit.AllowNegativNumbers = false;
			this.tbLaufzeit.CurrencyDecimalDigits = 0;
			this.tbLaufzeit.CurrencyDecimalSeparator = ",";
			this.tbLaufzeit.CurrencyGroupSeparator = ".";
			this.tbLaufzeit.CurrencyGroupSizes = new int[] {
															   3};
			this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
			this.tbLaufzeit.Location = new System.Drawing.Point(174, 62);
			this.tbLaufzeit.Name = "tbLaufzeit";
			this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
			this.tbLaufzeit.NumberDigits = 9;
			this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
			this.tbLaufzeit.Size = new System.Drawing.Size(30, 20);
			this.tbLaufzeit.TabIndex = 6;
			this.tbLaufzeit.Text = "0";
			this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbLaufzeit.Value = new System.Decimal(new int[] {
																	 0,
																	 0,
																	 0,
																	 0});
			// 
			// lbLaufzeit
			// 
			this.lbLaufzeit.Location = new System.Drawing.Point(4, 60);
			this.lbLaufzeit.Name = "lbLaufzeit";
			this.lbLaufzeit.Size = new System.Drawing.Size(106, 23);
			this.lbLaufzeit.TabIndex = 5;
			this.lbLaufzeit.Text = "Laufzeit in Jahren";
			this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbSanierung
			// 
			this.lbSanierung.Location = new System.Drawing.Point(4, 36);
			this.lbSanierung.Name = "lbSanierung";
			this.lbSanierung.Size = new System.Drawing.Size(104, 23);
			this.lbSanierung.TabIndex = 3;
			this.lbSanierung.Text = "förderbare Kosten";
			this.lbSanierung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.tbDarlehen.Location = new System.Drawing.Point(126, 14);
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.TabIndex = 1;
			this.tbDarlehen.Text = "0,00";
			this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehen.Value = new System.Decimal(new int[] {
																	 0,
																	 0,
																	 0,
																	 0});
			// 
			// lbDarlehen
			// 
			this.lbDarlehen.Location = new System.Drawing.Point(4, 12);
			this.lbDarlehen.Name = "lbDarlehen";
			this.lbDarlehen.Size = new System.Drawing.Size(106, 23);
			this.lbDarlehen.TabIndex = 0;
			this.lbDarlehen.Text = "Sanierungskosten";
			this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gbThermisch
			// 
			this.gbThermisch.Controls.Add(this.tbEinmalzuschuss);
			this.gbThermisch.Controls.Add(this.lbEinmalzuschuss);
			this.gbThermisch.Controls.Add(this.lbGesamtfoerderhoehe);
			this.gbThermisch.Controls.Add(this.cboFoerderHoeheThermisch);
			this.gbThermisch.Controls.Add(this.lbFoerderhoeheThermisch);
			this.gbThermisch.Controls.Add(this.chkUmweltfreundlich);
			this.gbThermisch.Location = new System.Drawing.Point(4, 188);
			this.gbThermisch.Name = "gbThermisch";
			this.gbThermisch.Size = new System.Drawing.Size(366, 92);
			this.gbThermisch.TabIndex = 1;
			this.gbThermisch.TabStop = false;
			this.gbThermisch.Text = "thermisch energetische Sanierung";
			// 
			// tbEinmalzuschuss
			// 
			this.tbEinmalzuschuss.AllowNegativNumbers = false;
			this.tbEinmalzuschuss.CurrencyDecimalDigits = 2;
			this.tbEinmalzuschuss.CurrencyDecimalSeparator = ",";
			this.tbEinmalzuschuss.CurrencyGroupSeparator = ".";
			this.tbEinmalzuschuss.CurrencyGroupSizes = new int[] {
																	 3};
			this.tbEinmalzuschuss.ForeColor = System.Drawing.Color.Black;
			this.tbEinmalzuschuss.Location = new System.Drawing.Point(126, 66);
			this.tbEinmalzuschuss.Name = "tbEinmalzuschuss";
			this.tbEinmalzuschuss.NegativeColor = System.Drawing.Color.Red;
			this.tbEinmalzuschuss.NumberDigits = 9;
			this.tbEinmalzuschuss.PositiveColor = System.Drawing.Color.Black;
			this.tbEinmalzuschuss.ReadOnly = true;
			this.tbEinmalzuschuss.TabIndex = 5;
			this.tbEinmalzuschuss.Text = "0,00";
			this.tbEinmalzuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEinmalzuschuss.Value = new System.Decimal(new int[] {
																		   0,
																		   0,
																		   0,
																		   0});
			// 
			// lbEinmalzuschuss
			// 
			this.lbEinmalzuschuss.Location = new System.Drawing.Point(4, 64);
			this.lbEinmalzuschuss.Name = "lbEinmalzuschuss";
			this.lbEinmalzuschuss.Size = new System.Drawing.Size(118, 23);
			this.lbEinmalzuschuss.TabIndex = 4;
			this.lbEinmalzuschuss.Text = "Einmalzuschuss";
			this.lbEinmalzuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbGesamtfoerderhoehe
			// 
			this.lbGesamtfoerderhoehe.Location = new System.Drawing.Point(174, 40);
			this.lbGesamtfoerderhoehe.Name = "lbGesamtfoerderhoehe";
			this.lbGesamtfoerderhoehe.Size = new System.Drawing.Size(134, 23);
			this.lbGesamtfoerderhoehe.TabIndex = 3;
			this.lbGesamtfoerderhoehe.Text = "95,-- € pro m² Förderhöhe";
			this.lbGesamtfoerderhoehe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboFoerderHoeheThermisch
			// 
			this.cboFoerderHoeheThermisch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFoerderHoeheThermisch.Location = new System.Drawing.Point(122, 18);
			this.cboFoerderHoeheThermisch.Name = "cboFoerderHoeheThermisch";
			this.cboFoerderHoeheThermisch.Size = new System.Drawing.Size(188, 21);
			this.cboFoerderHoeheThermisch.TabIndex = 1;
			// 
			// lbFoerderhoeheThermisch
			// 
			this.lbFoerderhoeheThermisch.Location = new System.Drawing.Point(4, 16);
			this.lbFoerderhoeheThermisch.Name = "lbFoerderhoeheThermisch";
			this.lbFoerderhoeheThermisch.Size = new System.Drawing.Size(104, 23);
			this.lbFoerderhoeheThermisch.TabIndex = 0;
			this.lbFoerderhoeheThermisch.Text = "Förderhöhe";
			this.lbFoerderhoeheThermisch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkUmweltfreundlich
			// 
			this.chkUmweltfreundlich.Location = new System.Drawing.Point(6, 40);
			this.chkUmweltfreundlich.Name = "chkUmweltfreundlich";
			this.chkUmweltfreundlich.Size = new System.Drawing.Size(164, 24);
			this.chkUmweltfreundlich.TabIndex = 2;
			this.chkUmweltfreundlich.Text = "umweltfreundliche  Anlagen";
			// 
			// ctlFoerderVorlage_5_vo
			// 
			this.Controls.Add(this.gb);
			this.Controls.Add(this.gbThermisch);
			this.Name = "ctlFoerderVorlage_5_vo";
			this.Size = new System.Drawing.Size(374, 284);
			this.gb.ResumeLayout(false);
			this.gbThermisch.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
