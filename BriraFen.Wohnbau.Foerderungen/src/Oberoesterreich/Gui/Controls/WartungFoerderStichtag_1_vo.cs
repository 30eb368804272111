/*
 * Builds a fixed-size panel with one group box holding two label and numeric-box pairs, term on
 * the left and rate on the right, both starting at zero.
 */
namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
    using BriraFen.Wohnbau;
    using BriraFen.Wohnbau.Client.Common.Controls;
    using BriraFen.Wohnbau.Core;
    using BriraFen.Wohnbau.Report.Common;
    using System.Windows.Forms;
    using BriraFen.Wohnbau.Utility.Windows.Gui;

    public class WartungFoerderStichtag_1_vo : Client.Common.Controls.ctlBaseClass
    {
        private XGroupBox gb;
        /// <summary>
        /// Accepts three decimal places, with at most three characters typed.
        /// </summary>
        protected XNumericTextBox tbZinssatz;
        protected XLabel lbZinssatz;
        /// <summary>
        /// Accepts whole numbers only, with at most three characters typed.
        /// </summary>
        protected XNumericTextBox tbLaufzeit;
        protected XLabel lbLaufzeit;
        /// <summary>
        /// InitializeComponent never fills this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// All child controls exist after this call, so subclasses can use the protected boxes and
        /// labels from then on.
        /// </summary>
        public WartungFoerderStichtag_1_vo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Child controls, including gb and its boxes, are disposed by base.Dispose through the
        /// Controls collection.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // This null check matters because components is never created here.
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code
        /// <summary>
        /// Layout stays suspended while children are added and placed, then resumes with false, so
        /// no extra layout pass runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gb.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb
            // 
            this.gb.Controls.Add(this.tbZinssatz);
            this.gb.Controls.Add(this.lbZinssatz);
            this.gb.Controls.Add(this.tbLaufzeit);
            this.gb.Controls.Add(this.lbLaufzeit);
            this.gb.Location = new System.Drawing.Point(4, 4);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(320, 54);
            this.gb.TabIndex = 4;
            this.gb.TabStop = false;
            // 
            // tbZinssatz
            // 
            this.tbZinssatz.AllowNegativNumbers = false;
            this.tbZinssatz.CurrencyDecimalDigits = 3;
            this.tbZinssatz.CurrencyDecimalSeparator = ",";
            this.tbZinssatz.CurrencyGroupSeparator = ".";
            this.tbZinssatz.CurrencyGroupSizes = new int[] {
        ((int)(3))};
            this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
            this.tbZinssatz.Location = new System.Drawing.Point(234, 22);
            this.tbZinssatz.MaxLength = 3;
            this.tbZinssatz.Name = "tbZinssatz";
            this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
            this.tbZinssatz.NumberDigits = 9;
            this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
            this.tbZinssatz.Size = new System.Drawing.Size(38, 20);
            this.tbZinssatz.TabIndex = 7;
            this.tbZinssatz.Text = "0,000";
            this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZinssatz.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lbZinssatz
            // 
            this.lbZinssatz.Location = new System.Drawing.Point(154, 20);
            this.lbZinssatz.Name = "lbZinssatz";
            this.lbZinssatz.Size = new System.Drawing.Size(78, 23);
            this.lbZinssatz.TabIndex = 6;
            this.lbZinssatz.Text = "Zinssatz in %";
            this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbLaufzeit
            // 
            this.tbLaufzeit.AllowNegativNumbers = false;
            this.tbLaufzeit.CurrencyDecimalDigits = 0;
            this.tbLaufzeit.CurrencyDecimalSeparator = ",";
            this.tbLaufzeit.CurrencyGroupSeparator = ".";
            this.tbLaufzeit.CurrencyGroupSizes = new int[] {
        ((int)(3))};
            this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
            this.tbLaufzeit.Location = new System.Drawing.Point(106, 22);
            this.tbLaufzeit.MaxLength = 3;
            this.tbLaufzeit.Name = "tbLaufzeit";
            this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
            this.tbLaufzeit.NumberDigits = 9;
            this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
            this.tbLaufzeit.Size = new System.Drawing.Size(38, 20);
            this.tbLaufzeit.TabIndex = 5;
            this.tbLaufzeit.Text = "0";
            this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLaufzeit.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lbLaufzeit
            // 
            this.lbLaufzeit.Location = new System.Drawing.Point(8, 21);
            this.lbLaufzeit.Name = "lbLaufzeit";
            this.lbLaufzeit.Size = new System.Drawing.Size(96, 23);
            this.lbLaufzeit.TabIndex = 4;
            this.lbLaufzeit.Text = "Laufzeit in Jahren";
            this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // WartungFoerderStichtag_1_vo
            // 
            this.Controls.Add(this.gb);
            this.Name = "WartungFoerderStichtag_1_vo";
            this.Size = new System.Drawing.Size(332, 64);
            this.gb.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
