/*
 * Lays out the controls for the FoerderVorlage_6 view inside a single group box: two drop-down
 * lists, three check boxes, numeric boxes for points, income, eco amount, loan and rate, two
 * take-over buttons and an image. Nearly every field is protected, so the derived class can bind
 * data and attach handlers. This class has no behaviour beyond building and disposing the
 * controls.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Gui;

using BriraFen.Wohnbau.Client.Common.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
	public class ctlFoerderVorlage_6_vo : Client.Common.Controls.ctlBaseClass
	{
		private XGroupBox gbAllgemein;
		protected XLabel lbFoerderungstyp;
		protected XComboBox cboFoerderTyp;
		protected System.Windows.Forms.CheckBox chkArbeitnehmer;
		protected System.Windows.Forms.CheckBox chkNiedrigenergie;
		protected XComboBox cboKennzahl;
		protected XLabel lbEnergiekennzahl;
		protected System.Windows.Forms.CheckBox chkLagequalitaet;
		/// <summary>
		/// Zero decimal digits and MaxLength 2 limit typing to two digits; the upper limit of 10
		/// points is enforced by the derived class.
		/// </summary>
		protected XNumericTextBox tbLagequalitaet;
		protected XLabel lbPunkte;
		protected System.Windows.Forms.Button pb_Oeko;
		/// <summary>
		/// The eco, loan and rate boxes are read-only, so their values change only through code.
		/// </summary>
		protected XNumericTextBox tbOekofoerderung;
		protected XLabel lbOekofoerderung;
		protected XNumericTextBox tbDarlehen;
		protected XNumericTextBox tbRate;
		protected PictureBox picBox;
		protected XLabel lbDarlehen;
		protected XLabel lbRate;
		protected System.Windows.Forms.Button pb_Einkommen;
		protected XNumericTextBox tbEinkommen;
		protected XLabel lbEinkommen;

		/// <summary>
		/// This stays null because InitializeComponent never creates it, which is why Dispose
		/// checks it first.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ctlFoerderVorlage_6_vo()
		{
			// This must run in the constructor so every control exists before the derived class's
			// constructor or viewer methods use it.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if( components != null ) components.Dispose();
			}

			base.Dispose ( disposing );
		}

		private void InitializeComponent() 
		{
			this.gbAllgemein = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.pb_Einkommen = new System.Windows.Forms.Button();
			this.tbEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbLagequalitaet = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbPunkte = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.chkLagequalitaet = new System.Windows.Forms.CheckBox();
			this.pb_Oeko = new System.Windows.Forms.Button();
			this.tbOekofoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbOekofoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboKennzahl = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.lbEnergiekennzahl = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.chkArbeitnehmer = new System.Windows.Forms.CheckBox();
			this.cboFoerderTyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.lbFoerderungstyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.chkNiedrigenergie = new System.Windows.Forms.CheckBox();
			this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gbAllgemein.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbAllgemein
			// 
			this.gbAllgemein.Controls.Add(this.pb_Einkommen);
			this.gbAllgemein.Controls.Add(this.tbEinkommen);
			this.gbAllgemein.Controls.Add(this.lbEinkommen);
			this.gbAllgemein.Controls.Add(this.tbLagequalitaet);
			this.gbAllgemein.Controls.Add(this.lbPunkte);
			this.gbAllgemein.Controls.Add(this.chkLagequalitaet);
			this.gbAllgemein.Controls.Add(this.pb_Oeko);
			this.gbAllgemein.Controls.Add(this.tbOekofoerderung);
			this.gbAllgemein.Controls.Add(this.lbOekofoerderung);
			this.gbAllgemein.Controls.Add(this.cboKennzahl);
			this.gbAllgemein.Controls.Add(this.lbEnergiekennzahl);
			this.gbAllgemein.Controls.Add(this.chkArbeitnehmer);
			this.gbAllgemein.Controls.Add(this.cboFoerderTyp);
			this.gbAllgemein.Controls.Add(this.lbFoerderungstyp);
			this.gbAllgemein.Controls.Add(this.tbDarlehen);
			this.gbAllgemein.Controls.Add(this.tbRate);
			this.gbAllgemein.Controls.Add(this.picBox);
			this.gbAllgemein.Controls.Add(this.chkNiedrigenergie);
			this.gbAllgemein.Controls.Add(this.lbDarlehen);
			this.gbAllgemein.Controls.Add(this.lbRate);
			this.gbAllgemein.Location = new System.Drawing.Point(2, 2);
			this.gbAllgemein.Name = "gbAllgemein";
			this.gbAllgemein.Size = new System.Drawing.Size(378, 218);
			this.gbAllgemein.TabIndex = 0;
			this.gbAllgemein.TabStop = false;
			// 
			// pb_Einkommen
			// 
			this.pb_Einkommen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_Einkommen.Location = new System.Drawing.Point(216, 118);
			this.pb_Einkommen.Name = "pb_Einkommen";
			this.pb_Einkommen.Size = new System.Drawing.Size(18, 20);
			this.pb_Einkommen.TabIndex = 19;
			this.pb_Einkommen.Text = "<";
			// 
			// tbEinkommen
			// 
			this.tbEinkommen.CurrencyDecimalDigits = 2;
			this.tbEinkommen.CurrencyDecimalSeparator = ",";
			this.tbEinkommen.CurrencyGroupSeparator = ".";
			this.tbEinkommen.CurrencyGroupSizes = new int[] {3};
			this.tbEinkommen.ForeColor = System.Drawing.Color.Black;
			this.tbEinkommen.Location = new System.Drawing.Point(112, 118);
			this.tbEinkommen.Name = "tbEinkommen";
			this.tbEinkommen.NegativeColor = System.Drawing.Color.Red;
			this.tbEinkommen.NumberDigits = 9;
			this.tbEinkommen.PositiveColor = System.Drawing.Color.Black;
			this.tbEinkommen.TabIndex = 18;
			this.tbEinkommen.Text = "0,00";
			this.tbEinkommen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEinkommen.Value = new System.Decimal(new int[] {0, 0, 0, 0});
			// 
			// lbEinkommen
			// 
			this.lbEinkommen.Location = new System.Drawing.Point(6, 116);
			this.lbEinkommen.Name = "lbEinkommen";
			this.lbEinkommen.Size = new System.Drawing.Size(108, 23);
			this.lbEinkommen.TabIndex = 17;
			this.lbEinkommen.Text = "Einkommen";
			this.lbEinkommen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbLagequalitaet
			// 
			this.tbLagequalitaet.CurrencyDecimalDigits = 0;
			this.tbLagequalitaet.CurrencyDecimalSeparator = ",";
			this.tbLagequalitaet.CurrencyGroupSeparator = ".";
			this.tbLagequalitaet.CurrencyGroupSizes = new int[] {3};
			this.tbLagequalitaet.ForeColor = System.Drawing.Color.Black;
			this.tbLagequalitaet.Location = new System.Drawing.Point(112, 92);
			this.tbLagequalitaet.MaxLength = 2;
			this.tbLagequalitaet.Name = "tbLagequalitaet";
			this.tbLagequalitaet.NegativeColor = System.Drawing.Color.Red;
			this.tbLagequalitaet.NumberDigits = 9;
			this.tbLagequalitaet.PositiveColor = System.Drawing.Color.Black;
			this.tbLagequalitaet.Size = new System.Drawing.Size(30, 20);
			this.tbLagequalitaet.TabIndex = 7;
			this.tbLagequalitaet.Text = "0";
			this.tbLagequalitaet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbLagequalitaet.Value = new System.Decimal(new int[] {0, 0, 0, 0});
			// 
			// lbPunkte
			// 
			this.lbPunkte.Location = new System.Drawing.Point(150, 90);
			this.lbPunkte.Name = "lbPunkte";
			this.lbPunkte.Size = new System.Drawing.Size(56, 23);
			this.lbPunkte.TabIndex = 8;
			this.lbPunkte.Text = "Punkte";
			this.lbPunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkLagequalitaet
			// 
			this.chkLagequalitaet.Location = new System.Drawing.Point(4, 90);
			this.chkLagequalitaet.Name = "chkLagequalitaet";
			this.chkLagequalitaet.TabIndex = 6;
			this.chkLagequalitaet.Text = "Lagequalität";
			// 
			// pb_Oeko
			// 
			this.pb_Oeko.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_Oeko.Location = new System.Drawing.Point(216, 142);
			this.pb_Oeko.Name = "pb_Oeko";
			this.pb_Oeko.Size = new System.Drawing.Size(18, 20);
			this.pb_Oeko.TabIndex = 11;
			this.pb_Oeko.Text = "<";
			// 
			// tbOekofoerderung
			// 
			this.tbOekofoerderung.CurrencyDecimalDigits = 2;
			this.tbOekofoerderung.CurrencyDecimalSeparator = ",";
			this.tbOekofoerderung.CurrencyGroupSeparator = ".";
			this.tbOekofoerderung.CurrencyGroupSizes = new int[] {3};
			this.tbOekofoerderung.ForeColor = System.Drawing.Color.Black;
			this.tbOekofoerderung.Location = new System.Drawing.Point(112, 142);
			this.tbOekofoerderung.Name = "tbOekofoerderung";
			this.tbOekofoerderung.NegativeColor = System.Drawing.Color.Red;
			this.tbOekofoerderung.NumberDigits = 9;
			this.tbOekofoerderung.PositiveColor = System.Drawing.Color.Black;
			this.tbOekofoerderung.ReadOnly = true;
			this.tbOekofoerderung.TabIndex = 10;
			this.tbOekofoerderung.Text = "0,00";
			this.tbOekofoerderung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbOekofoerderung.Value = new System.Decimal(new int[] {0, 0, 0, 0});
			// 
			// lbOekofoerderung
			// 
			this.lbOekofoerderung.Location = new System.Drawing.Point(6, 140);
			this.lbOekofoerderung.Name = "lbOekofoerderung";
			this.lbOekofoerderung.Size = new System.Drawing.Size(108, 23);
			this.lbOekofoerderung.TabIndex = 9;
			this.lbOekofoerderung.Text = "100-Punkte-Haus";
			this.lbOekofoerderung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboKennzahl
			// 
			this.cboKennzahl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboKennzahl.Location = new System.Drawing.Point(114, 42);
			this.cboKennzahl.Name = "cboKennzahl";
			this.cboKennzahl.Size = new System.Drawing.Size(260, 21);
			this.cboKennzahl.TabIndex = 3;
			// 
			// lbEnergiekennzahl
			// 
			this.lbEnergiekennzahl.Location = new System.Drawing.Point(4, 40);
			this.lbEnergiekennzahl.Name = "lbEnergiekennzahl";
			this.lbEnergiekennzahl.Size = new System.Drawing.Size(90, 23);
			this.lbEnergiekennzahl.TabIndex = 2;
			this.lbEnergiekennzahl.Text = "Energiekennzahl";
			this.lbEnergiekennzahl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkArbeitnehmer
			// 
			this.chkArbeitnehmer.Location = new System.Drawing.Point(4, 66);
			this.chkArbeitnehmer.Name = "chkArbeitnehmer";
			this.chkArbeitnehmer.TabIndex = 4;
			this.chkArbeitnehmer.Text = "Arbeitnehmer";
			// 
			// cboFoerderTyp
			// 
			this.cboFoerderTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFoerderTyp.Location = new System.Drawing.Point(114, 18);
			this.cboFoerderTyp.Name = "cboFoerderTyp";
			this.cboFoerderTyp.Size = new System.Drawing.Size(260, 21);
			this.cboFoerderTyp.TabIndex = 1;
			// 
			// lbFoerderungstyp
			// 
			this.lbFoerderungstyp.Location = new System.Drawing.Point(4, 16);
			this.lbFoerderungstyp.Name = "lbFoerderungstyp";
			this.lbFoerderungstyp.Size = new System.Drawing.Size(104, 23);
			this.lbFoerderungstyp.TabIndex = 0;
			this.lbFoerderungstyp.Text = "Förderungsart";
			this.lbFoerderungstyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDarlehen
			// 
			this.tbDarlehen.CurrencyDecimalDigits = 2;
			this.tbDarlehen.CurrencyDecimalSeparator = ",";
			this.tbDarlehen.CurrencyGroupSeparator = ".";
			this.tbDarlehen.CurrencyGroupSizes = new int[] {3};
			this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehen.Location = new System.Drawing.Point(112, 166);
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.ReadOnly = true;
			this.tbDarlehen.TabIndex = 13;
			this.tbDarlehen.Text = "0,00";
			this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehen.Value = new System.Decimal(new int[] {0, 0, 0, 0});
			// 
			// tbRate
			// 
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[] {3};
			this.tbRate.ForeColor = System.Drawing.Color.Black;
			this.tbRate.Location = new System.Drawing.Point(112, 192);
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.TabIndex = 15;
			this.tbRate.Text = "0,00";
			this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Value = new System.Decimal(new int[] {0, 0, 0, 0});
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(254, 132);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 10;
			this.picBox.TabStop = false;
			// 
			// chkNiedrigenergie
			// 
			this.chkNiedrigenergie.Location = new System.Drawing.Point(114, 66);
			this.chkNiedrigenergie.Name = "chkNiedrigenergie";
			this.chkNiedrigenergie.Size = new System.Drawing.Size(136, 24);
			this.chkNiedrigenergie.TabIndex = 5;
			this.chkNiedrigenergie.Text = "Bonus Niedrigenergie";
			// 
			// lbDarlehen
			// 
			this.lbDarlehen.Location = new System.Drawing.Point(6, 164);
			this.lbDarlehen.Name = "lbDarlehen";
			this.lbDarlehen.Size = new System.Drawing.Size(108, 23);
			this.lbDarlehen.TabIndex = 12;
			this.lbDarlehen.Text = "Darlehen";
			this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbRate
			// 
			this.lbRate.Location = new System.Drawing.Point(6, 188);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(108, 23);
			this.lbRate.TabIndex = 14;
			this.lbRate.Text = "monatl. Anfangsrate";
			this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlFoerderVorlage_6_vo
			// 
			this.Controls.Add(this.gbAllgemein);
			this.Name = "ctlFoerderVorlage_6_vo";
			this.Size = new System.Drawing.Size(386, 244);
			this.gbAllgemein.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
