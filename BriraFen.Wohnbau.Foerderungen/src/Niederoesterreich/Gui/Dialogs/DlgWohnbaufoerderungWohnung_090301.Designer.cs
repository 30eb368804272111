using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Dialogs
{
    public partial class DlgWohnbaufoerderungWohnung_090301
    {
        private System.ComponentModel.IContainer components;

        #region Designer-generierter Code

        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgWohnbaufoerderungWohnung_090301));
            this.lbSummePunkte = new XLabel();
            this.lbBasisPunkte = new XLabel();
            this.lbMaxDach = new XLabel();
            this.pbEnde = new XButton();
            this.lbMaxOekoBau = new XLabel();
            this.xLabel4 = new XLabel();
            this.tbOekoBaustoffe = new XNumericTextBox();
            this.chkOekoBaustoffe = new CheckBox();
            this.chkBegruentesDach = new CheckBox();
            this.tbBegruentesDach = new XNumericTextBox();
            this.label1 = new Label();
            this.xLabel7 = new XLabel();
            this.gbPunkte = new GroupBox();
            this.pbTooltipOekoBaustoffe = new XButton();
            this.xLabel5 = new XLabel();
            this.tbSolar = new XNumericTextBox();
            this.chkSolar = new CheckBox();
            this.xLabel11 = new XLabel();
            this.tbGartenFreiraumgestaltung = new XNumericTextBox();
            this.chkGartenFreiraumgestaltung = new CheckBox();
            this.lbMaxSicherheitspaket = new XLabel();
            this.xLabel9 = new XLabel();
            this.tbBarrierefreiheit = new XNumericTextBox();
            this.chkBarrierefreiheit = new CheckBox();
            this.xLabel8 = new XLabel();
            this.tbWohnraumlueftungOhneWrg = new XNumericTextBox();
            this.chkWohnraumlueftungOhneWrg = new CheckBox();
            this.chkSicherheitspaket = new CheckBox();
            this.xLabel3 = new XLabel();
            this.tbWohnraumlueftung = new XNumericTextBox();
            this.chkWohnraumlueftung = new CheckBox();
            this.xLabel2 = new XLabel();
            this.tbKachelofen = new XNumericTextBox();
            this.chkKachelofen = new CheckBox();
            this.xLabel1 = new XLabel();
            this.tbWaermepumpe = new XNumericTextBox();
            this.chkWaermepumpe = new CheckBox();
            this.lbPunkte = new XLabel();
            this.tbHeizung = new XNumericTextBox();
            this.chkHeizung = new CheckBox();
            this.xLabel10 = new XLabel();
            this.tbSicherheitspaket = new XNumericTextBox();
            this.gbPunkte.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbSummePunkte
            // 
            this.lbSummePunkte.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lbSummePunkte.Location = new System.Drawing.Point(234, 281);
            this.lbSummePunkte.Name = "lbSummePunkte";
            this.lbSummePunkte.Size = new System.Drawing.Size(122, 23);
            this.lbSummePunkte.TabIndex = 41;
            this.lbSummePunkte.Text = "Summe Punkte: 100";
            this.lbSummePunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbBasisPunkte
            // 
            this.lbBasisPunkte.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lbBasisPunkte.Location = new System.Drawing.Point(6, 281);
            this.lbBasisPunkte.Name = "lbBasisPunkte";
            this.lbBasisPunkte.Size = new System.Drawing.Size(222, 23);
            this.lbBasisPunkte.TabIndex = 40;
            this.lbBasisPunkte.Text = "Basis Punkte aufgrund der EKZ: 40";
            this.lbBasisPunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMaxDach
            // 
            this.lbMaxDach.Location = new System.Drawing.Point(228, 206);
            this.lbMaxDach.Name = "lbMaxDach";
            this.lbMaxDach.Size = new System.Drawing.Size(54, 23);
            this.lbMaxDach.TabIndex = 28;
            this.lbMaxDach.Text = "(max. 4)";
            this.lbMaxDach.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbEnde
            // 
            this.pbEnde.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbEnde.Location = new System.Drawing.Point(286, 319);
            this.pbEnde.Name = "pbEnde";
            this.pbEnde.Size = new System.Drawing.Size(75, 23);
            this.pbEnde.TabIndex = 43;
            this.pbEnde.Text = "&Ende";
            // 
            // lbMaxOekoBau
            // 
            this.lbMaxOekoBau.Location = new System.Drawing.Point(228, 230);
            this.lbMaxOekoBau.Name = "lbMaxOekoBau";
            this.lbMaxOekoBau.Size = new System.Drawing.Size(54, 23);
            this.lbMaxOekoBau.TabIndex = 33;
            this.lbMaxOekoBau.Text = "(max. 15)";
            this.lbMaxOekoBau.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel4
            // 
            this.xLabel4.Location = new System.Drawing.Point(310, 230);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(46, 23);
            this.xLabel4.TabIndex = 35;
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
            this.tbOekoBaustoffe.Location = new System.Drawing.Point(285, 230);
            this.tbOekoBaustoffe.MaxLength = 2;
            this.tbOekoBaustoffe.Name = "tbOekoBaustoffe";
            this.tbOekoBaustoffe.NegativeColor = System.Drawing.Color.Red;
            this.tbOekoBaustoffe.NumberDigits = 9;
            this.tbOekoBaustoffe.PositiveColor = System.Drawing.Color.Black;
            this.tbOekoBaustoffe.ReadOnly = true;
            this.tbOekoBaustoffe.Size = new System.Drawing.Size(22, 20);
            this.tbOekoBaustoffe.TabIndex = 34;
            this.tbOekoBaustoffe.TabStop = false;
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
            this.chkOekoBaustoffe.Location = new System.Drawing.Point(7, 230);
            this.chkOekoBaustoffe.Name = "chkOekoBaustoffe";
            this.chkOekoBaustoffe.Size = new System.Drawing.Size(140, 24);
            this.chkOekoBaustoffe.TabIndex = 31;
            this.chkOekoBaustoffe.Text = "ökologische Baustoffe";
            // 
            // chkBegruentesDach
            // 
            this.chkBegruentesDach.Location = new System.Drawing.Point(7, 206);
            this.chkBegruentesDach.Name = "chkBegruentesDach";
            this.chkBegruentesDach.Size = new System.Drawing.Size(158, 24);
            this.chkBegruentesDach.TabIndex = 27;
            this.chkBegruentesDach.Text = "begrüntes Dach";
            // 
            // tbBegruentesDach
            // 
            this.tbBegruentesDach.CurrencyDecimalDigits = 0;
            this.tbBegruentesDach.CurrencyDecimalSeparator = ",";
            this.tbBegruentesDach.CurrencyGroupSeparator = ".";
            this.tbBegruentesDach.CurrencyGroupSizes = new int[] {
        3};
            this.tbBegruentesDach.ForeColor = System.Drawing.Color.Black;
            this.tbBegruentesDach.Location = new System.Drawing.Point(285, 208);
            this.tbBegruentesDach.MaxLength = 2;
            this.tbBegruentesDach.Name = "tbBegruentesDach";
            this.tbBegruentesDach.NegativeColor = System.Drawing.Color.Red;
            this.tbBegruentesDach.NumberDigits = 9;
            this.tbBegruentesDach.PositiveColor = System.Drawing.Color.Black;
            this.tbBegruentesDach.ReadOnly = true;
            this.tbBegruentesDach.Size = new System.Drawing.Size(22, 20);
            this.tbBegruentesDach.TabIndex = 29;
            this.tbBegruentesDach.TabStop = false;
            this.tbBegruentesDach.Text = "0";
            this.tbBegruentesDach.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBegruentesDach.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.ForestGreen;
            this.label1.Location = new System.Drawing.Point(3, 319);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(266, 23);
            this.label1.TabIndex = 42;
            this.label1.Text = "Hinweis: Es werden maximal 100 Punkte gefördert!";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel7
            // 
            this.xLabel7.Location = new System.Drawing.Point(307, 254);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(46, 23);
            this.xLabel7.TabIndex = 39;
            this.xLabel7.Text = "Punkte";
            this.xLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbPunkte
            // 
            this.gbPunkte.Controls.Add(this.tbSicherheitspaket);
            this.gbPunkte.Controls.Add(this.pbTooltipOekoBaustoffe);
            this.gbPunkte.Controls.Add(this.xLabel5);
            this.gbPunkte.Controls.Add(this.tbSolar);
            this.gbPunkte.Controls.Add(this.chkSolar);
            this.gbPunkte.Controls.Add(this.xLabel11);
            this.gbPunkte.Controls.Add(this.tbGartenFreiraumgestaltung);
            this.gbPunkte.Controls.Add(this.chkGartenFreiraumgestaltung);
            this.gbPunkte.Controls.Add(this.lbMaxSicherheitspaket);
            this.gbPunkte.Controls.Add(this.xLabel9);
            this.gbPunkte.Controls.Add(this.tbBarrierefreiheit);
            this.gbPunkte.Controls.Add(this.chkBarrierefreiheit);
            this.gbPunkte.Controls.Add(this.xLabel8);
            this.gbPunkte.Controls.Add(this.tbWohnraumlueftungOhneWrg);
            this.gbPunkte.Controls.Add(this.chkWohnraumlueftungOhneWrg);
            this.gbPunkte.Controls.Add(this.lbSummePunkte);
            this.gbPunkte.Controls.Add(this.lbBasisPunkte);
            this.gbPunkte.Controls.Add(this.lbMaxOekoBau);
            this.gbPunkte.Controls.Add(this.lbMaxDach);
            this.gbPunkte.Controls.Add(this.xLabel4);
            this.gbPunkte.Controls.Add(this.tbOekoBaustoffe);
            this.gbPunkte.Controls.Add(this.chkOekoBaustoffe);
            this.gbPunkte.Controls.Add(this.chkBegruentesDach);
            this.gbPunkte.Controls.Add(this.tbBegruentesDach);
            this.gbPunkte.Controls.Add(this.xLabel7);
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
            this.gbPunkte.Location = new System.Drawing.Point(2, 3);
            this.gbPunkte.Name = "gbPunkte";
            this.gbPunkte.Size = new System.Drawing.Size(360, 313);
            this.gbPunkte.TabIndex = 2;
            this.gbPunkte.TabStop = false;
            this.gbPunkte.Text = "Nachhaltigkeit";
            // 
            // pbTooltipOekoBaustoffe
            // 
            this.pbTooltipOekoBaustoffe.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbTooltipOekoBaustoffe.Image = ((System.Drawing.Image)(resources.GetObject("pbTooltipOekoBaustoffe.Image")));
            this.pbTooltipOekoBaustoffe.Location = new System.Drawing.Point(156, 234);
            this.pbTooltipOekoBaustoffe.Name = "pbTooltipOekoBaustoffe";
            this.pbTooltipOekoBaustoffe.Size = new System.Drawing.Size(16, 16);
            this.pbTooltipOekoBaustoffe.TabIndex = 32;
            this.pbTooltipOekoBaustoffe.Text = "I";
            // 
            // xLabel5
            // 
            this.xLabel5.Location = new System.Drawing.Point(311, 157);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(46, 23);
            this.xLabel5.TabIndex = 23;
            this.xLabel5.Text = "Punkte";
            this.xLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSolar
            // 
            this.tbSolar.CurrencyDecimalDigits = 0;
            this.tbSolar.CurrencyDecimalSeparator = ",";
            this.tbSolar.CurrencyGroupSeparator = ".";
            this.tbSolar.CurrencyGroupSizes = new int[] {
        3};
            this.tbSolar.ForeColor = System.Drawing.Color.Black;
            this.tbSolar.Location = new System.Drawing.Point(285, 160);
            this.tbSolar.MaxLength = 2;
            this.tbSolar.Name = "tbSolar";
            this.tbSolar.NegativeColor = System.Drawing.Color.Red;
            this.tbSolar.NumberDigits = 9;
            this.tbSolar.PositiveColor = System.Drawing.Color.Black;
            this.tbSolar.ReadOnly = true;
            this.tbSolar.Size = new System.Drawing.Size(22, 20);
            this.tbSolar.TabIndex = 22;
            this.tbSolar.TabStop = false;
            this.tbSolar.Text = "0";
            this.tbSolar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSolar.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // chkSolar
            // 
            this.chkSolar.Location = new System.Drawing.Point(7, 158);
            this.chkSolar.Name = "chkSolar";
            this.chkSolar.Size = new System.Drawing.Size(178, 24);
            this.chkSolar.TabIndex = 21;
            this.chkSolar.Text = "Solar-/Wärmepumpenanlage";
            // 
            // xLabel11
            // 
            this.xLabel11.Location = new System.Drawing.Point(309, 185);
            this.xLabel11.Name = "xLabel11";
            this.xLabel11.Size = new System.Drawing.Size(46, 23);
            this.xLabel11.TabIndex = 26;
            this.xLabel11.Text = "Punkte";
            this.xLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbGartenFreiraumgestaltung
            // 
            this.tbGartenFreiraumgestaltung.CurrencyDecimalDigits = 0;
            this.tbGartenFreiraumgestaltung.CurrencyDecimalSeparator = ",";
            this.tbGartenFreiraumgestaltung.CurrencyGroupSeparator = ".";
            this.tbGartenFreiraumgestaltung.CurrencyGroupSizes = new int[] {
        3};
            this.tbGartenFreiraumgestaltung.ForeColor = System.Drawing.Color.Black;
            this.tbGartenFreiraumgestaltung.Location = new System.Drawing.Point(285, 184);
            this.tbGartenFreiraumgestaltung.MaxLength = 2;
            this.tbGartenFreiraumgestaltung.Name = "tbGartenFreiraumgestaltung";
            this.tbGartenFreiraumgestaltung.NegativeColor = System.Drawing.Color.Red;
            this.tbGartenFreiraumgestaltung.NumberDigits = 9;
            this.tbGartenFreiraumgestaltung.PositiveColor = System.Drawing.Color.Black;
            this.tbGartenFreiraumgestaltung.ReadOnly = true;
            this.tbGartenFreiraumgestaltung.Size = new System.Drawing.Size(22, 20);
            this.tbGartenFreiraumgestaltung.TabIndex = 25;
            this.tbGartenFreiraumgestaltung.TabStop = false;
            this.tbGartenFreiraumgestaltung.Text = "0";
            this.tbGartenFreiraumgestaltung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbGartenFreiraumgestaltung.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // chkGartenFreiraumgestaltung
            // 
            this.chkGartenFreiraumgestaltung.Location = new System.Drawing.Point(7, 182);
            this.chkGartenFreiraumgestaltung.Name = "chkGartenFreiraumgestaltung";
            this.chkGartenFreiraumgestaltung.Size = new System.Drawing.Size(232, 24);
            this.chkGartenFreiraumgestaltung.TabIndex = 24;
            this.chkGartenFreiraumgestaltung.Text = "Garten-, Freiraumgestaltung";
            // 
            // lbMaxSicherheitspaket
            // 
            this.lbMaxSicherheitspaket.Location = new System.Drawing.Point(228, 254);
            this.lbMaxSicherheitspaket.Name = "lbMaxSicherheitspaket";
            this.lbMaxSicherheitspaket.Size = new System.Drawing.Size(54, 23);
            this.lbMaxSicherheitspaket.TabIndex = 37;
            this.lbMaxSicherheitspaket.Text = "(max. 3)";
            this.lbMaxSicherheitspaket.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel9
            // 
            this.xLabel9.Location = new System.Drawing.Point(311, 133);
            this.xLabel9.Name = "xLabel9";
            this.xLabel9.Size = new System.Drawing.Size(46, 23);
            this.xLabel9.TabIndex = 20;
            this.xLabel9.Text = "Punkte";
            this.xLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBarrierefreiheit
            // 
            this.tbBarrierefreiheit.CurrencyDecimalDigits = 0;
            this.tbBarrierefreiheit.CurrencyDecimalSeparator = ",";
            this.tbBarrierefreiheit.CurrencyGroupSeparator = ".";
            this.tbBarrierefreiheit.CurrencyGroupSizes = new int[] {
        3};
            this.tbBarrierefreiheit.ForeColor = System.Drawing.Color.Black;
            this.tbBarrierefreiheit.Location = new System.Drawing.Point(285, 136);
            this.tbBarrierefreiheit.MaxLength = 2;
            this.tbBarrierefreiheit.Name = "tbBarrierefreiheit";
            this.tbBarrierefreiheit.NegativeColor = System.Drawing.Color.Red;
            this.tbBarrierefreiheit.NumberDigits = 9;
            this.tbBarrierefreiheit.PositiveColor = System.Drawing.Color.Black;
            this.tbBarrierefreiheit.ReadOnly = true;
            this.tbBarrierefreiheit.Size = new System.Drawing.Size(22, 20);
            this.tbBarrierefreiheit.TabIndex = 19;
            this.tbBarrierefreiheit.TabStop = false;
            this.tbBarrierefreiheit.Text = "0";
            this.tbBarrierefreiheit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBarrierefreiheit.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // chkBarrierefreiheit
            // 
            this.chkBarrierefreiheit.Location = new System.Drawing.Point(7, 134);
            this.chkBarrierefreiheit.Name = "chkBarrierefreiheit";
            this.chkBarrierefreiheit.Size = new System.Drawing.Size(178, 24);
            this.chkBarrierefreiheit.TabIndex = 18;
            this.chkBarrierefreiheit.Text = "Barrierefreiheit";
            // 
            // xLabel8
            // 
            this.xLabel8.Location = new System.Drawing.Point(311, 110);
            this.xLabel8.Name = "xLabel8";
            this.xLabel8.Size = new System.Drawing.Size(46, 23);
            this.xLabel8.TabIndex = 17;
            this.xLabel8.Text = "Punkte";
            this.xLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbWohnraumlueftungOhneWrg
            // 
            this.tbWohnraumlueftungOhneWrg.CurrencyDecimalDigits = 0;
            this.tbWohnraumlueftungOhneWrg.CurrencyDecimalSeparator = ",";
            this.tbWohnraumlueftungOhneWrg.CurrencyGroupSeparator = ".";
            this.tbWohnraumlueftungOhneWrg.CurrencyGroupSizes = new int[] {
        3};
            this.tbWohnraumlueftungOhneWrg.ForeColor = System.Drawing.Color.Black;
            this.tbWohnraumlueftungOhneWrg.Location = new System.Drawing.Point(285, 112);
            this.tbWohnraumlueftungOhneWrg.MaxLength = 2;
            this.tbWohnraumlueftungOhneWrg.Name = "tbWohnraumlueftungOhneWrg";
            this.tbWohnraumlueftungOhneWrg.NegativeColor = System.Drawing.Color.Red;
            this.tbWohnraumlueftungOhneWrg.NumberDigits = 9;
            this.tbWohnraumlueftungOhneWrg.PositiveColor = System.Drawing.Color.Black;
            this.tbWohnraumlueftungOhneWrg.ReadOnly = true;
            this.tbWohnraumlueftungOhneWrg.Size = new System.Drawing.Size(22, 20);
            this.tbWohnraumlueftungOhneWrg.TabIndex = 16;
            this.tbWohnraumlueftungOhneWrg.TabStop = false;
            this.tbWohnraumlueftungOhneWrg.Text = "0";
            this.tbWohnraumlueftungOhneWrg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWohnraumlueftungOhneWrg.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // chkWohnraumlueftungOhneWrg
            // 
            this.chkWohnraumlueftungOhneWrg.Location = new System.Drawing.Point(7, 110);
            this.chkWohnraumlueftungOhneWrg.Name = "chkWohnraumlueftungOhneWrg";
            this.chkWohnraumlueftungOhneWrg.Size = new System.Drawing.Size(272, 24);
            this.chkWohnraumlueftungOhneWrg.TabIndex = 15;
            this.chkWohnraumlueftungOhneWrg.Text = "kontroll. Wohnraumlüftung ohne Wärmerückgew.";
            // 
            // chkSicherheitspaket
            // 
            this.chkSicherheitspaket.Location = new System.Drawing.Point(7, 254);
            this.chkSicherheitspaket.Name = "chkSicherheitspaket";
            this.chkSicherheitspaket.Size = new System.Drawing.Size(190, 24);
            this.chkSicherheitspaket.TabIndex = 36;
            this.chkSicherheitspaket.Text = "Sicherheitspaket";
            // 
            // xLabel3
            // 
            this.xLabel3.Location = new System.Drawing.Point(311, 86);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(46, 23);
            this.xLabel3.TabIndex = 14;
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
            this.tbWohnraumlueftung.Location = new System.Drawing.Point(285, 88);
            this.tbWohnraumlueftung.MaxLength = 2;
            this.tbWohnraumlueftung.Name = "tbWohnraumlueftung";
            this.tbWohnraumlueftung.NegativeColor = System.Drawing.Color.Red;
            this.tbWohnraumlueftung.NumberDigits = 9;
            this.tbWohnraumlueftung.PositiveColor = System.Drawing.Color.Black;
            this.tbWohnraumlueftung.ReadOnly = true;
            this.tbWohnraumlueftung.Size = new System.Drawing.Size(22, 20);
            this.tbWohnraumlueftung.TabIndex = 13;
            this.tbWohnraumlueftung.TabStop = false;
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
            this.chkWohnraumlueftung.Location = new System.Drawing.Point(7, 86);
            this.chkWohnraumlueftung.Name = "chkWohnraumlueftung";
            this.chkWohnraumlueftung.Size = new System.Drawing.Size(264, 24);
            this.chkWohnraumlueftung.TabIndex = 12;
            this.chkWohnraumlueftung.Text = "kontroll. Wohnraumlüftung mit Wärmerückgew.";
            // 
            // xLabel2
            // 
            this.xLabel2.Location = new System.Drawing.Point(311, 62);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(46, 23);
            this.xLabel2.TabIndex = 11;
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
            this.tbKachelofen.Location = new System.Drawing.Point(285, 64);
            this.tbKachelofen.MaxLength = 2;
            this.tbKachelofen.Name = "tbKachelofen";
            this.tbKachelofen.NegativeColor = System.Drawing.Color.Red;
            this.tbKachelofen.NumberDigits = 9;
            this.tbKachelofen.PositiveColor = System.Drawing.Color.Black;
            this.tbKachelofen.ReadOnly = true;
            this.tbKachelofen.Size = new System.Drawing.Size(22, 20);
            this.tbKachelofen.TabIndex = 10;
            this.tbKachelofen.TabStop = false;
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
            this.chkKachelofen.Location = new System.Drawing.Point(7, 62);
            this.chkKachelofen.Name = "chkKachelofen";
            this.chkKachelofen.Size = new System.Drawing.Size(260, 24);
            this.chkKachelofen.TabIndex = 9;
            this.chkKachelofen.Text = "raumluftunabhängige Kachelöfen";
            // 
            // xLabel1
            // 
            this.xLabel1.Location = new System.Drawing.Point(311, 38);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(46, 23);
            this.xLabel1.TabIndex = 8;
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
            this.tbWaermepumpe.Location = new System.Drawing.Point(285, 40);
            this.tbWaermepumpe.MaxLength = 2;
            this.tbWaermepumpe.Name = "tbWaermepumpe";
            this.tbWaermepumpe.NegativeColor = System.Drawing.Color.Red;
            this.tbWaermepumpe.NumberDigits = 9;
            this.tbWaermepumpe.PositiveColor = System.Drawing.Color.Black;
            this.tbWaermepumpe.ReadOnly = true;
            this.tbWaermepumpe.Size = new System.Drawing.Size(22, 20);
            this.tbWaermepumpe.TabIndex = 7;
            this.tbWaermepumpe.TabStop = false;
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
            this.chkWaermepumpe.Location = new System.Drawing.Point(7, 38);
            this.chkWaermepumpe.Name = "chkWaermepumpe";
            this.chkWaermepumpe.Size = new System.Drawing.Size(260, 24);
            this.chkWaermepumpe.TabIndex = 6;
            this.chkWaermepumpe.Text = "Wärmepumpenanlagen/ Fernwärmeanschluss";
            // 
            // lbPunkte
            // 
            this.lbPunkte.Location = new System.Drawing.Point(311, 14);
            this.lbPunkte.Name = "lbPunkte";
            this.lbPunkte.Size = new System.Drawing.Size(46, 23);
            this.lbPunkte.TabIndex = 5;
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
            this.tbHeizung.Location = new System.Drawing.Point(285, 16);
            this.tbHeizung.MaxLength = 2;
            this.tbHeizung.Name = "tbHeizung";
            this.tbHeizung.NegativeColor = System.Drawing.Color.Red;
            this.tbHeizung.NumberDigits = 9;
            this.tbHeizung.PositiveColor = System.Drawing.Color.Black;
            this.tbHeizung.ReadOnly = true;
            this.tbHeizung.Size = new System.Drawing.Size(22, 20);
            this.tbHeizung.TabIndex = 4;
            this.tbHeizung.TabStop = false;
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
            this.chkHeizung.Location = new System.Drawing.Point(7, 14);
            this.chkHeizung.Name = "chkHeizung";
            this.chkHeizung.Size = new System.Drawing.Size(278, 24);
            this.chkHeizung.TabIndex = 3;
            this.chkHeizung.Text = "Heizung erneuerbare Energie/biogene Fernwärme";
            // 
            // xLabel10
            // 
            this.xLabel10.Location = new System.Drawing.Point(309, 206);
            this.xLabel10.Name = "xLabel10";
            this.xLabel10.Size = new System.Drawing.Size(46, 23);
            this.xLabel10.TabIndex = 30;
            this.xLabel10.Text = "Punkte";
            this.xLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSicherheitspaket
            // 
            this.tbSicherheitspaket.CurrencyDecimalDigits = 0;
            this.tbSicherheitspaket.CurrencyDecimalSeparator = ",";
            this.tbSicherheitspaket.CurrencyGroupSeparator = ".";
            this.tbSicherheitspaket.CurrencyGroupSizes = new int[] {
        3};
            this.tbSicherheitspaket.ForeColor = System.Drawing.Color.Black;
            this.tbSicherheitspaket.Location = new System.Drawing.Point(285, 254);
            this.tbSicherheitspaket.MaxLength = 2;
            this.tbSicherheitspaket.Name = "tbSicherheitspaket";
            this.tbSicherheitspaket.NegativeColor = System.Drawing.Color.Red;
            this.tbSicherheitspaket.NumberDigits = 9;
            this.tbSicherheitspaket.PositiveColor = System.Drawing.Color.Black;
            this.tbSicherheitspaket.ReadOnly = true;
            this.tbSicherheitspaket.Size = new System.Drawing.Size(22, 20);
            this.tbSicherheitspaket.TabIndex = 38;
            this.tbSicherheitspaket.TabStop = false;
            this.tbSicherheitspaket.Text = "0";
            this.tbSicherheitspaket.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSicherheitspaket.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // DlgWohnbaufoerderungWohnung_090301
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(365, 345);
            this.Controls.Add(this.pbEnde);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gbPunkte);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgWohnbaufoerderungWohnung_090301";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "100-Punkte-Wohnung";
            this.gbPunkte.ResumeLayout(false);
            this.gbPunkte.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        protected XLabel lbSummePunkte;
        protected XLabel lbBasisPunkte;
        protected XLabel lbMaxDach;
        protected XButton pbEnde;
        protected XLabel lbMaxOekoBau;
        private XLabel xLabel4;
        protected XNumericTextBox tbOekoBaustoffe;
        protected CheckBox chkOekoBaustoffe;
        protected CheckBox chkBegruentesDach;
        protected XNumericTextBox tbBegruentesDach;
        protected XNumericTextBox tbSolaranlage;
        private Label label1;
        private XLabel xLabel7;
        protected GroupBox gbPunkte;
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
        private XLabel xLabel10;
        private XLabel xLabel8;
        protected XNumericTextBox tbWohnraumlueftungOhneWrg;
        protected CheckBox chkWohnraumlueftungOhneWrg;
        private XLabel xLabel9;
        protected XNumericTextBox tbBarrierefreiheit;
        protected CheckBox chkBarrierefreiheit;
        protected XLabel lbMaxSicherheitspaket;
        private XLabel xLabel11;
        protected XNumericTextBox tbGartenFreiraumgestaltung;
        protected CheckBox chkGartenFreiraumgestaltung;
        private XLabel xLabel5;
        protected XNumericTextBox tbSolar;
        protected CheckBox chkSolar;
        protected XButton pbTooltipOekoBaustoffe;
        protected XNumericTextBox tbSicherheitspaket;
    }
}
