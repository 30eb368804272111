/*
 * Lays out a fixed-size panel whose only child is a group box of labelled numeric boxes and two
 * combo boxes. Every numeric box except the children's monthly income is read-only and starts at
 * zero, so values reach them only through code. Neither combo box gets any items here.
 */
namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using BriraFen.Wohnbau.Utility;
	using BriraFen.Wohnbau.Utility.Windows;
	using BriraFen.Wohnbau.Utility.Windows.Gui;

    /// <summary>
    /// Most fields are protected so derived classes can read and fill the boxes, while most labels
    /// that only carry fixed text stay private.
    /// </summary>
    public class ctlFoerderVorlage_15_vo : ctlBaseClass
	{
        /// <summary>
        /// Placed at (4, 4) with size 338 by 210 inside the 346 by 218 panel, which leaves a
        /// 4-pixel margin on every side.
        /// </summary>
        private GroupBox gb;
		/// <summary>
		/// Gets no image here; it sits at (268, 44) on the right of the group box and is 64 pixels
		/// square.
		/// </summary>
		protected System.Windows.Forms.PictureBox picBox;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel2;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEinkommenKinderangerechnet;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbGehaltKinder;
		/// <summary>
		/// The only numeric box the user can edit; like the counted-income box beside it, it
		/// rejects negative numbers.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbGehaltKinder;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel3;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbTatsaechlicheNutzflaeche;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderbareNutzflaeche;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel9;
		/// <summary>
		/// The only numeric box with no decimal digits, so its initial text is "0" rather than
		/// "0,00".
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKuerzung;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel4;
		protected System.Windows.Forms.ComboBox cbFoerderungsart;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel5;
		/// <summary>
		/// Starts at x 114 with width 140, so its right edge lines up with the Förderungsart box
		/// above it at 150 + 104 = 254.
		/// </summary>
		protected System.Windows.Forms.ComboBox cbFoerderungProQM;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel7;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehensbetrag;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel8;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbMonatlicheRate;
		/// <summary>
		/// Stays null unless something assigns it, which is why Dispose checks for null before
		/// disposing it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Every control field stays null until InitializeComponent runs here.
		/// </summary>
		public ctlFoerderVorlage_15_vo()
		{
			InitializeComponent();
		}

        protected override void Dispose( bool disposing )
        {
            if (disposing && components != null)
            {
                // Runs only when disposing is true and components was assigned, while base.Dispose
                // below runs in every case so the control itself is still released.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Layout is suspended on the group box and the panel before children are added and sized,
        /// and resumed only at the end, so positions are not recalculated after each assignment.
        /// </summary>
        private void InitializeComponent() {
			this.gb = new System.Windows.Forms.GroupBox();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.xLabel2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbEinkommenKinderangerechnet = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbGehaltKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbGehaltKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel3 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbTatsaechlicheNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbFoerderbareNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel9 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbKuerzung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel4 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cbFoerderungsart = new System.Windows.Forms.ComboBox();
			this.xLabel5 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cbFoerderungProQM = new System.Windows.Forms.ComboBox();
			this.xLabel7 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbDarlehensbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel8 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbMonatlicheRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gb.SuspendLayout();
			this.SuspendLayout();
			// 
			// gb
			// 
			this.gb.Controls.Add(this.picBox);
			this.gb.Controls.Add(this.xLabel2);
			this.gb.Controls.Add(this.tbEinkommenKinderangerechnet);
			this.gb.Controls.Add(this.lbGehaltKinder);
			this.gb.Controls.Add(this.tbGehaltKinder);
			this.gb.Controls.Add(this.xLabel3);
			this.gb.Controls.Add(this.tbTatsaechlicheNutzflaeche);
			this.gb.Controls.Add(this.xLabel1);
			this.gb.Controls.Add(this.tbFoerderbareNutzflaeche);
			this.gb.Controls.Add(this.xLabel9);
			this.gb.Controls.Add(this.tbKuerzung);
			this.gb.Controls.Add(this.xLabel4);
			this.gb.Controls.Add(this.cbFoerderungsart);
			this.gb.Controls.Add(this.xLabel5);
			this.gb.Controls.Add(this.cbFoerderungProQM);
			this.gb.Controls.Add(this.xLabel7);
			this.gb.Controls.Add(this.tbDarlehensbetrag);
			this.gb.Controls.Add(this.xLabel8);
			this.gb.Controls.Add(this.tbMonatlicheRate);
			this.gb.Location = new System.Drawing.Point(4, 4);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(338, 210);
			this.gb.TabIndex = 2;
			this.gb.TabStop = false;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(268, 44);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 20;
			this.picBox.TabStop = false;
			// 
			// xLabel2
			// 
			this.xLabel2.Location = new System.Drawing.Point(204, 134);
			this.xLabel2.Name = "xLabel2";
			this.xLabel2.Size = new System.Drawing.Size(74, 23);
			this.xLabel2.TabIndex = 19;
			this.xLabel2.Text = "angerechnet";
			this.xLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbEinkommenKinderangerechnet
			// 
			this.tbEinkommenKinderangerechnet.AllowNegativNumbers = false;
			this.tbEinkommenKinderangerechnet.CurrencyDecimalDigits = 2;
			this.tbEinkommenKinderangerechnet.CurrencyDecimalSeparator = ",";
			this.tbEinkommenKinderangerechnet.CurrencyGroupSeparator = ".";
			this.tbEinkommenKinderangerechnet.CurrencyGroupSizes = new int[] {
																				 3};
			this.tbEinkommenKinderangerechnet.ForeColor = System.Drawing.Color.Black;
			this.tbEinkommenKinderangerechnet.Location = new System.Drawing.Point(280, 134);
			this.tbEinkommenKinderangerechnet.MaxLength = 9;
			this.tbEinkommenKinderangerechnet.Name = "tbEinkommenKinderangerechnet";
			this.tbEinkommenKinderangerechnet.NegativeColor = System.Drawing.Color.Red;
			this.tbEinkommenKinderangerechnet.NumberDigits = 6;
			this.tbEinkommenKinderangerechnet.PositiveColor = System.Drawing.Color.Black;
			this.tbEinkommenKinderangerechnet.ReadOnly = true;
			this.tbEinkommenKinderangerechnet.Size = new System.Drawing.Size(52, 20);
			this.tbEinkommenKinderangerechnet.TabIndex = 18;
			this.tbEinkommenKinderangerechnet.Text = "0,00";
			this.tbEinkommenKinderangerechnet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEinkommenKinderangerechnet.Value = new System.Decimal(new int[] {
																					   0,
																					   0,
																					   0,
																					   0});
			// 
			// lbGehaltKinder
			// 
			this.lbGehaltKinder.Location = new System.Drawing.Point(10, 132);
			this.lbGehaltKinder.Name = "lbGehaltKinder";
			this.lbGehaltKinder.Size = new System.Drawing.Size(134, 23);
			this.lbGehaltKinder.TabIndex = 17;
			this.lbGehaltKinder.Text = "mtl. Einkommen Kinder";
			this.lbGehaltKinder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbGehaltKinder
			// 
			this.tbGehaltKinder.AllowNegativNumbers = false;
			this.tbGehaltKinder.CurrencyDecimalDigits = 2;
			this.tbGehaltKinder.CurrencyDecimalSeparator = ",";
			this.tbGehaltKinder.CurrencyGroupSeparator = ".";
			this.tbGehaltKinder.CurrencyGroupSizes = new int[] {
																   3};
			this.tbGehaltKinder.ForeColor = System.Drawing.Color.Black;
			this.tbGehaltKinder.Location = new System.Drawing.Point(148, 134);
			this.tbGehaltKinder.MaxLength = 9;
			this.tbGehaltKinder.Name = "tbGehaltKinder";
			this.tbGehaltKinder.NegativeColor = System.Drawing.Color.Red;
			this.tbGehaltKinder.NumberDigits = 6;
			this.tbGehaltKinder.PositiveColor = System.Drawing.Color.Black;
			this.tbGehaltKinder.Size = new System.Drawing.Size(52, 20);
			this.tbGehaltKinder.TabIndex = 16;
			this.tbGehaltKinder.Text = "0,00";
			this.tbGehaltKinder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbGehaltKinder.Value = new System.Decimal(new int[] {
																		 0,
																		 0,
																		 0,
																		 0});
			// 
			// xLabel3
			// 
			this.xLabel3.Location = new System.Drawing.Point(10, 14);
			this.xLabel3.Name = "xLabel3";
			this.xLabel3.Size = new System.Drawing.Size(156, 23);
			this.xLabel3.TabIndex = 0;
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
			this.tbTatsaechlicheNutzflaeche.Location = new System.Drawing.Point(204, 16);
			this.tbTatsaechlicheNutzflaeche.Name = "tbTatsaechlicheNutzflaeche";
			this.tbTatsaechlicheNutzflaeche.NegativeColor = System.Drawing.Color.Red;
			this.tbTatsaechlicheNutzflaeche.NumberDigits = 9;
			this.tbTatsaechlicheNutzflaeche.PositiveColor = System.Drawing.Color.Black;
			this.tbTatsaechlicheNutzflaeche.ReadOnly = true;
			this.tbTatsaechlicheNutzflaeche.Size = new System.Drawing.Size(46, 20);
			this.tbTatsaechlicheNutzflaeche.TabIndex = 1;
			this.tbTatsaechlicheNutzflaeche.Text = "0,00";
			this.tbTatsaechlicheNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbTatsaechlicheNutzflaeche.Value = new System.Decimal(new int[] {
																					 0,
																					 0,
																					 0,
																					 0});
			// 
			// xLabel1
			// 
			this.xLabel1.Location = new System.Drawing.Point(10, 38);
			this.xLabel1.Name = "xLabel1";
			this.xLabel1.Size = new System.Drawing.Size(146, 22);
			this.xLabel1.TabIndex = 2;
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
			this.tbFoerderbareNutzflaeche.Location = new System.Drawing.Point(204, 40);
			this.tbFoerderbareNutzflaeche.Name = "tbFoerderbareNutzflaeche";
			this.tbFoerderbareNutzflaeche.NegativeColor = System.Drawing.Color.Red;
			this.tbFoerderbareNutzflaeche.NumberDigits = 9;
			this.tbFoerderbareNutzflaeche.PositiveColor = System.Drawing.Color.Black;
			this.tbFoerderbareNutzflaeche.ReadOnly = true;
			this.tbFoerderbareNutzflaeche.Size = new System.Drawing.Size(46, 20);
			this.tbFoerderbareNutzflaeche.TabIndex = 3;
			this.tbFoerderbareNutzflaeche.Text = "0,00";
			this.tbFoerderbareNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFoerderbareNutzflaeche.Value = new System.Decimal(new int[] {
																				   0,
																				   0,
																				   0,
																				   0});
			// 
			// xLabel9
			// 
			this.xLabel9.Location = new System.Drawing.Point(10, 60);
			this.xLabel9.Name = "xLabel9";
			this.xLabel9.Size = new System.Drawing.Size(122, 22);
			this.xLabel9.TabIndex = 4;
			this.xLabel9.Text = "Kürzung in Zehntel";
			this.xLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKuerzung
			// 
			this.tbKuerzung.CurrencyDecimalDigits = 0;
			this.tbKuerzung.CurrencyDecimalSeparator = ",";
			this.tbKuerzung.CurrencyGroupSeparator = ".";
			this.tbKuerzung.CurrencyGroupSizes = new int[] {
																3};
			this.tbKuerzung.ForeColor = System.Drawing.Color.Black;
			this.tbKuerzung.Location = new System.Drawing.Point(204, 64);
			this.tbKuerzung.Name = "tbKuerzung";
			this.tbKuerzung.NegativeColor = System.Drawing.Color.Red;
			this.tbKuerzung.NumberDigits = 9;
			this.tbKuerzung.PositiveColor = System.Drawing.Color.Black;
			this.tbKuerzung.ReadOnly = true;
			this.tbKuerzung.Size = new System.Drawing.Size(46, 20);
			this.tbKuerzung.TabIndex = 5;
			this.tbKuerzung.Text = "0";
			this.tbKuerzung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKuerzung.Value = new System.Decimal(new int[] {
																	 0,
																	 0,
																	 0,
																	 0});
			// 
			// xLabel4
			// 
			this.xLabel4.Location = new System.Drawing.Point(10, 84);
			this.xLabel4.Name = "xLabel4";
			this.xLabel4.Size = new System.Drawing.Size(78, 22);
			this.xLabel4.TabIndex = 6;
			this.xLabel4.Text = "Förderungsart";
			this.xLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbFoerderungsart
			// 
			this.cbFoerderungsart.Location = new System.Drawing.Point(150, 86);
			this.cbFoerderungsart.Name = "cbFoerderungsart";
			this.cbFoerderungsart.Size = new System.Drawing.Size(104, 21);
			this.cbFoerderungsart.TabIndex = 7;
			// 
			// xLabel5
			// 
			this.xLabel5.Location = new System.Drawing.Point(10, 108);
			this.xLabel5.Name = "xLabel5";
			this.xLabel5.Size = new System.Drawing.Size(86, 22);
			this.xLabel5.TabIndex = 8;
			this.xLabel5.Text = "Förderung / m²";
			this.xLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbFoerderungProQM
			// 
			this.cbFoerderungProQM.Location = new System.Drawing.Point(114, 110);
			this.cbFoerderungProQM.Name = "cbFoerderungProQM";
			this.cbFoerderungProQM.Size = new System.Drawing.Size(140, 21);
			this.cbFoerderungProQM.TabIndex = 9;
			// 
			// xLabel7
			// 
			this.xLabel7.Location = new System.Drawing.Point(10, 158);
			this.xLabel7.Name = "xLabel7";
			this.xLabel7.Size = new System.Drawing.Size(88, 22);
			this.xLabel7.TabIndex = 10;
			this.xLabel7.Text = "Darlehensbetrag";
			this.xLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDarlehensbetrag
			// 
			this.tbDarlehensbetrag.CurrencyDecimalDigits = 2;
			this.tbDarlehensbetrag.CurrencyDecimalSeparator = ",";
			this.tbDarlehensbetrag.CurrencyGroupSeparator = ".";
			this.tbDarlehensbetrag.CurrencyGroupSizes = new int[] {
																	  3};
			this.tbDarlehensbetrag.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehensbetrag.Location = new System.Drawing.Point(148, 158);
			this.tbDarlehensbetrag.Name = "tbDarlehensbetrag";
			this.tbDarlehensbetrag.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehensbetrag.NumberDigits = 9;
			this.tbDarlehensbetrag.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehensbetrag.ReadOnly = true;
			this.tbDarlehensbetrag.Size = new System.Drawing.Size(104, 20);
			this.tbDarlehensbetrag.TabIndex = 11;
			this.tbDarlehensbetrag.Text = "0,00";
			this.tbDarlehensbetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehensbetrag.Value = new System.Decimal(new int[] {
																			0,
																			0,
																			0,
																			0});
			// 
			// xLabel8
			// 
			this.xLabel8.Location = new System.Drawing.Point(10, 182);
			this.xLabel8.Name = "xLabel8";
			this.xLabel8.Size = new System.Drawing.Size(92, 22);
			this.xLabel8.TabIndex = 12;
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
			this.tbMonatlicheRate.Location = new System.Drawing.Point(148, 182);
			this.tbMonatlicheRate.Name = "tbMonatlicheRate";
			this.tbMonatlicheRate.NegativeColor = System.Drawing.Color.Red;
			this.tbMonatlicheRate.NumberDigits = 9;
			this.tbMonatlicheRate.PositiveColor = System.Drawing.Color.Black;
			this.tbMonatlicheRate.ReadOnly = true;
			this.tbMonatlicheRate.Size = new System.Drawing.Size(104, 20);
			this.tbMonatlicheRate.TabIndex = 13;
			this.tbMonatlicheRate.Text = "0,00";
			this.tbMonatlicheRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbMonatlicheRate.Value = new System.Decimal(new int[] {
																		   0,
																		   0,
																		   0,
																		   0});
			// 
			// ctlFoerderVorlage_15_vo
			// 
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_15_vo";
			this.Size = new System.Drawing.Size(346, 218);
			this.gb.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
