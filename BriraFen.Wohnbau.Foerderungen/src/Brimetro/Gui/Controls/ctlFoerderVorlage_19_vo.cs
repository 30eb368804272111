/*
 * Builds one fixed panel: a group box of labelled numeric text boxes and two combo boxes at
 * absolute pixel positions. Nothing is calculated or loaded here. The input controls are protected
 * so a derived class can fill and read them. Only the children's income and construction cost
 * boxes accept typing.
 */
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
    public class ctlFoerderVorlage_19_vo : BriraFen.Wohnbau.Utility.Windows.Gui.ctlBaseClass
    {
        private System.Windows.Forms.GroupBox gb;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbGehaltKinder;
        /// <summary>
        /// Protected, unlike the labels, so derived code can set and read values.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbGehaltKinder;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel6;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBaukosten;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel3;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbTatsaechlicheNutzflaeche;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderbareNutzflaeche;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel9;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKuerzung;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel4;
        protected System.Windows.Forms.ComboBox cbFoerderungsart;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel5;
        protected System.Windows.Forms.ComboBox cbFoerderungProQM;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel7;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehensbetrag;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel8;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbMonatlicheRate;
        private System.ComponentModel.Container components;

        public ctlFoerderVorlage_19_vo()
        {
            InitializeComponent();
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Layout is suspended while every control is configured, so positions apply once. Numeric
        /// boxes use comma decimals and dot thousands, with two decimals except the reduction,
        /// which holds whole tenths.
        /// </summary>
        private void InitializeComponent()
        {
            this.gb = new System.Windows.Forms.GroupBox();
            this.lbGehaltKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbGehaltKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel6 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbBaukosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel3 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbTatsaechlicheNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbFoerderbareNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel9 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKuerzung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel4 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cbFoerderungsart = new System.Windows.Forms.ComboBox();
            this.xLabel5 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cbFoerderungProQM = new System.Windows.Forms.ComboBox();
            this.xLabel7 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDarlehensbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel8 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbMonatlicheRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gb.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb
            // 
            this.gb.Controls.Add(this.lbGehaltKinder);
            this.gb.Controls.Add(this.tbGehaltKinder);
            this.gb.Controls.Add(this.xLabel6);
            this.gb.Controls.Add(this.tbBaukosten);
            this.gb.Controls.Add(this.xLabel3);
            this.gb.Controls.Add(this.tbTatsaechlicheNutzflaeche);
            this.gb.Controls.Add(this.xLabel1);
            this.gb.Controls.Add(this.tbFoerderbareNutzflaeche);
            this.gb.Controls.Add(this.xLabel9);
            this.gb.Controls.Add(this.tbKuerzung);
            this.gb.Controls.Add(this.xLabel4);
            this.gb.Controls.Add(this.cbFoerderungsart);
            this.gb.Controls.Add(this.xLabel5);
            this.gb.Controls.Add(this.cbFoerderungProQM);
            this.gb.Controls.Add(this.xLabel7);
            this.gb.Controls.Add(this.tbDarlehensbetrag);
            this.gb.Controls.Add(this.xLabel8);
            this.gb.Controls.Add(this.tbMonatlicheRate);
            this.gb.Location = new System.Drawing.Point(6, 6);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(262, 232);
            this.gb.TabIndex = 4;
            this.gb.TabStop = false;
            // 
            // lbGehaltKinder
            // 
            this.lbGehaltKinder.Location = new System.Drawing.Point(10, 130);
            this.lbGehaltKinder.Name = "lbGehaltKinder";
            this.lbGehaltKinder.Size = new System.Drawing.Size(132, 22);
            this.lbGehaltKinder.TabIndex = 18;
            this.lbGehaltKinder.Text = "Gehalt Kinder monatlich";
            this.lbGehaltKinder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbGehaltKinder
            // 
            this.tbGehaltKinder.CurrencyDecimalDigits = 2;
            this.tbGehaltKinder.CurrencyDecimalSeparator = ",";
            this.tbGehaltKinder.CurrencyGroupSeparator = ".";
            this.tbGehaltKinder.CurrencyGroupSizes = new int[] {
        3};
            this.tbGehaltKinder.ForeColor = System.Drawing.Color.Black;
            this.tbGehaltKinder.Location = new System.Drawing.Point(148, 132);
            this.tbGehaltKinder.Name = "tbGehaltKinder";
            this.tbGehaltKinder.NegativeColor = System.Drawing.Color.Red;
            this.tbGehaltKinder.NumberDigits = 9;
            this.tbGehaltKinder.PositiveColor = System.Drawing.Color.Black;
            this.tbGehaltKinder.Size = new System.Drawing.Size(104, 20);
            this.tbGehaltKinder.TabIndex = 17;
            this.tbGehaltKinder.Text = "0,00";
            this.tbGehaltKinder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbGehaltKinder.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel6
            // 
            this.xLabel6.Location = new System.Drawing.Point(10, 154);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(88, 22);
            this.xLabel6.TabIndex = 16;
            this.xLabel6.Text = "Baukosten";
            this.xLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBaukosten
            // 
            this.tbBaukosten.CurrencyDecimalDigits = 2;
            this.tbBaukosten.CurrencyDecimalSeparator = ",";
            this.tbBaukosten.CurrencyGroupSeparator = ".";
            this.tbBaukosten.CurrencyGroupSizes = new int[] {
        3};
            this.tbBaukosten.ForeColor = System.Drawing.Color.Black;
            this.tbBaukosten.Location = new System.Drawing.Point(148, 156);
            this.tbBaukosten.Name = "tbBaukosten";
            this.tbBaukosten.NegativeColor = System.Drawing.Color.Red;
            this.tbBaukosten.NumberDigits = 9;
            this.tbBaukosten.PositiveColor = System.Drawing.Color.Black;
            this.tbBaukosten.Size = new System.Drawing.Size(104, 20);
            this.tbBaukosten.TabIndex = 6;
            this.tbBaukosten.Text = "0,00";
            this.tbBaukosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBaukosten.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel3
            // 
            this.xLabel3.Location = new System.Drawing.Point(10, 14);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(156, 23);
            this.xLabel3.TabIndex = 0;
            this.xLabel3.Text = "Tatsächliche Nutzfläche in m²";
            this.xLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbTatsaechlicheNutzflaeche
            // 
            this.tbTatsaechlicheNutzflaeche.CurrencyDecimalDigits = 2;
            this.tbTatsaechlicheNutzflaeche.CurrencyDecimalSeparator = ",";
            this.tbTatsaechlicheNutzflaeche.CurrencyGroupSeparator = ".";
            this.tbTatsaechlicheNutzflaeche.CurrencyGroupSizes = new int[] {
        3};
            this.tbTatsaechlicheNutzflaeche.ForeColor = System.Drawing.Color.Black;
            this.tbTatsaechlicheNutzflaeche.Location = new System.Drawing.Point(204, 16);
            this.tbTatsaechlicheNutzflaeche.Name = "tbTatsaechlicheNutzflaeche";
            this.tbTatsaechlicheNutzflaeche.NegativeColor = System.Drawing.Color.Red;
            this.tbTatsaechlicheNutzflaeche.NumberDigits = 9;
            this.tbTatsaechlicheNutzflaeche.PositiveColor = System.Drawing.Color.Black;
            this.tbTatsaechlicheNutzflaeche.ReadOnly = true;
            this.tbTatsaechlicheNutzflaeche.Size = new System.Drawing.Size(46, 20);
            this.tbTatsaechlicheNutzflaeche.TabIndex = 0;
            this.tbTatsaechlicheNutzflaeche.Text = "0,00";
            this.tbTatsaechlicheNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTatsaechlicheNutzflaeche.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel1
            // 
            this.xLabel1.Location = new System.Drawing.Point(10, 36);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(146, 22);
            this.xLabel1.TabIndex = 2;
            this.xLabel1.Text = "förderbare Nutzfläche in m²";
            this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbFoerderbareNutzflaeche
            // 
            this.tbFoerderbareNutzflaeche.CurrencyDecimalDigits = 2;
            this.tbFoerderbareNutzflaeche.CurrencyDecimalSeparator = ",";
            this.tbFoerderbareNutzflaeche.CurrencyGroupSeparator = ".";
            this.tbFoerderbareNutzflaeche.CurrencyGroupSizes = new int[] {
        3};
            this.tbFoerderbareNutzflaeche.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderbareNutzflaeche.Location = new System.Drawing.Point(204, 38);
            this.tbFoerderbareNutzflaeche.Name = "tbFoerderbareNutzflaeche";
            this.tbFoerderbareNutzflaeche.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderbareNutzflaeche.NumberDigits = 9;
            this.tbFoerderbareNutzflaeche.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderbareNutzflaeche.ReadOnly = true;
            this.tbFoerderbareNutzflaeche.Size = new System.Drawing.Size(46, 20);
            this.tbFoerderbareNutzflaeche.TabIndex = 2;
            this.tbFoerderbareNutzflaeche.Text = "0,00";
            this.tbFoerderbareNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderbareNutzflaeche.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel9
            // 
            this.xLabel9.Location = new System.Drawing.Point(10, 58);
            this.xLabel9.Name = "xLabel9";
            this.xLabel9.Size = new System.Drawing.Size(122, 22);
            this.xLabel9.TabIndex = 4;
            this.xLabel9.Text = "Kürzung in Zehntel";
            this.xLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKuerzung
            // 
            this.tbKuerzung.CurrencyDecimalDigits = 0;
            this.tbKuerzung.CurrencyDecimalSeparator = ",";
            this.tbKuerzung.CurrencyGroupSeparator = ".";
            this.tbKuerzung.CurrencyGroupSizes = new int[] {
        3};
            this.tbKuerzung.ForeColor = System.Drawing.Color.Black;
            this.tbKuerzung.Location = new System.Drawing.Point(204, 62);
            this.tbKuerzung.Name = "tbKuerzung";
            this.tbKuerzung.NegativeColor = System.Drawing.Color.Red;
            this.tbKuerzung.NumberDigits = 9;
            this.tbKuerzung.PositiveColor = System.Drawing.Color.Black;
            this.tbKuerzung.ReadOnly = true;
            this.tbKuerzung.Size = new System.Drawing.Size(46, 20);
            this.tbKuerzung.TabIndex = 3;
            this.tbKuerzung.Text = "0";
            this.tbKuerzung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKuerzung.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel4
            // 
            this.xLabel4.Location = new System.Drawing.Point(10, 82);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(78, 22);
            this.xLabel4.TabIndex = 6;
            this.xLabel4.Text = "Förderungsart";
            this.xLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbFoerderungsart
            // 
            this.cbFoerderungsart.Location = new System.Drawing.Point(150, 84);
            this.cbFoerderungsart.Name = "cbFoerderungsart";
            this.cbFoerderungsart.Size = new System.Drawing.Size(104, 21);
            this.cbFoerderungsart.TabIndex = 4;
            // 
            // xLabel5
            // 
            this.xLabel5.Location = new System.Drawing.Point(10, 106);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(86, 22);
            this.xLabel5.TabIndex = 8;
            this.xLabel5.Text = "Förderung / m²";
            this.xLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbFoerderungProQM
            // 
            this.cbFoerderungProQM.Location = new System.Drawing.Point(114, 108);
            this.cbFoerderungProQM.Name = "cbFoerderungProQM";
            this.cbFoerderungProQM.Size = new System.Drawing.Size(140, 21);
            this.cbFoerderungProQM.TabIndex = 5;
            // 
            // xLabel7
            // 
            this.xLabel7.Location = new System.Drawing.Point(10, 178);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(88, 22);
            this.xLabel7.TabIndex = 10;
            this.xLabel7.Text = "Darlehensbetrag";
            this.xLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDarlehensbetrag
            // 
            this.tbDarlehensbetrag.CurrencyDecimalDigits = 2;
            this.tbDarlehensbetrag.CurrencyDecimalSeparator = ",";
            this.tbDarlehensbetrag.CurrencyGroupSeparator = ".";
            this.tbDarlehensbetrag.CurrencyGroupSizes = new int[] {
        3};
            this.tbDarlehensbetrag.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehensbetrag.Location = new System.Drawing.Point(148, 180);
            this.tbDarlehensbetrag.Name = "tbDarlehensbetrag";
            this.tbDarlehensbetrag.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehensbetrag.NumberDigits = 9;
            this.tbDarlehensbetrag.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehensbetrag.ReadOnly = true;
            this.tbDarlehensbetrag.Size = new System.Drawing.Size(104, 20);
            this.tbDarlehensbetrag.TabIndex = 7;
            this.tbDarlehensbetrag.Text = "0,00";
            this.tbDarlehensbetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehensbetrag.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel8
            // 
            this.xLabel8.Location = new System.Drawing.Point(10, 202);
            this.xLabel8.Name = "xLabel8";
            this.xLabel8.Size = new System.Drawing.Size(92, 22);
            this.xLabel8.TabIndex = 12;
            this.xLabel8.Text = "Monatliche Rate";
            this.xLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbMonatlicheRate
            // 
            this.tbMonatlicheRate.CurrencyDecimalDigits = 2;
            this.tbMonatlicheRate.CurrencyDecimalSeparator = ",";
            this.tbMonatlicheRate.CurrencyGroupSeparator = ".";
            this.tbMonatlicheRate.CurrencyGroupSizes = new int[] {
        3};
            this.tbMonatlicheRate.ForeColor = System.Drawing.Color.Black;
            this.tbMonatlicheRate.Location = new System.Drawing.Point(148, 204);
            this.tbMonatlicheRate.Name = "tbMonatlicheRate";
            this.tbMonatlicheRate.NegativeColor = System.Drawing.Color.Red;
            this.tbMonatlicheRate.NumberDigits = 9;
            this.tbMonatlicheRate.PositiveColor = System.Drawing.Color.Black;
            this.tbMonatlicheRate.ReadOnly = true;
            this.tbMonatlicheRate.Size = new System.Drawing.Size(104, 20);
            this.tbMonatlicheRate.TabIndex = 8;
            this.tbMonatlicheRate.Text = "0,00";
            this.tbMonatlicheRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMonatlicheRate.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // ctlFoerderVorlage_19_vo
            // 
            this.Controls.Add(this.gb);
            this.Name = "ctlFoerderVorlage_19_vo";
            this.Size = new System.Drawing.Size(274, 244);
            this.gb.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
