/*
 * Lays out the renovation subsidy form in three group boxes: cost inputs with the energy
 * certificate check box, the one-time/annual choice with the subsidy combo, and the computed loan,
 * term, interest, rate and grant. The derived control adds all behaviour and reaches the input and
 * result controls through the protected fields.
 */
namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using BriraFen.Wohnbau.Client.Common.Controls;
	using BriraFen.Wohnbau.Utility.Windows.Gui;

	/// <summary>
	/// Summary description for ctlFoerderVorlage_9_vo.
	/// </summary>
	public class ctlFoerderVorlage_9_vo : Client.Common.Controls.ctlBaseClass
	{
		private XLabel lbSanierungskosten;
		protected XNumericTextBox tbSanierungskosten;
		private XLabel lbAnrechenbareSanierungskosten;
		protected XNumericTextBox tbAnrechenbareSanierungskosten;
		private System.Windows.Forms.GroupBox gb1;
		private System.Windows.Forms.GroupBox gb2;
		private XLabel xLabel4;
		protected System.Windows.Forms.ComboBox cbFoerderungsart;
		private System.Windows.Forms.GroupBox gb3;
		private XLabel xLabel8;
		private XLabel lbDarlehen;
		private XLabel lbLaufzeit;
		protected XNumericTextBox tbLaufzeit;
		protected XLabel lbZuschuss;
		protected XNumericTextBox tbZuschuss;
		private XLabel lbZinssatz;
		protected XNumericTextBox tbZinssatz;
		protected BriraFen.Wohnbau.Utility.Windows.XPictureBox picbox;
		protected System.Windows.Forms.CheckBox chkEnergieausweis;

		protected XNumericTextBox tbDarlehen;
		protected XNumericTextBox tbEnergieausweis;
		protected XNumericTextBox tbMonatlicheRate;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// InitializeComponent places both radio buttons in panel1, so they form one exclusive
		/// group: checking one unchecks the other.
		/// </summary>
		protected System.Windows.Forms.RadioButton rbPeriodischerZuschuss;
		protected System.Windows.Forms.RadioButton rbEinmaligerZuschuss;

		#region Designer generated code
		/// <summary>
		/// Only the cost box, the check box, the radio buttons and the drop-down-list combo take
		/// input; every other numeric box is read-only.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbAnrechenbareSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbAnrechenbareSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gb1 = new System.Windows.Forms.GroupBox();
			this.tbEnergieausweis = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkEnergieausweis = new System.Windows.Forms.CheckBox();
			this.gb2 = new System.Windows.Forms.GroupBox();
			this.xLabel4 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cbFoerderungsart = new System.Windows.Forms.ComboBox();
			this.gb3 = new System.Windows.Forms.GroupBox();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.picbox = new BriraFen.Wohnbau.Utility.Windows.XPictureBox();
			this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel8 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbMonatlicheRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.rbPeriodischerZuschuss = new System.Windows.Forms.RadioButton();
			this.rbEinmaligerZuschuss = new System.Windows.Forms.RadioButton();
			this.gb1.SuspendLayout();
			this.gb2.SuspendLayout();
			this.gb3.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbSanierungskosten
			// 
			this.lbSanierungskosten.Location = new System.Drawing.Point(10, 18);
			this.lbSanierungskosten.Name = "lbSanierungskosten";
			this.lbSanierungskosten.Size = new System.Drawing.Size(156, 23);
			this.lbSanierungskosten.TabIndex = 0;
			this.lbSanierungskosten.Text = "Sanierungskosten";
			this.lbSanierungskosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbSanierungskosten
			// 
			this.tbSanierungskosten.CurrencyDecimalDigits = 2;
			this.tbSanierungskosten.CurrencyDecimalSeparator = ",";
			this.tbSanierungskosten.CurrencyGroupSeparator = ".";
			this.tbSanierungskosten.CurrencyGroupSizes = new int[] {
				3};
			this.tbSanierungskosten.ForeColor = System.Drawing.Color.Black;
			this.tbSanierungskosten.Location = new System.Drawing.Point(204, 20);
			this.tbSanierungskosten.Name = "tbSanierungskosten";
			this.tbSanierungskosten.NegativeColor = System.Drawing.Color.Red;
			this.tbSanierungskosten.NumberDigits = 9;
			this.tbSanierungskosten.PositiveColor = System.Drawing.Color.Black;
			this.tbSanierungskosten.Size = new System.Drawing.Size(90, 20);
			this.tbSanierungskosten.TabIndex = 0;
			this.tbSanierungskosten.Text = "0,00";
			this.tbSanierungskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSanierungskosten.Value = new System.Decimal(new int[] {
				0,
				0,
				0,
				0});
			// 
			// lbAnrechenbareSanierungskosten
			// 
			this.lbAnrechenbareSanierungskosten.Location = new System.Drawing.Point(10, 44);
			this.lbAnrechenbareSanierungskosten.Name = "lbAnrechenbareSanierungskosten";
			this.lbAnrechenbareSanierungskosten.Size = new System.Drawing.Size(172, 22);
			this.lbAnrechenbareSanierungskosten.TabIndex = 2;
			this.lbAnrechenbareSanierungskosten.Text = "anrechenbare Sanierungskosten";
			this.lbAnrechenbareSanierungskosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbAnrechenbareSanierungskosten
			// 
			this.tbAnrechenbareSanierungskosten.CurrencyDecimalDigits = 2;
			this.tbAnrechenbareSanierungskosten.CurrencyDecimalSeparator = ",";
			this.tbAnrechenbareSanierungskosten.CurrencyGroupSeparator = ".";
			this.tbAnrechenbareSanierungskosten.CurrencyGroupSizes = new int[] {
				3};
			this.tbAnrechenbareSanierungskosten.ForeColor = System.Drawing.Color.Black;
			this.tbAnrechenbareSanierungskosten.Location = new System.Drawing.Point(204, 46);
			this.tbAnrechenbareSanierungskosten.Name = "tbAnrechenbareSanierungskosten";
			this.tbAnrechenbareSanierungskosten.NegativeColor = System.Drawing.Color.Red;
			this.tbAnrechenbareSanierungskosten.NumberDigits = 9;
			this.tbAnrechenbareSanierungskosten.PositiveColor = System.Drawing.Color.Black;
			this.tbAnrechenbareSanierungskosten.ReadOnly = true;
			this.tbAnrechenbareSanierungskosten.Size = new System.Drawing.Size(90, 20);
			this.tbAnrechenbareSanierungskosten.TabIndex = 2;
			this.tbAnrechenbareSanierungskosten.Text = "0,00";
			this.tbAnrechenbareSanierungskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbAnrechenbareSanierungskosten.Value = new System.Decimal(new int[] {
				0,
				0,
				0,
				0});
			// 
			// gb1
			// 
			this.gb1.Controls.Add(this.tbEnergieausweis);
			this.gb1.Controls.Add(this.chkEnergieausweis);
			this.gb1.Controls.Add(this.lbSanierungskosten);
			this.gb1.Controls.Add(this.tbSanierungskosten);
			this.gb1.Controls.Add(this.lbAnrechenbareSanierungskosten);
			this.gb1.Controls.Add(this.tbAnrechenbareSanierungskosten);
			this.gb1.Location = new System.Drawing.Point(2, 2);
			this.gb1.Name = "gb1";
			this.gb1.Size = new System.Drawing.Size(326, 96);
			this.gb1.TabIndex = 4;
			this.gb1.TabStop = false;
			// 
			// tbEnergieausweis
			// 
			this.tbEnergieausweis.CurrencyDecimalDigits = 2;
			this.tbEnergieausweis.CurrencyDecimalSeparator = ",";
			this.tbEnergieausweis.CurrencyGroupSeparator = ".";
			this.tbEnergieausweis.CurrencyGroupSizes = new int[] {
				3};
			this.tbEnergieausweis.ForeColor = System.Drawing.Color.Black;
			this.tbEnergieausweis.Location = new System.Drawing.Point(204, 70);
			this.tbEnergieausweis.Name = "tbEnergieausweis";
			this.tbEnergieausweis.NegativeColor = System.Drawing.Color.Red;
			this.tbEnergieausweis.NumberDigits = 9;
			this.tbEnergieausweis.PositiveColor = System.Drawing.Color.Black;
			this.tbEnergieausweis.ReadOnly = true;
			this.tbEnergieausweis.Size = new System.Drawing.Size(90, 20);
			this.tbEnergieausweis.TabIndex = 4;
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
			this.chkEnergieausweis.Location = new System.Drawing.Point(10, 68);
			this.chkEnergieausweis.Name = "chkEnergieausweis";
			this.chkEnergieausweis.Size = new System.Drawing.Size(160, 24);
			this.chkEnergieausweis.TabIndex = 3;
			this.chkEnergieausweis.Text = "Energieausweis vorhanden";
			// 
			// gb2
			// 
			this.gb2.Controls.Add(this.panel1);
			this.gb2.Controls.Add(this.xLabel4);
			this.gb2.Controls.Add(this.cbFoerderungsart);
			this.gb2.Location = new System.Drawing.Point(2, 98);
			this.gb2.Name = "gb2";
			this.gb2.Size = new System.Drawing.Size(326, 70);
			this.gb2.TabIndex = 5;
			this.gb2.TabStop = false;
			// 
			// xLabel4
			// 
			this.xLabel4.Location = new System.Drawing.Point(10, 44);
			this.xLabel4.Name = "xLabel4";
			this.xLabel4.Size = new System.Drawing.Size(78, 22);
			this.xLabel4.TabIndex = 22;
			this.xLabel4.Text = "Förderungsart";
			this.xLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbFoerderungsart
			// 
			this.cbFoerderungsart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFoerderungsart.ItemHeight = 13;
			this.cbFoerderungsart.Location = new System.Drawing.Point(126, 44);
			this.cbFoerderungsart.Name = "cbFoerderungsart";
			this.cbFoerderungsart.Size = new System.Drawing.Size(168, 21);
			this.cbFoerderungsart.TabIndex = 21;
			// 
			// gb3
			// 
			this.gb3.Controls.Add(this.tbDarlehen);
			this.gb3.Controls.Add(this.lbZinssatz);
			this.gb3.Controls.Add(this.tbZinssatz);
			this.gb3.Controls.Add(this.picbox);
			this.gb3.Controls.Add(this.lbZuschuss);
			this.gb3.Controls.Add(this.tbZuschuss);
			this.gb3.Controls.Add(this.lbDarlehen);
			this.gb3.Controls.Add(this.lbLaufzeit);
			this.gb3.Controls.Add(this.tbLaufzeit);
			this.gb3.Controls.Add(this.xLabel8);
			this.gb3.Controls.Add(this.tbMonatlicheRate);
			this.gb3.Location = new System.Drawing.Point(2, 168);
			this.gb3.Name = "gb3";
			this.gb3.Size = new System.Drawing.Size(326, 142);
			this.gb3.TabIndex = 6;
			this.gb3.TabStop = false;
			// 
			// tbDarlehen
			// 
			this.tbDarlehen.CurrencyDecimalDigits = 2;
			this.tbDarlehen.CurrencyDecimalSeparator = ",";
			this.tbDarlehen.CurrencyGroupSeparator = ".";
			this.tbDarlehen.CurrencyGroupSizes = new int[] {
				3};
			this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehen.Location = new System.Drawing.Point(138, 20);
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.ReadOnly = true;
			this.tbDarlehen.Size = new System.Drawing.Size(104, 20);
			this.tbDarlehen.TabIndex = 32;
			this.tbDarlehen.Text = "0,00";
			this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehen.Value = new System.Decimal(new int[] {
				0,
				0,
				0,
				0});
			// 
			// lbZinssatz
			// 
			this.lbZinssatz.Location = new System.Drawing.Point(10, 66);
			this.lbZinssatz.Name = "lbZinssatz";
			this.lbZinssatz.Size = new System.Drawing.Size(116, 22);
			this.lbZinssatz.TabIndex = 31;
			this.lbZinssatz.Text = "Zinssatz in Prozent";
			this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZinssatz
			// 
			this.tbZinssatz.CurrencyDecimalDigits = 2;
			this.tbZinssatz.CurrencyDecimalSeparator = ",";
			this.tbZinssatz.CurrencyGroupSeparator = ".";
			this.tbZinssatz.CurrencyGroupSizes = new int[] {
				3};
			this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
			this.tbZinssatz.Location = new System.Drawing.Point(192, 68);
			this.tbZinssatz.Name = "tbZinssatz";
			this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
			this.tbZinssatz.NumberDigits = 3;
			this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
			this.tbZinssatz.ReadOnly = true;
			this.tbZinssatz.Size = new System.Drawing.Size(50, 20);
			this.tbZinssatz.TabIndex = 30;
			this.tbZinssatz.Text = "0,00";
			this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZinssatz.Value = new System.Decimal(new int[] {
				0,
				0,
				0,
				0});
			// 
			// picbox
			// 
			this.picbox.Location = new System.Drawing.Point(250, 30);
			this.picbox.Name = "picbox";
			this.picbox.Size = new System.Drawing.Size(64, 64);
			this.picbox.TabIndex = 29;
			this.picbox.TabStop = false;
			// 
			// lbZuschuss
			// 
			this.lbZuschuss.Location = new System.Drawing.Point(10, 114);
			this.lbZuschuss.Name = "lbZuschuss";
			this.lbZuschuss.Size = new System.Drawing.Size(122, 22);
			this.lbZuschuss.TabIndex = 28;
			this.lbZuschuss.Text = "Einmaliger Zuschuss";
			this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZuschuss
			// 
			this.tbZuschuss.CurrencyDecimalDigits = 2;
			this.tbZuschuss.CurrencyDecimalSeparator = ",";
			this.tbZuschuss.CurrencyGroupSeparator = ".";
			this.tbZuschuss.CurrencyGroupSizes = new int[] {
				3};
			this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
			this.tbZuschuss.Location = new System.Drawing.Point(138, 116);
			this.tbZuschuss.Name = "tbZuschuss";
			this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
			this.tbZuschuss.NumberDigits = 9;
			this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
			this.tbZuschuss.ReadOnly = true;
			this.tbZuschuss.Size = new System.Drawing.Size(104, 20);
			this.tbZuschuss.TabIndex = 27;
			this.tbZuschuss.Text = "0,00";
			this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZuschuss.Value = new System.Decimal(new int[] {
				0,
				0,
				0,
				0});
			// 
			// lbDarlehen
			// 
			this.lbDarlehen.Location = new System.Drawing.Point(10, 18);
			this.lbDarlehen.Name = "lbDarlehen";
			this.lbDarlehen.Size = new System.Drawing.Size(88, 22);
			this.lbDarlehen.TabIndex = 26;
			this.lbDarlehen.Text = "Darlehen";
			this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbLaufzeit
			// 
			this.lbLaufzeit.Location = new System.Drawing.Point(10, 42);
			this.lbLaufzeit.Name = "lbLaufzeit";
			this.lbLaufzeit.Size = new System.Drawing.Size(116, 22);
			this.lbLaufzeit.TabIndex = 24;
			this.lbLaufzeit.Text = "Laufzeit in Jahren";
			this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbLaufzeit
			// 
			this.tbLaufzeit.CurrencyDecimalDigits = 2;
			this.tbLaufzeit.CurrencyDecimalSeparator = ",";
			this.tbLaufzeit.CurrencyGroupSeparator = ".";
			this.tbLaufzeit.CurrencyGroupSizes = new int[] {
				3};
			this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
			this.tbLaufzeit.Location = new System.Drawing.Point(192, 44);
			this.tbLaufzeit.Name = "tbLaufzeit";
			this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
			this.tbLaufzeit.NumberDigits = 3;
			this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
			this.tbLaufzeit.ReadOnly = true;
			this.tbLaufzeit.Size = new System.Drawing.Size(50, 20);
			this.tbLaufzeit.TabIndex = 19;
			this.tbLaufzeit.Text = "0,00";
			this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbLaufzeit.Value = new System.Decimal(new int[] {
				0,
				0,
				0,
				0});
			// 
			// xLabel8
			// 
			this.xLabel8.Location = new System.Drawing.Point(10, 90);
			this.xLabel8.Name = "xLabel8";
			this.xLabel8.Size = new System.Drawing.Size(92, 22);
			this.xLabel8.TabIndex = 23;
			this.xLabel8.Text = "Monatliche Rate";
			this.xLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbMonatlicheRate
			// 
			this.tbMonatlicheRate.CurrencyDecimalDigits = 2;
			this.tbMonatlicheRate.CurrencyDecimalSeparator = ",";
			this.tbMonatlicheRate.CurrencyGroupSeparator = ".";
			this.tbMonatlicheRate.CurrencyGroupSizes = new int[] {
				3};
			this.tbMonatlicheRate.ForeColor = System.Drawing.Color.Black;
			this.tbMonatlicheRate.Location = new System.Drawing.Point(138, 92);
			this.tbMonatlicheRate.Name = "tbMonatlicheRate";
			this.tbMonatlicheRate.NegativeColor = System.Drawing.Color.Red;
			this.tbMonatlicheRate.NumberDigits = 9;
			this.tbMonatlicheRate.PositiveColor = System.Drawing.Color.Black;
			this.tbMonatlicheRate.ReadOnly = true;
			this.tbMonatlicheRate.Size = new System.Drawing.Size(104, 20);
			this.tbMonatlicheRate.TabIndex = 21;
			this.tbMonatlicheRate.Text = "0,00";
			this.tbMonatlicheRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbMonatlicheRate.Value = new System.Decimal(new int[] {
				0,
				0,
				0,
				0});
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.rbPeriodischerZuschuss);
			this.panel1.Controls.Add(this.rbEinmaligerZuschuss);
			this.panel1.Location = new System.Drawing.Point(8, 16);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(302, 26);
			this.panel1.TabIndex = 23;
			// 
			// rbPeriodischerZuschuss
			// 
			this.rbPeriodischerZuschuss.Location = new System.Drawing.Point(157, 1);
			this.rbPeriodischerZuschuss.Name = "rbPeriodischerZuschuss";
			this.rbPeriodischerZuschuss.Size = new System.Drawing.Size(140, 24);
			this.rbPeriodischerZuschuss.TabIndex = 26;
			this.rbPeriodischerZuschuss.Text = "Jährlicher Zuschuss";
			// 
			// rbEinmaligerZuschuss
			// 
			this.rbEinmaligerZuschuss.Location = new System.Drawing.Point(1, 1);
			this.rbEinmaligerZuschuss.Name = "rbEinmaligerZuschuss";
			this.rbEinmaligerZuschuss.Size = new System.Drawing.Size(148, 24);
			this.rbEinmaligerZuschuss.TabIndex = 25;
			this.rbEinmaligerZuschuss.Text = "Einmaliger Zuschuss bar";
			// 
			// ctlFoerderVorlage_9_vo
			// 
			this.Controls.Add(this.gb3);
			this.Controls.Add(this.gb2);
			this.Controls.Add(this.gb1);
			this.Name = "ctlFoerderVorlage_9_vo";
			this.Size = new System.Drawing.Size(336, 318);
			this.gb1.ResumeLayout(false);
			this.gb2.ResumeLayout(false);
			this.gb3.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public ctlFoerderVorlage_9_vo()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();
		}
	}
}
