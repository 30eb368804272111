/*
 * Lays out a fixed-size rollover dialog, centred on its parent and shown outside the taskbar. A
 * title bar and a two-tab control sit above the Ok and Abbruch buttons. The Rollover tab holds
 * both dates, the balance group, the rate group and interest settings for the foreign-currency
 * loan and the euro comparison loan. The Spesen tab holds commission and closing fees. The class
 * only creates, places and configures these controls, and it keeps them in protected fields so
 * derived dialogs can read and fill them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using System.Web.Security;
using BriraFen.Framework;
using BriraFen.Framework.UI.Controls;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.Updater;
using BriraFen.Dallelio.Gui;
using BriraFen.Dallelio.Gui.Core;
using System.ComponentModel;

namespace BriraFen.Dallelio.Gui
{
	public class DlgRollover_vo : BriraFen.Dallelio.Gui.Core.DlgBaseClass
	{
		protected BriraFen.Framework.UI.Controls.XLabel lbDatum;
		protected BriraFen.Framework.UI.Controls.XDateTimePicker picDatum;
		/// <summary>
		/// Repayment or increase amount with two decimals and up to 12 digits. Unlike the balance
		/// boxes, it is never given AllowNegativNumbers = false, and a negative value is drawn red.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbBetrag;
		protected BriraFen.Framework.UI.Controls.XLabel lbKurs;
		protected BriraFen.Framework.UI.Controls.XButton pb_Kurs;
		/// <summary>
		/// Exchange rate with five decimals and at most 10 digits, and negatives are refused. The
		/// initial text "0,00000" shows a decimal comma.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbKurs;
		protected BriraFen.Framework.UI.Controls.XLabel lbentKSpanne;
		/// <summary>
		/// Rate spread with four decimals in a narrow 50-pixel box.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbKSpanne;
		protected BriraFen.Framework.UI.Controls.XButton pb_Zins;
		protected BriraFen.Framework.UI.Controls.XButton pb_Ok;
		protected BriraFen.Framework.UI.Controls.XButton pb_Exit;
		/// <summary>
		/// Read-only and skipped by Tab, so the previous balance can only be shown, never typed.
		/// tbFWSaldo and tbESaldo are set up the same way.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbFWSaldoPre;
		protected BriraFen.Framework.UI.Controls.XButton pb_default_ZinsAgio;
		protected BriraFen.Framework.UI.Controls.XButton pb_default_KSpanne;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbFWSaldo;
		protected BriraFen.Framework.UI.Controls.XLabel lbESaldo;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbESaldo;
		/// <summary>
		/// Red text line left of the buttons, empty when the dialog opens.
		/// </summary>
		protected System.Windows.Forms.Label lbInfo;
		protected System.Windows.Forms.LinkLabel lnkLoadDefault;
		protected BriraFen.Framework.UI.Controls.XButton pb_Tilgung;
		private System.Windows.Forms.TabControl tcRollover;
		private System.Windows.Forms.GroupBox grpKontoStand;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		protected BriraFen.Framework.UI.Controls.XLabel lbZinssatzFW;
		private BriraFen.Framework.UI.Controls.XLabel lbProzent1;
		protected BriraFen.Framework.UI.Controls.XLabel xLabel1;
		protected BriraFen.Framework.UI.Controls.XLabel lbGenauigkeitFW;
		protected BriraFen.Framework.UI.Controls.XLabel xLabel2;
		/// <summary>
		/// Interest margin for the foreign-currency loan, with three decimals, next to its own
		/// "&lt;" button.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbZinsAgio;
		protected BriraFen.Framework.UI.Controls.XLabel lbEZins;
		protected BriraFen.Framework.UI.Controls.XLabel lbZinsArt;
		protected BriraFen.Framework.UI.Controls.XComboBox cbZinsArt;
		protected BriraFen.Framework.UI.Controls.XComboBox cbRundungsArt;
		protected BriraFen.Framework.UI.Controls.XComboBox cbRundung;
		/// <summary>
		/// Read-only, bold and bordered rounded rate, so it stands apart from the editable rate box
		/// above it.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbZinsRund;
		/// <summary>
		/// Rollover interest rate with three decimals and at most six digits.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbZins;
		protected System.Windows.Forms.GroupBox grpEuroVergleichskredit;
		protected BriraFen.Framework.UI.Controls.XLabel tbZinsPeriode;
		protected BriraFen.Framework.UI.Controls.XComboBox cbZinsArtEuro;
		protected BriraFen.Framework.UI.Controls.XLabel lbZinsEGerundet;
		private BriraFen.Framework.UI.Controls.XLabel xLabel3;
		protected BriraFen.Framework.UI.Controls.XLabel lbRundungE;
		protected BriraFen.Framework.UI.Controls.XLabel lbGenauigkeitE;
		protected BriraFen.Framework.UI.Controls.XLabel lbZinsMargeE;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbZinsmargeEuro;
		protected BriraFen.Framework.UI.Controls.XButton pb_default_ZinsMargeEuro;
		protected BriraFen.Framework.UI.Controls.XLabel lbEZinsE;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbEZinsEuro;
		protected BriraFen.Framework.UI.Controls.XButton pb_default_EZinsEuro;
		protected BriraFen.Framework.UI.Controls.XComboBox cbRundungsArtEuro;
		protected BriraFen.Framework.UI.Controls.XComboBox cbRundungEuro;
		/// <summary>
		/// Euro counterpart of tbZinsRund, with the same read-only bold styling.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbZinsRundEuro;
		private System.Windows.Forms.TabPage tabRollover;
		private System.Windows.Forms.TabPage tabSpesen;
		protected BriraFen.Framework.UI.Controls.XButton pb_default_DKomm;
		protected BriraFen.Framework.UI.Controls.XButton pb_default_ASpesenFW;
		protected BriraFen.Framework.UI.Controls.XButton pb_default_ASpesenE;
		protected BriraFen.Framework.UI.Controls.XLabel lbDatumRO;
		protected BriraFen.Framework.UI.Controls.XDateTimePicker picDatumRO;
		private System.Windows.Forms.GroupBox grpFremdwaehrung;
		protected BriraFen.Framework.UI.Controls.XLabel lbProzent2;
		protected BriraFen.Framework.UI.Controls.XLabel xLabel4;
		protected BriraFen.Framework.UI.Controls.XLabel lbEuro3;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbASpesen;
		protected BriraFen.Framework.UI.Controls.XLabel lbAbschluss;
		private System.Windows.Forms.GroupBox grpEuroKredit;
		protected BriraFen.Framework.UI.Controls.XLabel lbEuro5;
		protected BriraFen.Framework.UI.Controls.XLabel xLabel6;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbASpesenV;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbDKomm;
		/// <summary>
		/// Its text holds a {0} placeholder, as do lbSaldoBisher and lbSaldo. This class never
		/// fills the placeholder, so it shows literally unless the text is formatted.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XLabel lbTilgungAufstockung;
		private System.Windows.Forms.Label lbTitle;
		protected BriraFen.Framework.UI.Controls.XLabel lbSaldoBisher;
		protected BriraFen.Framework.UI.Controls.XLabel lbSaldo;

		/// <summary>
		/// Starts null and is never assigned by the layout code, which is why Dispose checks it
		/// before use.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		public DlgRollover_vo()
		{
			// Every control field is null until this runs, so nothing may touch a control before
			// the constructor returns.
			InitializeComponent();
		}
		
		protected override void Dispose(bool disposing)
		{
			// Owned components are released only on an explicit dispose and only when the
			// container exists. A finalizer call with disposing false skips them.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			// Always reached, so the base form frees its own resources in both paths.
			base.Dispose(disposing);
		}
		
		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbDatum = new BriraFen.Framework.UI.Controls.XLabel();
			this.picDatum = new BriraFen.Framework.UI.Controls.XDateTimePicker();
			this.lbTilgungAufstockung = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbBetrag = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbKurs = new BriraFen.Framework.UI.Controls.XLabel();
			this.pb_Kurs = new BriraFen.Framework.UI.Controls.XButton();
			this.tbKurs = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbentKSpanne = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbKSpanne = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.pb_Zins = new BriraFen.Framework.UI.Controls.XButton();
			this.pb_Ok = new BriraFen.Framework.UI.Controls.XButton();
			this.pb_Exit = new BriraFen.Framework.UI.Controls.XButton();
			this.tbFWSaldoPre = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbSaldoBisher = new BriraFen.Framework.UI.Controls.XLabel();
			this.pb_default_ZinsAgio = new BriraFen.Framework.UI.Controls.XButton();
			this.pb_default_KSpanne = new BriraFen.Framework.UI.Controls.XButton();
			this.lbSaldo = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbFWSaldo = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbESaldo = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbESaldo = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbInfo = new System.Windows.Forms.Label();
			this.lnkLoadDefault = new System.Windows.Forms.LinkLabel();
			this.pb_Tilgung = new BriraFen.Framework.UI.Controls.XButton();
			this.tcRollover = new System.Windows.Forms.TabControl();
			this.tabRollover = new System.Windows.Forms.TabPage();
			this.grpEuroVergleichskredit = new System.Windows.Forms.GroupBox();
			this.tbZinsPeriode = new BriraFen.Framework.UI.Controls.XLabel();
			this.cbZinsArtEuro = new BriraFen.Framework.UI.Controls.XComboBox();
			this.lbZinsEGerundet = new BriraFen.Framework.UI.Controls.XLabel();
			this.xLabel3 = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbRundungE = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbGenauigkeitE = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbZinsMargeE = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbZinsmargeEuro = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.pb_default_ZinsMargeEuro = new BriraFen.Framework.UI.Controls.XButton();
			this.cbRundungsArtEuro = new BriraFen.Framework.UI.Controls.XComboBox();
			this.cbRundungEuro = new BriraFen.Framework.UI.Controls.XComboBox();
			this.tbZinsRundEuro = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbEZinsE = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbEZinsEuro = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.pb_default_EZinsEuro = new BriraFen.Framework.UI.Controls.XButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.lbZinssatzFW = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbProzent1 = new BriraFen.Framework.UI.Controls.XLabel();
			this.xLabel1 = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbGenauigkeitFW = new BriraFen.Framework.UI.Controls.XLabel();
			this.xLabel2 = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbZinsAgio = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbZinsArt = new BriraFen.Framework.UI.Controls.XLabel();
			this.cbZinsArt = new BriraFen.Framework.UI.Controls.XComboBox();
			this.cbRundungsArt = new BriraFen.Framework.UI.Controls.XComboBox();
			this.cbRundung = new BriraFen.Framework.UI.Controls.XComboBox();
			this.tbZinsRund = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbEZins = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbZins = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.grpKontoStand = new System.Windows.Forms.GroupBox();
			this.lbDatumRO = new BriraFen.Framework.UI.Controls.XLabel();
			this.picDatumRO = new BriraFen.Framework.UI.Controls.XDateTimePicker();
			this.tabSpesen = new System.Windows.Forms.TabPage();
			this.grpEuroKredit = new System.Windows.Forms.GroupBox();
			this.lbEuro5 = new BriraFen.Framework.UI.Controls.XLabel();
			this.xLabel6 = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbASpesenV = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.pb_default_ASpesenE = new BriraFen.Framework.UI.Controls.XButton();
			this.grpFremdwaehrung = new System.Windows.Forms.GroupBox();
			this.lbProzent2 = new BriraFen.Framework.UI.Controls.XLabel();
			this.xLabel4 = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbDKomm = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbEuro3 = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbASpesen = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbAbschluss = new BriraFen.Framework.UI.Controls.XLabel();
			this.pb_default_DKomm = new BriraFen.Framework.UI.Controls.XButton();
			this.pb_default_ASpesenFW = new BriraFen.Framework.UI.Controls.XButton();
			this.lbTitle = new System.Windows.Forms.Label();
			this.tcRollover.SuspendLayout();
			this.tabRollover.SuspendLayout();
			this.grpEuroVergleichskredit.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.grpKontoStand.SuspendLayout();
			this.tabSpesen.SuspendLayout();
			this.grpEuroKredit.SuspendLayout();
			this.grpFremdwaehrung.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbDatum
			// 
			this.lbDatum.Location = new System.Drawing.Point(10, 4);
			this.lbDatum.Name = "lbDatum";
			this.lbDatum.Size = new System.Drawing.Size(146, 23);
			this.lbDatum.TabIndex = 0;
			this.lbDatum.Text = "Rolloverdatum";
			this.lbDatum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picDatum
			// 
			this.picDatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.picDatum.Location = new System.Drawing.Point(162, 4);
			this.picDatum.Name = "picDatum";
			this.picDatum.Size = new System.Drawing.Size(104, 20);
			this.picDatum.TabIndex = 1;
			// 
			// lbTilgungAufstockung
			// 
			this.lbTilgungAufstockung.Location = new System.Drawing.Point(8, 46);
			this.lbTilgungAufstockung.Name = "lbTilgungAufstockung";
			this.lbTilgungAufstockung.Size = new System.Drawing.Size(150, 23);
			this.lbTilgungAufstockung.TabIndex = 2;
			this.lbTilgungAufstockung.Text = "Aufstockung/Tilgung in {0}";
			this.lbTilgungAufstockung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbBetrag
			// 
			this.tbBetrag.CurrencyDecimalDigits = 2;
			this.tbBetrag.ForeColor = System.Drawing.Color.Black;
			this.tbBetrag.Location = new System.Drawing.Point(158, 48);
			this.tbBetrag.Name = "tbBetrag";
			this.tbBetrag.NegativeColor = System.Drawing.Color.Red;
			this.tbBetrag.NumberDigits = 12;
			this.tbBetrag.PositiveColor = System.Drawing.Color.Black;
			this.tbBetrag.Size = new System.Drawing.Size(104, 20);
			this.tbBetrag.TabIndex = 3;
			this.tbBetrag.Text = "0,00";
			this.tbBetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBetrag.Value = new decimal(new int[] {
															0,
															0,
															0,
															0});
			// 
			// lbKurs
			// 
			this.lbKurs.Location = new System.Drawing.Point(10, 48);
			this.lbKurs.Name = "lbKurs";
			this.lbKurs.Size = new System.Drawing.Size(140, 23);
			this.lbKurs.TabIndex = 3;
			this.lbKurs.Text = "Kurs";
			this.lbKurs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pb_Kurs
			// 
			this.pb_Kurs.Location = new System.Drawing.Point(268, 50);
			this.pb_Kurs.Name = "pb_Kurs";
			this.pb_Kurs.Size = new System.Drawing.Size(20, 20);
			this.pb_Kurs.TabIndex = 5;
			this.pb_Kurs.Text = "<";
			// 
			// tbKurs
			// 
			this.tbKurs.AllowNegativNumbers = false;
			this.tbKurs.CurrencyDecimalDigits = 5;
			this.tbKurs.ForeColor = System.Drawing.Color.Black;
			this.tbKurs.Location = new System.Drawing.Point(160, 50);
			this.tbKurs.Name = "tbKurs";
			this.tbKurs.NegativeColor = System.Drawing.Color.Red;
			this.tbKurs.NumberDigits = 10;
			this.tbKurs.PositiveColor = System.Drawing.Color.Black;
			this.tbKurs.Size = new System.Drawing.Size(104, 20);
			this.tbKurs.TabIndex = 4;
			this.tbKurs.Text = "0,00000";
			this.tbKurs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKurs.Value = new decimal(new int[] {
														  0,
														  0,
														  0,
														  0});
			// 
			// lbentKSpanne
			// 
			this.lbentKSpanne.Location = new System.Drawing.Point(10, 24);
			this.lbentKSpanne.Name = "lbentKSpanne";
			this.lbentKSpanne.Size = new System.Drawing.Size(140, 23);
			this.lbentKSpanne.TabIndex = 0;
			this.lbentKSpanne.Text = "Kursspanne (enthalten)";
			this.lbentKSpanne.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKSpanne
			// 
			this.tbKSpanne.AllowNegativNumbers = false;
			this.tbKSpanne.CurrencyDecimalDigits = 4;
			this.tbKSpanne.ForeColor = System.Drawing.Color.Black;
			this.tbKSpanne.Location = new System.Drawing.Point(214, 26);
			this.tbKSpanne.Name = "tbKSpanne";
			this.tbKSpanne.NegativeColor = System.Drawing.Color.Red;
			this.tbKSpanne.NumberDigits = 12;
			this.tbKSpanne.PositiveColor = System.Drawing.Color.Black;
			this.tbKSpanne.Size = new System.Drawing.Size(50, 20);
			this.tbKSpanne.TabIndex = 1;
			this.tbKSpanne.Text = "0,0000";
			this.tbKSpanne.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKSpanne.Value = new decimal(new int[] {
															 0,
															 0,
															 0,
															 0});
			// 
			// pb_Zins
			// 
			this.pb_Zins.Location = new System.Drawing.Point(264, 114);
			this.pb_Zins.Name = "pb_Zins";
			this.pb_Zins.Size = new System.Drawing.Size(20, 20);
			this.pb_Zins.TabIndex = 11;
			this.pb_Zins.Text = "<";
			// 
			// pb_Ok
			// 
			this.pb_Ok.Location = new System.Drawing.Point(474, 418);
			this.pb_Ok.Name = "pb_Ok";
			this.pb_Ok.Size = new System.Drawing.Size(72, 24);
			this.pb_Ok.TabIndex = 29;
			this.pb_Ok.Text = "&Ok";
			// 
			// pb_Exit
			// 
			this.pb_Exit.Location = new System.Drawing.Point(550, 418);
			this.pb_Exit.Name = "pb_Exit";
			this.pb_Exit.Size = new System.Drawing.Size(72, 23);
			this.pb_Exit.TabIndex = 30;
			this.pb_Exit.Text = "&Abbruch";
			// 
			// tbFWSaldoPre
			// 
			this.tbFWSaldoPre.AllowNegativNumbers = false;
			this.tbFWSaldoPre.CurrencyDecimalDigits = 2;
			this.tbFWSaldoPre.ForeColor = System.Drawing.Color.Black;
			this.tbFWSaldoPre.Location = new System.Drawing.Point(158, 24);
			this.tbFWSaldoPre.Name = "tbFWSaldoPre";
			this.tbFWSaldoPre.NegativeColor = System.Drawing.Color.Red;
			this.tbFWSaldoPre.NumberDigits = 12;
			this.tbFWSaldoPre.PositiveColor = System.Drawing.Color.Black;
			this.tbFWSaldoPre.ReadOnly = true;
			this.tbFWSaldoPre.Size = new System.Drawing.Size(104, 20);
			this.tbFWSaldoPre.TabIndex = 1;
			this.tbFWSaldoPre.TabStop = false;
			this.tbFWSaldoPre.Text = "0,00";
			this.tbFWSaldoPre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFWSaldoPre.Value = new decimal(new int[] {
																0,
																0,
																0,
																0});
			// 
			// lbSaldoBisher
			// 
			this.lbSaldoBisher.Location = new System.Drawing.Point(8, 22);
			this.lbSaldoBisher.Name = "lbSaldoBisher";
			this.lbSaldoBisher.Size = new System.Drawing.Size(146, 23);
			this.lbSaldoBisher.TabIndex = 0;
			this.lbSaldoBisher.Text = "bisheriger Saldo in {0}";
			this.lbSaldoBisher.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pb_default_ZinsAgio
			// 
			this.pb_default_ZinsAgio.Location = new System.Drawing.Point(266, 24);
			this.pb_default_ZinsAgio.Name = "pb_default_ZinsAgio";
			this.pb_default_ZinsAgio.Size = new System.Drawing.Size(20, 20);
			this.pb_default_ZinsAgio.TabIndex = 2;
			this.pb_default_ZinsAgio.Text = "<";
			// 
			// pb_default_KSpanne
			// 
			this.pb_default_KSpanne.Location = new System.Drawing.Point(268, 26);
			this.pb_default_KSpanne.Name = "pb_default_KSpanne";
			this.pb_default_KSpanne.Size = new System.Drawing.Size(20, 20);
			this.pb_default_KSpanne.TabIndex = 2;
			this.pb_default_KSpanne.Text = "<";
			// 
			// lbSaldo
			// 
			this.lbSaldo.Location = new System.Drawing.Point(8, 70);
			this.lbSaldo.Name = "lbSaldo";
			this.lbSaldo.Size = new System.Drawing.Size(146, 23);
			this.lbSaldo.TabIndex = 5;
			this.lbSaldo.Text = "Saldo in {0}";
			this.lbSaldo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbFWSaldo
			// 
			this.tbFWSaldo.AllowNegativNumbers = false;
			this.tbFWSaldo.CurrencyDecimalDigits = 2;
			this.tbFWSaldo.ForeColor = System.Drawing.Color.Black;
			this.tbFWSaldo.Location = new System.Drawing.Point(158, 72);
			this.tbFWSaldo.Name = "tbFWSaldo";
			this.tbFWSaldo.NegativeColor = System.Drawing.Color.Red;
			this.tbFWSaldo.NumberDigits = 12;
			this.tbFWSaldo.PositiveColor = System.Drawing.Color.Black;
			this.tbFWSaldo.ReadOnly = true;
			this.tbFWSaldo.Size = new System.Drawing.Size(104, 20);
			this.tbFWSaldo.TabIndex = 6;
			this.tbFWSaldo.TabStop = false;
			this.tbFWSaldo.Text = "0,00";
			this.tbFWSaldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFWSaldo.Value = new decimal(new int[] {
															 0,
															 0,
															 0,
															 0});
			// 
			// lbESaldo
			// 
			this.lbESaldo.Location = new System.Drawing.Point(8, 94);
			this.lbESaldo.Name = "lbESaldo";
			this.lbESaldo.Size = new System.Drawing.Size(146, 23);
			this.lbESaldo.TabIndex = 7;
			this.lbESaldo.Text = "Saldo in €";
			this.lbESaldo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbESaldo
			// 
			this.tbESaldo.AllowNegativNumbers = false;
			this.tbESaldo.CurrencyDecimalDigits = 2;
			this.tbESaldo.ForeColor = System.Drawing.Color.Black;
			this.tbESaldo.Location = new System.Drawing.Point(158, 98);
			this.tbESaldo.Name = "tbESaldo";
			this.tbESaldo.NegativeColor = System.Drawing.Color.Red;
			this.tbESaldo.NumberDigits = 12;
			this.tbESaldo.PositiveColor = System.Drawing.Color.Black;
			this.tbESaldo.ReadOnly = true;
			this.tbESaldo.Size = new System.Drawing.Size(104, 20);
			this.tbESaldo.TabIndex = 8;
			this.tbESaldo.TabStop = false;
			this.tbESaldo.Text = "0,00";
			this.tbESaldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbESaldo.Value = new decimal(new int[] {
															0,
															0,
															0,
															0});
			// 
			// lbInfo
			// 
			this.lbInfo.ForeColor = System.Drawing.Color.Red;
			this.lbInfo.Location = new System.Drawing.Point(10, 418);
			this.lbInfo.Name = "lbInfo";
			this.lbInfo.Size = new System.Drawing.Size(458, 24);
			this.lbInfo.TabIndex = 28;
			// 
			// lnkLoadDefault
			// 
			this.lnkLoadDefault.Location = new System.Drawing.Point(266, 6);
			this.lnkLoadDefault.Name = "lnkLoadDefault";
			this.lnkLoadDefault.Size = new System.Drawing.Size(88, 20);
			this.lnkLoadDefault.TabIndex = 2;
			this.lnkLoadDefault.TabStop = true;
			this.lnkLoadDefault.Text = "Standardwerte...";
			// 
			// pb_Tilgung
			// 
			this.pb_Tilgung.Location = new System.Drawing.Point(266, 48);
			this.pb_Tilgung.Name = "pb_Tilgung";
			this.pb_Tilgung.Size = new System.Drawing.Size(20, 20);
			this.pb_Tilgung.TabIndex = 4;
			this.pb_Tilgung.Text = "<";
			// 
			// tcRollover
			// 
			this.tcRollover.Controls.Add(this.tabRollover);
			this.tcRollover.Controls.Add(this.tabSpesen);
			this.tcRollover.Location = new System.Drawing.Point(6, 44);
			this.tcRollover.Name = "tcRollover";
			this.tcRollover.SelectedIndex = 0;
			this.tcRollover.Size = new System.Drawing.Size(618, 368);
			this.tcRollover.TabIndex = 0;
			// 
			// tabRollover
			// 
			this.tabRollover.Controls.Add(this.grpEuroVergleichskredit);
			this.tabRollover.Controls.Add(this.groupBox2);
			this.tabRollover.Controls.Add(this.groupBox1);
			this.tabRollover.Controls.Add(this.grpKontoStand);
			this.tabRollover.Controls.Add(this.lbDatumRO);
			this.tabRollover.Controls.Add(this.picDatumRO);
			this.tabRollover.Controls.Add(this.lbDatum);
			this.tabRollover.Controls.Add(this.picDatum);
			this.tabRollover.Controls.Add(this.lnkLoadDefault);
			this.tabRollover.Location = new System.Drawing.Point(4, 22);
			this.tabRollover.Name = "tabRollover";
			this.tabRollover.Size = new System.Drawing.Size(610, 342);
			this.tabRollover.TabIndex = 0;
			this.tabRollover.Text = "Rollover";
			// 
			// grpEuroVergleichskredit
			// 
			this.grpEuroVergleichskredit.Controls.Add(this.tbZinsPeriode);
			this.grpEuroVergleichskredit.Controls.Add(this.cbZinsArtEuro);
			this.grpEuroVergleichskredit.Controls.Add(this.lbZinsEGerundet);
			this.grpEuroVergleichskredit.Controls.Add(this.xLabel3);
			this.grpEuroVergleichskredit.Controls.Add(this.lbRundungE);
			this.grpEuroVergleichskredit.Controls.Add(this.lbGenauigkeitE);
			this.grpEuroVergleichskredit.Controls.Add(this.lbZinsMargeE);
			this.grpEuroVergleichskredit.Controls.Add(this.tbZinsmargeEuro);
			this.grpEuroVergleichskredit.Controls.Add(this.pb_default_ZinsMargeEuro);
			this.grpEuroVergleichskredit.Controls.Add(this.cbRundungsArtEuro);
			this.grpEuroVergleichskredit.Controls.Add(this.cbRundungEuro);
			this.grpEuroVergleichskredit.Controls.Add(this.tbZinsRundEuro);
			this.grpEuroVergleichskredit.Controls.Add(this.lbEZinsE);
			this.grpEuroVergleichskredit.Controls.Add(this.tbEZinsEuro);
			this.grpEuroVergleichskredit.Controls.Add(this.pb_default_EZinsEuro);
			this.grpEuroVergleichskredit.Location = new System.Drawing.Point(304, 164);
			this.grpEuroVergleichskredit.Name = "grpEuroVergleichskredit";
			this.grpEuroVergleichskredit.Size = new System.Drawing.Size(296, 172);
			this.grpEuroVergleichskredit.TabIndex = 5;
			this.grpEuroVergleichskredit.TabStop = false;
			this.grpEuroVergleichskredit.Text = "Zinsen Eurovergleichskredit";
			// 
			// tbZinsPeriode
			// 
			this.tbZinsPeriode.Location = new System.Drawing.Point(6, 44);
			this.tbZinsPeriode.Name = "tbZinsPeriode";
			this.tbZinsPeriode.Size = new System.Drawing.Size(104, 23);
			this.tbZinsPeriode.TabIndex = 3;
			this.tbZinsPeriode.Text = "Zinsperiode";
			this.tbZinsPeriode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbZinsArtEuro
			// 
			this.cbZinsArtEuro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbZinsArtEuro.Location = new System.Drawing.Point(176, 48);
			this.cbZinsArtEuro.Name = "cbZinsArtEuro";
			this.cbZinsArtEuro.Size = new System.Drawing.Size(110, 21);
			this.cbZinsArtEuro.TabIndex = 4;
			// 
			// lbZinsEGerundet
			// 
			this.lbZinsEGerundet.Location = new System.Drawing.Point(6, 138);
			this.lbZinsEGerundet.Name = "lbZinsEGerundet";
			this.lbZinsEGerundet.Size = new System.Drawing.Size(104, 23);
			this.lbZinsEGerundet.TabIndex = 12;
			this.lbZinsEGerundet.Text = "Zinssatz gerundet";
			this.lbZinsEGerundet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel3
			// 
			this.xLabel3.Location = new System.Drawing.Point(272, 140);
			this.xLabel3.Name = "xLabel3";
			this.xLabel3.Size = new System.Drawing.Size(14, 20);
			this.xLabel3.TabIndex = 14;
			this.xLabel3.Text = "%";
			this.xLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbRundungE
			// 
			this.lbRundungE.Location = new System.Drawing.Point(6, 90);
			this.lbRundungE.Name = "lbRundungE";
			this.lbRundungE.Size = new System.Drawing.Size(104, 23);
			this.lbRundungE.TabIndex = 7;
			this.lbRundungE.Text = "Rundung";
			this.lbRundungE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbGenauigkeitE
			// 
			this.lbGenauigkeitE.Location = new System.Drawing.Point(6, 66);
			this.lbGenauigkeitE.Name = "lbGenauigkeitE";
			this.lbGenauigkeitE.Size = new System.Drawing.Size(104, 23);
			this.lbGenauigkeitE.TabIndex = 5;
			this.lbGenauigkeitE.Text = "Genauigkeit";
			this.lbGenauigkeitE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbZinsMargeE
			// 
			this.lbZinsMargeE.Location = new System.Drawing.Point(6, 20);
			this.lbZinsMargeE.Name = "lbZinsMargeE";
			this.lbZinsMargeE.Size = new System.Drawing.Size(166, 23);
			this.lbZinsMargeE.TabIndex = 0;
			this.lbZinsMargeE.Text = "Zinsmarge (enthalten)";
			this.lbZinsMargeE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZinsmargeEuro
			// 
			this.tbZinsmargeEuro.AllowNegativNumbers = false;
			this.tbZinsmargeEuro.CurrencyDecimalDigits = 3;
			this.tbZinsmargeEuro.ForeColor = System.Drawing.Color.Black;
			this.tbZinsmargeEuro.Location = new System.Drawing.Point(214, 24);
			this.tbZinsmargeEuro.Name = "tbZinsmargeEuro";
			this.tbZinsmargeEuro.NegativeColor = System.Drawing.Color.Red;
			this.tbZinsmargeEuro.NumberDigits = 12;
			this.tbZinsmargeEuro.PositiveColor = System.Drawing.Color.Black;
			this.tbZinsmargeEuro.Size = new System.Drawing.Size(48, 20);
			this.tbZinsmargeEuro.TabIndex = 1;
			this.tbZinsmargeEuro.Text = "0,000";
			this.tbZinsmargeEuro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZinsmargeEuro.Value = new decimal(new int[] {
																   0,
																   0,
																   0,
																   0});
			// 
			// pb_default_ZinsMargeEuro
			// 
			this.pb_default_ZinsMargeEuro.Location = new System.Drawing.Point(268, 24);
			this.pb_default_ZinsMargeEuro.Name = "pb_default_ZinsMargeEuro";
			this.pb_default_ZinsMargeEuro.Size = new System.Drawing.Size(18, 20);
			this.pb_default_ZinsMargeEuro.TabIndex = 2;
			this.pb_default_ZinsMargeEuro.Text = "<";
			// 
			// cbRundungsArtEuro
			// 
			this.cbRundungsArtEuro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRundungsArtEuro.Location = new System.Drawing.Point(176, 70);
			this.cbRundungsArtEuro.Name = "cbRundungsArtEuro";
			this.cbRundungsArtEuro.Size = new System.Drawing.Size(110, 21);
			this.cbRundungsArtEuro.TabIndex = 6;
			// 
			// cbRundungEuro
			// 
			this.cbRundungEuro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRundungEuro.Location = new System.Drawing.Point(176, 92);
			this.cbRundungEuro.Name = "cbRundungEuro";
			this.cbRundungEuro.Size = new System.Drawing.Size(110, 21);
			this.cbRundungEuro.TabIndex = 8;
			// 
			// tbZinsRundEuro
			// 
			this.tbZinsRundEuro.AllowNegativNumbers = false;
			this.tbZinsRundEuro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbZinsRundEuro.CurrencyDecimalDigits = 3;
			this.tbZinsRundEuro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbZinsRundEuro.ForeColor = System.Drawing.Color.Black;
			this.tbZinsRundEuro.Location = new System.Drawing.Point(210, 140);
			this.tbZinsRundEuro.Name = "tbZinsRundEuro";
			this.tbZinsRundEuro.NegativeColor = System.Drawing.Color.Red;
			this.tbZinsRundEuro.NumberDigits = 6;
			this.tbZinsRundEuro.PositiveColor = System.Drawing.Color.Black;
			this.tbZinsRundEuro.ReadOnly = true;
			this.tbZinsRundEuro.Size = new System.Drawing.Size(58, 20);
			this.tbZinsRundEuro.TabIndex = 13;
			this.tbZinsRundEuro.Text = "0,000";
			this.tbZinsRundEuro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZinsRundEuro.Value = new decimal(new int[] {
																  0,
																  0,
																  0,
																  0});
			// 
			// lbEZinsE
			// 
			this.lbEZinsE.Location = new System.Drawing.Point(6, 114);
			this.lbEZinsE.Name = "lbEZinsE";
			this.lbEZinsE.Size = new System.Drawing.Size(166, 23);
			this.lbEZinsE.TabIndex = 9;
			this.lbEZinsE.Text = "Zinssatz Eurovergleichskredit";
			this.lbEZinsE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbEZinsEuro
			// 
			this.tbEZinsEuro.AllowNegativNumbers = false;
			this.tbEZinsEuro.CurrencyDecimalDigits = 3;
			this.tbEZinsEuro.ForeColor = System.Drawing.Color.Black;
			this.tbEZinsEuro.Location = new System.Drawing.Point(176, 116);
			this.tbEZinsEuro.Name = "tbEZinsEuro";
			this.tbEZinsEuro.NegativeColor = System.Drawing.Color.Red;
			this.tbEZinsEuro.NumberDigits = 6;
			this.tbEZinsEuro.PositiveColor = System.Drawing.Color.Black;
			this.tbEZinsEuro.Size = new System.Drawing.Size(88, 20);
			this.tbEZinsEuro.TabIndex = 10;
			this.tbEZinsEuro.Text = "0,000";
			this.tbEZinsEuro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEZinsEuro.Value = new decimal(new int[] {
															   0,
															   0,
															   0,
															   0});
			// 
			// pb_default_EZinsEuro
			// 
			this.pb_default_EZinsEuro.Location = new System.Drawing.Point(266, 116);
			this.pb_default_EZinsEuro.Name = "pb_default_EZinsEuro";
			this.pb_default_EZinsEuro.Size = new System.Drawing.Size(18, 20);
			this.pb_default_EZinsEuro.TabIndex = 11;
			this.pb_default_EZinsEuro.Text = "<";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.lbZinssatzFW);
			this.groupBox2.Controls.Add(this.lbProzent1);
			this.groupBox2.Controls.Add(this.xLabel1);
			this.groupBox2.Controls.Add(this.lbGenauigkeitFW);
			this.groupBox2.Controls.Add(this.xLabel2);
			this.groupBox2.Controls.Add(this.tbZinsAgio);
			this.groupBox2.Controls.Add(this.lbZinsArt);
			this.groupBox2.Controls.Add(this.cbZinsArt);
			this.groupBox2.Controls.Add(this.cbRundungsArt);
			this.groupBox2.Controls.Add(this.cbRundung);
			this.groupBox2.Controls.Add(this.tbZinsRund);
			this.groupBox2.Controls.Add(this.pb_default_ZinsAgio);
			this.groupBox2.Controls.Add(this.lbEZins);
			this.groupBox2.Controls.Add(this.tbZins);
			this.groupBox2.Controls.Add(this.pb_Zins);
			this.groupBox2.Location = new System.Drawing.Point(6, 164);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(290, 172);
			this.groupBox2.TabIndex = 4;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Zinsen Fremdwährungskredit";
			// 
			// lbZinssatzFW
			// 
			this.lbZinssatzFW.Location = new System.Drawing.Point(6, 138);
			this.lbZinssatzFW.Name = "lbZinssatzFW";
			this.lbZinssatzFW.Size = new System.Drawing.Size(158, 23);
			this.lbZinssatzFW.TabIndex = 12;
			this.lbZinssatzFW.Text = "Zinssatz gerundet";
			this.lbZinssatzFW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbProzent1
			// 
			this.lbProzent1.Location = new System.Drawing.Point(270, 140);
			this.lbProzent1.Name = "lbProzent1";
			this.lbProzent1.Size = new System.Drawing.Size(14, 20);
			this.lbProzent1.TabIndex = 14;
			this.lbProzent1.Text = "%";
			this.lbProzent1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel1
			// 
			this.xLabel1.Location = new System.Drawing.Point(6, 90);
			this.xLabel1.Name = "xLabel1";
			this.xLabel1.Size = new System.Drawing.Size(104, 23);
			this.xLabel1.TabIndex = 7;
			this.xLabel1.Text = "Rundung";
			this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbGenauigkeitFW
			// 
			this.lbGenauigkeitFW.Location = new System.Drawing.Point(6, 66);
			this.lbGenauigkeitFW.Name = "lbGenauigkeitFW";
			this.lbGenauigkeitFW.Size = new System.Drawing.Size(104, 23);
			this.lbGenauigkeitFW.TabIndex = 5;
			this.lbGenauigkeitFW.Text = "Genauigkeit";
			this.lbGenauigkeitFW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel2
			// 
			this.xLabel2.Location = new System.Drawing.Point(6, 20);
			this.xLabel2.Name = "xLabel2";
			this.xLabel2.Size = new System.Drawing.Size(168, 23);
			this.xLabel2.TabIndex = 0;
			this.xLabel2.Text = "Zinsmarge (enthalten)";
			this.xLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZinsAgio
			// 
			this.tbZinsAgio.AllowNegativNumbers = false;
			this.tbZinsAgio.CurrencyDecimalDigits = 3;
			this.tbZinsAgio.ForeColor = System.Drawing.Color.Black;
			this.tbZinsAgio.Location = new System.Drawing.Point(214, 24);
			this.tbZinsAgio.Name = "tbZinsAgio";
			this.tbZinsAgio.NegativeColor = System.Drawing.Color.Red;
			this.tbZinsAgio.NumberDigits = 12;
			this.tbZinsAgio.PositiveColor = System.Drawing.Color.Black;
			this.tbZinsAgio.Size = new System.Drawing.Size(48, 20);
			this.tbZinsAgio.TabIndex = 1;
			this.tbZinsAgio.Text = "0,000";
			this.tbZinsAgio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZinsAgio.Value = new decimal(new int[] {
															  0,
															  0,
															  0,
															  0});
			// 
			// lbZinsArt
			// 
			this.lbZinsArt.Location = new System.Drawing.Point(6, 42);
			this.lbZinsArt.Name = "lbZinsArt";
			this.lbZinsArt.Size = new System.Drawing.Size(104, 23);
			this.lbZinsArt.TabIndex = 3;
			this.lbZinsArt.Text = "Zinsperiode";
			this.lbZinsArt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbZinsArt
			// 
			this.cbZinsArt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbZinsArt.Location = new System.Drawing.Point(176, 46);
			this.cbZinsArt.Name = "cbZinsArt";
			this.cbZinsArt.Size = new System.Drawing.Size(110, 21);
			this.cbZinsArt.TabIndex = 4;
			// 
			// cbRundungsArt
			// 
			this.cbRundungsArt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRundungsArt.Location = new System.Drawing.Point(176, 68);
			this.cbRundungsArt.Name = "cbRundungsArt";
			this.cbRundungsArt.Size = new System.Drawing.Size(110, 21);
			this.cbRundungsArt.TabIndex = 6;
			// 
			// cbRundung
			// 
			this.cbRundung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRundung.Location = new System.Drawing.Point(176, 90);
			this.cbRundung.Name = "cbRundung";
			this.cbRundung.Size = new System.Drawing.Size(110, 21);
			this.cbRundung.TabIndex = 8;
			// 
			// tbZinsRund
			// 
			this.tbZinsRund.AllowNegativNumbers = false;
			this.tbZinsRund.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbZinsRund.CurrencyDecimalDigits = 3;
			this.tbZinsRund.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbZinsRund.ForeColor = System.Drawing.Color.Black;
			this.tbZinsRund.Location = new System.Drawing.Point(210, 140);
			this.tbZinsRund.Name = "tbZinsRund";
			this.tbZinsRund.NegativeColor = System.Drawing.Color.Red;
			this.tbZinsRund.NumberDigits = 6;
			this.tbZinsRund.PositiveColor = System.Drawing.Color.Black;
			this.tbZinsRund.ReadOnly = true;
			this.tbZinsRund.Size = new System.Drawing.Size(56, 20);
			this.tbZinsRund.TabIndex = 13;
			this.tbZinsRund.Text = "0,000";
			this.tbZinsRund.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZinsRund.Value = new decimal(new int[] {
															  0,
															  0,
															  0,
															  0});
			// 
			// lbEZins
			// 
			this.lbEZins.Location = new System.Drawing.Point(6, 114);
			this.lbEZins.Name = "lbEZins";
			this.lbEZins.Size = new System.Drawing.Size(168, 23);
			this.lbEZins.TabIndex = 9;
			this.lbEZins.Text = "Zinssatz Rollovertermin";
			this.lbEZins.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZins
			// 
			this.tbZins.AllowNegativNumbers = false;
			this.tbZins.CurrencyDecimalDigits = 3;
			this.tbZins.ForeColor = System.Drawing.Color.Black;
			this.tbZins.Location = new System.Drawing.Point(176, 114);
			this.tbZins.Name = "tbZins";
			this.tbZins.NegativeColor = System.Drawing.Color.Red;
			this.tbZins.NumberDigits = 6;
			this.tbZins.PositiveColor = System.Drawing.Color.Black;
			this.tbZins.Size = new System.Drawing.Size(86, 20);
			this.tbZins.TabIndex = 10;
			this.tbZins.Text = "0,000";
			this.tbZins.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZins.Value = new decimal(new int[] {
														  0,
														  0,
														  0,
														  0});
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lbentKSpanne);
			this.groupBox1.Controls.Add(this.tbKSpanne);
			this.groupBox1.Controls.Add(this.pb_default_KSpanne);
			this.groupBox1.Controls.Add(this.lbKurs);
			this.groupBox1.Controls.Add(this.tbKurs);
			this.groupBox1.Controls.Add(this.pb_Kurs);
			this.groupBox1.Location = new System.Drawing.Point(302, 32);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(298, 128);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Kursinformation Rollovertermin";
			// 
			// grpKontoStand
			// 
			this.grpKontoStand.Controls.Add(this.lbESaldo);
			this.grpKontoStand.Controls.Add(this.lbSaldoBisher);
			this.grpKontoStand.Controls.Add(this.lbTilgungAufstockung);
			this.grpKontoStand.Controls.Add(this.pb_Tilgung);
			this.grpKontoStand.Controls.Add(this.tbFWSaldoPre);
			this.grpKontoStand.Controls.Add(this.tbBetrag);
			this.grpKontoStand.Controls.Add(this.tbESaldo);
			this.grpKontoStand.Controls.Add(this.tbFWSaldo);
			this.grpKontoStand.Controls.Add(this.lbSaldo);
			this.grpKontoStand.Location = new System.Drawing.Point(6, 32);
			this.grpKontoStand.Name = "grpKontoStand";
			this.grpKontoStand.Size = new System.Drawing.Size(290, 128);
			this.grpKontoStand.TabIndex = 2;
			this.grpKontoStand.TabStop = false;
			this.grpKontoStand.Text = "Kontostand";
			// 
			// lbDatumRO
			// 
			this.lbDatumRO.Location = new System.Drawing.Point(366, 4);
			this.lbDatumRO.Name = "lbDatumRO";
			this.lbDatumRO.Size = new System.Drawing.Size(126, 23);
			this.lbDatumRO.TabIndex = 0;
			this.lbDatumRO.Text = "nächster Rollovertermin";
			this.lbDatumRO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picDatumRO
			// 
			this.picDatumRO.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.picDatumRO.Location = new System.Drawing.Point(496, 6);
			this.picDatumRO.Name = "picDatumRO";
			this.picDatumRO.Size = new System.Drawing.Size(104, 20);
			this.picDatumRO.TabIndex = 1;
			// 
			// tabSpesen
			// 
			this.tabSpesen.Controls.Add(this.grpEuroKredit);
			this.tabSpesen.Controls.Add(this.grpFremdwaehrung);
			this.tabSpesen.Location = new System.Drawing.Point(4, 22);
			this.tabSpesen.Name = "tabSpesen";
			this.tabSpesen.Size = new System.Drawing.Size(610, 342);
			this.tabSpesen.TabIndex = 1;
			this.tabSpesen.Text = "Spesen";
			// 
			// grpEuroKredit
			// 
			this.grpEuroKredit.Controls.Add(this.lbEuro5);
			this.grpEuroKredit.Controls.Add(this.xLabel6);
			this.grpEuroKredit.Controls.Add(this.tbASpesenV);
			this.grpEuroKredit.Controls.Add(this.pb_default_ASpesenE);
			this.grpEuroKredit.Location = new System.Drawing.Point(270, 8);
			this.grpEuroKredit.Name = "grpEuroKredit";
			this.grpEuroKredit.Size = new System.Drawing.Size(266, 80);
			this.grpEuroKredit.TabIndex = 22;
			this.grpEuroKredit.TabStop = false;
			this.grpEuroKredit.Text = "Spesen, Gebühren Eurovergleichskredit";
			// 
			// lbEuro5
			// 
			this.lbEuro5.Location = new System.Drawing.Point(216, 24);
			this.lbEuro5.Name = "lbEuro5";
			this.lbEuro5.Size = new System.Drawing.Size(18, 20);
			this.lbEuro5.TabIndex = 5;
			this.lbEuro5.Text = "€";
			this.lbEuro5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel6
			// 
			this.xLabel6.Location = new System.Drawing.Point(8, 22);
			this.xLabel6.Name = "xLabel6";
			this.xLabel6.Size = new System.Drawing.Size(116, 23);
			this.xLabel6.TabIndex = 3;
			this.xLabel6.Text = "Abschlussspesen";
			this.xLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbASpesenV
			// 
			this.tbASpesenV.AllowNegativNumbers = false;
			this.tbASpesenV.CurrencyDecimalDigits = 2;
			this.tbASpesenV.ForeColor = System.Drawing.Color.Black;
			this.tbASpesenV.Location = new System.Drawing.Point(134, 24);
			this.tbASpesenV.Name = "tbASpesenV";
			this.tbASpesenV.NegativeColor = System.Drawing.Color.Red;
			this.tbASpesenV.NumberDigits = 12;
			this.tbASpesenV.PositiveColor = System.Drawing.Color.Black;
			this.tbASpesenV.Size = new System.Drawing.Size(80, 20);
			this.tbASpesenV.TabIndex = 4;
			this.tbASpesenV.Text = "0,00";
			this.tbASpesenV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbASpesenV.Value = new decimal(new int[] {
															  0,
															  0,
															  0,
															  0});
			// 
			// pb_default_ASpesenE
			// 
			this.pb_default_ASpesenE.Location = new System.Drawing.Point(236, 24);
			this.pb_default_ASpesenE.Name = "pb_default_ASpesenE";
			this.pb_default_ASpesenE.Size = new System.Drawing.Size(20, 20);
			this.pb_default_ASpesenE.TabIndex = 17;
			this.pb_default_ASpesenE.Text = "<";
			// 
			// grpFremdwaehrung
			// 
			this.grpFremdwaehrung.Controls.Add(this.lbProzent2);
			this.grpFremdwaehrung.Controls.Add(this.xLabel4);
			this.grpFremdwaehrung.Controls.Add(this.tbDKomm);
			this.grpFremdwaehrung.Controls.Add(this.lbEuro3);
			this.grpFremdwaehrung.Controls.Add(this.tbASpesen);
			this.grpFremdwaehrung.Controls.Add(this.lbAbschluss);
			this.grpFremdwaehrung.Controls.Add(this.pb_default_DKomm);
			this.grpFremdwaehrung.Controls.Add(this.pb_default_ASpesenFW);
			this.grpFremdwaehrung.Location = new System.Drawing.Point(6, 8);
			this.grpFremdwaehrung.Name = "grpFremdwaehrung";
			this.grpFremdwaehrung.Size = new System.Drawing.Size(258, 80);
			this.grpFremdwaehrung.TabIndex = 21;
			this.grpFremdwaehrung.TabStop = false;
			this.grpFremdwaehrung.Text = "Spesen, Gebühren Fremdwährungskredit";
			// 
			// lbProzent2
			// 
			this.lbProzent2.Location = new System.Drawing.Point(210, 22);
			this.lbProzent2.Name = "lbProzent2";
			this.lbProzent2.Size = new System.Drawing.Size(18, 23);
			this.lbProzent2.TabIndex = 2;
			this.lbProzent2.Text = "%";
			this.lbProzent2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel4
			// 
			this.xLabel4.Location = new System.Drawing.Point(8, 22);
			this.xLabel4.Name = "xLabel4";
			this.xLabel4.Size = new System.Drawing.Size(118, 23);
			this.xLabel4.TabIndex = 0;
			this.xLabel4.Text = "Devisenkommission";
			this.xLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDKomm
			// 
			this.tbDKomm.AllowNegativNumbers = false;
			this.tbDKomm.CurrencyDecimalDigits = 3;
			this.tbDKomm.ForeColor = System.Drawing.Color.Black;
			this.tbDKomm.Location = new System.Drawing.Point(156, 24);
			this.tbDKomm.Name = "tbDKomm";
			this.tbDKomm.NegativeColor = System.Drawing.Color.Red;
			this.tbDKomm.NumberDigits = 12;
			this.tbDKomm.PositiveColor = System.Drawing.Color.Black;
			this.tbDKomm.Size = new System.Drawing.Size(50, 20);
			this.tbDKomm.TabIndex = 1;
			this.tbDKomm.Text = "0,000";
			this.tbDKomm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDKomm.Value = new decimal(new int[] {
														   0,
														   0,
														   0,
														   0});
			// 
			// lbEuro3
			// 
			this.lbEuro3.Location = new System.Drawing.Point(210, 46);
			this.lbEuro3.Name = "lbEuro3";
			this.lbEuro3.Size = new System.Drawing.Size(18, 23);
			this.lbEuro3.TabIndex = 9;
			this.lbEuro3.Text = "€";
			this.lbEuro3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbASpesen
			// 
			this.tbASpesen.AllowNegativNumbers = false;
			this.tbASpesen.CurrencyDecimalDigits = 2;
			this.tbASpesen.ForeColor = System.Drawing.Color.Black;
			this.tbASpesen.Location = new System.Drawing.Point(126, 50);
			this.tbASpesen.Name = "tbASpesen";
			this.tbASpesen.NegativeColor = System.Drawing.Color.Red;
			this.tbASpesen.NumberDigits = 12;
			this.tbASpesen.PositiveColor = System.Drawing.Color.Black;
			this.tbASpesen.Size = new System.Drawing.Size(80, 20);
			this.tbASpesen.TabIndex = 8;
			this.tbASpesen.Text = "0,00";
			this.tbASpesen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbASpesen.Value = new decimal(new int[] {
															 0,
															 0,
															 0,
															 0});
			// 
			// lbAbschluss
			// 
			this.lbAbschluss.Location = new System.Drawing.Point(8, 48);
			this.lbAbschluss.Name = "lbAbschluss";
			this.lbAbschluss.Size = new System.Drawing.Size(118, 23);
			this.lbAbschluss.TabIndex = 7;
			this.lbAbschluss.Text = "Abschlussspesen";
			this.lbAbschluss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pb_default_DKomm
			// 
			this.pb_default_DKomm.Location = new System.Drawing.Point(230, 24);
			this.pb_default_DKomm.Name = "pb_default_DKomm";
			this.pb_default_DKomm.Size = new System.Drawing.Size(20, 20);
			this.pb_default_DKomm.TabIndex = 14;
			this.pb_default_DKomm.Text = "<";
			// 
			// pb_default_ASpesenFW
			// 
			this.pb_default_ASpesenFW.Location = new System.Drawing.Point(230, 50);
			this.pb_default_ASpesenFW.Name = "pb_default_ASpesenFW";
			this.pb_default_ASpesenFW.Size = new System.Drawing.Size(20, 20);
			this.pb_default_ASpesenFW.TabIndex = 20;
			this.pb_default_ASpesenFW.Text = "<";
			// 
			// lbTitle
			// 
			this.lbTitle.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (192)));
			this.lbTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.lbTitle.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lbTitle.Location = new System.Drawing.Point(0, 0);
			this.lbTitle.Name = "lbTitle";
			this.lbTitle.Size = new System.Drawing.Size(632, 34);
			this.lbTitle.TabIndex = 31;
			this.lbTitle.Text = "  Fremdwährungskredit";
			this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DlgRollover_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(632, 451);
			this.Controls.Add(this.lbTitle);
			this.Controls.Add(this.tcRollover);
			this.Controls.Add(this.lbInfo);
			this.Controls.Add(this.pb_Exit);
			this.Controls.Add(this.pb_Ok);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgRollover_vo";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Rollovertermin";
			this.tcRollover.ResumeLayout(false);
			this.tabRollover.ResumeLayout(false);
			this.grpEuroVergleichskredit.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.grpKontoStand.ResumeLayout(false);
			this.tabSpesen.ResumeLayout(false);
			this.grpEuroKredit.ResumeLayout(false);
			this.grpFremdwaehrung.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
