/*
 * A WinForms user control that shows subsidy figures for up to three flats. Each flat has its own
 * row with a checkbox, a read-only amount box and an editable usable-area box. A second group
 * holds the read-only subsidy amount and monthly rate, next to a 64x64 picture box, and a note
 * label sits below. Every number box uses comma decimals, dot grouping, two decimal places and
 * starts at 0,00. No events are wired here; the protected fields let derived controls fill and
 * read the values.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Core;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
	/// <summary>
	/// Zusammenfassung für ctlFoerderVorlage_21_vo.
	/// </summary>
	public class ctlFoerderVorlage_21_vo : BriraFen.Wohnbau.Utility.Windows.Gui.ctlBaseClass
	{
		#region Felder
		private System.Windows.Forms.GroupBox gb;
		/// <summary>
		/// Editable usable-area box for the third flat: unlike the amount boxes it is not ReadOnly
		/// and keeps its tab stop.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tb_NutzflaecheDritteWohnung;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel2;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tb_NutzflaecheZweiteWohnung;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lb_NutzflaecheZweiteWohnung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tb_NutzflaecheErsteWohnung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDritteWohnung;
		protected System.Windows.Forms.CheckBox chkDritteWohnung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZweiteWohnung;
		protected System.Windows.Forms.CheckBox chkZweiteWohnung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbErsteWohnung;
		protected System.Windows.Forms.CheckBox chkErsteWohnung;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lb_NutzflaecheErsteWohnung;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbFoerderdaten;
		/// <summary>
		/// Read-only monthly rate box; protected so derived controls can set its value.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderhoehe;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderhoehe;
		protected BriraFen.Wohnbau.Utility.Windows.XPictureBox picBox;
        protected System.Windows.Forms.Label lbHinweis;
		/// <summary>
		/// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion

		public ctlFoerderVorlage_21_vo()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

		/// <summary> 
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only when disposing is true; the base call runs in
			// both cases.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.gb = new System.Windows.Forms.GroupBox();
            this.chkDritteWohnung = new System.Windows.Forms.CheckBox();
            this.tbZweiteWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkZweiteWohnung = new System.Windows.Forms.CheckBox();
            this.tbErsteWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkErsteWohnung = new System.Windows.Forms.CheckBox();
            this.lb_NutzflaecheErsteWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDritteWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tb_NutzflaecheDritteWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tb_NutzflaecheZweiteWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lb_NutzflaecheZweiteWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tb_NutzflaecheErsteWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbFoerderdaten = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.picBox = new BriraFen.Wohnbau.Utility.Windows.XPictureBox();
            this.lbHinweis = new System.Windows.Forms.Label();
            this.gb.SuspendLayout();
            this.gbFoerderdaten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            // 
            // gb
            // 
            this.gb.Controls.Add(this.tb_NutzflaecheDritteWohnung);
            this.gb.Controls.Add(this.xLabel2);
            this.gb.Controls.Add(this.tb_NutzflaecheZweiteWohnung);
            this.gb.Controls.Add(this.lb_NutzflaecheZweiteWohnung);
            this.gb.Controls.Add(this.tb_NutzflaecheErsteWohnung);
            this.gb.Controls.Add(this.tbDritteWohnung);
            this.gb.Controls.Add(this.chkDritteWohnung);
            this.gb.Controls.Add(this.tbZweiteWohnung);
            this.gb.Controls.Add(this.chkZweiteWohnung);
            this.gb.Controls.Add(this.tbErsteWohnung);
            this.gb.Controls.Add(this.chkErsteWohnung);
            this.gb.Controls.Add(this.lb_NutzflaecheErsteWohnung);
            this.gb.Location = new System.Drawing.Point(8, 6);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(326, 92);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            // 
            // chkDritteWohnung
            // 
            this.chkDritteWohnung.Location = new System.Drawing.Point(6, 64);
            this.chkDritteWohnung.Name = "chkDritteWohnung";
            this.chkDritteWohnung.Size = new System.Drawing.Size(110, 24);
            this.chkDritteWohnung.TabIndex = 9;
            this.chkDritteWohnung.Text = "Dritte Wohnung";
            // 
            // tbZweiteWohnung
            // 
            this.tbZweiteWohnung.AllowNegativNumbers = false;
            this.tbZweiteWohnung.CurrencyDecimalDigits = 2;
            this.tbZweiteWohnung.CurrencyDecimalSeparator = ",";
            this.tbZweiteWohnung.CurrencyGroupSeparator = ".";
            this.tbZweiteWohnung.CurrencyGroupSizes = new int[] {
                    3};
            this.tbZweiteWohnung.ForeColor = System.Drawing.Color.Black;
            this.tbZweiteWohnung.Location = new System.Drawing.Point(116, 42);
            this.tbZweiteWohnung.Name = "tbZweiteWohnung";
            this.tbZweiteWohnung.NegativeColor = System.Drawing.Color.Red;
            this.tbZweiteWohnung.NumberDigits = 9;
            this.tbZweiteWohnung.PositiveColor = System.Drawing.Color.Black;
            this.tbZweiteWohnung.ReadOnly = true;
            this.tbZweiteWohnung.Size = new System.Drawing.Size(74, 20);
            this.tbZweiteWohnung.TabIndex = 6;
            this.tbZweiteWohnung.TabStop = false;
            this.tbZweiteWohnung.Text = "0,00";
            this.tbZweiteWohnung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZweiteWohnung.Value = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            // 
            // chkZweiteWohnung
            // 
            this.chkZweiteWohnung.Location = new System.Drawing.Point(6, 40);
            this.chkZweiteWohnung.Name = "chkZweiteWohnung";
            this.chkZweiteWohnung.Size = new System.Drawing.Size(110, 24);
            this.chkZweiteWohnung.TabIndex = 5;
            this.chkZweiteWohnung.Text = "Zweite Wohnung";
            // 
            // tbErsteWohnung
            // 
            this.tbErsteWohnung.AllowNegativNumbers = false;
            this.tbErsteWohnung.CurrencyDecimalDigits = 2;
            this.tbErsteWohnung.CurrencyDecimalSeparator = ",";
            this.tbErsteWohnung.CurrencyGroupSeparator = ".";
            this.tbErsteWohnung.CurrencyGroupSizes = new int[] {
                    3};
            this.tbErsteWohnung.ForeColor = System.Drawing.Color.Black;
            this.tbErsteWohnung.Location = new System.Drawing.Point(116, 18);
            this.tbErsteWohnung.Name = "tbErsteWohnung";
            this.tbErsteWohnung.NegativeColor = System.Drawing.Color.Red;
            this.tbErsteWohnung.NumberDigits = 9;
            this.tbErsteWohnung.PositiveColor = System.Drawing.Color.Black;
            this.tbErsteWohnung.ReadOnly = true;
            this.tbErsteWohnung.Size = new System.Drawing.Size(74, 20);
            this.tbErsteWohnung.TabIndex = 2;
            this.tbErsteWohnung.TabStop = false;
            this.tbErsteWohnung.Text = "0,00";
            this.tbErsteWohnung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbErsteWohnung.Value = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            // 
            // chkErsteWohnung
            // 
            this.chkErsteWohnung.Location = new System.Drawing.Point(6, 16);
            this.chkErsteWohnung.Name = "chkErsteWohnung";
            this.chkErsteWohnung.Size = new System.Drawing.Size(110, 24);
            this.chkErsteWohnung.TabIndex = 1;
            this.chkErsteWohnung.Text = "Erste Wohnung";
            // 
            // lb_NutzflaecheErsteWohnung
            // 
            this.lb_NutzflaecheErsteWohnung.Location = new System.Drawing.Point(192, 18);
            this.lb_NutzflaecheErsteWohnung.Name = "lb_NutzflaecheErsteWohnung";
            this.lb_NutzflaecheErsteWohnung.Size = new System.Drawing.Size(64, 23);
            this.lb_NutzflaecheErsteWohnung.TabIndex = 3;
            this.lb_NutzflaecheErsteWohnung.Text = "Nutzfläche";
            this.lb_NutzflaecheErsteWohnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDritteWohnung
            // 
            this.tbDritteWohnung.AllowNegativNumbers = false;
            this.tbDritteWohnung.CurrencyDecimalDigits = 2;
            this.tbDritteWohnung.CurrencyDecimalSeparator = ",";
            this.tbDritteWohnung.CurrencyGroupSeparator = ".";
            this.tbDritteWohnung.CurrencyGroupSizes = new int[] {
                    3};
            this.tbDritteWohnung.ForeColor = System.Drawing.Color.Black;
            this.tbDritteWohnung.Location = new System.Drawing.Point(116, 66);
            this.tbDritteWohnung.Name = "tbDritteWohnung";
            this.tbDritteWohnung.NegativeColor = System.Drawing.Color.Red;
            this.tbDritteWohnung.NumberDigits = 9;
            this.tbDritteWohnung.PositiveColor = System.Drawing.Color.Black;
            this.tbDritteWohnung.ReadOnly = true;
            this.tbDritteWohnung.Size = new System.Drawing.Size(74, 20);
            this.tbDritteWohnung.TabIndex = 10;
            this.tbDritteWohnung.TabStop = false;
            this.tbDritteWohnung.Text = "0,00";
            this.tbDritteWohnung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDritteWohnung.Value = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            // 
            // tb_NutzflaecheDritteWohnung
            // 
            this.tb_NutzflaecheDritteWohnung.AllowNegativNumbers = false;
            this.tb_NutzflaecheDritteWohnung.CurrencyDecimalDigits = 2;
            this.tb_NutzflaecheDritteWohnung.CurrencyDecimalSeparator = ",";
            this.tb_NutzflaecheDritteWohnung.CurrencyGroupSeparator = ".";
            this.tb_NutzflaecheDritteWohnung.CurrencyGroupSizes = new int[] {
                    3};
            this.tb_NutzflaecheDritteWohnung.ForeColor = System.Drawing.Color.Black;
            this.tb_NutzflaecheDritteWohnung.Location = new System.Drawing.Point(256, 66);
            this.tb_NutzflaecheDritteWohnung.Name = "tb_NutzflaecheDritteWohnung";
            this.tb_NutzflaecheDritteWohnung.NegativeColor = System.Drawing.Color.Red;
            this.tb_NutzflaecheDritteWohnung.NumberDigits = 9;
            this.tb_NutzflaecheDritteWohnung.PositiveColor = System.Drawing.Color.Black;
            this.tb_NutzflaecheDritteWohnung.Size = new System.Drawing.Size(62, 20);
            this.tb_NutzflaecheDritteWohnung.TabIndex = 12;
            this.tb_NutzflaecheDritteWohnung.Text = "0,00";
            this.tb_NutzflaecheDritteWohnung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_NutzflaecheDritteWohnung.Value = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            // 
            // xLabel2
            // 
            this.xLabel2.Location = new System.Drawing.Point(192, 64);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(64, 23);
            this.xLabel2.TabIndex = 11;
            this.xLabel2.Text = "Nutzfläche";
            this.xLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_NutzflaecheZweiteWohnung
            // 
            this.tb_NutzflaecheZweiteWohnung.AllowNegativNumbers = false;
            this.tb_NutzflaecheZweiteWohnung.CurrencyDecimalDigits = 2;
            this.tb_NutzflaecheZweiteWohnung.CurrencyDecimalSeparator = ",";
            this.tb_NutzflaecheZweiteWohnung.CurrencyGroupSeparator = ".";
            this.tb_NutzflaecheZweiteWohnung.CurrencyGroupSizes = new int[] {
                    3};
            this.tb_NutzflaecheZweiteWohnung.ForeColor = System.Drawing.Color.Black;
            this.tb_NutzflaecheZweiteWohnung.Location = new System.Drawing.Point(256, 42);
            this.tb_NutzflaecheZweiteWohnung.Name = "tb_NutzflaecheZweiteWohnung";
            this.tb_NutzflaecheZweiteWohnung.NegativeColor = System.Drawing.Color.Red;
            this.tb_NutzflaecheZweiteWohnung.NumberDigits = 9;
            this.tb_NutzflaecheZweiteWohnung.PositiveColor = System.Drawing.Color.Black;
            this.tb_NutzflaecheZweiteWohnung.Size = new System.Drawing.Size(62, 20);
            this.tb_NutzflaecheZweiteWohnung.TabIndex = 8;
            this.tb_NutzflaecheZweiteWohnung.Text = "0,00";
            this.tb_NutzflaecheZweiteWohnung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_NutzflaecheZweiteWohnung.Value = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            // 
            // lb_NutzflaecheZweiteWohnung
            // 
            this.lb_NutzflaecheZweiteWohnung.Location = new System.Drawing.Point(192, 40);
            this.lb_NutzflaecheZweiteWohnung.Name = "lb_NutzflaecheZweiteWohnung";
            this.lb_NutzflaecheZweiteWohnung.Size = new System.Drawing.Size(64, 23);
            this.lb_NutzflaecheZweiteWohnung.TabIndex = 7;
            this.lb_NutzflaecheZweiteWohnung.Text = "Nutzfläche";
            this.lb_NutzflaecheZweiteWohnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_NutzflaecheErsteWohnung
            // 
            this.tb_NutzflaecheErsteWohnung.AllowNegativNumbers = false;
            this.tb_NutzflaecheErsteWohnung.CurrencyDecimalDigits = 2;
            this.tb_NutzflaecheErsteWohnung.CurrencyDecimalSeparator = ",";
            this.tb_NutzflaecheErsteWohnung.CurrencyGroupSeparator = ".";
            this.tb_NutzflaecheErsteWohnung.CurrencyGroupSizes = new int[] {
                    3};
            this.tb_NutzflaecheErsteWohnung.ForeColor = System.Drawing.Color.Black;
            this.tb_NutzflaecheErsteWohnung.Location = new System.Drawing.Point(256, 18);
            this.tb_NutzflaecheErsteWohnung.Name = "tb_NutzflaecheErsteWohnung";
            this.tb_NutzflaecheErsteWohnung.NegativeColor = System.Drawing.Color.Red;
            this.tb_NutzflaecheErsteWohnung.NumberDigits = 9;
            this.tb_NutzflaecheErsteWohnung.PositiveColor = System.Drawing.Color.Black;
            this.tb_NutzflaecheErsteWohnung.Size = new System.Drawing.Size(62, 20);
            this.tb_NutzflaecheErsteWohnung.TabIndex = 4;
            this.tb_NutzflaecheErsteWohnung.Text = "0,00";
            this.tb_NutzflaecheErsteWohnung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_NutzflaecheErsteWohnung.Value = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            // 
            // gbFoerderdaten
            // 
            this.gbFoerderdaten.Controls.Add(this.tbRate);
            this.gbFoerderdaten.Controls.Add(this.lbRate);
            this.gbFoerderdaten.Controls.Add(this.tbFoerderhoehe);
            this.gbFoerderdaten.Controls.Add(this.lbFoerderhoehe);
            this.gbFoerderdaten.Controls.Add(this.picBox);
            this.gbFoerderdaten.Location = new System.Drawing.Point(8, 102);
            this.gbFoerderdaten.Name = "gbFoerderdaten";
            this.gbFoerderdaten.Size = new System.Drawing.Size(326, 86);
            this.gbFoerderdaten.TabIndex = 13;
            this.gbFoerderdaten.TabStop = false;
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
            this.tbRate.Location = new System.Drawing.Point(126, 52);
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(100, 20);
            this.tbRate.TabIndex = 17;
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
            this.lbRate.Location = new System.Drawing.Point(8, 50);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(100, 23);
            this.lbRate.TabIndex = 16;
            this.lbRate.Text = "monatliche Rate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbFoerderhoehe
            // 
            this.tbFoerderhoehe.AllowNegativNumbers = false;
            this.tbFoerderhoehe.CurrencyDecimalDigits = 2;
            this.tbFoerderhoehe.CurrencyDecimalSeparator = ",";
            this.tbFoerderhoehe.CurrencyGroupSeparator = ".";
            this.tbFoerderhoehe.CurrencyGroupSizes = new int[] {
                    3};
            this.tbFoerderhoehe.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderhoehe.Location = new System.Drawing.Point(126, 28);
            this.tbFoerderhoehe.Name = "tbFoerderhoehe";
            this.tbFoerderhoehe.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderhoehe.NumberDigits = 9;
            this.tbFoerderhoehe.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderhoehe.ReadOnly = true;
            this.tbFoerderhoehe.Size = new System.Drawing.Size(100, 20);
            this.tbFoerderhoehe.TabIndex = 15;
            this.tbFoerderhoehe.TabStop = false;
            this.tbFoerderhoehe.Text = "0,00";
            this.tbFoerderhoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderhoehe.Value = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            // 
            // lbFoerderhoehe
            // 
            this.lbFoerderhoehe.Location = new System.Drawing.Point(8, 26);
            this.lbFoerderhoehe.Name = "lbFoerderhoehe";
            this.lbFoerderhoehe.Size = new System.Drawing.Size(100, 23);
            this.lbFoerderhoehe.TabIndex = 14;
            this.lbFoerderhoehe.Text = "Förderhöhe";
            this.lbFoerderhoehe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(252, 20);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 6;
            this.picBox.TabStop = false;
            // 
            // lbHinweis
            // 
            this.lbHinweis.Location = new System.Drawing.Point(2, 196);
            this.lbHinweis.Name = "lbHinweis";
            this.lbHinweis.Size = new System.Drawing.Size(348, 23);
            this.lbHinweis.TabIndex = 19;
            this.lbHinweis.Text = "Hinweis: Die Förderhöhe wird abhängig vom Einkommen berechnet!";
            this.lbHinweis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlFoerderVorlage_21_vo
            // 
            this.Controls.Add(this.lbHinweis);
            this.Controls.Add(this.gb);
            this.Controls.Add(this.gbFoerderdaten);
            this.Name = "ctlFoerderVorlage_21_vo";
            this.Size = new System.Drawing.Size(358, 226);
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            this.gbFoerderdaten.ResumeLayout(false);
            this.gbFoerderdaten.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
