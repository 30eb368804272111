/*
 * Lays out a 356 by 80 panel with three captioned rows, tabbed in this order: description, account
 * number and a non-negative currency amount. The description and amount boxes share one background
 * colour, while the account number keeps the default window colour. All inputs are protected, so
 * subclasses can fill or read them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;

namespace BriraFen.Wohnbau.Client.Controls
{
    /// <summary>
    /// Summary description for ctlSicherheitSparbuch.
    /// </summary>
	public class ctlSicherheitSparbuch_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
	{
        #region designcontrols
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBetrag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBetrag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox tbBezeichnung;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBezeichnung;
        /// <summary>
        /// Plain text box capped at 35 characters, like the description box but narrower.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox tbKtoNr;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKtoNr;
        #endregion

        private System.ComponentModel.Container components = null;

        public ctlSicherheitSparbuch_vo()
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
                // components is never assigned in this class, so this guard keeps Dispose from
                // throwing before base.Dispose runs.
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
            this.tbBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbBezeichnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox();
            this.lbBezeichnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKtoNr = new BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox();
            this.lbKtoNr = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.SuspendLayout();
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
            this.tbBetrag.Location = new System.Drawing.Point(82, 56);
            this.tbBetrag.MaxLength = 9;
            this.tbBetrag.Name = "tbBetrag";
            this.tbBetrag.NegativeColor = System.Drawing.Color.Red;
            this.tbBetrag.NumberDigits = 9;
            this.tbBetrag.PositiveColor = System.Drawing.Color.Black;
            this.tbBetrag.TabIndex = 5;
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
            this.lbBetrag.Location = new System.Drawing.Point(2, 54);
            this.lbBetrag.Name = "lbBetrag";
            this.lbBetrag.Size = new System.Drawing.Size(80, 23);
            this.lbBetrag.TabIndex = 4;
            this.lbBetrag.Text = "Betrag";
            this.lbBetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBezeichnung
            // 
            this.tbBezeichnung.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.tbBezeichnung.Location = new System.Drawing.Point(82, 4);
            this.tbBezeichnung.MaxLength = 35;
            this.tbBezeichnung.Name = "tbBezeichnung";
            this.tbBezeichnung.Size = new System.Drawing.Size(270, 20);
            this.tbBezeichnung.TabIndex = 1;
            this.tbBezeichnung.Text = "";
            // 
            // lbBezeichnung
            // 
            this.lbBezeichnung.Location = new System.Drawing.Point(2, 2);
            this.lbBezeichnung.Name = "lbBezeichnung";
            this.lbBezeichnung.Size = new System.Drawing.Size(80, 23);
            this.lbBezeichnung.TabIndex = 0;
            this.lbBezeichnung.Text = "Bezeichnung";
            this.lbBezeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKtoNr
            // 
            this.tbKtoNr.BackColor = System.Drawing.SystemColors.Window;
            this.tbKtoNr.Location = new System.Drawing.Point(82, 30);
            this.tbKtoNr.MaxLength = 35;
            this.tbKtoNr.Name = "tbKtoNr";
            this.tbKtoNr.Size = new System.Drawing.Size(146, 20);
            this.tbKtoNr.TabIndex = 3;
            this.tbKtoNr.Text = "";
            // 
            // lbKtoNr
            // 
            this.lbKtoNr.Location = new System.Drawing.Point(2, 28);
            this.lbKtoNr.Name = "lbKtoNr";
            this.lbKtoNr.Size = new System.Drawing.Size(80, 23);
            this.lbKtoNr.TabIndex = 2;
            this.lbKtoNr.Text = "Kontonummer";
            this.lbKtoNr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlSicherheitSparbuch_vo
            // 
            this.Controls.Add(this.tbKtoNr);
            this.Controls.Add(this.lbKtoNr);
            this.Controls.Add(this.tbBetrag);
            this.Controls.Add(this.lbBetrag);
            this.Controls.Add(this.tbBezeichnung);
            this.Controls.Add(this.lbBezeichnung);
            this.Name = "ctlSicherheitSparbuch_vo";
            this.Size = new System.Drawing.Size(356, 80);
            this.ResumeLayout(false);
        }
		#endregion
	}
}
