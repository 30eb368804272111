#pragma warning disable 108

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
    public class ctlFoerderVorlage_5_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
    {
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKosten100;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKosten100;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbHoehe100;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKosten70;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKosten60;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKosten50;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbKosten;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbHoehe50;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKosten50;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKostene60;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKosten70;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gb;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRaten;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschuss;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschuss;
        protected BriraFen.Wohnbau.Utility.Windows.XPictureBox picBox;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeit;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeit;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZinssatz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZinssatz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbProzent;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbHoehe60;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbHoehe70;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbStandardLaufzeit;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbStandardwertZinssatz;

        private System.ComponentModel.Container components = null;

        public ctlFoerderVorlage_5_vo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if(disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.lbHoehe50 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKosten50 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKosten50 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbHoehe60 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKostene60 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKosten60 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbHoehe70 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKosten70 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKosten70 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbHoehe100 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKosten100 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKosten100 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.pbStandardwertZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.pbStandardLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.lbProzent = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.picBox = new BriraFen.Wohnbau.Utility.Windows.XPictureBox();
            this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbRaten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbKosten.SuspendLayout();
            this.gb.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbKosten
            // 
            this.gbKosten.Controls.Add(this.lbHoehe50);
            this.gbKosten.Controls.Add(this.tbKosten50);
            this.gbKosten.Controls.Add(this.lbKosten50);
            this.gbKosten.Controls.Add(this.lbHoehe60);
            this.gbKosten.Controls.Add(this.tbKostene60);
            this.gbKosten.Controls.Add(this.lbKosten60);
            this.gbKosten.Controls.Add(this.lbHoehe70);
            this.gbKosten.Controls.Add(this.tbKosten70);
            this.gbKosten.Controls.Add(this.lbKosten70);
            this.gbKosten.Controls.Add(this.lbHoehe100);
            this.gbKosten.Controls.Add(this.tbKosten100);
            this.gbKosten.Controls.Add(this.lbKosten100);
            this.gbKosten.Location = new System.Drawing.Point(2, 2);
            this.gbKosten.Name = "gbKosten";
            this.gbKosten.Size = new System.Drawing.Size(360, 116);
            this.gbKosten.TabIndex = 0;
            this.gbKosten.TabStop = false;
            this.gbKosten.Text = "Kosten";
            // 
            // lbHoehe50
            // 
            this.lbHoehe50.Location = new System.Drawing.Point(236, 88);
            this.lbHoehe50.Name = "lbHoehe50";
            this.lbHoehe50.Size = new System.Drawing.Size(122, 23);
            this.lbHoehe50.TabIndex = 11;
            this.lbHoehe50.Text = "förderbar ";
            this.lbHoehe50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKosten50
            // 
            this.tbKosten50.AllowNegativNumbers = false;
            this.tbKosten50.CurrencyDecimalDigits = ((short)(2));
            this.tbKosten50.CurrencyDecimalSeparator = ",";
            this.tbKosten50.CurrencyGroupSeparator = ".";
            this.tbKosten50.CurrencyGroupSizes = new int[] {
        3};
            this.tbKosten50.ForeColor = System.Drawing.Color.Black;
            this.tbKosten50.Location = new System.Drawing.Point(130, 87);
            this.tbKosten50.Name = "tbKosten50";
            this.tbKosten50.NegativeColor = System.Drawing.Color.Red;
            this.tbKosten50.NumberDigits = ((short)(9));
            this.tbKosten50.PositiveColor = System.Drawing.Color.Black;
            this.tbKosten50.TabIndex = 10;
            this.tbKosten50.Text = "0,00";
            this.tbKosten50.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKosten50.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbKosten50
            // 
            this.lbKosten50.Location = new System.Drawing.Point(4, 84);
            this.lbKosten50.Name = "lbKosten50";
            this.lbKosten50.Size = new System.Drawing.Size(128, 23);
            this.lbKosten50.TabIndex = 9;
            this.lbKosten50.Text = "zu 50 % anrechenbar";
            this.lbKosten50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbHoehe60
            // 
            this.lbHoehe60.Location = new System.Drawing.Point(236, 66);
            this.lbHoehe60.Name = "lbHoehe60";
            this.lbHoehe60.Size = new System.Drawing.Size(122, 23);
            this.lbHoehe60.TabIndex = 8;
            this.lbHoehe60.Text = "förderbar ";
            this.lbHoehe60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKostene60
            // 
            this.tbKostene60.AllowNegativNumbers = false;
            this.tbKostene60.CurrencyDecimalDigits = ((short)(2));
            this.tbKostene60.CurrencyDecimalSeparator = ",";
            this.tbKostene60.CurrencyGroupSeparator = ".";
            this.tbKostene60.CurrencyGroupSizes = new int[] {
        3};
            this.tbKostene60.ForeColor = System.Drawing.Color.Black;
            this.tbKostene60.Location = new System.Drawing.Point(130, 64);
            this.tbKostene60.Name = "tbKostene60";
            this.tbKostene60.NegativeColor = System.Drawing.Color.Red;
            this.tbKostene60.NumberDigits = ((short)(9));
            this.tbKostene60.PositiveColor = System.Drawing.Color.Black;
            this.tbKostene60.TabIndex = 7;
            this.tbKostene60.Text = "0,00";
            this.tbKostene60.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKostene60.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbKosten60
            // 
            this.lbKosten60.Location = new System.Drawing.Point(4, 62);
            this.lbKosten60.Name = "lbKosten60";
            this.lbKosten60.Size = new System.Drawing.Size(128, 23);
            this.lbKosten60.TabIndex = 6;
            this.lbKosten60.Text = "zu 60 % anrechenbar";
            this.lbKosten60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbHoehe70
            // 
            this.lbHoehe70.Location = new System.Drawing.Point(236, 42);
            this.lbHoehe70.Name = "lbHoehe70";
            this.lbHoehe70.Size = new System.Drawing.Size(122, 23);
            this.lbHoehe70.TabIndex = 5;
            this.lbHoehe70.Text = "förderbar ";
            this.lbHoehe70.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKosten70
            // 
            this.tbKosten70.AllowNegativNumbers = false;
            this.tbKosten70.CurrencyDecimalDigits = ((short)(2));
            this.tbKosten70.CurrencyDecimalSeparator = ",";
            this.tbKosten70.CurrencyGroupSeparator = ".";
            this.tbKosten70.CurrencyGroupSizes = new int[] {
        3};
            this.tbKosten70.ForeColor = System.Drawing.Color.Black;
            this.tbKosten70.Location = new System.Drawing.Point(130, 41);
            this.tbKosten70.Name = "tbKosten70";
            this.tbKosten70.NegativeColor = System.Drawing.Color.Red;
            this.tbKosten70.NumberDigits = ((short)(9));
            this.tbKosten70.PositiveColor = System.Drawing.Color.Black;
            this.tbKosten70.TabIndex = 4;
            this.tbKosten70.Text = "0,00";
            this.tbKosten70.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKosten70.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbKosten70
            // 
            this.lbKosten70.Location = new System.Drawing.Point(4, 38);
            this.lbKosten70.Name = "lbKosten70";
            this.lbKosten70.Size = new System.Drawing.Size(128, 23);
            this.lbKosten70.TabIndex = 3;
            this.lbKosten70.Text = "zu 70 % anrechenbar";
            this.lbKosten70.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbHoehe100
            // 
            this.lbHoehe100.Location = new System.Drawing.Point(236, 18);
            this.lbHoehe100.Name = "lbHoehe100";
            this.lbHoehe100.Size = new System.Drawing.Size(122, 23);
            this.lbHoehe100.TabIndex = 2;
            this.lbHoehe100.Text = "förderbar ";
            this.lbHoehe100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKosten100
            // 
            this.tbKosten100.AllowNegativNumbers = false;
            this.tbKosten100.CurrencyDecimalDigits = ((short)(2));
            this.tbKosten100.CurrencyDecimalSeparator = ",";
            this.tbKosten100.CurrencyGroupSeparator = ".";
            this.tbKosten100.CurrencyGroupSizes = new int[] {
        3};
            this.tbKosten100.ForeColor = System.Drawing.Color.Black;
            this.tbKosten100.Location = new System.Drawing.Point(130, 18);
            this.tbKosten100.Name = "tbKosten100";
            this.tbKosten100.NegativeColor = System.Drawing.Color.Red;
            this.tbKosten100.NumberDigits = ((short)(9));
            this.tbKosten100.PositiveColor = System.Drawing.Color.Black;
            this.tbKosten100.TabIndex = 1;
            this.tbKosten100.Text = "0,00";
            this.tbKosten100.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKosten100.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbKosten100
            // 
            this.lbKosten100.Location = new System.Drawing.Point(4, 14);
            this.lbKosten100.Name = "lbKosten100";
            this.lbKosten100.Size = new System.Drawing.Size(128, 23);
            this.lbKosten100.TabIndex = 0;
            this.lbKosten100.Text = "zu 100 % anrechenbar";
            this.lbKosten100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gb
            // 
            this.gb.Controls.Add(this.pbStandardwertZinssatz);
            this.gb.Controls.Add(this.pbStandardLaufzeit);
            this.gb.Controls.Add(this.lbProzent);
            this.gb.Controls.Add(this.tbZinssatz);
            this.gb.Controls.Add(this.lbZinssatz);
            this.gb.Controls.Add(this.tbLaufzeit);
            this.gb.Controls.Add(this.lbLaufzeit);
            this.gb.Controls.Add(this.picBox);
            this.gb.Controls.Add(this.tbZuschuss);
            this.gb.Controls.Add(this.lbZuschuss);
            this.gb.Controls.Add(this.tbRate);
            this.gb.Controls.Add(this.lbRaten);
            this.gb.Controls.Add(this.tbDarlehen);
            this.gb.Controls.Add(this.lbDarlehen);
            this.gb.Location = new System.Drawing.Point(2, 118);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(356, 122);
            this.gb.TabIndex = 1;
            this.gb.TabStop = false;
            // 
            // pbStandardwertZinssatz
            // 
            this.pbStandardwertZinssatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbStandardwertZinssatz.Location = new System.Drawing.Point(304, 26);
            this.pbStandardwertZinssatz.Name = "pbStandardwertZinssatz";
            this.pbStandardwertZinssatz.Size = new System.Drawing.Size(18, 20);
            this.pbStandardwertZinssatz.TabIndex = 6;
            this.pbStandardwertZinssatz.Text = "<";
            // 
            // pbStandardLaufzeit
            // 
            this.pbStandardLaufzeit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbStandardLaufzeit.Location = new System.Drawing.Point(164, 24);
            this.pbStandardLaufzeit.Name = "pbStandardLaufzeit";
            this.pbStandardLaufzeit.Size = new System.Drawing.Size(18, 20);
            this.pbStandardLaufzeit.TabIndex = 2;
            this.pbStandardLaufzeit.Text = "<";
            // 
            // lbProzent
            // 
            this.lbProzent.Location = new System.Drawing.Point(282, 22);
            this.lbProzent.Name = "lbProzent";
            this.lbProzent.Size = new System.Drawing.Size(18, 26);
            this.lbProzent.TabIndex = 5;
            this.lbProzent.Text = "%";
            this.lbProzent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZinssatz
            // 
            this.tbZinssatz.CurrencyDecimalDigits = ((short)(3));
            this.tbZinssatz.CurrencyDecimalSeparator = ",";
            this.tbZinssatz.CurrencyGroupSeparator = ".";
            this.tbZinssatz.CurrencyGroupSizes = new int[] {
        3};
            this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
            this.tbZinssatz.Location = new System.Drawing.Point(236, 26);
            this.tbZinssatz.Name = "tbZinssatz";
            this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
            this.tbZinssatz.NumberDigits = ((short)(5));
            this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
            this.tbZinssatz.Size = new System.Drawing.Size(42, 20);
            this.tbZinssatz.TabIndex = 4;
            this.tbZinssatz.Text = "0,000";
            this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZinssatz.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbZinssatz
            // 
            this.lbZinssatz.Location = new System.Drawing.Point(184, 22);
            this.lbZinssatz.Name = "lbZinssatz";
            this.lbZinssatz.Size = new System.Drawing.Size(52, 26);
            this.lbZinssatz.TabIndex = 3;
            this.lbZinssatz.Text = "Zinssatz";
            this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbLaufzeit
            // 
            this.tbLaufzeit.CurrencyDecimalDigits = ((short)(0));
            this.tbLaufzeit.CurrencyDecimalSeparator = ",";
            this.tbLaufzeit.CurrencyGroupSeparator = ".";
            this.tbLaufzeit.CurrencyGroupSizes = new int[] {
        3};
            this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
            this.tbLaufzeit.Location = new System.Drawing.Point(130, 24);
            this.tbLaufzeit.Name = "tbLaufzeit";
            this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
            this.tbLaufzeit.NumberDigits = ((short)(3));
            this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
            this.tbLaufzeit.Size = new System.Drawing.Size(32, 20);
            this.tbLaufzeit.TabIndex = 1;
            this.tbLaufzeit.Text = "0";
            this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLaufzeit.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbLaufzeit
            // 
            this.lbLaufzeit.Location = new System.Drawing.Point(8, 20);
            this.lbLaufzeit.Name = "lbLaufzeit";
            this.lbLaufzeit.Size = new System.Drawing.Size(112, 26);
            this.lbLaufzeit.TabIndex = 0;
            this.lbLaufzeit.Text = "Laufzeit in Jahren";
            this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(256, 52);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 17;
            this.picBox.TabStop = false;
            // 
            // tbZuschuss
            // 
            this.tbZuschuss.AllowNegativNumbers = false;
            this.tbZuschuss.CurrencyDecimalDigits = ((short)(2));
            this.tbZuschuss.CurrencyDecimalSeparator = ",";
            this.tbZuschuss.CurrencyGroupSeparator = ".";
            this.tbZuschuss.CurrencyGroupSizes = new int[] {
        3};
            this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbZuschuss.Location = new System.Drawing.Point(130, 92);
            this.tbZuschuss.Name = "tbZuschuss";
            this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschuss.NumberDigits = ((short)(9));
            this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschuss.ReadOnly = true;
            this.tbZuschuss.TabIndex = 12;
            this.tbZuschuss.Text = "0,00";
            this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbZuschuss
            // 
            this.lbZuschuss.Location = new System.Drawing.Point(8, 92);
            this.lbZuschuss.Name = "lbZuschuss";
            this.lbZuschuss.Size = new System.Drawing.Size(114, 23);
            this.lbZuschuss.TabIndex = 11;
            this.lbZuschuss.Text = "monatlicher Zuschuss";
            this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbRate
            // 
            this.tbRate.AllowNegativNumbers = false;
            this.tbRate.CurrencyDecimalDigits = ((short)(2));
            this.tbRate.CurrencyDecimalSeparator = ",";
            this.tbRate.CurrencyGroupSeparator = ".";
            this.tbRate.CurrencyGroupSizes = new int[] {
        3};
            this.tbRate.ForeColor = System.Drawing.Color.Black;
            this.tbRate.Location = new System.Drawing.Point(130, 70);
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = ((short)(9));
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.TabIndex = 10;
            this.tbRate.Text = "0,00";
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbRaten
            // 
            this.lbRaten.Location = new System.Drawing.Point(8, 68);
            this.lbRaten.Name = "lbRaten";
            this.lbRaten.Size = new System.Drawing.Size(94, 23);
            this.lbRaten.TabIndex = 9;
            this.lbRaten.Text = "monatliche Raten";
            this.lbRaten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDarlehen
            // 
            this.tbDarlehen.AllowNegativNumbers = false;
            this.tbDarlehen.CurrencyDecimalDigits = ((short)(2));
            this.tbDarlehen.CurrencyDecimalSeparator = ",";
            this.tbDarlehen.CurrencyGroupSeparator = ".";
            this.tbDarlehen.CurrencyGroupSizes = new int[] {
        3};
            this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehen.Location = new System.Drawing.Point(130, 48);
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = ((short)(9));
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.ReadOnly = true;
            this.tbDarlehen.TabIndex = 8;
            this.tbDarlehen.Text = "0,00";
            this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehen.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbDarlehen
            // 
            this.lbDarlehen.Location = new System.Drawing.Point(8, 46);
            this.lbDarlehen.Name = "lbDarlehen";
            this.lbDarlehen.Size = new System.Drawing.Size(94, 23);
            this.lbDarlehen.TabIndex = 7;
            this.lbDarlehen.Text = "Darlehen";
            this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlFoerderVorlage_5_vo
            // 
            this.Controls.Add(this.gb);
            this.Controls.Add(this.gbKosten);
            this.Name = "ctlFoerderVorlage_5_vo";
            this.Size = new System.Drawing.Size(364, 242);
            this.gbKosten.ResumeLayout(false);
            this.gb.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
