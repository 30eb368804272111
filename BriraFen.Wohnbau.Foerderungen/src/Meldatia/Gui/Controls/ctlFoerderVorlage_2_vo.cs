/*
 * Builds a fixed subsidy-calculation panel: one group box holding labels and numeric boxes for
 * area, loan, energy surcharge, subsidy amount, term, interest rate, monthly rate, monthly subsidy
 * and monthly burden, plus a rate selector. InitializeComponent creates and places every control,
 * and no event handlers are attached here. Area, loan, energy surcharge, subsidy amount, monthly
 * subsidy and monthly burden are read-only, while term, interest rate and monthly rate accept
 * input. The fields are protected, so derived controls can fill them and react to input.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
	public class ctlFoerderVorlage_2_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
	{		
		#region Membervariable

		private System.Windows.Forms.GroupBox gb;
		protected System.Windows.Forms.PictureBox picBox;
		/// <summary>
		/// Each amount box uses ',' as the decimal separator and '.' as the group separator in
		/// groups of three, so 1234,5 shows as 1.234,50. Negative values show in red.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBelastung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbmtlBelastung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel3;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
		/// <summary>
		/// The small "&lt;" buttons sit right of the term, interest rate, monthly rate and energy
		/// surcharge boxes.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbZinssatz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbLaufzeit;
		/// <summary>
		/// The interest rate keeps three decimals within six digits, while the term takes whole
		/// years of up to three digits.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZinssatz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZinssatz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeit;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeit;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderhoehe;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderhoehe;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbEnergiezuschlag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEnergiezuschlag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEnergiezuschlag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbm2;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbNutzflaeche;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderflaeche;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderbetragprom2;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerdersatz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboFoerdersatz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbRate;
		/// <summary>
		/// The purchase-price selector and its label start hidden, in the row to the right of the
		/// area field.
		/// </summary>
		protected System.Windows.Forms.ComboBox cboKaufpreis;
		protected System.Windows.Forms.Label lbKaufpreis;
		private System.ComponentModel.Container components = null;

		#endregion

		#region Konstruktor

		public ctlFoerderVorlage_2_vo()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#endregion

		#region Dispose
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container is released only on an explicit Dispose call, not from the finalizer.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Initialisierungscode
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.gb = new System.Windows.Forms.GroupBox();
            this.lbKaufpreis = new System.Windows.Forms.Label();
            this.pbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboFoerdersatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbFoerdersatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.tbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbmtlBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel3 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.pbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pbEnergiezuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbEnergiezuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbEnergiezuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbm2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbFoerderflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbFoerderbetragprom2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboKaufpreis = new System.Windows.Forms.ComboBox();
            this.gb.SuspendLayout();
            this.SuspendLayout();
            // gb
            this.gb.Controls.Add(this.lbKaufpreis);
            this.gb.Controls.Add(this.pbRate);
            this.gb.Controls.Add(this.lbZuschuss);
            this.gb.Controls.Add(this.cboFoerdersatz);
            this.gb.Controls.Add(this.lbFoerdersatz);
            this.gb.Controls.Add(this.picBox);
            this.gb.Controls.Add(this.tbBelastung);
            this.gb.Controls.Add(this.lbmtlBelastung);
            this.gb.Controls.Add(this.tbZuschuss);
            this.gb.Controls.Add(this.xLabel3);
            this.gb.Controls.Add(this.tbRate);
            this.gb.Controls.Add(this.lbRate);
            this.gb.Controls.Add(this.pbZinssatz);
            this.gb.Controls.Add(this.pbLaufzeit);
            this.gb.Controls.Add(this.tbZinssatz);
            this.gb.Controls.Add(this.lbZinssatz);
            this.gb.Controls.Add(this.tbLaufzeit);
            this.gb.Controls.Add(this.lbLaufzeit);
            this.gb.Controls.Add(this.tbFoerderhoehe);
            this.gb.Controls.Add(this.lbFoerderhoehe);
            this.gb.Controls.Add(this.pbEnergiezuschlag);
            this.gb.Controls.Add(this.tbEnergiezuschlag);
            this.gb.Controls.Add(this.lbEnergiezuschlag);
            this.gb.Controls.Add(this.lbm2);
            this.gb.Controls.Add(this.tbNutzflaeche);
            this.gb.Controls.Add(this.lbFoerderflaeche);
            this.gb.Controls.Add(this.lbFoerderbetragprom2);
            this.gb.Controls.Add(this.tbDarlehen);
            this.gb.Controls.Add(this.lbDarlehen);
            this.gb.Controls.Add(this.cboKaufpreis);
            this.gb.Location = new System.Drawing.Point(4, 4);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(386, 258);
            this.gb.TabIndex = 1;
            this.gb.TabStop = false;
            // lbKaufpreis
            this.lbKaufpreis.Location = new System.Drawing.Point(180, 40);
            this.lbKaufpreis.Name = "lbKaufpreis";
            this.lbKaufpreis.Size = new System.Drawing.Size(64, 23);
            this.lbKaufpreis.TabIndex = 28;
            this.lbKaufpreis.Text = "Kaufpreis";
            this.lbKaufpreis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbKaufpreis.Visible = false;
            // pbRate
            this.pbRate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbRate.Location = new System.Drawing.Point(210, 158);
            this.pbRate.Name = "pbRate";
            this.pbRate.Size = new System.Drawing.Size(18, 20);
            this.pbRate.TabIndex = 27;
            this.pbRate.Text = "<";
            // lbZuschuss
            this.lbZuschuss.ForeColor = System.Drawing.Color.Blue;
            this.lbZuschuss.Location = new System.Drawing.Point(6, 226);
            this.lbZuschuss.Name = "lbZuschuss";
            this.lbZuschuss.Size = new System.Drawing.Size(356, 23);
            this.lbZuschuss.TabIndex = 26;
            this.lbZuschuss.Text = "Der Zuschuss muss mind. 3 € betragen, damit er gewährt wird!";
            this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // cboFoerdersatz
            this.cboFoerdersatz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFoerdersatz.Location = new System.Drawing.Point(108, 16);
            this.cboFoerdersatz.Name = "cboFoerdersatz";
            this.cboFoerdersatz.Size = new System.Drawing.Size(176, 21);
            this.cboFoerdersatz.TabIndex = 25;
            // lbFoerdersatz
            this.lbFoerdersatz.Location = new System.Drawing.Point(6, 14);
            this.lbFoerdersatz.Name = "lbFoerdersatz";
            this.lbFoerdersatz.Size = new System.Drawing.Size(98, 23);
            this.lbFoerdersatz.TabIndex = 24;
            this.lbFoerdersatz.Text = "Fördersatz";
            this.lbFoerdersatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // picBox
            this.picBox.Location = new System.Drawing.Point(262, 162);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 23;
            this.picBox.TabStop = false;
            // tbBelastung
            this.tbBelastung.CurrencyDecimalDigits = 2;
            this.tbBelastung.CurrencyDecimalSeparator = ",";
            this.tbBelastung.CurrencyGroupSeparator = ".";
            this.tbBelastung.CurrencyGroupSizes = new int[] {
        3};
            this.tbBelastung.ForeColor = System.Drawing.Color.Black;
            this.tbBelastung.Location = new System.Drawing.Point(108, 202);
            this.tbBelastung.Name = "tbBelastung";
            this.tbBelastung.NegativeColor = System.Drawing.Color.Red;
            this.tbBelastung.NumberDigits = 9;
            this.tbBelastung.PositiveColor = System.Drawing.Color.Black;
            this.tbBelastung.ReadOnly = true;
            this.tbBelastung.TabIndex = 22;
            this.tbBelastung.Text = "0,00";
            this.tbBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBelastung.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // lbmtlBelastung
            this.lbmtlBelastung.Location = new System.Drawing.Point(6, 202);
            this.lbmtlBelastung.Name = "lbmtlBelastung";
            this.lbmtlBelastung.TabIndex = 21;
            this.lbmtlBelastung.Text = "mtl. Belastung";
            this.lbmtlBelastung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // tbZuschuss
            this.tbZuschuss.CurrencyDecimalDigits = 2;
            this.tbZuschuss.CurrencyDecimalSeparator = ",";
            this.tbZuschuss.CurrencyGroupSeparator = ".";
            this.tbZuschuss.CurrencyGroupSizes = new int[] {
        3};
            this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbZuschuss.Location = new System.Drawing.Point(108, 180);
            this.tbZuschuss.Name = "tbZuschuss";
            this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschuss.NumberDigits = 9;
            this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschuss.ReadOnly = true;
            this.tbZuschuss.TabIndex = 20;
            this.tbZuschuss.Text = "0,00";
            this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // xLabel3
            this.xLabel3.Location = new System.Drawing.Point(6, 178);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.TabIndex = 19;
            this.xLabel3.Text = "mtl. Zuschuss";
            this.xLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // tbRate
            this.tbRate.CurrencyDecimalDigits = 2;
            this.tbRate.CurrencyDecimalSeparator = ",";
            this.tbRate.CurrencyGroupSeparator = ".";
            this.tbRate.CurrencyGroupSizes = new int[] {
        3};
            this.tbRate.ForeColor = System.Drawing.Color.Black;
            this.tbRate.Location = new System.Drawing.Point(108, 158);
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.TabIndex = 18;
            this.tbRate.Text = "0,00";
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // lbRate
            this.lbRate.Location = new System.Drawing.Point(6, 156);
            this.lbRate.Name = "lbRate";
            this.lbRate.TabIndex = 17;
            this.lbRate.Text = "mtl. Rate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // pbZinssatz
            this.pbZinssatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbZinssatz.Location = new System.Drawing.Point(326, 136);
            this.pbZinssatz.Name = "pbZinssatz";
            this.pbZinssatz.Size = new System.Drawing.Size(18, 20);
            this.pbZinssatz.TabIndex = 16;
            this.pbZinssatz.Text = "<";
            // pbLaufzeit
            this.pbLaufzeit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbLaufzeit.Location = new System.Drawing.Point(146, 134);
            this.pbLaufzeit.Name = "pbLaufzeit";
            this.pbLaufzeit.Size = new System.Drawing.Size(18, 20);
            this.pbLaufzeit.TabIndex = 15;
            this.pbLaufzeit.Text = "<";
            // tbZinssatz
            this.tbZinssatz.CurrencyDecimalDigits = 3;
            this.tbZinssatz.CurrencyDecimalSeparator = ",";
            this.tbZinssatz.CurrencyGroupSeparator = ".";
            this.tbZinssatz.CurrencyGroupSizes = new int[] {
        3};
            this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
            this.tbZinssatz.Location = new System.Drawing.Point(284, 136);
            this.tbZinssatz.Name = "tbZinssatz";
            this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
            this.tbZinssatz.NumberDigits = 6;
            this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
            this.tbZinssatz.Size = new System.Drawing.Size(40, 20);
            this.tbZinssatz.TabIndex = 14;
            this.tbZinssatz.Text = "0,000";
            this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZinssatz.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // lbZinssatz
            this.lbZinssatz.Location = new System.Drawing.Point(208, 134);
            this.lbZinssatz.Name = "lbZinssatz";
            this.lbZinssatz.Size = new System.Drawing.Size(74, 23);
            this.lbZinssatz.TabIndex = 13;
            this.lbZinssatz.Text = "Zinssatz in %";
            this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // tbLaufzeit
            this.tbLaufzeit.CurrencyDecimalDigits = 0;
            this.tbLaufzeit.CurrencyDecimalSeparator = ",";
            this.tbLaufzeit.CurrencyGroupSeparator = ".";
            this.tbLaufzeit.CurrencyGroupSizes = new int[] {
        3};
            this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
            this.tbLaufzeit.Location = new System.Drawing.Point(108, 134);
            this.tbLaufzeit.Name = "tbLaufzeit";
            this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
            this.tbLaufzeit.NumberDigits = 3;
            this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
            this.tbLaufzeit.Size = new System.Drawing.Size(36, 20);
            this.tbLaufzeit.TabIndex = 12;
            this.tbLaufzeit.Text = "0";
            this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLaufzeit.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // lbLaufzeit
            this.lbLaufzeit.Location = new System.Drawing.Point(6, 132);
            this.lbLaufzeit.Name = "lbLaufzeit";
            this.lbLaufzeit.Size = new System.Drawing.Size(94, 23);
            this.lbLaufzeit.TabIndex = 11;
            this.lbLaufzeit.Text = "Laufzeit in Jahren";
            this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // tbFoerderhoehe
            this.tbFoerderhoehe.CurrencyDecimalDigits = 2;
            this.tbFoerderhoehe.CurrencyDecimalSeparator = ",";
            this.tbFoerderhoehe.CurrencyGroupSeparator = ".";
            this.tbFoerderhoehe.CurrencyGroupSizes = new int[] {
        3};
            this.tbFoerderhoehe.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderhoehe.Location = new System.Drawing.Point(108, 110);
            this.tbFoerderhoehe.Name = "tbFoerderhoehe";
            this.tbFoerderhoehe.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderhoehe.NumberDigits = 9;
            this.tbFoerderhoehe.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderhoehe.ReadOnly = true;
            this.tbFoerderhoehe.TabIndex = 10;
            this.tbFoerderhoehe.Text = "0,00";
            this.tbFoerderhoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderhoehe.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // lbFoerderhoehe
            this.lbFoerderhoehe.Location = new System.Drawing.Point(6, 108);
            this.lbFoerderhoehe.Name = "lbFoerderhoehe";
            this.lbFoerderhoehe.TabIndex = 9;
            this.lbFoerderhoehe.Text = "Förderhöhe";
            this.lbFoerderhoehe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // pbEnergiezuschlag
            this.pbEnergiezuschlag.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbEnergiezuschlag.Location = new System.Drawing.Point(210, 88);
            this.pbEnergiezuschlag.Name = "pbEnergiezuschlag";
            this.pbEnergiezuschlag.Size = new System.Drawing.Size(18, 20);
            this.pbEnergiezuschlag.TabIndex = 8;
            this.pbEnergiezuschlag.Text = "<";
            // tbEnergiezuschlag
            this.tbEnergiezuschlag.CurrencyDecimalDigits = 2;
            this.tbEnergiezuschlag.CurrencyDecimalSeparator = ",";
            this.tbEnergiezuschlag.CurrencyGroupSeparator = ".";
            this.tbEnergiezuschlag.CurrencyGroupSizes = new int[] {
        3};
            this.tbEnergiezuschlag.ForeColor = System.Drawing.Color.Black;
            this.tbEnergiezuschlag.Location = new System.Drawing.Point(108, 86);
            this.tbEnergiezuschlag.Name = "tbEnergiezuschlag";
            this.tbEnergiezuschlag.NegativeColor = System.Drawing.Color.Red;
            this.tbEnergiezuschlag.NumberDigits = 9;
            this.tbEnergiezuschlag.PositiveColor = System.Drawing.Color.Black;
            this.tbEnergiezuschlag.ReadOnly = true;
            this.tbEnergiezuschlag.TabIndex = 7;
            this.tbEnergiezuschlag.Text = "0,00";
            this.tbEnergiezuschlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEnergiezuschlag.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // lbEnergiezuschlag
            this.lbEnergiezuschlag.Location = new System.Drawing.Point(6, 84);
            this.lbEnergiezuschlag.Name = "lbEnergiezuschlag";
            this.lbEnergiezuschlag.TabIndex = 6;
            this.lbEnergiezuschlag.Text = "Energiezuschlag";
            this.lbEnergiezuschlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // lbm2
            this.lbm2.Location = new System.Drawing.Point(158, 40);
            this.lbm2.Name = "lbm2";
            this.lbm2.Size = new System.Drawing.Size(20, 23);
            this.lbm2.TabIndex = 5;
            this.lbm2.Text = "m²";
            this.lbm2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // tbNutzflaeche
            this.tbNutzflaeche.CurrencyDecimalDigits = 2;
            this.tbNutzflaeche.CurrencyDecimalSeparator = ",";
            this.tbNutzflaeche.CurrencyGroupSeparator = ".";
            this.tbNutzflaeche.CurrencyGroupSizes = new int[] {
        3};
            this.tbNutzflaeche.ForeColor = System.Drawing.Color.Black;
            this.tbNutzflaeche.Location = new System.Drawing.Point(108, 42);
            this.tbNutzflaeche.Name = "tbNutzflaeche";
            this.tbNutzflaeche.NegativeColor = System.Drawing.Color.Red;
            this.tbNutzflaeche.NumberDigits = 5;
            this.tbNutzflaeche.PositiveColor = System.Drawing.Color.Black;
            this.tbNutzflaeche.ReadOnly = true;
            this.tbNutzflaeche.Size = new System.Drawing.Size(46, 20);
            this.tbNutzflaeche.TabIndex = 4;
            this.tbNutzflaeche.Text = "0,00";
            this.tbNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNutzflaeche.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // lbFoerderflaeche
            this.lbFoerderflaeche.Location = new System.Drawing.Point(6, 38);
            this.lbFoerderflaeche.Name = "lbFoerderflaeche";
            this.lbFoerderflaeche.Size = new System.Drawing.Size(94, 23);
            this.lbFoerderflaeche.TabIndex = 3;
            this.lbFoerderflaeche.Text = "förderbare Fläche";
            this.lbFoerderflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // lbFoerderbetragprom2
            this.lbFoerderbetragprom2.Location = new System.Drawing.Point(228, 62);
            this.lbFoerderbetragprom2.Name = "lbFoerderbetragprom2";
            this.lbFoerderbetragprom2.Size = new System.Drawing.Size(150, 23);
            this.lbFoerderbetragprom2.TabIndex = 2;
            this.lbFoerderbetragprom2.Text = "1.000,00 pro m² Nutzfläche";
            this.lbFoerderbetragprom2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // tbDarlehen
            this.tbDarlehen.CurrencyDecimalDigits = 2;
            this.tbDarlehen.CurrencyDecimalSeparator = ",";
            this.tbDarlehen.CurrencyGroupSeparator = ".";
            this.tbDarlehen.CurrencyGroupSizes = new int[] {
        3};
            this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehen.Location = new System.Drawing.Point(108, 64);
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.ReadOnly = true;
            this.tbDarlehen.TabIndex = 1;
            this.tbDarlehen.Text = "0,00";
            this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehen.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // lbDarlehen
            this.lbDarlehen.Location = new System.Drawing.Point(6, 60);
            this.lbDarlehen.Name = "lbDarlehen";
            this.lbDarlehen.Size = new System.Drawing.Size(70, 23);
            this.lbDarlehen.TabIndex = 0;
            this.lbDarlehen.Text = "Darlehen";
            this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // cboKaufpreis
            this.cboKaufpreis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKaufpreis.Location = new System.Drawing.Point(244, 38);
            this.cboKaufpreis.Name = "cboKaufpreis";
            this.cboKaufpreis.Size = new System.Drawing.Size(136, 21);
            this.cboKaufpreis.TabIndex = 26;
            this.cboKaufpreis.Visible = false;
            // ctlFoerderVorlage_2_vo
            this.Controls.Add(this.gb);
            this.Name = "ctlFoerderVorlage_2_vo";
            this.Size = new System.Drawing.Size(398, 268);
            this.gb.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
    }
}
