/*
 * Lays out the controls for the energy-measure template view and exposes them as protected fields
 * so the derived control can bind data and wire events. The controls are grouped by topic:
 * building type and energy figure, building envelope, heating, hot water, other measures, and the
 * resulting funding data. The two amount boxes show currency with two decimals, a comma as decimal
 * separator and dot grouping in threes, limited to nine characters. The groups and controls carry
 * no data bindings or event handlers of their own.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Controls
{
	public class ctlFoerderVorlage_2_vo : Client.Common.Controls.ctlBaseClass
	{
		/// <summary>
		/// Protected rather than private, so the derived control can read and set these controls
		/// directly.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbLek;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbGebaeudeteil;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboGebaeudeteil;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboEkz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gb;
		protected System.Windows.Forms.CheckBox chkGebaeudehuelle;
		protected System.Windows.Forms.CheckBox chkWaermerueckgewinnung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbHeizung;
		protected System.Windows.Forms.CheckBox chkSolar;
		protected System.Windows.Forms.CheckBox chkBrennwert;
		protected System.Windows.Forms.CheckBox chkWaermepumpe;
		protected System.Windows.Forms.CheckBox chkFernwaerme;
		protected System.Windows.Forms.CheckBox chkZentralheizung;
		/// <summary>
		/// Despite its prefix, this field is a group box; it contains the two hot-water checkboxes.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox chkWarmwasser;
		protected System.Windows.Forms.CheckBox chkWaermepumpeWasser;
		protected System.Windows.Forms.CheckBox chkSolarWasser;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbSonstiges;
		protected System.Windows.Forms.CheckBox chkPhotovoltaik1;
		protected System.Windows.Forms.CheckBox chkoekologisch;
		protected System.Windows.Forms.CheckBox chkPhotovoltaik;
		protected System.Windows.Forms.CheckBox chkRegenwasser;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbFoerderDaten;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;

		/// <summary>
		/// InitializeComponent never assigns this container, so it stays null and the Dispose
		/// override skips it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ctlFoerderVorlage_2_vo()
		{
			
			// Creates and positions every child control; the fields above are null until this call
			// completes.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit Dispose passes true; on the finalizer path, managed components are
			// left alone.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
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
			this.gbLek = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.cboEkz = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboGebaeudeteil = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.lbGebaeudeteil = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.chkWaermerueckgewinnung = new System.Windows.Forms.CheckBox();
			this.chkGebaeudehuelle = new System.Windows.Forms.CheckBox();
			this.gbHeizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.chkFernwaerme = new System.Windows.Forms.CheckBox();
			this.chkZentralheizung = new System.Windows.Forms.CheckBox();
			this.chkWaermepumpe = new System.Windows.Forms.CheckBox();
			this.chkBrennwert = new System.Windows.Forms.CheckBox();
			this.chkSolar = new System.Windows.Forms.CheckBox();
			this.chkWarmwasser = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.chkSolarWasser = new System.Windows.Forms.CheckBox();
			this.chkWaermepumpeWasser = new System.Windows.Forms.CheckBox();
			this.gbSonstiges = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.chkPhotovoltaik1 = new System.Windows.Forms.CheckBox();
			this.chkoekologisch = new System.Windows.Forms.CheckBox();
			this.chkPhotovoltaik = new System.Windows.Forms.CheckBox();
			this.chkRegenwasser = new System.Windows.Forms.CheckBox();
			this.gbFoerderDaten = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gbLek.SuspendLayout();
			this.gb.SuspendLayout();
			this.gbHeizung.SuspendLayout();
			this.chkWarmwasser.SuspendLayout();
			this.gbSonstiges.SuspendLayout();
			this.gbFoerderDaten.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbLek
			// 
			this.gbLek.Controls.Add(this.cboEkz);
			this.gbLek.Controls.Add(this.xLabel1);
			this.gbLek.Controls.Add(this.cboGebaeudeteil);
			this.gbLek.Controls.Add(this.lbGebaeudeteil);
			this.gbLek.Location = new System.Drawing.Point(6, 6);
			this.gbLek.Name = "gbLek";
			this.gbLek.Size = new System.Drawing.Size(298, 72);
			this.gbLek.TabIndex = 0;
			this.gbLek.TabStop = false;
			// 
			// cboEkz
			// 
			this.cboEkz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboEkz.Location = new System.Drawing.Point(108, 40);
			this.cboEkz.Name = "cboEkz";
			this.cboEkz.Size = new System.Drawing.Size(172, 21);
			this.cboEkz.TabIndex = 0;
			// 
			// xLabel1
			// 
			this.xLabel1.Location = new System.Drawing.Point(8, 38);
			this.xLabel1.Name = "xLabel1";
			this.xLabel1.Size = new System.Drawing.Size(96, 23);
			this.xLabel1.TabIndex = 3;
			this.xLabel1.Text = "Energiekennzahl";
			this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboGebaeudeteil
			// 
			this.cboGebaeudeteil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboGebaeudeteil.Location = new System.Drawing.Point(108, 16);
			this.cboGebaeudeteil.Name = "cboGebaeudeteil";
			this.cboGebaeudeteil.Size = new System.Drawing.Size(172, 21);
			this.cboGebaeudeteil.TabIndex = 1;
			// 
			// lbGebaeudeteil
			// 
			this.lbGebaeudeteil.Location = new System.Drawing.Point(8, 14);
			this.lbGebaeudeteil.Name = "lbGebaeudeteil";
			this.lbGebaeudeteil.Size = new System.Drawing.Size(76, 23);
			this.lbGebaeudeteil.TabIndex = 0;
			this.lbGebaeudeteil.Text = "Gebäudeteil";
			this.lbGebaeudeteil.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gb
			// 
			this.gb.Controls.Add(this.chkWaermerueckgewinnung);
			this.gb.Controls.Add(this.chkGebaeudehuelle);
			this.gb.Location = new System.Drawing.Point(8, 82);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(296, 48);
			this.gb.TabIndex = 1;
			this.gb.TabStop = false;
			// 
			// chkWaermerueckgewinnung
			// 
			this.chkWaermerueckgewinnung.Location = new System.Drawing.Point(116, 14);
			this.chkWaermerueckgewinnung.Name = "chkWaermerueckgewinnung";
			this.chkWaermerueckgewinnung.Size = new System.Drawing.Size(136, 24);
			this.chkWaermerueckgewinnung.TabIndex = 1;
			this.chkWaermerueckgewinnung.Text = "Wärmerückgewinnung";
			// 
			// chkGebaeudehuelle
			// 
			this.chkGebaeudehuelle.Location = new System.Drawing.Point(10, 14);
			this.chkGebaeudehuelle.Name = "chkGebaeudehuelle";
			this.chkGebaeudehuelle.TabIndex = 0;
			this.chkGebaeudehuelle.Text = "Gebäudehülle";
			// 
			// gbHeizung
			// 
			this.gbHeizung.Controls.Add(this.chkFernwaerme);
			this.gbHeizung.Controls.Add(this.chkZentralheizung);
			this.gbHeizung.Controls.Add(this.chkWaermepumpe);
			this.gbHeizung.Controls.Add(this.chkBrennwert);
			this.gbHeizung.Controls.Add(this.chkSolar);
			this.gbHeizung.Location = new System.Drawing.Point(8, 136);
			this.gbHeizung.Name = "gbHeizung";
			this.gbHeizung.Size = new System.Drawing.Size(296, 70);
			this.gbHeizung.TabIndex = 2;
			this.gbHeizung.TabStop = false;
			this.gbHeizung.Text = "Heizung";
			// 
			// chkFernwaerme
			// 
			this.chkFernwaerme.Location = new System.Drawing.Point(116, 16);
			this.chkFernwaerme.Name = "chkFernwaerme";
			this.chkFernwaerme.Size = new System.Drawing.Size(88, 24);
			this.chkFernwaerme.TabIndex = 4;
			this.chkFernwaerme.Text = "Fernwärme";
			// 
			// chkZentralheizung
			// 
			this.chkZentralheizung.Location = new System.Drawing.Point(8, 18);
			this.chkZentralheizung.Name = "chkZentralheizung";
			this.chkZentralheizung.Size = new System.Drawing.Size(108, 24);
			this.chkZentralheizung.TabIndex = 1;
			this.chkZentralheizung.Text = "Zentralheizung";
			// 
			// chkWaermepumpe
			// 
			this.chkWaermepumpe.Location = new System.Drawing.Point(8, 42);
			this.chkWaermepumpe.Name = "chkWaermepumpe";
			this.chkWaermepumpe.Size = new System.Drawing.Size(102, 24);
			this.chkWaermepumpe.TabIndex = 0;
			this.chkWaermepumpe.Text = "Wärmepumpe";
			// 
			// chkBrennwert
			// 
			this.chkBrennwert.Location = new System.Drawing.Point(116, 40);
			this.chkBrennwert.Name = "chkBrennwert";
			this.chkBrennwert.Size = new System.Drawing.Size(78, 24);
			this.chkBrennwert.TabIndex = 3;
			this.chkBrennwert.Text = "Brennwert";
			// 
			// chkSolar
			// 
			this.chkSolar.Location = new System.Drawing.Point(216, 16);
			this.chkSolar.Name = "chkSolar";
			this.chkSolar.Size = new System.Drawing.Size(66, 24);
			this.chkSolar.TabIndex = 2;
			this.chkSolar.Text = "Solar";
			// 
			// chkWarmwasser
			// 
			this.chkWarmwasser.Controls.Add(this.chkSolarWasser);
			this.chkWarmwasser.Controls.Add(this.chkWaermepumpeWasser);
			this.chkWarmwasser.Location = new System.Drawing.Point(8, 210);
			this.chkWarmwasser.Name = "chkWarmwasser";
			this.chkWarmwasser.Size = new System.Drawing.Size(296, 44);
			this.chkWarmwasser.TabIndex = 3;
			this.chkWarmwasser.TabStop = false;
			this.chkWarmwasser.Text = "Warmwasser";
			// 
			// chkSolarWasser
			// 
			this.chkSolarWasser.Location = new System.Drawing.Point(10, 16);
			this.chkSolarWasser.Name = "chkSolarWasser";
			this.chkSolarWasser.Size = new System.Drawing.Size(66, 24);
			this.chkSolarWasser.TabIndex = 0;
			this.chkSolarWasser.Text = "Solar";
			// 
			// chkWaermepumpeWasser
			// 
			this.chkWaermepumpeWasser.Location = new System.Drawing.Point(110, 16);
			this.chkWaermepumpeWasser.Name = "chkWaermepumpeWasser";
			this.chkWaermepumpeWasser.Size = new System.Drawing.Size(102, 24);
			this.chkWaermepumpeWasser.TabIndex = 1;
			this.chkWaermepumpeWasser.Text = "Wärmepumpe";
			// 
			// gbSonstiges
			// 
			this.gbSonstiges.Controls.Add(this.chkPhotovoltaik1);
			this.gbSonstiges.Controls.Add(this.chkoekologisch);
			this.gbSonstiges.Controls.Add(this.chkPhotovoltaik);
			this.gbSonstiges.Controls.Add(this.chkRegenwasser);
			this.gbSonstiges.Location = new System.Drawing.Point(8, 258);
			this.gbSonstiges.Name = "gbSonstiges";
			this.gbSonstiges.Size = new System.Drawing.Size(296, 68);
			this.gbSonstiges.TabIndex = 4;
			this.gbSonstiges.TabStop = false;
			this.gbSonstiges.Text = "Sonstige Maßnahmen";
			// 
			// chkPhotovoltaik1
			// 
			this.chkPhotovoltaik1.Location = new System.Drawing.Point(158, 38);
			this.chkPhotovoltaik1.Name = "chkPhotovoltaik1";
			this.chkPhotovoltaik1.Size = new System.Drawing.Size(130, 24);
			this.chkPhotovoltaik1.TabIndex = 3;
			this.chkPhotovoltaik1.Text = "Photovoltaik > 1kW";
			// 
			// chkoekologisch
			// 
			this.chkoekologisch.Location = new System.Drawing.Point(158, 14);
			this.chkoekologisch.Name = "chkoekologisch";
			this.chkoekologisch.Size = new System.Drawing.Size(136, 24);
			this.chkoekologisch.TabIndex = 1;
			this.chkoekologisch.Text = "ökologische Baustoffe";
			// 
			// chkPhotovoltaik
			// 
			this.chkPhotovoltaik.Location = new System.Drawing.Point(12, 40);
			this.chkPhotovoltaik.Name = "chkPhotovoltaik";
			this.chkPhotovoltaik.Size = new System.Drawing.Size(142, 24);
			this.chkPhotovoltaik.TabIndex = 2;
			this.chkPhotovoltaik.Text = "Photovoltaik 0,3  - 1kW";
			// 
			// chkRegenwasser
			// 
			this.chkRegenwasser.Location = new System.Drawing.Point(12, 16);
			this.chkRegenwasser.Name = "chkRegenwasser";
			this.chkRegenwasser.Size = new System.Drawing.Size(162, 24);
			this.chkRegenwasser.TabIndex = 0;
			this.chkRegenwasser.Text = "Regenwasseraufbereitung";
			// 
			// gbFoerderDaten
			// 
			this.gbFoerderDaten.Controls.Add(this.tbRate);
			this.gbFoerderDaten.Controls.Add(this.lbRate);
			this.gbFoerderDaten.Controls.Add(this.tbDarlehen);
			this.gbFoerderDaten.Controls.Add(this.lbDarlehen);
			this.gbFoerderDaten.Location = new System.Drawing.Point(8, 330);
			this.gbFoerderDaten.Name = "gbFoerderDaten";
			this.gbFoerderDaten.Size = new System.Drawing.Size(296, 48);
			this.gbFoerderDaten.TabIndex = 5;
			this.gbFoerderDaten.TabStop = false;
			this.gbFoerderDaten.Text = "Förderungsdaten";
			// 
			// tbRate
			// 
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[] {
														   3};
			this.tbRate.ForeColor = System.Drawing.Color.Black;
			this.tbRate.Location = new System.Drawing.Point(184, 18);
			this.tbRate.MaxLength = 9;
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.Size = new System.Drawing.Size(80, 20);
			this.tbRate.TabIndex = 3;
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
			this.lbRate.Location = new System.Drawing.Point(146, 16);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(34, 23);
			this.lbRate.TabIndex = 2;
			this.lbRate.Text = "Rate";
			this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDarlehen
			// 
			this.tbDarlehen.CurrencyDecimalDigits = 2;
			this.tbDarlehen.CurrencyDecimalSeparator = ",";
			this.tbDarlehen.CurrencyGroupSeparator = ".";
			this.tbDarlehen.CurrencyGroupSizes = new int[] {
															   3};
			this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehen.Location = new System.Drawing.Point(66, 18);
			this.tbDarlehen.MaxLength = 9;
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.Size = new System.Drawing.Size(76, 20);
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
			this.lbDarlehen.Location = new System.Drawing.Point(6, 16);
			this.lbDarlehen.Name = "lbDarlehen";
			this.lbDarlehen.Size = new System.Drawing.Size(58, 23);
			this.lbDarlehen.TabIndex = 0;
			this.lbDarlehen.Text = "Darlehen";
			this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlFoerderVorlage_2_vo
			// 
			this.Controls.Add(this.gbFoerderDaten);
			this.Controls.Add(this.gbSonstiges);
			this.Controls.Add(this.chkWarmwasser);
			this.Controls.Add(this.gbHeizung);
			this.Controls.Add(this.gb);
			this.Controls.Add(this.gbLek);
			this.Name = "ctlFoerderVorlage_2_vo";
			this.Size = new System.Drawing.Size(308, 384);
			this.gbLek.ResumeLayout(false);
			this.gb.ResumeLayout(false);
			this.gbHeizung.ResumeLayout(false);
			this.chkWarmwasser.ResumeLayout(false);
			this.gbSonstiges.ResumeLayout(false);
			this.gbFoerderDaten.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion


	}
}
