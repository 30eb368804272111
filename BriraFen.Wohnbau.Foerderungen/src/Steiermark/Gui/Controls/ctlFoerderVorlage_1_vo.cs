/*
 * Lays out a fixed 354 by 384 pixel panel of input and display fields for a housing subsidy form,
 * and holds no logic of its own. The constructor only calls InitializeComponent. That method
 * creates every child control and places it in one of four group boxes, some through the inner
 * panel, and sets its position and number format. No event handlers or combo box items are set
 * here. The five checkboxes are public and the other controls are protected.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Gui;

using BriraFen.Wohnbau.Client.Common.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls
{
	public class ctlFoerderVorlage_1_vo : Client.Common.Controls.ctlBaseClass
	{
		#region Controls
		protected System.Windows.Forms.GroupBox gb;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbHaushalt;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAnzahlElternteil;
		/// <summary>
		/// MaxLength 1 allows only one digit, and the value starts at 0 with no decimal places.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnzahlElternteile;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbEnergie;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbNiedrigenergiehaus;
		public System.Windows.Forms.CheckBox	chkAkternativeEnergie;
		public System.Windows.Forms.CheckBox	chkFernwaerme;
		protected System.Windows.Forms.GroupBox gbOptionen;
		public System.Windows.Forms.CheckBox	chkGruppenbauweise;
		public System.Windows.Forms.CheckBox	chkBerggemeinde;
		public System.Windows.Forms.CheckBox	chkSchutzzone;
		protected System.Windows.Forms.GroupBox gbBerechnung;
		protected System.Windows.Forms.RadioButton	rbAnnuitaet;
		protected System.Windows.Forms.RadioButton	rbDirektdarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMtlRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboHaushalt;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboEnergie;
		/// <summary>
		/// The panel gives the two radio buttons a container of their own, so Windows Forms treats
		/// them as one group where only one can be checked.
		/// </summary>
		protected System.Windows.Forms.Panel panelFoerderArt;
		/// <summary>
		/// tbDarlehen, tbmtlZuschuss and tbmtlBelastung are read-only, show two decimals and start
		/// at 0,00, so only code can change their values.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbmtlZuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbmtlZuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbmtlBelastung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbmtlGesamtbelastung;
		protected System.Windows.Forms.PictureBox picBox;
		private System.ComponentModel.Container components = null;
		#endregion

		#region Constructor und Dispose
		public ctlFoerderVorlage_1_vo()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}		

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components starts as null and nothing here assigns it, so without this check
				// Dispose would throw.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.gb = new System.Windows.Forms.GroupBox();
			this.tbAnzahlElternteile = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbAnzahlElternteil = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbHaushalt = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboHaushalt = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.gbEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.chkFernwaerme = new System.Windows.Forms.CheckBox();
			this.chkAkternativeEnergie = new System.Windows.Forms.CheckBox();
			this.lbNiedrigenergiehaus = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.gbOptionen = new System.Windows.Forms.GroupBox();
			this.chkSchutzzone = new System.Windows.Forms.CheckBox();
			this.chkGruppenbauweise = new System.Windows.Forms.CheckBox();
			this.chkBerggemeinde = new System.Windows.Forms.CheckBox();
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
			this.picBox = new System.Windows.Forms.PictureBox();
			this.gb.SuspendLayout();
			this.gbEnergie.SuspendLayout();
			this.gbOptionen.SuspendLayout();
			this.gbBerechnung.SuspendLayout();
			this.panelFoerderArt.SuspendLayout();
			this.SuspendLayout();
			// 
			// gb
			// 
			this.gb.Controls.Add(this.tbAnzahlElternteile);
			this.gb.Controls.Add(this.lbAnzahlElternteil);
			this.gb.Controls.Add(this.lbHaushalt);
			this.gb.Controls.Add(this.cboHaushalt);
			this.gb.Location = new System.Drawing.Point(0, 0);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(348, 74);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// tbAnzahlElternteile
			// 
			this.tbAnzahlElternteile.CurrencyDecimalDigits = 0;
			this.tbAnzahlElternteile.CurrencyDecimalSeparator = ",";
			this.tbAnzahlElternteile.CurrencyGroupSeparator = ".";
			this.tbAnzahlElternteile.CurrencyGroupSizes = new int[] {
																		3};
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
			// gbEnergie
			// 
			this.gbEnergie.Controls.Add(this.chkFernwaerme);
			this.gbEnergie.Controls.Add(this.chkAkternativeEnergie);
			this.gbEnergie.Controls.Add(this.lbNiedrigenergiehaus);
			this.gbEnergie.Controls.Add(this.cboEnergie);
			this.gbEnergie.Location = new System.Drawing.Point(2, 80);
			this.gbEnergie.Name = "gbEnergie";
			this.gbEnergie.Size = new System.Drawing.Size(346, 72);
			this.gbEnergie.TabIndex = 1;
			this.gbEnergie.TabStop = false;
			this.gbEnergie.Text = "Energieoptionen";
			// 
			// chkFernwaerme
			// 
			this.chkFernwaerme.Location = new System.Drawing.Point(166, 44);
			this.chkFernwaerme.Name = "chkFernwaerme";
			this.chkFernwaerme.Size = new System.Drawing.Size(156, 24);
			this.chkFernwaerme.TabIndex = 3;
			this.chkFernwaerme.Text = "Anschluss an Fernwärme";
			// 
			// chkAkternativeEnergie
			// 
			this.chkAkternativeEnergie.Location = new System.Drawing.Point(10, 44);
			this.chkAkternativeEnergie.Name = "chkAkternativeEnergie";
			this.chkAkternativeEnergie.Size = new System.Drawing.Size(148, 24);
			this.chkAkternativeEnergie.TabIndex = 2;
			this.chkAkternativeEnergie.Text = "Altenativenergieanlagen";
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
			// gbOptionen
			// 
			this.gbOptionen.Controls.Add(this.chkSchutzzone);
			this.gbOptionen.Controls.Add(this.chkGruppenbauweise);
			this.gbOptionen.Controls.Add(this.chkBerggemeinde);
			this.gbOptionen.Location = new System.Drawing.Point(2, 156);
			this.gbOptionen.Name = "gbOptionen";
			this.gbOptionen.Size = new System.Drawing.Size(346, 72);
			this.gbOptionen.TabIndex = 3;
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
			this.gbBerechnung.Location = new System.Drawing.Point(2, 230);
			this.gbBerechnung.Name = "gbBerechnung";
			this.gbBerechnung.Size = new System.Drawing.Size(346, 150);
			this.gbBerechnung.TabIndex = 0;
			this.gbBerechnung.TabStop = false;
			// 
			// tbmtlBelastung
			// 
			this.tbmtlBelastung.CurrencyDecimalDigits = 2;
			this.tbmtlBelastung.CurrencyDecimalSeparator = ",";
			this.tbmtlBelastung.CurrencyGroupSeparator = ".";
			this.tbmtlBelastung.CurrencyGroupSizes = new int[] {
																   3};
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
			this.tbmtlZuschuss.CurrencyGroupSizes = new int[] {
																  3};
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
			this.tbDarlehen.CurrencyGroupSizes = new int[] {
															   3};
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
			this.tbRate.CurrencyGroupSizes = new int[] {
														   3};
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
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(270, 52);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 10;
			this.picBox.TabStop = false;
			// 
			// ctlFoerderVorlage_1_vo
			// 
			this.Controls.Add(this.gbBerechnung);
			this.Controls.Add(this.gbOptionen);
			this.Controls.Add(this.gbEnergie);
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_1_vo";
			this.Size = new System.Drawing.Size(354, 384);
			this.gb.ResumeLayout(false);
			this.gbEnergie.ResumeLayout(false);
			this.gbOptionen.ResumeLayout(false);
			this.gbBerechnung.ResumeLayout(false);
			this.panelFoerderArt.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
