/*
 * Builds a fixed WinForms layout for entering funding options, with no event handlers or data
 * binding. A "Basisförderung" box holds an employee checkbox and an energy-rating drop-down that
 * starts empty. A "Zusatzförderung" box holds seven checkboxes, a "Darlehen" box shows read-only
 * loan and rate amounts, and a red warning label sits below.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Foerderungen;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Client.Common.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls {
	/// <summary>
	/// Most child controls are protected so subclasses can read or set them, while the three group
	/// boxes stay private.
	/// </summary>
	public class ctlFoerderVorlage_1_vo : Client.Common.Controls.ctlBaseClass {
		
		private XGroupBox gbZusatzförderung;
		protected System.Windows.Forms.CheckBox chkHeizungBiogen;
		protected System.Windows.Forms.CheckBox chkHeizungUmwelt;
		protected System.Windows.Forms.CheckBox chkWohnraumlueftung;
		protected System.Windows.Forms.CheckBox chkoekologischeBaustoffe;
		protected System.Windows.Forms.CheckBox chkTrinkwasser;
		protected System.Windows.Forms.CheckBox chkPlanung;
		protected System.Windows.Forms.CheckBox chkZivilschutzraum;
		private XGroupBox gbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
		private System.Windows.Forms.GroupBox gbBasis;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEnergie;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboEnergiekennzahl;
		protected System.Windows.Forms.Label lbWarnung;
		protected System.Windows.Forms.CheckBox chkArbeitnehmer;
		
		private System.ComponentModel.Container components = null;		
		
		public ctlFoerderVorlage_1_vo() {
		
			InitializeComponent();
			
		}
		/// <summary>
		/// The components container is released only when disposing is true, before the base
		/// control disposes its children.
		/// </summary>
		protected override void Dispose( bool disposing ) {
		
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
			
		}

		#region Component Designer generated code
		
		/// <summary>
		/// Both numeric boxes start at 1.00: the decimal bits {100,0,0,131072} put scale 2 in the
		/// flags word (131072 = 2 &lt;&lt; 16), so 100 / 10² = 1.00, matching the text "1,00".
		/// </summary>
		private void InitializeComponent() {
			this.gbZusatzförderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.chkZivilschutzraum = new System.Windows.Forms.CheckBox();
			this.chkTrinkwasser = new System.Windows.Forms.CheckBox();
			this.chkPlanung = new System.Windows.Forms.CheckBox();
			this.chkWohnraumlueftung = new System.Windows.Forms.CheckBox();
			this.chkoekologischeBaustoffe = new System.Windows.Forms.CheckBox();
			this.chkHeizungUmwelt = new System.Windows.Forms.CheckBox();
			this.chkHeizungBiogen = new System.Windows.Forms.CheckBox();
			this.gbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gbBasis = new System.Windows.Forms.GroupBox();
			this.cboEnergiekennzahl = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.lbEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbWarnung = new System.Windows.Forms.Label();
			this.chkArbeitnehmer = new System.Windows.Forms.CheckBox();
			this.gbZusatzförderung.SuspendLayout();
			this.gbDarlehen.SuspendLayout();
			this.gbBasis.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbZusatzförderung
			// 
			this.gbZusatzförderung.Controls.Add(this.chkZivilschutzraum);
			this.gbZusatzförderung.Controls.Add(this.chkTrinkwasser);
			this.gbZusatzförderung.Controls.Add(this.chkPlanung);
			this.gbZusatzförderung.Controls.Add(this.chkWohnraumlueftung);
			this.gbZusatzförderung.Controls.Add(this.chkoekologischeBaustoffe);
			this.gbZusatzförderung.Controls.Add(this.chkHeizungUmwelt);
			this.gbZusatzförderung.Controls.Add(this.chkHeizungBiogen);
			this.gbZusatzförderung.Location = new System.Drawing.Point(4, 72);
			this.gbZusatzförderung.Name = "gbZusatzförderung";
			this.gbZusatzförderung.Size = new System.Drawing.Size(346, 116);
			this.gbZusatzförderung.TabIndex = 2;
			this.gbZusatzförderung.TabStop = false;
			this.gbZusatzförderung.Text = "Zusatzförderung";
			// 
			// chkZivilschutzraum
			// 
			this.chkZivilschutzraum.Location = new System.Drawing.Point(10, 86);
			this.chkZivilschutzraum.Name = "chkZivilschutzraum";
			this.chkZivilschutzraum.Size = new System.Drawing.Size(138, 24);
			this.chkZivilschutzraum.TabIndex = 6;
			this.chkZivilschutzraum.Text = "Zivilschutzraum";
			// 
			// chkTrinkwasser
			// 
			this.chkTrinkwasser.Location = new System.Drawing.Point(154, 62);
			this.chkTrinkwasser.Name = "chkTrinkwasser";
			this.chkTrinkwasser.Size = new System.Drawing.Size(152, 24);
			this.chkTrinkwasser.TabIndex = 5;
			this.chkTrinkwasser.Text = "Reduzierung Trinkwasser";
			// 
			// chkPlanung
			// 
			this.chkPlanung.Location = new System.Drawing.Point(10, 62);
			this.chkPlanung.Name = "chkPlanung";
			this.chkPlanung.Size = new System.Drawing.Size(138, 24);
			this.chkPlanung.TabIndex = 4;
			this.chkPlanung.Text = "Beratung, Planung";
			// 
			// chkWohnraumlueftung
			// 
			this.chkWohnraumlueftung.Location = new System.Drawing.Point(154, 38);
			this.chkWohnraumlueftung.Name = "chkWohnraumlueftung";
			this.chkWohnraumlueftung.Size = new System.Drawing.Size(146, 24);
			this.chkWohnraumlueftung.TabIndex = 3;
			this.chkWohnraumlueftung.Text = "Wohnraumlüftung";
			// 
			// chkoekologischeBaustoffe
			// 
			this.chkoekologischeBaustoffe.Location = new System.Drawing.Point(10, 38);
			this.chkoekologischeBaustoffe.Name = "chkoekologischeBaustoffe";
			this.chkoekologischeBaustoffe.Size = new System.Drawing.Size(138, 24);
			this.chkoekologischeBaustoffe.TabIndex = 2;
			this.chkoekologischeBaustoffe.Text = "ökologische Baustoffe";
			// 
			// chkHeizungUmwelt
			// 
			this.chkHeizungUmwelt.Location = new System.Drawing.Point(154, 16);
			this.chkHeizungUmwelt.Name = "chkHeizungUmwelt";
			this.chkHeizungUmwelt.Size = new System.Drawing.Size(148, 24);
			this.chkHeizungUmwelt.TabIndex = 1;
			this.chkHeizungUmwelt.Text = "Nutzung Umweltenergie";
			// 
			// chkHeizungBiogen
			// 
			this.chkHeizungBiogen.Location = new System.Drawing.Point(10, 16);
			this.chkHeizungBiogen.Name = "chkHeizungBiogen";
			this.chkHeizungBiogen.Size = new System.Drawing.Size(130, 24);
			this.chkHeizungBiogen.TabIndex = 0;
			this.chkHeizungBiogen.Text = "biogene Brennstoffe";
			// 
			// gbDarlehen
			// 
			this.gbDarlehen.Controls.Add(this.tbRate);
			this.gbDarlehen.Controls.Add(this.lbRate);
			this.gbDarlehen.Controls.Add(this.tbDarlehen);
			this.gbDarlehen.Controls.Add(this.lbDarlehen);
			this.gbDarlehen.Location = new System.Drawing.Point(4, 194);
			this.gbDarlehen.Name = "gbDarlehen";
			this.gbDarlehen.Size = new System.Drawing.Size(346, 52);
			this.gbDarlehen.TabIndex = 3;
			this.gbDarlehen.TabStop = false;
			this.gbDarlehen.Text = "Darlehen";
			// 
			// tbRate
			// 
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[] {
        3};
			this.tbRate.ForeColor = System.Drawing.Color.Black;
			this.tbRate.Location = new System.Drawing.Point(234, 22);
			this.tbRate.MaxLength = 9;
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.Size = new System.Drawing.Size(86, 20);
			this.tbRate.TabIndex = 3;
			this.tbRate.Text = "1,00";
			this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Value = new decimal(new int[] {
        100,
        0,
        0,
        131072});
			// 
			// lbRate
			// 
			this.lbRate.Location = new System.Drawing.Point(196, 20);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(38, 23);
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
			this.tbDarlehen.Location = new System.Drawing.Point(102, 22);
			this.tbDarlehen.MaxLength = 9;
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.ReadOnly = true;
			this.tbDarlehen.Size = new System.Drawing.Size(86, 20);
			this.tbDarlehen.TabIndex = 1;
			this.tbDarlehen.Text = "1,00";
			this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehen.Value = new decimal(new int[] {
        100,
        0,
        0,
        131072});
			// 
			// lbDarlehen
			// 
			this.lbDarlehen.Location = new System.Drawing.Point(8, 20);
			this.lbDarlehen.Name = "lbDarlehen";
			this.lbDarlehen.Size = new System.Drawing.Size(92, 23);
			this.lbDarlehen.TabIndex = 0;
			this.lbDarlehen.Text = "Gesamtdarlehen";
			this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gbBasis
			// 
			this.gbBasis.Controls.Add(this.chkArbeitnehmer);
			this.gbBasis.Controls.Add(this.cboEnergiekennzahl);
			this.gbBasis.Controls.Add(this.lbEnergie);
			this.gbBasis.Location = new System.Drawing.Point(4, 4);
			this.gbBasis.Name = "gbBasis";
			this.gbBasis.Size = new System.Drawing.Size(346, 66);
			this.gbBasis.TabIndex = 0;
			this.gbBasis.TabStop = false;
			this.gbBasis.Text = "Basisförderung";
			// 
			// cboEnergiekennzahl
			// 
			this.cboEnergiekennzahl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboEnergiekennzahl.Location = new System.Drawing.Point(100, 40);
			this.cboEnergiekennzahl.Name = "cboEnergiekennzahl";
			this.cboEnergiekennzahl.Size = new System.Drawing.Size(242, 21);
			this.cboEnergiekennzahl.TabIndex = 1;
			// 
			// lbEnergie
			// 
			this.lbEnergie.Location = new System.Drawing.Point(8, 38);
			this.lbEnergie.Name = "lbEnergie";
			this.lbEnergie.Size = new System.Drawing.Size(92, 23);
			this.lbEnergie.TabIndex = 0;
			this.lbEnergie.Text = "Energiekennzahl";
			this.lbEnergie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbWarnung
			// 
			this.lbWarnung.ForeColor = System.Drawing.Color.Red;
			this.lbWarnung.Location = new System.Drawing.Point(8, 248);
			this.lbWarnung.Name = "lbWarnung";
			this.lbWarnung.Size = new System.Drawing.Size(340, 24);
			this.lbWarnung.TabIndex = 4;
			this.lbWarnung.Text = "Nutzfläche zu hoch, Land entscheidet über Förderung. Rechtsgebührbefreiung entfäl" +
    "lt!";
			this.lbWarnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkArbeitnehmer
			// 
			this.chkArbeitnehmer.Location = new System.Drawing.Point(8, 14);
			this.chkArbeitnehmer.Name = "chkArbeitnehmer";
			this.chkArbeitnehmer.TabIndex = 3;
			this.chkArbeitnehmer.Text = "Arbeitnehmer";
			// 
			// ctlFoerderVorlage_1_vo
			// 
			this.Controls.Add(this.lbWarnung);
			this.Controls.Add(this.gbBasis);
			this.Controls.Add(this.gbDarlehen);
			this.Controls.Add(this.gbZusatzförderung);
			this.Name = "ctlFoerderVorlage_1_vo";
			this.Size = new System.Drawing.Size(362, 278);
			this.gbZusatzförderung.ResumeLayout(false);
			this.gbDarlehen.ResumeLayout(false);
			this.gbBasis.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		
	}

}
