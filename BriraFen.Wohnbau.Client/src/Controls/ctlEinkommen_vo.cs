/*
 * Lays out a read-only income panel: a group box holding an icon and three currency boxes for
 * average monthly, fundable and other income, above a titled line and a detail list view that
 * stretches with the control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;

using BriraFen.Wohnbau.Report.Common;


namespace BriraFen.Wohnbau.Client.Controls
{
    public class ctlEinkommen_vo : Client.Common.Controls.ctlBaseClass
    {
        #region Designer definierte Variablen

        protected XGroupBox grpEinkommen;
        private XLabel lbEinkommen;
        protected XNumericTextBox tbEinkommen;
        protected Label label1;
        protected GroupBoxLine grpLine;
        protected Client.Helpers.WohnbauListView lv;
        protected System.Windows.Forms.PictureBox ico;
        protected XLabel lbFoerderbar;
        protected XNumericTextBox tbFoerderbar;
        protected XLabel lbSonstiges;
        protected XNumericTextBox tbSonstige;
        /// <summary>
        /// This stays null because InitializeComponent never assigns it, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #endregion


        public ctlEinkommen_vo()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) 
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// All three value boxes share one format: two decimals, a comma decimal separator, dots
        /// grouping by three, no negatives and at most 11 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.tbSonstige = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbSonstiges = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbFoerderbar = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbFoerderbar = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.ico = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.grpLine = new BriraFen.Wohnbau.Utility.Windows.Gui.GroupBoxLine();
            this.lv = new BriraFen.Wohnbau.Client.Helpers.WohnbauListView();
            this.grpEinkommen.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpEinkommen
            // 
            this.grpEinkommen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.grpEinkommen.Controls.Add(this.tbSonstige);
            this.grpEinkommen.Controls.Add(this.lbSonstiges);
            this.grpEinkommen.Controls.Add(this.tbFoerderbar);
            this.grpEinkommen.Controls.Add(this.lbFoerderbar);
            this.grpEinkommen.Controls.Add(this.tbEinkommen);
            this.grpEinkommen.Controls.Add(this.lbEinkommen);
            this.grpEinkommen.Controls.Add(this.ico);
            this.grpEinkommen.Location = new System.Drawing.Point(2, 2);
            this.grpEinkommen.Name = "grpEinkommen";
            this.grpEinkommen.Size = new System.Drawing.Size(500, 102);
            this.grpEinkommen.TabIndex = 0;
            this.grpEinkommen.TabStop = false;
            // 
            // tbSonstige
            // 
            this.tbSonstige.AllowNegativNumbers = false;
            this.tbSonstige.CurrencyDecimalDigits = 2;
            this.tbSonstige.CurrencyDecimalSeparator = ",";
            this.tbSonstige.CurrencyGroupSeparator = ".";
            this.tbSonstige.CurrencyGroupSizes = new int[] {
                                                               3};
            this.tbSonstige.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.tbSonstige.ForeColor = System.Drawing.Color.Black;
            this.tbSonstige.Location = new System.Drawing.Point(322, 66);
            this.tbSonstige.MaxLength = 11;
            this.tbSonstige.Name = "tbSonstige";
            this.tbSonstige.NegativeColor = System.Drawing.Color.Red;
            this.tbSonstige.NumberDigits = 9;
            this.tbSonstige.PositiveColor = System.Drawing.Color.Black;
            this.tbSonstige.ReadOnly = true;
            this.tbSonstige.TabIndex = 9;
            this.tbSonstige.Text = "0,00";
            this.tbSonstige.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSonstige.Value = new System.Decimal(new int[] {
                                                                     0,
                                                                     0,
                                                                     0,
                                                                     0});
            // 
            // lbSonstiges
            // 
            this.lbSonstiges.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbSonstiges.Location = new System.Drawing.Point(84, 66);
            this.lbSonstiges.Name = "lbSonstiges";
            this.lbSonstiges.Size = new System.Drawing.Size(230, 23);
            this.lbSonstiges.TabIndex = 8;
            this.lbSonstiges.Text = "sonstiges Einkommen";
            this.lbSonstiges.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbFoerderbar
            // 
            this.tbFoerderbar.AllowNegativNumbers = false;
            this.tbFoerderbar.CurrencyDecimalDigits = 2;
            this.tbFoerderbar.CurrencyDecimalSeparator = ",";
            this.tbFoerderbar.CurrencyGroupSeparator = ".";
            this.tbFoerderbar.CurrencyGroupSizes = new int[] {
                                                                 3};
            this.tbFoerderbar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.tbFoerderbar.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderbar.Location = new System.Drawing.Point(322, 42);
            this.tbFoerderbar.MaxLength = 11;
            this.tbFoerderbar.Name = "tbFoerderbar";
            this.tbFoerderbar.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderbar.NumberDigits = 9;
            this.tbFoerderbar.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderbar.ReadOnly = true;
            this.tbFoerderbar.TabIndex = 7;
            this.tbFoerderbar.Text = "0,00";
            this.tbFoerderbar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderbar.Value = new System.Decimal(new int[] {
                                                                       0,
                                                                       0,
                                                                       0,
                                                                       0});
            // 
            // lbFoerderbar
            // 
            this.lbFoerderbar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbFoerderbar.Location = new System.Drawing.Point(84, 42);
            this.lbFoerderbar.Name = "lbFoerderbar";
            this.lbFoerderbar.Size = new System.Drawing.Size(230, 23);
            this.lbFoerderbar.TabIndex = 6;
            this.lbFoerderbar.Text = "davon förderbares Einkommen";
            this.lbFoerderbar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbEinkommen
            // 
            this.tbEinkommen.AllowNegativNumbers = false;
            this.tbEinkommen.CurrencyDecimalDigits = 2;
            this.tbEinkommen.CurrencyDecimalSeparator = ",";
            this.tbEinkommen.CurrencyGroupSeparator = ".";
            this.tbEinkommen.CurrencyGroupSizes = new int[] {
                                                                3};
            this.tbEinkommen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.tbEinkommen.ForeColor = System.Drawing.Color.Black;
            this.tbEinkommen.Location = new System.Drawing.Point(322, 18);
            this.tbEinkommen.MaxLength = 11;
            this.tbEinkommen.Name = "tbEinkommen";
            this.tbEinkommen.NegativeColor = System.Drawing.Color.Red;
            this.tbEinkommen.NumberDigits = 9;
            this.tbEinkommen.PositiveColor = System.Drawing.Color.Black;
            this.tbEinkommen.ReadOnly = true;
            this.tbEinkommen.TabIndex = 1;
            this.tbEinkommen.Text = "0,00";
            this.tbEinkommen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEinkommen.Value = new System.Decimal(new int[] {
                                                                      0,
                                                                      0,
                                                                      0,
                                                                      0});
            // 
            // lbEinkommen
            // 
            this.lbEinkommen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbEinkommen.Location = new System.Drawing.Point(84, 18);
            this.lbEinkommen.Name = "lbEinkommen";
            this.lbEinkommen.Size = new System.Drawing.Size(230, 23);
            this.lbEinkommen.TabIndex = 0;
            this.lbEinkommen.Text = "monatliches Durchschnittseinkommen";
            this.lbEinkommen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ico
            // 
            this.ico.Location = new System.Drawing.Point(12, 26);
            this.ico.Name = "ico";
            this.ico.Size = new System.Drawing.Size(64, 56);
            this.ico.TabIndex = 5;
            this.ico.TabStop = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 110);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(131, 23);
            this.label1.TabIndex = 2;
            this.label1.Text = "Einkommen detailliert";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpLine
            // 
            this.grpLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.grpLine.LineColor = System.Drawing.Color.Black;
            this.grpLine.Location = new System.Drawing.Point(130, 122);
            this.grpLine.Name = "grpLine";
            this.grpLine.Size = new System.Drawing.Size(375, 1);
            this.grpLine.TabIndex = 3;
            this.grpLine.TabStop = false;
            this.grpLine.TextColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(70)), ((System.Byte)(213)));
            // 
            // lv
            // 
            this.lv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lv.FullRowSelect = true;
            this.lv.GridLines = true;
            this.lv.Location = new System.Drawing.Point(8, 136);
            this.lv.Name = "lv";
            this.lv.Size = new System.Drawing.Size(498, 306);
            this.lv.TabIndex = 4;
            this.lv.View = System.Windows.Forms.View.Details;
            // 
            // ctlEinkommen_vo
            // 
            this.Controls.Add(this.lv);
            this.Controls.Add(this.grpLine);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grpEinkommen);
            this.Name = "ctlEinkommen_vo";
            this.Size = new System.Drawing.Size(510, 448);
            this.grpEinkommen.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
