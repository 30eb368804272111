/*
 * Lays out a Windows Forms user control with right-aligned, non-negative numeric boxes for
 * Einkommen, Darlehen, Laufzeit in years and Zinssatz inside a group box, plus a Rate box and a
 * read-only Superförderung box below it. Each editable box except Einkommen's row-mates has a "<"
 * button beside it. The controls are protected fields so derived classes can read them and attach
 * behaviour; this class wires no events itself.
 */
using System;

using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
	public class ctlFoerderVorlage_3_vo : Client.Common.Controls.ctlBaseClass
	{
		#region private
		private System.ComponentModel.Container components = null;
		#endregion

		#region guielemente
		protected XButton pb_Laufzeit;
		protected XNumericTextBox tbLaufzeit;
		protected XLabel lbLaufzeit;
		protected System.Windows.Forms.GroupBox gb;
		protected XButton pb_Zinssatz;
		protected XNumericTextBox tbZinssatz;
		protected XLabel lbZinssatz;
		protected XLabel lbProzent;
		protected XLabel lbJahre;
		protected XButton pb_Darlehen;
		protected XNumericTextBox tbDarlehen;
		protected XLabel lbDarlehen;
		protected XButton pb_Rate;
		protected XLabel lbRate;
		protected XNumericTextBox tbSuperfoerderung;
		protected XLabel lbSuperfoerderung;
		protected XNumericTextBox tbRate;
		protected XLabel xLabel1;
		protected XLabel xLabel2;
		protected XLabel lbEinkommen;
		protected XButton pb_Einkommen;
		protected XNumericTextBox tbEinkommen;
		#endregion


		/// <summary>
		/// Constructor.
		/// </summary>
		public ctlFoerderVorlage_3_vo()
		{
			// InitializeComponent creates every control field, so it has to run before any of them
			// is touched.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Owned components are released only on an explicit Dispose (disposing true), not from
			// finalization; base.Dispose runs in both cases.
			if (disposing)
			{
				if (components != null) 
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
			this.pb_Laufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gb = new System.Windows.Forms.GroupBox();
			this.pb_Einkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tbEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbProzent = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pb_Zinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pb_Darlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbJahre = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pb_Rate = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbSuperfoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbSuperfoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.xLabel2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gb.SuspendLayout();
			this.SuspendLayout();
			// 
			// pb_Laufzeit
			// 
			this.pb_Laufzeit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_Laufzeit.Location = new System.Drawing.Point(180, 60);
			this.pb_Laufzeit.Name = "pb_Laufzeit";
			this.pb_Laufzeit.Size = new System.Drawing.Size(18, 20);
			this.pb_Laufzeit.TabIndex = 6;
			this.pb_Laufzeit.Text = "<";
			// 
			// tbLaufzeit
			// 
			this.tbLaufzeit.AllowNegativNumbers = false;
			this.tbLaufzeit.CurrencyDecimalDigits = 0;
			this.tbLaufzeit.CurrencyDecimalSeparator = ",";
			this.tbLaufzeit.CurrencyGroupSeparator = ".";
			this.tbLaufzeit.CurrencyGroupSizes = new int[] {3};
			this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
			this.tbLaufzeit.Location = new System.Drawing.Point(96, 60);
			this.tbLaufzeit.MaxLength = 9;
			this.tbLaufzeit.Name = "tbLaufzeit";
			this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
			this.tbLaufzeit.NumberDigits = 9;
			this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
			this.tbLaufzeit.Size = new System.Drawing.Size(42, 20);
			this.tbLaufzeit.TabIndex = 4;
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
			this.lbLaufzeit.Location = new System.Drawing.Point(8, 60);
			this.lbLaufzeit.Name = "lbLaufzeit";
			this.lbLaufzeit.Size = new System.Drawing.Size(58, 23);
			this.lbLaufzeit.TabIndex = 3;
			this.lbLaufzeit.Text = "Laufzeit";
			this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gb
			// 
			this.gb.Controls.Add(this.pb_Einkommen);
			this.gb.Controls.Add(this.tbEinkommen);
			this.gb.Controls.Add(this.lbEinkommen);
			this.gb.Controls.Add(this.lbProzent);
			this.gb.Controls.Add(this.pb_Zinssatz);
			this.gb.Controls.Add(this.tbZinssatz);
			this.gb.Controls.Add(this.lbZinssatz);
			this.gb.Controls.Add(this.pb_Laufzeit);
			this.gb.Controls.Add(this.tbLaufzeit);
			this.gb.Controls.Add(this.lbLaufzeit);
			this.gb.Controls.Add(this.pb_Darlehen);
			this.gb.Controls.Add(this.tbDarlehen);
			this.gb.Controls.Add(this.lbDarlehen);
			this.gb.Controls.Add(this.lbJahre);
			this.gb.Location = new System.Drawing.Point(4, 4);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(266, 162);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// pb_Einkommen
			// 
			this.pb_Einkommen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_Einkommen.Location = new System.Drawing.Point(200, 14);
			this.pb_Einkommen.Name = "pb_Einkommen";
			this.pb_Einkommen.Size = new System.Drawing.Size(18, 20);
			this.pb_Einkommen.TabIndex = 13;
			this.pb_Einkommen.Text = "<";
			// 
			// tbEinkommen
			// 
			this.tbEinkommen.AllowNegativNumbers = false;
			this.tbEinkommen.CurrencyDecimalDigits = 2;
			this.tbEinkommen.CurrencyDecimalSeparator = ",";
			this.tbEinkommen.CurrencyGroupSeparator = ".";
			this.tbEinkommen.CurrencyGroupSizes = new int[] {3};
			this.tbEinkommen.ForeColor = System.Drawing.Color.Black;
			this.tbEinkommen.Location = new System.Drawing.Point(96, 14);
			this.tbEinkommen.MaxLength = 9;
			this.tbEinkommen.Name = "tbEinkommen";
			this.tbEinkommen.NegativeColor = System.Drawing.Color.Red;
			this.tbEinkommen.NumberDigits = 9;
			this.tbEinkommen.PositiveColor = System.Drawing.Color.Black;
			this.tbEinkommen.Size = new System.Drawing.Size(98, 20);
			this.tbEinkommen.TabIndex = 12;
			this.tbEinkommen.Text = "0,00";
			this.tbEinkommen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEinkommen.Value = new System.Decimal(new int[] {
																	  0,
																	  0,
																	  0,
																	  0});
			// 
			// lbEinkommen
			// 
			this.lbEinkommen.Location = new System.Drawing.Point(8, 16);
			this.lbEinkommen.Name = "lbEinkommen";
			this.lbEinkommen.Size = new System.Drawing.Size(64, 23);
			this.lbEinkommen.TabIndex = 11;
			this.lbEinkommen.Text = "Einkommen";
			this.lbEinkommen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbProzent
			// 
			this.lbProzent.Location = new System.Drawing.Point(142, 80);
			this.lbProzent.Name = "lbProzent";
			this.lbProzent.Size = new System.Drawing.Size(18, 23);
			this.lbProzent.TabIndex = 9;
			this.lbProzent.Text = "%";
			this.lbProzent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pb_Zinssatz
			// 
			this.pb_Zinssatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_Zinssatz.Location = new System.Drawing.Point(180, 82);
			this.pb_Zinssatz.Name = "pb_Zinssatz";
			this.pb_Zinssatz.Size = new System.Drawing.Size(18, 20);
			this.pb_Zinssatz.TabIndex = 10;
			this.pb_Zinssatz.Text = "<";
			// 
			// tbZinssatz
			// 
			this.tbZinssatz.AllowNegativNumbers = false;
			this.tbZinssatz.CurrencyDecimalDigits = 3;
			this.tbZinssatz.CurrencyDecimalSeparator = ",";
			this.tbZinssatz.CurrencyGroupSeparator = ".";
			this.tbZinssatz.CurrencyGroupSizes = new int[] {3};
			this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
			this.tbZinssatz.Location = new System.Drawing.Point(96, 84);
			this.tbZinssatz.MaxLength = 9;
			this.tbZinssatz.Name = "tbZinssatz";
			this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
			this.tbZinssatz.NumberDigits = 9;
			this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
			this.tbZinssatz.Size = new System.Drawing.Size(44, 20);
			this.tbZinssatz.TabIndex = 8;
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
			this.lbZinssatz.Location = new System.Drawing.Point(8, 82);
			this.lbZinssatz.Name = "lbZinssatz";
			this.lbZinssatz.Size = new System.Drawing.Size(58, 23);
			this.lbZinssatz.TabIndex = 7;
			this.lbZinssatz.Text = "Zinssatz";
			this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pb_Darlehen
			// 
			this.pb_Darlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_Darlehen.Location = new System.Drawing.Point(200, 38);
			this.pb_Darlehen.Name = "pb_Darlehen";
			this.pb_Darlehen.Size = new System.Drawing.Size(18, 20);
			this.pb_Darlehen.TabIndex = 2;
			this.pb_Darlehen.Text = "<";
			// 
			// tbDarlehen
			// 
			this.tbDarlehen.AllowNegativNumbers = false;
			this.tbDarlehen.CurrencyDecimalDigits = 2;
			this.tbDarlehen.CurrencyDecimalSeparator = ",";
			this.tbDarlehen.CurrencyGroupSeparator = ".";
			this.tbDarlehen.CurrencyGroupSizes = new int[] {3};
			this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehen.Location = new System.Drawing.Point(96, 38);
			this.tbDarlehen.MaxLength = 9;
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.Size = new System.Drawing.Size(98, 20);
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
			this.lbDarlehen.Location = new System.Drawing.Point(8, 38);
			this.lbDarlehen.Name = "lbDarlehen";
			this.lbDarlehen.Size = new System.Drawing.Size(58, 23);
			this.lbDarlehen.TabIndex = 0;
			this.lbDarlehen.Text = "Darlehen";
			this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbJahre
			// 
			this.lbJahre.Location = new System.Drawing.Point(140, 58);
			this.lbJahre.Name = "lbJahre";
			this.lbJahre.Size = new System.Drawing.Size(36, 23);
			this.lbJahre.TabIndex = 5;
			this.lbJahre.Text = "Jahre";
			this.lbJahre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pb_Rate
			// 
			this.pb_Rate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_Rate.Location = new System.Drawing.Point(204, 110);
			this.pb_Rate.Name = "pb_Rate";
			this.pb_Rate.Size = new System.Drawing.Size(18, 20);
			this.pb_Rate.TabIndex = 3;
			this.pb_Rate.Text = "<";
			// 
			// tbRate
			// 
			this.tbRate.AllowNegativNumbers = false;
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[] {3};
			this.tbRate.ForeColor = System.Drawing.Color.Black;
			this.tbRate.Location = new System.Drawing.Point(100, 110);
			this.tbRate.MaxLength = 9;
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.TabIndex = 2;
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
			this.lbRate.Location = new System.Drawing.Point(12, 110);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(58, 23);
			this.lbRate.TabIndex = 1;
			this.lbRate.Text = "Rate";
			this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbSuperfoerderung
			// 
			this.tbSuperfoerderung.AllowNegativNumbers = false;
			this.tbSuperfoerderung.CurrencyDecimalDigits = 2;
			this.tbSuperfoerderung.CurrencyDecimalSeparator = ",";
			this.tbSuperfoerderung.CurrencyGroupSeparator = ".";
			this.tbSuperfoerderung.CurrencyGroupSizes = new int[] {3};
			this.tbSuperfoerderung.ForeColor = System.Drawing.Color.Black;
			this.tbSuperfoerderung.Location = new System.Drawing.Point(100, 134);
			this.tbSuperfoerderung.MaxLength = 9;
			this.tbSuperfoerderung.Name = "tbSuperfoerderung";
			this.tbSuperfoerderung.NegativeColor = System.Drawing.Color.Red;
			this.tbSuperfoerderung.NumberDigits = 9;
			this.tbSuperfoerderung.PositiveColor = System.Drawing.Color.Black;
			this.tbSuperfoerderung.ReadOnly = true;
			this.tbSuperfoerderung.TabIndex = 5;
			this.tbSuperfoerderung.Text = "1,00";
			this.tbSuperfoerderung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSuperfoerderung.Value = new System.Decimal(new int[] {
																			100,
																			0,
																			0,
																			131072});
			// 
			// lbSuperfoerderung
			// 
			this.lbSuperfoerderung.Location = new System.Drawing.Point(12, 134);
			this.lbSuperfoerderung.Name = "lbSuperfoerderung";
			this.lbSuperfoerderung.Size = new System.Drawing.Size(88, 23);
			this.lbSuperfoerderung.TabIndex = 4;
			this.lbSuperfoerderung.Text = "Superförderung";
			this.lbSuperfoerderung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel1
			// 
			this.xLabel1.Location = new System.Drawing.Point(18, 92);
			this.xLabel1.Name = "xLabel1";
			this.xLabel1.Size = new System.Drawing.Size(58, 23);
			this.xLabel1.TabIndex = 1;
			this.xLabel1.Text = "Rate";
			this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel2
			// 
			this.xLabel2.Location = new System.Drawing.Point(18, 116);
			this.xLabel2.Name = "xLabel2";
			this.xLabel2.Size = new System.Drawing.Size(88, 23);
			this.xLabel2.TabIndex = 4;
			this.xLabel2.Text = "Superförderung";
			this.xLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlFoerderVorlage_3_vo
			// 
			this.Controls.Add(this.tbSuperfoerderung);
			this.Controls.Add(this.lbSuperfoerderung);
			this.Controls.Add(this.pb_Rate);
			this.Controls.Add(this.tbRate);
			this.Controls.Add(this.lbRate);
			this.Controls.Add(this.gb);
			this.Controls.Add(this.xLabel1);
			this.Controls.Add(this.xLabel2);
			this.Name = "ctlFoerderVorlage_3_vo";
			this.Size = new System.Drawing.Size(280, 174);
			this.gb.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
