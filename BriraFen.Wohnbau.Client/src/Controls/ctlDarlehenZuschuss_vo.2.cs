/*
 * A WinForms user control that groups input fields for a subsidy: a name, an amount, a duration in
 * months and a period drop-down. It has no logic of its own. The constructor only builds the
 * layout. The input fields are protected, so derived controls can read and fill them.
 */
#region "using"

using System;
using System.Drawing;
using System.Windows.Forms;


#endregion "using"

namespace BriraFen.Wohnbau.Client.Controls
{
    public class ctlDarlehenZuschuss_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
    {
        private Utility.Windows.Gui.XGroupBox gbZuschuss;
        private Utility.Windows.Gui.XLabel lbZMonate;
        /// <summary>
        /// Duration field: it allows no decimal places, no negative numbers and at most 3
        /// characters.
        /// </summary>
        protected Utility.Windows.Gui.XNumericTextBox tbZLaufzeit;
        private Utility.Windows.Gui.XLabel lbZLaufzeit;
        /// <summary>
        /// Amount field: two decimal places, a comma as the decimal separator and dots between
        /// groups of three digits.
        /// </summary>
        protected Utility.Windows.Gui.XNumericTextBox tbZBetrag;
        private Utility.Windows.Gui.XLabel lbZuschussBetrag;
        protected Utility.Windows.Gui.XTextBox tbBezZuschuss;
        private Utility.Windows.Gui.XLabel lbBezeichnung;
        /// <summary>
        /// Set to DropDownList, so the user can only pick an existing item; no items are added
        /// here.
        /// </summary>
        protected ComboBox cboPeriode;
        protected Label lbPeriode;
        protected Utility.Windows.Gui.XLabel lbMonatlich;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ctlDarlehenZuschuss_vo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Extra components are released only on an explicit dispose; the base class is always
            // called.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region "Component Designer generated code"

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbZuschuss = new Utility.Windows.Gui.XGroupBox();
            this.lbMonatlich = new Utility.Windows.Gui.XLabel();
            this.cboPeriode = new System.Windows.Forms.ComboBox();
            this.lbPeriode = new System.Windows.Forms.Label();
            this.lbZMonate = new Utility.Windows.Gui.XLabel();
            this.tbZLaufzeit = new Utility.Windows.Gui.XNumericTextBox();
            this.lbZLaufzeit = new Utility.Windows.Gui.XLabel();
            this.tbZBetrag = new Utility.Windows.Gui.XNumericTextBox();
            this.lbZuschussBetrag = new Utility.Windows.Gui.XLabel();
            this.tbBezZuschuss = new Utility.Windows.Gui.XTextBox();
            this.lbBezeichnung = new Utility.Windows.Gui.XLabel();
            this.gbZuschuss.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbZuschuss
            // 
            this.gbZuschuss.Controls.Add(this.lbMonatlich);
            this.gbZuschuss.Controls.Add(this.cboPeriode);
            this.gbZuschuss.Controls.Add(this.lbPeriode);
            this.gbZuschuss.Controls.Add(this.lbZMonate);
            this.gbZuschuss.Controls.Add(this.tbZLaufzeit);
            this.gbZuschuss.Controls.Add(this.lbZLaufzeit);
            this.gbZuschuss.Controls.Add(this.tbZBetrag);
            this.gbZuschuss.Controls.Add(this.lbZuschussBetrag);
            this.gbZuschuss.Controls.Add(this.tbBezZuschuss);
            this.gbZuschuss.Controls.Add(this.lbBezeichnung);
            this.gbZuschuss.Location = new System.Drawing.Point(2, 2);
            this.gbZuschuss.Name = "gbZuschuss";
            this.gbZuschuss.Size = new System.Drawing.Size(338, 126);
            this.gbZuschuss.TabIndex = 1;
            this.gbZuschuss.TabStop = false;
            this.gbZuschuss.Text = "Zuschussdaten";
            // 
            // lbMonatlich
            // 
            this.lbMonatlich.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbMonatlich.Location = new System.Drawing.Point(218, 92);
            this.lbMonatlich.Name = "lbMonatlich";
            this.lbMonatlich.Size = new System.Drawing.Size(106, 23);
            this.lbMonatlich.TabIndex = 11;
            this.lbMonatlich.Text = "1000,0 monatlich";
            this.lbMonatlich.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboPeriode
            // 
            this.cboPeriode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPeriode.ItemHeight = 13;
            this.cboPeriode.Location = new System.Drawing.Point(88, 94);
            this.cboPeriode.Name = "cboPeriode";
            this.cboPeriode.Size = new System.Drawing.Size(124, 21);
            this.cboPeriode.TabIndex = 10;
            // 
            // lbPeriode
            // 
            this.lbPeriode.Location = new System.Drawing.Point(10, 94);
            this.lbPeriode.Name = "lbPeriode";
            this.lbPeriode.Size = new System.Drawing.Size(48, 23);
            this.lbPeriode.TabIndex = 9;
            this.lbPeriode.Text = "Periode";
            this.lbPeriode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbZMonate
            // 
            this.lbZMonate.Location = new System.Drawing.Point(136, 68);
            this.lbZMonate.Name = "lbZMonate";
            this.lbZMonate.Size = new System.Drawing.Size(42, 23);
            this.lbZMonate.TabIndex = 7;
            this.lbZMonate.Text = "Monate";
            this.lbZMonate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZLaufzeit
            // 
            this.tbZLaufzeit.AllowNegativNumbers = false;
            this.tbZLaufzeit.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.tbZLaufzeit.CurrencyDecimalDigits = 0;
            this.tbZLaufzeit.CurrencyDecimalSeparator = ",";
            this.tbZLaufzeit.CurrencyGroupSeparator = ".";
            this.tbZLaufzeit.CurrencyGroupSizes = new int[] {
                                                                3};
            this.tbZLaufzeit.ForeColor = System.Drawing.Color.Black;
            this.tbZLaufzeit.Location = new System.Drawing.Point(88, 70);
            this.tbZLaufzeit.MaxLength = 3;
            this.tbZLaufzeit.Name = "tbZLaufzeit";
            this.tbZLaufzeit.NegativeColor = System.Drawing.Color.Red;
            this.tbZLaufzeit.NumberDigits = 5;
            this.tbZLaufzeit.PositiveColor = System.Drawing.Color.Black;
            this.tbZLaufzeit.Size = new System.Drawing.Size(46, 20);
            this.tbZLaufzeit.TabIndex = 6;
            this.tbZLaufzeit.Text = "0";
            this.tbZLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZLaufzeit.Value = new System.Decimal(new int[] {
                                                                      0,
                                                                      0,
                                                                      0,
                                                                      0});
            // 
            // lbZLaufzeit
            // 
            this.lbZLaufzeit.Location = new System.Drawing.Point(10, 70);
            this.lbZLaufzeit.Name = "lbZLaufzeit";
            this.lbZLaufzeit.Size = new System.Drawing.Size(76, 23);
            this.lbZLaufzeit.TabIndex = 5;
            this.lbZLaufzeit.Text = "Laufzeit";
            this.lbZLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZBetrag
            // 
            this.tbZBetrag.AllowDrop = true;
            this.tbZBetrag.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.tbZBetrag.CurrencyDecimalDigits = 2;
            this.tbZBetrag.CurrencyDecimalSeparator = ",";
            this.tbZBetrag.CurrencyGroupSeparator = ".";
            this.tbZBetrag.CurrencyGroupSizes = new int[] {
                                                              3};
            this.tbZBetrag.ForeColor = System.Drawing.Color.Black;
            this.tbZBetrag.Location = new System.Drawing.Point(88, 46);
            this.tbZBetrag.MaxLength = 5;
            this.tbZBetrag.Name = "tbZBetrag";
            this.tbZBetrag.NegativeColor = System.Drawing.Color.Red;
            this.tbZBetrag.NumberDigits = 5;
            this.tbZBetrag.PositiveColor = System.Drawing.Color.Black;
            this.tbZBetrag.Size = new System.Drawing.Size(90, 20);
            this.tbZBetrag.TabIndex = 3;
            this.tbZBetrag.Text = "0,00";
            this.tbZBetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZBetrag.Value = new System.Decimal(new int[] {
                                                                    0,
                                                                    0,
                                                                    0,
                                                                    0});
            // 
            // lbZuschussBetrag
            // 
            this.lbZuschussBetrag.Location = new System.Drawing.Point(10, 46);
            this.lbZuschussBetrag.Name = "lbZuschussBetrag";
            this.lbZuschussBetrag.Size = new System.Drawing.Size(76, 23);
            this.lbZuschussBetrag.TabIndex = 2;
            this.lbZuschussBetrag.Text = "Betrag";
            this.lbZuschussBetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBezZuschuss
            // 
            this.tbBezZuschuss.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.tbBezZuschuss.Location = new System.Drawing.Point(88, 22);
            this.tbBezZuschuss.Name = "tbBezZuschuss";
            this.tbBezZuschuss.Size = new System.Drawing.Size(224, 20);
            this.tbBezZuschuss.TabIndex = 1;
            this.tbBezZuschuss.Text = "";
            // 
            // lbBezeichnung
            // 
            this.lbBezeichnung.Location = new System.Drawing.Point(10, 22);
            this.lbBezeichnung.Name = "lbBezeichnung";
            this.lbBezeichnung.Size = new System.Drawing.Size(76, 23);
            this.lbBezeichnung.TabIndex = 0;
            this.lbBezeichnung.Text = "Bezeichnung";
            this.lbBezeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlDarlehenZuschuss_vo
            // 
            this.Controls.Add(this.gbZuschuss);
            this.Name = "ctlDarlehenZuschuss_vo";
            this.Size = new System.Drawing.Size(348, 138);
            this.gbZuschuss.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
