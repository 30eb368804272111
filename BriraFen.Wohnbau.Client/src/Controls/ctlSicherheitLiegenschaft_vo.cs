/*
 * Lays out a fixed 358×82 user control for property collateral: a name box, a market-value amount,
 * a whole-number percentage next to a % label, and a lending-value amount box set to read-only.
 * Only the constructor's InitializeComponent call runs here, and nothing in this class fills the
 * read-only box, so it keeps its starting 0,00 unless a derived class writes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Common.Controls;

namespace BriraFen.Wohnbau.Client.Controls
{
    /// <summary>
    /// Summary description for ctlSicherheitLiegenschaft_vo.
    /// </summary>
    public class ctlSicherheitLiegenschaft_vo : ctlBaseClass
    {
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox tbBezeichnung;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBezeichnung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBetrag;
        /// <summary>
        /// Unlike the editable amount boxes, it is read-only and keeps the default background, and
        /// its MaxLength is 11 while NumberDigits stays at 9.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBetrag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbVerkehrswert;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbVerkehrswert;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbProzBW;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbProz;
        /// <summary>
        /// Accepts up to 3 digits with no decimals and no negatives, so whole values from 0 to 999,
        /// shown centred.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbProzBW;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ctlSicherheitLiegenschaft_vo()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose; base.Dispose then
            // disposes the child controls.
            if (disposing && components != null)
            {
                components.Dispose();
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
            this.tbBezeichnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox();
            this.lbBezeichnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbVerkehrswert = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbVerkehrswert = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbProzBW = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbProzBW = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbProz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.SuspendLayout();
            // 
            // tbBezeichnung
            // 
            this.tbBezeichnung.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.tbBezeichnung.Location = new System.Drawing.Point(84, 4);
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
            // lbBetrag
            // 
            this.lbBetrag.Location = new System.Drawing.Point(2, 54);
            this.lbBetrag.Name = "lbBetrag";
            this.lbBetrag.Size = new System.Drawing.Size(80, 23);
            this.lbBetrag.TabIndex = 7;
            this.lbBetrag.Text = "Belehnwert";
            this.lbBetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBetrag
            // 
            this.tbBetrag.AllowNegativNumbers = false;
            this.tbBetrag.CurrencyDecimalDigits = 2;
            this.tbBetrag.CurrencyDecimalSeparator = ",";
            this.tbBetrag.CurrencyGroupSeparator = ".";
            this.tbBetrag.CurrencyGroupSizes = new int[] { 3 };
            this.tbBetrag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.tbBetrag.ForeColor = System.Drawing.Color.Black;
            this.tbBetrag.Location = new System.Drawing.Point(84, 56);
            this.tbBetrag.MaxLength = 11;
            this.tbBetrag.Name = "tbBetrag";
            this.tbBetrag.NegativeColor = System.Drawing.Color.Red;
            this.tbBetrag.NumberDigits = 9;
            this.tbBetrag.PositiveColor = System.Drawing.Color.Black;
            this.tbBetrag.ReadOnly = true;
            this.tbBetrag.TabIndex = 8;
            this.tbBetrag.Text = "0,00";
            this.tbBetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBetrag.Value = new System.Decimal(new int[] { 0, 0, 0, 0 });
            // 
            // lbVerkehrswert
            // 
            this.lbVerkehrswert.Location = new System.Drawing.Point(2, 28);
            this.lbVerkehrswert.Name = "lbVerkehrswert";
            this.lbVerkehrswert.Size = new System.Drawing.Size(80, 23);
            this.lbVerkehrswert.TabIndex = 2;
            this.lbVerkehrswert.Text = "Verkehrswert";
            this.lbVerkehrswert.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbVerkehrswert
            // 
            this.tbVerkehrswert.AllowNegativNumbers = false;
            this.tbVerkehrswert.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.tbVerkehrswert.CurrencyDecimalDigits = 2;
            this.tbVerkehrswert.CurrencyDecimalSeparator = ",";
            this.tbVerkehrswert.CurrencyGroupSeparator = ".";
            this.tbVerkehrswert.CurrencyGroupSizes = new int[] { 3 };
            this.tbVerkehrswert.ForeColor = System.Drawing.Color.Black;
            this.tbVerkehrswert.Location = new System.Drawing.Point(84, 30);
            this.tbVerkehrswert.MaxLength = 9;
            this.tbVerkehrswert.Name = "tbVerkehrswert";
            this.tbVerkehrswert.NegativeColor = System.Drawing.Color.Red;
            this.tbVerkehrswert.NumberDigits = 9;
            this.tbVerkehrswert.PositiveColor = System.Drawing.Color.Black;
            this.tbVerkehrswert.TabIndex = 3;
            this.tbVerkehrswert.Text = "0,00";
            this.tbVerkehrswert.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbVerkehrswert.Value = new System.Decimal(new int[] { 0, 0, 0, 0 });
            // 
            // lbProzBW
            // 
            this.lbProzBW.Location = new System.Drawing.Point(200, 28);
            this.lbProzBW.Name = "lbProzBW";
            this.lbProzBW.Size = new System.Drawing.Size(76, 23);
            this.lbProzBW.TabIndex = 4;
            this.lbProzBW.Text = "Belehnung zu";
            this.lbProzBW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbProzBW
            // 
            this.tbProzBW.AllowNegativNumbers = false;
            this.tbProzBW.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.tbProzBW.CurrencyDecimalDigits = 0;
            this.tbProzBW.CurrencyDecimalSeparator = ",";
            this.tbProzBW.CurrencyGroupSeparator = ".";
            this.tbProzBW.CurrencyGroupSizes = new int[] { 3 };
            this.tbProzBW.ForeColor = System.Drawing.Color.Black;
            this.tbProzBW.Location = new System.Drawing.Point(280, 30);
            this.tbProzBW.MaxLength = 3;
            this.tbProzBW.Name = "tbProzBW";
            this.tbProzBW.NegativeColor = System.Drawing.Color.Red;
            this.tbProzBW.NumberDigits = 3;
            this.tbProzBW.PositiveColor = System.Drawing.Color.Black;
            this.tbProzBW.Size = new System.Drawing.Size(42, 20);
            this.tbProzBW.TabIndex = 5;
            this.tbProzBW.Text = "0";
            this.tbProzBW.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbProzBW.Value = new System.Decimal(new int[] { 0, 0, 0, 0 });
            // 
            // lbProz
            // 
            this.lbProz.Location = new System.Drawing.Point(326, 28);
            this.lbProz.Name = "lbProz";
            this.lbProz.Size = new System.Drawing.Size(20, 23);
            this.lbProz.TabIndex = 6;
            this.lbProz.Text = "%";
            this.lbProz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlSicherheitLiegenschaft_vo
            // 
            this.Controls.Add(this.lbProz);
            this.Controls.Add(this.tbProzBW);
            this.Controls.Add(this.lbProzBW);
            this.Controls.Add(this.tbVerkehrswert);
            this.Controls.Add(this.lbVerkehrswert);
            this.Controls.Add(this.tbBetrag);
            this.Controls.Add(this.tbBezeichnung);
            this.Controls.Add(this.lbBezeichnung);
            this.Controls.Add(this.lbBetrag);
            this.Name = "ctlSicherheitLiegenschaft_vo";
            this.Size = new System.Drawing.Size(358, 82);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
