/*
 * A Windows Forms user control that lays out, in one group box, the amounts of a housing subsidy:
 * base amount, child supplement, children after assurance (count and sum), barrier-free
 * supplement, loan and monthly starting rate, plus an energy-supplement drop-down. Only the
 * designer method builds it. The control holds no calculation, and its protected fields let
 * subclasses fill and read the boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
    public class ctlFoerderVorlage_14_vo : System.Windows.Forms.UserControl
    {
        #region Control-Members: Declaration

        protected System.Windows.Forms.GroupBox gb;
        /// <summary>
        /// Like the other currency boxes, this one is read-only, shows two decimals with "," and
        /// "." and starts at 0,00. The decimal bits set scale 2 (131072 = 2·65536) on a zero value.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSummeKinderNachZusicherung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKindNachZusicherung;
        protected System.Windows.Forms.Label lbWarning;
        protected System.Windows.Forms.Button pb_Darlehen;
        protected System.Windows.Forms.CheckBox chkBarrierefrei;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbbarrierefrei;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
        /// <summary>
        /// This is the only currency box that is editable and reachable by Tab.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKinderzuschlag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSockelbetrag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKinderzuschlag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSockelbetrag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEnergie;
        protected System.Windows.Forms.ComboBox cboEnergiezuschlag;
        protected System.Windows.Forms.PictureBox picBox;
        /// <summary>
        /// Whole numbers only, no negatives, and at most two characters, so 0 to 99.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKindNachZusicherung;

        #endregion

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// InitializeComponent must run first, or every control field stays null.
        /// </summary>
        public ctlFoerderVorlage_14_vo()
        {
            // Dieser Aufruf ist für den Windows Form-Designer erforderlich.
            InitializeComponent();
        }

        /// <summary> 
        /// Bereinigen aller verwendeten Ressourcen.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only on an explicit Dispose, not from the finalizer.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // The base call always runs and disposes the child controls.
            base.Dispose( disposing );
        }

        #region Komponenten-Designer generierter Code
        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.gb = new System.Windows.Forms.GroupBox();
            this.tbSummeKinderNachZusicherung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKindNachZusicherung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbWarning = new System.Windows.Forms.Label();
            this.pb_Darlehen = new System.Windows.Forms.Button();
            this.chkBarrierefrei = new System.Windows.Forms.CheckBox();
            this.tbbarrierefrei = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbKinderzuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbSockelbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKinderzuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbSockelbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboEnergiezuschlag = new System.Windows.Forms.ComboBox();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.tbKindNachZusicherung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            // 
            // gb
            // 
            this.gb.Controls.Add(this.tbSummeKinderNachZusicherung);
            this.gb.Controls.Add(this.lbKindNachZusicherung);
            this.gb.Controls.Add(this.lbWarning);
            this.gb.Controls.Add(this.pb_Darlehen);
            this.gb.Controls.Add(this.chkBarrierefrei);
            this.gb.Controls.Add(this.tbbarrierefrei);
            this.gb.Controls.Add(this.tbRate);
            this.gb.Controls.Add(this.tbDarlehen);
            this.gb.Controls.Add(this.tbKinderzuschlag);
            this.gb.Controls.Add(this.tbSockelbetrag);
            this.gb.Controls.Add(this.lbKinderzuschlag);
            this.gb.Controls.Add(this.lbSockelbetrag);
            this.gb.Controls.Add(this.lbRate);
            this.gb.Controls.Add(this.lbDarlehen);
            this.gb.Controls.Add(this.lbEnergie);
            this.gb.Controls.Add(this.cboEnergiezuschlag);
            this.gb.Controls.Add(this.picBox);
            this.gb.Controls.Add(this.tbKindNachZusicherung);
            this.gb.Location = new System.Drawing.Point(4, 2);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(430, 184);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            // 
            // tbSummeKinderNachZusicherung
            // 
            this.tbSummeKinderNachZusicherung.CurrencyDecimalDigits = 2;
            this.tbSummeKinderNachZusicherung.CurrencyDecimalSeparator = ",";
            this.tbSummeKinderNachZusicherung.CurrencyGroupSeparator = ".";
            this.tbSummeKinderNachZusicherung.CurrencyGroupSizes = new int[] {
                                                                                 3};
            this.tbSummeKinderNachZusicherung.ForeColor = System.Drawing.Color.Black;
            this.tbSummeKinderNachZusicherung.Location = new System.Drawing.Point(190, 64);
            this.tbSummeKinderNachZusicherung.MaxLength = 9;
            this.tbSummeKinderNachZusicherung.Name = "tbSummeKinderNachZusicherung";
            this.tbSummeKinderNachZusicherung.NegativeColor = System.Drawing.Color.Red;
            this.tbSummeKinderNachZusicherung.NumberDigits = 9;
            this.tbSummeKinderNachZusicherung.PositiveColor = System.Drawing.Color.Black;
            this.tbSummeKinderNachZusicherung.ReadOnly = true;
            this.tbSummeKinderNachZusicherung.Size = new System.Drawing.Size(100, 20);
            this.tbSummeKinderNachZusicherung.TabIndex = 7;
            this.tbSummeKinderNachZusicherung.TabStop = false;
            this.tbSummeKinderNachZusicherung.Text = "0,00";
            this.tbSummeKinderNachZusicherung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSummeKinderNachZusicherung.Value = new System.Decimal(new int[] {
                                                                                       0,
                                                                                       0,
                                                                                       0,
                                                                                       131072});
            // 
            // lbKindNachZusicherung
            // 
            this.lbKindNachZusicherung.Location = new System.Drawing.Point(32, 64);
            this.lbKindNachZusicherung.Name = "lbKindNachZusicherung";
            this.lbKindNachZusicherung.Size = new System.Drawing.Size(148, 20);
            this.lbKindNachZusicherung.TabIndex = 6;
            this.lbKindNachZusicherung.Text = "Kind(er) nach Zusicherung";
            this.lbKindNachZusicherung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbWarning
            // 
            this.lbWarning.ForeColor = System.Drawing.Color.Red;
            this.lbWarning.Location = new System.Drawing.Point(300, 20);
            this.lbWarning.Name = "lbWarning";
            this.lbWarning.Size = new System.Drawing.Size(124, 46);
            this.lbWarning.TabIndex = 20;
            this.lbWarning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb_Darlehen
            // 
            this.pb_Darlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Darlehen.Location = new System.Drawing.Point(294, 132);
            this.pb_Darlehen.Name = "pb_Darlehen";
            this.pb_Darlehen.Size = new System.Drawing.Size(22, 23);
            this.pb_Darlehen.TabIndex = 14;
            this.pb_Darlehen.Text = "<";
            // 
            // chkBarrierefrei
            // 
            this.chkBarrierefrei.Location = new System.Drawing.Point(8, 108);
            this.chkBarrierefrei.Name = "chkBarrierefrei";
            this.chkBarrierefrei.Size = new System.Drawing.Size(140, 24);
            this.chkBarrierefrei.TabIndex = 10;
            this.chkBarrierefrei.Text = "Barrierefreie Errichtung";
            // 
            // tbbarrierefrei
            // 
            this.tbbarrierefrei.CurrencyDecimalDigits = 2;
            this.tbbarrierefrei.CurrencyDecimalSeparator = ",";
            this.tbbarrierefrei.CurrencyGroupSeparator = ".";
            this.tbbarrierefrei.CurrencyGroupSizes = new int[] {
                                                                   3};
            this.tbbarrierefrei.ForeColor = System.Drawing.Color.Black;
            this.tbbarrierefrei.Location = new System.Drawing.Point(190, 110);
            this.tbbarrierefrei.MaxLength = 9;
            this.tbbarrierefrei.Name = "tbbarrierefrei";
            this.tbbarrierefrei.NegativeColor = System.Drawing.Color.Red;
            this.tbbarrierefrei.NumberDigits = 9;
            this.tbbarrierefrei.PositiveColor = System.Drawing.Color.Black;
            this.tbbarrierefrei.ReadOnly = true;
            this.tbbarrierefrei.Size = new System.Drawing.Size(100, 20);
            this.tbbarrierefrei.TabIndex = 11;
            this.tbbarrierefrei.TabStop = false;
            this.tbbarrierefrei.Text = "0,00";
            this.tbbarrierefrei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbbarrierefrei.Value = new System.Decimal(new int[] {
                                                                         0,
                                                                         0,
                                                                         0,
                                                                         131072});
            // 
            // tbRate
            // 
            this.tbRate.CurrencyDecimalDigits = 2;
            this.tbRate.CurrencyDecimalSeparator = ",";
            this.tbRate.CurrencyGroupSeparator = ".";
            this.tbRate.CurrencyGroupSizes = new int[] {
                                                           3};
            this.tbRate.ForeColor = System.Drawing.Color.Black;
            this.tbRate.Location = new System.Drawing.Point(190, 156);
            this.tbRate.MaxLength = 9;
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(100, 20);
            this.tbRate.TabIndex = 16;
            this.tbRate.TabStop = false;
            this.tbRate.Text = "0,00";
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Value = new System.Decimal(new int[] {
                                                                 0,
                                                                 0,
                                                                 0,
                                                                 131072});
            // 
            // tbDarlehen
            // 
            this.tbDarlehen.CurrencyDecimalDigits = 2;
            this.tbDarlehen.CurrencyDecimalSeparator = ",";
            this.tbDarlehen.CurrencyGroupSeparator = ".";
            this.tbDarlehen.CurrencyGroupSizes = new int[] {
                                                               3};
            this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehen.Location = new System.Drawing.Point(190, 132);
            this.tbDarlehen.MaxLength = 9;
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
            this.tbDarlehen.TabIndex = 13;
            this.tbDarlehen.Text = "0,00";
            this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehen.Value = new System.Decimal(new int[] {
                                                                     0,
                                                                     0,
                                                                     0,
                                                                     131072});
            // 
            // tbKinderzuschlag
            // 
            this.tbKinderzuschlag.CurrencyDecimalDigits = 2;
            this.tbKinderzuschlag.CurrencyDecimalSeparator = ",";
            this.tbKinderzuschlag.CurrencyGroupSeparator = ".";
            this.tbKinderzuschlag.CurrencyGroupSizes = new int[] {
                                                                     3};
            this.tbKinderzuschlag.ForeColor = System.Drawing.Color.Black;
            this.tbKinderzuschlag.Location = new System.Drawing.Point(190, 42);
            this.tbKinderzuschlag.MaxLength = 9;
            this.tbKinderzuschlag.Name = "tbKinderzuschlag";
            this.tbKinderzuschlag.NegativeColor = System.Drawing.Color.Red;
            this.tbKinderzuschlag.NumberDigits = 9;
            this.tbKinderzuschlag.PositiveColor = System.Drawing.Color.Black;
            this.tbKinderzuschlag.ReadOnly = true;
            this.tbKinderzuschlag.Size = new System.Drawing.Size(100, 20);
            this.tbKinderzuschlag.TabIndex = 4;
            this.tbKinderzuschlag.TabStop = false;
            this.tbKinderzuschlag.Text = "0,00";
            this.tbKinderzuschlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKinderzuschlag.Value = new System.Decimal(new int[] {
                                                                           0,
                                                                           0,
                                                                           0,
                                                                           131072});
            // 
            // tbSockelbetrag
            // 
            this.tbSockelbetrag.CurrencyDecimalDigits = 2;
            this.tbSockelbetrag.CurrencyDecimalSeparator = ",";
            this.tbSockelbetrag.CurrencyGroupSeparator = ".";
            this.tbSockelbetrag.CurrencyGroupSizes = new int[] {
                                                                   3};
            this.tbSockelbetrag.ForeColor = System.Drawing.Color.Black;
            this.tbSockelbetrag.Location = new System.Drawing.Point(190, 20);
            this.tbSockelbetrag.MaxLength = 9;
            this.tbSockelbetrag.Name = "tbSockelbetrag";
            this.tbSockelbetrag.NegativeColor = System.Drawing.Color.Red;
            this.tbSockelbetrag.NumberDigits = 9;
            this.tbSockelbetrag.PositiveColor = System.Drawing.Color.Black;
            this.tbSockelbetrag.ReadOnly = true;
            this.tbSockelbetrag.Size = new System.Drawing.Size(100, 20);
            this.tbSockelbetrag.TabIndex = 2;
            this.tbSockelbetrag.TabStop = false;
            this.tbSockelbetrag.Text = "0,00";
            this.tbSockelbetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSockelbetrag.Value = new System.Decimal(new int[] {
                                                                         0,
                                                                         0,
                                                                         0,
                                                                         131072});
            // 
            // lbKinderzuschlag
            // 
            this.lbKinderzuschlag.Location = new System.Drawing.Point(8, 42);
            this.lbKinderzuschlag.Name = "lbKinderzuschlag";
            this.lbKinderzuschlag.Size = new System.Drawing.Size(88, 20);
            this.lbKinderzuschlag.TabIndex = 3;
            this.lbKinderzuschlag.Text = "Kinderzuschlag";
            this.lbKinderzuschlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbSockelbetrag
            // 
            this.lbSockelbetrag.Location = new System.Drawing.Point(8, 18);
            this.lbSockelbetrag.Name = "lbSockelbetrag";
            this.lbSockelbetrag.Size = new System.Drawing.Size(88, 23);
            this.lbSockelbetrag.TabIndex = 1;
            this.lbSockelbetrag.Text = "Sockelbetrag";
            this.lbSockelbetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbRate
            // 
            this.lbRate.Location = new System.Drawing.Point(6, 156);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(140, 20);
            this.lbRate.TabIndex = 15;
            this.lbRate.Text = "monatliche Anfangsrate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDarlehen
            // 
            this.lbDarlehen.Location = new System.Drawing.Point(6, 132);
            this.lbDarlehen.Name = "lbDarlehen";
            this.lbDarlehen.Size = new System.Drawing.Size(52, 23);
            this.lbDarlehen.TabIndex = 12;
            this.lbDarlehen.Text = "Darlehen";
            this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbEnergie
            // 
            this.lbEnergie.Location = new System.Drawing.Point(8, 84);
            this.lbEnergie.Name = "lbEnergie";
            this.lbEnergie.Size = new System.Drawing.Size(90, 23);
            this.lbEnergie.TabIndex = 8;
            this.lbEnergie.Text = "Energiezuschlag";
            this.lbEnergie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboEnergiezuschlag
            // 
            this.cboEnergiezuschlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEnergiezuschlag.Location = new System.Drawing.Point(190, 86);
            this.cboEnergiezuschlag.Name = "cboEnergiezuschlag";
            this.cboEnergiezuschlag.Size = new System.Drawing.Size(202, 21);
            this.cboEnergiezuschlag.TabIndex = 9;
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(324, 114);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 14;
            this.picBox.TabStop = false;
            // 
            // tbKindNachZusicherung
            // 
            this.tbKindNachZusicherung.AllowNegativNumbers = false;
            this.tbKindNachZusicherung.CurrencyDecimalDigits = 0;
            this.tbKindNachZusicherung.CurrencyDecimalSeparator = ",";
            this.tbKindNachZusicherung.CurrencyGroupSeparator = ".";
            this.tbKindNachZusicherung.CurrencyGroupSizes = new int[] {
                                                                          3};
            this.tbKindNachZusicherung.ForeColor = System.Drawing.Color.Black;
            this.tbKindNachZusicherung.Location = new System.Drawing.Point(6, 64);
            this.tbKindNachZusicherung.MaxLength = 2;
            this.tbKindNachZusicherung.Name = "tbKindNachZusicherung";
            this.tbKindNachZusicherung.NegativeColor = System.Drawing.Color.Red;
            this.tbKindNachZusicherung.NumberDigits = 9;
            this.tbKindNachZusicherung.PositiveColor = System.Drawing.Color.Black;
            this.tbKindNachZusicherung.Size = new System.Drawing.Size(20, 20);
            this.tbKindNachZusicherung.TabIndex = 5;
            this.tbKindNachZusicherung.Text = "0";
            this.tbKindNachZusicherung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKindNachZusicherung.Value = new System.Decimal(new int[] {
                                                                                0,
                                                                                0,
                                                                                0,
                                                                                0});
            // 
            // ctlFoerderVorlage_14_vo
            // 
            this.Controls.Add(this.gb);
            this.Name = "ctlFoerderVorlage_14_vo";
            this.Size = new System.Drawing.Size(440, 190);
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
