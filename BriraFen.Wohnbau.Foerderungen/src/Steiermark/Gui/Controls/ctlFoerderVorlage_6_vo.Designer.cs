using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls
{
	partial class ctlFoerderVorlage_6_vo
	{
		#region Vom Windows Form Designer generierter Code

		private void InitializeComponent()
		{
			this.gbEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.chkKlimatischeGruende = new System.Windows.Forms.CheckBox();
			this.chkWaermepumpenheizung = new System.Windows.Forms.CheckBox();
			this.chkSolaranlage = new System.Windows.Forms.CheckBox();
			this.chkFernwaerme = new System.Windows.Forms.CheckBox();
			this.chkAlternativeEnergie = new System.Windows.Forms.CheckBox();
			this.lbNiedrigenergiehaus = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.gbBerechnung = new System.Windows.Forms.GroupBox();
			this.tbmtlBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbmtlGesamtbelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbmtlZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbmtlZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbMtlRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.panelFoerderArt = new System.Windows.Forms.Panel();
			this.rbDirektdarlehen = new System.Windows.Forms.RadioButton();
			this.rbAnnuitaet = new System.Windows.Forms.RadioButton();
			this.gbOptionen = new System.Windows.Forms.GroupBox();
			this.chkSchutzzone = new System.Windows.Forms.CheckBox();
			this.chkGruppenbauweise = new System.Windows.Forms.CheckBox();
			this.chkBerggemeinde = new System.Windows.Forms.CheckBox();
			this.gb = new System.Windows.Forms.GroupBox();
			this.tbAnzahlElternteile = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbAnzahlElternteil = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbHaushalt = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboHaushalt = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.gbEnergie.SuspendLayout();
			this.gbBerechnung.SuspendLayout();
			this.panelFoerderArt.SuspendLayout();
			this.gbOptionen.SuspendLayout();
			this.gb.SuspendLayout();
			this.SuspendLayout();
			//
			// gbEnergie
			//
			this.gbEnergie.Controls.Add(this.chkKlimatischeGruende);
			this.gbEnergie.Controls.Add(this.chkWaermepumpenheizung);
			this.gbEnergie.Controls.Add(this.chkSolaranlage);
			this.gbEnergie.Controls.Add(this.chkFernwaerme);
			this.gbEnergie.Controls.Add(this.chkAlternativeEnergie);
			this.gbEnergie.Controls.Add(this.lbNiedrigenergiehaus);
			this.gbEnergie.Controls.Add(this.cboEnergie);
			this.gbEnergie.Location = new System.Drawing.Point(2, 72);
			this.gbEnergie.Name = "gbEnergie";
			this.gbEnergie.Size = new System.Drawing.Size(348, 120);
			this.gbEnergie.TabIndex = 6;
			this.gbEnergie.TabStop = false;
			this.gbEnergie.Text = "Energieoptionen";
			//
			// chkKlimatischeGruende
			//
			this.chkKlimatischeGruende.Location = new System.Drawing.Point(10, 92);
			this.chkKlimatischeGruende.Name = "chkKlimatischeGruende";
			this.chkKlimatischeGruende.Size = new System.Drawing.Size(254, 24);
			this.chkKlimatischeGruende.TabIndex = 6;
			this.chkKlimatischeGruende.Text = "Solaranlage wirtschaftlich nicht vertretbar";
			//
			// chkWaermepumpenheizung
			//
			this.chkWaermepumpenheizung.Location = new System.Drawing.Point(166, 68);
			this.chkWaermepumpenheizung.Name = "chkWaermepumpenheizung";
			this.chkWaermepumpenheizung.Size = new System.Drawing.Size(178, 24);
			this.chkWaermepumpenheizung.TabIndex = 5;
			this.chkWaermepumpenheizung.Text = "Wärmepumpenheizung";
			//
			// chkSolaranlage
			//
			this.chkSolaranlage.Location = new System.Drawing.Point(10, 68);
			this.chkSolaranlage.Name = "chkSolaranlage";
			this.chkSolaranlage.Size = new System.Drawing.Size(148, 24);
			this.chkSolaranlage.TabIndex = 4;
			this.chkSolaranlage.Text = "Solaranlage";
			//
			// chkFernwaerme
			//
			this.chkFernwaerme.Location = new System.Drawing.Point(166, 44);
			this.chkFernwaerme.Name = "chkFernwaerme";
			this.chkFernwaerme.Size = new System.Drawing.Size(156, 24);
			this.chkFernwaerme.TabIndex = 3;
			this.chkFernwaerme.Text = "Anschluss an Fernwärme";
			//
			// chkAlternativeEnergie
			//
			this.chkAlternativeEnergie.Location = new System.Drawing.Point(10, 44);
			this.chkAlternativeEnergie.Name = "chkAlternativeEnergie";
			this.chkAlternativeEnergie.Size = new System.Drawing.Size(148, 24);
			this.chkAlternativeEnergie.TabIndex = 2;
			this.chkAlternativeEnergie.Text = "Altenativenergieanlagen";

			//
			// lbNiedrigenergiehaus
			//
			this.lbNiedrigenergiehaus.Location = new System.Drawing.Point(8, 18);
			this.lbNiedrigenergiehaus.Name = "lbNiedrigenergiehaus";
			this.lbNiedrigenergiehaus.Size = new System.Drawing.Size(106, 23);
			this.lbNiedrigenergiehaus.TabIndex = 0;
			this.lbNiedrigenergiehaus.Text = "Niedrigenergiehaus";
			this.lbNiedrigenergiehaus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cboEnergie
			//
			this.cboEnergie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboEnergie.Location = new System.Drawing.Point(118, 20);
			this.cboEnergie.Name = "cboEnergie";
			this.cboEnergie.Size = new System.Drawing.Size(224, 21);
			this.cboEnergie.TabIndex = 1;
			//
			// gbBerechnung
			//
			this.gbBerechnung.Controls.Add(this.picBox);
			this.gbBerechnung.Controls.Add(this.tbmtlBelastung);
			this.gbBerechnung.Controls.Add(this.lbmtlGesamtbelastung);
			this.gbBerechnung.Controls.Add(this.tbmtlZuschuss);
			this.gbBerechnung.Controls.Add(this.lbmtlZuschuss);
			this.gbBerechnung.Controls.Add(this.tbDarlehen);
			this.gbBerechnung.Controls.Add(this.lbDarlehen);
			this.gbBerechnung.Controls.Add(this.pbRate);
			this.gbBerechnung.Controls.Add(this.tbRate);
			this.gbBerechnung.Controls.Add(this.lbMtlRate);
			this.gbBerechnung.Controls.Add(this.panelFoerderArt);
			this.gbBerechnung.Location = new System.Drawing.Point(2, 272);
			this.gbBerechnung.Name = "gbBerechnung";
			this.gbBerechnung.Size = new System.Drawing.Size(348, 142);
			this.gbBerechnung.TabIndex = 5;
			this.gbBerechnung.TabStop = false;
			//
			// tbmtlBelastung
			//
			this.tbmtlBelastung.CurrencyDecimalDigits = 2;
			this.tbmtlBelastung.CurrencyDecimalSeparator = ",";
			this.tbmtlBelastung.CurrencyGroupSeparator = ".";
			this.tbmtlBelastung.CurrencyGroupSizes = new int[] {3};
			this.tbmtlBelastung.ForeColor = System.Drawing.Color.Black;
			this.tbmtlBelastung.Location = new System.Drawing.Point(126, 112);
			this.tbmtlBelastung.Name = "tbmtlBelastung";
			this.tbmtlBelastung.NegativeColor = System.Drawing.Color.Red;
			this.tbmtlBelastung.NumberDigits = 9;
			this.tbmtlBelastung.PositiveColor = System.Drawing.Color.Black;
			this.tbmtlBelastung.ReadOnly = true;
			this.tbmtlBelastung.TabIndex = 8;
			this.tbmtlBelastung.Text = "0,00";
			this.tbmtlBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbmtlBelastung.Value = new System.Decimal(new int[] {
																		0,
																		0,
																		0,
																		0});
			//
			// lbmtlGesamtbelastung
			//
			this.lbmtlGesamtbelastung.Location = new System.Drawing.Point(8, 112);
			this.lbmtlGesamtbelastung.Name = "lbmtlGesamtbelastung";
			this.lbmtlGesamtbelastung.Size = new System.Drawing.Size(116, 23);
			this.lbmtlGesamtbelastung.TabIndex = 7;
			this.lbmtlGesamtbelastung.Text = "mtl Betrag";
			this.lbmtlGesamtbelastung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// tbmtlZuschuss
			//
			this.tbmtlZuschuss.AllowNegativNumbers = false;
			this.tbmtlZuschuss.CurrencyDecimalDigits = 2;
			this.tbmtlZuschuss.CurrencyDecimalSeparator = ",";
			this.tbmtlZuschuss.CurrencyGroupSeparator = ".";
			this.tbmtlZuschuss.CurrencyGroupSizes = new int[] {3};
			this.tbmtlZuschuss.ForeColor = System.Drawing.Color.Black;
			this.tbmtlZuschuss.Location = new System.Drawing.Point(126, 88);
			this.tbmtlZuschuss.Name = "tbmtlZuschuss";
			this.tbmtlZuschuss.NegativeColor = System.Drawing.Color.Red;
			this.tbmtlZuschuss.NumberDigits = 9;
			this.tbmtlZuschuss.PositiveColor = System.Drawing.Color.Black;
			this.tbmtlZuschuss.ReadOnly = true;
			this.tbmtlZuschuss.TabIndex = 6;
			this.tbmtlZuschuss.Text = "0,00";
			this.tbmtlZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbmtlZuschuss.Value = new System.Decimal(new int[] {
																	   0,
																	   0,
																	   0,
																	   0});
			//
			// lbmtlZuschuss
			//
			this.lbmtlZuschuss.Location = new System.Drawing.Point(8, 88);
			this.lbmtlZuschuss.Name = "lbmtlZuschuss";
			this.lbmtlZuschuss.Size = new System.Drawing.Size(116, 23);
			this.lbmtlZuschuss.TabIndex = 5;
			this.lbmtlZuschuss.Text = "monatlicher Zuschuss";
			this.lbmtlZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// tbDarlehen
			//
			this.tbDarlehen.CurrencyDecimalDigits = 2;
			this.tbDarlehen.CurrencyDecimalSeparator = ",";
			this.tbDarlehen.CurrencyGroupSeparator = ".";
			this.tbDarlehen.CurrencyGroupSizes = new int[] {3};
			this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehen.Location = new System.Drawing.Point(126, 42);
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.ReadOnly = true;
			this.tbDarlehen.TabIndex = 4;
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
			this.lbDarlehen.Location = new System.Drawing.Point(8, 40);
			this.lbDarlehen.Name = "lbDarlehen";
			this.lbDarlehen.Size = new System.Drawing.Size(86, 23);
			this.lbDarlehen.TabIndex = 3;
			this.lbDarlehen.Text = "Darlehen";
			this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// pbRate
			//
			this.pbRate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbRate.Location = new System.Drawing.Point(230, 66);
			this.pbRate.Name = "pbRate";
			this.pbRate.Size = new System.Drawing.Size(20, 22);
			this.pbRate.TabIndex = 2;
			this.pbRate.Text = "<";

			//
			// tbRate
			//
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[] {3};
			this.tbRate.ForeColor = System.Drawing.Color.Black;
			this.tbRate.Location = new System.Drawing.Point(126, 66);
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.TabIndex = 1;
			this.tbRate.Text = "0,00";
			this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Value = new System.Decimal(new int[] {
																0,
																0,
																0,
																0});
			//
			// lbMtlRate
			//
			this.lbMtlRate.Location = new System.Drawing.Point(8, 64);
			this.lbMtlRate.Name = "lbMtlRate";
			this.lbMtlRate.Size = new System.Drawing.Size(86, 23);
			this.lbMtlRate.TabIndex = 0;
			this.lbMtlRate.Text = "monatliche Rate";
			this.lbMtlRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// panelFoerderArt
			//
			this.panelFoerderArt.Controls.Add(this.rbDirektdarlehen);
			this.panelFoerderArt.Controls.Add(this.rbAnnuitaet);
			this.panelFoerderArt.Location = new System.Drawing.Point(4, 14);
			this.panelFoerderArt.Name = "panelFoerderArt";
			this.panelFoerderArt.Size = new System.Drawing.Size(270, 26);
			this.panelFoerderArt.TabIndex = 0;
			//
			// rbDirektdarlehen
			//
			this.rbDirektdarlehen.Location = new System.Drawing.Point(140, 2);
			this.rbDirektdarlehen.Name = "rbDirektdarlehen";
			this.rbDirektdarlehen.Size = new System.Drawing.Size(126, 24);
			this.rbDirektdarlehen.TabIndex = 1;
			this.rbDirektdarlehen.Text = "Direktdarlehen";
			//
			// rbAnnuitaet
			//
			this.rbAnnuitaet.Location = new System.Drawing.Point(6, 2);
			this.rbAnnuitaet.Name = "rbAnnuitaet";
			this.rbAnnuitaet.Size = new System.Drawing.Size(126, 24);
			this.rbAnnuitaet.TabIndex = 0;
			this.rbAnnuitaet.Text = "Annuitätenzuschuss";
			//
			// gbOptionen
			//
			this.gbOptionen.Controls.Add(this.chkSchutzzone);
			this.gbOptionen.Controls.Add(this.chkGruppenbauweise);
			this.gbOptionen.Controls.Add(this.chkBerggemeinde);
			this.gbOptionen.Location = new System.Drawing.Point(2, 198);
			this.gbOptionen.Name = "gbOptionen";
			this.gbOptionen.Size = new System.Drawing.Size(348, 72);
			this.gbOptionen.TabIndex = 7;
			this.gbOptionen.TabStop = false;
			this.gbOptionen.Text = "weitere Optionen";
			//
			// chkSchutzzone
			//
			this.chkSchutzzone.Location = new System.Drawing.Point(8, 44);
			this.chkSchutzzone.Name = "chkSchutzzone";
			this.chkSchutzzone.Size = new System.Drawing.Size(158, 24);
			this.chkSchutzzone.TabIndex = 1;
			this.chkSchutzzone.Text = "Schutzzonenbauvorhaben";
			//
			// chkGruppenbauweise
			//
			this.chkGruppenbauweise.Location = new System.Drawing.Point(164, 18);
			this.chkGruppenbauweise.Name = "chkGruppenbauweise";
			this.chkGruppenbauweise.Size = new System.Drawing.Size(156, 24);
			this.chkGruppenbauweise.TabIndex = 7;
			this.chkGruppenbauweise.Text = "Eigenheime in Gruppen";
			//
			// chkBerggemeinde
			//
			this.chkBerggemeinde.Location = new System.Drawing.Point(8, 18);
			this.chkBerggemeinde.Name = "chkBerggemeinde";
			this.chkBerggemeinde.Size = new System.Drawing.Size(148, 24);
			this.chkBerggemeinde.TabIndex = 0;
			this.chkBerggemeinde.Text = "Berggemeinde";
			//
			// gb
			//
			this.gb.Controls.Add(this.tbAnzahlElternteile);
			this.gb.Controls.Add(this.lbAnzahlElternteil);
			this.gb.Controls.Add(this.lbHaushalt);
			this.gb.Controls.Add(this.cboHaushalt);
			this.gb.Location = new System.Drawing.Point(2, 2);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(348, 74);
			this.gb.TabIndex = 4;
			this.gb.TabStop = false;
			//
			// tbAnzahlElternteile
			//
			this.tbAnzahlElternteile.CurrencyDecimalDigits = 0;
			this.tbAnzahlElternteile.CurrencyDecimalSeparator = ",";
			this.tbAnzahlElternteile.CurrencyGroupSeparator = ".";
			this.tbAnzahlElternteile.CurrencyGroupSizes = new int[] {3};
			this.tbAnzahlElternteile.ForeColor = System.Drawing.Color.Black;
			this.tbAnzahlElternteile.Location = new System.Drawing.Point(120, 44);
			this.tbAnzahlElternteile.MaxLength = 1;
			this.tbAnzahlElternteile.Name = "tbAnzahlElternteile";
			this.tbAnzahlElternteile.NegativeColor = System.Drawing.Color.Red;
			this.tbAnzahlElternteile.NumberDigits = 9;
			this.tbAnzahlElternteile.PositiveColor = System.Drawing.Color.Black;
			this.tbAnzahlElternteile.Size = new System.Drawing.Size(34, 20);
			this.tbAnzahlElternteile.TabIndex = 3;
			this.tbAnzahlElternteile.Text = "0";
			this.tbAnzahlElternteile.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbAnzahlElternteile.Value = new System.Decimal(new int[] {
																			 0,
																			 0,
																			 0,
																			 0});
			//
			// lbAnzahlElternteil
			//
			this.lbAnzahlElternteil.Location = new System.Drawing.Point(6, 42);
			this.lbAnzahlElternteil.Name = "lbAnzahlElternteil";
			this.lbAnzahlElternteil.Size = new System.Drawing.Size(108, 23);
			this.lbAnzahlElternteil.TabIndex = 2;
			this.lbAnzahlElternteil.Text = "mitwohnende Eltern";
			this.lbAnzahlElternteil.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// lbHaushalt
			//
			this.lbHaushalt.Location = new System.Drawing.Point(6, 16);
			this.lbHaushalt.Name = "lbHaushalt";
			this.lbHaushalt.Size = new System.Drawing.Size(60, 23);
			this.lbHaushalt.TabIndex = 0;
			this.lbHaushalt.Text = "Haushalt";
			this.lbHaushalt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cboHaushalt
			//
			this.cboHaushalt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboHaushalt.Location = new System.Drawing.Point(68, 16);
			this.cboHaushalt.Name = "cboHaushalt";
			this.cboHaushalt.Size = new System.Drawing.Size(274, 21);
			this.cboHaushalt.TabIndex = 1;
			//
			// picBox
			//
			this.picBox.Location = new System.Drawing.Point(270, 50);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 9;
			this.picBox.TabStop = false;
			//
			// ctlFoerderVorlage_6_vo
			//
			this.Controls.Add(this.gbEnergie);
			this.Controls.Add(this.gbBerechnung);
			this.Controls.Add(this.gbOptionen);
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_6_vo";
			this.Size = new System.Drawing.Size(354, 422);
			this.gbEnergie.ResumeLayout(false);
			this.gbBerechnung.ResumeLayout(false);
			this.panelFoerderArt.ResumeLayout(false);
			this.gbOptionen.ResumeLayout(false);
			this.gb.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbEnergie;
		public System.Windows.Forms.CheckBox chkFernwaerme;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbNiedrigenergiehaus;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboEnergie;
		protected System.Windows.Forms.GroupBox gbBerechnung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbmtlBelastung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbmtlGesamtbelastung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbmtlZuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbmtlZuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMtlRate;
		protected System.Windows.Forms.Panel panelFoerderArt;
		protected System.Windows.Forms.RadioButton rbDirektdarlehen;
		protected System.Windows.Forms.RadioButton rbAnnuitaet;
		protected System.Windows.Forms.GroupBox gbOptionen;
		public System.Windows.Forms.CheckBox chkSchutzzone;
		public System.Windows.Forms.CheckBox chkGruppenbauweise;
		public System.Windows.Forms.CheckBox chkBerggemeinde;
		protected System.Windows.Forms.GroupBox gb;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnzahlElternteile;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAnzahlElternteil;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbHaushalt;
		public System.Windows.Forms.CheckBox chkSolaranlage;
		public System.Windows.Forms.CheckBox chkWaermepumpenheizung;
		public System.Windows.Forms.CheckBox chkKlimatischeGruende;
		public System.Windows.Forms.CheckBox chkAlternativeEnergie;
		protected System.Windows.Forms.PictureBox picBox;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboHaushalt;
		#endregion
	}
}
