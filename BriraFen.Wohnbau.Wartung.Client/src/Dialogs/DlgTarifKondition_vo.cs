/*
 * Lays out a small dialog for one tariff condition: a factor with five decimals, a term in months,
 * a position, and OK and cancel buttons. All work happens in InitializeComponent, and no events
 * are handled here, so code that uses this form fills and reads the protected controls.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Gui;

#endregion

namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
	/// <summary>
	/// Summary description for DlgTarifKondition_vo.
	/// </summary>
	public class DlgTarifKondition_vo : Form
	{
		#region Controls
		/// <summary>
		/// Anchored on all four sides, so this group stretches with the form and holds the three
		/// labels and three number boxes.
		/// </summary>
		protected System.Windows.Forms.GroupBox gb;
		protected System.Windows.Forms.Label lbFaktor;
		protected System.Windows.Forms.Label lbLaufzeit;
		/// <summary>
		/// Shows five decimals with a comma separator and starts as "0,00000"; negative numbers are
		/// not allowed.
		/// </summary>
		protected XNumericTextBox tbFaktor;
		/// <summary>
		/// Takes whole numbers only, at most three characters and no negatives, and starts at "0".
		/// lbMonate beside it names the unit.
		/// </summary>
		protected XNumericTextBox tbLaufzeit;
		protected System.Windows.Forms.Label lbMonate;
		/// <summary>
		/// Sits directly on the form, outside gb, and is anchored bottom-right like pbAbbruch. The
		/// two buttons are second and third in the form's tab order after gb.
		/// </summary>
		protected XButton pbOK;
		protected XButton pbAbbruch;
    protected Label lbOrdinal;
    /// <summary>
    /// Set up like tbLaufzeit: no decimals, no negatives, at most three typed characters, so typed
    /// positions run from 0 to 999.
    /// </summary>
    protected XNumericTextBox tbOrdinal;
		#endregion

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The control fields stay null until InitializeComponent has run.
		/// </summary>
		public DlgTarifKondition_vo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// InitializeComponent never assigns components, so it stays null and this branch
			// disposes nothing.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs even when disposing is false, so the base form always releases its own
			// resources.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
    {
      this.gb = new System.Windows.Forms.GroupBox();
      this.tbOrdinal = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbOrdinal = new System.Windows.Forms.Label();
      this.lbMonate = new System.Windows.Forms.Label();
      this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.tbFaktor = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbLaufzeit = new System.Windows.Forms.Label();
      this.lbFaktor = new System.Windows.Forms.Label();
      this.pbOK = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
      this.pbAbbruch = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
      this.gb.SuspendLayout();
      this.SuspendLayout();
      // 
      // gb
      // 
      this.gb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.gb.Controls.Add(this.tbOrdinal);
      this.gb.Controls.Add(this.lbOrdinal);
      this.gb.Controls.Add(this.lbMonate);
      this.gb.Controls.Add(this.tbLaufzeit);
      this.gb.Controls.Add(this.tbFaktor);
      this.gb.Controls.Add(this.lbLaufzeit);
      this.gb.Controls.Add(this.lbFaktor);
      this.gb.Location = new System.Drawing.Point(2, 2);
      this.gb.Name = "gb";
      this.gb.Size = new System.Drawing.Size(212, 94);
      this.gb.TabIndex = 0;
      this.gb.TabStop = false;
      // 
      // tbOrdinal
      // 
      this.tbOrdinal.AllowNegativNumbers = false;
      this.tbOrdinal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
      this.tbOrdinal.CurrencyDecimalDigits = 0;
      this.tbOrdinal.CurrencyDecimalSeparator = ",";
      this.tbOrdinal.CurrencyGroupSeparator = ".";
      this.tbOrdinal.CurrencyGroupSizes = new int[] {
                                                      3};
      this.tbOrdinal.ForeColor = System.Drawing.Color.Black;
      this.tbOrdinal.Location = new System.Drawing.Point(66, 66);
      this.tbOrdinal.MaxLength = 3;
      this.tbOrdinal.Name = "tbOrdinal";
      this.tbOrdinal.NegativeColor = System.Drawing.Color.Red;
      this.tbOrdinal.NumberDigits = 9;
      this.tbOrdinal.PositiveColor = System.Drawing.Color.Black;
      this.tbOrdinal.Size = new System.Drawing.Size(44, 20);
      this.tbOrdinal.TabIndex = 6;
      this.tbOrdinal.Text = "0";
      this.tbOrdinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbOrdinal.Value = new System.Decimal(new int[] {
                                                            0,
                                                            0,
                                                            0,
                                                            0});
      // 
      // lbOrdinal
      // 
      this.lbOrdinal.Location = new System.Drawing.Point(10, 66);
      this.lbOrdinal.Name = "lbOrdinal";
      this.lbOrdinal.Size = new System.Drawing.Size(52, 20);
      this.lbOrdinal.TabIndex = 5;
      this.lbOrdinal.Text = "Position";
      this.lbOrdinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lbMonate
      // 
      this.lbMonate.Location = new System.Drawing.Point(112, 44);
      this.lbMonate.Name = "lbMonate";
      this.lbMonate.Size = new System.Drawing.Size(52, 20);
      this.lbMonate.TabIndex = 4;
      this.lbMonate.Text = "Monate";
      this.lbMonate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbLaufzeit
      // 
      this.tbLaufzeit.AllowNegativNumbers = false;
      this.tbLaufzeit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
      this.tbLaufzeit.CurrencyDecimalDigits = 0;
      this.tbLaufzeit.CurrencyDecimalSeparator = ",";
      this.tbLaufzeit.CurrencyGroupSeparator = ".";
      this.tbLaufzeit.CurrencyGroupSizes = new int[] {
                                                       3};
      this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
      this.tbLaufzeit.Location = new System.Drawing.Point(66, 44);
      this.tbLaufzeit.MaxLength = 3;
      this.tbLaufzeit.Name = "tbLaufzeit";
      this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
      this.tbLaufzeit.NumberDigits = 9;
      this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
      this.tbLaufzeit.Size = new System.Drawing.Size(44, 20);
      this.tbLaufzeit.TabIndex = 3;
      this.tbLaufzeit.Text = "0";
      this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbLaufzeit.Value = new System.Decimal(new int[] {
                                                             0,
                                                             0,
                                                             0,
                                                             0});
      // 
      // tbFaktor
      // 
      this.tbFaktor.AllowNegativNumbers = false;
      this.tbFaktor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
      this.tbFaktor.CurrencyDecimalDigits = 5;
      this.tbFaktor.CurrencyDecimalSeparator = ",";
      this.tbFaktor.CurrencyGroupSeparator = ".";
      this.tbFaktor.CurrencyGroupSizes = new int[] {
                                                     3};
      this.tbFaktor.ForeColor = System.Drawing.Color.Black;
      this.tbFaktor.Location = new System.Drawing.Point(66, 22);
      this.tbFaktor.MaxLength = 8;
      this.tbFaktor.Name = "tbFaktor";
      this.tbFaktor.NegativeColor = System.Drawing.Color.Red;
      this.tbFaktor.NumberDigits = 9;
      this.tbFaktor.PositiveColor = System.Drawing.Color.Black;
      this.tbFaktor.Size = new System.Drawing.Size(62, 20);
      this.tbFaktor.TabIndex = 1;
      this.tbFaktor.Text = "0,00000";
      this.tbFaktor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbFaktor.Value = new System.Decimal(new int[] {
                                                           0,
                                                           0,
                                                           0,
                                                           0});
      // 
      // lbLaufzeit
      // 
      this.lbLaufzeit.Location = new System.Drawing.Point(10, 42);
      this.lbLaufzeit.Name = "lbLaufzeit";
      this.lbLaufzeit.Size = new System.Drawing.Size(52, 23);
      this.lbLaufzeit.TabIndex = 2;
      this.lbLaufzeit.Text = "Laufzeit";
      this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lbFaktor
      // 
      this.lbFaktor.Location = new System.Drawing.Point(10, 18);
      this.lbFaktor.Name = "lbFaktor";
      this.lbFaktor.Size = new System.Drawing.Size(52, 23);
      this.lbFaktor.TabIndex = 0;
      this.lbFaktor.Text = "Faktor";
      this.lbFaktor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // pbOK
      // 
      this.pbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.pbOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.pbOK.Location = new System.Drawing.Point(60, 102);
      this.pbOK.Name = "pbOK";
      this.pbOK.Size = new System.Drawing.Size(76, 22);
      this.pbOK.TabIndex = 1;
      this.pbOK.Text = "&OK";
      // 
      // pbAbbruch
      // 
      this.pbAbbruch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.pbAbbruch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.pbAbbruch.Location = new System.Drawing.Point(136, 102);
      this.pbAbbruch.Name = "pbAbbruch";
      this.pbAbbruch.Size = new System.Drawing.Size(76, 22);
      this.pbAbbruch.TabIndex = 2;
      this.pbAbbruch.Text = "&Abbrechen";
      // 
      // DlgTarifKondition_vo
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(216, 127);
      this.Controls.Add(this.pbAbbruch);
      this.Controls.Add(this.pbOK);
      this.Controls.Add(this.gb);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DlgTarifKondition_vo";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Kondition";
      this.gb.ResumeLayout(false);
      this.ResumeLayout(false);

    }
		#endregion

	}
}
