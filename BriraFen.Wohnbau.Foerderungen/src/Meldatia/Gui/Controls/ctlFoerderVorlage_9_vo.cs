/*
 * Lays out the view part of the control. InitializeComponent places a checkbox, four numeric boxes
 * with their labels, a small button and a picture box inside one group box. All numeric boxes use
 * two decimals, a comma as decimal separator and a dot for grouping, and the loan, rate and Öko
 * boxes are read-only. The widgets are protected so a derived class can attach behaviour and data.
 */
namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	using BriraFen.Wohnbau.Client.Common.Controls;
	using BriraFen.Wohnbau.Utility.Windows.Gui;

    public class ctlFoerderVorlage_9_vo : Client.Common.Controls.ctlBaseClass
    {
		private System.Windows.Forms.GroupBox gb;
		protected System.Windows.Forms.PictureBox picBox;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbOeko;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbOeko;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbOeko;
		protected System.Windows.Forms.CheckBox chkDenkmalschutz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerdersatz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderSatz;
		protected System.Windows.Forms.Label lbmax;
		private System.ComponentModel.Container components = null;

        public ctlFoerderVorlage_9_vo()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless designer code creates it, so the check avoids a call on
            // null.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		private void InitializeComponent() {
			this.gb = new System.Windows.Forms.GroupBox();
			this.tbFoerdersatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbFoerderSatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.pbOeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tbOeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbOeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.chkDenkmalschutz = new System.Windows.Forms.CheckBox();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbmax = new System.Windows.Forms.Label();
			this.gb.SuspendLayout();
			this.SuspendLayout();
			// 
			// gb
			// 
			this.gb.Controls.Add(this.lbmax);
			this.gb.Controls.Add(this.tbFoerdersatz);
			this.gb.Controls.Add(this.lbFoerderSatz);
			this.gb.Controls.Add(this.picBox);
			this.gb.Controls.Add(this.pbOeko);
			this.gb.Controls.Add(this.tbOeko);
			this.gb.Controls.Add(this.lbOeko);
			this.gb.Controls.Add(this.chkDenkmalschutz);
			this.gb.Controls.Add(this.tbRate);
			this.gb.Controls.Add(this.lbRate);
			this.gb.Controls.Add(this.tbDarlehen);
			this.gb.Controls.Add(this.lbDarlehen);
			this.gb.Location = new System.Drawing.Point(6, 4);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(326, 118);
			this.gb.TabIndex = 1;
			this.gb.TabStop = false;
			// 
			// tbFoerdersatz
			// 
			this.tbFoerdersatz.CurrencyDecimalDigits = 2;
			this.tbFoerdersatz.CurrencyDecimalSeparator = ",";
			this.tbFoerdersatz.CurrencyGroupSeparator = ".";
			this.tbFoerdersatz.CurrencyGroupSizes = new int[] {
																  3};
			this.tbFoerdersatz.ForeColor = System.Drawing.Color.Black;
			this.tbFoerdersatz.Location = new System.Drawing.Point(174, 14);
			this.tbFoerdersatz.Name = "tbFoerdersatz";
			this.tbFoerdersatz.NegativeColor = System.Drawing.Color.Red;
			this.tbFoerdersatz.NumberDigits = 9;
			this.tbFoerdersatz.PositiveColor = System.Drawing.Color.Black;
			this.tbFoerdersatz.Size = new System.Drawing.Size(46, 20);
			this.tbFoerdersatz.TabIndex = 13;
			this.tbFoerdersatz.Text = "0,00";
			this.tbFoerdersatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFoerdersatz.Value = new System.Decimal(new int[] {
																		0,
																		0,
																		0,
																		0});
			// 
			// lbFoerderSatz
			// 
			this.lbFoerderSatz.Location = new System.Drawing.Point(106, 12);
			this.lbFoerderSatz.Name = "lbFoerderSatz";
			this.lbFoerderSatz.Size = new System.Drawing.Size(66, 23);
			this.lbFoerderSatz.TabIndex = 12;
			this.lbFoerderSatz.Text = "Fördersatz";
			this.lbFoerderSatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(252, 44);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 11;
			this.picBox.TabStop = false;
			// 
			// pbOeko
			// 
			this.pbOeko.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbOeko.Location = new System.Drawing.Point(224, 44);
			this.pbOeko.Name = "pbOeko";
			this.pbOeko.Size = new System.Drawing.Size(18, 20);
			this.pbOeko.TabIndex = 10;
			this.pbOeko.Text = "<";
			// 
			// tbOeko
			// 
			this.tbOeko.CurrencyDecimalDigits = 2;
			this.tbOeko.CurrencyDecimalSeparator = ",";
			this.tbOeko.CurrencyGroupSeparator = ".";
			this.tbOeko.CurrencyGroupSizes = new int[] {
														   3};
			this.tbOeko.ForeColor = System.Drawing.Color.Black;
			this.tbOeko.Location = new System.Drawing.Point(122, 42);
			this.tbOeko.Name = "tbOeko";
			this.tbOeko.NegativeColor = System.Drawing.Color.Red;
			this.tbOeko.NumberDigits = 9;
			this.tbOeko.PositiveColor = System.Drawing.Color.Black;
			this.tbOeko.ReadOnly = true;
			this.tbOeko.TabIndex = 9;
			this.tbOeko.Text = "0,00";
			this.tbOeko.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbOeko.Value = new System.Decimal(new int[] {
																 0,
																 0,
																 0,
																 0});
			// 
			// lbOeko
			// 
			this.lbOeko.Location = new System.Drawing.Point(6, 38);
			this.lbOeko.Name = "lbOeko";
			this.lbOeko.Size = new System.Drawing.Size(114, 23);
			this.lbOeko.TabIndex = 8;
			this.lbOeko.Text = "Öko-Zuschlag";
			this.lbOeko.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkDenkmalschutz
			// 
			this.chkDenkmalschutz.Location = new System.Drawing.Point(6, 12);
			this.chkDenkmalschutz.Name = "chkDenkmalschutz";
			this.chkDenkmalschutz.Size = new System.Drawing.Size(122, 24);
			this.chkDenkmalschutz.TabIndex = 4;
			this.chkDenkmalschutz.Text = "Denkmalschutz";
			// 
			// tbRate
			// 
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[] {
														   3};
			this.tbRate.ForeColor = System.Drawing.Color.Black;
			this.tbRate.Location = new System.Drawing.Point(122, 90);
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.TabIndex = 3;
			this.tbRate.Text = "0,00";
			this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Value = new System.Decimal(new int[] {
																 0,
																 0,
																 0,
																 0});
			// 
			// lbRate
			// 
			this.lbRate.Location = new System.Drawing.Point(6, 86);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(106, 23);
			this.lbRate.TabIndex = 2;
			this.lbRate.Text = "monatliche Rate";
			this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDarlehen
			// 
			this.tbDarlehen.CurrencyDecimalDigits = 2;
			this.tbDarlehen.CurrencyDecimalSeparator = ",";
			this.tbDarlehen.CurrencyGroupSeparator = ".";
			this.tbDarlehen.CurrencyGroupSizes = new int[] {
															   3};
			this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehen.Location = new System.Drawing.Point(122, 66);
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.ReadOnly = true;
			this.tbDarlehen.TabIndex = 1;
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
			this.lbDarlehen.Location = new System.Drawing.Point(6, 62);
			this.lbDarlehen.Name = "lbDarlehen";
			this.lbDarlehen.Size = new System.Drawing.Size(76, 23);
			this.lbDarlehen.TabIndex = 0;
			this.lbDarlehen.Text = "Darlehen";
			this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbmax
			// 
			this.lbmax.Location = new System.Drawing.Point(238, 10);
			this.lbmax.Name = "lbmax";
			this.lbmax.Size = new System.Drawing.Size(76, 23);
			this.lbmax.TabIndex = 14;
			this.lbmax.Text = "max. 750,00";
			this.lbmax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlFoerderVorlage_9_vo
			// 
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_9_vo";
			this.Size = new System.Drawing.Size(334, 126);
			this.gb.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
