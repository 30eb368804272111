/*
 * A Windows Forms user control that lays out one group box of labelled numeric fields for area,
 * loan amount, term in years, interest rate and monthly rate, plus a "Zubau" check box, a 64-pixel
 * picture box and a "<" button. Only the area box and the check box are editable; the loan, term,
 * rate and monthly boxes are read-only and left out of the tab order. The fields are protected, so
 * derived controls can reach them.
 */
namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls {
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	using BriraFen.Wohnbau.Utility;
	using BriraFen.Wohnbau.Utility.Windows;
	using BriraFen.Wohnbau.Utility.Windows.Gui;
	using BriraFen.Wohnbau.Foerderungen;
	using BriraFen.Wohnbau.Client.Common;
	using BriraFen.Wohnbau.Client.Common.Controls;


	/// <summary>
	/// Zusammenfassung für ctlFoerderVorlage_13_vo.
	/// </summary>
	public class ctlFoerderVorlage_13_vo : Client.Common.Controls.ctlBaseClass {
		protected System.Windows.Forms.GroupBox gb;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbJahre;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbProzent;
		/// <summary>
		/// Starts at 2,000 with three decimals: the designer stores the decimal as 2000 with scale
		/// 3.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbProzent;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZinssatz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeit;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeit;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbDarlehenshoehe;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbHoehe;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbNutzflaeche;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbNutzflaeche;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbM2;
		protected System.Windows.Forms.PictureBox picBox;
		protected System.Windows.Forms.CheckBox chkZubau;

		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ctlFoerderVorlage_13_vo() {
			// The child controls exist only after this call, so nothing may use them before
			// construction finishes.
			InitializeComponent();
		}

		/// <summary> 
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// components stays null unless the designer adds container-owned components, so the
			// check avoids calling Dispose on null.
			if (disposing && components != null) {
				components.Dispose();
			}
			// Base disposal runs whether or not disposing is true.
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent() {
			this.gb = new System.Windows.Forms.GroupBox();
			this.chkZubau = new System.Windows.Forms.CheckBox();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.lbM2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbJahre = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbProzent = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbProzent = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pbDarlehenshoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbHoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.SuspendLayout();
			// gb
			// 
			this.gb.Controls.Add(this.chkZubau);
			this.gb.Controls.Add(this.picBox);
			this.gb.Controls.Add(this.lbM2);
			this.gb.Controls.Add(this.tbNutzflaeche);
			this.gb.Controls.Add(this.lbNutzflaeche);
			this.gb.Controls.Add(this.tbRate);
			this.gb.Controls.Add(this.lbRate);
			this.gb.Controls.Add(this.lbJahre);
			this.gb.Controls.Add(this.lbProzent);
			this.gb.Controls.Add(this.tbProzent);
			this.gb.Controls.Add(this.lbZinssatz);
			this.gb.Controls.Add(this.tbLaufzeit);
			this.gb.Controls.Add(this.lbLaufzeit);
			this.gb.Controls.Add(this.pbDarlehenshoehe);
			this.gb.Controls.Add(this.tbDarlehen);
			this.gb.Controls.Add(this.lbHoehe);
			this.gb.Location = new System.Drawing.Point(4, 0);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(312, 138);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// chkZubau
			// 
			this.chkZubau.Location = new System.Drawing.Point(198, 16);
			this.chkZubau.Name = "chkZubau";
			this.chkZubau.Size = new System.Drawing.Size(104, 24);
			this.chkZubau.TabIndex = 4;
			this.chkZubau.Text = "Zubau";
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(238, 44);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 14;
			this.picBox.TabStop = false;
			// 
			// lbM2
			// 
			this.lbM2.Location = new System.Drawing.Point(158, 16);
			this.lbM2.Name = "lbM2";
			this.lbM2.Size = new System.Drawing.Size(36, 24);
			this.lbM2.TabIndex = 3;
			this.lbM2.Text = "m²";
			this.lbM2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbNutzflaeche
			// 
			this.tbNutzflaeche.AllowNegativNumbers = false;
			this.tbNutzflaeche.CurrencyDecimalDigits = 2;
			this.tbNutzflaeche.CurrencyDecimalSeparator = ",";
			this.tbNutzflaeche.CurrencyGroupSeparator = ".";
			this.tbNutzflaeche.CurrencyGroupSizes = new int[] {
															  3};
			this.tbNutzflaeche.ForeColor = System.Drawing.Color.Black;
			this.tbNutzflaeche.Location = new System.Drawing.Point(108, 18);
			this.tbNutzflaeche.MaxLength = 3;
			this.tbNutzflaeche.Name = "tbNutzflaeche";
			this.tbNutzflaeche.NegativeColor = System.Drawing.Color.Red;
			this.tbNutzflaeche.NumberDigits = 9;
			this.tbNutzflaeche.PositiveColor = System.Drawing.Color.Black;
			this.tbNutzflaeche.Size = new System.Drawing.Size(46, 20);
			this.tbNutzflaeche.TabIndex = 2;
			this.tbNutzflaeche.Text = "0,00";
			this.tbNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbNutzflaeche.Value = new decimal(new int[] {
															 0,
															 0,
															 0,
															 131072});
			// 
			// lbNutzflaeche
			// 
			this.lbNutzflaeche.Location = new System.Drawing.Point(4, 14);
			this.lbNutzflaeche.Name = "lbNutzflaeche";
			this.lbNutzflaeche.Size = new System.Drawing.Size(98, 23);
			this.lbNutzflaeche.TabIndex = 1;
			this.lbNutzflaeche.Text = "(neue) Nutzfläche";
			this.lbNutzflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.tbRate.Location = new System.Drawing.Point(108, 110);
			this.tbRate.MaxLength = 9;
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.Size = new System.Drawing.Size(100, 20);
			this.tbRate.TabIndex = 15;
			this.tbRate.TabStop = false;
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
			this.lbRate.Location = new System.Drawing.Point(6, 108);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(88, 23);
			this.lbRate.TabIndex = 14;
			this.lbRate.Text = "monatliche Rate";
			this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbJahre
			// 
			this.lbJahre.Location = new System.Drawing.Point(150, 62);
			this.lbJahre.Name = "lbJahre";
			this.lbJahre.Size = new System.Drawing.Size(40, 23);
			this.lbJahre.TabIndex = 10;
			this.lbJahre.Text = "Jahre";
			this.lbJahre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbProzent
			// 
			this.lbProzent.Location = new System.Drawing.Point(152, 88);
			this.lbProzent.Name = "lbProzent";
			this.lbProzent.Size = new System.Drawing.Size(16, 23);
			this.lbProzent.TabIndex = 13;
			this.lbProzent.Text = "%";
			this.lbProzent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbProzent
			// 
			this.tbProzent.AllowNegativNumbers = false;
			this.tbProzent.CurrencyDecimalDigits = 3;
			this.tbProzent.CurrencyDecimalSeparator = ",";
			this.tbProzent.CurrencyGroupSeparator = ".";
			this.tbProzent.CurrencyGroupSizes = new int[] {
															 3};
			this.tbProzent.ForeColor = System.Drawing.Color.Black;
			this.tbProzent.Location = new System.Drawing.Point(108, 88);
			this.tbProzent.MaxLength = 6;
			this.tbProzent.Name = "tbProzent";
			this.tbProzent.NegativeColor = System.Drawing.Color.Red;
			this.tbProzent.NumberDigits = 9;
			this.tbProzent.PositiveColor = System.Drawing.Color.Black;
			this.tbProzent.ReadOnly = true;
			this.tbProzent.Size = new System.Drawing.Size(40, 20);
			this.tbProzent.TabIndex = 12;
			this.tbProzent.TabStop = false;
			this.tbProzent.Text = "2,000";
			this.tbProzent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbProzent.Value = new decimal(new int[] {
															 2000,
															 0,
															 0,
															 196608});
			// 
			// lbZinssatz
			// 
			this.lbZinssatz.Location = new System.Drawing.Point(6, 86);
			this.lbZinssatz.Name = "lbZinssatz";
			this.lbZinssatz.Size = new System.Drawing.Size(56, 23);
			this.lbZinssatz.TabIndex = 11;
			this.lbZinssatz.Text = "Zinssatz";
			this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.tbLaufzeit.Location = new System.Drawing.Point(108, 64);
			this.tbLaufzeit.MaxLength = 3;
			this.tbLaufzeit.Name = "tbLaufzeit";
			this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
			this.tbLaufzeit.NumberDigits = 9;
			this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
			this.tbLaufzeit.ReadOnly = true;
			this.tbLaufzeit.Size = new System.Drawing.Size(40, 20);
			this.tbLaufzeit.TabIndex = 9;
			this.tbLaufzeit.TabStop = false;
			this.tbLaufzeit.Text = "0";
			this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbLaufzeit.Value = new decimal(new int[] {
															  0,
															  0,
															  0,
															  0});
			// 
			// lbLaufzeit
			// 
			this.lbLaufzeit.Location = new System.Drawing.Point(6, 62);
			this.lbLaufzeit.Name = "lbLaufzeit";
			this.lbLaufzeit.Size = new System.Drawing.Size(56, 23);
			this.lbLaufzeit.TabIndex = 8;
			this.lbLaufzeit.Text = "Laufzeit";
			this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbDarlehenshoehe
			// 
			this.pbDarlehenshoehe.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbDarlehenshoehe.Location = new System.Drawing.Point(210, 40);
			this.pbDarlehenshoehe.Name = "pbDarlehenshoehe";
			this.pbDarlehenshoehe.Size = new System.Drawing.Size(18, 20);
			this.pbDarlehenshoehe.TabIndex = 7;
			this.pbDarlehenshoehe.Text = "<";
			this.pbDarlehenshoehe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDarlehen
			// 
			this.tbDarlehen.CurrencyDecimalDigits = 2;
			this.tbDarlehen.CurrencyDecimalSeparator = ",";
			this.tbDarlehen.CurrencyGroupSeparator = ".";
			this.tbDarlehen.CurrencyGroupSizes = new int[] {
															   3};
			this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehen.Location = new System.Drawing.Point(108, 40);
			this.tbDarlehen.MaxLength = 9;
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.ReadOnly = true;
			this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
			this.tbDarlehen.TabIndex = 6;
			this.tbDarlehen.TabStop = false;
			this.tbDarlehen.Text = "0,00";
			this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehen.Value = new decimal(new int[] {
															  0,
															  0,
															  0,
															  131072});
			// 
			// lbHoehe
			// 
			this.lbHoehe.Location = new System.Drawing.Point(6, 38);
			this.lbHoehe.Name = "lbHoehe";
			this.lbHoehe.Size = new System.Drawing.Size(88, 23);
			this.lbHoehe.TabIndex = 5;
			this.lbHoehe.Text = "Darlehenshöhe";
			this.lbHoehe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlFoerderVorlage_13_vo
			// 
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_13_vo";
			this.Size = new System.Drawing.Size(318, 146);
			this.gb.ResumeLayout(false);
			this.gb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
