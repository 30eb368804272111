/*
 * A Windows Forms user control, laid out entirely in InitializeComponent, for maintaining term and
 * interest defaults in three group boxes: Althaussanierung, Superförderung and Wohnbeihilfe. Each
 * box pairs a years field, which holds whole numbers of at most two digits, with a percent field
 * of three decimals. Both fields use a comma as decimal separator and reject negative numbers. No
 * code here loads or saves values. The fields are protected so that derived classes can reach the
 * boxes.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
    /// <summary>
    /// Summary description for WartungFoerderStichtag_1_vo.
    /// </summary>
    public class WartungFoerderStichtag_1_vo : Client.Common.Controls.ctlBaseClass
    {

        #region "Konstruktoren"

        public WartungFoerderStichtag_1_vo()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        #endregion

        #region "Methoden"
        /// <summary>
        /// The designer container is released only when disposing is true, meaning an explicit
        /// Dispose call. The finalizer path leaves managed objects alone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Vom Objektdesigner generierter Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbStandardwert = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbProzent = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbJahreHypo = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbJahre = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbSuperfoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.lbZinssatzSuper = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZinssatzSuper = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbLaufzeitSuper = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbLaufzeitSuper = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbWohnbeihilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.lbZinssatzWohnbeihilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZinssatzWohnbeihilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbLaufzeitWohnbeihilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbLaufzeitWohnbeihilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbStandardwert.SuspendLayout();
            this.gbSuperfoerderung.SuspendLayout();
            this.gbWohnbeihilfe.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbStandardwert
            // 
            this.gbStandardwert.Controls.Add(this.xLabel1);
            this.gbStandardwert.Controls.Add(this.tbProzent);
            this.gbStandardwert.Controls.Add(this.lbJahreHypo);
            this.gbStandardwert.Controls.Add(this.tbJahre);
            this.gbStandardwert.Location = new System.Drawing.Point(2,
                4);
            this.gbStandardwert.Name = "gbStandardwert";
            this.gbStandardwert.Size = new System.Drawing.Size(290, 50);
            this.gbStandardwert.TabIndex = 1;
            this.gbStandardwert.TabStop = false;
            this.gbStandardwert.Text = "Althaussanierung";
            // 
            // xLabel1
            // 
            this.xLabel1.Location = new System.Drawing.Point(144,
                20);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(78, 23);
            this.xLabel1.TabIndex = 5;
            this.xLabel1.Text = "Zinssatz in %";
            this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbProzent
            // 
            this.tbProzent.AllowNegativNumbers = false;
            this.tbProzent.CurrencyDecimalDigits = 3;
            this.tbProzent.CurrencyDecimalSeparator = ",";
            this.tbProzent.CurrencyGroupSeparator = ".";
            this.tbProzent.CurrencyGroupSizes =
                new int[] { 3};
            this.tbProzent.ForeColor = System.Drawing.Color.Black;
            this.tbProzent.Location = new
                    System.Drawing.Point(226, 22);
            this.tbProzent.MaxLength = 9;
            this.tbProzent.Name = "tbProzent";
            this.tbProzent.NegativeColor = System.Drawing.Color.Red;
            this.tbProzent.NumberDigits = 9;
            this.tbProzent.PositiveColor = System.Drawing.Color.Black;
            this.tbProzent.Size = new System.Drawing.Size(52, 20);
            this.tbProzent.TabIndex = 3;
            this.tbProzent.Text = "0,000";
            this.tbProzent.TextAlign =
                System.Windows.Forms.HorizontalAlignment.Right;
            this.tbProzent.Value = new decimal(new int[] { 0, 0, 0, 0});
            // 
            // lbJahreHypo
            // 
            this.lbJahreHypo.Location = new System.Drawing.Point(10,
                20);
            this.lbJahreHypo.Name = "lbJahreHypo";
            this.lbJahreHypo.Size = new System.Drawing.Size(94, 23);
            this.lbJahreHypo.TabIndex = 2;
            this.lbJahreHypo.Text = "Laufzeit in Jahren";
            this.lbJahreHypo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbJahre
            // 
            this.tbJahre.AllowNegativNumbers = false;
            this.tbJahre.CurrencyDecimalDigits = 0;
            this.tbJahre.CurrencyDecimalSeparator = ",";
            this.tbJahre.CurrencyGroupSeparator = ".";
            this.tbJahre.CurrencyGroupSizes =
                new int[] { 3};
            this.tbJahre.ForeColor = System.Drawing.Color.Black;
            this.tbJahre.Location = new
                    System.Drawing.Point(108, 22);
            this.tbJahre.MaxLength = 2;
            this.tbJahre.Name = "tbJahre";
            this.tbJahre.NegativeColor = System.Drawing.Color.Red;
            this.tbJahre.NumberDigits = 9;
            this.tbJahre.PositiveColor = System.Drawing.Color.Black;
            this.tbJahre.Size = new System.Drawing.Size(26, 20);
            this.tbJahre.TabIndex = 1;
            this.tbJahre.Text = "0";
            this.tbJahre.TextAlign =
                System.Windows.Forms.HorizontalAlignment.Right;
            this.tbJahre.Value = new decimal(new int[] { 0, 0, 0, 0});
            // 
            // gbSuperfoerderung
            // 
            this.gbSuperfoerderung.Controls.Add(this.lbZinssatzSuper);
            this.gbSuperfoerderung.Controls.Add(this.tbZinssatzSuper);
            this.gbSuperfoerderung.Controls.Add(this.lbLaufzeitSuper);
            this.gbSuperfoerderung.Controls.Add(this.tbLaufzeitSuper);
            this.gbSuperfoerderung.Location = new System.Drawing.Point(4,
                54);
            this.gbSuperfoerderung.Name = "gbSuperfoerderung";
            this.gbSuperfoerderung.Size = new System.Drawing.Size(290, 50);
            this.gbSuperfoerderung.TabIndex = 2;
            this.gbSuperfoerderung.TabStop = false;
            this.gbSuperfoerderung.Text = "Superförderung ";
            // 
            // lbZinssatzSuper
            // 
            this.lbZinssatzSuper.Location = new System.Drawing.Point(144,
                20);
            this.lbZinssatzSuper.Name = "lbZinssatzSuper";
            this.lbZinssatzSuper.Size = new System.Drawing.Size(78, 23);
            this.lbZinssatzSuper.TabIndex = 5;
            this.lbZinssatzSuper.Text = "Zinssatz in %";
            this.lbZinssatzSuper.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZinssatzSuper
            // 
            this.tbZinssatzSuper.AllowNegativNumbers = false;
            this.tbZinssatzSuper.CurrencyDecimalDigits = 3;
            this.tbZinssatzSuper.CurrencyDecimalSeparator = ",";
            this.tbZinssatzSuper.CurrencyGroupSeparator = ".";
            this.tbZinssatzSuper.CurrencyGroupSizes =
                new int[] { 3};
            this.tbZinssatzSuper.ForeColor = System.Drawing.Color.Black;
            this.tbZinssatzSuper.Location = new
                    System.Drawing.Point(226, 22);
            this.tbZinssatzSuper.MaxLength = 9;
            this.tbZinssatzSuper.Name = "tbZinssatzSuper";
            this.tbZinssatzSuper.NegativeColor = System.Drawing.Color.Red;
            this.tbZinssatzSuper.NumberDigits = 9;
            this.tbZinssatzSuper.PositiveColor = System.Drawing.Color.Black;
            this.tbZinssatzSuper.Size = new System.Drawing.Size(52, 20);
            this.tbZinssatzSuper.TabIndex = 3;
            this.tbZinssatzSuper.Text = "0,000";
            this.tbZinssatzSuper.TextAlign =
                System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZinssatzSuper.Value = new decimal(new int[] { 0, 0, 0, 0});
            // 
            // lbLaufzeitSuper
            // 
            this.lbLaufzeitSuper.Location = new System.Drawing.Point(10,
                20);
            this.lbLaufzeitSuper.Name = "lbLaufzeitSuper";
            this.lbLaufzeitSuper.Size = new System.Drawing.Size(94, 23);
            this.lbLaufzeitSuper.TabIndex = 2;
            this.lbLaufzeitSuper.Text = "Laufzeit in Jahren";
            this.lbLaufzeitSuper.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbLaufzeitSuper
            // 
            this.tbLaufzeitSuper.AllowNegativNumbers = false;
            this.tbLaufzeitSuper.CurrencyDecimalDigits = 0;
            this.tbLaufzeitSuper.CurrencyDecimalSeparator = ",";
            this.tbLaufzeitSuper.CurrencyGroupSeparator = ".";
            this.tbLaufzeitSuper.CurrencyGroupSizes =
                new int[] { 3};
            this.tbLaufzeitSuper.ForeColor = System.Drawing.Color.Black;
            this.tbLaufzeitSuper.Location = new
                    System.Drawing.Point(108, 22);
            this.tbLaufzeitSuper.MaxLength = 2;
            this.tbLaufzeitSuper.Name = "tbLaufzeitSuper";
            this.tbLaufzeitSuper.NegativeColor = System.Drawing.Color.Red;
            this.tbLaufzeitSuper.NumberDigits = 9;
            this.tbLaufzeitSuper.PositiveColor = System.Drawing.Color.Black;
            this.tbLaufzeitSuper.Size = new System.Drawing.Size(26, 20);
            this.tbLaufzeitSuper.TabIndex = 1;
            this.tbLaufzeitSuper.Text = "0";
            this.tbLaufzeitSuper.TextAlign =
                System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLaufzeitSuper.Value = new decimal(new int[] { 0, 0, 0, 0});
            // 
            // gbWohnbeihilfe
            // 
            this.gbWohnbeihilfe.Controls.Add(this.lbZinssatzWohnbeihilfe);
            this.gbWohnbeihilfe.Controls.Add(this.tbZinssatzWohnbeihilfe);
            this.gbWohnbeihilfe.Controls.Add(this.lbLaufzeitWohnbeihilfe);
            this.gbWohnbeihilfe.Controls.Add(this.tbLaufzeitWohnbeihilfe);
            this.gbWohnbeihilfe.Location = new System.Drawing.Point(4,
                110);
            this.gbWohnbeihilfe.Name = "gbWohnbeihilfe";
            this.gbWohnbeihilfe.Size = new System.Drawing.Size(290, 50);
            this.gbWohnbeihilfe.TabIndex = 3;
            this.gbWohnbeihilfe.TabStop = false;
            this.gbWohnbeihilfe.Text = "Wohnbeihilfe";
            // 
            // lbZinssatzWohnbeihilfe
            // 
            this.lbZinssatzWohnbeihilfe.Location = new System.Drawing.Point(144,
                20);
            this.lbZinssatzWohnbeihilfe.Name = "lbZinssatzWohnbeihilfe";
            this.lbZinssatzWohnbeihilfe.Size = new System.Drawing.Size(78, 23);
            this.lbZinssatzWohnbeihilfe.TabIndex = 5;
            this.lbZinssatzWohnbeihilfe.Text = "Zinssatz in %";
            this.lbZinssatzWohnbeihilfe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZinssatzWohnbeihilfe
            // 
            this.tbZinssatzWohnbeihilfe.AllowNegativNumbers = false;
            this.tbZinssatzWohnbeihilfe.CurrencyDecimalDigits = 3;
            this.tbZinssatzWohnbeihilfe.CurrencyDecimalSeparator = ",";
            this.tbZinssatzWohnbeihilfe.CurrencyGroupSeparator = ".";
            this.tbZinssatzWohnbeihilfe.CurrencyGroupSizes =
                new int[] { 3};
            this.tbZinssatzWohnbeihilfe.ForeColor = System.Drawing.Color.Black;
            this.tbZinssatzWohnbeihilfe.Location = new
                    System.Drawing.Point(226, 22);
            this.tbZinssatzWohnbeihilfe.MaxLength = 9;
            this.tbZinssatzWohnbeihilfe.Name = "tbZinssatzWohnbeihilfe";
            this.tbZinssatzWohnbeihilfe.NegativeColor = System.Drawing.Color.Red;
            this.tbZinssatzWohnbeihilfe.NumberDigits = 9;
            this.tbZinssatzWohnbeihilfe.PositiveColor = System.Drawing.Color.Black;
            this.tbZinssatzWohnbeihilfe.Size = new System.Drawing.Size(52, 20);
            this.tbZinssatzWohnbeihilfe.TabIndex = 3;
            this.tbZinssatzWohnbeihilfe.Text = "0,000";
            this.tbZinssatzWohnbeihilfe.TextAlign =
                System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZinssatzWohnbeihilfe.Value = new decimal(new int[] { 0, 0, 0, 0});
            // 
            // lbLaufzeitWohnbeihilfe
            // 
            this.lbLaufzeitWohnbeihilfe.Location = new System.Drawing.Point(10,
                20);
            this.lbLaufzeitWohnbeihilfe.Name = "lbLaufzeitWohnbeihilfe";
            this.lbLaufzeitWohnbeihilfe.Size = new System.Drawing.Size(94, 23);
            this.lbLaufzeitWohnbeihilfe.TabIndex = 2;
            this.lbLaufzeitWohnbeihilfe.Text = "Laufzeit in Jahren";
            this.lbLaufzeitWohnbeihilfe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbLaufzeitWohnbeihilfe
            // 
            this.tbLaufzeitWohnbeihilfe.AllowNegativNumbers = false;
            this.tbLaufzeitWohnbeihilfe.CurrencyDecimalDigits = 0;
            this.tbLaufzeitWohnbeihilfe.CurrencyDecimalSeparator = ",";
            this.tbLaufzeitWohnbeihilfe.CurrencyGroupSeparator = ".";
            this.tbLaufzeitWohnbeihilfe.CurrencyGroupSizes =
                new int[] { 3};
            this.tbLaufzeitWohnbeihilfe.ForeColor = System.Drawing.Color.Black;
            this.tbLaufzeitWohnbeihilfe.Location = new
                    System.Drawing.Point(108, 22);
            this.tbLaufzeitWohnbeihilfe.MaxLength = 2;
            this.tbLaufzeitWohnbeihilfe.Name = "tbLaufzeitWohnbeihilfe";
            this.tbLaufzeitWohnbeihilfe.NegativeColor = System.Drawing.Color.Red;
            this.tbLaufzeitWohnbeihilfe.NumberDigits = 9;
            this.tbLaufzeitWohnbeihilfe.PositiveColor = System.Drawing.Color.Black;
            this.tbLaufzeitWohnbeihilfe.Size = new System.Drawing.Size(26,
                20);
            this.tbLaufzeitWohnbeihilfe.TabIndex = 1;
            this.tbLaufzeitWohnbeihilfe.Text = "0";
            this.tbLaufzeitWohnbeihilfe.TextAlign =
                System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLaufzeitWohnbeihilfe.Value = new decimal(new int[] { 0, 0, 0, 0});
            // 
            // WartungFoerderStichtag_1_vo
            // 
            this.Controls.Add(this.gbWohnbeihilfe);
            this.Controls.Add(this.gbSuperfoerderung);
            this.Controls.Add(this.gbStandardwert);
            this.Name = "WartungFoerderStichtag_1_vo";
            this.Size = new System.Drawing.Size(298, 200);
            this.gbStandardwert.ResumeLayout(false);
            this.gbSuperfoerderung.ResumeLayout(false);
            this.gbWohnbeihilfe.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region Fields
        /// <summary>
        /// These fields are assigned only by InitializeComponent, which the constructor calls.
        /// Until then they are null.
        /// </summary>
        protected XGroupBox gbStandardwert;
        protected XNumericTextBox tbProzent;
        protected XLabel lbJahreHypo;
        protected XNumericTextBox tbJahre;
        protected XLabel xLabel1;
        protected XGroupBox gbSuperfoerderung;
        protected XLabel lbZinssatzSuper;
        protected XNumericTextBox tbZinssatzSuper;
        protected XLabel lbLaufzeitSuper;
        protected XNumericTextBox tbLaufzeitSuper;
        protected XGroupBox gbWohnbeihilfe;
        protected XLabel lbZinssatzWohnbeihilfe;
        protected XNumericTextBox tbZinssatzWohnbeihilfe;
        protected XLabel lbLaufzeitWohnbeihilfe;
        protected XNumericTextBox tbLaufzeitWohnbeihilfe;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components;
        #endregion

    }
}
