/*
 * Builds a Windows Forms user control for account options, arranged in six group boxes: credit
 * terms, a view checkbox, rate warnings, foreign-currency interest, euro interest and per-currency
 * rate spreads. The constructor creates and positions every control through InitializeComponent.
 * The control fields are protected, so derived classes can reach them. Dispose releases the
 * designer container before the base class releases the controls.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Framework.UI.Controls;
using BriraFen.Dallelio.Gui.Core;

namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// Die View-Klasse für die View tabKontoOptionen.
	/// Diese Klasse ist ein benutzerdefiniertes Steuerelement, das 
	/// in anderen Fenstern verwendet werden kann.
	/// </summary>
	public class tabKontoOptionen_vo : UserControlBaseClass
	{
		/// <summary>
		/// Accepts no negative numbers, shows three decimals and starts at zero, displayed as
		/// "0,000".
		/// </summary>
		protected XNumericTextBox tbZinsagio;
		protected XLabel lbZinsagio;
		protected XNumericTextBox tbZWarnO;
		protected XLabel lbZWarnO;
		/// <summary>
		/// MaxLength 2 limits typing to two characters even though NumberDigits is 3, so 99 fits
		/// but 100 does not; the same holds for tbKWarnO.
		/// </summary>
		protected XNumericTextBox tbKWarnU;
		protected XNumericTextBox tbKWarnO;
		protected XLabel lbKWarnO;
		protected XNumericTextBox tbASpesenV;
		protected XLabel lbASpesenV;
		protected XNumericTextBox tbASpesen;
		protected XLabel lbASpesen;
		protected XNumericTextBox tbDKomm;
		protected XLabel lbDKomm;
		protected XComboBox cbRundung;
		protected XLabel lbWaehrung;
		protected XComboBox cbZinsArt;
		protected XLabel lbZinsArt;
		protected XComboBox cbWaehrung;
		protected XLabel lbProz1;
		protected XLabel lbpm1;
		protected XLabel xLabel1;
		protected XLabel lbPlus;
		protected XLabel lbMinus;
		protected XLabel lbProz4;
		protected XLabel xLabel2;
		protected XLabel lbProz5;
		private XLabel lbCHF;
		private XLabel lbUSD;
		/// <summary>
		/// Like every spread box, this shows four decimals and starts as "0,0000".
		/// </summary>
		protected XNumericTextBox tbCHF;
		protected XNumericTextBox tbUSD;
		protected System.Windows.Forms.GroupBox grpKursspannen;
		private XLabel lbJPY;
		protected XNumericTextBox tbJPY;
		protected XLabel xLabel3;
		/// <summary>
		/// MaxLength 3 with zero decimals lets up to 999 months be typed.
		/// </summary>
		protected XNumericTextBox tbMonate;
		protected XLabel lbLaufzeit;
		protected XComboBox cboRundungArtId;
		protected XNumericTextBox tbEZinsMarge;
		protected XComboBox cbERundung;
		private System.Windows.Forms.GroupBox grpZinsFW;
		protected XLabel lbGenauigkeit;
		protected XLabel xLabel4;
		private System.Windows.Forms.GroupBox grpEZinsen;
		protected XLabel xLabel8;
		protected XLabel xLabel5;
		protected XLabel xLabel6;
		protected XLabel xLabel7;
		protected XComboBox cbERundungArtId;
		private System.Windows.Forms.GroupBox grpKredit;
		protected System.Windows.Forms.GroupBox grpKurswarnung;
		/// <summary>
		/// The ampersand in "&amp;Eurozinsen" makes Alt+E its access key.
		/// </summary>
		protected CheckBox chkExpertenModus;
		private System.Windows.Forms.GroupBox grpKontoView;
		protected XLabel xLabel9;
		protected XComboBox cbEZinsArt;
		protected XNumericTextBox tbcad;
		private XLabel lbgbp;
		private XLabel lbcad;
		private XLabel lbczk;
		protected XNumericTextBox tbczk;
		protected XNumericTextBox tbsek;
		private XLabel lbsek;
		protected XNumericTextBox tbgbp;

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Every control field stays null until InitializeComponent has run.
		/// </summary>
		public tabKontoOptionen_vo()
		{
			// Dieser Aufruf ist für den Windows.Forms-Klassenames-Designer erforderlich.
			InitializeComponent();

		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only on an explicit Dispose call, so the finalizer path leaves
			// managed components alone.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs in both cases, so the base class can release its own resources.
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.tbZinsagio = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbZinsagio = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbZWarnO = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbZWarnO = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbKWarnU = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbKWarnO = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbKWarnO = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbASpesenV = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbASpesenV = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbASpesen = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbASpesen = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbDKomm = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbDKomm = new BriraFen.Framework.UI.Controls.XLabel();
			this.cbRundung = new BriraFen.Framework.UI.Controls.XComboBox();
			this.lbWaehrung = new BriraFen.Framework.UI.Controls.XLabel();
			this.cbZinsArt = new BriraFen.Framework.UI.Controls.XComboBox();
			this.lbZinsArt = new BriraFen.Framework.UI.Controls.XLabel();
			this.cbWaehrung = new BriraFen.Framework.UI.Controls.XComboBox();
			this.lbProz1 = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbpm1 = new BriraFen.Framework.UI.Controls.XLabel();
			this.xLabel1 = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbPlus = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbMinus = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbProz4 = new BriraFen.Framework.UI.Controls.XLabel();
			this.xLabel2 = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbProz5 = new BriraFen.Framework.UI.Controls.XLabel();
			this.grpKursspannen = new System.Windows.Forms.GroupBox();
			this.lbsek = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbsek = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbgbp = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbcad = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbgbp = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbcad = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbczk = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbczk = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbJPY = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbUSD = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbJPY = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbUSD = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbCHF = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbCHF = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.xLabel3 = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbMonate = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbLaufzeit = new BriraFen.Framework.UI.Controls.XLabel();
			this.cboRundungArtId = new BriraFen.Framework.UI.Controls.XComboBox();
			this.tbEZinsMarge = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.cbERundung = new BriraFen.Framework.UI.Controls.XComboBox();
			this.grpZinsFW = new System.Windows.Forms.GroupBox();
			this.xLabel4 = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbGenauigkeit = new BriraFen.Framework.UI.Controls.XLabel();
			this.grpEZinsen = new System.Windows.Forms.GroupBox();
			this.cbEZinsArt = new BriraFen.Framework.UI.Controls.XComboBox();
			this.xLabel8 = new BriraFen.Framework.UI.Controls.XLabel();
			this.xLabel5 = new BriraFen.Framework.UI.Controls.XLabel();
			this.xLabel6 = new BriraFen.Framework.UI.Controls.XLabel();
			this.xLabel7 = new BriraFen.Framework.UI.Controls.XLabel();
			this.cbERundungArtId = new BriraFen.Framework.UI.Controls.XComboBox();
			this.xLabel9 = new BriraFen.Framework.UI.Controls.XLabel();
			this.grpKredit = new System.Windows.Forms.GroupBox();
			this.grpKurswarnung = new System.Windows.Forms.GroupBox();
			this.chkExpertenModus = new System.Windows.Forms.CheckBox();
			this.grpKontoView = new System.Windows.Forms.GroupBox();
			this.grpKursspannen.SuspendLayout();
			this.grpZinsFW.SuspendLayout();
			this.grpEZinsen.SuspendLayout();
			this.grpKredit.SuspendLayout();
			this.grpKurswarnung.SuspendLayout();
			this.grpKontoView.SuspendLayout();
			this.SuspendLayout();
			// 
			// tbZinsagio
			// 
			this.tbZinsagio.AllowNegativNumbers = false;
			this.tbZinsagio.CurrencyDecimalDigits = 3;
			this.tbZinsagio.ForeColor = System.Drawing.Color.Black;
			this.tbZinsagio.Location = new System.Drawing.Point(94, 24);
			this.tbZinsagio.Name = "tbZinsagio";
			this.tbZinsagio.NegativeColor = System.Drawing.Color.Red;
			this.tbZinsagio.NumberDigits = 12;
			this.tbZinsagio.PositiveColor = System.Drawing.Color.Black;
			this.tbZinsagio.Size = new System.Drawing.Size(50, 20);
			this.tbZinsagio.TabIndex = 1;
			this.tbZinsagio.Text = "0,000";
			this.tbZinsagio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbZinsagio.Value = new decimal(new int[] {
																											 0,
																											 0,
																											 0,
																											 0});
			// 
			// lbZinsagio
			// 
			this.lbZinsagio.Location = new System.Drawing.Point(10, 20);
			this.lbZinsagio.Name = "lbZinsagio";
			this.lbZinsagio.Size = new System.Drawing.Size(78, 23);
			this.lbZinsagio.TabIndex = 0;
			this.lbZinsagio.Text = "Zinsmarge";
			this.lbZinsagio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZWarnO
			// 
			this.tbZWarnO.AllowNegativNumbers = false;
			this.tbZWarnO.CurrencyDecimalDigits = 0;
			this.tbZWarnO.ForeColor = System.Drawing.Color.Black;
			this.tbZWarnO.Location = new System.Drawing.Point(94, 124);
			this.tbZWarnO.Name = "tbZWarnO";
			this.tbZWarnO.NegativeColor = System.Drawing.Color.Red;
			this.tbZWarnO.NumberDigits = 3;
			this.tbZWarnO.PositiveColor = System.Drawing.Color.Black;
			this.tbZWarnO.Size = new System.Drawing.Size(50, 20);
			this.tbZWarnO.TabIndex = 10;
			this.tbZWarnO.Text = "0";
			this.tbZWarnO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbZWarnO.Value = new decimal(new int[] {
																											0,
																											0,
																											0,
																											0});
			// 
			// lbZWarnO
			// 
			this.lbZWarnO.Location = new System.Drawing.Point(10, 124);
			this.lbZWarnO.Name = "lbZWarnO";
			this.lbZWarnO.Size = new System.Drawing.Size(76, 23);
			this.lbZWarnO.TabIndex = 9;
			this.lbZWarnO.Text = "Zinswarnung ";
			this.lbZWarnO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKWarnU
			// 
			this.tbKWarnU.AllowNegativNumbers = false;
			this.tbKWarnU.CurrencyDecimalDigits = 0;
			this.tbKWarnU.ForeColor = System.Drawing.Color.Black;
			this.tbKWarnU.Location = new System.Drawing.Point(28, 48);
			this.tbKWarnU.MaxLength = 2;
			this.tbKWarnU.Name = "tbKWarnU";
			this.tbKWarnU.NegativeColor = System.Drawing.Color.Red;
			this.tbKWarnU.NumberDigits = 3;
			this.tbKWarnU.PositiveColor = System.Drawing.Color.Black;
			this.tbKWarnU.Size = new System.Drawing.Size(50, 20);
			this.tbKWarnU.TabIndex = 4;
			this.tbKWarnU.Text = "0";
			this.tbKWarnU.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbKWarnU.Value = new decimal(new int[] {
																											0,
																											0,
																											0,
																											0});
			// 
			// tbKWarnO
			// 
			this.tbKWarnO.AllowNegativNumbers = false;
			this.tbKWarnO.CurrencyDecimalDigits = 0;
			this.tbKWarnO.ForeColor = System.Drawing.Color.Black;
			this.tbKWarnO.Location = new System.Drawing.Point(28, 22);
			this.tbKWarnO.MaxLength = 2;
			this.tbKWarnO.Name = "tbKWarnO";
			this.tbKWarnO.NegativeColor = System.Drawing.Color.Red;
			this.tbKWarnO.NumberDigits = 3;
			this.tbKWarnO.PositiveColor = System.Drawing.Color.Black;
			this.tbKWarnO.Size = new System.Drawing.Size(50, 20);
			this.tbKWarnO.TabIndex = 1;
			this.tbKWarnO.Text = "0";
			this.tbKWarnO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbKWarnO.Value = new decimal(new int[] {
																											0,
																											0,
																											0,
																											0});
			// 
			// lbKWarnO
			// 
			this.lbKWarnO.Location = new System.Drawing.Point(10, 22);
			this.lbKWarnO.Name = "lbKWarnO";
			this.lbKWarnO.Size = new System.Drawing.Size(14, 20);
			this.lbKWarnO.TabIndex = 0;
			this.lbKWarnO.Text = "-";
			this.lbKWarnO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbASpesenV
			// 
			this.tbASpesenV.AllowNegativNumbers = false;
			this.tbASpesenV.CurrencyDecimalDigits = 2;
			this.tbASpesenV.ForeColor = System.Drawing.Color.Black;
			this.tbASpesenV.Location = new System.Drawing.Point(168, 96);
			this.tbASpesenV.Name = "tbASpesenV";
			this.tbASpesenV.NegativeColor = System.Drawing.Color.Red;
			this.tbASpesenV.NumberDigits = 12;
			this.tbASpesenV.PositiveColor = System.Drawing.Color.Black;
			this.tbASpesenV.TabIndex = 9;
			this.tbASpesenV.Text = "0,00";
			this.tbASpesenV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbASpesenV.Value = new decimal(new int[] {
																											0,
																											0,
																											0,
																											0});
			// 
			// lbASpesenV
			// 
			this.lbASpesenV.Location = new System.Drawing.Point(10, 96);
			this.lbASpesenV.Name = "lbASpesenV";
			this.lbASpesenV.Size = new System.Drawing.Size(152, 23);
			this.lbASpesenV.TabIndex = 8;
			this.lbASpesenV.Text = "Abschlussspesen Eurokredit";
			this.lbASpesenV.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbASpesen
			// 
			this.tbASpesen.AllowNegativNumbers = false;
			this.tbASpesen.CurrencyDecimalDigits = 2;
			this.tbASpesen.ForeColor = System.Drawing.Color.Black;
			this.tbASpesen.Location = new System.Drawing.Point(168, 120);
			this.tbASpesen.Name = "tbASpesen";
			this.tbASpesen.NegativeColor = System.Drawing.Color.Red;
			this.tbASpesen.NumberDigits = 12;
			this.tbASpesen.PositiveColor = System.Drawing.Color.Black;
			this.tbASpesen.TabIndex = 12;
			this.tbASpesen.Text = "0,00";
			this.tbASpesen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbASpesen.Value = new decimal(new int[] {
																											 0,
																											 0,
																											 0,
																											 0});
			// 
			// lbASpesen
			// 
			this.lbASpesen.Location = new System.Drawing.Point(10, 120);
			this.lbASpesen.Name = "lbASpesen";
			this.lbASpesen.Size = new System.Drawing.Size(152, 23);
			this.lbASpesen.TabIndex = 11;
			this.lbASpesen.Text = "Abschlussspesen FW-Kredit";
			this.lbASpesen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDKomm
			// 
			this.tbDKomm.AllowNegativNumbers = false;
			this.tbDKomm.CurrencyDecimalDigits = 3;
			this.tbDKomm.ForeColor = System.Drawing.Color.Black;
			this.tbDKomm.Location = new System.Drawing.Point(168, 72);
			this.tbDKomm.Name = "tbDKomm";
			this.tbDKomm.NegativeColor = System.Drawing.Color.Red;
			this.tbDKomm.NumberDigits = 12;
			this.tbDKomm.PositiveColor = System.Drawing.Color.Black;
			this.tbDKomm.TabIndex = 6;
			this.tbDKomm.Text = "0,000";
			this.tbDKomm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbDKomm.Value = new decimal(new int[] {
																											0,
																											0,
																											0,
																											0});
			// 
			// lbDKomm
			// 
			this.lbDKomm.Location = new System.Drawing.Point(10, 72);
			this.lbDKomm.Name = "lbDKomm";
			this.lbDKomm.Size = new System.Drawing.Size(152, 23);
			this.lbDKomm.TabIndex = 5;
			this.lbDKomm.Text = "Devisenkommission";
			this.lbDKomm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbRundung
			// 
			this.cbRundung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRundung.Location = new System.Drawing.Point(94, 46);
			this.cbRundung.Name = "cbRundung";
			this.cbRundung.Size = new System.Drawing.Size(116, 21);
			this.cbRundung.TabIndex = 4;
			// 
			// lbWaehrung
			// 
			this.lbWaehrung.Location = new System.Drawing.Point(10, 20);
			this.lbWaehrung.Name = "lbWaehrung";
			this.lbWaehrung.Size = new System.Drawing.Size(118, 23);
			this.lbWaehrung.TabIndex = 0;
			this.lbWaehrung.Text = "Neukredit in Währung:";
			this.lbWaehrung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbZinsArt
			// 
			this.cbZinsArt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbZinsArt.Location = new System.Drawing.Point(94, 98);
			this.cbZinsArt.Name = "cbZinsArt";
			this.cbZinsArt.Size = new System.Drawing.Size(116, 21);
			this.cbZinsArt.TabIndex = 8;
			// 
			// lbZinsArt
			// 
			this.lbZinsArt.Location = new System.Drawing.Point(10, 98);
			this.lbZinsArt.Name = "lbZinsArt";
			this.lbZinsArt.Size = new System.Drawing.Size(78, 23);
			this.lbZinsArt.TabIndex = 7;
			this.lbZinsArt.Text = "Zinsperiode";
			this.lbZinsArt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbWaehrung
			// 
			this.cbWaehrung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbWaehrung.Location = new System.Drawing.Point(168, 18);
			this.cbWaehrung.Name = "cbWaehrung";
			this.cbWaehrung.Size = new System.Drawing.Size(116, 21);
			this.cbWaehrung.TabIndex = 1;
			// 
			// lbProz1
			// 
			this.lbProz1.Location = new System.Drawing.Point(270, 74);
			this.lbProz1.Name = "lbProz1";
			this.lbProz1.Size = new System.Drawing.Size(32, 20);
			this.lbProz1.TabIndex = 7;
			this.lbProz1.Text = "in %";
			this.lbProz1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbpm1
			// 
			this.lbpm1.Location = new System.Drawing.Point(270, 100);
			this.lbpm1.Name = "lbpm1";
			this.lbpm1.Size = new System.Drawing.Size(28, 18);
			this.lbpm1.TabIndex = 10;
			this.lbpm1.Text = "pm";
			this.lbpm1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel1
			// 
			this.xLabel1.Location = new System.Drawing.Point(270, 124);
			this.xLabel1.Name = "xLabel1";
			this.xLabel1.Size = new System.Drawing.Size(28, 18);
			this.xLabel1.TabIndex = 13;
			this.xLabel1.Text = "pm";
			this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbPlus
			// 
			this.lbPlus.Location = new System.Drawing.Point(12, 48);
			this.lbPlus.Name = "lbPlus";
			this.lbPlus.Size = new System.Drawing.Size(12, 20);
			this.lbPlus.TabIndex = 3;
			this.lbPlus.Text = "+";
			// 
			// lbMinus
			// 
			this.lbMinus.Location = new System.Drawing.Point(82, 22);
			this.lbMinus.Name = "lbMinus";
			this.lbMinus.Size = new System.Drawing.Size(22, 18);
			this.lbMinus.TabIndex = 2;
			this.lbMinus.Text = "%";
			this.lbMinus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbProz4
			// 
			this.lbProz4.Location = new System.Drawing.Point(82, 50);
			this.lbProz4.Name = "lbProz4";
			this.lbProz4.Size = new System.Drawing.Size(18, 18);
			this.lbProz4.TabIndex = 5;
			this.lbProz4.Text = "%";
			this.lbProz4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel2
			// 
			this.xLabel2.Location = new System.Drawing.Point(146, 124);
			this.xLabel2.Name = "xLabel2";
			this.xLabel2.Size = new System.Drawing.Size(18, 18);
			this.xLabel2.TabIndex = 11;
			this.xLabel2.Text = "%";
			this.xLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbProz5
			// 
			this.lbProz5.Location = new System.Drawing.Point(148, 26);
			this.lbProz5.Name = "lbProz5";
			this.lbProz5.Size = new System.Drawing.Size(18, 18);
			this.lbProz5.TabIndex = 2;
			this.lbProz5.Text = "%";
			this.lbProz5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grpKursspannen
			// 
			this.grpKursspannen.Controls.Add(this.lbsek);
			this.grpKursspannen.Controls.Add(this.tbsek);
			this.grpKursspannen.Controls.Add(this.tbgbp);
			this.grpKursspannen.Controls.Add(this.tbcad);
			this.grpKursspannen.Controls.Add(this.lbgbp);
			this.grpKursspannen.Controls.Add(this.lbcad);
			this.grpKursspannen.Controls.Add(this.lbczk);
			this.grpKursspannen.Controls.Add(this.tbczk);
			this.grpKursspannen.Controls.Add(this.tbJPY);
			this.grpKursspannen.Controls.Add(this.tbUSD);
			this.grpKursspannen.Controls.Add(this.lbJPY);
			this.grpKursspannen.Controls.Add(this.lbUSD);
			this.grpKursspannen.Controls.Add(this.lbCHF);
			this.grpKursspannen.Controls.Add(this.tbCHF);
			this.grpKursspannen.Location = new System.Drawing.Point(8, 316);
			this.grpKursspannen.Name = "grpKursspannen";
			this.grpKursspannen.Size = new System.Drawing.Size(440, 94);
			this.grpKursspannen.TabIndex = 5;
			this.grpKursspannen.TabStop = false;
			this.grpKursspannen.Text = "Kursspannen";
			// 
			// lbsek
			// 
			this.lbsek.Location = new System.Drawing.Point(10, 66);
			this.lbsek.Name = "lbsek";
			this.lbsek.Size = new System.Drawing.Size(30, 18);
			this.lbsek.TabIndex = 13;
			this.lbsek.Text = "SEK";
			this.lbsek.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbsek.Click += new System.EventHandler(this.xLabel13_Click);
			// 
			// tbsek
			// 
			this.tbsek.AllowNegativNumbers = false;
			this.tbsek.CurrencyDecimalDigits = 4;
			this.tbsek.ForeColor = System.Drawing.Color.Black;
			this.tbsek.Location = new System.Drawing.Point(40, 66);
			this.tbsek.Name = "tbsek";
			this.tbsek.NegativeColor = System.Drawing.Color.Red;
			this.tbsek.NumberDigits = 12;
			this.tbsek.PositiveColor = System.Drawing.Color.Black;
			this.tbsek.Size = new System.Drawing.Size(76, 20);
			this.tbsek.TabIndex = 12;
			this.tbsek.Text = "0,0000";
			this.tbsek.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbsek.Value = new decimal(new int[] {
																										 0,
																										 0,
																										 0,
																										 0});
			// 
			// tbgbp
			// 
			this.tbgbp.AllowNegativNumbers = false;
			this.tbgbp.CurrencyDecimalDigits = 4;
			this.tbgbp.ForeColor = System.Drawing.Color.Black;
			this.tbgbp.Location = new System.Drawing.Point(352, 40);
			this.tbgbp.Name = "tbgbp";
			this.tbgbp.NegativeColor = System.Drawing.Color.Red;
			this.tbgbp.NumberDigits = 12;
			this.tbgbp.PositiveColor = System.Drawing.Color.Black;
			this.tbgbp.Size = new System.Drawing.Size(76, 20);
			this.tbgbp.TabIndex = 11;
			this.tbgbp.Text = "0,0000";
			this.tbgbp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbgbp.Value = new decimal(new int[] {
																										 0,
																										 0,
																										 0,
																										 0});
			// 
			// tbcad
			// 
			this.tbcad.AllowNegativNumbers = false;
			this.tbcad.CurrencyDecimalDigits = 4;
			this.tbcad.ForeColor = System.Drawing.Color.Black;
			this.tbcad.Location = new System.Drawing.Point(194, 42);
			this.tbcad.Name = "tbcad";
			this.tbcad.NegativeColor = System.Drawing.Color.Red;
			this.tbcad.NumberDigits = 12;
			this.tbcad.PositiveColor = System.Drawing.Color.Black;
			this.tbcad.Size = new System.Drawing.Size(76, 20);
			this.tbcad.TabIndex = 9;
			this.tbcad.Text = "0,0000";
			this.tbcad.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbcad.Value = new decimal(new int[] {
																										 0,
																										 0,
																										 0,
																										 0});
			// 
			// lbgbp
			// 
			this.lbgbp.Location = new System.Drawing.Point(312, 42);
			this.lbgbp.Name = "lbgbp";
			this.lbgbp.Size = new System.Drawing.Size(34, 18);
			this.lbgbp.TabIndex = 10;
			this.lbgbp.Text = "GBP";
			this.lbgbp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbcad
			// 
			this.lbcad.Location = new System.Drawing.Point(162, 42);
			this.lbcad.Name = "lbcad";
			this.lbcad.Size = new System.Drawing.Size(28, 18);
			this.lbcad.TabIndex = 8;
			this.lbcad.Text = "CAD";
			this.lbcad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbczk
			// 
			this.lbczk.Location = new System.Drawing.Point(10, 42);
			this.lbczk.Name = "lbczk";
			this.lbczk.Size = new System.Drawing.Size(30, 18);
			this.lbczk.TabIndex = 6;
			this.lbczk.Text = "CZK";
			this.lbczk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbczk
			// 
			this.tbczk.AllowNegativNumbers = false;
			this.tbczk.CurrencyDecimalDigits = 4;
			this.tbczk.ForeColor = System.Drawing.Color.Black;
			this.tbczk.Location = new System.Drawing.Point(40, 42);
			this.tbczk.Name = "tbczk";
			this.tbczk.NegativeColor = System.Drawing.Color.Red;
			this.tbczk.NumberDigits = 12;
			this.tbczk.PositiveColor = System.Drawing.Color.Black;
			this.tbczk.Size = new System.Drawing.Size(76, 20);
			this.tbczk.TabIndex = 7;
			this.tbczk.Text = "0,0000";
			this.tbczk.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbczk.Value = new decimal(new int[] {
																										 0,
																										 0,
																										 0,
																										 0});
			// 
			// tbJPY
			// 
			this.tbJPY.AllowNegativNumbers = false;
			this.tbJPY.CurrencyDecimalDigits = 4;
			this.tbJPY.ForeColor = System.Drawing.Color.Black;
			this.tbJPY.Location = new System.Drawing.Point(352, 18);
			this.tbJPY.Name = "tbJPY";
			this.tbJPY.NegativeColor = System.Drawing.Color.Red;
			this.tbJPY.NumberDigits = 12;
			this.tbJPY.PositiveColor = System.Drawing.Color.Black;
			this.tbJPY.Size = new System.Drawing.Size(76, 20);
			this.tbJPY.TabIndex = 5;
			this.tbJPY.Text = "0,0000";
			this.tbJPY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbJPY.Value = new decimal(new int[] {
																										0,
																										0,
																										0,
																										0});
			// 
			// tbUSD
			// 
			this.tbUSD.AllowNegativNumbers = false;
			this.tbUSD.CurrencyDecimalDigits = 4;
			this.tbUSD.ForeColor = System.Drawing.Color.Black;
			this.tbUSD.Location = new System.Drawing.Point(194, 18);
			this.tbUSD.Name = "tbUSD";
			this.tbUSD.NegativeColor = System.Drawing.Color.Red;
			this.tbUSD.NumberDigits = 12;
			this.tbUSD.PositiveColor = System.Drawing.Color.Black;
			this.tbUSD.Size = new System.Drawing.Size(76, 20);
			this.tbUSD.TabIndex = 3;
			this.tbUSD.Text = "0,0000";
			this.tbUSD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbUSD.Value = new decimal(new int[] {
																										 0,
																										 0,
																										 0,
																										 0});
			// 
			// lbJPY
			// 
			this.lbJPY.Location = new System.Drawing.Point(312, 18);
			this.lbJPY.Name = "lbJPY";
			this.lbJPY.Size = new System.Drawing.Size(34, 18);
			this.lbJPY.TabIndex = 4;
			this.lbJPY.Text = "JPY";
			this.lbJPY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbUSD
			// 
			this.lbUSD.Location = new System.Drawing.Point(162, 18);
			this.lbUSD.Name = "lbUSD";
			this.lbUSD.Size = new System.Drawing.Size(28, 18);
			this.lbUSD.TabIndex = 2;
			this.lbUSD.Text = "USD";
			this.lbUSD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbCHF
			// 
			this.lbCHF.Location = new System.Drawing.Point(10, 18);
			this.lbCHF.Name = "lbCHF";
			this.lbCHF.Size = new System.Drawing.Size(30, 18);
			this.lbCHF.TabIndex = 0;
			this.lbCHF.Text = "CHF";
			this.lbCHF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbCHF
			// 
			this.tbCHF.AllowNegativNumbers = false;
			this.tbCHF.CurrencyDecimalDigits = 4;
			this.tbCHF.ForeColor = System.Drawing.Color.Black;
			this.tbCHF.Location = new System.Drawing.Point(40, 18);
			this.tbCHF.Name = "tbCHF";
			this.tbCHF.NegativeColor = System.Drawing.Color.Red;
			this.tbCHF.NumberDigits = 12;
			this.tbCHF.PositiveColor = System.Drawing.Color.Black;
			this.tbCHF.Size = new System.Drawing.Size(76, 20);
			this.tbCHF.TabIndex = 1;
			this.tbCHF.Text = "0,0000";
			this.tbCHF.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbCHF.Value = new decimal(new int[] {
																										0,
																										0,
																										0,
																										0});
			// 
			// xLabel3
			// 
			this.xLabel3.Location = new System.Drawing.Point(236, 46);
			this.xLabel3.Name = "xLabel3";
			this.xLabel3.Size = new System.Drawing.Size(48, 20);
			this.xLabel3.TabIndex = 4;
			this.xLabel3.Text = "Monate";
			this.xLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbMonate
			// 
			this.tbMonate.AllowNegativNumbers = false;
			this.tbMonate.CurrencyDecimalDigits = 0;
			this.tbMonate.ForeColor = System.Drawing.Color.Black;
			this.tbMonate.Location = new System.Drawing.Point(168, 46);
			this.tbMonate.MaxLength = 3;
			this.tbMonate.Name = "tbMonate";
			this.tbMonate.NegativeColor = System.Drawing.Color.Red;
			this.tbMonate.NumberDigits = 3;
			this.tbMonate.PositiveColor = System.Drawing.Color.Black;
			this.tbMonate.Size = new System.Drawing.Size(56, 20);
			this.tbMonate.TabIndex = 3;
			this.tbMonate.Text = "0";
			this.tbMonate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbMonate.Value = new decimal(new int[] {
																											0,
																											0,
																											0,
																											0});
			// 
			// lbLaufzeit
			// 
			this.lbLaufzeit.Location = new System.Drawing.Point(10, 46);
			this.lbLaufzeit.Name = "lbLaufzeit";
			this.lbLaufzeit.Size = new System.Drawing.Size(90, 23);
			this.lbLaufzeit.TabIndex = 2;
			this.lbLaufzeit.Text = "Laufzeit";
			this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboRundungArtId
			// 
			this.cboRundungArtId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboRundungArtId.Location = new System.Drawing.Point(94, 72);
			this.cboRundungArtId.Name = "cboRundungArtId";
			this.cboRundungArtId.Size = new System.Drawing.Size(116, 21);
			this.cboRundungArtId.TabIndex = 6;
			// 
			// tbEZinsMarge
			// 
			this.tbEZinsMarge.AllowNegativNumbers = false;
			this.tbEZinsMarge.CurrencyDecimalDigits = 3;
			this.tbEZinsMarge.ForeColor = System.Drawing.Color.Black;
			this.tbEZinsMarge.Location = new System.Drawing.Point(94, 22);
			this.tbEZinsMarge.Name = "tbEZinsMarge";
			this.tbEZinsMarge.NegativeColor = System.Drawing.Color.Red;
			this.tbEZinsMarge.NumberDigits = 12;
			this.tbEZinsMarge.PositiveColor = System.Drawing.Color.Black;
			this.tbEZinsMarge.Size = new System.Drawing.Size(50, 20);
			this.tbEZinsMarge.TabIndex = 1;
			this.tbEZinsMarge.Text = "0,000";
			this.tbEZinsMarge.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbEZinsMarge.Value = new decimal(new int[] {
																												0,
																												0,
																												0,
																												0});
			// 
			// cbERundung
			// 
			this.cbERundung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbERundung.Location = new System.Drawing.Point(94, 46);
			this.cbERundung.Name = "cbERundung";
			this.cbERundung.Size = new System.Drawing.Size(116, 21);
			this.cbERundung.TabIndex = 4;
			// 
			// grpZinsFW
			// 
			this.grpZinsFW.Controls.Add(this.xLabel4);
			this.grpZinsFW.Controls.Add(this.lbGenauigkeit);
			this.grpZinsFW.Controls.Add(this.lbZinsagio);
			this.grpZinsFW.Controls.Add(this.tbZinsagio);
			this.grpZinsFW.Controls.Add(this.lbProz5);
			this.grpZinsFW.Controls.Add(this.cbRundung);
			this.grpZinsFW.Controls.Add(this.cboRundungArtId);
			this.grpZinsFW.Controls.Add(this.lbZinsArt);
			this.grpZinsFW.Controls.Add(this.cbZinsArt);
			this.grpZinsFW.Controls.Add(this.lbZWarnO);
			this.grpZinsFW.Controls.Add(this.xLabel2);
			this.grpZinsFW.Controls.Add(this.tbZWarnO);
			this.grpZinsFW.Location = new System.Drawing.Point(6, 156);
			this.grpZinsFW.Name = "grpZinsFW";
			this.grpZinsFW.Size = new System.Drawing.Size(218, 158);
			this.grpZinsFW.TabIndex = 3;
			this.grpZinsFW.TabStop = false;
			this.grpZinsFW.Text = "Zinsen Fremdwährung";
			// 
			// xLabel4
			// 
			this.xLabel4.Location = new System.Drawing.Point(10, 72);
			this.xLabel4.Name = "xLabel4";
			this.xLabel4.Size = new System.Drawing.Size(78, 23);
			this.xLabel4.TabIndex = 5;
			this.xLabel4.Text = "Rundung";
			this.xLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbGenauigkeit
			// 
			this.lbGenauigkeit.Location = new System.Drawing.Point(10, 46);
			this.lbGenauigkeit.Name = "lbGenauigkeit";
			this.lbGenauigkeit.Size = new System.Drawing.Size(78, 23);
			this.lbGenauigkeit.TabIndex = 3;
			this.lbGenauigkeit.Text = "Genauigkeit";
			this.lbGenauigkeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grpEZinsen
			// 
			this.grpEZinsen.Controls.Add(this.cbEZinsArt);
			this.grpEZinsen.Controls.Add(this.xLabel8);
			this.grpEZinsen.Controls.Add(this.xLabel5);
			this.grpEZinsen.Controls.Add(this.tbEZinsMarge);
			this.grpEZinsen.Controls.Add(this.xLabel6);
			this.grpEZinsen.Controls.Add(this.cbERundung);
			this.grpEZinsen.Controls.Add(this.xLabel7);
			this.grpEZinsen.Controls.Add(this.cbERundungArtId);
			this.grpEZinsen.Controls.Add(this.xLabel9);
			this.grpEZinsen.Location = new System.Drawing.Point(230, 156);
			this.grpEZinsen.Name = "grpEZinsen";
			this.grpEZinsen.Size = new System.Drawing.Size(218, 160);
			this.grpEZinsen.TabIndex = 4;
			this.grpEZinsen.TabStop = false;
			this.grpEZinsen.Text = "Zinsen €";
			// 
			// cbEZinsArt
			// 
			this.cbEZinsArt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbEZinsArt.Location = new System.Drawing.Point(94, 100);
			this.cbEZinsArt.Name = "cbEZinsArt";
			this.cbEZinsArt.Size = new System.Drawing.Size(116, 21);
			this.cbEZinsArt.TabIndex = 8;
			// 
			// xLabel8
			// 
			this.xLabel8.Location = new System.Drawing.Point(148, 24);
			this.xLabel8.Name = "xLabel8";
			this.xLabel8.Size = new System.Drawing.Size(18, 18);
			this.xLabel8.TabIndex = 2;
			this.xLabel8.Text = "%";
			this.xLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel5
			// 
			this.xLabel5.Location = new System.Drawing.Point(10, 20);
			this.xLabel5.Name = "xLabel5";
			this.xLabel5.Size = new System.Drawing.Size(78, 23);
			this.xLabel5.TabIndex = 0;
			this.xLabel5.Text = "Zinsmarge";
			this.xLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel6
			// 
			this.xLabel6.Location = new System.Drawing.Point(10, 46);
			this.xLabel6.Name = "xLabel6";
			this.xLabel6.Size = new System.Drawing.Size(78, 23);
			this.xLabel6.TabIndex = 3;
			this.xLabel6.Text = "Genauigkeit";
			this.xLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel7
			// 
			this.xLabel7.Location = new System.Drawing.Point(10, 74);
			this.xLabel7.Name = "xLabel7";
			this.xLabel7.Size = new System.Drawing.Size(78, 23);
			this.xLabel7.TabIndex = 5;
			this.xLabel7.Text = "Rundung";
			this.xLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbERundungArtId
			// 
			this.cbERundungArtId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbERundungArtId.Location = new System.Drawing.Point(94, 72);
			this.cbERundungArtId.Name = "cbERundungArtId";
			this.cbERundungArtId.Size = new System.Drawing.Size(116, 21);
			this.cbERundungArtId.TabIndex = 6;
			// 
			// xLabel9
			// 
			this.xLabel9.Location = new System.Drawing.Point(10, 100);
			this.xLabel9.Name = "xLabel9";
			this.xLabel9.Size = new System.Drawing.Size(78, 23);
			this.xLabel9.TabIndex = 7;
			this.xLabel9.Text = "Zinsperiode";
			this.xLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grpKredit
			// 
			this.grpKredit.Controls.Add(this.tbASpesen);
			this.grpKredit.Controls.Add(this.lbASpesen);
			this.grpKredit.Controls.Add(this.tbDKomm);
			this.grpKredit.Controls.Add(this.lbLaufzeit);
			this.grpKredit.Controls.Add(this.cbWaehrung);
			this.grpKredit.Controls.Add(this.lbWaehrung);
			this.grpKredit.Controls.Add(this.tbASpesenV);
			this.grpKredit.Controls.Add(this.lbProz1);
			this.grpKredit.Controls.Add(this.lbpm1);
			this.grpKredit.Controls.Add(this.xLabel1);
			this.grpKredit.Controls.Add(this.tbMonate);
			this.grpKredit.Controls.Add(this.lbDKomm);
			this.grpKredit.Controls.Add(this.lbASpesenV);
			this.grpKredit.Controls.Add(this.xLabel3);
			this.grpKredit.Location = new System.Drawing.Point(6, 4);
			this.grpKredit.Name = "grpKredit";
			this.grpKredit.Size = new System.Drawing.Size(310, 148);
			this.grpKredit.TabIndex = 0;
			this.grpKredit.TabStop = false;
			this.grpKredit.Text = "Kredit";
			// 
			// grpKurswarnung
			// 
			this.grpKurswarnung.Controls.Add(this.lbMinus);
			this.grpKurswarnung.Controls.Add(this.lbKWarnO);
			this.grpKurswarnung.Controls.Add(this.tbKWarnU);
			this.grpKurswarnung.Controls.Add(this.lbPlus);
			this.grpKurswarnung.Controls.Add(this.tbKWarnO);
			this.grpKurswarnung.Controls.Add(this.lbProz4);
			this.grpKurswarnung.Location = new System.Drawing.Point(318, 60);
			this.grpKurswarnung.Name = "grpKurswarnung";
			this.grpKurswarnung.Size = new System.Drawing.Size(130, 92);
			this.grpKurswarnung.TabIndex = 2;
			this.grpKurswarnung.TabStop = false;
			this.grpKurswarnung.Text = "Kurswarnungen";
			// 
			// chkExpertenModus
			// 
			this.chkExpertenModus.Location = new System.Drawing.Point(6, 20);
			this.chkExpertenModus.Name = "chkExpertenModus";
			this.chkExpertenModus.Size = new System.Drawing.Size(116, 24);
			this.chkExpertenModus.TabIndex = 0;
			this.chkExpertenModus.Text = "&Eurozinsen";
			// 
			// grpKontoView
			// 
			this.grpKontoView.Controls.Add(this.chkExpertenModus);
			this.grpKontoView.Location = new System.Drawing.Point(318, 4);
			this.grpKontoView.Name = "grpKontoView";
			this.grpKontoView.Size = new System.Drawing.Size(130, 54);
			this.grpKontoView.TabIndex = 1;
			this.grpKontoView.TabStop = false;
			this.grpKontoView.Text = "Ansicht";
			// 
			// tabKontoOptionen_vo
			// 
			this.Controls.Add(this.grpKontoView);
			this.Controls.Add(this.grpKurswarnung);
			this.Controls.Add(this.grpKredit);
			this.Controls.Add(this.grpEZinsen);
			this.Controls.Add(this.grpZinsFW);
			this.Controls.Add(this.grpKursspannen);
			this.Name = "tabKontoOptionen_vo";
			this.Size = new System.Drawing.Size(456, 414);
			this.grpKursspannen.ResumeLayout(false);
			this.grpZinsFW.ResumeLayout(false);
			this.grpEZinsen.ResumeLayout(false);
			this.grpKredit.ResumeLayout(false);
			this.grpKurswarnung.ResumeLayout(false);
			this.grpKontoView.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region ------------------------------------ Benutzerdefinierter Code -----------------------------------

		private void xLabel13_Click(object sender, System.EventArgs e)
		{
		
		}

		#endregion
	}
}
