/*
 * Lays out a 390 by 106 panel for an insurance policy, tabbed in this order: description, policy
 * number, insured sum and surrender value. Captions are 114 pixels wide, so the inputs start
 * further right than in the other two panels. Both amounts use the same non-negative, two-decimal
 * currency settings and start at 0,00.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;

namespace BriraFen.Wohnbau.Client.Controls
{
    /// <summary>
    /// Summary description for ctlSicherheitVersicherung.
    /// </summary>
	public class ctlSicherheitVersicherung_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
	{
        #region designcontrols
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbVSumme;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbVSumme;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox tbPolNr;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPolNr;
        /// <summary>
        /// Holds the value that lbBetrag captions Rückkaufswert, placed last, below the insured
        /// sum.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBetrag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBetrag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox tbBezeichnung;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBezeichnung;
        #endregion

        private System.ComponentModel.Container components = null;

        public ctlSicherheitVersicherung_vo()
		{
			// This call is required by the Windows.Forms Form Designer.
			InitializeComponent();
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
        {
            if (disposing)
            {
                // InitializeComponent never assigns components, so this null check is what lets
                // disposal reach base.Dispose without throwing.
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.tbVSumme = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbVSumme = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbPolNr = new BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox();
            this.lbPolNr = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbBezeichnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox();
            this.lbBezeichnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.SuspendLayout();
            // 
            // tbVSumme
            // 
            this.tbVSumme.AllowNegativNumbers = false;
            this.tbVSumme.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.tbVSumme.CurrencyDecimalDigits = 2;
            this.tbVSumme.CurrencyDecimalSeparator = ",";
            this.tbVSumme.CurrencyGroupSeparator = ".";
            this.tbVSumme.CurrencyGroupSizes = new int[] {
                                                             3};
            this.tbVSumme.ForeColor = System.Drawing.Color.Black;
            this.tbVSumme.Location = new System.Drawing.Point(118, 56);
            this.tbVSumme.MaxLength = 9;
            this.tbVSumme.Name = "tbVSumme";
            this.tbVSumme.NegativeColor = System.Drawing.Color.Red;
            this.tbVSumme.NumberDigits = 9;
            this.tbVSumme.PositiveColor = System.Drawing.Color.Black;
            this.tbVSumme.TabIndex = 13;
            this.tbVSumme.Text = "0,00";
            this.tbVSumme.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbVSumme.Value = new System.Decimal(new int[] {
                                                                   0,
                                                                   0,
                                                                   0,
                                                                   0});
            // 
            // lbVSumme
            // 
            this.lbVSumme.Location = new System.Drawing.Point(2, 54);
            this.lbVSumme.Name = "lbVSumme";
            this.lbVSumme.Size = new System.Drawing.Size(114, 23);
            this.lbVSumme.TabIndex = 12;
            this.lbVSumme.Text = "Versicherungssumme";
            this.lbVSumme.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbPolNr
            // 
            this.tbPolNr.BackColor = System.Drawing.SystemColors.Window;
            this.tbPolNr.Location = new System.Drawing.Point(118, 30);
            this.tbPolNr.MaxLength = 35;
            this.tbPolNr.Name = "tbPolNr";
            this.tbPolNr.Size = new System.Drawing.Size(146, 20);
            this.tbPolNr.TabIndex = 11;
            this.tbPolNr.Text = "";
            // 
            // lbPolNr
            // 
            this.lbPolNr.Location = new System.Drawing.Point(2, 28);
            this.lbPolNr.Name = "lbPolNr";
            this.lbPolNr.Size = new System.Drawing.Size(114, 23);
            this.lbPolNr.TabIndex = 10;
            this.lbPolNr.Text = "Polizzennummer";
            this.lbPolNr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBetrag
            // 
            this.tbBetrag.AllowNegativNumbers = false;
            this.tbBetrag.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.tbBetrag.CurrencyDecimalDigits = 2;
            this.tbBetrag.CurrencyDecimalSeparator = ",";
            this.tbBetrag.CurrencyGroupSeparator = ".";
            this.tbBetrag.CurrencyGroupSizes = new int[] {
                                                             3};
            this.tbBetrag.ForeColor = System.Drawing.Color.Black;
            this.tbBetrag.Location = new System.Drawing.Point(118, 82);
            this.tbBetrag.MaxLength = 9;
            this.tbBetrag.Name = "tbBetrag";
            this.tbBetrag.NegativeColor = System.Drawing.Color.Red;
            this.tbBetrag.NumberDigits = 9;
            this.tbBetrag.PositiveColor = System.Drawing.Color.Black;
            this.tbBetrag.TabIndex = 15;
            this.tbBetrag.Text = "0,00";
            this.tbBetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBetrag.Value = new System.Decimal(new int[] {
                                                                   0,
                                                                   0,
                                                                   0,
                                                                   0});
            // 
            // lbBetrag
            // 
            this.lbBetrag.Location = new System.Drawing.Point(2, 80);
            this.lbBetrag.Name = "lbBetrag";
            this.lbBetrag.Size = new System.Drawing.Size(114, 23);
            this.lbBetrag.TabIndex = 14;
            this.lbBetrag.Text = "Rückkaufswert";
            this.lbBetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBezeichnung
            // 
            this.tbBezeichnung.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.tbBezeichnung.Location = new System.Drawing.Point(118, 4);
            this.tbBezeichnung.MaxLength = 35;
            this.tbBezeichnung.Name = "tbBezeichnung";
            this.tbBezeichnung.Size = new System.Drawing.Size(270, 20);
            this.tbBezeichnung.TabIndex = 9;
            this.tbBezeichnung.Text = "";
            // 
            // lbBezeichnung
            // 
            this.lbBezeichnung.Location = new System.Drawing.Point(2, 2);
            this.lbBezeichnung.Name = "lbBezeichnung";
            this.lbBezeichnung.Size = new System.Drawing.Size(114, 23);
            this.lbBezeichnung.TabIndex = 8;
            this.lbBezeichnung.Text = "Bezeichnung";
            this.lbBezeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlSicherheitVersicherung_vo
            // 
            this.Controls.Add(this.tbVSumme);
            this.Controls.Add(this.lbVSumme);
            this.Controls.Add(this.tbPolNr);
            this.Controls.Add(this.lbPolNr);
            this.Controls.Add(this.tbBetrag);
            this.Controls.Add(this.lbBetrag);
            this.Controls.Add(this.tbBezeichnung);
            this.Controls.Add(this.lbBezeichnung);
            this.Name = "ctlSicherheitVersicherung_vo";
            this.Size = new System.Drawing.Size(390, 106);
            this.ResumeLayout(false);
        }
		#endregion
	}
}
