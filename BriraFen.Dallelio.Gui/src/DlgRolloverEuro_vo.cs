/*
 * Declares a rollover dialog whose constructor only runs InitializeComponent, which builds three
 * group boxes (dates and balances, interest settings, fees), a docked title bar and Ok/Abbruch
 * buttons. Most controls are protected fields, so a derived form can fill and read them. The
 * previous balance, new balance and rounded rate boxes are read-only, and every numeric box starts
 * at zero.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Framework.UI.Controls;

namespace BriraFen.Dallelio.Gui
{
	public class DlgRolloverEuro_vo : System.Windows.Forms.Form
	{
		protected BriraFen.Framework.UI.Controls.XDateTimePicker picDatum;
		protected BriraFen.Framework.UI.Controls.XLabel lbDatum;
		private System.Windows.Forms.GroupBox groupBox2;
		protected BriraFen.Framework.UI.Controls.XLabel lbZinssatzFW;
		private BriraFen.Framework.UI.Controls.XLabel lbProzent1;
		protected BriraFen.Framework.UI.Controls.XLabel xLabel1;
		protected BriraFen.Framework.UI.Controls.XLabel lbGenauigkeitFW;
		protected BriraFen.Framework.UI.Controls.XLabel xLabel2;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbZinsAgio;
		protected BriraFen.Framework.UI.Controls.XLabel lbZinsArt;
		protected BriraFen.Framework.UI.Controls.XComboBox cbZinsArt;
		protected BriraFen.Framework.UI.Controls.XComboBox cbRundungsArt;
		protected BriraFen.Framework.UI.Controls.XComboBox cbRundung;
		/// <summary>
		/// Read-only and bold, so it only displays a rate and is never typed into.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbZinsRund;
		protected BriraFen.Framework.UI.Controls.XButton pb_default_ZinsAgio;
		protected BriraFen.Framework.UI.Controls.XLabel lbEZins;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbZins;
		protected BriraFen.Framework.UI.Controls.XButton pb_Zins;
		private System.Windows.Forms.GroupBox grpKontoStand;
		protected BriraFen.Framework.UI.Controls.XLabel lbSaldoBisher;
		protected BriraFen.Framework.UI.Controls.XLabel lbTilgungAufstockung;
		protected BriraFen.Framework.UI.Controls.XButton pb_Tilgung;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbFWSaldoPre;
		/// <summary>
		/// Unlike the two balance boxes beside it, this one leaves AllowNegativNumbers unset.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbBetrag;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbFWSaldo;
		protected BriraFen.Framework.UI.Controls.XLabel lbSaldo;
		protected BriraFen.Framework.UI.Controls.XLabel lbDatumRO;
		protected BriraFen.Framework.UI.Controls.XDateTimePicker picDatumRO;
		private System.Windows.Forms.GroupBox grpFremdwaehrung;
		protected BriraFen.Framework.UI.Controls.XLabel lbEuro3;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbASpesen;
		protected BriraFen.Framework.UI.Controls.XLabel lbAbschluss;
		protected BriraFen.Framework.UI.Controls.XButton pb_default_ASpesenFW;
		private System.Windows.Forms.Label lbTitle;
		protected BriraFen.Framework.UI.Controls.XButton pb_Exit;
		protected BriraFen.Framework.UI.Controls.XButton pb_Ok;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Layout must be built here before any field is used, since every control is created
		/// inside InitializeComponent.
		/// </summary>
		public DlgRolloverEuro_vo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// True only when called through Dispose(); from a finalizer, managed components must
			// not be touched.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Always runs, so the base form still releases its window handle and child controls.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.picDatum = new BriraFen.Framework.UI.Controls.XDateTimePicker();
			this.lbDatum = new BriraFen.Framework.UI.Controls.XLabel();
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
			this.pb_default_ZinsAgio = new BriraFen.Framework.UI.Controls.XButton();
			this.lbEZins = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbZins = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.pb_Zins = new BriraFen.Framework.UI.Controls.XButton();
			this.grpKontoStand = new System.Windows.Forms.GroupBox();
			this.lbSaldoBisher = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbTilgungAufstockung = new BriraFen.Framework.UI.Controls.XLabel();
			this.pb_Tilgung = new BriraFen.Framework.UI.Controls.XButton();
			this.tbFWSaldoPre = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbBetrag = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbFWSaldo = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbSaldo = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbDatumRO = new BriraFen.Framework.UI.Controls.XLabel();
			this.picDatumRO = new BriraFen.Framework.UI.Controls.XDateTimePicker();
			this.grpFremdwaehrung = new System.Windows.Forms.GroupBox();
			this.lbEuro3 = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbASpesen = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbAbschluss = new BriraFen.Framework.UI.Controls.XLabel();
			this.pb_default_ASpesenFW = new BriraFen.Framework.UI.Controls.XButton();
			this.lbTitle = new System.Windows.Forms.Label();
			this.pb_Exit = new BriraFen.Framework.UI.Controls.XButton();
			this.pb_Ok = new BriraFen.Framework.UI.Controls.XButton();
			this.groupBox2.SuspendLayout();
			this.grpKontoStand.SuspendLayout();
			this.grpFremdwaehrung.SuspendLayout();
			this.SuspendLayout();

			this.picDatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.picDatum.Location = new System.Drawing.Point(130, 22);
			this.picDatum.Name = "picDatum";
			this.picDatum.Size = new System.Drawing.Size(104, 20);
			this.picDatum.TabIndex = 3;
			
			this.lbDatum.Location = new System.Drawing.Point(10, 20);
			this.lbDatum.Name = "lbDatum";
			this.lbDatum.Size = new System.Drawing.Size(112, 23);
			this.lbDatum.TabIndex = 2;
			this.lbDatum.Text = "Zinstermin";
			this.lbDatum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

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
			this.groupBox2.Location = new System.Drawing.Point(270, 44);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(252, 174);
			this.groupBox2.TabIndex = 8;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Zinsen";
			
			this.lbZinssatzFW.Location = new System.Drawing.Point(6, 138);
			this.lbZinssatzFW.Name = "lbZinssatzFW";
			this.lbZinssatzFW.Size = new System.Drawing.Size(130, 23);
			this.lbZinssatzFW.TabIndex = 12;
			this.lbZinssatzFW.Text = "Zinssatz gerundet";
			this.lbZinssatzFW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			this.lbProzent1.Location = new System.Drawing.Point(230, 140);
			this.lbProzent1.Name = "lbProzent1";
			this.lbProzent1.Size = new System.Drawing.Size(14, 20);
			this.lbProzent1.TabIndex = 14;
			this.lbProzent1.Text = "%";
			this.lbProzent1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			this.xLabel1.Location = new System.Drawing.Point(6, 90);
			this.xLabel1.Name = "xLabel1";
			this.xLabel1.Size = new System.Drawing.Size(104, 23);
			this.xLabel1.TabIndex = 7;
			this.xLabel1.Text = "Rundung";
			this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			this.lbGenauigkeitFW.Location = new System.Drawing.Point(6, 66);
			this.lbGenauigkeitFW.Name = "lbGenauigkeitFW";
			this.lbGenauigkeitFW.Size = new System.Drawing.Size(104, 23);
			this.lbGenauigkeitFW.TabIndex = 5;
			this.lbGenauigkeitFW.Text = "Genauigkeit";
			this.lbGenauigkeitFW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			this.xLabel2.Location = new System.Drawing.Point(6, 20);
			this.xLabel2.Name = "xLabel2";
			this.xLabel2.Size = new System.Drawing.Size(132, 23);
			this.xLabel2.TabIndex = 0;
			this.xLabel2.Text = "Zinsmarge (enthalten)";
			this.xLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			this.tbZinsAgio.AllowNegativNumbers = false;
			this.tbZinsAgio.CurrencyDecimalDigits = 3;
			this.tbZinsAgio.ForeColor = System.Drawing.Color.Black;
			this.tbZinsAgio.Location = new System.Drawing.Point(174, 24);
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

			this.lbZinsArt.Location = new System.Drawing.Point(6, 42);
			this.lbZinsArt.Name = "lbZinsArt";
			this.lbZinsArt.Size = new System.Drawing.Size(104, 23);
			this.lbZinsArt.TabIndex = 3;
			this.lbZinsArt.Text = "Zinsperiode";
			this.lbZinsArt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			this.cbZinsArt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbZinsArt.Location = new System.Drawing.Point(136, 46);
			this.cbZinsArt.Name = "cbZinsArt";
			this.cbZinsArt.Size = new System.Drawing.Size(110, 21);
			this.cbZinsArt.TabIndex = 4;

			this.cbRundungsArt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRundungsArt.Location = new System.Drawing.Point(136, 68);
			this.cbRundungsArt.Name = "cbRundungsArt";
			this.cbRundungsArt.Size = new System.Drawing.Size(110, 21);
			this.cbRundungsArt.TabIndex = 6;

			this.cbRundung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRundung.Location = new System.Drawing.Point(136, 90);
			this.cbRundung.Name = "cbRundung";
			this.cbRundung.Size = new System.Drawing.Size(110, 21);
			this.cbRundung.TabIndex = 8;

			this.tbZinsRund.AllowNegativNumbers = false;
			this.tbZinsRund.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbZinsRund.CurrencyDecimalDigits = 3;
			this.tbZinsRund.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbZinsRund.ForeColor = System.Drawing.Color.Black;
			this.tbZinsRund.Location = new System.Drawing.Point(170, 140);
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

			this.pb_default_ZinsAgio.Location = new System.Drawing.Point(226, 24);
			this.pb_default_ZinsAgio.Name = "pb_default_ZinsAgio";
			this.pb_default_ZinsAgio.Size = new System.Drawing.Size(20, 20);
			this.pb_default_ZinsAgio.TabIndex = 2;
			this.pb_default_ZinsAgio.Text = "<";

			this.lbEZins.Location = new System.Drawing.Point(6, 114);
			this.lbEZins.Name = "lbEZins";
			this.lbEZins.Size = new System.Drawing.Size(130, 23);
			this.lbEZins.TabIndex = 9;
			this.lbEZins.Text = "Zinssatz";
			this.lbEZins.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			this.tbZins.AllowNegativNumbers = false;
			this.tbZins.CurrencyDecimalDigits = 3;
			this.tbZins.ForeColor = System.Drawing.Color.Black;
			this.tbZins.Location = new System.Drawing.Point(136, 114);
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

			this.pb_Zins.Location = new System.Drawing.Point(224, 114);
			this.pb_Zins.Name = "pb_Zins";
			this.pb_Zins.Size = new System.Drawing.Size(20, 20);
			this.pb_Zins.TabIndex = 11;
			this.pb_Zins.Text = "<";

			this.grpKontoStand.Controls.Add(this.lbSaldoBisher);
			this.grpKontoStand.Controls.Add(this.lbTilgungAufstockung);
			this.grpKontoStand.Controls.Add(this.pb_Tilgung);
			this.grpKontoStand.Controls.Add(this.tbFWSaldoPre);
			this.grpKontoStand.Controls.Add(this.tbBetrag);
			this.grpKontoStand.Controls.Add(this.tbFWSaldo);
			this.grpKontoStand.Controls.Add(this.lbSaldo);
			this.grpKontoStand.Controls.Add(this.lbDatumRO);
			this.grpKontoStand.Controls.Add(this.picDatumRO);
			this.grpKontoStand.Controls.Add(this.lbDatum);
			this.grpKontoStand.Controls.Add(this.picDatum);
			this.grpKontoStand.Location = new System.Drawing.Point(2, 44);
			this.grpKontoStand.Name = "grpKontoStand";
			this.grpKontoStand.Size = new System.Drawing.Size(264, 174);
			this.grpKontoStand.TabIndex = 7;
			this.grpKontoStand.TabStop = false;
			this.grpKontoStand.Text = "Zinstermin";
			
			this.lbSaldoBisher.Location = new System.Drawing.Point(8, 68);
			this.lbSaldoBisher.Name = "lbSaldoBisher";
			this.lbSaldoBisher.Size = new System.Drawing.Size(116, 23);
			this.lbSaldoBisher.TabIndex = 0;
			this.lbSaldoBisher.Text = "bisheriger Saldo";
			this.lbSaldoBisher.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			this.lbTilgungAufstockung.Location = new System.Drawing.Point(8, 92);
			this.lbTilgungAufstockung.Name = "lbTilgungAufstockung";
			this.lbTilgungAufstockung.Size = new System.Drawing.Size(116, 23);
			this.lbTilgungAufstockung.TabIndex = 2;
			this.lbTilgungAufstockung.Text = "Aufstockung/Tilgung";
			this.lbTilgungAufstockung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			this.pb_Tilgung.Location = new System.Drawing.Point(238, 94);
			this.pb_Tilgung.Name = "pb_Tilgung";
			this.pb_Tilgung.Size = new System.Drawing.Size(20, 20);
			this.pb_Tilgung.TabIndex = 4;
			this.pb_Tilgung.Text = "<";

			this.tbFWSaldoPre.AllowNegativNumbers = false;
			this.tbFWSaldoPre.CurrencyDecimalDigits = 2;
			this.tbFWSaldoPre.ForeColor = System.Drawing.Color.Black;
			this.tbFWSaldoPre.Location = new System.Drawing.Point(130, 70);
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

			this.tbBetrag.CurrencyDecimalDigits = 2;
			this.tbBetrag.ForeColor = System.Drawing.Color.Black;
			this.tbBetrag.Location = new System.Drawing.Point(130, 94);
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

			this.tbFWSaldo.AllowNegativNumbers = false;
			this.tbFWSaldo.CurrencyDecimalDigits = 2;
			this.tbFWSaldo.ForeColor = System.Drawing.Color.Black;
			this.tbFWSaldo.Location = new System.Drawing.Point(130, 118);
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

			this.lbSaldo.Location = new System.Drawing.Point(8, 116);
			this.lbSaldo.Name = "lbSaldo";
			this.lbSaldo.Size = new System.Drawing.Size(116, 23);
			this.lbSaldo.TabIndex = 5;
			this.lbSaldo.Text = "Saldo in €";
			this.lbSaldo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			this.lbDatumRO.Location = new System.Drawing.Point(10, 44);
			this.lbDatumRO.Name = "lbDatumRO";
			this.lbDatumRO.Size = new System.Drawing.Size(112, 23);
			this.lbDatumRO.TabIndex = 5;
			this.lbDatumRO.Text = "nächster Zinstermin";
			this.lbDatumRO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			this.picDatumRO.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.picDatumRO.Location = new System.Drawing.Point(130, 46);
			this.picDatumRO.Name = "picDatumRO";
			this.picDatumRO.Size = new System.Drawing.Size(104, 20);
			this.picDatumRO.TabIndex = 6;

			this.grpFremdwaehrung.Controls.Add(this.lbEuro3);
			this.grpFremdwaehrung.Controls.Add(this.tbASpesen);
			this.grpFremdwaehrung.Controls.Add(this.lbAbschluss);
			this.grpFremdwaehrung.Controls.Add(this.pb_default_ASpesenFW);
			this.grpFremdwaehrung.Location = new System.Drawing.Point(4, 224);
			this.grpFremdwaehrung.Name = "grpFremdwaehrung";
			this.grpFremdwaehrung.Size = new System.Drawing.Size(264, 44);
			this.grpFremdwaehrung.TabIndex = 22;
			this.grpFremdwaehrung.TabStop = false;
			this.grpFremdwaehrung.Text = "Spesen, Gebühren";
			
			this.lbEuro3.Location = new System.Drawing.Point(210, 18);
			this.lbEuro3.Name = "lbEuro3";
			this.lbEuro3.Size = new System.Drawing.Size(18, 18);
			this.lbEuro3.TabIndex = 9;
			this.lbEuro3.Text = "€";
			this.lbEuro3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			this.tbASpesen.AllowNegativNumbers = false;
			this.tbASpesen.CurrencyDecimalDigits = 2;
			this.tbASpesen.ForeColor = System.Drawing.Color.Black;
			this.tbASpesen.Location = new System.Drawing.Point(126, 18);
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

			this.lbAbschluss.Location = new System.Drawing.Point(8, 16);
			this.lbAbschluss.Name = "lbAbschluss";
			this.lbAbschluss.Size = new System.Drawing.Size(118, 23);
			this.lbAbschluss.TabIndex = 7;
			this.lbAbschluss.Text = "Abschlussspesen";
			this.lbAbschluss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			this.pb_default_ASpesenFW.Location = new System.Drawing.Point(230, 18);
			this.pb_default_ASpesenFW.Name = "pb_default_ASpesenFW";
			this.pb_default_ASpesenFW.Size = new System.Drawing.Size(20, 20);
			this.pb_default_ASpesenFW.TabIndex = 20;
			this.pb_default_ASpesenFW.Text = "<";

			this.lbTitle.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.lbTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbTitle.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lbTitle.Location = new System.Drawing.Point(0, 0);
			this.lbTitle.Name = "lbTitle";
			this.lbTitle.Size = new System.Drawing.Size(528, 34);
			this.lbTitle.TabIndex = 23;
			this.lbTitle.Text = "  Eurokredit";
			this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			
			this.pb_Exit.Location = new System.Drawing.Point(452, 282);
			this.pb_Exit.Name = "pb_Exit";
			this.pb_Exit.Size = new System.Drawing.Size(72, 23);
			this.pb_Exit.TabIndex = 32;
			this.pb_Exit.Text = "&Abbruch";

			this.pb_Ok.Location = new System.Drawing.Point(376, 282);
			this.pb_Ok.Name = "pb_Ok";
			this.pb_Ok.Size = new System.Drawing.Size(72, 24);
			this.pb_Ok.TabIndex = 31;
			this.pb_Ok.Text = "&Ok";
			
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(528, 309);
			this.Controls.Add(this.pb_Exit);
			this.Controls.Add(this.pb_Ok);
			this.Controls.Add(this.lbTitle);
			this.Controls.Add(this.grpFremdwaehrung);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.grpKontoStand);
			this.Name = "DlgRolloverEuro_vo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Zinstermine";
			this.Load += new System.EventHandler(this.DlgRolloverEuro_vo_Load);
			this.groupBox2.ResumeLayout(false);
			this.grpKontoStand.ResumeLayout(false);
			this.grpFremdwaehrung.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Hooked to Load in InitializeComponent, but its body is empty, so loading adds nothing to
		/// the designer defaults.
		/// </summary>
		private void DlgRolloverEuro_vo_Load(object sender, System.EventArgs e)
		{
		
		}

	}
}
