/*
 * Builds the layout that ctlFoerderVorlage_7 fills and wires. The upper group holds the Fördersatz
 * combo and the read-only Nutzfläche and Kaufpreis boxes. The lower group holds the amounts, the
 * editable Laufzeit, Zinssatz and Rate boxes, and the "<" buttons beside them. Every box uses ','
 * for decimals and '.' as the thousands separator; Laufzeit has no decimals and 3 digits, and
 * Zinssatz has 3 decimals and 6 digits. No value logic lives here.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;

#endregion

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
	/// <summary>
	/// Derived classes reach the controls through the protected fields; the two group boxes stay
	/// private.
	/// </summary>
	public class ctlFoerderVorlage_7_vo : Client.Common.Controls.ctlBaseClass
	{

		#region Designer

		private System.Windows.Forms.GroupBox gb;
		protected System.Windows.Forms.Label lbKaufpreis;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboFoerdersatz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerdersatz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbm2;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbNutzflaeche;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderflaeche;
        private System.Windows.Forms.GroupBox gb1;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel2;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel5;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel6;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel7;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel8;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel9;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel11;
		/// <summary>
		/// Unlike the other fields, this one is also visible to other code in the same assembly.
		/// </summary>
		protected internal BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKaufpreis;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKaufpreism2;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBelastung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbZinssatz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbLaufzeit;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZinssatz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeit;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderhoehe;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbEnergiezuschlag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEnergiezuschlag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderbetragprom2;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
		protected System.Windows.Forms.PictureBox picBox;
		/// <summary>
		/// Its design-time text is replaced or cleared by SetOtherValues in the derived class.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschuss;
        /// <summary>
        /// Caption of the Zuschuss row; the derived class switches it between 'mtl. Zuschuss' and
        /// 'verstärkter Aufwand'.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAZuschuss;
		/// <summary>
		/// Stays null because InitializeComponent adds nothing to it; Dispose checks for that.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion	
			

    /// <summary>
    /// All controls exist once this constructor returns, before the body of any derived constructor
    /// runs.
    /// </summary>
    public ctlFoerderVorlage_7_vo()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components are released only on an explicit Dispose, not from a finalizer.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#region Designer
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.gb = new System.Windows.Forms.GroupBox();
            this.lbKaufpreism2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKaufpreis = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKaufpreis = new System.Windows.Forms.Label();
            this.cboFoerdersatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbFoerdersatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbm2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbFoerderflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gb1 = new System.Windows.Forms.GroupBox();
            this.pbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.tbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbAZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel5 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.pbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel6 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel7 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel8 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pbEnergiezuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbEnergiezuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel9 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbFoerderbetragprom2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel11 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gb.SuspendLayout();
            this.gb1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb
            // 
            this.gb.Controls.Add(this.lbKaufpreism2);
            this.gb.Controls.Add(this.tbKaufpreis);
            this.gb.Controls.Add(this.lbKaufpreis);
            this.gb.Controls.Add(this.cboFoerdersatz);
            this.gb.Controls.Add(this.lbFoerdersatz);
            this.gb.Controls.Add(this.lbm2);
            this.gb.Controls.Add(this.tbNutzflaeche);
            this.gb.Controls.Add(this.lbFoerderflaeche);
            this.gb.Location = new System.Drawing.Point(8, 8);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(386, 92);
            this.gb.TabIndex = 2;
            this.gb.TabStop = false;
            // 
            // lbKaufpreism2
            // 
            this.lbKaufpreism2.Location = new System.Drawing.Point(230, 64);
            this.lbKaufpreism2.Name = "lbKaufpreism2";
            this.lbKaufpreism2.Size = new System.Drawing.Size(150, 23);
            this.lbKaufpreism2.TabIndex = 54;
            this.lbKaufpreism2.Text = "1.000,00 pro m² Nutzfläche";
            this.lbKaufpreism2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKaufpreis
            // 
            this.tbKaufpreis.CurrencyDecimalDigits = 2;
            this.tbKaufpreis.CurrencyDecimalSeparator = ",";
            this.tbKaufpreis.CurrencyGroupSeparator = ".";
            this.tbKaufpreis.CurrencyGroupSizes = new int[] {
            3};
            this.tbKaufpreis.ForeColor = System.Drawing.Color.Black;
            this.tbKaufpreis.Location = new System.Drawing.Point(108, 66);
            this.tbKaufpreis.Name = "tbKaufpreis";
            this.tbKaufpreis.NegativeColor = System.Drawing.Color.Red;
            this.tbKaufpreis.NumberDigits = 9;
            this.tbKaufpreis.PositiveColor = System.Drawing.Color.Black;
            this.tbKaufpreis.ReadOnly = true;
            this.tbKaufpreis.TabIndex = 29;
            this.tbKaufpreis.Text = "0,00";
            this.tbKaufpreis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKaufpreis.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lbKaufpreis
            // 
            this.lbKaufpreis.Location = new System.Drawing.Point(6, 62);
            this.lbKaufpreis.Name = "lbKaufpreis";
            this.lbKaufpreis.Size = new System.Drawing.Size(64, 23);
            this.lbKaufpreis.TabIndex = 28;
            this.lbKaufpreis.Text = "Kaufpreis";
            this.lbKaufpreis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboFoerdersatz
            // 
            this.cboFoerdersatz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFoerdersatz.Location = new System.Drawing.Point(108, 16);
            this.cboFoerdersatz.Name = "cboFoerdersatz";
            this.cboFoerdersatz.Size = new System.Drawing.Size(176, 21);
            this.cboFoerdersatz.TabIndex = 25;
            // 
            // lbFoerdersatz
            // 
            this.lbFoerdersatz.Location = new System.Drawing.Point(6, 14);
            this.lbFoerdersatz.Name = "lbFoerdersatz";
            this.lbFoerdersatz.Size = new System.Drawing.Size(98, 23);
            this.lbFoerdersatz.TabIndex = 24;
            this.lbFoerdersatz.Text = "Fördersatz";
            this.lbFoerdersatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbm2
            // 
            this.lbm2.Location = new System.Drawing.Point(158, 40);
            this.lbm2.Name = "lbm2";
            this.lbm2.Size = new System.Drawing.Size(20, 23);
            this.lbm2.TabIndex = 5;
            this.lbm2.Text = "m²";
            this.lbm2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbNutzflaeche
            // 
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
            // 
            // lbFoerderflaeche
            // 
            this.lbFoerderflaeche.Location = new System.Drawing.Point(6, 38);
            this.lbFoerderflaeche.Name = "lbFoerderflaeche";
            this.lbFoerderflaeche.Size = new System.Drawing.Size(94, 23);
            this.lbFoerderflaeche.TabIndex = 3;
            this.lbFoerderflaeche.Text = "förderbare Fläche";
            this.lbFoerderflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gb1
            // 
            this.gb1.Controls.Add(this.pbRate);
            this.gb1.Controls.Add(this.lbZuschuss);
            this.gb1.Controls.Add(this.picBox);
            this.gb1.Controls.Add(this.tbBelastung);
            this.gb1.Controls.Add(this.xLabel2);
            this.gb1.Controls.Add(this.tbZuschuss);
            this.gb1.Controls.Add(this.lbAZuschuss);
            this.gb1.Controls.Add(this.tbRate);
            this.gb1.Controls.Add(this.xLabel5);
            this.gb1.Controls.Add(this.pbZinssatz);
            this.gb1.Controls.Add(this.pbLaufzeit);
            this.gb1.Controls.Add(this.tbZinssatz);
            this.gb1.Controls.Add(this.xLabel6);
            this.gb1.Controls.Add(this.tbLaufzeit);
            this.gb1.Controls.Add(this.xLabel7);
            this.gb1.Controls.Add(this.tbFoerderhoehe);
            this.gb1.Controls.Add(this.xLabel8);
            this.gb1.Controls.Add(this.pbEnergiezuschlag);
            this.gb1.Controls.Add(this.tbEnergiezuschlag);
            this.gb1.Controls.Add(this.xLabel9);
            this.gb1.Controls.Add(this.lbFoerderbetragprom2);
            this.gb1.Controls.Add(this.tbDarlehen);
            this.gb1.Controls.Add(this.xLabel11);
            this.gb1.Location = new System.Drawing.Point(8, 104);
            this.gb1.Name = "gb1";
            this.gb1.Size = new System.Drawing.Size(388, 216);
            this.gb1.TabIndex = 51;
            this.gb1.TabStop = false;
            // 
            // pbRate
            // 
            this.pbRate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbRate.Location = new System.Drawing.Point(228, 116);
            this.pbRate.Name = "pbRate";
            this.pbRate.Size = new System.Drawing.Size(18, 20);
            this.pbRate.TabIndex = 73;
            this.pbRate.Text = "<";
            // 
            // lbZuschuss
            // 
            this.lbZuschuss.ForeColor = System.Drawing.Color.Blue;
            this.lbZuschuss.Location = new System.Drawing.Point(7, 184);
            this.lbZuschuss.Name = "lbZuschuss";
            this.lbZuschuss.Size = new System.Drawing.Size(356, 23);
            this.lbZuschuss.TabIndex = 72;
            this.lbZuschuss.Text = "Der Zuschuss muss mind. 3 € betragen, damit er gewährt wird!";
            this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(280, 120);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 71;
            this.picBox.TabStop = false;
            // 
            // tbBelastung
            // 
            this.tbBelastung.CurrencyDecimalDigits = 2;
            this.tbBelastung.CurrencyDecimalSeparator = ",";
            this.tbBelastung.CurrencyGroupSeparator = ".";
            this.tbBelastung.CurrencyGroupSizes = new int[] {
            3};
            this.tbBelastung.ForeColor = System.Drawing.Color.Black;
            this.tbBelastung.Location = new System.Drawing.Point(126, 160);
            this.tbBelastung.Name = "tbBelastung";
            this.tbBelastung.NegativeColor = System.Drawing.Color.Red;
            this.tbBelastung.NumberDigits = 9;
            this.tbBelastung.PositiveColor = System.Drawing.Color.Black;
            this.tbBelastung.ReadOnly = true;
            this.tbBelastung.TabIndex = 70;
            this.tbBelastung.Text = "0,00";
            this.tbBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBelastung.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel2
            // 
            this.xLabel2.Location = new System.Drawing.Point(7, 160);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(119, 23);
            this.xLabel2.TabIndex = 69;
            this.xLabel2.Text = "mtl. Belastung";
            this.xLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschuss
            // 
            this.tbZuschuss.CurrencyDecimalDigits = 2;
            this.tbZuschuss.CurrencyDecimalSeparator = ",";
            this.tbZuschuss.CurrencyGroupSeparator = ".";
            this.tbZuschuss.CurrencyGroupSizes = new int[] {
            3};
            this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbZuschuss.Location = new System.Drawing.Point(126, 138);
            this.tbZuschuss.Name = "tbZuschuss";
            this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschuss.NumberDigits = 9;
            this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschuss.ReadOnly = true;
            this.tbZuschuss.TabIndex = 68;
            this.tbZuschuss.Text = "0,00";
            this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschuss.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lbAZuschuss
            // 
            this.lbAZuschuss.Location = new System.Drawing.Point(7, 136);
            this.lbAZuschuss.Name = "lbAZuschuss";
            this.lbAZuschuss.Size = new System.Drawing.Size(119, 23);
            this.lbAZuschuss.TabIndex = 67;
            this.lbAZuschuss.Text = "mtl. Zuschuss";
            this.lbAZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbRate
            // 
            this.tbRate.CurrencyDecimalDigits = 2;
            this.tbRate.CurrencyDecimalSeparator = ",";
            this.tbRate.CurrencyGroupSeparator = ".";
            this.tbRate.CurrencyGroupSizes = new int[] {
            3};
            this.tbRate.ForeColor = System.Drawing.Color.Black;
            this.tbRate.Location = new System.Drawing.Point(126, 116);
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.TabIndex = 66;
            this.tbRate.Text = "0,00";
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel5
            // 
            this.xLabel5.Location = new System.Drawing.Point(7, 114);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.TabIndex = 65;
            this.xLabel5.Text = "mtl. Rate";
            this.xLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbZinssatz
            // 
            this.pbZinssatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbZinssatz.Location = new System.Drawing.Point(344, 94);
            this.pbZinssatz.Name = "pbZinssatz";
            this.pbZinssatz.Size = new System.Drawing.Size(18, 20);
            this.pbZinssatz.TabIndex = 64;
            this.pbZinssatz.Text = "<";
            // 
            // pbLaufzeit
            // 
            this.pbLaufzeit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbLaufzeit.Location = new System.Drawing.Point(164, 92);
            this.pbLaufzeit.Name = "pbLaufzeit";
            this.pbLaufzeit.Size = new System.Drawing.Size(18, 20);
            this.pbLaufzeit.TabIndex = 63;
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
            this.tbZinssatz.Location = new System.Drawing.Point(302, 94);
            this.tbZinssatz.Name = "tbZinssatz";
            this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
            this.tbZinssatz.NumberDigits = 6;
            this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
            this.tbZinssatz.Size = new System.Drawing.Size(40, 20);
            this.tbZinssatz.TabIndex = 62;
            this.tbZinssatz.Text = "0,000";
            this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZinssatz.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel6
            // 
            this.xLabel6.Location = new System.Drawing.Point(226, 92);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(74, 23);
            this.xLabel6.TabIndex = 61;
            this.xLabel6.Text = "Zinssatz in %";
            this.xLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbLaufzeit
            // 
            this.tbLaufzeit.CurrencyDecimalDigits = 0;
            this.tbLaufzeit.CurrencyDecimalSeparator = ",";
            this.tbLaufzeit.CurrencyGroupSeparator = ".";
            this.tbLaufzeit.CurrencyGroupSizes = new int[] {
            3};
            this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
            this.tbLaufzeit.Location = new System.Drawing.Point(126, 92);
            this.tbLaufzeit.Name = "tbLaufzeit";
            this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
            this.tbLaufzeit.NumberDigits = 3;
            this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
            this.tbLaufzeit.Size = new System.Drawing.Size(36, 20);
            this.tbLaufzeit.TabIndex = 60;
            this.tbLaufzeit.Text = "0";
            this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLaufzeit.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel7
            // 
            this.xLabel7.Location = new System.Drawing.Point(7, 90);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(94, 23);
            this.xLabel7.TabIndex = 59;
            this.xLabel7.Text = "Laufzeit in Jahren";
            this.xLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbFoerderhoehe
            // 
            this.tbFoerderhoehe.CurrencyDecimalDigits = 2;
            this.tbFoerderhoehe.CurrencyDecimalSeparator = ",";
            this.tbFoerderhoehe.CurrencyGroupSeparator = ".";
            this.tbFoerderhoehe.CurrencyGroupSizes = new int[] {
            3};
            this.tbFoerderhoehe.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderhoehe.Location = new System.Drawing.Point(126, 68);
            this.tbFoerderhoehe.Name = "tbFoerderhoehe";
            this.tbFoerderhoehe.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderhoehe.NumberDigits = 9;
            this.tbFoerderhoehe.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderhoehe.ReadOnly = true;
            this.tbFoerderhoehe.TabIndex = 58;
            this.tbFoerderhoehe.Text = "0,00";
            this.tbFoerderhoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderhoehe.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel8
            // 
            this.xLabel8.Location = new System.Drawing.Point(7, 66);
            this.xLabel8.Name = "xLabel8";
            this.xLabel8.TabIndex = 57;
            this.xLabel8.Text = "Förderhöhe";
            this.xLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbEnergiezuschlag
            // 
            this.pbEnergiezuschlag.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbEnergiezuschlag.Location = new System.Drawing.Point(228, 46);
            this.pbEnergiezuschlag.Name = "pbEnergiezuschlag";
            this.pbEnergiezuschlag.Size = new System.Drawing.Size(18, 20);
            this.pbEnergiezuschlag.TabIndex = 56;
            this.pbEnergiezuschlag.Text = "<";
            // 
            // tbEnergiezuschlag
            // 
            this.tbEnergiezuschlag.CurrencyDecimalDigits = 2;
            this.tbEnergiezuschlag.CurrencyDecimalSeparator = ",";
            this.tbEnergiezuschlag.CurrencyGroupSeparator = ".";
            this.tbEnergiezuschlag.CurrencyGroupSizes = new int[] {
            3};
            this.tbEnergiezuschlag.ForeColor = System.Drawing.Color.Black;
            this.tbEnergiezuschlag.Location = new System.Drawing.Point(126, 44);
            this.tbEnergiezuschlag.Name = "tbEnergiezuschlag";
            this.tbEnergiezuschlag.NegativeColor = System.Drawing.Color.Red;
            this.tbEnergiezuschlag.NumberDigits = 9;
            this.tbEnergiezuschlag.PositiveColor = System.Drawing.Color.Black;
            this.tbEnergiezuschlag.ReadOnly = true;
            this.tbEnergiezuschlag.TabIndex = 55;
            this.tbEnergiezuschlag.Text = "0,00";
            this.tbEnergiezuschlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEnergiezuschlag.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel9
            // 
            this.xLabel9.Location = new System.Drawing.Point(7, 42);
            this.xLabel9.Name = "xLabel9";
            this.xLabel9.TabIndex = 54;
            this.xLabel9.Text = "Energiezuschlag";
            this.xLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFoerderbetragprom2
            // 
            this.lbFoerderbetragprom2.Location = new System.Drawing.Point(246, 20);
            this.lbFoerderbetragprom2.Name = "lbFoerderbetragprom2";
            this.lbFoerderbetragprom2.Size = new System.Drawing.Size(150, 23);
            this.lbFoerderbetragprom2.TabIndex = 53;
            this.lbFoerderbetragprom2.Text = "1.000,00 pro m² Nutzfläche";
            this.lbFoerderbetragprom2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDarlehen
            // 
            this.tbDarlehen.CurrencyDecimalDigits = 2;
            this.tbDarlehen.CurrencyDecimalSeparator = ",";
            this.tbDarlehen.CurrencyGroupSeparator = ".";
            this.tbDarlehen.CurrencyGroupSizes = new int[] {
            3};
            this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehen.Location = new System.Drawing.Point(126, 22);
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.ReadOnly = true;
            this.tbDarlehen.TabIndex = 52;
            this.tbDarlehen.Text = "0,00";
            this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehen.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel11
            // 
            this.xLabel11.Location = new System.Drawing.Point(7, 18);
            this.xLabel11.Name = "xLabel11";
            this.xLabel11.Size = new System.Drawing.Size(70, 23);
            this.xLabel11.TabIndex = 51;
            this.xLabel11.Text = "Darlehen";
            this.xLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlFoerderVorlage_7_vo
            // 
            this.Controls.Add(this.gb1);
            this.Controls.Add(this.gb);
            this.Name = "ctlFoerderVorlage_7_vo";
            this.Size = new System.Drawing.Size(404, 326);
            this.Load += new System.EventHandler(this.ctlFoerderVorlage_7_vo_Load);
            this.gb.ResumeLayout(false);
            this.gb1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion


		/// <summary>
		/// InitializeComponent registers this handler on Load, but it is empty; value setup happens
		/// in the derived class's OnViewerLoad.
		/// </summary>
		private void ctlFoerderVorlage_7_vo_Load(object sender, System.EventArgs e)
		{

		}

	}
}
