/*
 * Shows a fixed-size dialog with an energy-certificate dropdown above a panel of renovation
 * measures, each a checkbox beside a two-digit numeric box. The designer method only builds and
 * positions the controls. It fills no dropdown items, computes no points and wires no events, so
 * the sum and base labels keep the texts set here.
 */
namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Dialogs
{
    using System.Drawing;
    using System.Windows.Forms;
    using Wohnbau.Utility.Windows.Gui;
    using Client.Common;

    /// <summary>
    /// The protected controls can be reached from derived dialogs, which can fill the dropdown and
    /// update the point boxes.
    /// </summary>
    public class DlgOekoSanierung_vo : Client.Common.Dialogs.DlgBaseClass
    {
        /// <summary>
        /// Holds every measure row, each a checkbox at x 6 and a point box at x 284 with a "Punkte"
        /// caption at x 310, plus the base and sum labels on the bottom row at y 230.
        /// </summary>
        protected GroupBox gbPunkte;
        /// <summary>
        /// Drawn in the same dark blue as lbBasisPunkte, to the right of it on the bottom row of
        /// gbPunkte.
        /// </summary>
        protected XLabel lbSummePunkte;
        protected XLabel lbBasisPunkte;
        /// <summary>
        /// Its text "(max. 15)" sits at y 206, directly left of tbOekoBaustoffe on the same row.
        /// </summary>
        protected XLabel lbMaxOekoBau;
        /// <summary>
        /// Its text "(max. 4)" sits at y 180, directly left of tbBegruentesDach.
        /// </summary>
        protected XLabel lbMaxDach;
        /// <summary>
        /// "Punkte" caption for the ecological building materials row, placed right of
        /// tbOekoBaustoffe.
        /// </summary>
        private XLabel xLabel4;
        /// <summary>
        /// Unlike most point boxes this one is editable, and MaxLength 2 allows at most two typed
        /// digits.
        /// </summary>
        protected XNumericTextBox tbOekoBaustoffe;
        protected CheckBox chkOekoBaustoffe;
        protected CheckBox chkbegruentesDach;
        /// <summary>
        /// Also editable, unlike the read-only boxes for heating, ventilation and the other
        /// measures.
        /// </summary>
        protected XNumericTextBox tbBegruentesDach;
        private XLabel xLabel6;
        protected CheckBox chkSolaranlage;
        private XLabel xLabel5;
        /// <summary>
        /// Read-only, so its value can only change through code.
        /// </summary>
        protected XNumericTextBox tbBerechnung;
        protected CheckBox chkBerechnung;
        private XLabel xLabel7;
        protected XNumericTextBox tbSicherheitspaket;
        protected CheckBox chkSicherheitspaket;
        private XLabel xLabel3;
        protected XNumericTextBox tbWohnraumlueftung;
        protected CheckBox chkWohnraumlueftung;
        private XLabel xLabel2;
        protected XNumericTextBox tbKachelofen;
        protected CheckBox chkKachelofen;
        private XLabel xLabel1;
        protected XNumericTextBox tbWaermepumpe;
        protected CheckBox chkWaermepumpe;
        private XLabel lbPunkte;
        protected XNumericTextBox tbHeizung;
        protected CheckBox chkHeizung;
        /// <summary>
        /// Caption for the green roof row; its tab index 27 puts it between tbBegruentesDach (26)
        /// and chkOekoBaustoffe (28).
        /// </summary>
        private XLabel xLabel10;
        protected GroupBox gbBasis;
        /// <summary>
        /// DropDownList style allows only a choice among items added in code, and none are added
        /// here, so the list starts empty.
        /// </summary>
        protected XComboBox cboEnergieItem;
        /// <summary>
        /// Gets no Click handler and no DialogResult here.
        /// </summary>
        protected XButton pb_Ende;
        /// <summary>
        /// Although declared after gbBasis, this box is added to gbPunkte at y 156 and is
        /// read-only.
        /// </summary>
        protected XNumericTextBox tbSolaranlage;
        /// <summary>
        /// A plain Label, unlike the XLabel captions, showing the 100-point note in forest green
        /// below the panels.
        /// </summary>
        private Label label1;
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.Container components;

        /// <summary>
        /// The controls exist only after InitializeComponent returns.
        /// </summary>
        public DlgOekoSanierung_vo()
        {
            //
            // Erforderlich für Designerunterstützung
            //
            InitializeComponent();
        }

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only when Dispose is called directly, not from a finalizer.
            if (disposing)
            {
                // InitializeComponent never assigns components, so it stays null and this check
                // skips disposal.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base class is disposed whether or not disposing is true.
            base.Dispose(disposing);
        }


        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbPunkte = new System.Windows.Forms.GroupBox();
            this.lbSummePunkte = new Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbBasisPunkte = new Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbMaxOekoBau = new Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbMaxDach = new Wohnbau.Utility.Windows.Gui.XLabel();
            this.xLabel4 = new Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbOekoBaustoffe = new Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkOekoBaustoffe = new System.Windows.Forms.CheckBox();
            this.chkbegruentesDach = new System.Windows.Forms.CheckBox();
            this.tbBegruentesDach = new Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel6 = new Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbSolaranlage = new Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkSolaranlage = new System.Windows.Forms.CheckBox();
            this.xLabel5 = new Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbBerechnung = new Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkBerechnung = new System.Windows.Forms.CheckBox();
            this.xLabel7 = new Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbSicherheitspaket = new Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkSicherheitspaket = new System.Windows.Forms.CheckBox();
            this.xLabel3 = new Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbWohnraumlueftung = new Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkWohnraumlueftung = new System.Windows.Forms.CheckBox();
            this.xLabel2 = new Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKachelofen = new Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkKachelofen = new System.Windows.Forms.CheckBox();
            this.xLabel1 = new Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbWaermepumpe = new Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkWaermepumpe = new System.Windows.Forms.CheckBox();
            this.lbPunkte = new Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbHeizung = new Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkHeizung = new System.Windows.Forms.CheckBox();
            this.xLabel10 = new Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbBasis = new System.Windows.Forms.GroupBox();
            this.cboEnergieItem = new Wohnbau.Utility.Windows.Gui.XComboBox();
            this.pb_Ende = new Wohnbau.Utility.Windows.Gui.XButton();
            this.label1 = new System.Windows.Forms.Label();
            this.gbPunkte.SuspendLayout();
            this.gbBasis.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbPunkte
            // 
            this.gbPunkte.Controls.Add(this.lbSummePunkte);
            this.gbPunkte.Controls.Add(this.lbBasisPunkte);
            this.gbPunkte.Controls.Add(this.lbMaxOekoBau);
            this.gbPunkte.Controls.Add(this.lbMaxDach);
            this.gbPunkte.Controls.Add(this.xLabel4);
            this.gbPunkte.Controls.Add(this.tbOekoBaustoffe);
            this.gbPunkte.Controls.Add(this.chkOekoBaustoffe);
            this.gbPunkte.Controls.Add(this.chkbegruentesDach);
            this.gbPunkte.Controls.Add(this.tbBegruentesDach);
            this.gbPunkte.Controls.Add(this.xLabel6);
            this.gbPunkte.Controls.Add(this.tbSolaranlage);
            this.gbPunkte.Controls.Add(this.chkSolaranlage);
            this.gbPunkte.Controls.Add(this.xLabel5);
            this.gbPunkte.Controls.Add(this.tbBerechnung);
            this.gbPunkte.Controls.Add(this.chkBerechnung);
            this.gbPunkte.Controls.Add(this.xLabel7);
            this.gbPunkte.Controls.Add(this.tbSicherheitspaket);
            this.gbPunkte.Controls.Add(this.chkSicherheitspaket);
            this.gbPunkte.Controls.Add(this.xLabel3);
            this.gbPunkte.Controls.Add(this.tbWohnraumlueftung);
            this.gbPunkte.Controls.Add(this.chkWohnraumlueftung);
            this.gbPunkte.Controls.Add(this.xLabel2);
            this.gbPunkte.Controls.Add(this.tbKachelofen);
            this.gbPunkte.Controls.Add(this.chkKachelofen);
            this.gbPunkte.Controls.Add(this.xLabel1);
            this.gbPunkte.Controls.Add(this.tbWaermepumpe);
            this.gbPunkte.Controls.Add(this.chkWaermepumpe);
            this.gbPunkte.Controls.Add(this.lbPunkte);
            this.gbPunkte.Controls.Add(this.tbHeizung);
            this.gbPunkte.Controls.Add(this.chkHeizung);
            this.gbPunkte.Controls.Add(this.xLabel10);
            this.gbPunkte.Location = new System.Drawing.Point(4, 64);
            this.gbPunkte.Name = "gbPunkte";
            this.gbPunkte.Size = new System.Drawing.Size(360, 258);
            this.gbPunkte.TabIndex = 1;
            this.gbPunkte.TabStop = false;
            this.gbPunkte.Text = "Nachhaltigkeit";
            // 
            // lbSummePunkte
            // 
            this.lbSummePunkte.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lbSummePunkte.Location = new System.Drawing.Point(232, 230);
            this.lbSummePunkte.Name = "lbSummePunkte";
            this.lbSummePunkte.Size = new System.Drawing.Size(122, 23);
            this.lbSummePunkte.TabIndex = 33;
            this.lbSummePunkte.Text = "Summe Punkte: 100";
            this.lbSummePunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbBasisPunkte
            // 
            this.lbBasisPunkte.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lbBasisPunkte.Location = new System.Drawing.Point(4, 230);
            this.lbBasisPunkte.Name = "lbBasisPunkte";
            this.lbBasisPunkte.Size = new System.Drawing.Size(228, 23);
            this.lbBasisPunkte.TabIndex = 32;
            this.lbBasisPunkte.Text = "Basis Punkte aufgrund der EKZ: 40";
            this.lbBasisPunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMaxOekoBau
            // 
            this.lbMaxOekoBau.Location = new System.Drawing.Point(228, 206);
            this.lbMaxOekoBau.Name = "lbMaxOekoBau";
            this.lbMaxOekoBau.Size = new System.Drawing.Size(54, 23);
            this.lbMaxOekoBau.TabIndex = 29;
            this.lbMaxOekoBau.Text = "(max. 15)";
            this.lbMaxOekoBau.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMaxDach
            // 
            this.lbMaxDach.Location = new System.Drawing.Point(228, 180);
            this.lbMaxDach.Name = "lbMaxDach";
            this.lbMaxDach.Size = new System.Drawing.Size(54, 23);
            this.lbMaxDach.TabIndex = 25;
            this.lbMaxDach.Text = "(max. 4)";
            this.lbMaxDach.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel4
            // 
            this.xLabel4.Location = new System.Drawing.Point(310, 202);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(46, 23);
            this.xLabel4.TabIndex = 31;
            this.xLabel4.Text = "Punkte";
            this.xLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbOekoBaustoffe
            // 
            this.tbOekoBaustoffe.CurrencyDecimalDigits = 0;
            this.tbOekoBaustoffe.CurrencyDecimalSeparator = ",";
            this.tbOekoBaustoffe.CurrencyGroupSeparator = ".";
            this.tbOekoBaustoffe.CurrencyGroupSizes = new int[] {
            3};
            this.tbOekoBaustoffe.ForeColor = System.Drawing.Color.Black;
            this.tbOekoBaustoffe.Location = new System.Drawing.Point(284, 206);
            this.tbOekoBaustoffe.MaxLength = 2;
            this.tbOekoBaustoffe.Name = "tbOekoBaustoffe";
            this.tbOekoBaustoffe.NegativeColor = System.Drawing.Color.Red;
            this.tbOekoBaustoffe.NumberDigits = 9;
            this.tbOekoBaustoffe.PositiveColor = System.Drawing.Color.Black;
            this.tbOekoBaustoffe.Size = new System.Drawing.Size(22, 20);
            this.tbOekoBaustoffe.TabIndex = 30;
            this.tbOekoBaustoffe.Text = "0";
            this.tbOekoBaustoffe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbOekoBaustoffe.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // chkOekoBaustoffe
            // 
            this.chkOekoBaustoffe.Location = new System.Drawing.Point(6, 206);
            this.chkOekoBaustoffe.Name = "chkOekoBaustoffe";
            this.chkOekoBaustoffe.Size = new System.Drawing.Size(168, 24);
            this.chkOekoBaustoffe.TabIndex = 28;
            this.chkOekoBaustoffe.Text = "ökologische Baustoffe";
            // 
            // chkbegruentesDach
            // 
            this.chkbegruentesDach.Location = new System.Drawing.Point(6, 182);
            this.chkbegruentesDach.Name = "chkbegruentesDach";
            this.chkbegruentesDach.Size = new System.Drawing.Size(158, 24);
            this.chkbegruentesDach.TabIndex = 24;
            this.chkbegruentesDach.Text = "begrüntes Dach";
            // 
            // tbBegruentesDach
            // 
            this.tbBegruentesDach.CurrencyDecimalDigits = 0;
            this.tbBegruentesDach.CurrencyDecimalSeparator = ",";
            this.tbBegruentesDach.CurrencyGroupSeparator = ".";
            this.tbBegruentesDach.CurrencyGroupSizes = new int[] {
            3};
            this.tbBegruentesDach.ForeColor = System.Drawing.Color.Black;
            this.tbBegruentesDach.Location = new System.Drawing.Point(284, 180);
            this.tbBegruentesDach.MaxLength = 2;
            this.tbBegruentesDach.Name = "tbBegruentesDach";
            this.tbBegruentesDach.NegativeColor = System.Drawing.Color.Red;
            this.tbBegruentesDach.NumberDigits = 9;
            this.tbBegruentesDach.PositiveColor = System.Drawing.Color.Black;
            this.tbBegruentesDach.Size = new System.Drawing.Size(22, 20);
            this.tbBegruentesDach.TabIndex = 26;
            this.tbBegruentesDach.Text = "0";
            this.tbBegruentesDach.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBegruentesDach.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel6
            // 
            this.xLabel6.Location = new System.Drawing.Point(310, 156);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(46, 23);
            this.xLabel6.TabIndex = 20;
            this.xLabel6.Text = "Punkte";
            this.xLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSolaranlage
            // 
            this.tbSolaranlage.CurrencyDecimalDigits = 0;
            this.tbSolaranlage.CurrencyDecimalSeparator = ",";
            this.tbSolaranlage.CurrencyGroupSeparator = ".";
            this.tbSolaranlage.CurrencyGroupSizes = new int[] {
            3};
            this.tbSolaranlage.ForeColor = System.Drawing.Color.Black;
            this.tbSolaranlage.Location = new System.Drawing.Point(284, 156);
            this.tbSolaranlage.MaxLength = 2;
            this.tbSolaranlage.Name = "tbSolaranlage";
            this.tbSolaranlage.NegativeColor = System.Drawing.Color.Red;
            this.tbSolaranlage.NumberDigits = 9;
            this.tbSolaranlage.PositiveColor = System.Drawing.Color.Black;
            this.tbSolaranlage.ReadOnly = true;
            this.tbSolaranlage.Size = new System.Drawing.Size(22, 20);
            this.tbSolaranlage.TabIndex = 19;
            this.tbSolaranlage.Text = "0";
            this.tbSolaranlage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSolaranlage.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // chkSolaranlage
            // 
            this.chkSolaranlage.Location = new System.Drawing.Point(6, 160);
            this.chkSolaranlage.Name = "chkSolaranlage";
            this.chkSolaranlage.Size = new System.Drawing.Size(232, 24);
            this.chkSolaranlage.TabIndex = 18;
            this.chkSolaranlage.Text = "Solaranlage, Wärmepumpenanlage";
            // 
            // xLabel5
            // 
            this.xLabel5.Location = new System.Drawing.Point(310, 136);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(46, 23);
            this.xLabel5.TabIndex = 17;
            this.xLabel5.Text = "Punkte";
            this.xLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBerechnung
            // 
            this.tbBerechnung.CurrencyDecimalDigits = 0;
            this.tbBerechnung.CurrencyDecimalSeparator = ",";
            this.tbBerechnung.CurrencyGroupSeparator = ".";
            this.tbBerechnung.CurrencyGroupSizes = new int[] {
            3};
            this.tbBerechnung.ForeColor = System.Drawing.Color.Black;
            this.tbBerechnung.Location = new System.Drawing.Point(284, 136);
            this.tbBerechnung.MaxLength = 2;
            this.tbBerechnung.Name = "tbBerechnung";
            this.tbBerechnung.NegativeColor = System.Drawing.Color.Red;
            this.tbBerechnung.NumberDigits = 9;
            this.tbBerechnung.PositiveColor = System.Drawing.Color.Black;
            this.tbBerechnung.ReadOnly = true;
            this.tbBerechnung.Size = new System.Drawing.Size(22, 20);
            this.tbBerechnung.TabIndex = 16;
            this.tbBerechnung.Text = "0";
            this.tbBerechnung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBerechnung.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // chkBerechnung
            // 
            this.chkBerechnung.Location = new System.Drawing.Point(6, 136);
            this.chkBerechnung.Name = "chkBerechnung";
            this.chkBerechnung.Size = new System.Drawing.Size(158, 24);
            this.chkBerechnung.TabIndex = 15;
            this.chkBerechnung.Text = "Beratung, Berechnung";
            // 
            // xLabel7
            // 
            this.xLabel7.Location = new System.Drawing.Point(310, 112);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(46, 23);
            this.xLabel7.TabIndex = 14;
            this.xLabel7.Text = "Punkte";
            this.xLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSicherheitspaket
            // 
            this.tbSicherheitspaket.CurrencyDecimalDigits = 0;
            this.tbSicherheitspaket.CurrencyDecimalSeparator = ",";
            this.tbSicherheitspaket.CurrencyGroupSeparator = ".";
            this.tbSicherheitspaket.CurrencyGroupSizes = new int[] {
            3};
            this.tbSicherheitspaket.ForeColor = System.Drawing.Color.Black;
            this.tbSicherheitspaket.Location = new System.Drawing.Point(284, 112);
            this.tbSicherheitspaket.MaxLength = 2;
            this.tbSicherheitspaket.Name = "tbSicherheitspaket";
            this.tbSicherheitspaket.NegativeColor = System.Drawing.Color.Red;
            this.tbSicherheitspaket.NumberDigits = 9;
            this.tbSicherheitspaket.PositiveColor = System.Drawing.Color.Black;
            this.tbSicherheitspaket.ReadOnly = true;
            this.tbSicherheitspaket.Size = new System.Drawing.Size(22, 20);
            this.tbSicherheitspaket.TabIndex = 13;
            this.tbSicherheitspaket.Text = "0";
            this.tbSicherheitspaket.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSicherheitspaket.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // chkSicherheitspaket
            // 
            this.chkSicherheitspaket.Location = new System.Drawing.Point(6, 112);
            this.chkSicherheitspaket.Name = "chkSicherheitspaket";
            this.chkSicherheitspaket.Size = new System.Drawing.Size(224, 24);
            this.chkSicherheitspaket.TabIndex = 12;
            this.chkSicherheitspaket.Text = "Sicherheitspaket";
            // 
            // xLabel3
            // 
            this.xLabel3.Location = new System.Drawing.Point(310, 90);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(46, 23);
            this.xLabel3.TabIndex = 11;
            this.xLabel3.Text = "Punkte";
            this.xLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbWohnraumlueftung
            // 
            this.tbWohnraumlueftung.CurrencyDecimalDigits = 0;
            this.tbWohnraumlueftung.CurrencyDecimalSeparator = ",";
            this.tbWohnraumlueftung.CurrencyGroupSeparator = ".";
            this.tbWohnraumlueftung.CurrencyGroupSizes = new int[] {
            3};
            this.tbWohnraumlueftung.ForeColor = System.Drawing.Color.Black;
            this.tbWohnraumlueftung.Location = new System.Drawing.Point(284, 92);
            this.tbWohnraumlueftung.MaxLength = 2;
            this.tbWohnraumlueftung.Name = "tbWohnraumlueftung";
            this.tbWohnraumlueftung.NegativeColor = System.Drawing.Color.Red;
            this.tbWohnraumlueftung.NumberDigits = 9;
            this.tbWohnraumlueftung.PositiveColor = System.Drawing.Color.Black;
            this.tbWohnraumlueftung.ReadOnly = true;
            this.tbWohnraumlueftung.Size = new System.Drawing.Size(22, 20);
            this.tbWohnraumlueftung.TabIndex = 10;
            this.tbWohnraumlueftung.Text = "0";
            this.tbWohnraumlueftung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWohnraumlueftung.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // chkWohnraumlueftung
            // 
            this.chkWohnraumlueftung.Location = new System.Drawing.Point(6, 90);
            this.chkWohnraumlueftung.Name = "chkWohnraumlueftung";
            this.chkWohnraumlueftung.Size = new System.Drawing.Size(230, 24);
            this.chkWohnraumlueftung.TabIndex = 9;
            this.chkWohnraumlueftung.Text = "kontrollierte Wohnraumlüftung";
            // 
            // xLabel2
            // 
            this.xLabel2.Location = new System.Drawing.Point(310, 66);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(46, 23);
            this.xLabel2.TabIndex = 8;
            this.xLabel2.Text = "Punkte";
            this.xLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKachelofen
            // 
            this.tbKachelofen.CurrencyDecimalDigits = 0;
            this.tbKachelofen.CurrencyDecimalSeparator = ",";
            this.tbKachelofen.CurrencyGroupSeparator = ".";
            this.tbKachelofen.CurrencyGroupSizes = new int[] {
            3};
            this.tbKachelofen.ForeColor = System.Drawing.Color.Black;
            this.tbKachelofen.Location = new System.Drawing.Point(284, 68);
            this.tbKachelofen.MaxLength = 2;
            this.tbKachelofen.Name = "tbKachelofen";
            this.tbKachelofen.NegativeColor = System.Drawing.Color.Red;
            this.tbKachelofen.NumberDigits = 9;
            this.tbKachelofen.PositiveColor = System.Drawing.Color.Black;
            this.tbKachelofen.ReadOnly = true;
            this.tbKachelofen.Size = new System.Drawing.Size(22, 20);
            this.tbKachelofen.TabIndex = 7;
            this.tbKachelofen.Text = "0";
            this.tbKachelofen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKachelofen.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // chkKachelofen
            // 
            this.chkKachelofen.Location = new System.Drawing.Point(6, 66);
            this.chkKachelofen.Name = "chkKachelofen";
            this.chkKachelofen.Size = new System.Drawing.Size(260, 24);
            this.chkKachelofen.TabIndex = 6;
            this.chkKachelofen.Text = "raumluftunabhängige Kachelöfen";
            // 
            // xLabel1
            // 
            this.xLabel1.Location = new System.Drawing.Point(310, 42);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(46, 23);
            this.xLabel1.TabIndex = 5;
            this.xLabel1.Text = "Punkte";
            this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbWaermepumpe
            // 
            this.tbWaermepumpe.CurrencyDecimalDigits = 0;
            this.tbWaermepumpe.CurrencyDecimalSeparator = ",";
            this.tbWaermepumpe.CurrencyGroupSeparator = ".";
            this.tbWaermepumpe.CurrencyGroupSizes = new int[] {
            3};
            this.tbWaermepumpe.ForeColor = System.Drawing.Color.Black;
            this.tbWaermepumpe.Location = new System.Drawing.Point(284, 44);
            this.tbWaermepumpe.MaxLength = 2;
            this.tbWaermepumpe.Name = "tbWaermepumpe";
            this.tbWaermepumpe.NegativeColor = System.Drawing.Color.Red;
            this.tbWaermepumpe.NumberDigits = 9;
            this.tbWaermepumpe.PositiveColor = System.Drawing.Color.Black;
            this.tbWaermepumpe.ReadOnly = true;
            this.tbWaermepumpe.Size = new System.Drawing.Size(22, 20);
            this.tbWaermepumpe.TabIndex = 4;
            this.tbWaermepumpe.Text = "0";
            this.tbWaermepumpe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWaermepumpe.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // chkWaermepumpe
            // 
            this.chkWaermepumpe.Location = new System.Drawing.Point(6, 42);
            this.chkWaermepumpe.Name = "chkWaermepumpe";
            this.chkWaermepumpe.Size = new System.Drawing.Size(260, 24);
            this.chkWaermepumpe.TabIndex = 3;
            this.chkWaermepumpe.Text = "Wärmepumpenanlagen/ Fernwärmeanschluss";
            // 
            // lbPunkte
            // 
            this.lbPunkte.Location = new System.Drawing.Point(310, 18);
            this.lbPunkte.Name = "lbPunkte";
            this.lbPunkte.Size = new System.Drawing.Size(46, 23);
            this.lbPunkte.TabIndex = 2;
            this.lbPunkte.Text = "Punkte";
            this.lbPunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbHeizung
            // 
            this.tbHeizung.CurrencyDecimalDigits = 0;
            this.tbHeizung.CurrencyDecimalSeparator = ",";
            this.tbHeizung.CurrencyGroupSeparator = ".";
            this.tbHeizung.CurrencyGroupSizes = new int[] {
            3};
            this.tbHeizung.ForeColor = System.Drawing.Color.Black;
            this.tbHeizung.Location = new System.Drawing.Point(284, 20);
            this.tbHeizung.MaxLength = 2;
            this.tbHeizung.Name = "tbHeizung";
            this.tbHeizung.NegativeColor = System.Drawing.Color.Red;
            this.tbHeizung.NumberDigits = 9;
            this.tbHeizung.PositiveColor = System.Drawing.Color.Black;
            this.tbHeizung.ReadOnly = true;
            this.tbHeizung.Size = new System.Drawing.Size(22, 20);
            this.tbHeizung.TabIndex = 1;
            this.tbHeizung.Text = "0";
            this.tbHeizung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbHeizung.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // chkHeizung
            // 
            this.chkHeizung.Location = new System.Drawing.Point(6, 18);
            this.chkHeizung.Name = "chkHeizung";
            this.chkHeizung.Size = new System.Drawing.Size(278, 24);
            this.chkHeizung.TabIndex = 0;
            this.chkHeizung.Text = "Heizung erneuerbare Energie/biogene Fernwärme";
            // 
            // xLabel10
            // 
            this.xLabel10.Location = new System.Drawing.Point(310, 178);
            this.xLabel10.Name = "xLabel10";
            this.xLabel10.Size = new System.Drawing.Size(46, 23);
            this.xLabel10.TabIndex = 27;
            this.xLabel10.Text = "Punkte";
            this.xLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbBasis
            // 
            this.gbBasis.Controls.Add(this.cboEnergieItem);
            this.gbBasis.Location = new System.Drawing.Point(4, 4);
            this.gbBasis.Name = "gbBasis";
            this.gbBasis.Size = new System.Drawing.Size(360, 58);
            this.gbBasis.TabIndex = 2;
            this.gbBasis.TabStop = false;
            this.gbBasis.Text = "Basis Energieausweis";
            // 
            // cboEnergieItem
            // 
            this.cboEnergieItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEnergieItem.Location = new System.Drawing.Point(6, 26);
            this.cboEnergieItem.Name = "cboEnergieItem";
            this.cboEnergieItem.Size = new System.Drawing.Size(302, 21);
            this.cboEnergieItem.TabIndex = 0;
            // 
            // pb_Ende
            // 
            this.pb_Ende.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Ende.Location = new System.Drawing.Point(290, 326);
            this.pb_Ende.Name = "pb_Ende";
            this.pb_Ende.TabIndex = 3;
            this.pb_Ende.Text = "&Ende";
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.ForestGreen;
            this.label1.Location = new System.Drawing.Point(6, 326);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(266, 23);
            this.label1.TabIndex = 4;
            this.label1.Text = "Hinweis: Es werden maximal 100 Punkte gefördert!";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DlgOekoSanierung_vo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(368, 353);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pb_Ende);
            this.Controls.Add(this.gbBasis);
            this.Controls.Add(this.gbPunkte);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgOekoSanierung_vo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tabelle Eigenheim Sanierung";
            this.gbPunkte.ResumeLayout(false);
            this.gbBasis.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
