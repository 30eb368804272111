/*
 * Builds the income-item dialog. A group box holds the kind selector, the description field, the
 * amount field, the frequency selector and a read-only monthly field, and the OK and Cancel
 * buttons sit below it. The code only creates and places controls and wires no events.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Core;


namespace BriraFen.Wohnbau.Client.Dialogs
{
	/// <summary>
	/// Summary description for DlgEinkommenItem_vo.
	/// </summary>
  public class DlgEinkommenItem_vo : DlgBaseClass
  {
    /// <summary>
    /// Its children's TabIndex values count only inside it; on the form it comes first at 0, ahead
    /// of OK at 1 and Cancel at 2.
    /// </summary>
    private XGroupBox gb;
    private XLabel lbBezeichnung;
    protected XLabel lbBetrag;
    /// <summary>
    /// Limited to 35 characters and starts empty; it shares the yellow background of tbBetrag.
    /// </summary>
    protected XTextBox tbBezeichnung;
    /// <summary>
    /// Takes only non-negative amounts of at most nine characters, with a comma as the decimal
    /// separator, and starts at 1,00.
    /// </summary>
    protected XNumericTextBox tbBetrag;
    /// <summary>
    /// Placed on the form itself below the group box, so it is not one of the group box's children.
    /// </summary>
    protected XButton pb_Ok;
    protected XButton pb_Abbruch;
    /// <summary>
    /// DropDownList style accepts only listed entries, and no entries are added here, so the list
    /// starts empty.
    /// </summary>
    protected XComboBox cboArt;
    /// <summary>
    /// Same style as cboArt, and it also starts with no entries.
    /// </summary>
    protected XComboBox cboPeriode;
    private XLabel xLabel1;
    /// <summary>
    /// Read-only and skipped by Tab, so it only displays a figure, starting at 1,00.
    /// </summary>
    protected XNumericTextBox tbMonatlich;
    protected XLabel lbPeriode;
    /// <summary>
    /// No image is set here, and TabStop is off, so focus skips it.
    /// </summary>
    protected XPictureBox picBox;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    public DlgEinkommenItem_vo()
    {
      // All control fields stay null until this call.
      InitializeComponent();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // The components container is released only on an explicit dispose, not during finalization.
      if (disposing)
      {
        // The field starts null, so this check is needed before disposing it.
        if (components != null)
        {
          components.Dispose();
        }
      }

      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
			this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.picBox = new BriraFen.Wohnbau.Utility.Windows.XPictureBox();
			this.lbPeriode = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbMonatlich = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboPeriode = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.cboArt = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.tbBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbBezeichnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox();
			this.lbBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbBezeichnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pb_Ok = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.pb_Abbruch = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.gb.SuspendLayout();
			this.SuspendLayout();
			// 
			// gb
			// 
			this.gb.Controls.Add(this.picBox);
			this.gb.Controls.Add(this.lbPeriode);
			this.gb.Controls.Add(this.tbMonatlich);
			this.gb.Controls.Add(this.xLabel1);
			this.gb.Controls.Add(this.cboPeriode);
			this.gb.Controls.Add(this.cboArt);
			this.gb.Controls.Add(this.tbBetrag);
			this.gb.Controls.Add(this.tbBezeichnung);
			this.gb.Controls.Add(this.lbBetrag);
			this.gb.Controls.Add(this.lbBezeichnung);
			this.gb.Location = new System.Drawing.Point(2, 2);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(362, 146);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(14, 16);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 10;
			this.picBox.TabStop = false;
			// 
			// lbPeriode
			// 
			this.lbPeriode.Location = new System.Drawing.Point(88, 88);
			this.lbPeriode.Name = "lbPeriode";
			this.lbPeriode.Size = new System.Drawing.Size(80, 23);
			this.lbPeriode.TabIndex = 5;
			this.lbPeriode.Text = "Häufigkeit";
			this.lbPeriode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbMonatlich
			// 
			this.tbMonatlich.CurrencyDecimalDigits = 2;
			this.tbMonatlich.CurrencyDecimalSeparator = ",";
			this.tbMonatlich.CurrencyGroupSeparator = ".";
			this.tbMonatlich.CurrencyGroupSizes = new int[] {
																												3};
			this.tbMonatlich.ForeColor = System.Drawing.Color.Black;
			this.tbMonatlich.Location = new System.Drawing.Point(170, 114);
			this.tbMonatlich.Name = "tbMonatlich";
			this.tbMonatlich.NegativeColor = System.Drawing.Color.Red;
			this.tbMonatlich.NumberDigits = 9;
			this.tbMonatlich.PositiveColor = System.Drawing.Color.Black;
			this.tbMonatlich.ReadOnly = true;
			this.tbMonatlich.Size = new System.Drawing.Size(114, 20);
			this.tbMonatlich.TabIndex = 8;
			this.tbMonatlich.TabStop = false;
			this.tbMonatlich.Text = "1,00";
			this.tbMonatlich.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbMonatlich.Value = new System.Decimal(new int[] {
                                                             100,
                                                             0,
                                                             0,
                                                             131072});
			// 
			// xLabel1
			// 
			this.xLabel1.Location = new System.Drawing.Point(88, 112);
			this.xLabel1.Name = "xLabel1";
			this.xLabel1.Size = new System.Drawing.Size(80, 23);
			this.xLabel1.TabIndex = 7;
			this.xLabel1.Text = "monatlich";
			this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboPeriode
			// 
			this.cboPeriode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPeriode.Location = new System.Drawing.Point(170, 88);
			this.cboPeriode.Name = "cboPeriode";
			this.cboPeriode.Size = new System.Drawing.Size(114, 21);
			this.cboPeriode.TabIndex = 6;
			// 
			// cboArt
			// 
			this.cboArt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboArt.Location = new System.Drawing.Point(86, 16);
			this.cboArt.Name = "cboArt";
			this.cboArt.Size = new System.Drawing.Size(270, 21);
			this.cboArt.TabIndex = 0;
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
			this.tbBetrag.Location = new System.Drawing.Point(170, 64);
			this.tbBetrag.MaxLength = 9;
			this.tbBetrag.Name = "tbBetrag";
			this.tbBetrag.NegativeColor = System.Drawing.Color.Red;
			this.tbBetrag.NumberDigits = 9;
			this.tbBetrag.PositiveColor = System.Drawing.Color.Black;
			this.tbBetrag.Size = new System.Drawing.Size(112, 20);
			this.tbBetrag.TabIndex = 4;
			this.tbBetrag.Text = "1,00";
			this.tbBetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBetrag.Value = new System.Decimal(new int[] {
                                                           100,
                                                           0,
                                                           0,
                                                           131072});
			// 
			// tbBezeichnung
			// 
			this.tbBezeichnung.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
			this.tbBezeichnung.Location = new System.Drawing.Point(170, 40);
			this.tbBezeichnung.MaxLength = 35;
			this.tbBezeichnung.Name = "tbBezeichnung";
			this.tbBezeichnung.Size = new System.Drawing.Size(184, 20);
			this.tbBezeichnung.TabIndex = 2;
			this.tbBezeichnung.Text = "";
			// 
			// lbBetrag
			// 
			this.lbBetrag.Location = new System.Drawing.Point(88, 64);
			this.lbBetrag.Name = "lbBetrag";
			this.lbBetrag.Size = new System.Drawing.Size(80, 23);
			this.lbBetrag.TabIndex = 3;
			this.lbBetrag.Text = "Betrag";
			this.lbBetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbBezeichnung
			// 
			this.lbBezeichnung.Location = new System.Drawing.Point(88, 40);
			this.lbBezeichnung.Name = "lbBezeichnung";
			this.lbBezeichnung.Size = new System.Drawing.Size(80, 23);
			this.lbBezeichnung.TabIndex = 1;
			this.lbBezeichnung.Text = "Bezeichnung";
			this.lbBezeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pb_Ok
			// 
			this.pb_Ok.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_Ok.Location = new System.Drawing.Point(220, 152);
			this.pb_Ok.Name = "pb_Ok";
			this.pb_Ok.TabIndex = 1;
			this.pb_Ok.Text = "&OK";
			// 
			// pb_Abbruch
			// 
			this.pb_Abbruch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_Abbruch.Location = new System.Drawing.Point(298, 152);
			this.pb_Abbruch.Name = "pb_Abbruch";
			this.pb_Abbruch.TabIndex = 2;
			this.pb_Abbruch.Text = "&Abbrechen";
			// 
			// DlgEinkommenItem_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(376, 183);
			this.Controls.Add(this.pb_Abbruch);
			this.Controls.Add(this.pb_Ok);
			this.Controls.Add(this.gb);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgEinkommenItem_vo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Einkommen";
			this.gb.ResumeLayout(false);
			this.ResumeLayout(false);
		}
    #endregion
	}
}
