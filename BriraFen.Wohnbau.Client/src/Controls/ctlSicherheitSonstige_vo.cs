/*
 * Lays out a fixed 356 by 54 panel with a description box above a non-negative currency amount
 * box, each captioned on its left. InitializeComponent builds everything, and callers and
 * subclasses reach the inputs through the protected fields.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;

namespace BriraFen.Wohnbau.Client.Controls
{
    /// <summary>
    /// Summary description for ctlSicherheitSonstige.
    /// </summary>
	public class ctlSicherheitSonstige_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
	{
        #region designcontrols
        /// <summary>
        /// Takes at most nine characters with two decimals, a comma as the decimal separator and a
        /// dot as the group separator, and starts at 0,00.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBetrag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBetrag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox tbBezeichnung;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBezeichnung;
        #endregion

        private System.ComponentModel.Container components = null;

        public ctlSicherheitSonstige_vo()
		{
			// This call is required by the Windows.Forms Form Designer.
			InitializeComponent();
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
        {
            // InitializeComponent never assigns components, so this null check is what keeps
            // Dispose from throwing; base.Dispose always runs.
            if (disposing)
            {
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
            this.tbBetrag.Location = new System.Drawing.Point(82, 30);
            this.tbBetrag.MaxLength = 9;
            this.tbBetrag.Name = "tbBetrag";
            this.tbBetrag.NegativeColor = System.Drawing.Color.Red;
            this.tbBetrag.NumberDigits = 9;
            this.tbBetrag.PositiveColor = System.Drawing.Color.Black;
            this.tbBetrag.TabIndex = 11;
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
            this.lbBetrag.Location = new System.Drawing.Point(2, 28);
            this.lbBetrag.Name = "lbBetrag";
            this.lbBetrag.Size = new System.Drawing.Size(80, 23);
            this.lbBetrag.TabIndex = 10;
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
            this.tbBezeichnung.TabIndex = 7;
            this.tbBezeichnung.Text = "";
            // 
            // lbBezeichnung
            // 
            this.lbBezeichnung.Location = new System.Drawing.Point(2, 2);
            this.lbBezeichnung.Name = "lbBezeichnung";
            this.lbBezeichnung.Size = new System.Drawing.Size(80, 23);
            this.lbBezeichnung.TabIndex = 6;
            this.lbBezeichnung.Text = "Bezeichnung";
            this.lbBezeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlSicherheitSonstige_vo
            // 
            this.Controls.Add(this.tbBetrag);
            this.Controls.Add(this.lbBetrag);
            this.Controls.Add(this.tbBezeichnung);
            this.Controls.Add(this.lbBezeichnung);
            this.Name = "ctlSicherheitSonstige_vo";
            this.Size = new System.Drawing.Size(356, 54);
            this.ResumeLayout(false);
        }
		#endregion
	}
}
