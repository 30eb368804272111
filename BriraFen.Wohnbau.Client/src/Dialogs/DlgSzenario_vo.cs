/*
 * Lays out a fixed-size dialog collecting description, start month and year, end month and year or
 * an open-ended checkbox, amount and category, with OK and Cancel buttons. The constructor only
 * runs InitializeComponent; no handlers are wired and no combo box is filled here, so callers read
 * the protected controls directly.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;

using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Client.Dialogs 
{
	/// <summary>
	/// Neither button sets a DialogResult, and the form names no AcceptButton or CancelButton, so
	/// Enter, Escape and both buttons close the dialog only through handlers attached from outside
	/// this class.
	/// </summary>
	public class DlgSzenario_vo : System.Windows.Forms.Form
	{      
        /// <summary>
        /// Holds every input control, while the buttons sit on the form itself; the form's tab
        /// order runs gb (0), then OK (1), then Abbrechen (2).
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gb;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBezeichnung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox tbBezeichnung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbVon;
        /// <summary>
        /// As drop-down lists, both month boxes accept only items a caller adds, and their
        /// SelectedIndex stays -1 until then.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboMonatVon;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboMonatBis;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBetrag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBetrag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_Ok;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_Exit;
        /// <summary>
        /// Nothing here links the box to the end month or end year, so those stay editable when it
        /// is checked.
        /// </summary>
        protected System.Windows.Forms.CheckBox chkBaW;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBis;
        /// <summary>
        /// Value is a decimal, so reading it needs a cast such as (int)tbStartJahr.Value. Tab
        /// indexes 11 and 12 place both years after the amount (9).
        /// </summary>
        protected System.Windows.Forms.NumericUpDown tbStartJahr;
        protected System.Windows.Forms.NumericUpDown tbEndJahr;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboKategorie;
    /// <summary>
    /// Never assigned in this class, so Dispose skips its branch and only the base form disposes.
    /// </summary>
    private System.ComponentModel.Container components = null;

		public DlgSzenario_vo()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Only an explicit Dispose call passes true. base.Dispose runs either way and releases the
		/// child controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Vom Designer generiert
        /// <summary>
        /// Both year pickers accept 2000 to 2100 and start at 2000; the amount box takes at most
        /// six characters with comma decimals.
        /// </summary>
        private void InitializeComponent()
        {
            this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.cboKategorie = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.tbEndJahr = new System.Windows.Forms.NumericUpDown();
            this.tbStartJahr = new System.Windows.Forms.NumericUpDown();
            this.lbBis = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.chkBaW = new System.Windows.Forms.CheckBox();
            this.tbBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboMonatBis = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.cboMonatVon = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbVon = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbBezeichnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox();
            this.lbBezeichnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pb_Ok = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.pb_Exit = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbEndJahr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbStartJahr)).BeginInit();
            this.SuspendLayout();
            // 
            // gb
            // 
            this.gb.Controls.Add(this.cboKategorie);
            this.gb.Controls.Add(this.tbEndJahr);
            this.gb.Controls.Add(this.tbStartJahr);
            this.gb.Controls.Add(this.lbBis);
            this.gb.Controls.Add(this.chkBaW);
            this.gb.Controls.Add(this.tbBetrag);
            this.gb.Controls.Add(this.lbBetrag);
            this.gb.Controls.Add(this.cboMonatBis);
            this.gb.Controls.Add(this.cboMonatVon);
            this.gb.Controls.Add(this.lbVon);
            this.gb.Controls.Add(this.tbBezeichnung);
            this.gb.Controls.Add(this.lbBezeichnung);
            this.gb.Location = new System.Drawing.Point(2, 2);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(286, 138);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            // 
            // cboKategorie
            // 
            this.cboKategorie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKategorie.Location = new System.Drawing.Point(142, 112);
            this.cboKategorie.Name = "cboKategorie";
            this.cboKategorie.Size = new System.Drawing.Size(140, 21);
            this.cboKategorie.TabIndex = 13;
            // 
            // tbEndJahr
            // 
            this.tbEndJahr.BackColor = System.Drawing.SystemColors.Window;
            this.tbEndJahr.Location = new System.Drawing.Point(224, 90);
            this.tbEndJahr.Maximum = new decimal(new int[] {
            2100,
            0,
            0,
            0});
            this.tbEndJahr.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.tbEndJahr.Name = "tbEndJahr";
            this.tbEndJahr.Size = new System.Drawing.Size(58, 20);
            this.tbEndJahr.TabIndex = 12;
            this.tbEndJahr.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            // 
            // tbStartJahr
            // 
            this.tbStartJahr.Location = new System.Drawing.Point(224, 38);
            this.tbStartJahr.Maximum = new decimal(new int[] {
            2100,
            0,
            0,
            0});
            this.tbStartJahr.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.tbStartJahr.Name = "tbStartJahr";
            this.tbStartJahr.Size = new System.Drawing.Size(58, 20);
            this.tbStartJahr.TabIndex = 11;
            this.tbStartJahr.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            // 
            // lbBis
            // 
            this.lbBis.Location = new System.Drawing.Point(6, 86);
            this.lbBis.Name = "lbBis";
            this.lbBis.Size = new System.Drawing.Size(38, 23);
            this.lbBis.TabIndex = 10;
            this.lbBis.Text = "bis";
            this.lbBis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkBaW
            // 
            this.chkBaW.Location = new System.Drawing.Point(90, 62);
            this.chkBaW.Name = "chkBaW";
            this.chkBaW.Size = new System.Drawing.Size(108, 24);
            this.chkBaW.TabIndex = 5;
            this.chkBaW.Text = "bis auf weiteres";
            // 
            // tbBetrag
            // 
            this.tbBetrag.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.tbBetrag.CurrencyDecimalDigits = 2;
            this.tbBetrag.CurrencyDecimalSeparator = ",";
            this.tbBetrag.CurrencyGroupSeparator = ".";
            this.tbBetrag.CurrencyGroupSizes = new int[] {
        3};
            this.tbBetrag.ForeColor = System.Drawing.Color.Black;
            this.tbBetrag.Location = new System.Drawing.Point(86, 112);
            this.tbBetrag.MaxLength = 6;
            this.tbBetrag.Name = "tbBetrag";
            this.tbBetrag.NegativeColor = System.Drawing.Color.Red;
            this.tbBetrag.NumberDigits = 9;
            this.tbBetrag.PositiveColor = System.Drawing.Color.Black;
            this.tbBetrag.Size = new System.Drawing.Size(54, 20);
            this.tbBetrag.TabIndex = 9;
            this.tbBetrag.Text = "0,00";
            this.tbBetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBetrag.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lbBetrag
            // 
            this.lbBetrag.Location = new System.Drawing.Point(6, 110);
            this.lbBetrag.Name = "lbBetrag";
            this.lbBetrag.Size = new System.Drawing.Size(52, 23);
            this.lbBetrag.TabIndex = 8;
            this.lbBetrag.Text = "Betrag";
            this.lbBetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboMonatBis
            // 
            this.cboMonatBis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMonatBis.Location = new System.Drawing.Point(88, 88);
            this.cboMonatBis.Name = "cboMonatBis";
            this.cboMonatBis.Size = new System.Drawing.Size(132, 21);
            this.cboMonatBis.TabIndex = 6;
            // 
            // cboMonatVon
            // 
            this.cboMonatVon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMonatVon.Location = new System.Drawing.Point(88, 38);
            this.cboMonatVon.Name = "cboMonatVon";
            this.cboMonatVon.Size = new System.Drawing.Size(134, 21);
            this.cboMonatVon.TabIndex = 3;
            // 
            // lbVon
            // 
            this.lbVon.Location = new System.Drawing.Point(6, 38);
            this.lbVon.Name = "lbVon";
            this.lbVon.Size = new System.Drawing.Size(38, 23);
            this.lbVon.TabIndex = 2;
            this.lbVon.Text = "von";
            this.lbVon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBezeichnung
            // 
            this.tbBezeichnung.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.tbBezeichnung.ForeColor = System.Drawing.Color.Black;
            this.tbBezeichnung.Location = new System.Drawing.Point(88, 16);
            this.tbBezeichnung.MaxLength = 35;
            this.tbBezeichnung.Name = "tbBezeichnung";
            this.tbBezeichnung.Size = new System.Drawing.Size(194, 20);
            this.tbBezeichnung.TabIndex = 1;
            this.tbBezeichnung.Text = "";
            // 
            // lbBezeichnung
            // 
            this.lbBezeichnung.Location = new System.Drawing.Point(6, 14);
            this.lbBezeichnung.Name = "lbBezeichnung";
            this.lbBezeichnung.Size = new System.Drawing.Size(82, 23);
            this.lbBezeichnung.TabIndex = 0;
            this.lbBezeichnung.Text = "Bezeichnung";
            this.lbBezeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb_Ok
            // 
            this.pb_Ok.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Ok.Location = new System.Drawing.Point(134, 144);
            this.pb_Ok.Name = "pb_Ok";
            this.pb_Ok.TabIndex = 1;
            this.pb_Ok.Text = "&OK";
            // 
            // pb_Exit
            // 
            this.pb_Exit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Exit.Location = new System.Drawing.Point(210, 144);
            this.pb_Exit.Name = "pb_Exit";
            this.pb_Exit.TabIndex = 2;
            this.pb_Exit.Text = "&Abbrechen";
            // 
            // DlgSzenario_vo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(290, 169);
            this.Controls.Add(this.pb_Exit);
            this.Controls.Add(this.pb_Ok);
            this.Controls.Add(this.gb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgSzenario_vo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Einflussfaktor";
            this.gb.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbEndJahr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbStartJahr)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
