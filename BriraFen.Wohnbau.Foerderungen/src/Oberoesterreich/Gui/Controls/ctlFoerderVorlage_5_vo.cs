/*
 * Lays out a fixed-size WinForms user control in two group boxes. The first shows read-only
 * values: recognisable building costs per m², actual and fundable usable area, and base funding
 * per m². The second, "Darlehensdaten", has an editable loan amount, a read-only term in years, a
 * read-only monthly initial rate and a "<" button. No calculation or event wiring is done here;
 * the protected fields let a derived class fill them.
 */
#region Using Directives

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich;
using BriraFen.Wohnbau.Utility.Windows;

#endregion

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
	public class ctlFoerderVorlage_5_vo : Client.Common.Controls.ctlBaseClass
	{
		protected XLabel lbFoerderung;
		protected XLabel xLabel3;
		protected XLabel xLabel2;
		protected XLabel xLabel4;
		protected XNumericTextBox tbFoerderbareNutzflaeche;
		protected XNumericTextBox tbAnerkennbareBaukostenProQM;
		protected XNumericTextBox tbBasisfoerderungProQM;
		protected XNumericTextBox tbDarlehensbetrag;
		protected XNumericTextBox tbLaufzeit;
		protected XLabel xLabel5;
		protected XNumericTextBox tbmonatlAnfangsrate;
		protected XLabel xLabel6;
		protected XNumericTextBox tbTatsaechlNutzflaeche;
		protected XLabel xLabel7;
		private GroupBox groupBox1;
		private GroupBox gb;
		/// <summary>
		/// No Click handler is attached to this button here, so clicking it does nothing unless a
		/// subclass wires one.
		/// </summary>
		protected Button pbDarlehen;
		
		private System.ComponentModel.Container components = null;

		public ctlFoerderVorlage_5_vo()
		{
			InitializeComponent();
		}
		
		#region Component Designer generated code
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// All numeric boxes use "," as the decimal separator and "." as the group separator.
		/// tbLaufzeit is limited to whole, non-negative numbers of at most three characters.
		/// </summary>
		private void InitializeComponent()
		{
			this.tbFoerderbareNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbFoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbAnerkennbareBaukostenProQM = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel3 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbBasisfoerderungProQM = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbDarlehensbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel4 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel5 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbmonatlAnfangsrate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel6 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbTatsaechlNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel7 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.gb = new System.Windows.Forms.GroupBox();
			this.pbDarlehen = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.gb.SuspendLayout();
			this.SuspendLayout();
			// 
			// tbFoerderbareNutzflaeche
			// 
			this.tbFoerderbareNutzflaeche.CurrencyDecimalDigits = 2;
			this.tbFoerderbareNutzflaeche.CurrencyDecimalSeparator = ",";
			this.tbFoerderbareNutzflaeche.CurrencyGroupSeparator = ".";
			this.tbFoerderbareNutzflaeche.CurrencyGroupSizes = new int[] {
        3};
			this.tbFoerderbareNutzflaeche.ForeColor = System.Drawing.Color.Black;
			this.tbFoerderbareNutzflaeche.Location = new System.Drawing.Point(184, 58);
			this.tbFoerderbareNutzflaeche.MaxLength = 9;
			this.tbFoerderbareNutzflaeche.Name = "tbFoerderbareNutzflaeche";
			this.tbFoerderbareNutzflaeche.NegativeColor = System.Drawing.Color.Red;
			this.tbFoerderbareNutzflaeche.NumberDigits = 9;
			this.tbFoerderbareNutzflaeche.PositiveColor = System.Drawing.Color.Black;
			this.tbFoerderbareNutzflaeche.ReadOnly = true;
			this.tbFoerderbareNutzflaeche.Size = new System.Drawing.Size(44, 20);
			this.tbFoerderbareNutzflaeche.TabIndex = 5;
			this.tbFoerderbareNutzflaeche.Text = "0,00";
			this.tbFoerderbareNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFoerderbareNutzflaeche.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
			// 
			// lbFoerderung
			// 
			this.lbFoerderung.Location = new System.Drawing.Point(8, 62);
			this.lbFoerderung.Name = "lbFoerderung";
			this.lbFoerderung.Size = new System.Drawing.Size(142, 23);
			this.lbFoerderung.TabIndex = 4;
			this.lbFoerderung.Text = "förderbare Nutzfläche in m²";
			this.lbFoerderung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbAnerkennbareBaukostenProQM
			// 
			this.tbAnerkennbareBaukostenProQM.CurrencyDecimalDigits = 2;
			this.tbAnerkennbareBaukostenProQM.CurrencyDecimalSeparator = ",";
			this.tbAnerkennbareBaukostenProQM.CurrencyGroupSeparator = ".";
			this.tbAnerkennbareBaukostenProQM.CurrencyGroupSizes = new int[] {
        3};
			this.tbAnerkennbareBaukostenProQM.ForeColor = System.Drawing.Color.Black;
			this.tbAnerkennbareBaukostenProQM.Location = new System.Drawing.Point(184, 14);
			this.tbAnerkennbareBaukostenProQM.MaxLength = 9;
			this.tbAnerkennbareBaukostenProQM.Name = "tbAnerkennbareBaukostenProQM";
			this.tbAnerkennbareBaukostenProQM.NegativeColor = System.Drawing.Color.Red;
			this.tbAnerkennbareBaukostenProQM.NumberDigits = 9;
			this.tbAnerkennbareBaukostenProQM.PositiveColor = System.Drawing.Color.Black;
			this.tbAnerkennbareBaukostenProQM.ReadOnly = true;
			this.tbAnerkennbareBaukostenProQM.TabIndex = 1;
			this.tbAnerkennbareBaukostenProQM.Text = "0,00";
			this.tbAnerkennbareBaukostenProQM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbAnerkennbareBaukostenProQM.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
			// 
			// xLabel3
			// 
			this.xLabel3.Location = new System.Drawing.Point(8, 14);
			this.xLabel3.Name = "xLabel3";
			this.xLabel3.Size = new System.Drawing.Size(168, 23);
			this.xLabel3.TabIndex = 0;
			this.xLabel3.Text = "anerkennbare Baukosten pro m²";
			this.xLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbBasisfoerderungProQM
			// 
			this.tbBasisfoerderungProQM.CurrencyDecimalDigits = 2;
			this.tbBasisfoerderungProQM.CurrencyDecimalSeparator = ",";
			this.tbBasisfoerderungProQM.CurrencyGroupSeparator = ".";
			this.tbBasisfoerderungProQM.CurrencyGroupSizes = new int[] {
        3};
			this.tbBasisfoerderungProQM.ForeColor = System.Drawing.Color.Black;
			this.tbBasisfoerderungProQM.Location = new System.Drawing.Point(184, 80);
			this.tbBasisfoerderungProQM.MaxLength = 9;
			this.tbBasisfoerderungProQM.Name = "tbBasisfoerderungProQM";
			this.tbBasisfoerderungProQM.NegativeColor = System.Drawing.Color.Red;
			this.tbBasisfoerderungProQM.NumberDigits = 9;
			this.tbBasisfoerderungProQM.PositiveColor = System.Drawing.Color.Black;
			this.tbBasisfoerderungProQM.ReadOnly = true;
			this.tbBasisfoerderungProQM.Size = new System.Drawing.Size(72, 20);
			this.tbBasisfoerderungProQM.TabIndex = 7;
			this.tbBasisfoerderungProQM.Text = "0,00";
			this.tbBasisfoerderungProQM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBasisfoerderungProQM.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
			// 
			// xLabel2
			// 
			this.xLabel2.Location = new System.Drawing.Point(8, 86);
			this.xLabel2.Name = "xLabel2";
			this.xLabel2.Size = new System.Drawing.Size(116, 23);
			this.xLabel2.TabIndex = 6;
			this.xLabel2.Text = "Basisförderung pro m²";
			this.xLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDarlehensbetrag
			// 
			this.tbDarlehensbetrag.CurrencyDecimalDigits = 2;
			this.tbDarlehensbetrag.CurrencyDecimalSeparator = ",";
			this.tbDarlehensbetrag.CurrencyGroupSeparator = ".";
			this.tbDarlehensbetrag.CurrencyGroupSizes = new int[] {
        3};
			this.tbDarlehensbetrag.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehensbetrag.Location = new System.Drawing.Point(134, 20);
			this.tbDarlehensbetrag.MaxLength = 9;
			this.tbDarlehensbetrag.Name = "tbDarlehensbetrag";
			this.tbDarlehensbetrag.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehensbetrag.NumberDigits = 9;
			this.tbDarlehensbetrag.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehensbetrag.TabIndex = 1;
			this.tbDarlehensbetrag.Text = "0,00";
			this.tbDarlehensbetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehensbetrag.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
			// 
			// xLabel4
			// 
			this.xLabel4.Location = new System.Drawing.Point(8, 16);
			this.xLabel4.Name = "xLabel4";
			this.xLabel4.Size = new System.Drawing.Size(116, 23);
			this.xLabel4.TabIndex = 0;
			this.xLabel4.Text = "Darlehensbetrag";
			this.xLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbLaufzeit
			// 
			this.tbLaufzeit.AllowNegativNumbers = false;
			this.tbLaufzeit.CurrencyDecimalDigits = 0;
			this.tbLaufzeit.CurrencyDecimalSeparator = ",";
			this.tbLaufzeit.CurrencyGroupSeparator = ".";
			this.tbLaufzeit.CurrencyGroupSizes = new int[] {
        3};
			this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
			this.tbLaufzeit.Location = new System.Drawing.Point(134, 42);
			this.tbLaufzeit.MaxLength = 3;
			this.tbLaufzeit.Name = "tbLaufzeit";
			this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
			this.tbLaufzeit.NumberDigits = 9;
			this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
			this.tbLaufzeit.ReadOnly = true;
			this.tbLaufzeit.Size = new System.Drawing.Size(36, 20);
			this.tbLaufzeit.TabIndex = 3;
			this.tbLaufzeit.Text = "0";
			this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbLaufzeit.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
			// 
			// xLabel5
			// 
			this.xLabel5.Location = new System.Drawing.Point(8, 40);
			this.xLabel5.Name = "xLabel5";
			this.xLabel5.Size = new System.Drawing.Size(116, 23);
			this.xLabel5.TabIndex = 2;
			this.xLabel5.Text = "Laufzeit in Jahren";
			this.xLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbmonatlAnfangsrate
			// 
			this.tbmonatlAnfangsrate.CurrencyDecimalDigits = 2;
			this.tbmonatlAnfangsrate.CurrencyDecimalSeparator = ",";
			this.tbmonatlAnfangsrate.CurrencyGroupSeparator = ".";
			this.tbmonatlAnfangsrate.CurrencyGroupSizes = new int[] {
        3};
			this.tbmonatlAnfangsrate.ForeColor = System.Drawing.Color.Black;
			this.tbmonatlAnfangsrate.Location = new System.Drawing.Point(134, 64);
			this.tbmonatlAnfangsrate.MaxLength = 9;
			this.tbmonatlAnfangsrate.Name = "tbmonatlAnfangsrate";
			this.tbmonatlAnfangsrate.NegativeColor = System.Drawing.Color.Red;
			this.tbmonatlAnfangsrate.NumberDigits = 9;
			this.tbmonatlAnfangsrate.PositiveColor = System.Drawing.Color.Black;
			this.tbmonatlAnfangsrate.ReadOnly = true;
			this.tbmonatlAnfangsrate.Size = new System.Drawing.Size(98, 20);
			this.tbmonatlAnfangsrate.TabIndex = 5;
			this.tbmonatlAnfangsrate.Text = "0,00";
			this.tbmonatlAnfangsrate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbmonatlAnfangsrate.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
			// 
			// xLabel6
			// 
			this.xLabel6.Location = new System.Drawing.Point(8, 64);
			this.xLabel6.Name = "xLabel6";
			this.xLabel6.Size = new System.Drawing.Size(124, 23);
			this.xLabel6.TabIndex = 4;
			this.xLabel6.Text = "monatliche Anfangsrate";
			this.xLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbTatsaechlNutzflaeche
			// 
			this.tbTatsaechlNutzflaeche.CurrencyDecimalDigits = 2;
			this.tbTatsaechlNutzflaeche.CurrencyDecimalSeparator = ",";
			this.tbTatsaechlNutzflaeche.CurrencyGroupSeparator = ".";
			this.tbTatsaechlNutzflaeche.CurrencyGroupSizes = new int[] {
        3};
			this.tbTatsaechlNutzflaeche.ForeColor = System.Drawing.Color.Black;
			this.tbTatsaechlNutzflaeche.Location = new System.Drawing.Point(184, 36);
			this.tbTatsaechlNutzflaeche.MaxLength = 9;
			this.tbTatsaechlNutzflaeche.Name = "tbTatsaechlNutzflaeche";
			this.tbTatsaechlNutzflaeche.NegativeColor = System.Drawing.Color.Red;
			this.tbTatsaechlNutzflaeche.NumberDigits = 9;
			this.tbTatsaechlNutzflaeche.PositiveColor = System.Drawing.Color.Black;
			this.tbTatsaechlNutzflaeche.ReadOnly = true;
			this.tbTatsaechlNutzflaeche.Size = new System.Drawing.Size(44, 20);
			this.tbTatsaechlNutzflaeche.TabIndex = 3;
			this.tbTatsaechlNutzflaeche.Text = "0,00";
			this.tbTatsaechlNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbTatsaechlNutzflaeche.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
			// 
			// xLabel7
			// 
			this.xLabel7.Location = new System.Drawing.Point(8, 38);
			this.xLabel7.Name = "xLabel7";
			this.xLabel7.Size = new System.Drawing.Size(152, 23);
			this.xLabel7.TabIndex = 2;
			this.xLabel7.Text = "tatsächliche Nutzfläche in m²";
			this.xLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.xLabel2);
			this.groupBox1.Controls.Add(this.xLabel3);
			this.groupBox1.Controls.Add(this.tbAnerkennbareBaukostenProQM);
			this.groupBox1.Controls.Add(this.tbTatsaechlNutzflaeche);
			this.groupBox1.Controls.Add(this.lbFoerderung);
			this.groupBox1.Controls.Add(this.tbFoerderbareNutzflaeche);
			this.groupBox1.Controls.Add(this.xLabel7);
			this.groupBox1.Controls.Add(this.tbBasisfoerderungProQM);
			this.groupBox1.Location = new System.Drawing.Point(2, 4);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(290, 116);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// gb
			// 
			this.gb.Controls.Add(this.pbDarlehen);
			this.gb.Controls.Add(this.xLabel4);
			this.gb.Controls.Add(this.xLabel5);
			this.gb.Controls.Add(this.xLabel6);
			this.gb.Controls.Add(this.tbDarlehensbetrag);
			this.gb.Controls.Add(this.tbLaufzeit);
			this.gb.Controls.Add(this.tbmonatlAnfangsrate);
			this.gb.Location = new System.Drawing.Point(4, 124);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(288, 96);
			this.gb.TabIndex = 1;
			this.gb.TabStop = false;
			this.gb.Text = "Darlehensdaten";
			// 
			// pbDarlehen
			// 
			this.pbDarlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbDarlehen.Location = new System.Drawing.Point(238, 18);
			this.pbDarlehen.Name = "pbDarlehen";
			this.pbDarlehen.Size = new System.Drawing.Size(22, 22);
			this.pbDarlehen.TabIndex = 6;
			this.pbDarlehen.Text = "<";
			// 
			// ctlFoerderVorlage_5_vo
			// 
			this.Controls.Add(this.gb);
			this.Controls.Add(this.groupBox1);
			this.Name = "ctlFoerderVorlage_5_vo";
			this.Size = new System.Drawing.Size(300, 226);
			this.groupBox1.ResumeLayout(false);
			this.gb.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		
	}
}
