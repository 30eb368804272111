using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Client.Helpers;

namespace BriraFen.Wohnbau.Client.Controls
{
	public class ctlKreditreferat_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
	{
		private GroupBox grpOptions;
		private Label lbZinsAnnu;
		protected Label lbTT;
		private Label lbZinsTT;
		private Label lbZinsEndfDarl;
		protected Label lbListDescription;
		private Label lbProzent1;
		protected XNumericTextBox tbZinsAnnu;
		private Label lbProzent3;
		protected XNumericTextBox tbZinsEndf;
		private Label lbProzent2;
		protected XNumericTextBox tbZinsTT;
		private Label lbProzent4;
		protected XNumericTextBox tbTTKapital;
		private Label lbDatum;
		protected DateTimePicker dtpDatum;
		protected WohnbauListView lvSicherheiten;
		protected WohnbauListView lvVorlasten;
		protected Label lbListDesc1;
		protected Label lbSumme1;
		protected Label lbSumme2;
		protected Label lbSumSicherheiten;
		protected Label label2;
		protected Label lbSumme;
		protected Label lbSumVorlasten;
		private Label label1;
		protected XNumericTextBox tbZinsKapitalratenkredit;
		private Label label3;
		protected Button pb_KalkZinsAnnuitaetenkredit;
		protected Button pb_KalkZinsEndfaell;
		protected Button pb_KalkZinsKapitalraten;
		protected Button pb_KalkZinsTT;
		protected Button pb_AnzusparendeTTReserve;

		private System.ComponentModel.Container components = null;

		public ctlKreditreferat_vo()
		{
			InitializeComponent();
		}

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

