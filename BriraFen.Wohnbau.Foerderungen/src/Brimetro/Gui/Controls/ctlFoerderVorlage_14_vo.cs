/*
 * Lays out a Windows Forms user control for a housing subsidy: floor areas, renovation and
 * recognised costs, an energy certificate, a subsidy level choice and an image in one group, with
 * loan amount, term, interest rate and monthly payment in a second group. Most number boxes are
 * read-only, so their values must be set from code. Only the children's income, renovation costs,
 * the checkbox and the level list take user input.
 */
using System;
using System.Drawing;
using System.ComponentModel;

using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
	public class ctlFoerderVorlage_14_vo : BriraFen.Wohnbau.Utility.Windows.Gui.ctlBaseClass
	{
		private System.Windows.Forms.GroupBox gb;
		private System.Windows.Forms.Label lbNutzflaeche;
		/// <summary>
		/// Protected, so derived controls can fill these boxes and read the user's entries.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbNutzflaeche;
		protected System.Windows.Forms.Label label1;
		protected System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbNutzflaecheFoerderbar;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSanierungskosten;
		private System.Windows.Forms.Label lbSanierungskosten;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbanerkannteKosten;
		private System.Windows.Forms.Label label4;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
		protected System.Windows.Forms.Label lbDarlehen;
		protected System.Windows.Forms.CheckBox chkEnergieausweis;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEnergieausweis;
		private System.Windows.Forms.GroupBox gbFoerderung;
		protected System.Windows.Forms.Label lbFoerderstufe;
		/// <summary>
		/// DropDownList style limits selection to listed items, and no items are added here.
		/// </summary>
		protected System.Windows.Forms.ComboBox cboFoerderstufe;
		protected System.Windows.Forms.PictureBox picBox;
		/// <summary>
		/// Holds the term, interest rate and monthly payment boxes as one child of gbFoerderung,
		/// placed below tbDarlehen.
		/// </summary>
		protected System.Windows.Forms.Panel panelDarlehensdaten;
		protected System.Windows.Forms.Label label6;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZinssatz;
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// Its decimal digits are set to 0 in InitializeComponent, so the term shows whole years,
		/// such as "25".
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeit;
		private System.Windows.Forms.Label lbLaufzeit;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel10;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEinkommenKinderangerechnet;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel11;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbGehaltKinder;
		protected System.Windows.Forms.Label lbmntlRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ctlFoerderVorlage_14_vo()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Contained components are released only on an explicit Dispose, not from the
			// finalizer path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
			this.gb = new System.Windows.Forms.GroupBox();
			this.xLabel10 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbEinkommenKinderangerechnet = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel11 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbGehaltKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.cboFoerderstufe = new System.Windows.Forms.ComboBox();
			this.lbFoerderstufe = new System.Windows.Forms.Label();
			this.tbEnergieausweis = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkEnergieausweis = new System.Windows.Forms.CheckBox();
			this.tbanerkannteKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.tbSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbSanierungskosten = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.tbNutzflaecheFoerderbar = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.tbNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbNutzflaeche = new System.Windows.Forms.Label();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbDarlehen = new System.Windows.Forms.Label();
			this.gbFoerderung = new System.Windows.Forms.GroupBox();
			this.panelDarlehensdaten = new System.Windows.Forms.Panel();
			this.lbmntlRate = new System.Windows.Forms.Label();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbLaufzeit = new System.Windows.Forms.Label();
			this.gb.SuspendLayout();
			this.gbFoerderung.SuspendLayout();
			this.panelDarlehensdaten.SuspendLayout();
			this.SuspendLayout();
			// 
			// gb
			// 
			this.gb.Controls.Add(this.xLabel10);
			this.gb.Controls.Add(this.tbEinkommenKinderangerechnet);
			this.gb.Controls.Add(this.xLabel11);
			this.gb.Controls.Add(this.tbGehaltKinder);
			this.gb.Controls.Add(this.picBox);
			this.gb.Controls.Add(this.cboFoerderstufe);
			this.gb.Controls.Add(this.lbFoerderstufe);
			this.gb.Controls.Add(this.tbEnergieausweis);
			this.gb.Controls.Add(this.chkEnergieausweis);
			this.gb.Controls.Add(this.tbanerkannteKosten);
			this.gb.Controls.Add(this.label4);
			this.gb.Controls.Add(this.tbSanierungskosten);
			this.gb.Controls.Add(this.lbSanierungskosten);
			this.gb.Controls.Add(this.label2);
			this.gb.Controls.Add(this.tbNutzflaecheFoerderbar);
			this.gb.Controls.Add(this.label3);
			this.gb.Controls.Add(this.label1);
			this.gb.Controls.Add(this.tbNutzflaeche);
			this.gb.Controls.Add(this.lbNutzflaeche);
			this.gb.Location = new System.Drawing.Point(2, 2);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(364, 184);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// xLabel10
			// 
			this.xLabel10.Location = new System.Drawing.Point(200, 66);
			this.xLabel10.Name = "xLabel10";
			this.xLabel10.Size = new System.Drawing.Size(74, 23);
			this.xLabel10.TabIndex = 27;
			this.xLabel10.Text = "angerechnet";
			this.xLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbEinkommenKinderangerechnet
			// 
			this.tbEinkommenKinderangerechnet.AllowNegativNumbers = false;
			this.tbEinkommenKinderangerechnet.CurrencyDecimalDigits = 2;
			this.tbEinkommenKinderangerechnet.CurrencyDecimalSeparator = ",";
			this.tbEinkommenKinderangerechnet.CurrencyGroupSeparator = ".";
			this.tbEinkommenKinderangerechnet.CurrencyGroupSizes = new int[] {
                                                                                 3};
			this.tbEinkommenKinderangerechnet.ForeColor = System.Drawing.Color.Black;
			this.tbEinkommenKinderangerechnet.Location = new System.Drawing.Point(288, 66);
			this.tbEinkommenKinderangerechnet.MaxLength = 9;
			this.tbEinkommenKinderangerechnet.Name = "tbEinkommenKinderangerechnet";
			this.tbEinkommenKinderangerechnet.NegativeColor = System.Drawing.Color.Red;
			this.tbEinkommenKinderangerechnet.NumberDigits = 6;
			this.tbEinkommenKinderangerechnet.PositiveColor = System.Drawing.Color.Black;
			this.tbEinkommenKinderangerechnet.ReadOnly = true;
			this.tbEinkommenKinderangerechnet.Size = new System.Drawing.Size(52, 20);
			this.tbEinkommenKinderangerechnet.TabIndex = 26;
			this.tbEinkommenKinderangerechnet.Text = "0,00";
			this.tbEinkommenKinderangerechnet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEinkommenKinderangerechnet.Value = new System.Decimal(new int[] {
                                                                                       0,
                                                                                       0,
                                                                                       0,
                                                                                       0});
			// 
			// xLabel11
			// 
			this.xLabel11.Location = new System.Drawing.Point(4, 62);
			this.xLabel11.Name = "xLabel11";
			this.xLabel11.Size = new System.Drawing.Size(122, 23);
			this.xLabel11.TabIndex = 25;
			this.xLabel11.Text = "mtl. Einkommen Kinder";
			this.xLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbGehaltKinder
			// 
			this.tbGehaltKinder.AllowNegativNumbers = false;
			this.tbGehaltKinder.CurrencyDecimalDigits = 2;
			this.tbGehaltKinder.CurrencyDecimalSeparator = ",";
			this.tbGehaltKinder.CurrencyGroupSeparator = ".";
			this.tbGehaltKinder.CurrencyGroupSizes = new int[] {
                                                                   3};
			this.tbGehaltKinder.ForeColor = System.Drawing.Color.Black;
			this.tbGehaltKinder.Location = new System.Drawing.Point(142, 66);
			this.tbGehaltKinder.MaxLength = 9;
			this.tbGehaltKinder.Name = "tbGehaltKinder";
			this.tbGehaltKinder.NegativeColor = System.Drawing.Color.Red;
			this.tbGehaltKinder.NumberDigits = 6;
			this.tbGehaltKinder.PositiveColor = System.Drawing.Color.Black;
			this.tbGehaltKinder.Size = new System.Drawing.Size(52, 20);
			this.tbGehaltKinder.TabIndex = 24;
			this.tbGehaltKinder.Text = "0,00";
			this.tbGehaltKinder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbGehaltKinder.Value = new System.Decimal(new int[] {
                                                                         0,
                                                                         0,
                                                                         0,
                                                                         0});
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(282, 92);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 14;
			this.picBox.TabStop = false;
			// 
			// cboFoerderstufe
			// 
			this.cboFoerderstufe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFoerderstufe.Location = new System.Drawing.Point(140, 160);
			this.cboFoerderstufe.Name = "cboFoerderstufe";
			this.cboFoerderstufe.Size = new System.Drawing.Size(222, 21);
			this.cboFoerderstufe.TabIndex = 13;
			// 
			// lbFoerderstufe
			// 
			this.lbFoerderstufe.Location = new System.Drawing.Point(4, 158);
			this.lbFoerderstufe.Name = "lbFoerderstufe";
			this.lbFoerderstufe.Size = new System.Drawing.Size(104, 23);
			this.lbFoerderstufe.TabIndex = 12;
			this.lbFoerderstufe.Text = "Förderstufe";
			this.lbFoerderstufe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbEnergieausweis
			// 
			this.tbEnergieausweis.CurrencyDecimalDigits = 2;
			this.tbEnergieausweis.CurrencyDecimalSeparator = ",";
			this.tbEnergieausweis.CurrencyGroupSeparator = ".";
			this.tbEnergieausweis.CurrencyGroupSizes = new int[] {
                                                                     3};
			this.tbEnergieausweis.ForeColor = System.Drawing.Color.Black;
			this.tbEnergieausweis.Location = new System.Drawing.Point(142, 138);
			this.tbEnergieausweis.MaxLength = 4;
			this.tbEnergieausweis.Name = "tbEnergieausweis";
			this.tbEnergieausweis.NegativeColor = System.Drawing.Color.Red;
			this.tbEnergieausweis.NumberDigits = 9;
			this.tbEnergieausweis.PositiveColor = System.Drawing.Color.Black;
			this.tbEnergieausweis.ReadOnly = true;
			this.tbEnergieausweis.Size = new System.Drawing.Size(118, 20);
			this.tbEnergieausweis.TabIndex = 11;
			this.tbEnergieausweis.Text = "0,00";
			this.tbEnergieausweis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEnergieausweis.Value = new System.Decimal(new int[] {
                                                                       0,
                                                                       0,
                                                                       0,
                                                                       0});
			// 
			// chkEnergieausweis
			// 
			this.chkEnergieausweis.Location = new System.Drawing.Point(4, 134);
			this.chkEnergieausweis.Name = "chkEnergieausweis";
			this.chkEnergieausweis.Size = new System.Drawing.Size(136, 24);
			this.chkEnergieausweis.TabIndex = 10;
			this.chkEnergieausweis.Text = "Energieausweis";
			// 
			// tbanerkannteKosten
			// 
			this.tbanerkannteKosten.CurrencyDecimalDigits = 2;
			this.tbanerkannteKosten.CurrencyDecimalSeparator = ",";
			this.tbanerkannteKosten.CurrencyGroupSeparator = ".";
			this.tbanerkannteKosten.CurrencyGroupSizes = new int[] {
                                                                       3};
			this.tbanerkannteKosten.ForeColor = System.Drawing.Color.Black;
			this.tbanerkannteKosten.Location = new System.Drawing.Point(142, 114);
			this.tbanerkannteKosten.MaxLength = 4;
			this.tbanerkannteKosten.Name = "tbanerkannteKosten";
			this.tbanerkannteKosten.NegativeColor = System.Drawing.Color.Red;
			this.tbanerkannteKosten.NumberDigits = 9;
			this.tbanerkannteKosten.PositiveColor = System.Drawing.Color.Black;
			this.tbanerkannteKosten.ReadOnly = true;
			this.tbanerkannteKosten.Size = new System.Drawing.Size(118, 20);
			this.tbanerkannteKosten.TabIndex = 9;
			this.tbanerkannteKosten.Text = "0,00";
			this.tbanerkannteKosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbanerkannteKosten.Value = new System.Decimal(new int[] {
                                                                         0,
                                                                         0,
                                                                         0,
                                                                         0});
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(4, 110);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(118, 23);
			this.label4.TabIndex = 8;
			this.label4.Text = "anerkannte Kosten";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbSanierungskosten
			// 
			this.tbSanierungskosten.CurrencyDecimalDigits = 2;
			this.tbSanierungskosten.CurrencyDecimalSeparator = ",";
			this.tbSanierungskosten.CurrencyGroupSeparator = ".";
			this.tbSanierungskosten.CurrencyGroupSizes = new int[] {
                                                                       3};
			this.tbSanierungskosten.ForeColor = System.Drawing.Color.Black;
			this.tbSanierungskosten.Location = new System.Drawing.Point(142, 90);
			this.tbSanierungskosten.MaxLength = 4;
			this.tbSanierungskosten.Name = "tbSanierungskosten";
			this.tbSanierungskosten.NegativeColor = System.Drawing.Color.Red;
			this.tbSanierungskosten.NumberDigits = 9;
			this.tbSanierungskosten.PositiveColor = System.Drawing.Color.Black;
			this.tbSanierungskosten.Size = new System.Drawing.Size(118, 20);
			this.tbSanierungskosten.TabIndex = 7;
			this.tbSanierungskosten.Text = "0,00";
			this.tbSanierungskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSanierungskosten.Value = new System.Decimal(new int[] {
                                                                         0,
                                                                         0,
                                                                         0,
                                                                         0});
			// 
			// lbSanierungskosten
			// 
			this.lbSanierungskosten.Location = new System.Drawing.Point(2, 86);
			this.lbSanierungskosten.Name = "lbSanierungskosten";
			this.lbSanierungskosten.Size = new System.Drawing.Size(118, 23);
			this.lbSanierungskosten.TabIndex = 6;
			this.lbSanierungskosten.Text = "Sanierungskosten";
			this.lbSanierungskosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(202, 38);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(26, 23);
			this.label2.TabIndex = 5;
			this.label2.Text = "m²";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbNutzflaecheFoerderbar
			// 
			this.tbNutzflaecheFoerderbar.CurrencyDecimalDigits = 2;
			this.tbNutzflaecheFoerderbar.CurrencyDecimalSeparator = ",";
			this.tbNutzflaecheFoerderbar.CurrencyGroupSeparator = ".";
			this.tbNutzflaecheFoerderbar.CurrencyGroupSizes = new int[] {
                                                                            3};
			this.tbNutzflaecheFoerderbar.ForeColor = System.Drawing.Color.Black;
			this.tbNutzflaecheFoerderbar.Location = new System.Drawing.Point(142, 40);
			this.tbNutzflaecheFoerderbar.MaxLength = 4;
			this.tbNutzflaecheFoerderbar.Name = "tbNutzflaecheFoerderbar";
			this.tbNutzflaecheFoerderbar.NegativeColor = System.Drawing.Color.Red;
			this.tbNutzflaecheFoerderbar.NumberDigits = 9;
			this.tbNutzflaecheFoerderbar.PositiveColor = System.Drawing.Color.Black;
			this.tbNutzflaecheFoerderbar.ReadOnly = true;
			this.tbNutzflaecheFoerderbar.Size = new System.Drawing.Size(52, 20);
			this.tbNutzflaecheFoerderbar.TabIndex = 4;
			this.tbNutzflaecheFoerderbar.Text = "0,00";
			this.tbNutzflaecheFoerderbar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbNutzflaecheFoerderbar.Value = new System.Decimal(new int[] {
                                                                              0,
                                                                              0,
                                                                              0,
                                                                              0});
			this.tbNutzflaecheFoerderbar.TextChanged += new System.EventHandler(this.xNumericTextBox1_TextChanged);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(4, 38);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(118, 23);
			this.label3.TabIndex = 3;
			this.label3.Text = "förderbare Nutzfläche";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(202, 14);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(26, 23);
			this.label1.TabIndex = 2;
			this.label1.Text = "m²";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbNutzflaeche
			// 
			this.tbNutzflaeche.CurrencyDecimalDigits = 2;
			this.tbNutzflaeche.CurrencyDecimalSeparator = ",";
			this.tbNutzflaeche.CurrencyGroupSeparator = ".";
			this.tbNutzflaeche.CurrencyGroupSizes = new int[] {
                                                                  3};
			this.tbNutzflaeche.ForeColor = System.Drawing.Color.Black;
			this.tbNutzflaeche.Location = new System.Drawing.Point(142, 16);
			this.tbNutzflaeche.MaxLength = 4;
			this.tbNutzflaeche.Name = "tbNutzflaeche";
			this.tbNutzflaeche.NegativeColor = System.Drawing.Color.Red;
			this.tbNutzflaeche.NumberDigits = 9;
			this.tbNutzflaeche.PositiveColor = System.Drawing.Color.Black;
			this.tbNutzflaeche.ReadOnly = true;
			this.tbNutzflaeche.Size = new System.Drawing.Size(52, 20);
			this.tbNutzflaeche.TabIndex = 1;
			this.tbNutzflaeche.Text = "0,00";
			this.tbNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbNutzflaeche.Value = new System.Decimal(new int[] {
                                                                    0,
                                                                    0,
                                                                    0,
                                                                    0});
			// 
			// lbNutzflaeche
			// 
			this.lbNutzflaeche.Location = new System.Drawing.Point(4, 14);
			this.lbNutzflaeche.Name = "lbNutzflaeche";
			this.lbNutzflaeche.Size = new System.Drawing.Size(118, 23);
			this.lbNutzflaeche.TabIndex = 0;
			this.lbNutzflaeche.Text = "Nutzfläche";
			this.lbNutzflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDarlehen
			// 
			this.tbDarlehen.CurrencyDecimalDigits = 2;
			this.tbDarlehen.CurrencyDecimalSeparator = ",";
			this.tbDarlehen.CurrencyGroupSeparator = ".";
			this.tbDarlehen.CurrencyGroupSizes = new int[] {
                                                               3};
			this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehen.Location = new System.Drawing.Point(126, 18);
			this.tbDarlehen.MaxLength = 4;
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.ReadOnly = true;
			this.tbDarlehen.Size = new System.Drawing.Size(118, 20);
			this.tbDarlehen.TabIndex = 11;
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
			this.lbDarlehen.Location = new System.Drawing.Point(4, 16);
			this.lbDarlehen.Name = "lbDarlehen";
			this.lbDarlehen.Size = new System.Drawing.Size(118, 23);
			this.lbDarlehen.TabIndex = 10;
			this.lbDarlehen.Text = "Darlehen";
			this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gbFoerderung
			// 
			this.gbFoerderung.Controls.Add(this.lbDarlehen);
			this.gbFoerderung.Controls.Add(this.tbDarlehen);
			this.gbFoerderung.Controls.Add(this.panelDarlehensdaten);
			this.gbFoerderung.Location = new System.Drawing.Point(2, 194);
			this.gbFoerderung.Name = "gbFoerderung";
			this.gbFoerderung.Size = new System.Drawing.Size(364, 96);
			this.gbFoerderung.TabIndex = 12;
			this.gbFoerderung.TabStop = false;
			// 
			// panelDarlehensdaten
			// 
			this.panelDarlehensdaten.Controls.Add(this.lbmntlRate);
			this.panelDarlehensdaten.Controls.Add(this.tbRate);
			this.panelDarlehensdaten.Controls.Add(this.label6);
			this.panelDarlehensdaten.Controls.Add(this.tbZinssatz);
			this.panelDarlehensdaten.Controls.Add(this.label5);
			this.panelDarlehensdaten.Controls.Add(this.tbLaufzeit);
			this.panelDarlehensdaten.Controls.Add(this.lbLaufzeit);
			this.panelDarlehensdaten.Location = new System.Drawing.Point(2, 38);
			this.panelDarlehensdaten.Name = "panelDarlehensdaten";
			this.panelDarlehensdaten.Size = new System.Drawing.Size(358, 54);
			this.panelDarlehensdaten.TabIndex = 12;
			// 
			// lbmntlRate
			// 
			this.lbmntlRate.Location = new System.Drawing.Point(2, 28);
			this.lbmntlRate.Name = "lbmntlRate";
			this.lbmntlRate.Size = new System.Drawing.Size(118, 23);
			this.lbmntlRate.TabIndex = 22;
			this.lbmntlRate.Text = "monatliche Rate";
			this.lbmntlRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbRate
			// 
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[] {
                                                           3};
			this.tbRate.ForeColor = System.Drawing.Color.Black;
			this.tbRate.Location = new System.Drawing.Point(124, 30);
			this.tbRate.MaxLength = 4;
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.Size = new System.Drawing.Size(78, 20);
			this.tbRate.TabIndex = 23;
			this.tbRate.Text = "0,00";
			this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Value = new System.Decimal(new int[] {
                                                             0,
                                                             0,
                                                             0,
                                                             0});
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(294, 4);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(26, 23);
			this.label6.TabIndex = 21;
			this.label6.Text = "%";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZinssatz
			// 
			this.tbZinssatz.CurrencyDecimalDigits = 2;
			this.tbZinssatz.CurrencyDecimalSeparator = ",";
			this.tbZinssatz.CurrencyGroupSeparator = ".";
			this.tbZinssatz.CurrencyGroupSizes = new int[] {
                                                               3};
			this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
			this.tbZinssatz.Location = new System.Drawing.Point(244, 6);
			this.tbZinssatz.MaxLength = 4;
			this.tbZinssatz.Name = "tbZinssatz";
			this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
			this.tbZinssatz.NumberDigits = 9;
			this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
			this.tbZinssatz.ReadOnly = true;
			this.tbZinssatz.Size = new System.Drawing.Size(44, 20);
			this.tbZinssatz.TabIndex = 20;
			this.tbZinssatz.Text = "0,00";
			this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZinssatz.Value = new System.Decimal(new int[] {
                                                                 0,
                                                                 0,
                                                                 0,
                                                                 0});
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(172, 6);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(66, 23);
			this.label5.TabIndex = 19;
			this.label5.Text = "Zinssatz";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbLaufzeit
			// 
			this.tbLaufzeit.CurrencyDecimalDigits = 0;
			this.tbLaufzeit.CurrencyDecimalSeparator = ",";
			this.tbLaufzeit.CurrencyGroupSeparator = ".";
			this.tbLaufzeit.CurrencyGroupSizes = new int[] {
                                                               3};
			this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
			this.tbLaufzeit.Location = new System.Drawing.Point(124, 8);
			this.tbLaufzeit.MaxLength = 4;
			this.tbLaufzeit.Name = "tbLaufzeit";
			this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
			this.tbLaufzeit.NumberDigits = 9;
			this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
			this.tbLaufzeit.ReadOnly = true;
			this.tbLaufzeit.Size = new System.Drawing.Size(42, 20);
			this.tbLaufzeit.TabIndex = 18;
			this.tbLaufzeit.Text = "0";
			this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbLaufzeit.Value = new System.Decimal(new int[] {
                                                                 0,
                                                                 0,
                                                                 0,
                                                                 0});
			// 
			// lbLaufzeit
			// 
			this.lbLaufzeit.Location = new System.Drawing.Point(2, 4);
			this.lbLaufzeit.Name = "lbLaufzeit";
			this.lbLaufzeit.Size = new System.Drawing.Size(118, 23);
			this.lbLaufzeit.TabIndex = 17;
			this.lbLaufzeit.Text = "Laufzeit in Jahren";
			this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlFoerderVorlage_14_vo
			// 
			this.Controls.Add(this.gbFoerderung);
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_14_vo";
			this.Size = new System.Drawing.Size(372, 294);
			this.Load += new System.EventHandler(this.ctlFoerderVorlage_14_vo_Load);
			this.gb.ResumeLayout(false);
			this.gbFoerderung.ResumeLayout(false);
			this.panelDarlehensdaten.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Wired to TextChanged of tbNutzflaecheFoerderbar in InitializeComponent.
		/// </summary>
		private void xNumericTextBox1_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Runs on the control's Load event, wired in InitializeComponent.
		/// </summary>
		private void ctlFoerderVorlage_14_vo_Load(object sender, System.EventArgs e)
		{
		
		}
	}
}
