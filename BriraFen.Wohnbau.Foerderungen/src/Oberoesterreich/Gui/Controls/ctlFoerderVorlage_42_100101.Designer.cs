using System.Drawing;
using System.Windows.Forms;
using Interfaces = BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
  partial class ctlFoerderVorlage_42_100101
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #region Windows Form Designer generated code

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      if (disposing)
      {
        tt.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      pic = new BriraFen.Wohnbau.Utility.Windows.XPictureBox();
      gbSaniereung = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
      tbAnzahlWohnungen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      lbAnzahlWohnungen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      chkFernwaerme = new CheckBox();
      chkDenkmal = new CheckBox();
      chkOrtskern = new CheckBox();
      tbKostenSanierung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      lbKostenSanierung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      chkThermischeSanierung = new CheckBox();
      chkBrennwertgeraet = new CheckBox();
      chkOekoBrennstoffe = new CheckBox();
      lbNEZ = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      cboNez = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
      lbSanierungsart = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      tbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      lbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      lbJahre = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      grpTextboxen = new GroupBox();
      lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      pbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
      tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      lbMaxDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      cboSanierungsart = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
      gbCombos = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
      groupBox1 = new GroupBox();
      tbZuschussEinmalig = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      lbZuschussEinmalig = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      gbNeuerWohnraum = new GroupBox();
      tbDarlehenNeuerWohnraum = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      lbDarlehenNeuerWohnraum = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      chkBewilligungAlt = new CheckBox();
      tbFlaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      lbFlaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      tbKostenNeuerWohnraum = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      lbKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();

      ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();

      this.gbSaniereung.SuspendLayout();
      this.grpTextboxen.SuspendLayout();
      this.gbCombos.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.gbNeuerWohnraum.SuspendLayout();
      this.SuspendLayout();
      //
      // pic
      //
      this.pic.Location = new System.Drawing.Point(369, 82);
      this.pic.Name = "pic";
      this.pic.Size = new System.Drawing.Size(64, 64);
      this.pic.TabIndex = 10;
      this.pic.TabStop = false;
      //
      // gbSaniereung
      //
      this.gbSaniereung.Controls.Add(this.tbAnzahlWohnungen);
      this.gbSaniereung.Controls.Add(this.lbAnzahlWohnungen);
      this.gbSaniereung.Controls.Add(this.chkFernwaerme);
      this.gbSaniereung.Controls.Add(this.chkDenkmal);
      this.gbSaniereung.Controls.Add(this.chkOrtskern);
      this.gbSaniereung.Controls.Add(this.tbKostenSanierung);
      this.gbSaniereung.Controls.Add(this.lbKostenSanierung);
      this.gbSaniereung.Controls.Add(this.chkThermischeSanierung);
      this.gbSaniereung.Controls.Add(this.chkBrennwertgeraet);
      this.gbSaniereung.Controls.Add(this.chkOekoBrennstoffe);
      this.gbSaniereung.Location = new System.Drawing.Point(3, 73);
      this.gbSaniereung.Name = "gbSaniereung";
      this.gbSaniereung.Size = new System.Drawing.Size(220, 232);
      this.gbSaniereung.TabIndex = 5;
      this.gbSaniereung.TabStop = false;
      this.gbSaniereung.Text = "Sanierung";
      //
			// tbAnzahlWohnungen
      //
      this.tbAnzahlWohnungen.AllowNegativNumbers = false;
      this.tbAnzahlWohnungen.CurrencyDecimalDigits = 2;
      this.tbAnzahlWohnungen.CurrencyDecimalSeparator = ",";
      this.tbAnzahlWohnungen.CurrencyGroupSeparator = ".";
      this.tbAnzahlWohnungen.CurrencyGroupSizes = new int[] { 3 };
      this.tbAnzahlWohnungen.ForeColor = System.Drawing.Color.Black;
      this.tbAnzahlWohnungen.Location = new System.Drawing.Point(111, 202);
      this.tbAnzahlWohnungen.Name = "tbAnzahlWohnungen";
      this.tbAnzahlWohnungen.NegativeColor = System.Drawing.Color.Red;
      this.tbAnzahlWohnungen.NumberDigits = 9;
      this.tbAnzahlWohnungen.PositiveColor = System.Drawing.Color.Black;
      this.tbAnzahlWohnungen.Size = new System.Drawing.Size(100, 20);
      this.tbAnzahlWohnungen.TabIndex = 15;
      this.tbAnzahlWohnungen.Text = "1,00";
      this.tbAnzahlWohnungen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbAnzahlWohnungen.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
      //
      // lbAnzahlWohnungen
      //
      this.lbAnzahlWohnungen.Location = new System.Drawing.Point(8, 200);
      this.lbAnzahlWohnungen.Name = "lbAnzahlWohnungen";
      this.lbAnzahlWohnungen.Size = new System.Drawing.Size(97, 23);
      this.lbAnzahlWohnungen.TabIndex = 14;
      this.lbAnzahlWohnungen.Text = "Wohnungen";
      this.lbAnzahlWohnungen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // chkFernwaerme
      //
      this.chkFernwaerme.Location = new System.Drawing.Point(11, 177);
      this.chkFernwaerme.Name = "chkFernwaerme";
      this.chkFernwaerme.Size = new System.Drawing.Size(200, 19);
      this.chkFernwaerme.TabIndex = 13;
      this.chkFernwaerme.Text = "Anschluss an Fernwärme";
      //
      // chkDenkmal
      //
      this.chkDenkmal.Location = new System.Drawing.Point(11, 152);
      this.chkDenkmal.Name = "chkDenkmal";
      this.chkDenkmal.Size = new System.Drawing.Size(200, 19);
      this.chkDenkmal.TabIndex = 12;
      this.chkDenkmal.Text = "Denkmalgeschütztes Objekt";
      //
      // chkOrtskern
      //
      this.chkOrtskern.Location = new System.Drawing.Point(11, 127);
      this.chkOrtskern.Name = "chkOrtskern";
      this.chkOrtskern.Size = new System.Drawing.Size(200, 19);
      this.chkOrtskern.TabIndex = 11;
      this.chkOrtskern.Text = "Sanierung in Ortskern";
      //
			// tbKostenSanierung
      //
      this.tbKostenSanierung.AllowNegativNumbers = false;
      this.tbKostenSanierung.CurrencyDecimalDigits = 2;
      this.tbKostenSanierung.CurrencyDecimalSeparator = ",";
      this.tbKostenSanierung.CurrencyGroupSeparator = ".";
      this.tbKostenSanierung.CurrencyGroupSizes = new int[] { 3 };
      this.tbKostenSanierung.ForeColor = System.Drawing.Color.Black;
      this.tbKostenSanierung.Location = new System.Drawing.Point(111, 20);
      this.tbKostenSanierung.Name = "tbKostenSanierung";
      this.tbKostenSanierung.NegativeColor = System.Drawing.Color.Red;
      this.tbKostenSanierung.NumberDigits = 9;
      this.tbKostenSanierung.PositiveColor = System.Drawing.Color.Black;
      this.tbKostenSanierung.Size = new System.Drawing.Size(100, 20);
      this.tbKostenSanierung.TabIndex = 7;
      this.tbKostenSanierung.Text = "1,00";
      this.tbKostenSanierung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbKostenSanierung.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
      //
      // lbKostenSanierung
      //
      this.lbKostenSanierung.Location = new System.Drawing.Point(8, 18);
      this.lbKostenSanierung.Name = "lbKostenSanierung";
      this.lbKostenSanierung.Size = new System.Drawing.Size(87, 23);
      this.lbKostenSanierung.TabIndex = 6;
      this.lbKostenSanierung.Text = "Kosten";
      this.lbKostenSanierung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // chkThermischeSanierung
      //
      this.chkThermischeSanierung.Location = new System.Drawing.Point(11, 70);
      this.chkThermischeSanierung.Name = "chkThermischeSanierung";
      this.chkThermischeSanierung.Size = new System.Drawing.Size(176, 24);
      this.chkThermischeSanierung.TabIndex = 9;
      this.chkThermischeSanierung.Text = "thermische Sanierung";
      //
      // chkBrennwertgeraet
      //
      this.chkBrennwertgeraet.Location = new System.Drawing.Point(11, 100);
      this.chkBrennwertgeraet.Name = "chkBrennwertgeraet";
      this.chkBrennwertgeraet.Size = new System.Drawing.Size(200, 21);
      this.chkBrennwertgeraet.TabIndex = 10;
      this.chkBrennwertgeraet.Text = "Heizkessel für fossile Brennstoffe";
      //
      // chkOekoBrennstoffe
      //
      this.chkOekoBrennstoffe.Location = new System.Drawing.Point(11, 46);
      this.chkOekoBrennstoffe.Name = "chkOekoBrennstoffe";
      this.chkOekoBrennstoffe.Size = new System.Drawing.Size(176, 24);
      this.chkOekoBrennstoffe.TabIndex = 8;
      this.chkOekoBrennstoffe.Text = "ökologische Dämmstoffe";
      //
      // lbNEZ
      //
      this.lbNEZ.Location = new System.Drawing.Point(8, 38);
      this.lbNEZ.Name = "lbNEZ";
      this.lbNEZ.Size = new System.Drawing.Size(126, 23);
      this.lbNEZ.TabIndex = 3;
      this.lbNEZ.Text = "NEZ nach Sanierung";
      this.lbNEZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // cboNez
      //
      this.cboNez.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboNez.Location = new System.Drawing.Point(191, 40);
      this.cboNez.Name = "cboNez";
      this.cboNez.Size = new System.Drawing.Size(242, 21);
      this.cboNez.TabIndex = 4;
      //
      // lbSanierungsart
      //
      this.lbSanierungsart.Location = new System.Drawing.Point(8, 12);
      this.lbSanierungsart.Name = "lbSanierungsart";
      this.lbSanierungsart.Size = new System.Drawing.Size(126, 23);
      this.lbSanierungsart.TabIndex = 1;
      this.lbSanierungsart.Text = "Sanierungsart";
      this.lbSanierungsart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // lbDarlehen
      //
      this.lbDarlehen.Location = new System.Drawing.Point(8, 10);
      this.lbDarlehen.Name = "lbDarlehen";
      this.lbDarlehen.Size = new System.Drawing.Size(76, 23);
      this.lbDarlehen.TabIndex = 25;
      this.lbDarlehen.Text = "Darlehen";
      this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
			// tbBelastung
      //
      this.tbBelastung.CurrencyDecimalDigits = 2;
      this.tbBelastung.CurrencyDecimalSeparator = ",";
      this.tbBelastung.CurrencyGroupSeparator = ".";
      this.tbBelastung.CurrencyGroupSizes = new int[] { 3 };
      this.tbBelastung.ForeColor = System.Drawing.Color.Black;
      this.tbBelastung.Location = new System.Drawing.Point(164, 131);
      this.tbBelastung.Name = "tbBelastung";
      this.tbBelastung.NegativeColor = System.Drawing.Color.Red;
      this.tbBelastung.NumberDigits = 9;
      this.tbBelastung.PositiveColor = System.Drawing.Color.Black;
      this.tbBelastung.ReadOnly = true;
      this.tbBelastung.Size = new System.Drawing.Size(100, 20);
      this.tbBelastung.TabIndex = 39;
      this.tbBelastung.TabStop = false;
      this.tbBelastung.Text = "0,00";
      this.tbBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbBelastung.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
      //
      // lbBelastung
      //
      this.lbBelastung.Location = new System.Drawing.Point(8, 129);
      this.lbBelastung.Name = "lbBelastung";
      this.lbBelastung.Size = new System.Drawing.Size(76, 23);
      this.lbBelastung.TabIndex = 38;
      this.lbBelastung.Text = "Belastung";
      this.lbBelastung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // lbJahre
      //
      this.lbJahre.Location = new System.Drawing.Point(268, 58);
      this.lbJahre.Name = "lbJahre";
      this.lbJahre.Size = new System.Drawing.Size(76, 23);
      this.lbJahre.TabIndex = 33;
      this.lbJahre.Text = "Jahre";
      this.lbJahre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
			// tbLaufzeit
      //
      this.tbLaufzeit.AllowNegativNumbers = false;
      this.tbLaufzeit.CurrencyDecimalDigits = 0;
      this.tbLaufzeit.CurrencyDecimalSeparator = ",";
      this.tbLaufzeit.CurrencyGroupSeparator = ".";
      this.tbLaufzeit.CurrencyGroupSizes = new int[] { 3 };
      this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
      this.tbLaufzeit.Location = new System.Drawing.Point(164, 60);
      this.tbLaufzeit.Name = "tbLaufzeit";
      this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
      this.tbLaufzeit.NumberDigits = 9;
      this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
      this.tbLaufzeit.ReadOnly = true;
      this.tbLaufzeit.Size = new System.Drawing.Size(100, 20);
      this.tbLaufzeit.TabIndex = 32;
      this.tbLaufzeit.TabStop = false;
      this.tbLaufzeit.Text = "0";
      this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbLaufzeit.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
      //
      // grpTextboxen
      //
      this.grpTextboxen.Controls.Add(this.tbBelastung);
      this.grpTextboxen.Controls.Add(this.lbBelastung);
      this.grpTextboxen.Controls.Add(this.lbJahre);
      this.grpTextboxen.Controls.Add(this.tbLaufzeit);
      this.grpTextboxen.Controls.Add(this.lbLaufzeit);
      this.grpTextboxen.Controls.Add(this.pic);
      this.grpTextboxen.Controls.Add(this.tbZuschuss);
      this.grpTextboxen.Controls.Add(this.lbZuschuss);
      this.grpTextboxen.Controls.Add(this.tbRate);
      this.grpTextboxen.Controls.Add(this.lbRate);
      this.grpTextboxen.Controls.Add(this.pbZinssatz);
      this.grpTextboxen.Controls.Add(this.tbZinssatz);
      this.grpTextboxen.Controls.Add(this.lbZinssatz);
      this.grpTextboxen.Controls.Add(this.lbMaxDarlehen);
      this.grpTextboxen.Controls.Add(this.tbDarlehen);
      this.grpTextboxen.Controls.Add(this.lbDarlehen);
      this.grpTextboxen.Location = new System.Drawing.Point(3, 311);
      this.grpTextboxen.Name = "grpTextboxen";
      this.grpTextboxen.Size = new System.Drawing.Size(446, 160);
      this.grpTextboxen.TabIndex = 24;
      this.grpTextboxen.TabStop = false;
      //
      // lbLaufzeit
      //
      this.lbLaufzeit.Location = new System.Drawing.Point(8, 58);
      this.lbLaufzeit.Name = "lbLaufzeit";
      this.lbLaufzeit.Size = new System.Drawing.Size(76, 23);
      this.lbLaufzeit.TabIndex = 31;
      this.lbLaufzeit.Text = "Laufzeit";
      this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
			// tbZuschuss
      //
      this.tbZuschuss.CurrencyDecimalDigits = 2;
      this.tbZuschuss.CurrencyDecimalSeparator = ",";
      this.tbZuschuss.CurrencyGroupSeparator = ".";
      this.tbZuschuss.CurrencyGroupSizes = new int[] { 3 };
      this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
      this.tbZuschuss.Location = new System.Drawing.Point(164, 108);
      this.tbZuschuss.Name = "tbZuschuss";
      this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
      this.tbZuschuss.NumberDigits = 9;
      this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
      this.tbZuschuss.ReadOnly = true;
      this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
      this.tbZuschuss.TabIndex = 37;
      this.tbZuschuss.TabStop = false;
      this.tbZuschuss.Text = "0,00";
      this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbZuschuss.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
      //
      // lbZuschuss
      //
      this.lbZuschuss.Location = new System.Drawing.Point(8, 106);
      this.lbZuschuss.Name = "lbZuschuss";
      this.lbZuschuss.Size = new System.Drawing.Size(76, 23);
      this.lbZuschuss.TabIndex = 36;
      this.lbZuschuss.Text = "Zuschuss";
      this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
			// tbRate
      //
      this.tbRate.AllowNegativNumbers = false;
      this.tbRate.CurrencyDecimalDigits = 2;
      this.tbRate.CurrencyDecimalSeparator = ",";
      this.tbRate.CurrencyGroupSeparator = ".";
      this.tbRate.CurrencyGroupSizes = new int[] { 3 };
      this.tbRate.ForeColor = System.Drawing.Color.Black;
      this.tbRate.Location = new System.Drawing.Point(164, 84);
      this.tbRate.Name = "tbRate";
      this.tbRate.NegativeColor = System.Drawing.Color.Red;
      this.tbRate.NumberDigits = 9;
      this.tbRate.PositiveColor = System.Drawing.Color.Black;
      this.tbRate.ReadOnly = true;
      this.tbRate.Size = new System.Drawing.Size(100, 20);
      this.tbRate.TabIndex = 35;
      this.tbRate.TabStop = false;
      this.tbRate.Text = "0,00";
      this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbRate.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
      //
      // lbRate
      //
      this.lbRate.Location = new System.Drawing.Point(8, 82);
      this.lbRate.Name = "lbRate";
      this.lbRate.Size = new System.Drawing.Size(76, 23);
      this.lbRate.TabIndex = 34;
      this.lbRate.Text = "Rate";
      this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
			// pbZinssatz
      //
      this.pbZinssatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.pbZinssatz.Location = new System.Drawing.Point(217, 34);
      this.pbZinssatz.Name = "pbZinssatz";
      this.pbZinssatz.Size = new System.Drawing.Size(24, 23);
      this.pbZinssatz.TabIndex = 30;
      this.pbZinssatz.Text = "<";
      //
			// tbZinssatz
      //
      this.tbZinssatz.AllowNegativNumbers = false;
      this.tbZinssatz.CurrencyDecimalDigits = 3;
      this.tbZinssatz.CurrencyDecimalSeparator = ",";
      this.tbZinssatz.CurrencyGroupSeparator = ".";
      this.tbZinssatz.CurrencyGroupSizes = new int[] { 3 };
      this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
      this.tbZinssatz.Location = new System.Drawing.Point(164, 36);
      this.tbZinssatz.MaxLength = 2;
      this.tbZinssatz.Name = "tbZinssatz";
      this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
      this.tbZinssatz.NumberDigits = 9;
      this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
      this.tbZinssatz.Size = new System.Drawing.Size(47, 20);
      this.tbZinssatz.TabIndex = 29;
      this.tbZinssatz.Text = "1,000";
      this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbZinssatz.Value = new decimal(new int[] {
            1000,
            0,
            0,
            196608});
      //
      // lbZinssatz
      //
      this.lbZinssatz.Location = new System.Drawing.Point(8, 34);
      this.lbZinssatz.Name = "lbZinssatz";
      this.lbZinssatz.Size = new System.Drawing.Size(76, 23);
      this.lbZinssatz.TabIndex = 28;
      this.lbZinssatz.Text = "Zinssatz in %";
      this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // lbMaxDarlehen
      //
      this.lbMaxDarlehen.Location = new System.Drawing.Point(268, 10);
      this.lbMaxDarlehen.Name = "lbMaxDarlehen";
      this.lbMaxDarlehen.Size = new System.Drawing.Size(100, 23);
      this.lbMaxDarlehen.TabIndex = 27;
      this.lbMaxDarlehen.Text = "max Darlehen";
      this.lbMaxDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
			// tbDarlehen
      //
      this.tbDarlehen.AllowNegativNumbers = false;
      this.tbDarlehen.CurrencyDecimalDigits = 2;
      this.tbDarlehen.CurrencyDecimalSeparator = ",";
      this.tbDarlehen.CurrencyGroupSeparator = ".";
      this.tbDarlehen.CurrencyGroupSizes = new int[] { 3 };
      this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
      this.tbDarlehen.Location = new System.Drawing.Point(164, 12);
      this.tbDarlehen.Name = "tbDarlehen";
      this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
      this.tbDarlehen.NumberDigits = 9;
      this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
      this.tbDarlehen.ReadOnly = true;
      this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
      this.tbDarlehen.TabIndex = 26;
      this.tbDarlehen.TabStop = false;
      this.tbDarlehen.Text = "1,00";
      this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbDarlehen.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
      //
      // cboSanierungsart
      //
      this.cboSanierungsart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboSanierungsart.Location = new System.Drawing.Point(191, 14);
      this.cboSanierungsart.Name = "cboSanierungsart";
      this.cboSanierungsart.Size = new System.Drawing.Size(242, 21);
      this.cboSanierungsart.TabIndex = 2;
      //
      // gbCombos
      //
      this.gbCombos.Controls.Add(this.lbNEZ);
      this.gbCombos.Controls.Add(this.cboNez);
      this.gbCombos.Controls.Add(this.lbSanierungsart);
      this.gbCombos.Controls.Add(this.cboSanierungsart);
      this.gbCombos.Location = new System.Drawing.Point(3, 3);
      this.gbCombos.Name = "gbCombos";
      this.gbCombos.Size = new System.Drawing.Size(446, 66);
      this.gbCombos.TabIndex = 0;
      this.gbCombos.TabStop = false;
      //
      // groupBox1
      //
      this.groupBox1.Controls.Add(this.tbZuschussEinmalig);
      this.groupBox1.Controls.Add(this.lbZuschussEinmalig);
      this.groupBox1.Location = new System.Drawing.Point(3, 477);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(446, 48);
      this.groupBox1.TabIndex = 40;
      this.groupBox1.TabStop = false;
      //
			// tbZuschussEinmalig
      //
      this.tbZuschussEinmalig.CurrencyDecimalDigits = 2;
      this.tbZuschussEinmalig.CurrencyDecimalSeparator = ",";
      this.tbZuschussEinmalig.CurrencyGroupSeparator = ".";
      this.tbZuschussEinmalig.CurrencyGroupSizes = new int[] { 3 };
      this.tbZuschussEinmalig.ForeColor = System.Drawing.Color.Black;
      this.tbZuschussEinmalig.Location = new System.Drawing.Point(164, 19);
      this.tbZuschussEinmalig.Name = "tbZuschussEinmalig";
      this.tbZuschussEinmalig.NegativeColor = System.Drawing.Color.Red;
      this.tbZuschussEinmalig.NumberDigits = 9;
      this.tbZuschussEinmalig.PositiveColor = System.Drawing.Color.Black;
      this.tbZuschussEinmalig.ReadOnly = true;
      this.tbZuschussEinmalig.Size = new System.Drawing.Size(100, 20);
      this.tbZuschussEinmalig.TabIndex = 42;
      this.tbZuschussEinmalig.TabStop = false;
      this.tbZuschussEinmalig.Text = "0,00";
      this.tbZuschussEinmalig.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbZuschussEinmalig.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
      //
      // lbZuschussEinmalig
      //
      this.lbZuschussEinmalig.Location = new System.Drawing.Point(8, 17);
      this.lbZuschussEinmalig.Name = "lbZuschussEinmalig";
      this.lbZuschussEinmalig.Size = new System.Drawing.Size(126, 23);
      this.lbZuschussEinmalig.TabIndex = 41;
      this.lbZuschussEinmalig.Text = "einmaliger Zuschuss";
      this.lbZuschussEinmalig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // gbNeuerWohnraum
      //
      this.gbNeuerWohnraum.Controls.Add(this.tbDarlehenNeuerWohnraum);
      this.gbNeuerWohnraum.Controls.Add(this.lbDarlehenNeuerWohnraum);
      this.gbNeuerWohnraum.Controls.Add(this.chkBewilligungAlt);
      this.gbNeuerWohnraum.Controls.Add(this.tbFlaeche);
      this.gbNeuerWohnraum.Controls.Add(this.lbFlaeche);
      this.gbNeuerWohnraum.Controls.Add(this.tbKostenNeuerWohnraum);
      this.gbNeuerWohnraum.Controls.Add(this.lbKosten);
      this.gbNeuerWohnraum.Location = new System.Drawing.Point(229, 73);
      this.gbNeuerWohnraum.Name = "gbNeuerWohnraum";
      this.gbNeuerWohnraum.Size = new System.Drawing.Size(220, 232);
      this.gbNeuerWohnraum.TabIndex = 16;
      this.gbNeuerWohnraum.TabStop = false;
      this.gbNeuerWohnraum.Text = "Schaffung von neuem Wohnraum";
      //
			// tbDarlehenNeuerWohnraum
      //
      this.tbDarlehenNeuerWohnraum.AllowNegativNumbers = false;
      this.tbDarlehenNeuerWohnraum.CurrencyDecimalDigits = 2;
      this.tbDarlehenNeuerWohnraum.CurrencyDecimalSeparator = ",";
      this.tbDarlehenNeuerWohnraum.CurrencyGroupSeparator = ".";
      this.tbDarlehenNeuerWohnraum.CurrencyGroupSizes = new int[] { 3 };
      this.tbDarlehenNeuerWohnraum.ForeColor = System.Drawing.Color.Black;
      this.tbDarlehenNeuerWohnraum.Location = new System.Drawing.Point(114, 100);
      this.tbDarlehenNeuerWohnraum.Name = "tbDarlehenNeuerWohnraum";
      this.tbDarlehenNeuerWohnraum.NegativeColor = System.Drawing.Color.Red;
      this.tbDarlehenNeuerWohnraum.NumberDigits = 9;
      this.tbDarlehenNeuerWohnraum.PositiveColor = System.Drawing.Color.Black;
      this.tbDarlehenNeuerWohnraum.ReadOnly = true;
      this.tbDarlehenNeuerWohnraum.Size = new System.Drawing.Size(100, 20);
      this.tbDarlehenNeuerWohnraum.TabIndex = 23;
      this.tbDarlehenNeuerWohnraum.TabStop = false;
      this.tbDarlehenNeuerWohnraum.Text = "1,00";
      this.tbDarlehenNeuerWohnraum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbDarlehenNeuerWohnraum.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
      //
      // lbDarlehenNeuerWohnraum
      //
      this.lbDarlehenNeuerWohnraum.Location = new System.Drawing.Point(11, 100);
      this.lbDarlehenNeuerWohnraum.Name = "lbDarlehenNeuerWohnraum";
      this.lbDarlehenNeuerWohnraum.Size = new System.Drawing.Size(76, 23);
      this.lbDarlehenNeuerWohnraum.TabIndex = 22;
      this.lbDarlehenNeuerWohnraum.Text = "Darlehen";
      this.lbDarlehenNeuerWohnraum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // chkBewilligungAlt
      //
      this.chkBewilligungAlt.Location = new System.Drawing.Point(14, 70);
      this.chkBewilligungAlt.Name = "chkBewilligungAlt";
      this.chkBewilligungAlt.Size = new System.Drawing.Size(193, 29);
      this.chkBewilligungAlt.TabIndex = 21;
      this.chkBewilligungAlt.Text = "Bewilligung älter 10 Jahre";
      //
			// tbFlaeche
      //
      this.tbFlaeche.AllowNegativNumbers = false;
      this.tbFlaeche.CurrencyDecimalDigits = 2;
      this.tbFlaeche.CurrencyDecimalSeparator = ",";
      this.tbFlaeche.CurrencyGroupSeparator = ".";
      this.tbFlaeche.CurrencyGroupSizes = new int[] { 3 };
      this.tbFlaeche.ForeColor = System.Drawing.Color.Black;
      this.tbFlaeche.Location = new System.Drawing.Point(114, 46);
      this.tbFlaeche.Name = "tbFlaeche";
      this.tbFlaeche.NegativeColor = System.Drawing.Color.Red;
      this.tbFlaeche.NumberDigits = 9;
      this.tbFlaeche.PositiveColor = System.Drawing.Color.Black;
      this.tbFlaeche.Size = new System.Drawing.Size(100, 20);
      this.tbFlaeche.TabIndex = 20;
      this.tbFlaeche.Text = "1,00";
      this.tbFlaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbFlaeche.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
      //
      // lbFlaeche
      //
      this.lbFlaeche.Location = new System.Drawing.Point(11, 44);
      this.lbFlaeche.Name = "lbFlaeche";
      this.lbFlaeche.Size = new System.Drawing.Size(76, 23);
      this.lbFlaeche.TabIndex = 19;
      this.lbFlaeche.Text = "Fläche in m²";
      this.lbFlaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
			// tbKostenNeuerWohnraum
      //
      this.tbKostenNeuerWohnraum.AllowNegativNumbers = false;
      this.tbKostenNeuerWohnraum.CurrencyDecimalDigits = 2;
      this.tbKostenNeuerWohnraum.CurrencyDecimalSeparator = ",";
      this.tbKostenNeuerWohnraum.CurrencyGroupSeparator = ".";
      this.tbKostenNeuerWohnraum.CurrencyGroupSizes = new int[] { 3 };
      this.tbKostenNeuerWohnraum.ForeColor = System.Drawing.Color.Black;
      this.tbKostenNeuerWohnraum.Location = new System.Drawing.Point(114, 20);
      this.tbKostenNeuerWohnraum.Name = "tbKostenNeuerWohnraum";
      this.tbKostenNeuerWohnraum.NegativeColor = System.Drawing.Color.Red;
      this.tbKostenNeuerWohnraum.NumberDigits = 9;
      this.tbKostenNeuerWohnraum.PositiveColor = System.Drawing.Color.Black;
      this.tbKostenNeuerWohnraum.Size = new System.Drawing.Size(100, 20);
      this.tbKostenNeuerWohnraum.TabIndex = 18;
      this.tbKostenNeuerWohnraum.Text = "1,00";
      this.tbKostenNeuerWohnraum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbKostenNeuerWohnraum.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
      //
      // lbKosten
      //
      this.lbKosten.Location = new System.Drawing.Point(11, 18);
      this.lbKosten.Name = "lbKosten";
      this.lbKosten.Size = new System.Drawing.Size(76, 23);
      this.lbKosten.TabIndex = 17;
      this.lbKosten.Text = "Kosten";
      this.lbKosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // ctlFoerderVorlage_42_100101
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.gbNeuerWohnraum);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.gbSaniereung);
      this.Controls.Add(this.grpTextboxen);
      this.Controls.Add(this.gbCombos);
      this.Name = "ctlFoerderVorlage_42_100101";
      this.Size = new System.Drawing.Size(457, 535);

      ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();

      this.gbSaniereung.ResumeLayout(false);
      this.gbSaniereung.PerformLayout();
      this.grpTextboxen.ResumeLayout(false);
      this.grpTextboxen.PerformLayout();
      this.gbCombos.ResumeLayout(false);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.gbNeuerWohnraum.ResumeLayout(false);
      this.gbNeuerWohnraum.PerformLayout();
      this.ResumeLayout(false);
    }

    #endregion

    protected BriraFen.Wohnbau.Utility.Windows.XPictureBox pic;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbSaniereung;
    protected CheckBox chkBrennwertgeraet;
    protected CheckBox chkOekoBrennstoffe;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbNEZ;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboNez;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSanierungsart;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBelastung;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBelastung;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbJahre;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeit;
    protected GroupBox grpTextboxen;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeit;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschuss;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschuss;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbZinssatz;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZinssatz;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZinssatz;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMaxDarlehen;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboSanierungsart;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbCombos;
    protected CheckBox chkThermischeSanierung;
    protected GroupBox groupBox1;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschussEinmalig;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschussEinmalig;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKostenNeuerWohnraum;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKosten;
    private GroupBox gbNeuerWohnraum;
    protected CheckBox chkBewilligungAlt;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFlaeche;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFlaeche;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehenNeuerWohnraum;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehenNeuerWohnraum;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKostenSanierung;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKostenSanierung;
    protected CheckBox chkOrtskern;
    protected CheckBox chkDenkmal;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnzahlWohnungen;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAnzahlWohnungen;
    protected CheckBox chkFernwaerme;

  }
}
