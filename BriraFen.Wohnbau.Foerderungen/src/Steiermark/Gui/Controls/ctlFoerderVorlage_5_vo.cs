/*
 * A Windows Forms user control that lays out one subsidy-input group: a drop-down for the kind of
 * subsidy, editable numeric fields for additional usable area and person count, and read-only
 * currency fields for loan, monthly rate, monthly subsidy and monthly burden, next to a 64x64
 * picture box. Its only code is the constructor, which builds the layout, and Dispose; filling the
 * list and the values is left to other code, which the protected fields allow.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls
{
    /// <summary>
    /// Summary description for ctlFoerderVorlage_5_vo.
    /// </summary>
    public class ctlFoerderVorlage_5_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
    {
        /// <summary>
        /// Holds every other control; the user control itself contains only this group box.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gb;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderung;
        /// <summary>
        /// DropDownList style, so only listed items can be chosen; none are added here.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboFoerderTyp;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbNutzflaeche;
        /// <summary>
        /// Editable, no negatives, two decimals, at most five digits.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbNutzflaeche;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbmaxBetrag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPersonenanzahl;
        /// <summary>
        /// Whole numbers only (zero decimals), at most five digits.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbPersonenanzahl;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
        /// <summary>
        /// This and the next three value boxes are read-only, skipped by Tab, and show two decimals
        /// with up to nine digits.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschuss;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschuss;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBelastung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBelastung;
        protected PictureBox picBox;
        /// <summary>
        /// Stays null because InitializeComponent never creates a container, which is why Dispose
        /// checks it.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ctlFoerderVorlage_5_vo()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, while the base call runs on
            // every path.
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
            this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.tbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbPersonenanzahl = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbPersonenanzahl = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbmaxBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboFoerderTyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbFoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            // 
            // gb
            // 
            this.gb.Controls.Add(this.picBox);
            this.gb.Controls.Add(this.tbBelastung);
            this.gb.Controls.Add(this.lbBelastung);
            this.gb.Controls.Add(this.tbZuschuss);
            this.gb.Controls.Add(this.lbZuschuss);
            this.gb.Controls.Add(this.tbRate);
            this.gb.Controls.Add(this.lbRate);
            this.gb.Controls.Add(this.tbDarlehen);
            this.gb.Controls.Add(this.xLabel1);
            this.gb.Controls.Add(this.tbPersonenanzahl);
            this.gb.Controls.Add(this.lbPersonenanzahl);
            this.gb.Controls.Add(this.lbmaxBetrag);
            this.gb.Controls.Add(this.tbNutzflaeche);
            this.gb.Controls.Add(this.lbNutzflaeche);
            this.gb.Controls.Add(this.cboFoerderTyp);
            this.gb.Controls.Add(this.lbFoerderung);
            this.gb.Location = new System.Drawing.Point(2, 2);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(354, 198);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(246, 110);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 16;
            this.picBox.TabStop = false;
            // 
            // tbBelastung
            // 
            this.tbBelastung.AllowNegativNumbers = false;
            this.tbBelastung.CurrencyDecimalDigits = 2;
            this.tbBelastung.CurrencyDecimalSeparator = ",";
            this.tbBelastung.CurrencyGroupSeparator = ".";
            this.tbBelastung.CurrencyGroupSizes = new int[] {
        3};
            this.tbBelastung.ForeColor = System.Drawing.Color.Black;
            this.tbBelastung.Location = new System.Drawing.Point(110, 170);
            this.tbBelastung.Name = "tbBelastung";
            this.tbBelastung.NegativeColor = System.Drawing.Color.Red;
            this.tbBelastung.NumberDigits = 9;
            this.tbBelastung.PositiveColor = System.Drawing.Color.Black;
            this.tbBelastung.ReadOnly = true;
            this.tbBelastung.Size = new System.Drawing.Size(100, 20);
            this.tbBelastung.TabIndex = 15;
            this.tbBelastung.TabStop = false;
            this.tbBelastung.Text = "0,00";
            this.tbBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBelastung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbBelastung
            // 
            this.lbBelastung.Location = new System.Drawing.Point(6, 170);
            this.lbBelastung.Name = "lbBelastung";
            this.lbBelastung.Size = new System.Drawing.Size(100, 23);
            this.lbBelastung.TabIndex = 14;
            this.lbBelastung.Text = "monatl. Belastung";
            this.lbBelastung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschuss
            // 
            this.tbZuschuss.AllowNegativNumbers = false;
            this.tbZuschuss.CurrencyDecimalDigits = 2;
            this.tbZuschuss.CurrencyDecimalSeparator = ",";
            this.tbZuschuss.CurrencyGroupSeparator = ".";
            this.tbZuschuss.CurrencyGroupSizes = new int[] {
        3};
            this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbZuschuss.Location = new System.Drawing.Point(110, 146);
            this.tbZuschuss.Name = "tbZuschuss";
            this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschuss.NumberDigits = 9;
            this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschuss.ReadOnly = true;
            this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
            this.tbZuschuss.TabIndex = 13;
            this.tbZuschuss.TabStop = false;
            this.tbZuschuss.Text = "0,00";
            this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbZuschuss
            // 
            this.lbZuschuss.Location = new System.Drawing.Point(6, 144);
            this.lbZuschuss.Name = "lbZuschuss";
            this.lbZuschuss.Size = new System.Drawing.Size(100, 23);
            this.lbZuschuss.TabIndex = 12;
            this.lbZuschuss.Text = "monatl. Zuschuss";
            this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbRate
            // 
            this.tbRate.AllowNegativNumbers = false;
            this.tbRate.CurrencyDecimalDigits = 2;
            this.tbRate.CurrencyDecimalSeparator = ",";
            this.tbRate.CurrencyGroupSeparator = ".";
            this.tbRate.CurrencyGroupSizes = new int[] {
        3};
            this.tbRate.ForeColor = System.Drawing.Color.Black;
            this.tbRate.Location = new System.Drawing.Point(110, 120);
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(100, 20);
            this.tbRate.TabIndex = 11;
            this.tbRate.TabStop = false;
            this.tbRate.Text = "0,00";
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbRate
            // 
            this.lbRate.Location = new System.Drawing.Point(6, 118);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(100, 23);
            this.lbRate.TabIndex = 10;
            this.lbRate.Text = "monatl. Rate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDarlehen
            // 
            this.tbDarlehen.AllowNegativNumbers = false;
            this.tbDarlehen.CurrencyDecimalDigits = 2;
            this.tbDarlehen.CurrencyDecimalSeparator = ",";
            this.tbDarlehen.CurrencyGroupSeparator = ".";
            this.tbDarlehen.CurrencyGroupSizes = new int[] {
        3};
            this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehen.Location = new System.Drawing.Point(110, 94);
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.ReadOnly = true;
            this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
            this.tbDarlehen.TabIndex = 9;
            this.tbDarlehen.TabStop = false;
            this.tbDarlehen.Text = "0,00";
            this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehen.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // xLabel1
            // 
            this.xLabel1.Location = new System.Drawing.Point(6, 92);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(100, 23);
            this.xLabel1.TabIndex = 8;
            this.xLabel1.Text = "Darlehen";
            this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbPersonenanzahl
            // 
            this.tbPersonenanzahl.AllowNegativNumbers = false;
            this.tbPersonenanzahl.CurrencyDecimalDigits = 0;
            this.tbPersonenanzahl.CurrencyDecimalSeparator = ",";
            this.tbPersonenanzahl.CurrencyGroupSeparator = ".";
            this.tbPersonenanzahl.CurrencyGroupSizes = new int[] {
        3};
            this.tbPersonenanzahl.ForeColor = System.Drawing.Color.Black;
            this.tbPersonenanzahl.Location = new System.Drawing.Point(110, 68);
            this.tbPersonenanzahl.Name = "tbPersonenanzahl";
            this.tbPersonenanzahl.NegativeColor = System.Drawing.Color.Red;
            this.tbPersonenanzahl.NumberDigits = 5;
            this.tbPersonenanzahl.PositiveColor = System.Drawing.Color.Black;
            this.tbPersonenanzahl.Size = new System.Drawing.Size(52, 20);
            this.tbPersonenanzahl.TabIndex = 7;
            this.tbPersonenanzahl.Text = "0";
            this.tbPersonenanzahl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbPersonenanzahl.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbPersonenanzahl
            // 
            this.lbPersonenanzahl.Location = new System.Drawing.Point(6, 66);
            this.lbPersonenanzahl.Name = "lbPersonenanzahl";
            this.lbPersonenanzahl.Size = new System.Drawing.Size(100, 23);
            this.lbPersonenanzahl.TabIndex = 6;
            this.lbPersonenanzahl.Text = "Personenanzahl";
            this.lbPersonenanzahl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbmaxBetrag
            // 
            this.lbmaxBetrag.Location = new System.Drawing.Point(168, 42);
            this.lbmaxBetrag.Name = "lbmaxBetrag";
            this.lbmaxBetrag.Size = new System.Drawing.Size(172, 23);
            this.lbmaxBetrag.TabIndex = 5;
            this.lbmaxBetrag.Text = "maximale Förderhöhe: 43.605,00";
            this.lbmaxBetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbNutzflaeche
            // 
            this.tbNutzflaeche.AllowNegativNumbers = false;
            this.tbNutzflaeche.CurrencyDecimalDigits = 2;
            this.tbNutzflaeche.CurrencyDecimalSeparator = ",";
            this.tbNutzflaeche.CurrencyGroupSeparator = ".";
            this.tbNutzflaeche.CurrencyGroupSizes = new int[] {
        3};
            this.tbNutzflaeche.ForeColor = System.Drawing.Color.Black;
            this.tbNutzflaeche.Location = new System.Drawing.Point(110, 44);
            this.tbNutzflaeche.Name = "tbNutzflaeche";
            this.tbNutzflaeche.NegativeColor = System.Drawing.Color.Red;
            this.tbNutzflaeche.NumberDigits = 5;
            this.tbNutzflaeche.PositiveColor = System.Drawing.Color.Black;
            this.tbNutzflaeche.Size = new System.Drawing.Size(52, 20);
            this.tbNutzflaeche.TabIndex = 4;
            this.tbNutzflaeche.Text = "0,00";
            this.tbNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNutzflaeche.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbNutzflaeche
            // 
            this.lbNutzflaeche.Location = new System.Drawing.Point(6, 40);
            this.lbNutzflaeche.Name = "lbNutzflaeche";
            this.lbNutzflaeche.Size = new System.Drawing.Size(100, 23);
            this.lbNutzflaeche.TabIndex = 3;
            this.lbNutzflaeche.Text = "zusätzl. Nutzfläche";
            this.lbNutzflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboFoerderTyp
            // 
            this.cboFoerderTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFoerderTyp.Location = new System.Drawing.Point(110, 18);
            this.cboFoerderTyp.Name = "cboFoerderTyp";
            this.cboFoerderTyp.Size = new System.Drawing.Size(240, 21);
            this.cboFoerderTyp.TabIndex = 2;
            // 
            // lbFoerderung
            // 
            this.lbFoerderung.Location = new System.Drawing.Point(6, 14);
            this.lbFoerderung.Name = "lbFoerderung";
            this.lbFoerderung.Size = new System.Drawing.Size(78, 23);
            this.lbFoerderung.TabIndex = 1;
            this.lbFoerderung.Text = "Förderung";
            this.lbFoerderung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlFoerderVorlage_5_vo
            // 
            this.Controls.Add(this.gb);
            this.Name = "ctlFoerderVorlage_5_vo";
            this.Size = new System.Drawing.Size(360, 204);
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
