/*
 * Builds a WinForms user control holding one group box of point rows. Each row pairs a check box
 * with a two-character numeric box and a "Punkte" label, and two summary labels sit below the
 * rows. InitializeComponent sets all of this content. Nothing here reacts to the check boxes or
 * recomputes totals, so the summary labels keep their design-time text unless other code changes
 * them.
 */
using BriraFen.Wohnbau.Client.Common.Controls;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
    public class ctlOeko_vo : Client.Common.Controls.ctlBaseClass
    {
        /// <summary>
        /// Parent of every row and summary control; the user control itself adds only this box.
        /// </summary>
        protected GroupBox gbPunkte;
        protected CheckBox chkHeizung;
        protected XNumericTextBox tbHeizung;
        private XLabel lbPunkte;
        private XLabel xLabel1;
        protected XNumericTextBox tbWaermepumpe;
        protected CheckBox chkWaermepumpe;
        private XLabel xLabel2;
        protected XNumericTextBox tbKachelofen;
        protected CheckBox chkKachelofen;
        private XLabel xLabel3;
        protected XNumericTextBox tbWohnraumlueftung;
        protected CheckBox chkWohnraumlueftung;
        private XLabel xLabel7;
        protected XNumericTextBox tbSicherheitspaket;
        protected CheckBox chkSicherheitspaket;
        private XLabel xLabel5;
        protected XNumericTextBox tbBerechnung;
        protected CheckBox chkBerechnung;
        private XLabel xLabel6;
        protected XNumericTextBox tbRegenwasser;
        protected CheckBox chkRegenwasser;
        /// <summary>
        /// Unlike the other point boxes, this one and tbOekoBaustoffe leave ReadOnly unset. The
        /// labels beside them show "(max. 5)" and "(max. 15)", but nothing in this class enforces
        /// those limits.
        /// </summary>
        protected XNumericTextBox tbBegruentesDach;
        private XLabel xLabel9;
        protected XNumericTextBox tbGartengestaltung;
        protected CheckBox chkGartengestaltung;
        private XLabel xLabel10;
        protected CheckBox chkbegruentesDach;
        private XLabel xLabel4;
        protected XNumericTextBox tbOekoBaustoffe;
        protected CheckBox chkOekoBaustoffe;
        protected XLabel lbMaxDach;
        protected XLabel lbMaxOekoBau;
        /// <summary>
        /// Protected, like the check boxes and point boxes, so derived controls can reach them; the
        /// plain caption labels stay private.
        /// </summary>
        protected XLabel lbBasisPunkte;
        protected XLabel lbSummePunkte;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ctlOeko_vo()
        {
            // Creates and places every child control; all fields are null until this runs.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // InitializeComponent here never assigns components, so this branch only runs if
                // other code fills it.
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
            this.gbPunkte = new System.Windows.Forms.GroupBox();
            this.lbSummePunkte = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbBasisPunkte = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbMaxOekoBau = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbMaxDach = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.xLabel4 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbOekoBaustoffe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkOekoBaustoffe = new System.Windows.Forms.CheckBox();
            this.chkbegruentesDach = new System.Windows.Forms.CheckBox();
            this.xLabel9 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbGartengestaltung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkGartengestaltung = new System.Windows.Forms.CheckBox();
            this.tbBegruentesDach = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel6 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbRegenwasser = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkRegenwasser = new System.Windows.Forms.CheckBox();
            this.xLabel5 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbBerechnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkBerechnung = new System.Windows.Forms.CheckBox();
            this.xLabel7 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbSicherheitspaket = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkSicherheitspaket = new System.Windows.Forms.CheckBox();
            this.xLabel3 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbWohnraumlueftung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkWohnraumlueftung = new System.Windows.Forms.CheckBox();
            this.xLabel2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKachelofen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkKachelofen = new System.Windows.Forms.CheckBox();
            this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbWaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkWaermepumpe = new System.Windows.Forms.CheckBox();
            this.lbPunkte = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbHeizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkHeizung = new System.Windows.Forms.CheckBox();
            this.xLabel10 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbPunkte.SuspendLayout();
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
            this.gbPunkte.Controls.Add(this.xLabel9);
            this.gbPunkte.Controls.Add(this.tbGartengestaltung);
            this.gbPunkte.Controls.Add(this.chkGartengestaltung);
            this.gbPunkte.Controls.Add(this.tbBegruentesDach);
            this.gbPunkte.Controls.Add(this.xLabel6);
            this.gbPunkte.Controls.Add(this.tbRegenwasser);
            this.gbPunkte.Controls.Add(this.chkRegenwasser);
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
            this.gbPunkte.Location = new System.Drawing.Point(4, 8);
            this.gbPunkte.Name = "gbPunkte";
            this.gbPunkte.Size = new System.Drawing.Size(360, 286);
            this.gbPunkte.TabIndex = 0;
            this.gbPunkte.TabStop = false;
            this.gbPunkte.Text = "Nachhaltigkeit";
            // 
            // lbSummePunkte
            // 
            this.lbSummePunkte.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
            this.lbSummePunkte.Location = new System.Drawing.Point(230, 256);
            this.lbSummePunkte.Name = "lbSummePunkte";
            this.lbSummePunkte.Size = new System.Drawing.Size(122, 23);
            this.lbSummePunkte.TabIndex = 33;
            this.lbSummePunkte.Text = "Summe Punkte: 100";
            this.lbSummePunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbBasisPunkte
            // 
            this.lbBasisPunkte.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
            this.lbBasisPunkte.Location = new System.Drawing.Point(6, 256);
            this.lbBasisPunkte.Name = "lbBasisPunkte";
            this.lbBasisPunkte.Size = new System.Drawing.Size(194, 23);
            this.lbBasisPunkte.TabIndex = 32;
            this.lbBasisPunkte.Text = "Basis Punkte aufgrund der EKZ: 40";
            this.lbBasisPunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMaxOekoBau
            // 
            this.lbMaxOekoBau.Location = new System.Drawing.Point(228, 232);
            this.lbMaxOekoBau.Name = "lbMaxOekoBau";
            this.lbMaxOekoBau.Size = new System.Drawing.Size(54, 23);
            this.lbMaxOekoBau.TabIndex = 29;
            this.lbMaxOekoBau.Text = "(max. 15)";
            this.lbMaxOekoBau.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMaxDach
            // 
            this.lbMaxDach.Location = new System.Drawing.Point(228, 206);
            this.lbMaxDach.Name = "lbMaxDach";
            this.lbMaxDach.Size = new System.Drawing.Size(54, 23);
            this.lbMaxDach.TabIndex = 25;
            this.lbMaxDach.Text = "(max. 5)";
            this.lbMaxDach.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel4
            // 
            this.xLabel4.Location = new System.Drawing.Point(310, 228);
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
            this.tbOekoBaustoffe.Location = new System.Drawing.Point(284, 232);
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
            this.chkOekoBaustoffe.Location = new System.Drawing.Point(6, 232);
            this.chkOekoBaustoffe.Name = "chkOekoBaustoffe";
            this.chkOekoBaustoffe.Size = new System.Drawing.Size(168, 24);
            this.chkOekoBaustoffe.TabIndex = 28;
            this.chkOekoBaustoffe.Text = "ökologische Baustoffe";
            // 
            // chkbegruentesDach
            // 
            this.chkbegruentesDach.Location = new System.Drawing.Point(6, 208);
            this.chkbegruentesDach.Name = "chkbegruentesDach";
            this.chkbegruentesDach.Size = new System.Drawing.Size(158, 24);
            this.chkbegruentesDach.TabIndex = 24;
            this.chkbegruentesDach.Text = "begrüntes Dach";
            // 
            // xLabel9
            // 
            this.xLabel9.Location = new System.Drawing.Point(310, 180);
            this.xLabel9.Name = "xLabel9";
            this.xLabel9.Size = new System.Drawing.Size(46, 23);
            this.xLabel9.TabIndex = 23;
            this.xLabel9.Text = "Punkte";
            this.xLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbGartengestaltung
            // 
            this.tbGartengestaltung.CurrencyDecimalDigits = 0;
            this.tbGartengestaltung.CurrencyDecimalSeparator = ",";
            this.tbGartengestaltung.CurrencyGroupSeparator = ".";
            this.tbGartengestaltung.CurrencyGroupSizes = new int[] {
        3};
            this.tbGartengestaltung.ForeColor = System.Drawing.Color.Black;
            this.tbGartengestaltung.Location = new System.Drawing.Point(284, 180);
            this.tbGartengestaltung.MaxLength = 2;
            this.tbGartengestaltung.Name = "tbGartengestaltung";
            this.tbGartengestaltung.NegativeColor = System.Drawing.Color.Red;
            this.tbGartengestaltung.NumberDigits = 9;
            this.tbGartengestaltung.PositiveColor = System.Drawing.Color.Black;
            this.tbGartengestaltung.ReadOnly = true;
            this.tbGartengestaltung.Size = new System.Drawing.Size(22, 20);
            this.tbGartengestaltung.TabIndex = 22;
            this.tbGartengestaltung.Text = "0";
            this.tbGartengestaltung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbGartengestaltung.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // chkGartengestaltung
            // 
            this.chkGartengestaltung.Location = new System.Drawing.Point(6, 184);
            this.chkGartengestaltung.Name = "chkGartengestaltung";
            this.chkGartengestaltung.Size = new System.Drawing.Size(164, 24);
            this.chkGartengestaltung.TabIndex = 21;
            this.chkGartengestaltung.Text = "Garten- Freiraumgestaltung";
            // 
            // tbBegruentesDach
            // 
            this.tbBegruentesDach.CurrencyDecimalDigits = 0;
            this.tbBegruentesDach.CurrencyDecimalSeparator = ",";
            this.tbBegruentesDach.CurrencyGroupSeparator = ".";
            this.tbBegruentesDach.CurrencyGroupSizes = new int[] {
        3};
            this.tbBegruentesDach.ForeColor = System.Drawing.Color.Black;
            this.tbBegruentesDach.Location = new System.Drawing.Point(284, 206);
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
            // tbRegenwasser
            // 
            this.tbRegenwasser.CurrencyDecimalDigits = 0;
            this.tbRegenwasser.CurrencyDecimalSeparator = ",";
            this.tbRegenwasser.CurrencyGroupSeparator = ".";
            this.tbRegenwasser.CurrencyGroupSizes = new int[] {
        3};
            this.tbRegenwasser.ForeColor = System.Drawing.Color.Black;
            this.tbRegenwasser.Location = new System.Drawing.Point(284, 156);
            this.tbRegenwasser.MaxLength = 2;
            this.tbRegenwasser.Name = "tbRegenwasser";
            this.tbRegenwasser.NegativeColor = System.Drawing.Color.Red;
            this.tbRegenwasser.NumberDigits = 9;
            this.tbRegenwasser.PositiveColor = System.Drawing.Color.Black;
            this.tbRegenwasser.ReadOnly = true;
            this.tbRegenwasser.Size = new System.Drawing.Size(22, 20);
            this.tbRegenwasser.TabIndex = 19;
            this.tbRegenwasser.Text = "0";
            this.tbRegenwasser.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRegenwasser.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // chkRegenwasser
            // 
            this.chkRegenwasser.Location = new System.Drawing.Point(6, 160);
            this.chkRegenwasser.Name = "chkRegenwasser";
            this.chkRegenwasser.Size = new System.Drawing.Size(158, 24);
            this.chkRegenwasser.TabIndex = 18;
            this.chkRegenwasser.Text = "Regenwasser";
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
            this.xLabel10.Location = new System.Drawing.Point(310, 204);
            this.xLabel10.Name = "xLabel10";
            this.xLabel10.Size = new System.Drawing.Size(46, 23);
            this.xLabel10.TabIndex = 27;
            this.xLabel10.Text = "Punkte";
            this.xLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlOeko_vo
            // 
            this.Controls.Add(this.gbPunkte);
            this.Name = "ctlOeko_vo";
            this.Size = new System.Drawing.Size(370, 298);
            this.gbPunkte.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