		private void InitializeComponent()
		{
			System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
																													 "Einfamilienwohnhaus",
																													 "30.000,00"}, -1);
			System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
																													 "Einfamilienwohnhaus",
																													 "45.000,00"}, -1);
			System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
																													 "Sparbuch",
																													 "20.000,00"}, -1);
			this.grpOptions = new System.Windows.Forms.GroupBox();
			this.pb_AnzusparendeTTReserve = new System.Windows.Forms.Button();
			this.pb_KalkZinsEndfaell = new System.Windows.Forms.Button();
			this.pb_KalkZinsKapitalraten = new System.Windows.Forms.Button();
			this.pb_KalkZinsTT = new System.Windows.Forms.Button();
			this.pb_KalkZinsAnnuitaetenkredit = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.tbZinsKapitalratenkredit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.lbProzent2 = new System.Windows.Forms.Label();
			this.tbZinsTT = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbProzent3 = new System.Windows.Forms.Label();
			this.tbZinsEndf = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbProzent1 = new System.Windows.Forms.Label();
			this.tbZinsAnnu = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZinsEndfDarl = new System.Windows.Forms.Label();
			this.lbTT = new System.Windows.Forms.Label();
			this.lbZinsAnnu = new System.Windows.Forms.Label();
			this.lbZinsTT = new System.Windows.Forms.Label();
			this.lbProzent4 = new System.Windows.Forms.Label();
			this.tbTTKapital = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.dtpDatum = new System.Windows.Forms.DateTimePicker();
			this.lbDatum = new System.Windows.Forms.Label();
			this.lbListDescription = new System.Windows.Forms.Label();
			this.lbListDesc1 = new System.Windows.Forms.Label();
			this.lbSumme1 = new System.Windows.Forms.Label();
			this.lbSumme2 = new System.Windows.Forms.Label();
			this.lbSumSicherheiten = new System.Windows.Forms.Label();
			this.lbSumVorlasten = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lbSumme = new System.Windows.Forms.Label();
			this.lvVorlasten = new BriraFen.Wohnbau.Client.Helpers.WohnbauListView();
			this.lvSicherheiten = new BriraFen.Wohnbau.Client.Helpers.WohnbauListView();
			this.grpOptions.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpOptions
			// 
			this.grpOptions.Controls.Add(this.pb_AnzusparendeTTReserve);
			this.grpOptions.Controls.Add(this.pb_KalkZinsEndfaell);
			this.grpOptions.Controls.Add(this.pb_KalkZinsKapitalraten);
			this.grpOptions.Controls.Add(this.pb_KalkZinsTT);
			this.grpOptions.Controls.Add(this.pb_KalkZinsAnnuitaetenkredit);
			this.grpOptions.Controls.Add(this.label1);
			this.grpOptions.Controls.Add(this.tbZinsKapitalratenkredit);
			this.grpOptions.Controls.Add(this.label3);
			this.grpOptions.Controls.Add(this.lbProzent2);
			this.grpOptions.Controls.Add(this.tbZinsTT);
			this.grpOptions.Controls.Add(this.lbProzent3);
			this.grpOptions.Controls.Add(this.tbZinsEndf);
			this.grpOptions.Controls.Add(this.lbProzent1);
			this.grpOptions.Controls.Add(this.tbZinsAnnu);
			this.grpOptions.Controls.Add(this.lbZinsEndfDarl);
			this.grpOptions.Controls.Add(this.lbTT);
			this.grpOptions.Controls.Add(this.lbZinsAnnu);
			this.grpOptions.Controls.Add(this.lbZinsTT);
			this.grpOptions.Controls.Add(this.lbProzent4);
			this.grpOptions.Controls.Add(this.tbTTKapital);
			this.grpOptions.Controls.Add(this.dtpDatum);
			this.grpOptions.Controls.Add(this.lbDatum);
			this.grpOptions.Location = new System.Drawing.Point(4, 4);
			this.grpOptions.Name = "grpOptions";
			this.grpOptions.Size = new System.Drawing.Size(504, 120);
			this.grpOptions.TabIndex = 0;
			this.grpOptions.TabStop = false;
			// 
			// pb_AnzusparendeTTReserve
			// 
			this.pb_AnzusparendeTTReserve.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_AnzusparendeTTReserve.Location = new System.Drawing.Point(475, 39);
			this.pb_AnzusparendeTTReserve.Name = "pb_AnzusparendeTTReserve";
			this.pb_AnzusparendeTTReserve.Size = new System.Drawing.Size(20, 20);
			this.pb_AnzusparendeTTReserve.TabIndex = 21;
			this.pb_AnzusparendeTTReserve.Text = "<";
			// 
			// pb_KalkZinsEndfaell
			// 
			this.pb_KalkZinsEndfaell.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_KalkZinsEndfaell.Location = new System.Drawing.Point(213, 40);
			this.pb_KalkZinsEndfaell.Name = "pb_KalkZinsEndfaell";
			this.pb_KalkZinsEndfaell.Size = new System.Drawing.Size(20, 20);
			this.pb_KalkZinsEndfaell.TabIndex = 20;
			this.pb_KalkZinsEndfaell.Text = "<";
			// 
			// pb_KalkZinsKapitalraten
			// 
			this.pb_KalkZinsKapitalraten.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_KalkZinsKapitalraten.Location = new System.Drawing.Point(213, 63);
			this.pb_KalkZinsKapitalraten.Name = "pb_KalkZinsKapitalraten";
			this.pb_KalkZinsKapitalraten.Size = new System.Drawing.Size(20, 20);
			this.pb_KalkZinsKapitalraten.TabIndex = 19;
			this.pb_KalkZinsKapitalraten.Text = "<";
			// 
			// pb_KalkZinsTT
			// 
			this.pb_KalkZinsTT.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_KalkZinsTT.Location = new System.Drawing.Point(475, 16);
			this.pb_KalkZinsTT.Name = "pb_KalkZinsTT";
			this.pb_KalkZinsTT.Size = new System.Drawing.Size(20, 20);
			this.pb_KalkZinsTT.TabIndex = 18;
			this.pb_KalkZinsTT.Text = "<";
			// 
			// pb_KalkZinsAnnuitaetenkredit
			// 
			this.pb_KalkZinsAnnuitaetenkredit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_KalkZinsAnnuitaetenkredit.Location = new System.Drawing.Point(213, 17);
			this.pb_KalkZinsAnnuitaetenkredit.Name = "pb_KalkZinsAnnuitaetenkredit";
			this.pb_KalkZinsAnnuitaetenkredit.Size = new System.Drawing.Size(20, 20);
			this.pb_KalkZinsAnnuitaetenkredit.TabIndex = 17;
			this.pb_KalkZinsAnnuitaetenkredit.Text = "<";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(197, 63);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(12, 20);
			this.label1.TabIndex = 8;
			this.label1.Text = "%";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbZinsKapitalratenkredit
			// 
			this.tbZinsKapitalratenkredit.AllowNegativNumbers = false;
			this.tbZinsKapitalratenkredit.CurrencyDecimalDigits = 3;
			this.tbZinsKapitalratenkredit.CurrencyDecimalSeparator = ",";
			this.tbZinsKapitalratenkredit.CurrencyGroupSeparator = ".";
			this.tbZinsKapitalratenkredit.CurrencyGroupSizes = new int[] {
																			 3};
			this.tbZinsKapitalratenkredit.ForeColor = System.Drawing.Color.Black;
			this.tbZinsKapitalratenkredit.Location = new System.Drawing.Point(148, 63);
			this.tbZinsKapitalratenkredit.MaxLength = 11;
			this.tbZinsKapitalratenkredit.Name = "tbZinsKapitalratenkredit";
			this.tbZinsKapitalratenkredit.NegativeColor = System.Drawing.Color.Red;
			this.tbZinsKapitalratenkredit.NumberDigits = 6;
			this.tbZinsKapitalratenkredit.PositiveColor = System.Drawing.Color.Black;
			this.tbZinsKapitalratenkredit.Size = new System.Drawing.Size(49, 20);
			this.tbZinsKapitalratenkredit.TabIndex = 7;
			this.tbZinsKapitalratenkredit.Text = "0,000";
			this.tbZinsKapitalratenkredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZinsKapitalratenkredit.Value = new System.Decimal(new int[] {
																					0,
																					0,
																					0,
																					196608});
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(6, 61);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(148, 23);
			this.label3.TabIndex = 6;
			this.label3.Text = "kalk. Zins Kapitalratenkredit";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbProzent2
			// 
			this.lbProzent2.Location = new System.Drawing.Point(461, 16);
			this.lbProzent2.Name = "lbProzent2";
			this.lbProzent2.Size = new System.Drawing.Size(12, 20);
			this.lbProzent2.TabIndex = 13;
			this.lbProzent2.Text = "%";
			this.lbProzent2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbZinsTT
			// 
			this.tbZinsTT.AllowNegativNumbers = false;
			this.tbZinsTT.CurrencyDecimalDigits = 3;
			this.tbZinsTT.CurrencyDecimalSeparator = ",";
			this.tbZinsTT.CurrencyGroupSeparator = ".";
			this.tbZinsTT.CurrencyGroupSizes = new int[] {
															 3};
			this.tbZinsTT.ForeColor = System.Drawing.Color.Black;
			this.tbZinsTT.Location = new System.Drawing.Point(397, 16);
			this.tbZinsTT.MaxLength = 11;
			this.tbZinsTT.Name = "tbZinsTT";
			this.tbZinsTT.NegativeColor = System.Drawing.Color.Red;
			this.tbZinsTT.NumberDigits = 6;
			this.tbZinsTT.PositiveColor = System.Drawing.Color.Black;
			this.tbZinsTT.Size = new System.Drawing.Size(62, 20);
			this.tbZinsTT.TabIndex = 12;
			this.tbZinsTT.Text = "0,000";
			this.tbZinsTT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZinsTT.Value = new System.Decimal(new int[] {
																	0,
																	0,
																	0,
																	196608});
			// 
			// lbProzent3
			// 
			this.lbProzent3.Location = new System.Drawing.Point(198, 40);
			this.lbProzent3.Name = "lbProzent3";
			this.lbProzent3.Size = new System.Drawing.Size(12, 20);
			this.lbProzent3.TabIndex = 5;
			this.lbProzent3.Text = "%";
			this.lbProzent3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbZinsEndf
			// 
			this.tbZinsEndf.AllowNegativNumbers = false;
			this.tbZinsEndf.CurrencyDecimalDigits = 3;
			this.tbZinsEndf.CurrencyDecimalSeparator = ",";
			this.tbZinsEndf.CurrencyGroupSeparator = ".";
			this.tbZinsEndf.CurrencyGroupSizes = new int[] {
															   3};
			this.tbZinsEndf.ForeColor = System.Drawing.Color.Black;
			this.tbZinsEndf.Location = new System.Drawing.Point(149, 40);
			this.tbZinsEndf.MaxLength = 11;
			this.tbZinsEndf.Name = "tbZinsEndf";
			this.tbZinsEndf.NegativeColor = System.Drawing.Color.Red;
			this.tbZinsEndf.NumberDigits = 6;
			this.tbZinsEndf.PositiveColor = System.Drawing.Color.Black;
			this.tbZinsEndf.Size = new System.Drawing.Size(48, 20);
			this.tbZinsEndf.TabIndex = 4;
			this.tbZinsEndf.Text = "0,000";
			this.tbZinsEndf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZinsEndf.Value = new System.Decimal(new int[] {
																	 0,
																	 0,
																	 0,
																	 196608});
			// 
			// lbProzent1
			// 
			this.lbProzent1.Location = new System.Drawing.Point(198, 16);
			this.lbProzent1.Name = "lbProzent1";
			this.lbProzent1.Size = new System.Drawing.Size(12, 20);
			this.lbProzent1.TabIndex = 2;
			this.lbProzent1.Text = "%";
			this.lbProzent1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbZinsAnnu
			// 
			this.tbZinsAnnu.AllowNegativNumbers = false;
			this.tbZinsAnnu.CurrencyDecimalDigits = 3;
			this.tbZinsAnnu.CurrencyDecimalSeparator = ",";
			this.tbZinsAnnu.CurrencyGroupSeparator = ".";
			this.tbZinsAnnu.CurrencyGroupSizes = new int[] {
															   3};
			this.tbZinsAnnu.ForeColor = System.Drawing.Color.Black;
			this.tbZinsAnnu.Location = new System.Drawing.Point(149, 16);
			this.tbZinsAnnu.MaxLength = 11;
			this.tbZinsAnnu.Name = "tbZinsAnnu";
			this.tbZinsAnnu.NegativeColor = System.Drawing.Color.Red;
			this.tbZinsAnnu.NumberDigits = 6;
			this.tbZinsAnnu.PositiveColor = System.Drawing.Color.Black;
			this.tbZinsAnnu.Size = new System.Drawing.Size(48, 20);
			this.tbZinsAnnu.TabIndex = 1;
			this.tbZinsAnnu.Text = "0,000";
			this.tbZinsAnnu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZinsAnnu.Value = new System.Decimal(new int[] {
																	 0,
																	 0,
																	 0,
																	 196608});
			// 
			// lbZinsEndfDarl
			// 
			this.lbZinsEndfDarl.Location = new System.Drawing.Point(8, 38);
			this.lbZinsEndfDarl.Name = "lbZinsEndfDarl";
			this.lbZinsEndfDarl.Size = new System.Drawing.Size(146, 23);
			this.lbZinsEndfDarl.TabIndex = 3;
			this.lbZinsEndfDarl.Text = "kalk. Zins endf. Darlehen";
			this.lbZinsEndfDarl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbTT
			// 
			this.lbTT.Location = new System.Drawing.Point(242, 38);
			this.lbTT.Name = "lbTT";
			this.lbTT.Size = new System.Drawing.Size(148, 23);
			this.lbTT.TabIndex = 14;
			this.lbTT.Text = "anzusparende TT-Reserve";
			this.lbTT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbZinsAnnu
			// 
			this.lbZinsAnnu.Location = new System.Drawing.Point(8, 14);
			this.lbZinsAnnu.Name = "lbZinsAnnu";
			this.lbZinsAnnu.Size = new System.Drawing.Size(146, 23);
			this.lbZinsAnnu.TabIndex = 0;
			this.lbZinsAnnu.Text = "kalk. Zins Annuitätenkredit";
			this.lbZinsAnnu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbZinsTT
			// 
			this.lbZinsTT.Location = new System.Drawing.Point(241, 14);
			this.lbZinsTT.Name = "lbZinsTT";
			this.lbZinsTT.Size = new System.Drawing.Size(190, 23);
			this.lbZinsTT.TabIndex = 11;
			this.lbZinsTT.Text = "kalk. Zins Tilgungsträger";
			this.lbZinsTT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbProzent4
			// 
			this.lbProzent4.Location = new System.Drawing.Point(461, 40);
			this.lbProzent4.Name = "lbProzent4";
			this.lbProzent4.Size = new System.Drawing.Size(12, 20);
			this.lbProzent4.TabIndex = 16;
			this.lbProzent4.Text = "%";
			this.lbProzent4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbTTKapital
			// 
			this.tbTTKapital.AllowNegativNumbers = false;
			this.tbTTKapital.CurrencyDecimalDigits = 3;
			this.tbTTKapital.CurrencyDecimalSeparator = ",";
			this.tbTTKapital.CurrencyGroupSeparator = ".";
			this.tbTTKapital.CurrencyGroupSizes = new int[] {
																3};
			this.tbTTKapital.ForeColor = System.Drawing.Color.Black;
			this.tbTTKapital.Location = new System.Drawing.Point(397, 40);
			this.tbTTKapital.MaxLength = 11;
			this.tbTTKapital.Name = "tbTTKapital";
			this.tbTTKapital.NegativeColor = System.Drawing.Color.Red;
			this.tbTTKapital.NumberDigits = 6;
			this.tbTTKapital.PositiveColor = System.Drawing.Color.Black;
			this.tbTTKapital.Size = new System.Drawing.Size(62, 20);
			this.tbTTKapital.TabIndex = 15;
			this.tbTTKapital.Text = "0,000";
			this.tbTTKapital.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbTTKapital.Value = new System.Decimal(new int[] {
																	  0,
																	  0,
																	  0,
																	  196608});
			// 
			// dtpDatum
			// 
			this.dtpDatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpDatum.Location = new System.Drawing.Point(147, 86);
			this.dtpDatum.Name = "dtpDatum";
			this.dtpDatum.Size = new System.Drawing.Size(86, 20);
			this.dtpDatum.TabIndex = 10;
			// 
			// lbDatum
			// 
			this.lbDatum.Location = new System.Drawing.Point(8, 85);
			this.lbDatum.Name = "lbDatum";
			this.lbDatum.Size = new System.Drawing.Size(38, 23);
			this.lbDatum.TabIndex = 9;
			this.lbDatum.Text = "Datum";
			this.lbDatum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbListDescription
			// 
			this.lbListDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbListDescription.Location = new System.Drawing.Point(4, 127);
			this.lbListDescription.Name = "lbListDescription";
			this.lbListDescription.Size = new System.Drawing.Size(81, 23);
			this.lbListDescription.TabIndex = 1;
			this.lbListDescription.Text = "Sicherheiten";
			this.lbListDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbListDesc1
			// 
			this.lbListDesc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbListDesc1.Location = new System.Drawing.Point(255, 127);
			this.lbListDesc1.Name = "lbListDesc1";
			this.lbListDesc1.Size = new System.Drawing.Size(62, 23);
			this.lbListDesc1.TabIndex = 3;
			this.lbListDesc1.Text = "Vorlasten";
			this.lbListDesc1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbSumme1
			// 
			this.lbSumme1.Location = new System.Drawing.Point(4, 313);
			this.lbSumme1.Name = "lbSumme1";
			this.lbSumme1.Size = new System.Drawing.Size(112, 23);
			this.lbSumme1.TabIndex = 5;
			this.lbSumme1.Text = "Summe Sicherheiten:";
			this.lbSumme1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbSumme2
			// 
			this.lbSumme2.Location = new System.Drawing.Point(258, 313);
			this.lbSumme2.Name = "lbSumme2";
			this.lbSumme2.Size = new System.Drawing.Size(112, 23);
			this.lbSumme2.TabIndex = 9;
			this.lbSumme2.Text = "Summe Vorlasten:";
			this.lbSumme2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbSumSicherheiten
			// 
			this.lbSumSicherheiten.Location = new System.Drawing.Point(158, 314);
			this.lbSumSicherheiten.Name = "lbSumSicherheiten";
			this.lbSumSicherheiten.Size = new System.Drawing.Size(94, 23);
			this.lbSumSicherheiten.TabIndex = 6;
			this.lbSumSicherheiten.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbSumVorlasten
			// 
			this.lbSumVorlasten.Location = new System.Drawing.Point(414, 313);
			this.lbSumVorlasten.Name = "lbSumVorlasten";
			this.lbSumVorlasten.Size = new System.Drawing.Size(94, 23);
			this.lbSumVorlasten.TabIndex = 10;
			this.lbSumVorlasten.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(4, 339);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(154, 23);
			this.label2.TabIndex = 7;
			this.label2.Text = "anrechenbare Sicherheiten:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbSumme
			// 
			this.lbSumme.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbSumme.Location = new System.Drawing.Point(158, 337);
			this.lbSumme.Name = "lbSumme";
			this.lbSumme.Size = new System.Drawing.Size(94, 23);
			this.lbSumme.TabIndex = 8;
			this.lbSumme.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lvVorlasten
			// 
			this.lvVorlasten.FullRowSelect = true;
			this.lvVorlasten.GridLines = true;
			this.lvVorlasten.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
																						 listViewItem1});
			this.lvVorlasten.Location = new System.Drawing.Point(258, 152);
			this.lvVorlasten.Name = "lvVorlasten";
			this.lvVorlasten.Size = new System.Drawing.Size(250, 158);
			this.lvVorlasten.TabIndex = 4;
			this.lvVorlasten.UseCompatibleStateImageBehavior = false;
			this.lvVorlasten.View = System.Windows.Forms.View.Details;
			// 
			// lvSicherheiten
			// 
			this.lvSicherheiten.FullRowSelect = true;
			this.lvSicherheiten.GridLines = true;
			this.lvSicherheiten.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
																						   listViewItem2,
																						   listViewItem3});
			this.lvSicherheiten.Location = new System.Drawing.Point(4, 153);
			this.lvSicherheiten.Name = "lvSicherheiten";
			this.lvSicherheiten.Size = new System.Drawing.Size(250, 158);
			this.lvSicherheiten.TabIndex = 2;
			this.lvSicherheiten.UseCompatibleStateImageBehavior = false;
			this.lvSicherheiten.View = System.Windows.Forms.View.Details;
			// 
			// ctlKreditreferat_vo
			// 
			this.Controls.Add(this.lbSumme);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lbSumVorlasten);
			this.Controls.Add(this.lbSumSicherheiten);
			this.Controls.Add(this.lbSumme2);
			this.Controls.Add(this.lbListDesc1);
			this.Controls.Add(this.lvVorlasten);
			this.Controls.Add(this.lbListDescription);
			this.Controls.Add(this.lvSicherheiten);
			this.Controls.Add(this.grpOptions);
			this.Controls.Add(this.lbSumme1);
			this.Name = "ctlKreditreferat_vo";
			this.Size = new System.Drawing.Size(520, 377);
			this.grpOptions.ResumeLayout(false);
			this.grpOptions.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
