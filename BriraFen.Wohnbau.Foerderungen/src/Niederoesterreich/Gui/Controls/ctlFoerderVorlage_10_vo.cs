/*
 * Designer layout for a group box of read-only numeric boxes showing the loan amount, the term in
 * months, the monthly repayment and a one-off grant, with a picture box beside them. The boxes are
 * protected so derived controls can fill them. The three event handlers are wired up but empty.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
	public class ctlFoerderVorlage_10_vo : Client.Common.Controls.ctlBaseClass
	{
		#region Private Members
		
		/// <summary>
		/// The group box is private, so derived classes reach its children only through the
		/// protected fields.
		/// </summary>
		private XGroupBox gb;
		protected XLabel lbKredithoehe;
		protected XNumericTextBox tbDarlehenhoehe;   
		protected XNumericTextBox tbLaufzeit;
		protected XLabel lbLaufzeit;
		protected XNumericTextBox tbmtlRueckzahlung;
		protected XLabel lbmtlRueckzahlung;
		protected XNumericTextBox tbEinmalzuschuss;
		protected XLabel lbEinmalzuschuss;
		#endregion
		protected PictureBox picBox;
		private System.ComponentModel.Container components = null;
    
		public ctlFoerderVorlage_10_vo()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The components container is never created in InitializeComponent, so it stays null and
		/// only the base disposal releases the child controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
            this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.tbEinmalzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbEinmalzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbmtlRueckzahlung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbmtlRueckzahlung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDarlehenhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKredithoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.gb.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb
            // 
            this.gb.Controls.Add(this.picBox);
            this.gb.Controls.Add(this.tbEinmalzuschuss);
            this.gb.Controls.Add(this.lbEinmalzuschuss);
            this.gb.Controls.Add(this.tbmtlRueckzahlung);
            this.gb.Controls.Add(this.lbmtlRueckzahlung);
            this.gb.Controls.Add(this.tbLaufzeit);
            this.gb.Controls.Add(this.lbLaufzeit);
            this.gb.Controls.Add(this.tbDarlehenhoehe);
            this.gb.Controls.Add(this.lbKredithoehe);
            this.gb.Location = new System.Drawing.Point(2, 2);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(340, 118);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            this.gb.Enter += new System.EventHandler(this.gb_Enter);
            // 
            // tbEinmalzuschuss
            // 
            this.tbEinmalzuschuss.AllowNegativNumbers = false;
            this.tbEinmalzuschuss.CurrencyDecimalDigits = 2;
            this.tbEinmalzuschuss.CurrencyDecimalSeparator = ",";
            this.tbEinmalzuschuss.CurrencyGroupSeparator = ".";
            this.tbEinmalzuschuss.CurrencyGroupSizes = new int[] {
        3};
            this.tbEinmalzuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbEinmalzuschuss.Location = new System.Drawing.Point(126, 90);
            this.tbEinmalzuschuss.Name = "tbEinmalzuschuss";
            this.tbEinmalzuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbEinmalzuschuss.NumberDigits = 9;
            this.tbEinmalzuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbEinmalzuschuss.ReadOnly = true;
            this.tbEinmalzuschuss.TabIndex = 9;
            this.tbEinmalzuschuss.Text = "0,00";
            this.tbEinmalzuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEinmalzuschuss.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lbEinmalzuschuss
            // 
            this.lbEinmalzuschuss.Location = new System.Drawing.Point(6, 88);
            this.lbEinmalzuschuss.Name = "lbEinmalzuschuss";
            this.lbEinmalzuschuss.Size = new System.Drawing.Size(110, 23);
            this.lbEinmalzuschuss.TabIndex = 8;
            this.lbEinmalzuschuss.Text = "Einmalzuschuss";
            this.lbEinmalzuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbmtlRueckzahlung
            // 
            this.tbmtlRueckzahlung.AllowNegativNumbers = false;
            this.tbmtlRueckzahlung.CurrencyDecimalDigits = 2;
            this.tbmtlRueckzahlung.CurrencyDecimalSeparator = ",";
            this.tbmtlRueckzahlung.CurrencyGroupSeparator = ".";
            this.tbmtlRueckzahlung.CurrencyGroupSizes = new int[] {
        3};
            this.tbmtlRueckzahlung.ForeColor = System.Drawing.Color.Black;
            this.tbmtlRueckzahlung.Location = new System.Drawing.Point(126, 66);
            this.tbmtlRueckzahlung.Name = "tbmtlRueckzahlung";
            this.tbmtlRueckzahlung.NegativeColor = System.Drawing.Color.Red;
            this.tbmtlRueckzahlung.NumberDigits = 9;
            this.tbmtlRueckzahlung.PositiveColor = System.Drawing.Color.Black;
            this.tbmtlRueckzahlung.ReadOnly = true;
            this.tbmtlRueckzahlung.TabIndex = 7;
            this.tbmtlRueckzahlung.Text = "0,00";
            this.tbmtlRueckzahlung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbmtlRueckzahlung.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tbmtlRueckzahlung.TextChanged += new System.EventHandler(this.tbmtlRueckzahlung_TextChanged);
            // 
            // lbmtlRueckzahlung
            // 
            this.lbmtlRueckzahlung.Location = new System.Drawing.Point(6, 64);
            this.lbmtlRueckzahlung.Name = "lbmtlRueckzahlung";
            this.lbmtlRueckzahlung.Size = new System.Drawing.Size(110, 23);
            this.lbmtlRueckzahlung.TabIndex = 6;
            this.lbmtlRueckzahlung.Text = "mtl. Rückzahlung";
            this.lbmtlRueckzahlung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbmtlRueckzahlung.Click += new System.EventHandler(this.lbmtlRueckzahlung_Click);
            // 
            // tbLaufzeit
            // 
            this.tbLaufzeit.CurrencyDecimalDigits = 0;
            this.tbLaufzeit.CurrencyDecimalSeparator = ",";
            this.tbLaufzeit.CurrencyGroupSeparator = ".";
            this.tbLaufzeit.CurrencyGroupSizes = new int[] {
        3};
            this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
            this.tbLaufzeit.Location = new System.Drawing.Point(126, 44);
            this.tbLaufzeit.Name = "tbLaufzeit";
            this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
            this.tbLaufzeit.NumberDigits = 9;
            this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
            this.tbLaufzeit.ReadOnly = true;
            this.tbLaufzeit.Size = new System.Drawing.Size(44, 20);
            this.tbLaufzeit.TabIndex = 3;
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
            this.lbLaufzeit.Location = new System.Drawing.Point(6, 40);
            this.lbLaufzeit.Name = "lbLaufzeit";
            this.lbLaufzeit.Size = new System.Drawing.Size(110, 23);
            this.lbLaufzeit.TabIndex = 2;
            this.lbLaufzeit.Text = "Laufzeit in Monaten";
            this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDarlehenhoehe
            // 
            this.tbDarlehenhoehe.AllowNegativNumbers = false;
            this.tbDarlehenhoehe.CurrencyDecimalDigits = 2;
            this.tbDarlehenhoehe.CurrencyDecimalSeparator = ",";
            this.tbDarlehenhoehe.CurrencyGroupSeparator = ".";
            this.tbDarlehenhoehe.CurrencyGroupSizes = new int[] {
        3};
            this.tbDarlehenhoehe.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehenhoehe.Location = new System.Drawing.Point(126, 18);
            this.tbDarlehenhoehe.Name = "tbDarlehenhoehe";
            this.tbDarlehenhoehe.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehenhoehe.NumberDigits = 9;
            this.tbDarlehenhoehe.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehenhoehe.ReadOnly = true;
            this.tbDarlehenhoehe.TabIndex = 1;
            this.tbDarlehenhoehe.Text = "0,00";
            this.tbDarlehenhoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehenhoehe.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lbKredithoehe
            // 
            this.lbKredithoehe.Location = new System.Drawing.Point(6, 16);
            this.lbKredithoehe.Name = "lbKredithoehe";
            this.lbKredithoehe.Size = new System.Drawing.Size(82, 23);
            this.lbKredithoehe.TabIndex = 0;
            this.lbKredithoehe.Text = "Darlehenhöhe";
            this.lbKredithoehe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(252, 34);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 10;
            this.picBox.TabStop = false;
            // 
            // ctlFoerderVorlage_10_vo
            // 
            this.Controls.Add(this.gb);
            this.Name = "ctlFoerderVorlage_10_vo";
            this.Size = new System.Drawing.Size(348, 126);
            this.gb.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		private void gb_Enter(object sender, System.EventArgs e)
		{
		
		}

		private void lbmtlRueckzahlung_Click(object sender, System.EventArgs e)
		{
		
		}

		private void tbmtlRueckzahlung_TextChanged(object sender, System.EventArgs e)
		{
		
		}
	}
}
