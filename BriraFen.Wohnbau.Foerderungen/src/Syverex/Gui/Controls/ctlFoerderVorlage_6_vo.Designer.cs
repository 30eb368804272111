#region Using Directives

using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;

using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Utility.Windows.Gui;

#endregion

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
	public class ctlFoerderVorlage_6_vo : Client.Common.Controls.ctlBaseClass
	{
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gb;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderBetrag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboFoerderbetrag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeit;
		private System.Windows.Forms.Panel panel1;
		protected System.Windows.Forms.RadioButton rb5Jahre;
		protected System.Windows.Forms.RadioButton rb10Jahre;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZinssatz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZinssatz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbLaufzeit;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbVerfuegbar;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbMassnahmen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbHeizung;
		public BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbHeizung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboDarlehen;
		public BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschussHeizung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschussHeizung;
		public BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschussBad;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschussBad;
		public BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBadeinbau;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBadEinbau;
		public BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschussWC;
		public BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWCEinbau;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbWCEinbau;
		public BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschussSchallschutz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschussSchallschutz;
		public BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSchallschutzfenster;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSchallschutzfenster;
		public BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschussWaermeschutz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschussWaermeschutz;
		public BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWaermeschutz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbWaermeschutzfenster;
		public BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschussBehinderten;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschussBehindertenmaßnahmen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboEigenmittel;
		public BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbMassnahmen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBehindertenMassnahmen;
		public BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbGesamtrate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbmtlRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschussMtlGesamt;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMonatlicheBelastung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschussWC;
		public BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbGesamtzuschuss;
		public BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbGesamtbelastung;
		protected System.Windows.Forms.PictureBox picBox;
		public BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschussSonstige;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschussSonstige;
		public BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSonstige;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSonstigeMassnahmen;
		private BriraFen.Wohnbau.Utility.Windows.Gui.GroupBoxLine groupBoxLine1;
		public BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWohnungstuere;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbWohnungstuere;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbWohnungstuere;
		public BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschusstuere;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschussTuere;
		private System.ComponentModel.Container components = null;


		public ctlFoerderVorlage_6_vo() 
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			
		}


		protected override void Dispose( bool disposing ) 
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}


		private void InitializeComponent()
		{
			this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.lbVerfuegbar = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.rb10Jahre = new System.Windows.Forms.RadioButton();
			this.rb5Jahre = new System.Windows.Forms.RadioButton();
			this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboFoerderbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.lbFoerderBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gbMassnahmen = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.tbZuschusstuere = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZuschussTuere = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pbWohnungstuere = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tbWohnungstuere = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbWohnungstuere = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.groupBoxLine1 = new BriraFen.Wohnbau.Utility.Windows.Gui.GroupBoxLine();
			this.tbZuschussSonstige = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZuschussSonstige = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbSonstige = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbSonstigeMassnahmen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbGesamtbelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbMonatlicheBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbGesamtzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZuschussMtlGesamt = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbGesamtrate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbmtlRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbZuschussBehinderten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZuschussBehindertenmaßnahmen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboEigenmittel = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.tbMassnahmen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbBehindertenMassnahmen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbZuschussWaermeschutz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZuschussWaermeschutz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbWaermeschutz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbWaermeschutzfenster = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbZuschussSchallschutz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZuschussSchallschutz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbSchallschutzfenster = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbSchallschutzfenster = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbZuschussWC = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZuschussWC = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbWCEinbau = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbWCEinbau = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbZuschussBad = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZuschussBad = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbBadeinbau = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbBadEinbau = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbZuschussHeizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZuschussHeizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.tbHeizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbHeizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gb.SuspendLayout();
			this.panel1.SuspendLayout();
			this.gbMassnahmen.SuspendLayout();
			this.SuspendLayout();
			// 
			// gb
			// 
			this.gb.Controls.Add(this.picBox);
			this.gb.Controls.Add(this.lbVerfuegbar);
			this.gb.Controls.Add(this.pbLaufzeit);
			this.gb.Controls.Add(this.tbZinssatz);
			this.gb.Controls.Add(this.lbZinssatz);
			this.gb.Controls.Add(this.panel1);
			this.gb.Controls.Add(this.lbLaufzeit);
			this.gb.Controls.Add(this.cboFoerderbetrag);
			this.gb.Controls.Add(this.lbFoerderBetrag);
			this.gb.Location = new System.Drawing.Point(4, 2);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(522, 90);
			this.gb.TabIndex = 1;
			this.gb.TabStop = false;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(408, 20);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 6;
			this.picBox.TabStop = false;
			// 
			// lbVerfuegbar
			// 
			this.lbVerfuegbar.Location = new System.Drawing.Point(216, 62);
			this.lbVerfuegbar.Name = "lbVerfuegbar";
			this.lbVerfuegbar.Size = new System.Drawing.Size(144, 23);
			this.lbVerfuegbar.TabIndex = 6;
			this.lbVerfuegbar.Text = "noch 12.000,-- verfügbar";
			this.lbVerfuegbar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbLaufzeit
			// 
			this.pbLaufzeit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbLaufzeit.Location = new System.Drawing.Point(164, 64);
			this.pbLaufzeit.Name = "pbLaufzeit";
			this.pbLaufzeit.Size = new System.Drawing.Size(18, 20);
			this.pbLaufzeit.TabIndex = 5;
			this.pbLaufzeit.Text = "<";
			// 
			// tbZinssatz
			// 
			this.tbZinssatz.CurrencyDecimalDigits = 3;
			this.tbZinssatz.CurrencyDecimalSeparator = ",";
			this.tbZinssatz.CurrencyGroupSeparator = ".";
			this.tbZinssatz.CurrencyGroupSizes = new int[] {
															   3};
			this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
			this.tbZinssatz.Location = new System.Drawing.Point(108, 64);
			this.tbZinssatz.Name = "tbZinssatz";
			this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
			this.tbZinssatz.NumberDigits = 5;
			this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
			this.tbZinssatz.Size = new System.Drawing.Size(54, 20);
			this.tbZinssatz.TabIndex = 5;
			this.tbZinssatz.Text = "0,000";
			this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZinssatz.Value = new decimal(0);
			// 
			// lbZinssatz
			// 
			this.lbZinssatz.Location = new System.Drawing.Point(6, 60);
			this.lbZinssatz.Name = "lbZinssatz";
			this.lbZinssatz.TabIndex = 4;
			this.lbZinssatz.Text = "Zinssatz in %";
			this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.rb10Jahre);
			this.panel1.Controls.Add(this.rb5Jahre);
			this.panel1.Location = new System.Drawing.Point(110, 40);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(152, 22);
			this.panel1.TabIndex = 3;
			// 
			// rb10Jahre
			// 
			this.rb10Jahre.Location = new System.Drawing.Point(76, 0);
			this.rb10Jahre.Name = "rb10Jahre";
			this.rb10Jahre.Size = new System.Drawing.Size(78, 24);
			this.rb10Jahre.TabIndex = 1;
			this.rb10Jahre.Text = "10 Jahre";
			// 
			// rb5Jahre
			// 
			this.rb5Jahre.Location = new System.Drawing.Point(0, 0);
			this.rb5Jahre.Name = "rb5Jahre";
			this.rb5Jahre.Size = new System.Drawing.Size(74, 24);
			this.rb5Jahre.TabIndex = 0;
			this.rb5Jahre.Text = "5 Jahre";
			// 
			// lbLaufzeit
			// 
			this.lbLaufzeit.Location = new System.Drawing.Point(6, 36);
			this.lbLaufzeit.Name = "lbLaufzeit";
			this.lbLaufzeit.TabIndex = 2;
			this.lbLaufzeit.Text = "Laufzeit";
			this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboFoerderbetrag
			// 
			this.cboFoerderbetrag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFoerderbetrag.Location = new System.Drawing.Point(108, 14);
			this.cboFoerderbetrag.Name = "cboFoerderbetrag";
			this.cboFoerderbetrag.Size = new System.Drawing.Size(250, 21);
			this.cboFoerderbetrag.TabIndex = 1;
			// 
			// lbFoerderBetrag
			// 
			this.lbFoerderBetrag.Location = new System.Drawing.Point(6, 12);
			this.lbFoerderBetrag.Name = "lbFoerderBetrag";
			this.lbFoerderBetrag.TabIndex = 0;
			this.lbFoerderBetrag.Text = "Förderbetrag";
			this.lbFoerderBetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gbMassnahmen
			// 
			this.gbMassnahmen.Controls.Add(this.tbZuschusstuere);
			this.gbMassnahmen.Controls.Add(this.lbZuschussTuere);
			this.gbMassnahmen.Controls.Add(this.pbWohnungstuere);
			this.gbMassnahmen.Controls.Add(this.tbWohnungstuere);
			this.gbMassnahmen.Controls.Add(this.lbWohnungstuere);
			this.gbMassnahmen.Controls.Add(this.groupBoxLine1);
			this.gbMassnahmen.Controls.Add(this.tbZuschussSonstige);
			this.gbMassnahmen.Controls.Add(this.lbZuschussSonstige);
			this.gbMassnahmen.Controls.Add(this.tbSonstige);
			this.gbMassnahmen.Controls.Add(this.lbSonstigeMassnahmen);
			this.gbMassnahmen.Controls.Add(this.tbGesamtbelastung);
			this.gbMassnahmen.Controls.Add(this.lbMonatlicheBelastung);
			this.gbMassnahmen.Controls.Add(this.tbGesamtzuschuss);
			this.gbMassnahmen.Controls.Add(this.lbZuschussMtlGesamt);
			this.gbMassnahmen.Controls.Add(this.tbGesamtrate);
			this.gbMassnahmen.Controls.Add(this.lbmtlRate);
			this.gbMassnahmen.Controls.Add(this.tbZuschussBehinderten);
			this.gbMassnahmen.Controls.Add(this.lbZuschussBehindertenmaßnahmen);
			this.gbMassnahmen.Controls.Add(this.cboEigenmittel);
			this.gbMassnahmen.Controls.Add(this.tbMassnahmen);
			this.gbMassnahmen.Controls.Add(this.lbBehindertenMassnahmen);
			this.gbMassnahmen.Controls.Add(this.tbZuschussWaermeschutz);
			this.gbMassnahmen.Controls.Add(this.lbZuschussWaermeschutz);
			this.gbMassnahmen.Controls.Add(this.tbWaermeschutz);
			this.gbMassnahmen.Controls.Add(this.lbWaermeschutzfenster);
			this.gbMassnahmen.Controls.Add(this.tbZuschussSchallschutz);
			this.gbMassnahmen.Controls.Add(this.lbZuschussSchallschutz);
			this.gbMassnahmen.Controls.Add(this.tbSchallschutzfenster);
			this.gbMassnahmen.Controls.Add(this.lbSchallschutzfenster);
			this.gbMassnahmen.Controls.Add(this.tbZuschussWC);
			this.gbMassnahmen.Controls.Add(this.lbZuschussWC);
			this.gbMassnahmen.Controls.Add(this.tbWCEinbau);
			this.gbMassnahmen.Controls.Add(this.lbWCEinbau);
			this.gbMassnahmen.Controls.Add(this.tbZuschussBad);
			this.gbMassnahmen.Controls.Add(this.lbZuschussBad);
			this.gbMassnahmen.Controls.Add(this.tbBadeinbau);
			this.gbMassnahmen.Controls.Add(this.lbBadEinbau);
			this.gbMassnahmen.Controls.Add(this.tbZuschussHeizung);
			this.gbMassnahmen.Controls.Add(this.lbZuschussHeizung);
			this.gbMassnahmen.Controls.Add(this.cboDarlehen);
			this.gbMassnahmen.Controls.Add(this.tbHeizung);
			this.gbMassnahmen.Controls.Add(this.lbHeizung);
			this.gbMassnahmen.Location = new System.Drawing.Point(4, 96);
			this.gbMassnahmen.Name = "gbMassnahmen";
			this.gbMassnahmen.Size = new System.Drawing.Size(524, 272);
			this.gbMassnahmen.TabIndex = 0;
			this.gbMassnahmen.TabStop = false;
			this.gbMassnahmen.Text = "Maßnahmen";
			// 
			// tbZuschusstuere
			// 
			this.tbZuschusstuere.AllowNegativNumbers = false;
			this.tbZuschusstuere.CurrencyDecimalDigits = 2;
			this.tbZuschusstuere.CurrencyDecimalSeparator = ",";
			this.tbZuschusstuere.CurrencyGroupSeparator = ".";
			this.tbZuschusstuere.CurrencyGroupSizes = new int[] {
																	3};
			this.tbZuschusstuere.ForeColor = System.Drawing.Color.Black;
			this.tbZuschusstuere.Location = new System.Drawing.Point(412, 186);
			this.tbZuschusstuere.Name = "tbZuschusstuere";
			this.tbZuschusstuere.NegativeColor = System.Drawing.Color.Red;
			this.tbZuschusstuere.NumberDigits = 9;
			this.tbZuschusstuere.PositiveColor = System.Drawing.Color.Black;
			this.tbZuschusstuere.ReadOnly = true;
			this.tbZuschusstuere.TabIndex = 41;
			this.tbZuschusstuere.Text = "0,00";
			this.tbZuschusstuere.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZuschusstuere.Value = new decimal(0);
			// 
			// lbZuschussTuere
			// 
			this.lbZuschussTuere.Location = new System.Drawing.Point(322, 184);
			this.lbZuschussTuere.Name = "lbZuschussTuere";
			this.lbZuschussTuere.Size = new System.Drawing.Size(88, 23);
			this.lbZuschussTuere.TabIndex = 40;
			this.lbZuschussTuere.Text = "Einmalzuschuss" ;
			this.lbZuschussTuere.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbWohnungstuere
			// 
			this.pbWohnungstuere.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbWohnungstuere.Location = new System.Drawing.Point(300, 186);
			this.pbWohnungstuere.Name = "pbWohnungstuere";
			this.pbWohnungstuere.Size = new System.Drawing.Size(18, 20);
			this.pbWohnungstuere.TabIndex = 39;
			this.pbWohnungstuere.Text = "<";
			// 
			// tbWohnungstuere
			// 
			this.tbWohnungstuere.AllowNegativNumbers = false;
			this.tbWohnungstuere.CurrencyDecimalDigits = 2;
			this.tbWohnungstuere.CurrencyDecimalSeparator = ",";
			this.tbWohnungstuere.CurrencyGroupSeparator = ".";
			this.tbWohnungstuere.CurrencyGroupSizes = new int[] {
																	3};
			this.tbWohnungstuere.ForeColor = System.Drawing.Color.Black;
			this.tbWohnungstuere.Location = new System.Drawing.Point(200, 186);
			this.tbWohnungstuere.Name = "tbWohnungstuere";
			this.tbWohnungstuere.NegativeColor = System.Drawing.Color.Red;
			this.tbWohnungstuere.NumberDigits = 9;
			this.tbWohnungstuere.PositiveColor = System.Drawing.Color.Black;
			this.tbWohnungstuere.TabIndex = 9;
			this.tbWohnungstuere.Text = "0,00";
			this.tbWohnungstuere.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbWohnungstuere.Value = new decimal(0);
			// 
			// lbWohnungstuere
			// 
			this.lbWohnungstuere.Location = new System.Drawing.Point(6, 184);
			this.lbWohnungstuere.Name = "lbWohnungstuere";
			this.lbWohnungstuere.Size = new System.Drawing.Size(180, 23);
			this.lbWohnungstuere.TabIndex = 37;
			this.lbWohnungstuere.Text = "einbruchshemmende Eingangstüre";
			this.lbWohnungstuere.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBoxLine1
			// 
			this.groupBoxLine1.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(208)), ((System.Byte)(208)), ((System.Byte)(191)));
			this.groupBoxLine1.Location = new System.Drawing.Point(12, 216);
			this.groupBoxLine1.Name = "groupBoxLine1";
			this.groupBoxLine1.Size = new System.Drawing.Size(502, 6);
			this.groupBoxLine1.TabIndex = 36;
			this.groupBoxLine1.TabStop = false;
			this.groupBoxLine1.TextColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(70)), ((System.Byte)(213)));
			// 
			// tbZuschussSonstige
			// 
			this.tbZuschussSonstige.AllowNegativNumbers = false;
			this.tbZuschussSonstige.CurrencyDecimalDigits = 2;
			this.tbZuschussSonstige.CurrencyDecimalSeparator = ",";
			this.tbZuschussSonstige.CurrencyGroupSeparator = ".";
			this.tbZuschussSonstige.CurrencyGroupSizes = new int[] {
																	   3};
			this.tbZuschussSonstige.ForeColor = System.Drawing.Color.Black;
			this.tbZuschussSonstige.Location = new System.Drawing.Point(412, 138);
			this.tbZuschussSonstige.Name = "tbZuschussSonstige";
			this.tbZuschussSonstige.NegativeColor = System.Drawing.Color.Red;
			this.tbZuschussSonstige.NumberDigits = 9;
			this.tbZuschussSonstige.PositiveColor = System.Drawing.Color.Black;
			this.tbZuschussSonstige.ReadOnly = true;
			this.tbZuschussSonstige.TabIndex = 35;
			this.tbZuschussSonstige.Text = "0,00";
			this.tbZuschussSonstige.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZuschussSonstige.Value = new decimal(0);
			// 
			// lbZuschussSonstige
			// 
			this.lbZuschussSonstige.Location = new System.Drawing.Point(322, 136);
			this.lbZuschussSonstige.Name = "lbZuschussSonstige";
			this.lbZuschussSonstige.Size = new System.Drawing.Size(88, 23);
			this.lbZuschussSonstige.TabIndex = 34;
			this.lbZuschussSonstige.Text = "mtl. Zuschuss";
			this.lbZuschussSonstige.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbSonstige
			// 
			this.tbSonstige.AllowNegativNumbers = false;
			this.tbSonstige.CurrencyDecimalDigits = 2;
			this.tbSonstige.CurrencyDecimalSeparator = ",";
			this.tbSonstige.CurrencyGroupSeparator = ".";
			this.tbSonstige.CurrencyGroupSizes = new int[] {
															   3};
			this.tbSonstige.ForeColor = System.Drawing.Color.Black;
			this.tbSonstige.Location = new System.Drawing.Point(136, 138);
			this.tbSonstige.Name = "tbSonstige";
			this.tbSonstige.NegativeColor = System.Drawing.Color.Red;
			this.tbSonstige.NumberDigits = 9;
			this.tbSonstige.PositiveColor = System.Drawing.Color.Black;
			this.tbSonstige.TabIndex = 6;
			this.tbSonstige.Text = "0,00";
			this.tbSonstige.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSonstige.Value = new decimal(0);
			// 
			// lbSonstigeMassnahmen
			// 
			this.lbSonstigeMassnahmen.Location = new System.Drawing.Point(6, 136);
			this.lbSonstigeMassnahmen.Name = "lbSonstigeMassnahmen";
			this.lbSonstigeMassnahmen.Size = new System.Drawing.Size(116, 23);
			this.lbSonstigeMassnahmen.TabIndex = 5;
			this.lbSonstigeMassnahmen.Text = "Sonstige Maßnahmen";
			this.lbSonstigeMassnahmen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbGesamtbelastung
			// 
			this.tbGesamtbelastung.AllowNegativNumbers = false;
			this.tbGesamtbelastung.CurrencyDecimalDigits = 2;
			this.tbGesamtbelastung.CurrencyDecimalSeparator = ",";
			this.tbGesamtbelastung.CurrencyGroupSeparator = ".";
			this.tbGesamtbelastung.CurrencyGroupSizes = new int[] {
																	  3};
			this.tbGesamtbelastung.ForeColor = System.Drawing.Color.Black;
			this.tbGesamtbelastung.Location = new System.Drawing.Point(412, 246);
			this.tbGesamtbelastung.Name = "tbGesamtbelastung";
			this.tbGesamtbelastung.NegativeColor = System.Drawing.Color.Red;
			this.tbGesamtbelastung.NumberDigits = 9;
			this.tbGesamtbelastung.PositiveColor = System.Drawing.Color.Black;
			this.tbGesamtbelastung.ReadOnly = true;
			this.tbGesamtbelastung.TabIndex = 31;
			this.tbGesamtbelastung.Text = "0,00";
			this.tbGesamtbelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbGesamtbelastung.Value = new decimal(0);
			// 
			// lbMonatlicheBelastung
			// 
			this.lbMonatlicheBelastung.Location = new System.Drawing.Point(246, 244);
			this.lbMonatlicheBelastung.Name = "lbMonatlicheBelastung";
			this.lbMonatlicheBelastung.Size = new System.Drawing.Size(146, 23);
			this.lbMonatlicheBelastung.TabIndex = 30;
			this.lbMonatlicheBelastung.Text = "monatliche Belastung";
			this.lbMonatlicheBelastung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbGesamtzuschuss
			// 
			this.tbGesamtzuschuss.AllowNegativNumbers = false;
			this.tbGesamtzuschuss.CurrencyDecimalDigits = 2;
			this.tbGesamtzuschuss.CurrencyDecimalSeparator = ",";
			this.tbGesamtzuschuss.CurrencyGroupSeparator = ".";
			this.tbGesamtzuschuss.CurrencyGroupSizes = new int[] {
																	 3};
			this.tbGesamtzuschuss.ForeColor = System.Drawing.Color.Black;
			this.tbGesamtzuschuss.Location = new System.Drawing.Point(412, 222);
			this.tbGesamtzuschuss.Name = "tbGesamtzuschuss";
			this.tbGesamtzuschuss.NegativeColor = System.Drawing.Color.Red;
			this.tbGesamtzuschuss.NumberDigits = 9;
			this.tbGesamtzuschuss.PositiveColor = System.Drawing.Color.Black;
			this.tbGesamtzuschuss.ReadOnly = true;
			this.tbGesamtzuschuss.TabIndex = 29;
			this.tbGesamtzuschuss.Text = "0,00";
			this.tbGesamtzuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbGesamtzuschuss.Value = new decimal(0);
			// 
			// lbZuschussMtlGesamt
			// 
			this.lbZuschussMtlGesamt.Location = new System.Drawing.Point(246, 220);
			this.lbZuschussMtlGesamt.Name = "lbZuschussMtlGesamt";
			this.lbZuschussMtlGesamt.Size = new System.Drawing.Size(154, 23);
			this.lbZuschussMtlGesamt.TabIndex = 28;
			this.lbZuschussMtlGesamt.Text = "monatlicher Gesamtzuschuss";
			this.lbZuschussMtlGesamt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbGesamtrate
			// 
			this.tbGesamtrate.AllowNegativNumbers = false;
			this.tbGesamtrate.CurrencyDecimalDigits = 2;
			this.tbGesamtrate.CurrencyDecimalSeparator = ",";
			this.tbGesamtrate.CurrencyGroupSeparator = ".";
			this.tbGesamtrate.CurrencyGroupSizes = new int[] {
																 3};
			this.tbGesamtrate.ForeColor = System.Drawing.Color.Black;
			this.tbGesamtrate.Location = new System.Drawing.Point(136, 226);
			this.tbGesamtrate.Name = "tbGesamtrate";
			this.tbGesamtrate.NegativeColor = System.Drawing.Color.Red;
			this.tbGesamtrate.NumberDigits = 9;
			this.tbGesamtrate.PositiveColor = System.Drawing.Color.Black;
			this.tbGesamtrate.ReadOnly = true;
			this.tbGesamtrate.TabIndex = 10;
			this.tbGesamtrate.Text = "0,00";
			this.tbGesamtrate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbGesamtrate.Value = new decimal(0);
			// 
			// lbmtlRate
			// 
			this.lbmtlRate.Location = new System.Drawing.Point(6, 224);
			this.lbmtlRate.Name = "lbmtlRate";
			this.lbmtlRate.Size = new System.Drawing.Size(128, 23);
			this.lbmtlRate.TabIndex = 7;
			this.lbmtlRate.Text = "monatliche Gesamtrate";
			this.lbmtlRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZuschussBehinderten
			// 
			this.tbZuschussBehinderten.AllowNegativNumbers = false;
			this.tbZuschussBehinderten.CurrencyDecimalDigits = 2;
			this.tbZuschussBehinderten.CurrencyDecimalSeparator = ",";
			this.tbZuschussBehinderten.CurrencyGroupSeparator = ".";
			this.tbZuschussBehinderten.CurrencyGroupSizes = new int[] {
																		  3};
			this.tbZuschussBehinderten.ForeColor = System.Drawing.Color.Black;
			this.tbZuschussBehinderten.Location = new System.Drawing.Point(412, 162);
			this.tbZuschussBehinderten.Name = "tbZuschussBehinderten";
			this.tbZuschussBehinderten.NegativeColor = System.Drawing.Color.Red;
			this.tbZuschussBehinderten.NumberDigits = 9;
			this.tbZuschussBehinderten.PositiveColor = System.Drawing.Color.Black;
			this.tbZuschussBehinderten.ReadOnly = true;
			this.tbZuschussBehinderten.TabIndex = 25;
			this.tbZuschussBehinderten.Text = "0,00";
			this.tbZuschussBehinderten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZuschussBehinderten.Value = new decimal(0);
			// 
			// lbZuschussBehindertenmaßnahmen
			// 
			this.lbZuschussBehindertenmaßnahmen.Location = new System.Drawing.Point(322, 160);
			this.lbZuschussBehindertenmaßnahmen.Name = "lbZuschussBehindertenmaßnahmen";
			this.lbZuschussBehindertenmaßnahmen.Size = new System.Drawing.Size(88, 23);
			this.lbZuschussBehindertenmaßnahmen.TabIndex = 24;
			this.lbZuschussBehindertenmaßnahmen.Text = "mtl. Zuschuss";
			this.lbZuschussBehindertenmaßnahmen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboEigenmittel
			// 
			this.cboEigenmittel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboEigenmittel.Location = new System.Drawing.Point(238, 162);
			this.cboEigenmittel.Name = "cboEigenmittel";
			this.cboEigenmittel.Size = new System.Drawing.Size(80, 21);
			this.cboEigenmittel.TabIndex = 8;
			// 
			// tbMassnahmen
			// 
			this.tbMassnahmen.AllowNegativNumbers = false;
			this.tbMassnahmen.CurrencyDecimalDigits = 2;
			this.tbMassnahmen.CurrencyDecimalSeparator = ",";
			this.tbMassnahmen.CurrencyGroupSeparator = ".";
			this.tbMassnahmen.CurrencyGroupSizes = new int[] {
																 3};
			this.tbMassnahmen.ForeColor = System.Drawing.Color.Black;
			this.tbMassnahmen.Location = new System.Drawing.Point(136, 162);
			this.tbMassnahmen.Name = "tbMassnahmen";
			this.tbMassnahmen.NegativeColor = System.Drawing.Color.Red;
			this.tbMassnahmen.NumberDigits = 9;
			this.tbMassnahmen.PositiveColor = System.Drawing.Color.Black;
			this.tbMassnahmen.TabIndex = 7;
			this.tbMassnahmen.Text = "0,00";
			this.tbMassnahmen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbMassnahmen.Value = new decimal(0);
			// 
			// lbBehindertenMassnahmen
			// 
			this.lbBehindertenMassnahmen.Location = new System.Drawing.Point(6, 160);
			this.lbBehindertenMassnahmen.Name = "lbBehindertenMassnahmen";
			this.lbBehindertenMassnahmen.Size = new System.Drawing.Size(130, 23);
			this.lbBehindertenMassnahmen.TabIndex = 6;
			this.lbBehindertenMassnahmen.Text = "Behindertenmaßnahmen";
			this.lbBehindertenMassnahmen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZuschussWaermeschutz
			// 
			this.tbZuschussWaermeschutz.AllowNegativNumbers = false;
			this.tbZuschussWaermeschutz.CurrencyDecimalDigits = 2;
			this.tbZuschussWaermeschutz.CurrencyDecimalSeparator = ",";
			this.tbZuschussWaermeschutz.CurrencyGroupSeparator = ".";
			this.tbZuschussWaermeschutz.CurrencyGroupSizes = new int[] {
																		   3};
			this.tbZuschussWaermeschutz.ForeColor = System.Drawing.Color.Black;
			this.tbZuschussWaermeschutz.Location = new System.Drawing.Point(412, 114);
			this.tbZuschussWaermeschutz.Name = "tbZuschussWaermeschutz";
			this.tbZuschussWaermeschutz.NegativeColor = System.Drawing.Color.Red;
			this.tbZuschussWaermeschutz.NumberDigits = 9;
			this.tbZuschussWaermeschutz.PositiveColor = System.Drawing.Color.Black;
			this.tbZuschussWaermeschutz.ReadOnly = true;
			this.tbZuschussWaermeschutz.TabIndex = 20;
			this.tbZuschussWaermeschutz.Text = "0,00";
			this.tbZuschussWaermeschutz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZuschussWaermeschutz.Value = new decimal(0);
			// 
			// lbZuschussWaermeschutz
			// 
			this.lbZuschussWaermeschutz.Location = new System.Drawing.Point(322, 112);
			this.lbZuschussWaermeschutz.Name = "lbZuschussWaermeschutz";
			this.lbZuschussWaermeschutz.Size = new System.Drawing.Size(88, 23);
			this.lbZuschussWaermeschutz.TabIndex = 19;
			this.lbZuschussWaermeschutz.Text = "mtl. Zuschuss";
			this.lbZuschussWaermeschutz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbWaermeschutz
			// 
			this.tbWaermeschutz.AllowNegativNumbers = false;
			this.tbWaermeschutz.CurrencyDecimalDigits = 2;
			this.tbWaermeschutz.CurrencyDecimalSeparator = ",";
			this.tbWaermeschutz.CurrencyGroupSeparator = ".";
			this.tbWaermeschutz.CurrencyGroupSizes = new int[] {
																   3};
			this.tbWaermeschutz.ForeColor = System.Drawing.Color.Black;
			this.tbWaermeschutz.Location = new System.Drawing.Point(136, 114);
			this.tbWaermeschutz.Name = "tbWaermeschutz";
			this.tbWaermeschutz.NegativeColor = System.Drawing.Color.Red;
			this.tbWaermeschutz.NumberDigits = 9;
			this.tbWaermeschutz.PositiveColor = System.Drawing.Color.Black;
			this.tbWaermeschutz.TabIndex = 5;
			this.tbWaermeschutz.Text = "0,00";
			this.tbWaermeschutz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbWaermeschutz.Value = new decimal(0);
			// 
			// lbWaermeschutzfenster
			// 
			this.lbWaermeschutzfenster.Location = new System.Drawing.Point(6, 112);
			this.lbWaermeschutzfenster.Name = "lbWaermeschutzfenster";
			this.lbWaermeschutzfenster.Size = new System.Drawing.Size(116, 23);
			this.lbWaermeschutzfenster.TabIndex = 4;
			this.lbWaermeschutzfenster.Text = "Wärmeschutzfenster";
			this.lbWaermeschutzfenster.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZuschussSchallschutz
			// 
			this.tbZuschussSchallschutz.AllowNegativNumbers = false;
			this.tbZuschussSchallschutz.CurrencyDecimalDigits = 2;
			this.tbZuschussSchallschutz.CurrencyDecimalSeparator = ",";
			this.tbZuschussSchallschutz.CurrencyGroupSeparator = ".";
			this.tbZuschussSchallschutz.CurrencyGroupSizes = new int[] {
																		   3};
			this.tbZuschussSchallschutz.ForeColor = System.Drawing.Color.Black;
			this.tbZuschussSchallschutz.Location = new System.Drawing.Point(412, 90);
			this.tbZuschussSchallschutz.Name = "tbZuschussSchallschutz";
			this.tbZuschussSchallschutz.NegativeColor = System.Drawing.Color.Red;
			this.tbZuschussSchallschutz.NumberDigits = 9;
			this.tbZuschussSchallschutz.PositiveColor = System.Drawing.Color.Black;
			this.tbZuschussSchallschutz.ReadOnly = true;
			this.tbZuschussSchallschutz.TabIndex = 16;
			this.tbZuschussSchallschutz.Text = "0,00";
			this.tbZuschussSchallschutz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZuschussSchallschutz.Value = new decimal(0);
			// 
			// lbZuschussSchallschutz
			// 
			this.lbZuschussSchallschutz.Location = new System.Drawing.Point(322, 88);
			this.lbZuschussSchallschutz.Name = "lbZuschussSchallschutz";
			this.lbZuschussSchallschutz.Size = new System.Drawing.Size(88, 23);
			this.lbZuschussSchallschutz.TabIndex = 15;
			this.lbZuschussSchallschutz.Text = "mtl. Zuschuss";
			this.lbZuschussSchallschutz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbSchallschutzfenster
			// 
			this.tbSchallschutzfenster.AllowNegativNumbers = false;
			this.tbSchallschutzfenster.CurrencyDecimalDigits = 2;
			this.tbSchallschutzfenster.CurrencyDecimalSeparator = ",";
			this.tbSchallschutzfenster.CurrencyGroupSeparator = ".";
			this.tbSchallschutzfenster.CurrencyGroupSizes = new int[] {
																		  3};
			this.tbSchallschutzfenster.ForeColor = System.Drawing.Color.Black;
			this.tbSchallschutzfenster.Location = new System.Drawing.Point(136, 90);
			this.tbSchallschutzfenster.Name = "tbSchallschutzfenster";
			this.tbSchallschutzfenster.NegativeColor = System.Drawing.Color.Red;
			this.tbSchallschutzfenster.NumberDigits = 9;
			this.tbSchallschutzfenster.PositiveColor = System.Drawing.Color.Black;
			this.tbSchallschutzfenster.TabIndex = 4;
			this.tbSchallschutzfenster.Text = "0,00";
			this.tbSchallschutzfenster.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSchallschutzfenster.Value = new decimal(0);
			// 
			// lbSchallschutzfenster
			// 
			this.lbSchallschutzfenster.Location = new System.Drawing.Point(6, 88);
			this.lbSchallschutzfenster.Name = "lbSchallschutzfenster";
			this.lbSchallschutzfenster.Size = new System.Drawing.Size(116, 23);
			this.lbSchallschutzfenster.TabIndex = 3;
			this.lbSchallschutzfenster.Text = "Schallschutzfenster";
			this.lbSchallschutzfenster.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZuschussWC
			// 
			this.tbZuschussWC.AllowNegativNumbers = false;
			this.tbZuschussWC.CurrencyDecimalDigits = 2;
			this.tbZuschussWC.CurrencyDecimalSeparator = ",";
			this.tbZuschussWC.CurrencyGroupSeparator = ".";
			this.tbZuschussWC.CurrencyGroupSizes = new int[] {
																 3};
			this.tbZuschussWC.ForeColor = System.Drawing.Color.Black;
			this.tbZuschussWC.Location = new System.Drawing.Point(412, 66);
			this.tbZuschussWC.Name = "tbZuschussWC";
			this.tbZuschussWC.NegativeColor = System.Drawing.Color.Red;
			this.tbZuschussWC.NumberDigits = 9;
			this.tbZuschussWC.PositiveColor = System.Drawing.Color.Black;
			this.tbZuschussWC.ReadOnly = true;
			this.tbZuschussWC.TabIndex = 12;
			this.tbZuschussWC.Text = "0,00";
			this.tbZuschussWC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZuschussWC.Value = new decimal(0);
			// 
			// lbZuschussWC
			// 
			this.lbZuschussWC.Location = new System.Drawing.Point(322, 64);
			this.lbZuschussWC.Name = "lbZuschussWC";
			this.lbZuschussWC.Size = new System.Drawing.Size(88, 23);
			this.lbZuschussWC.TabIndex = 11;
			this.lbZuschussWC.Text = "mtl. Zuschuss";
			this.lbZuschussWC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbWCEinbau
			// 
			this.tbWCEinbau.AllowNegativNumbers = false;
			this.tbWCEinbau.CurrencyDecimalDigits = 2;
			this.tbWCEinbau.CurrencyDecimalSeparator = ",";
			this.tbWCEinbau.CurrencyGroupSeparator = ".";
			this.tbWCEinbau.CurrencyGroupSizes = new int[] {
															   3};
			this.tbWCEinbau.ForeColor = System.Drawing.Color.Black;
			this.tbWCEinbau.Location = new System.Drawing.Point(136, 66);
			this.tbWCEinbau.Name = "tbWCEinbau";
			this.tbWCEinbau.NegativeColor = System.Drawing.Color.Red;
			this.tbWCEinbau.NumberDigits = 9;
			this.tbWCEinbau.PositiveColor = System.Drawing.Color.Black;
			this.tbWCEinbau.TabIndex = 3;
			this.tbWCEinbau.Text = "0,00";
			this.tbWCEinbau.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbWCEinbau.Value = new decimal(0);
			// 
			// lbWCEinbau
			// 
			this.lbWCEinbau.Location = new System.Drawing.Point(6, 64);
			this.lbWCEinbau.Name = "lbWCEinbau";
			this.lbWCEinbau.Size = new System.Drawing.Size(116, 23);
			this.lbWCEinbau.TabIndex = 2;
			this.lbWCEinbau.Text = "WC - Einbau";
			this.lbWCEinbau.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZuschussBad
			// 
			this.tbZuschussBad.AllowNegativNumbers = false;
			this.tbZuschussBad.CurrencyDecimalDigits = 2;
			this.tbZuschussBad.CurrencyDecimalSeparator = ",";
			this.tbZuschussBad.CurrencyGroupSeparator = ".";
			this.tbZuschussBad.CurrencyGroupSizes = new int[] {
																  3};
			this.tbZuschussBad.ForeColor = System.Drawing.Color.Black;
			this.tbZuschussBad.Location = new System.Drawing.Point(412, 42);
			this.tbZuschussBad.Name = "tbZuschussBad";
			this.tbZuschussBad.NegativeColor = System.Drawing.Color.Red;
			this.tbZuschussBad.NumberDigits = 9;
			this.tbZuschussBad.PositiveColor = System.Drawing.Color.Black;
			this.tbZuschussBad.ReadOnly = true;
			this.tbZuschussBad.TabIndex = 8;
			this.tbZuschussBad.Text = "0,00";
			this.tbZuschussBad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZuschussBad.Value = new decimal(0);
			// 
			// lbZuschussBad
			// 
			this.lbZuschussBad.Location = new System.Drawing.Point(322, 40);
			this.lbZuschussBad.Name = "lbZuschussBad";
			this.lbZuschussBad.Size = new System.Drawing.Size(88, 23);
			this.lbZuschussBad.TabIndex = 7;
			this.lbZuschussBad.Text = "mtl. Zuschuss";
			this.lbZuschussBad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbBadeinbau
			// 
			this.tbBadeinbau.AllowNegativNumbers = false;
			this.tbBadeinbau.CurrencyDecimalDigits = 2;
			this.tbBadeinbau.CurrencyDecimalSeparator = ",";
			this.tbBadeinbau.CurrencyGroupSeparator = ".";
			this.tbBadeinbau.CurrencyGroupSizes = new int[] {
																3};
			this.tbBadeinbau.ForeColor = System.Drawing.Color.Black;
			this.tbBadeinbau.Location = new System.Drawing.Point(136, 42);
			this.tbBadeinbau.Name = "tbBadeinbau";
			this.tbBadeinbau.NegativeColor = System.Drawing.Color.Red;
			this.tbBadeinbau.NumberDigits = 9;
			this.tbBadeinbau.PositiveColor = System.Drawing.Color.Black;
			this.tbBadeinbau.TabIndex = 2;
			this.tbBadeinbau.Text = "0,00";
			this.tbBadeinbau.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBadeinbau.Value = new decimal(0);
			// 
			// lbBadEinbau
			// 
			this.lbBadEinbau.Location = new System.Drawing.Point(6, 40);
			this.lbBadEinbau.Name = "lbBadEinbau";
			this.lbBadEinbau.Size = new System.Drawing.Size(116, 23);
			this.lbBadEinbau.TabIndex = 1;
			this.lbBadEinbau.Text = "Bad - Einbau";
			this.lbBadEinbau.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZuschussHeizung
			// 
			this.tbZuschussHeizung.AllowNegativNumbers = false;
			this.tbZuschussHeizung.CurrencyDecimalDigits = 2;
			this.tbZuschussHeizung.CurrencyDecimalSeparator = ",";
			this.tbZuschussHeizung.CurrencyGroupSeparator = ".";
			this.tbZuschussHeizung.CurrencyGroupSizes = new int[] {
																	  3};
			this.tbZuschussHeizung.ForeColor = System.Drawing.Color.Black;
			this.tbZuschussHeizung.Location = new System.Drawing.Point(412, 18);
			this.tbZuschussHeizung.Name = "tbZuschussHeizung";
			this.tbZuschussHeizung.NegativeColor = System.Drawing.Color.Red;
			this.tbZuschussHeizung.NumberDigits = 9;
			this.tbZuschussHeizung.PositiveColor = System.Drawing.Color.Black;
			this.tbZuschussHeizung.ReadOnly = true;
			this.tbZuschussHeizung.TabIndex = 4;
			this.tbZuschussHeizung.Text = "0,00";
			this.tbZuschussHeizung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZuschussHeizung.Value = new decimal(0);
			// 
			// lbZuschussHeizung
			// 
			this.lbZuschussHeizung.Location = new System.Drawing.Point(322, 16);
			this.lbZuschussHeizung.Name = "lbZuschussHeizung";
			this.lbZuschussHeizung.Size = new System.Drawing.Size(88, 23);
			this.lbZuschussHeizung.TabIndex = 3;
			this.lbZuschussHeizung.Text = "mtl. Zuschuss";
			this.lbZuschussHeizung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboDarlehen
			// 
			this.cboDarlehen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDarlehen.Location = new System.Drawing.Point(238, 18);
			this.cboDarlehen.Name = "cboDarlehen";
			this.cboDarlehen.Size = new System.Drawing.Size(80, 21);
			this.cboDarlehen.TabIndex = 1;
			// 
			// tbHeizung
			// 
			this.tbHeizung.AllowNegativNumbers = false;
			this.tbHeizung.CurrencyDecimalDigits = 2;
			this.tbHeizung.CurrencyDecimalSeparator = ",";
			this.tbHeizung.CurrencyGroupSeparator = ".";
			this.tbHeizung.CurrencyGroupSizes = new int[] {
															  3};
			this.tbHeizung.ForeColor = System.Drawing.Color.Black;
			this.tbHeizung.Location = new System.Drawing.Point(136, 18);
			this.tbHeizung.Name = "tbHeizung";
			this.tbHeizung.NegativeColor = System.Drawing.Color.Red;
			this.tbHeizung.NumberDigits = 9;
			this.tbHeizung.PositiveColor = System.Drawing.Color.Black;
			this.tbHeizung.TabIndex = 0;
			this.tbHeizung.Text = "0,00";
			this.tbHeizung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbHeizung.Value = new decimal(0);
			// 
			// lbHeizung
			// 
			this.lbHeizung.Location = new System.Drawing.Point(6, 16);
			this.lbHeizung.Name = "lbHeizung";
			this.lbHeizung.Size = new System.Drawing.Size(116, 23);
			this.lbHeizung.TabIndex = 0;
			this.lbHeizung.Text = "Heizungsinstallation";
			this.lbHeizung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlFoerderVorlage_6_vo
			// 
			this.Controls.Add(this.gbMassnahmen);
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_6_vo";
			this.Size = new System.Drawing.Size(538, 376);
			this.gb.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.gbMassnahmen.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
