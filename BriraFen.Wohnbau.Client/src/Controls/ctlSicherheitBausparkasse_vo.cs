/*
 * Lays out a fixed 368×106 user control with four labelled inputs: two free-text boxes (name and
 * contract number, each capped at 35 characters) and two amount boxes that refuse negatives. The
 * constructor builds every child through InitializeComponent, and the class holds no logic of its
 * own, so derived classes reach the entered values through the protected fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using BriraFen.Wohnbau.Client.Common.Controls;

namespace BriraFen.Wohnbau.Client.Controls
{
    /// <summary>
    /// Summary description for ctlSicherheitBausparkasse_vo.
    /// </summary>
    public class ctlSicherheitBausparkasse_vo : ctlBaseClass
    {
        /// <summary>
        /// Both amount boxes take up to 9 digits with two decimals, a comma as decimal separator
        /// and a dot every three digits, as in 1.234,56, and start at 0,00.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBetrag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBetrag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox tbBezeichnung;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBezeichnung;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbVNr;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox tbVNummer;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbVSumme;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbVSumme;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ctlSicherheitBausparkasse_vo()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose and not from the finalizer
            // path; base.Dispose then disposes the child controls added to Controls.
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
            this.tbVNummer = new BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox();
            this.lbVNr = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbBezeichnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox();
            this.lbBezeichnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbVSumme = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbVSumme = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.SuspendLayout();
            // 
            // tbVNummer
            // 
            this.tbVNummer.BackColor = System.Drawing.SystemColors.Window;
            this.tbVNummer.Location = new System.Drawing.Point(94, 30);
            this.tbVNummer.MaxLength = 35;
            this.tbVNummer.Name = "tbVNummer";
            this.tbVNummer.Size = new System.Drawing.Size(146, 20);
            this.tbVNummer.TabIndex = 3;
            this.tbVNummer.Text = "";
            // 
            // lbVNr
            // 
            this.lbVNr.Location = new System.Drawing.Point(2, 28);
            this.lbVNr.Name = "lbVNr";
            this.lbVNr.Size = new System.Drawing.Size(90, 23);
            this.lbVNr.TabIndex = 2;
            this.lbVNr.Text = "Vertragsnummer";
            this.lbVNr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBetrag
            // 
            this.tbBetrag.AllowNegativNumbers = false;
            this.tbBetrag.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.tbBetrag.CurrencyDecimalDigits = 2;
            this.tbBetrag.CurrencyDecimalSeparator = ",";
            this.tbBetrag.CurrencyGroupSeparator = ".";
            this.tbBetrag.CurrencyGroupSizes = new int[] { 3 };
            this.tbBetrag.ForeColor = System.Drawing.Color.Black;
            this.tbBetrag.Location = new System.Drawing.Point(94, 82);
            this.tbBetrag.MaxLength = 9;
            this.tbBetrag.Name = "tbBetrag";
            this.tbBetrag.NegativeColor = System.Drawing.Color.Red;
            this.tbBetrag.NumberDigits = 9;
            this.tbBetrag.PositiveColor = System.Drawing.Color.Black;
            this.tbBetrag.TabIndex = 7;
            this.tbBetrag.Text = "0,00";
            this.tbBetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBetrag.Value = new System.Decimal(new int[] { 0, 0, 0, 0 });
            // 
            // lbBetrag
            // 
            this.lbBetrag.Location = new System.Drawing.Point(2, 80);
            this.lbBetrag.Name = "lbBetrag";
            this.lbBetrag.Size = new System.Drawing.Size(90, 23);
            this.lbBetrag.TabIndex = 6;
            this.lbBetrag.Text = "Eigenmittel";
            this.lbBetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBezeichnung
            // 
            this.tbBezeichnung.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.tbBezeichnung.Location = new System.Drawing.Point(94, 4);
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
            this.lbBezeichnung.Size = new System.Drawing.Size(90, 23);
            this.lbBezeichnung.TabIndex = 0;
            this.lbBezeichnung.Text = "Bezeichnung";
            this.lbBezeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbVSumme
            // 
            this.tbVSumme.AllowNegativNumbers = false;
            this.tbVSumme.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.tbVSumme.CurrencyDecimalDigits = 2;
            this.tbVSumme.CurrencyDecimalSeparator = ",";
            this.tbVSumme.CurrencyGroupSeparator = ".";
            this.tbVSumme.CurrencyGroupSizes = new int[] { 3 };
            this.tbVSumme.ForeColor = System.Drawing.Color.Black;
            this.tbVSumme.Location = new System.Drawing.Point(94, 56);
            this.tbVSumme.MaxLength = 9;
            this.tbVSumme.Name = "tbVSumme";
            this.tbVSumme.NegativeColor = System.Drawing.Color.Red;
            this.tbVSumme.NumberDigits = 9;
            this.tbVSumme.PositiveColor = System.Drawing.Color.Black;
            this.tbVSumme.TabIndex = 5;
            this.tbVSumme.Text = "0,00";
            this.tbVSumme.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbVSumme.Value = new System.Decimal(new int[] { 0, 0, 0, 0 });
            // 
            // lbVSumme
            // 
            this.lbVSumme.Location = new System.Drawing.Point(2, 54);
            this.lbVSumme.Name = "lbVSumme";
            this.lbVSumme.Size = new System.Drawing.Size(90, 23);
            this.lbVSumme.TabIndex = 4;
            this.lbVSumme.Text = "Vertragssumme";
            this.lbVSumme.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlSicherheitBausparkasse_vo
            // 
            this.Controls.Add(this.tbVSumme);
            this.Controls.Add(this.lbVSumme);
            this.Controls.Add(this.tbVNummer);
            this.Controls.Add(this.lbVNr);
            this.Controls.Add(this.tbBetrag);
            this.Controls.Add(this.lbBetrag);
            this.Controls.Add(this.tbBezeichnung);
            this.Controls.Add(this.lbBezeichnung);
            this.Name = "ctlSicherheitBausparkasse_vo";
            this.Size = new System.Drawing.Size(368, 106);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
