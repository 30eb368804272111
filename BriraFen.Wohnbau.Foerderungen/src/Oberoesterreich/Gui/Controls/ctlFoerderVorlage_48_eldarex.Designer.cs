using System;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
	public class ctlFoerderVorlage_48_eldarex : System.Windows.Forms.UserControl, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewerVorlage, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer
    {
        #region Variablen
		private object foerderVorlage = null;
        private System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip();
        private System.ComponentModel.IContainer components;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSummeKinderNachZusicherung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKindNachZusicherung;
        protected System.Windows.Forms.Label lbWarning;
        protected System.Windows.Forms.Button pb_Darlehen;
        protected System.Windows.Forms.GroupBox gb;
        protected System.Windows.Forms.CheckBox chkBarrierefrei;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBarrierefrei;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKinderzuschlag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderbetrag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKinderzuschlag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderbetrag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEnergietyp;
        protected System.Windows.Forms.ComboBox cboEnergietyp;
        protected System.Windows.Forms.PictureBox picBox;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKindNachZusicherung;
        protected System.Windows.Forms.CheckBox chkOekologischeDaemmstoffe;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbOekologischeDaemmstoffe;
        private System.Windows.Forms.GroupBox groupBox1;
        #endregion
        #region Konstruktor
        public ctlFoerderVorlage_48_eldarex()
		{
            InitializeComponent();
		}
		#endregion
        #region Interface IViewerVorlage
        public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
        {
            get { return null; }
        }

        /// <summary>
        /// Förderungsvorlage
        /// </summary>
        public object FoerderVorlage
        {
            get { return foerderVorlage; }
            set { foerderVorlage = value; }
        }
        #endregion
        #region Properties
        private BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen.FoerderVorlage_48 Vorlage
        {
            get { return this.FoerderVorlage as BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen.FoerderVorlage_48; }
        }
        #endregion
        #region private Methoden
        private void Calculate()
        {
            this.tbDarlehen.Value = Vorlage.Darlehensbetrag;
            this.tbFoerderbetrag.Value = Vorlage.GetFoerderbetrag(Vorlage.Energietyp);
            this.tbRate.Value = Vorlage.GetMonatlicheRate();
            this.Enabled = !Vorlage.EinkommenZuHoch;
        }
        #endregion
        #region IViewer Member
        public bool OnViewerActivate()
        {
            decimal darlehensbetrag = Vorlage.Darlehensbetrag;
            this.cboEnergietyp.SelectedValue = Vorlage.Energietyp;
            this.chkBarrierefrei.Checked = Vorlage.BarriereFrei;
            this.chkOekologischeDaemmstoffe.Checked = Vorlage.OekologischeDaemmstoffe;
            this.tbKinderzuschlag.Value = Vorlage.GetFoerderungKinder();
            this.tbKindNachZusicherung.Value = Vorlage.KinderNachZusicherung;
            Vorlage.Darlehensbetrag = (darlehensbetrag == 0 ? Vorlage.GetFoerderhoehe() : darlehensbetrag);
            this.tbFoerderbetrag.Value = Vorlage.GetFoerderbetrag(Vorlage.Energietyp);
            this.tbDarlehen.Value = (Vorlage.Darlehensbetrag == 0 ? Vorlage.GetFoerderhoehe() : Vorlage.Darlehensbetrag);
            Calculate();
            return true;
        }
        public bool OnViewerDeactivate()
        {
            Calculate();
            Vorlage.Validate();
            return Vorlage.IsValid;
        }
        public bool OnViewerLoad()
        {
            this.picBox.Image = (System.Drawing.Image)BriraFen.Wohnbau.Utility.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
            this.cboEnergietyp.DataSource = Vorlage.EnergieCollection.List;
            this.cboEnergietyp.DisplayMember = "Bezeichnung";
            this.cboEnergietyp.ValueMember = "Id";
            this.cboEnergietyp.SelectedIndexChanged +=new EventHandler(cboEnergietyp_SelectedIndexChanged);
            this.chkBarrierefrei.CheckedChanged +=new EventHandler(chkBarrierefrei_CheckedChanged);
            this.chkOekologischeDaemmstoffe.CheckedChanged +=new EventHandler(chkOekologischeDaemmstoffe_CheckedChanged);
            this.lbWarning.Text = "Ab 2009 darf die NEZ höchstens 45 kWh/(m2/a) betragen!";
            this.pb_Darlehen.Click +=new EventHandler(pb_Darlehen_Click);
            this.tbDarlehen.TextChanged +=new EventHandler(tbDarlehen_TextChanged);
            this.tbKindNachZusicherung.TextChanged +=new EventHandler(tbKindNachZusicherung_TextChanged);
            SetToolTip();
            return true;
        }
        private void SetToolTip()
        {
            this.tt.SetToolTip(this.cboEnergietyp, "Höhe des Energiezuschlags");
            this.tt.SetToolTip(this.chkBarrierefrei, "barrierefreie Errichtung");
            this.tt.SetToolTip(this.chkOekologischeDaemmstoffe, "Verwendung von ökologischen Dämmstoffen");
            this.tt.SetToolTip(this.pb_Darlehen, "Berechnet die Höhe des Darlehens");
            this.tt.SetToolTip(this.tbBarrierefrei, "Zusatzförderung für die barrierefreie Errichtung");
            this.tt.SetToolTip(this.tbDarlehen, "Höhe der Förderung");
            this.tt.SetToolTip(this.tbKindNachZusicherung, "Anzahl Kinder nach Zusicherung der Förderung");
            this.tt.SetToolTip(this.tbKinderzuschlag, "Zusatzförderung für die Kinder");
            this.tt.SetToolTip(this.tbOekologischeDaemmstoffe, "Zusatzförderung für die Verwendung von ökologischen Dämmstoffen");
            this.tt.SetToolTip(this.tbRate, "monatliche Rate");
            this.tt.SetToolTip(this.tbFoerderbetrag, "Höhe des Sockelbetrages");
            this.tt.SetToolTip(this.tbSummeKinderNachZusicherung, "Zusatzförderung für die Kinder nach der Zusicherung");
        }
        private void cboEnergietyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            Vorlage.Energietyp = (int)cboEnergietyp.SelectedValue;
            Vorlage.Darlehensbetrag = Vorlage.GetFoerderhoehe();
            Calculate();
        }
        private void chkBarrierefrei_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.BarriereFrei = chkBarrierefrei.Checked;
            this.tbBarrierefrei.Value = Vorlage.GetFoerderungBarrierefrei();
            Vorlage.Darlehensbetrag = Vorlage.GetFoerderhoehe();
            Calculate();
        }
        private void chkOekologischeDaemmstoffe_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.OekologischeDaemmstoffe = chkOekologischeDaemmstoffe.Checked;
            this.tbOekologischeDaemmstoffe.Value = Vorlage.GetFoerderungOekologischeDaemmstoffe();
            Vorlage.Darlehensbetrag = Vorlage.GetFoerderhoehe();
            Calculate();
        }
        private void pb_Darlehen_Click(object sender, EventArgs e)
        {
            this.tbDarlehen.Value = Vorlage.GetFoerderhoehe();
            Calculate();
        }
        private void tbDarlehen_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Darlehensbetrag = tbDarlehen.Value;
            Calculate();
        }
        private void tbKindNachZusicherung_TextChanged(object sender, EventArgs e)
        {
            Vorlage.KinderNachZusicherung = (int)tbKindNachZusicherung.Value;
            this.tbSummeKinderNachZusicherung.Value = Vorlage.GetFoerderungKinderNachZusicherung();
            Vorlage.Darlehensbetrag = Vorlage.GetFoerderhoehe();
            Calculate();
        }
        #endregion
        #region Komponentenentwurfcode
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                tt.Dispose();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		private void InitializeComponent()
		{
            this.tbSummeKinderNachZusicherung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKindNachZusicherung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbWarning = new System.Windows.Forms.Label();
            this.pb_Darlehen = new System.Windows.Forms.Button();
            this.gb = new System.Windows.Forms.GroupBox();
            this.chkOekologischeDaemmstoffe = new System.Windows.Forms.CheckBox();
            this.tbOekologischeDaemmstoffe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkBarrierefrei = new System.Windows.Forms.CheckBox();
            this.tbBarrierefrei = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbKinderzuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbFoerderbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKinderzuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbFoerderbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbEnergietyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboEnergietyp = new System.Windows.Forms.ComboBox();
            this.tbKindNachZusicherung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbSummeKinderNachZusicherung
            // 
            this.tbSummeKinderNachZusicherung.CurrencyDecimalDigits = 2;
            this.tbSummeKinderNachZusicherung.CurrencyDecimalSeparator = ",";
            this.tbSummeKinderNachZusicherung.CurrencyGroupSeparator = ".";
            this.tbSummeKinderNachZusicherung.CurrencyGroupSizes = new int[] {
        3};
            this.tbSummeKinderNachZusicherung.ForeColor = System.Drawing.Color.Black;
            this.tbSummeKinderNachZusicherung.Location = new System.Drawing.Point(193, 79);
            this.tbSummeKinderNachZusicherung.MaxLength = 9;
            this.tbSummeKinderNachZusicherung.Name = "tbSummeKinderNachZusicherung";
            this.tbSummeKinderNachZusicherung.NegativeColor = System.Drawing.Color.Red;
            this.tbSummeKinderNachZusicherung.NumberDigits = 9;
            this.tbSummeKinderNachZusicherung.PositiveColor = System.Drawing.Color.Black;
            this.tbSummeKinderNachZusicherung.ReadOnly = true;
            this.tbSummeKinderNachZusicherung.Size = new System.Drawing.Size(100, 20);
            this.tbSummeKinderNachZusicherung.TabIndex = 9;
            this.tbSummeKinderNachZusicherung.TabStop = false;
            this.tbSummeKinderNachZusicherung.Text = "0,00";
            this.tbSummeKinderNachZusicherung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSummeKinderNachZusicherung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbKindNachZusicherung
            // 
            this.lbKindNachZusicherung.Location = new System.Drawing.Point(35, 79);
            this.lbKindNachZusicherung.Name = "lbKindNachZusicherung";
            this.lbKindNachZusicherung.Size = new System.Drawing.Size(148, 20);
            this.lbKindNachZusicherung.TabIndex = 8;
            this.lbKindNachZusicherung.Text = "Kind(er) nach Zusicherung";
            this.lbKindNachZusicherung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbWarning
            // 
            this.lbWarning.ForeColor = System.Drawing.Color.Red;
            this.lbWarning.Location = new System.Drawing.Point(308, 43);
            this.lbWarning.Name = "lbWarning";
            this.lbWarning.Size = new System.Drawing.Size(174, 46);
            this.lbWarning.TabIndex = 20;
            this.lbWarning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb_Darlehen
            // 
            this.pb_Darlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Darlehen.Location = new System.Drawing.Point(293, 20);
            this.pb_Darlehen.Name = "pb_Darlehen";
            this.pb_Darlehen.Size = new System.Drawing.Size(22, 23);
            this.pb_Darlehen.TabIndex = 17;
            this.pb_Darlehen.Text = "<";
            // 
            // gb
            // 
            this.gb.Controls.Add(this.chkOekologischeDaemmstoffe);
            this.gb.Controls.Add(this.tbOekologischeDaemmstoffe);
            this.gb.Controls.Add(this.tbSummeKinderNachZusicherung);
            this.gb.Controls.Add(this.lbKindNachZusicherung);
            this.gb.Controls.Add(this.lbWarning);
            this.gb.Controls.Add(this.chkBarrierefrei);
            this.gb.Controls.Add(this.tbBarrierefrei);
            this.gb.Controls.Add(this.tbKinderzuschlag);
            this.gb.Controls.Add(this.tbFoerderbetrag);
            this.gb.Controls.Add(this.lbKinderzuschlag);
            this.gb.Controls.Add(this.lbFoerderbetrag);
            this.gb.Controls.Add(this.lbEnergietyp);
            this.gb.Controls.Add(this.cboEnergietyp);
            this.gb.Controls.Add(this.tbKindNachZusicherung);
            this.gb.Location = new System.Drawing.Point(3, 3);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(490, 152);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            // 
            // chkOekologischeDaemmstoffe
            // 
            this.chkOekologischeDaemmstoffe.Location = new System.Drawing.Point(11, 123);
            this.chkOekologischeDaemmstoffe.Name = "chkOekologischeDaemmstoffe";
            this.chkOekologischeDaemmstoffe.Size = new System.Drawing.Size(172, 24);
            this.chkOekologischeDaemmstoffe.TabIndex = 12;
            this.chkOekologischeDaemmstoffe.Text = "Ökologische Dämmstoffe";
            // 
            // tbOekologischeDaemmstoffe
            // 
            this.tbOekologischeDaemmstoffe.CurrencyDecimalDigits = 2;
            this.tbOekologischeDaemmstoffe.CurrencyDecimalSeparator = ",";
            this.tbOekologischeDaemmstoffe.CurrencyGroupSeparator = ".";
            this.tbOekologischeDaemmstoffe.CurrencyGroupSizes = new int[] {
        3};
            this.tbOekologischeDaemmstoffe.ForeColor = System.Drawing.Color.Black;
            this.tbOekologischeDaemmstoffe.Location = new System.Drawing.Point(193, 123);
            this.tbOekologischeDaemmstoffe.MaxLength = 9;
            this.tbOekologischeDaemmstoffe.Name = "tbOekologischeDaemmstoffe";
            this.tbOekologischeDaemmstoffe.NegativeColor = System.Drawing.Color.Red;
            this.tbOekologischeDaemmstoffe.NumberDigits = 9;
            this.tbOekologischeDaemmstoffe.PositiveColor = System.Drawing.Color.Black;
            this.tbOekologischeDaemmstoffe.ReadOnly = true;
            this.tbOekologischeDaemmstoffe.Size = new System.Drawing.Size(100, 20);
            this.tbOekologischeDaemmstoffe.TabIndex = 13;
            this.tbOekologischeDaemmstoffe.TabStop = false;
            this.tbOekologischeDaemmstoffe.Text = "0,00";
            this.tbOekologischeDaemmstoffe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbOekologischeDaemmstoffe.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // chkBarrierefrei
            // 
            this.chkBarrierefrei.Location = new System.Drawing.Point(11, 101);
            this.chkBarrierefrei.Name = "chkBarrierefrei";
            this.chkBarrierefrei.Size = new System.Drawing.Size(140, 24);
            this.chkBarrierefrei.TabIndex = 10;
            this.chkBarrierefrei.Text = "Barrierefreie Errichtung";
            // 
            // tbBarrierefrei
            // 
            this.tbBarrierefrei.CurrencyDecimalDigits = 2;
            this.tbBarrierefrei.CurrencyDecimalSeparator = ",";
            this.tbBarrierefrei.CurrencyGroupSeparator = ".";
            this.tbBarrierefrei.CurrencyGroupSizes = new int[] {
        3};
            this.tbBarrierefrei.ForeColor = System.Drawing.Color.Black;
            this.tbBarrierefrei.Location = new System.Drawing.Point(193, 101);
            this.tbBarrierefrei.MaxLength = 9;
            this.tbBarrierefrei.Name = "tbBarrierefrei";
            this.tbBarrierefrei.NegativeColor = System.Drawing.Color.Red;
            this.tbBarrierefrei.NumberDigits = 9;
            this.tbBarrierefrei.PositiveColor = System.Drawing.Color.Black;
            this.tbBarrierefrei.ReadOnly = true;
            this.tbBarrierefrei.Size = new System.Drawing.Size(100, 20);
            this.tbBarrierefrei.TabIndex = 11;
            this.tbBarrierefrei.TabStop = false;
            this.tbBarrierefrei.Text = "0,00";
            this.tbBarrierefrei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBarrierefrei.Value = new decimal(new int[] {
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
            this.tbKinderzuschlag.Location = new System.Drawing.Point(192, 57);
            this.tbKinderzuschlag.MaxLength = 9;
            this.tbKinderzuschlag.Name = "tbKinderzuschlag";
            this.tbKinderzuschlag.NegativeColor = System.Drawing.Color.Red;
            this.tbKinderzuschlag.NumberDigits = 9;
            this.tbKinderzuschlag.PositiveColor = System.Drawing.Color.Black;
            this.tbKinderzuschlag.ReadOnly = true;
            this.tbKinderzuschlag.Size = new System.Drawing.Size(100, 20);
            this.tbKinderzuschlag.TabIndex = 6;
            this.tbKinderzuschlag.TabStop = false;
            this.tbKinderzuschlag.Text = "0,00";
            this.tbKinderzuschlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKinderzuschlag.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbFoerderbetrag
            // 
            this.tbFoerderbetrag.CurrencyDecimalDigits = 2;
            this.tbFoerderbetrag.CurrencyDecimalSeparator = ",";
            this.tbFoerderbetrag.CurrencyGroupSeparator = ".";
            this.tbFoerderbetrag.CurrencyGroupSizes = new int[] {
        3};
            this.tbFoerderbetrag.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderbetrag.Location = new System.Drawing.Point(192, 35);
            this.tbFoerderbetrag.MaxLength = 9;
            this.tbFoerderbetrag.Name = "tbFoerderbetrag";
            this.tbFoerderbetrag.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderbetrag.NumberDigits = 9;
            this.tbFoerderbetrag.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderbetrag.ReadOnly = true;
            this.tbFoerderbetrag.Size = new System.Drawing.Size(100, 20);
            this.tbFoerderbetrag.TabIndex = 4;
            this.tbFoerderbetrag.TabStop = false;
            this.tbFoerderbetrag.Text = "0,00";
            this.tbFoerderbetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderbetrag.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbKinderzuschlag
            // 
            this.lbKinderzuschlag.Location = new System.Drawing.Point(8, 57);
            this.lbKinderzuschlag.Name = "lbKinderzuschlag";
            this.lbKinderzuschlag.Size = new System.Drawing.Size(88, 20);
            this.lbKinderzuschlag.TabIndex = 5;
            this.lbKinderzuschlag.Text = "Kinderzuschlag";
            this.lbKinderzuschlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFoerderbetrag
            // 
            this.lbFoerderbetrag.Location = new System.Drawing.Point(8, 33);
            this.lbFoerderbetrag.Name = "lbFoerderbetrag";
            this.lbFoerderbetrag.Size = new System.Drawing.Size(88, 23);
            this.lbFoerderbetrag.TabIndex = 3;
            this.lbFoerderbetrag.Text = "Förderbetrag";
            this.lbFoerderbetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbEnergietyp
            // 
            this.lbEnergietyp.Location = new System.Drawing.Point(8, 10);
            this.lbEnergietyp.Name = "lbEnergietyp";
            this.lbEnergietyp.Size = new System.Drawing.Size(174, 23);
            this.lbEnergietyp.TabIndex = 1;
            this.lbEnergietyp.Text = "Energietyp";
            this.lbEnergietyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboEnergietyp
            // 
            this.cboEnergietyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEnergietyp.Location = new System.Drawing.Point(192, 12);
            this.cboEnergietyp.Name = "cboEnergietyp";
            this.cboEnergietyp.Size = new System.Drawing.Size(290, 21);
            this.cboEnergietyp.TabIndex = 2;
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
            this.tbKindNachZusicherung.Location = new System.Drawing.Point(9, 79);
            this.tbKindNachZusicherung.MaxLength = 2;
            this.tbKindNachZusicherung.Name = "tbKindNachZusicherung";
            this.tbKindNachZusicherung.NegativeColor = System.Drawing.Color.Red;
            this.tbKindNachZusicherung.NumberDigits = 2;
            this.tbKindNachZusicherung.PositiveColor = System.Drawing.Color.Black;
            this.tbKindNachZusicherung.Size = new System.Drawing.Size(20, 20);
            this.tbKindNachZusicherung.TabIndex = 7;
            this.tbKindNachZusicherung.Text = "0";
            this.tbKindNachZusicherung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKindNachZusicherung.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(381, 20);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 14;
            this.picBox.TabStop = false;
            // 
            // tbRate
            // 
            this.tbRate.CurrencyDecimalDigits = 2;
            this.tbRate.CurrencyDecimalSeparator = ",";
            this.tbRate.CurrencyGroupSeparator = ".";
            this.tbRate.CurrencyGroupSizes = new int[] {
        3};
            this.tbRate.ForeColor = System.Drawing.Color.Black;
            this.tbRate.Location = new System.Drawing.Point(189, 45);
            this.tbRate.MaxLength = 9;
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(100, 20);
            this.tbRate.TabIndex = 19;
            this.tbRate.TabStop = false;
            this.tbRate.Text = "0,00";
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Value = new decimal(new int[] {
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
            this.tbDarlehen.Location = new System.Drawing.Point(189, 20);
            this.tbDarlehen.MaxLength = 9;
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
            this.tbDarlehen.TabIndex = 16;
            this.tbDarlehen.Text = "0,00";
            this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehen.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbRate
            // 
            this.lbRate.Location = new System.Drawing.Point(8, 45);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(140, 20);
            this.lbRate.TabIndex = 18;
            this.lbRate.Text = "monatliche Anfangsrate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDarlehen
            // 
            this.lbDarlehen.Location = new System.Drawing.Point(8, 20);
            this.lbDarlehen.Name = "lbDarlehen";
            this.lbDarlehen.Size = new System.Drawing.Size(52, 23);
            this.lbDarlehen.TabIndex = 15;
            this.lbDarlehen.Text = "Darlehen";
            this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbDarlehen);
            this.groupBox1.Controls.Add(this.lbRate);
            this.groupBox1.Controls.Add(this.tbDarlehen);
            this.groupBox1.Controls.Add(this.picBox);
            this.groupBox1.Controls.Add(this.tbRate);
            this.groupBox1.Controls.Add(this.pb_Darlehen);
            this.groupBox1.Location = new System.Drawing.Point(3, 161);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(490, 96);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            // 
            // ctlFoerderVorlage_35_100101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gb);
            this.Name = "ctlFoerderVorlage_35_100101";
            this.Size = new System.Drawing.Size(497, 265);
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
