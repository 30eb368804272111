/*
 * Lays out one funding template in a fixed group box: two drop-down lists for funding type and
 * amount, a panel of loan-term radio buttons, one editable renovation-cost field, read-only
 * currency boxes for the maximum amount, monthly rate, subsidy and burden, and a picture box. It
 * holds no logic of its own; a derived control binds the lists, reads and writes the values and
 * fills the picture.
 */
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Client.Common.Controls;


namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls
{
	/// <summary>
	/// Summary description for ctlFoerderVorlage_4.
	/// </summary>
	public class ctlFoerderVorlage_4_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
	{
        /// <summary>
        /// Fields are protected so a derived control can bind data to them and handle their events.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboFoerderTyp;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMaxFoerderhoehe;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboFoerderhoehe;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderhoehe;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbMaxFoerderhoehe;
        /// <summary>
        /// Holds the term radio buttons, so checking one unchecks the others only within this
        /// panel.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
		protected System.Windows.Forms.RadioButton rb5Jahre;
		protected System.Windows.Forms.RadioButton rb7Jahre;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSanierungskosten;
        /// <summary>
        /// The only numeric box left editable; the other amount boxes are read-only and show
        /// computed results.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSanierungskosten;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschuss;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschuss;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBelastung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBelastung;
        protected System.Windows.Forms.PictureBox picBox;
        protected System.Windows.Forms.GroupBox gb;
		/// <summary>
		/// Built hidden, so only the 5- and 7-year options show unless a derived control makes it
		/// visible.
		/// </summary>
		protected System.Windows.Forms.RadioButton rb10Jahre;
        protected System.Windows.Forms.Label lbFoerderart;
        private System.ComponentModel.Container components = null;

		public ctlFoerderVorlage_4_vo()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container is disposed only on an explicit Dispose, not from a finalizer; the
			// base class is called in both cases.
			if( disposing )
			{
				if (components != null) 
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
            this.picBox = new System.Windows.Forms.PictureBox();
            this.tbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rb10Jahre = new System.Windows.Forms.RadioButton();
            this.rb7Jahre = new System.Windows.Forms.RadioButton();
            this.rb5Jahre = new System.Windows.Forms.RadioButton();
            this.tbMaxFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbMaxFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboFoerderTyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbFoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbFoerderart = new System.Windows.Forms.Label();
            this.gb.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb
            // 
            this.gb.Controls.Add(this.lbFoerderart);
            this.gb.Controls.Add(this.picBox);
            this.gb.Controls.Add(this.tbBelastung);
            this.gb.Controls.Add(this.lbBelastung);
            this.gb.Controls.Add(this.tbZuschuss);
            this.gb.Controls.Add(this.lbZuschuss);
            this.gb.Controls.Add(this.tbRate);
            this.gb.Controls.Add(this.lbRate);
            this.gb.Controls.Add(this.tbSanierungskosten);
            this.gb.Controls.Add(this.lbSanierungskosten);
            this.gb.Controls.Add(this.panel1);
            this.gb.Controls.Add(this.tbMaxFoerderhoehe);
            this.gb.Controls.Add(this.lbFoerderhoehe);
            this.gb.Controls.Add(this.cboFoerderhoehe);
            this.gb.Controls.Add(this.lbMaxFoerderhoehe);
            this.gb.Controls.Add(this.cboFoerderTyp);
            this.gb.Controls.Add(this.lbFoerderung);
            this.gb.Location = new System.Drawing.Point(2, 2);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(382, 200);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(264, 128);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 16;
            this.picBox.TabStop = false;
            // 
            // tbBelastung
            // 
            this.tbBelastung.AllowNegativNumbers = false;
            this.tbBelastung.CurrencyDecimalDigits = 2;
            this.tbBelastung.CurrencyDecimalSeparator = ",";
            this.tbBelastung.CurrencyGroupSeparator = ".";
            this.tbBelastung.CurrencyGroupSizes = new int[] {
                                                                3};
            this.tbBelastung.ForeColor = System.Drawing.Color.Black;
            this.tbBelastung.Location = new System.Drawing.Point(112, 174);
            this.tbBelastung.Name = "tbBelastung";
            this.tbBelastung.NegativeColor = System.Drawing.Color.Red;
            this.tbBelastung.NumberDigits = 9;
            this.tbBelastung.PositiveColor = System.Drawing.Color.Black;
            this.tbBelastung.ReadOnly = true;
            this.tbBelastung.TabIndex = 14;
            this.tbBelastung.Text = "0,00";
            this.tbBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBelastung.Value = new decimal(new int[] {
                                                               0,
                                                               0,
                                                               0,
                                                               0});
            // 
            // lbBelastung
            // 
            this.lbBelastung.Location = new System.Drawing.Point(8, 172);
            this.lbBelastung.Name = "lbBelastung";
            this.lbBelastung.Size = new System.Drawing.Size(98, 23);
            this.lbBelastung.TabIndex = 13;
            this.lbBelastung.Text = "monatl. Belastung";
            this.lbBelastung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschuss
            // 
            this.tbZuschuss.AllowNegativNumbers = false;
            this.tbZuschuss.CurrencyDecimalDigits = 2;
            this.tbZuschuss.CurrencyDecimalSeparator = ",";
            this.tbZuschuss.CurrencyGroupSeparator = ".";
            this.tbZuschuss.CurrencyGroupSizes = new int[] {
                                                               3};
            this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbZuschuss.Location = new System.Drawing.Point(112, 150);
            this.tbZuschuss.Name = "tbZuschuss";
            this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschuss.NumberDigits = 9;
            this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschuss.ReadOnly = true;
            this.tbZuschuss.TabIndex = 12;
            this.tbZuschuss.Text = "0,00";
            this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschuss.Value = new decimal(new int[] {
                                                              0,
                                                              0,
                                                              0,
                                                              0});
            // 
            // lbZuschuss
            // 
            this.lbZuschuss.Location = new System.Drawing.Point(8, 148);
            this.lbZuschuss.Name = "lbZuschuss";
            this.lbZuschuss.Size = new System.Drawing.Size(98, 23);
            this.lbZuschuss.TabIndex = 11;
            this.lbZuschuss.Text = "monatl. Zuschuss";
            this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbRate
            // 
            this.tbRate.AllowNegativNumbers = false;
            this.tbRate.CurrencyDecimalDigits = 2;
            this.tbRate.CurrencyDecimalSeparator = ",";
            this.tbRate.CurrencyGroupSeparator = ".";
            this.tbRate.CurrencyGroupSizes = new int[] {
                                                           3};
            this.tbRate.ForeColor = System.Drawing.Color.Black;
            this.tbRate.Location = new System.Drawing.Point(112, 126);
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.TabIndex = 10;
            this.tbRate.Text = "0,00";
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Value = new decimal(new int[] {
                                                          0,
                                                          0,
                                                          0,
                                                          0});
            // 
            // lbRate
            // 
            this.lbRate.Location = new System.Drawing.Point(8, 124);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(98, 23);
            this.lbRate.TabIndex = 9;
            this.lbRate.Text = "monatl. Rate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSanierungskosten
            // 
            this.tbSanierungskosten.AllowNegativNumbers = false;
            this.tbSanierungskosten.CurrencyDecimalDigits = 2;
            this.tbSanierungskosten.CurrencyDecimalSeparator = ",";
            this.tbSanierungskosten.CurrencyGroupSeparator = ".";
            this.tbSanierungskosten.CurrencyGroupSizes = new int[] {
                                                                       3};
            this.tbSanierungskosten.ForeColor = System.Drawing.Color.Black;
            this.tbSanierungskosten.Location = new System.Drawing.Point(112, 102);
            this.tbSanierungskosten.Name = "tbSanierungskosten";
            this.tbSanierungskosten.NegativeColor = System.Drawing.Color.Red;
            this.tbSanierungskosten.NumberDigits = 9;
            this.tbSanierungskosten.PositiveColor = System.Drawing.Color.Black;
            this.tbSanierungskosten.TabIndex = 8;
            this.tbSanierungskosten.Text = "0,00";
            this.tbSanierungskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSanierungskosten.Value = new decimal(new int[] {
                                                                      0,
                                                                      0,
                                                                      0,
                                                                      0});
            // 
            // lbSanierungskosten
            // 
            this.lbSanierungskosten.Location = new System.Drawing.Point(8, 100);
            this.lbSanierungskosten.Name = "lbSanierungskosten";
            this.lbSanierungskosten.Size = new System.Drawing.Size(98, 23);
            this.lbSanierungskosten.TabIndex = 7;
            this.lbSanierungskosten.Text = "Sanierungskosten";
            this.lbSanierungskosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rb10Jahre);
            this.panel1.Controls.Add(this.rb7Jahre);
            this.panel1.Controls.Add(this.rb5Jahre);
            this.panel1.Location = new System.Drawing.Point(4, 68);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(340, 28);
            this.panel1.TabIndex = 5;
            // 
            // rb10Jahre
            // 
            this.rb10Jahre.Location = new System.Drawing.Point(226, 2);
            this.rb10Jahre.Name = "rb10Jahre";
            this.rb10Jahre.Size = new System.Drawing.Size(112, 24);
            this.rb10Jahre.TabIndex = 1;
            this.rb10Jahre.Text = "10 Jahre Laufzeit";
            this.rb10Jahre.Visible = false;
            // 
            // rb7Jahre
            // 
            this.rb7Jahre.Location = new System.Drawing.Point(116, 2);
            this.rb7Jahre.Name = "rb7Jahre";
            this.rb7Jahre.Size = new System.Drawing.Size(108, 24);
            this.rb7Jahre.TabIndex = 0;
            this.rb7Jahre.Text = "7 Jahre Laufzeit";
            // 
            // rb5Jahre
            // 
            this.rb5Jahre.Location = new System.Drawing.Point(4, 2);
            this.rb5Jahre.Name = "rb5Jahre";
            this.rb5Jahre.Size = new System.Drawing.Size(110, 24);
            this.rb5Jahre.TabIndex = 0;
            this.rb5Jahre.Text = "5 Jahre Laufzeit";
            // 
            // tbMaxFoerderhoehe
            // 
            this.tbMaxFoerderhoehe.AllowNegativNumbers = false;
            this.tbMaxFoerderhoehe.CurrencyDecimalDigits = 2;
            this.tbMaxFoerderhoehe.CurrencyDecimalSeparator = ",";
            this.tbMaxFoerderhoehe.CurrencyGroupSeparator = ".";
            this.tbMaxFoerderhoehe.CurrencyGroupSizes = new int[] {
                                                                      3};
            this.tbMaxFoerderhoehe.ForeColor = System.Drawing.Color.Black;
            this.tbMaxFoerderhoehe.Location = new System.Drawing.Point(112, 42);
            this.tbMaxFoerderhoehe.Name = "tbMaxFoerderhoehe";
            this.tbMaxFoerderhoehe.NegativeColor = System.Drawing.Color.Red;
            this.tbMaxFoerderhoehe.NumberDigits = 9;
            this.tbMaxFoerderhoehe.PositiveColor = System.Drawing.Color.Black;
            this.tbMaxFoerderhoehe.ReadOnly = true;
            this.tbMaxFoerderhoehe.TabIndex = 6;
            this.tbMaxFoerderhoehe.Text = "0,00";
            this.tbMaxFoerderhoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMaxFoerderhoehe.Value = new decimal(new int[] {
                                                                     0,
                                                                     0,
                                                                     0,
                                                                     0});
            // 
            // lbFoerderhoehe
            // 
            this.lbFoerderhoehe.Location = new System.Drawing.Point(282, 42);
            this.lbFoerderhoehe.Name = "lbFoerderhoehe";
            this.lbFoerderhoehe.Size = new System.Drawing.Size(86, 23);
            this.lbFoerderhoehe.TabIndex = 4;
            this.lbFoerderhoehe.Text = "max 45.000,00";
            this.lbFoerderhoehe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboFoerderhoehe
            // 
            this.cboFoerderhoehe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFoerderhoehe.Location = new System.Drawing.Point(110, 42);
            this.cboFoerderhoehe.Name = "cboFoerderhoehe";
            this.cboFoerderhoehe.Size = new System.Drawing.Size(168, 21);
            this.cboFoerderhoehe.TabIndex = 3;
            // 
            // lbMaxFoerderhoehe
            // 
            this.lbMaxFoerderhoehe.Location = new System.Drawing.Point(6, 40);
            this.lbMaxFoerderhoehe.Name = "lbMaxFoerderhoehe";
            this.lbMaxFoerderhoehe.Size = new System.Drawing.Size(96, 23);
            this.lbMaxFoerderhoehe.TabIndex = 2;
            this.lbMaxFoerderhoehe.Text = "max. Förderhöhe";
            this.lbMaxFoerderhoehe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboFoerderTyp
            // 
            this.cboFoerderTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFoerderTyp.Location = new System.Drawing.Point(110, 16);
            this.cboFoerderTyp.Name = "cboFoerderTyp";
            this.cboFoerderTyp.Size = new System.Drawing.Size(260, 21);
            this.cboFoerderTyp.TabIndex = 1;
            // 
            // lbFoerderung
            // 
            this.lbFoerderung.Location = new System.Drawing.Point(6, 14);
            this.lbFoerderung.Name = "lbFoerderung";
            this.lbFoerderung.Size = new System.Drawing.Size(76, 23);
            this.lbFoerderung.TabIndex = 0;
            this.lbFoerderung.Text = "Förderung";
            this.lbFoerderung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFoerderart
            // 
            this.lbFoerderart.Location = new System.Drawing.Point(216, 100);
            this.lbFoerderart.Name = "lbFoerderart";
            this.lbFoerderart.Size = new System.Drawing.Size(162, 23);
            this.lbFoerderart.TabIndex = 17;
            // 
            // ctlFoerderVorlage_4_vo
            // 
            this.Controls.Add(this.gb);
            this.Name = "ctlFoerderVorlage_4_vo";
            this.Size = new System.Drawing.Size(392, 206);
            this.gb.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
