/*
 * Lays out a fixed-size user control showing housing subsidy figures in three stacked group boxes.
 * The first holds actual and eligible floor area, the second entered and eligible rent, and the
 * third income, creditable percentage and amount, and the resulting allowance. Every numeric box
 * uses a comma decimal separator, dot grouping and two decimals, and starts at zero. Only the rent
 * box accepts input; the others are read-only. Their protected fields give subclasses access to
 * them.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;

using BriraFen.Wohnbau.Client.Common.Controls;


namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
	/// <summary>
	/// The only member code here builds the layout; the shown class has no data binding or events.
	/// </summary>
	public class ctlFoerderVorlage_2_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
	{
		/// <summary>
		/// Caption of the actual floor area row in the first group box.
		/// </summary>
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel3;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbTatsaechlicheNutzflaeche;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderbareNutzflaeche;
		/// <summary>
		/// Shares the offset (8, 36) with xLabel1, but each sits in its own group box and positions
		/// are relative to that box, so they do not overlap.
		/// </summary>
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel9;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel2;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMiete;
		/// <summary>
		/// The only editable field: it refuses negatives, NumberDigits is 4 and MaxLength is 9.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbMiete;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbMieteFoerderbar;
		/// <summary>
		/// At 36 px this box is narrower than the others, which leaves room for the "%" label
		/// xLabel6 placed right after it at x 210.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnrechenbareProzent;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEinkommen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEinkommen;
		/// <summary>
		/// Bottom row of the third group box; its caption xLabel2 is the only label given an
		/// explicit font.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWohnbeihilfe;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel5;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnrechenbarerBetrag;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel4;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel6;
		/// <summary>
		/// The group boxes stack at y 2, 66 and 132 inside a 236 by 246 control; the first two are
		/// 64 px tall and the third is 110 px.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		   
		/// <summary>
		/// InitializeComponent never assigns this, so Dispose must tolerate null.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Builds the child controls only; no figures are loaded here, so every box shows 0,00
		/// until a caller sets its Value.
		/// </summary>
		public ctlFoerderVorlage_2_vo()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Releases the designer container when disposing.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
        if (components != null) 
        {
          components.Dispose();
        }
			}
			// This runs whether or not disposing is true, so the base class releases the child
			// controls it holds.
			base.Dispose(disposing);
		}
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.xLabel3 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbTatsaechlicheNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbFoerderbareNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel9 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbMieteFoerderbar = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbWohnbeihilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbMiete = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbMiete = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbAnrechenbareProzent = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel5 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbAnrechenbarerBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel4 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.xLabel6 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // xLabel3
            // 
            this.xLabel3.Location = new System.Drawing.Point(8, 12);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(154, 23);
            this.xLabel3.TabIndex = 6;
            this.xLabel3.Text = "Tatsächliche Nutzfläche in m²";
            this.xLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbTatsaechlicheNutzflaeche
            // 
            this.tbTatsaechlicheNutzflaeche.CurrencyDecimalDigits = 2;
            this.tbTatsaechlicheNutzflaeche.CurrencyDecimalSeparator = ",";
            this.tbTatsaechlicheNutzflaeche.CurrencyGroupSeparator = ".";
            this.tbTatsaechlicheNutzflaeche.CurrencyGroupSizes = new int[] {
        3};
            this.tbTatsaechlicheNutzflaeche.ForeColor = System.Drawing.Color.Black;
            this.tbTatsaechlicheNutzflaeche.Location = new System.Drawing.Point(164, 16);
            this.tbTatsaechlicheNutzflaeche.Name = "tbTatsaechlicheNutzflaeche";
            this.tbTatsaechlicheNutzflaeche.NegativeColor = System.Drawing.Color.Red;
            this.tbTatsaechlicheNutzflaeche.NumberDigits = 9;
            this.tbTatsaechlicheNutzflaeche.PositiveColor = System.Drawing.Color.Black;
            this.tbTatsaechlicheNutzflaeche.ReadOnly = true;
            this.tbTatsaechlicheNutzflaeche.Size = new System.Drawing.Size(46, 20);
            this.tbTatsaechlicheNutzflaeche.TabIndex = 7;
            this.tbTatsaechlicheNutzflaeche.Text = "0,00";
            this.tbTatsaechlicheNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTatsaechlicheNutzflaeche.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // xLabel1
            // 
            this.xLabel1.Location = new System.Drawing.Point(8, 36);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(146, 22);
            this.xLabel1.TabIndex = 8;
            this.xLabel1.Text = "förderbare Nutzfläche in m²";
            this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbFoerderbareNutzflaeche
            // 
            this.tbFoerderbareNutzflaeche.CurrencyDecimalDigits = 2;
            this.tbFoerderbareNutzflaeche.CurrencyDecimalSeparator = ",";
            this.tbFoerderbareNutzflaeche.CurrencyGroupSeparator = ".";
            this.tbFoerderbareNutzflaeche.CurrencyGroupSizes = new int[] {
        3};
            this.tbFoerderbareNutzflaeche.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderbareNutzflaeche.Location = new System.Drawing.Point(164, 38);
            this.tbFoerderbareNutzflaeche.Name = "tbFoerderbareNutzflaeche";
            this.tbFoerderbareNutzflaeche.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderbareNutzflaeche.NumberDigits = 9;
            this.tbFoerderbareNutzflaeche.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderbareNutzflaeche.ReadOnly = true;
            this.tbFoerderbareNutzflaeche.Size = new System.Drawing.Size(46, 20);
            this.tbFoerderbareNutzflaeche.TabIndex = 9;
            this.tbFoerderbareNutzflaeche.Text = "0,00";
            this.tbFoerderbareNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderbareNutzflaeche.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // xLabel9
            // 
            this.xLabel9.Location = new System.Drawing.Point(8, 36);
            this.xLabel9.Name = "xLabel9";
            this.xLabel9.Size = new System.Drawing.Size(152, 22);
            this.xLabel9.TabIndex = 10;
            this.xLabel9.Text = "Miete (förderbare Nutzfläche)";
            this.xLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbMieteFoerderbar
            // 
            this.tbMieteFoerderbar.CurrencyDecimalDigits = 2;
            this.tbMieteFoerderbar.CurrencyDecimalSeparator = ",";
            this.tbMieteFoerderbar.CurrencyGroupSeparator = ".";
            this.tbMieteFoerderbar.CurrencyGroupSizes = new int[] {
        3};
            this.tbMieteFoerderbar.ForeColor = System.Drawing.Color.Black;
            this.tbMieteFoerderbar.Location = new System.Drawing.Point(162, 38);
            this.tbMieteFoerderbar.Name = "tbMieteFoerderbar";
            this.tbMieteFoerderbar.NegativeColor = System.Drawing.Color.Red;
            this.tbMieteFoerderbar.NumberDigits = 9;
            this.tbMieteFoerderbar.PositiveColor = System.Drawing.Color.Black;
            this.tbMieteFoerderbar.ReadOnly = true;
            this.tbMieteFoerderbar.Size = new System.Drawing.Size(46, 20);
            this.tbMieteFoerderbar.TabIndex = 11;
            this.tbMieteFoerderbar.Text = "0,00";
            this.tbMieteFoerderbar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMieteFoerderbar.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // xLabel2
            // 
            this.xLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xLabel2.Location = new System.Drawing.Point(8, 80);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(122, 22);
            this.xLabel2.TabIndex = 12;
            this.xLabel2.Text = "Wohnbeihilfe";
            this.xLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbWohnbeihilfe
            // 
            this.tbWohnbeihilfe.CurrencyDecimalDigits = 2;
            this.tbWohnbeihilfe.CurrencyDecimalSeparator = ",";
            this.tbWohnbeihilfe.CurrencyGroupSeparator = ".";
            this.tbWohnbeihilfe.CurrencyGroupSizes = new int[] {
        3};
            this.tbWohnbeihilfe.ForeColor = System.Drawing.Color.Black;
            this.tbWohnbeihilfe.Location = new System.Drawing.Point(160, 84);
            this.tbWohnbeihilfe.Name = "tbWohnbeihilfe";
            this.tbWohnbeihilfe.NegativeColor = System.Drawing.Color.Red;
            this.tbWohnbeihilfe.NumberDigits = 9;
            this.tbWohnbeihilfe.PositiveColor = System.Drawing.Color.Black;
            this.tbWohnbeihilfe.ReadOnly = true;
            this.tbWohnbeihilfe.Size = new System.Drawing.Size(48, 20);
            this.tbWohnbeihilfe.TabIndex = 13;
            this.tbWohnbeihilfe.Text = "0,00";
            this.tbWohnbeihilfe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWohnbeihilfe.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbMiete
            // 
            this.lbMiete.Location = new System.Drawing.Point(8, 12);
            this.lbMiete.Name = "lbMiete";
            this.lbMiete.Size = new System.Drawing.Size(90, 23);
            this.lbMiete.TabIndex = 15;
            this.lbMiete.Text = "Miete ";
            this.lbMiete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbMiete
            // 
            this.tbMiete.AllowNegativNumbers = false;
            this.tbMiete.CurrencyDecimalDigits = 2;
            this.tbMiete.CurrencyDecimalSeparator = ",";
            this.tbMiete.CurrencyGroupSeparator = ".";
            this.tbMiete.CurrencyGroupSizes = new int[] {
        3};
            this.tbMiete.ForeColor = System.Drawing.Color.Black;
            this.tbMiete.Location = new System.Drawing.Point(162, 14);
            this.tbMiete.MaxLength = 9;
            this.tbMiete.Name = "tbMiete";
            this.tbMiete.NegativeColor = System.Drawing.Color.Red;
            this.tbMiete.NumberDigits = 4;
            this.tbMiete.PositiveColor = System.Drawing.Color.Black;
            this.tbMiete.Size = new System.Drawing.Size(46, 20);
            this.tbMiete.TabIndex = 14;
            this.tbMiete.Text = "0,00";
            this.tbMiete.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMiete.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // tbAnrechenbareProzent
            // 
            this.tbAnrechenbareProzent.CurrencyDecimalDigits = 2;
            this.tbAnrechenbareProzent.CurrencyDecimalSeparator = ",";
            this.tbAnrechenbareProzent.CurrencyGroupSeparator = ".";
            this.tbAnrechenbareProzent.CurrencyGroupSizes = new int[] {
        3};
            this.tbAnrechenbareProzent.ForeColor = System.Drawing.Color.Black;
            this.tbAnrechenbareProzent.Location = new System.Drawing.Point(172, 38);
            this.tbAnrechenbareProzent.Name = "tbAnrechenbareProzent";
            this.tbAnrechenbareProzent.NegativeColor = System.Drawing.Color.Red;
            this.tbAnrechenbareProzent.NumberDigits = 9;
            this.tbAnrechenbareProzent.PositiveColor = System.Drawing.Color.Black;
            this.tbAnrechenbareProzent.ReadOnly = true;
            this.tbAnrechenbareProzent.Size = new System.Drawing.Size(36, 20);
            this.tbAnrechenbareProzent.TabIndex = 17;
            this.tbAnrechenbareProzent.Text = "0,00";
            this.tbAnrechenbareProzent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAnrechenbareProzent.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbEinkommen
            // 
            this.lbEinkommen.Location = new System.Drawing.Point(8, 14);
            this.lbEinkommen.Name = "lbEinkommen";
            this.lbEinkommen.Size = new System.Drawing.Size(122, 22);
            this.lbEinkommen.TabIndex = 18;
            this.lbEinkommen.Text = "Einkommen";
            this.lbEinkommen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbEinkommen
            // 
            this.tbEinkommen.CurrencyDecimalDigits = 2;
            this.tbEinkommen.CurrencyDecimalSeparator = ",";
            this.tbEinkommen.CurrencyGroupSeparator = ".";
            this.tbEinkommen.CurrencyGroupSizes = new int[] {
        3};
            this.tbEinkommen.ForeColor = System.Drawing.Color.Black;
            this.tbEinkommen.Location = new System.Drawing.Point(160, 16);
            this.tbEinkommen.Name = "tbEinkommen";
            this.tbEinkommen.NegativeColor = System.Drawing.Color.Red;
            this.tbEinkommen.NumberDigits = 9;
            this.tbEinkommen.PositiveColor = System.Drawing.Color.Black;
            this.tbEinkommen.ReadOnly = true;
            this.tbEinkommen.Size = new System.Drawing.Size(48, 20);
            this.tbEinkommen.TabIndex = 19;
            this.tbEinkommen.Text = "0,00";
            this.tbEinkommen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEinkommen.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // xLabel5
            // 
            this.xLabel5.Location = new System.Drawing.Point(8, 58);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(122, 22);
            this.xLabel5.TabIndex = 20;
            this.xLabel5.Text = "Anrechenbarer Betrag";
            this.xLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbAnrechenbarerBetrag
            // 
            this.tbAnrechenbarerBetrag.CurrencyDecimalDigits = 2;
            this.tbAnrechenbarerBetrag.CurrencyDecimalSeparator = ",";
            this.tbAnrechenbarerBetrag.CurrencyGroupSeparator = ".";
            this.tbAnrechenbarerBetrag.CurrencyGroupSizes = new int[] {
        3};
            this.tbAnrechenbarerBetrag.ForeColor = System.Drawing.Color.Black;
            this.tbAnrechenbarerBetrag.Location = new System.Drawing.Point(160, 60);
            this.tbAnrechenbarerBetrag.Name = "tbAnrechenbarerBetrag";
            this.tbAnrechenbarerBetrag.NegativeColor = System.Drawing.Color.Red;
            this.tbAnrechenbarerBetrag.NumberDigits = 9;
            this.tbAnrechenbarerBetrag.PositiveColor = System.Drawing.Color.Black;
            this.tbAnrechenbarerBetrag.ReadOnly = true;
            this.tbAnrechenbarerBetrag.Size = new System.Drawing.Size(48, 20);
            this.tbAnrechenbarerBetrag.TabIndex = 21;
            this.tbAnrechenbarerBetrag.Text = "0,00";
            this.tbAnrechenbarerBetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAnrechenbarerBetrag.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // xLabel4
            // 
            this.xLabel4.Location = new System.Drawing.Point(8, 36);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(122, 22);
            this.xLabel4.TabIndex = 16;
            this.xLabel4.Text = "anrechenbar";
            this.xLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel6
            // 
            this.xLabel6.Location = new System.Drawing.Point(210, 38);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(14, 22);
            this.xLabel6.TabIndex = 22;
            this.xLabel6.Text = "%";
            this.xLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.xLabel1);
            this.groupBox1.Controls.Add(this.tbFoerderbareNutzflaeche);
            this.groupBox1.Controls.Add(this.xLabel3);
            this.groupBox1.Controls.Add(this.tbTatsaechlicheNutzflaeche);
            this.groupBox1.Location = new System.Drawing.Point(2, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(230, 64);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lbMiete);
            this.groupBox2.Controls.Add(this.tbMiete);
            this.groupBox2.Controls.Add(this.xLabel9);
            this.groupBox2.Controls.Add(this.tbMieteFoerderbar);
            this.groupBox2.Location = new System.Drawing.Point(2, 66);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(230, 64);
            this.groupBox2.TabIndex = 24;
            this.groupBox2.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tbWohnbeihilfe);
            this.groupBox3.Controls.Add(this.xLabel4);
            this.groupBox3.Controls.Add(this.xLabel6);
            this.groupBox3.Controls.Add(this.tbAnrechenbareProzent);
            this.groupBox3.Controls.Add(this.lbEinkommen);
            this.groupBox3.Controls.Add(this.tbEinkommen);
            this.groupBox3.Controls.Add(this.xLabel5);
            this.groupBox3.Controls.Add(this.xLabel2);
            this.groupBox3.Controls.Add(this.tbAnrechenbarerBetrag);
            this.groupBox3.Location = new System.Drawing.Point(2, 132);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(230, 110);
            this.groupBox3.TabIndex = 25;
            this.groupBox3.TabStop = false;
            // 
            // ctlFoerderVorlage_2_vo
            // 
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "ctlFoerderVorlage_2_vo";
            this.Size = new System.Drawing.Size(236, 246);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
