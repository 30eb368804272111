/*
 * Builds an input panel for a running time in months, closing costs per month, a calculation
 * interest rate in percent and a cost-calculation drop-down. Its numeric boxes reject negatives
 * and show 0, 2 and 3 decimal places. It only sets up layout and initial zero values.
 */
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using ctlBaseClass = BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass;

namespace BriraFen.Wohnbau.Wartung.Client.Controls
{
	/// <summary>
    /// UserControl für die Annuitätendarstellung.
	/// </summary>
	public class KreditAnnuitaetControl_vo : ctlBaseClass
	{
		public XLabel lbLaufzeit;
		protected XNumericTextBox tbLaufzeit;
        public XLabel lbMonate;
        public XLabel xLabel1;
        protected XNumericTextBox tbASpesen;
        public XLabel xLabel2;
        public XLabel lbkalkZinssatz;
        protected XNumericTextBox tbKalkZinssatz;
        private Label lbSpesenberechnung;
        /// <summary>
        /// Gets no items here. Its DropDownList style allows only items that are added elsewhere to
        /// be chosen.
        /// </summary>
        protected XComboBox cboSpesen;
        public XLabel lbASpesenM;

		/// <summary>
		/// Konstruktor
		/// </summary>
		public KreditAnnuitaetControl_vo()
		{
			InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbMonate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbASpesen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbASpesenM = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.xLabel2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKalkZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbkalkZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbSpesenberechnung = new System.Windows.Forms.Label();
            this.cboSpesen = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.SuspendLayout();
            // 
            // lbLaufzeit
            // 
            this.lbLaufzeit.Location = new System.Drawing.Point(6, 6);
            this.lbLaufzeit.Name = "lbLaufzeit";
            this.lbLaufzeit.Size = new System.Drawing.Size(74, 22);
            this.lbLaufzeit.TabIndex = 0;
            this.lbLaufzeit.Text = "Laufzeit";
            this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbLaufzeit
            // 
            this.tbLaufzeit.AllowNegativNumbers = false;
            this.tbLaufzeit.CurrencyDecimalDigits = 0;
            this.tbLaufzeit.CurrencyDecimalSeparator = ",";
            this.tbLaufzeit.CurrencyGroupSeparator = ".";
            this.tbLaufzeit.CurrencyGroupSizes = new int[] {3};
            this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
            this.tbLaufzeit.Location = new System.Drawing.Point(110, 6);
            this.tbLaufzeit.MaxLength = 3;
            this.tbLaufzeit.Name = "tbLaufzeit";
            this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
            this.tbLaufzeit.NumberDigits = 3;
            this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
            this.tbLaufzeit.Size = new System.Drawing.Size(66, 20);
            this.tbLaufzeit.TabIndex = 1;
            this.tbLaufzeit.Text = "0";
            this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLaufzeit.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lbMonate
            // 
            this.lbMonate.Location = new System.Drawing.Point(180, 8);
            this.lbMonate.Name = "lbMonate";
            this.lbMonate.Size = new System.Drawing.Size(60, 18);
            this.lbMonate.TabIndex = 3;
            this.lbMonate.Text = "Monate";
            this.lbMonate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel1
            // 
            this.xLabel1.Location = new System.Drawing.Point(6, 29);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(98, 20);
            this.xLabel1.TabIndex = 7;
            this.xLabel1.Text = "Abschlussspesen";
            this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbASpesen
            // 
            this.tbASpesen.AllowNegativNumbers = false;
            this.tbASpesen.CurrencyDecimalDigits = 2;
            this.tbASpesen.CurrencyDecimalSeparator = ",";
            this.tbASpesen.CurrencyGroupSeparator = ".";
            this.tbASpesen.CurrencyGroupSizes = new int[] {3};
            this.tbASpesen.ForeColor = System.Drawing.Color.Black;
            this.tbASpesen.Location = new System.Drawing.Point(110, 27);
            this.tbASpesen.MaxLength = 9;
            this.tbASpesen.Name = "tbASpesen";
            this.tbASpesen.NegativeColor = System.Drawing.Color.Red;
            this.tbASpesen.NumberDigits = 9;
            this.tbASpesen.PositiveColor = System.Drawing.Color.Black;
            this.tbASpesen.Size = new System.Drawing.Size(66, 20);
            this.tbASpesen.TabIndex = 8;
            this.tbASpesen.Text = "0,00";
            this.tbASpesen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbASpesen.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lbASpesenM
            // 
            this.lbASpesenM.Location = new System.Drawing.Point(180, 29);
            this.lbASpesenM.Name = "lbASpesenM";
            this.lbASpesenM.Size = new System.Drawing.Size(60, 18);
            this.lbASpesenM.TabIndex = 9;
            this.lbASpesenM.Text = "pro Monat";
            this.lbASpesenM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel2
            // 
            this.xLabel2.Location = new System.Drawing.Point(180, 51);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(60, 18);
            this.xLabel2.TabIndex = 12;
            this.xLabel2.Text = "%";
            this.xLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKalkZinssatz
            // 
            this.tbKalkZinssatz.AllowNegativNumbers = false;
            this.tbKalkZinssatz.CurrencyDecimalDigits = 3;
            this.tbKalkZinssatz.CurrencyDecimalSeparator = ",";
            this.tbKalkZinssatz.CurrencyGroupSeparator = ".";
            this.tbKalkZinssatz.CurrencyGroupSizes = new int[] {3};
            this.tbKalkZinssatz.ForeColor = System.Drawing.Color.Black;
            this.tbKalkZinssatz.Location = new System.Drawing.Point(110, 49);
            this.tbKalkZinssatz.MaxLength = 9;
            this.tbKalkZinssatz.Name = "tbKalkZinssatz";
            this.tbKalkZinssatz.NegativeColor = System.Drawing.Color.Red;
            this.tbKalkZinssatz.NumberDigits = 9;
            this.tbKalkZinssatz.PositiveColor = System.Drawing.Color.Black;
            this.tbKalkZinssatz.Size = new System.Drawing.Size(66, 20);
            this.tbKalkZinssatz.TabIndex = 11;
            this.tbKalkZinssatz.Text = "0,000";
            this.tbKalkZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKalkZinssatz.Value = new decimal(new int[] {
            0,
            0,
            0,
            196608});
            // 
            // lbkalkZinssatz
            // 
            this.lbkalkZinssatz.Location = new System.Drawing.Point(6, 51);
            this.lbkalkZinssatz.Name = "lbkalkZinssatz";
            this.lbkalkZinssatz.Size = new System.Drawing.Size(100, 20);
            this.lbkalkZinssatz.TabIndex = 10;
            this.lbkalkZinssatz.Text = "kalk. Zinssatz";
            this.lbkalkZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbSpesenberechnung
            // 
            this.lbSpesenberechnung.AutoSize = true;
            this.lbSpesenberechnung.Location = new System.Drawing.Point(6, 74);
            this.lbSpesenberechnung.Name = "lbSpesenberechnung";
            this.lbSpesenberechnung.Size = new System.Drawing.Size(100, 13);
            this.lbSpesenberechnung.TabIndex = 13;
            this.lbSpesenberechnung.Text = "Spesenberechnung";
            // 
            // cboSpesen
            // 
            this.cboSpesen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSpesen.FormattingEnabled = true;
            this.cboSpesen.Location = new System.Drawing.Point(110, 71);
            this.cboSpesen.Name = "cboSpesen";
            this.cboSpesen.Size = new System.Drawing.Size(181, 21);
            this.cboSpesen.TabIndex = 14;
            // 
            // KreditAnnuitaetControl_vo
            // 
            this.Controls.Add(this.cboSpesen);
            this.Controls.Add(this.lbSpesenberechnung);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.tbKalkZinssatz);
            this.Controls.Add(this.lbkalkZinssatz);
            this.Controls.Add(this.lbASpesenM);
            this.Controls.Add(this.tbASpesen);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.lbMonate);
            this.Controls.Add(this.tbLaufzeit);
            this.Controls.Add(this.lbLaufzeit);
            this.Name = "KreditAnnuitaetControl_vo";
            this.Size = new System.Drawing.Size(320, 102);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
