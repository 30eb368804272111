#pragma warning disable 1591

namespace BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Controls
{
    public partial class ctlFoerderVorlage_13_100101
    {
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkWarmwasser = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.pbWarmwasserMechanischKontrollierteWohnraumlueftung = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbKostenWarmwasserMechanischKontrollierteWohnraumlueftung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbWarmwasserMechanischKontrollierteWohnraumlueftung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.pbWarmwasserWaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.pbWarmwasserSolar = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbKostenWarmwasserWaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKostenWarmwasserWaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbZuschussWarmwasserWaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschussWarmwasserWaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbKostenWarmwasserSolar = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKostenWarmwasserSolar = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbZuschussWarmwasserSolar = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschussWarmwasserSolar = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.gbEinmalzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.tbEinmalzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbEinmalzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbHauszentralheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.lbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbZuschussHauszentralheizungErneuerbareEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbKOstenauszentralheizungBiomasse = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbHauszentralheizungMechanischKontrollierteWohnraumlueftung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbKostenHauszentralheizungErneuerbareEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbZuschussHauszentralheizungBiomasse = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbHauszentralheizungSolar = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbZuschussHauszentralheizungSolar = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbKostenHauszentralheizungErdLuftWasserwaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbZuschussHauszentralheizungErdLuftWasserwaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbKostenHauszentralheizungFossileEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbZuschussHauszentralheizungFossileEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pbHauszentralheizungMechanischKontrollierteWohnraumlueftung = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.pbHauszentralheizungErneuerbareEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbKostenHauszentralheizungMechanischKontrollierteWohnraumlueftung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbKostenHauszentralheizungErneuerbareEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbZuschussHauszentralheizungErneuerbareEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.pbHauszentralheizungBiomasse = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbKostenHauszentralheizungBiomasse = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbZuschussHauszentralheizungBiomasse = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.pbHauszentralheizungSolar = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.pbHauszentralheizungErdLuftWasserwaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbKostenHauszentralheizungSolar = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.pbHauszentralheizungFossileEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbZuschussHauszentralheizungSolar = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbKostenHauszentralheizungFossileEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbZuschussHauszentralheizungFossileEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbSonstigeAnlagen = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.pbRegenwassernutzung = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbKostenRegenwassernutzung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKostenRegenwassernutzung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbZuschussRegenwassernutzung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschussRegenwassernutzung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.pbSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.pbWohnraumlueftung = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbKostenWohnraumlueftung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKostenWohnraumlueftung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbZuschussWohnraumlueftung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschussWohnraumlueftung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.pbEinbauKraftWaermeKopplung = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.pbAnschlussFernwaerme = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbKostenEinbauKraftWaermeKopplung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.pbSonstigeAnlagenBasisErneuerbarerEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.lbKostenEinbauKraftWaermeKopplung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbZuschussEinbauKraftWaermeKopplung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKostenAnschlussFernwaerme = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbZuschussEinbauKraftWaermeKopplung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKostenAnschlussFernwaerme = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbZuschussAnschlussFernwaerme = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschussAnschlussFernwaerme = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKostenSonstigeAnlagenBasisErneuerbarerEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbZuschussSonstigeAnlagenBasisErneuerbarerEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkWarmwasser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.gbEinmalzuschuss.SuspendLayout();
            this.gbHauszentralheizung.SuspendLayout();
            this.gbSonstigeAnlagen.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkWarmwasser
            // 
            this.chkWarmwasser.Controls.Add(this.pbWarmwasserMechanischKontrollierteWohnraumlueftung);
            this.chkWarmwasser.Controls.Add(this.tbKostenWarmwasserMechanischKontrollierteWohnraumlueftung);
            this.chkWarmwasser.Controls.Add(this.lbWarmwasserMechanischKontrollierteWohnraumlueftung);
            this.chkWarmwasser.Controls.Add(this.lbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung);
            this.chkWarmwasser.Controls.Add(this.tbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung);
            this.chkWarmwasser.Controls.Add(this.pbWarmwasserWaermepumpe);
            this.chkWarmwasser.Controls.Add(this.pbWarmwasserSolar);
            this.chkWarmwasser.Controls.Add(this.tbKostenWarmwasserWaermepumpe);
            this.chkWarmwasser.Controls.Add(this.lbKostenWarmwasserWaermepumpe);
            this.chkWarmwasser.Controls.Add(this.lbZuschussWarmwasserWaermepumpe);
            this.chkWarmwasser.Controls.Add(this.tbZuschussWarmwasserWaermepumpe);
            this.chkWarmwasser.Controls.Add(this.tbKostenWarmwasserSolar);
            this.chkWarmwasser.Controls.Add(this.lbKostenWarmwasserSolar);
            this.chkWarmwasser.Controls.Add(this.lbZuschussWarmwasserSolar);
            this.chkWarmwasser.Controls.Add(this.tbZuschussWarmwasserSolar);
            this.chkWarmwasser.Location = new System.Drawing.Point(5, 3);
            this.chkWarmwasser.Name = "chkWarmwasser";
            this.chkWarmwasser.Size = new System.Drawing.Size(509, 111);
            this.chkWarmwasser.TabIndex = 0;
            this.chkWarmwasser.TabStop = false;
            this.chkWarmwasser.Text = "Kosten für Warmwasseraufbereitung mit";
            // 
            // pbWarmwasserMechanischKontrollierteWohnraumlueftung
            // 
            this.pbWarmwasserMechanischKontrollierteWohnraumlueftung.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbWarmwasserMechanischKontrollierteWohnraumlueftung.Location = new System.Drawing.Point(478, 74);
            this.pbWarmwasserMechanischKontrollierteWohnraumlueftung.Name = "pbWarmwasserMechanischKontrollierteWohnraumlueftung";
            this.pbWarmwasserMechanischKontrollierteWohnraumlueftung.Size = new System.Drawing.Size(18, 20);
            this.pbWarmwasserMechanischKontrollierteWohnraumlueftung.TabIndex = 15;
            this.pbWarmwasserMechanischKontrollierteWohnraumlueftung.Text = "<";
            // 
            // tbKostenWarmwasserMechanischKontrollierteWohnraumlueftung
            // 
            this.tbKostenWarmwasserMechanischKontrollierteWohnraumlueftung.AllowNegativNumbers = false;
            this.tbKostenWarmwasserMechanischKontrollierteWohnraumlueftung.CurrencyDecimalDigits = 2;
            this.tbKostenWarmwasserMechanischKontrollierteWohnraumlueftung.CurrencyDecimalSeparator = ",";
            this.tbKostenWarmwasserMechanischKontrollierteWohnraumlueftung.CurrencyGroupSeparator = ".";
            int[] numArray = new int[] { 3 };
            this.tbKostenWarmwasserMechanischKontrollierteWohnraumlueftung.CurrencyGroupSizes = numArray;
            this.tbKostenWarmwasserMechanischKontrollierteWohnraumlueftung.ForeColor = System.Drawing.Color.Black;
            this.tbKostenWarmwasserMechanischKontrollierteWohnraumlueftung.Location = new System.Drawing.Point(195, 74);
            this.tbKostenWarmwasserMechanischKontrollierteWohnraumlueftung.MaxLength = 9;
            this.tbKostenWarmwasserMechanischKontrollierteWohnraumlueftung.Name = "tbKostenWarmwasserMechanischKontrollierteWohnraumlueftung";
            this.tbKostenWarmwasserMechanischKontrollierteWohnraumlueftung.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenWarmwasserMechanischKontrollierteWohnraumlueftung.NumberDigits = 9;
            this.tbKostenWarmwasserMechanischKontrollierteWohnraumlueftung.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenWarmwasserMechanischKontrollierteWohnraumlueftung.Size = new System.Drawing.Size(100, 20);
            this.tbKostenWarmwasserMechanischKontrollierteWohnraumlueftung.TabIndex = 12;
            this.tbKostenWarmwasserMechanischKontrollierteWohnraumlueftung.Text = "0,00";
            this.tbKostenWarmwasserMechanischKontrollierteWohnraumlueftung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            int[] numArray1 = new int[] { 0, 0, 0, 131072 };
            this.tbKostenWarmwasserMechanischKontrollierteWohnraumlueftung.Value = new decimal(numArray1);
            // 
            // lbWarmwasserMechanischKontrollierteWohnraumlueftung
            // 
            this.lbWarmwasserMechanischKontrollierteWohnraumlueftung.Location = new System.Drawing.Point(9, 60);
            this.lbWarmwasserMechanischKontrollierteWohnraumlueftung.Name = "lbWarmwasserMechanischKontrollierteWohnraumlueftung";
            this.lbWarmwasserMechanischKontrollierteWohnraumlueftung.Size = new System.Drawing.Size(180, 46);
            this.lbWarmwasserMechanischKontrollierteWohnraumlueftung.TabIndex = 11;
            this.lbWarmwasserMechanischKontrollierteWohnraumlueftung.Text = "Kombianlage: Wärmepumpe und mechanisch kontrollierte Wohnraumlüftung";
            this.lbWarmwasserMechanischKontrollierteWohnraumlueftung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung
            // 
            this.lbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung.Location = new System.Drawing.Point(313, 72);
            this.lbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung.Name = "lbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung";
            this.lbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung.Size = new System.Drawing.Size(65, 23);
            this.lbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung.TabIndex = 13;
            this.lbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung.Text = "Zuschuss";
            this.lbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung
            // 
            this.tbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung.CurrencyDecimalDigits = 2;
            this.tbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung.CurrencyDecimalSeparator = ",";
            this.tbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung.CurrencyGroupSeparator = ".";
            int[] numArray2 = new int[] { 3 };
            this.tbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung.CurrencyGroupSizes = numArray2;
            this.tbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung.ForeColor = System.Drawing.Color.Black;
            this.tbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung.Location = new System.Drawing.Point(383, 74);
            this.tbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung.MaxLength = 9;
            this.tbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung.Name = "tbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung";
            this.tbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung.NumberDigits = 9;
            this.tbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung.Size = new System.Drawing.Size(91, 20);
            this.tbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung.TabIndex = 14;
            this.tbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung.Text = "0,00";
            this.tbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            int[] numArray3 = new int[] { 0, 0, 0, 131072 };
            this.tbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung.Value = new decimal(numArray3);
            // 
            // pbWarmwasserWaermepumpe
            // 
            this.pbWarmwasserWaermepumpe.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbWarmwasserWaermepumpe.Location = new System.Drawing.Point(478, 40);
            this.pbWarmwasserWaermepumpe.Name = "pbWarmwasserWaermepumpe";
            this.pbWarmwasserWaermepumpe.Size = new System.Drawing.Size(18, 20);
            this.pbWarmwasserWaermepumpe.TabIndex = 10;
            this.pbWarmwasserWaermepumpe.Text = "<";
            // 
            // pbWarmwasserSolar
            // 
            this.pbWarmwasserSolar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbWarmwasserSolar.Location = new System.Drawing.Point(478, 17);
            this.pbWarmwasserSolar.Name = "pbWarmwasserSolar";
            this.pbWarmwasserSolar.Size = new System.Drawing.Size(18, 20);
            this.pbWarmwasserSolar.TabIndex = 5;
            this.pbWarmwasserSolar.Text = "<";
            // 
            // tbKostenWarmwasserWaermepumpe
            // 
            this.tbKostenWarmwasserWaermepumpe.AllowNegativNumbers = false;
            this.tbKostenWarmwasserWaermepumpe.CurrencyDecimalDigits = 2;
            this.tbKostenWarmwasserWaermepumpe.CurrencyDecimalSeparator = ",";
            this.tbKostenWarmwasserWaermepumpe.CurrencyGroupSeparator = ".";
            int[] numArray4 = new int[] { 3 };
            this.tbKostenWarmwasserWaermepumpe.CurrencyGroupSizes = numArray4;
            this.tbKostenWarmwasserWaermepumpe.ForeColor = System.Drawing.Color.Black;
            this.tbKostenWarmwasserWaermepumpe.Location = new System.Drawing.Point(195, 40);
            this.tbKostenWarmwasserWaermepumpe.MaxLength = 9;
            this.tbKostenWarmwasserWaermepumpe.Name = "tbKostenWarmwasserWaermepumpe";
            this.tbKostenWarmwasserWaermepumpe.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenWarmwasserWaermepumpe.NumberDigits = 9;
            this.tbKostenWarmwasserWaermepumpe.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenWarmwasserWaermepumpe.Size = new System.Drawing.Size(100, 20);
            this.tbKostenWarmwasserWaermepumpe.TabIndex = 7;
            this.tbKostenWarmwasserWaermepumpe.Text = "0,00";
            this.tbKostenWarmwasserWaermepumpe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            int[] numArray5 = new int[] { 0, 0, 0, 131072 };
            this.tbKostenWarmwasserWaermepumpe.Value = new decimal(numArray5);
            // 
            // lbKostenWarmwasserWaermepumpe
            // 
            this.lbKostenWarmwasserWaermepumpe.Location = new System.Drawing.Point(9, 37);
            this.lbKostenWarmwasserWaermepumpe.Name = "lbKostenWarmwasserWaermepumpe";
            this.lbKostenWarmwasserWaermepumpe.Size = new System.Drawing.Size(180, 23);
            this.lbKostenWarmwasserWaermepumpe.TabIndex = 6;
            this.lbKostenWarmwasserWaermepumpe.Text = "Wärmepumpe";
            this.lbKostenWarmwasserWaermepumpe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbZuschussWarmwasserWaermepumpe
            // 
            this.lbZuschussWarmwasserWaermepumpe.Location = new System.Drawing.Point(313, 38);
            this.lbZuschussWarmwasserWaermepumpe.Name = "lbZuschussWarmwasserWaermepumpe";
            this.lbZuschussWarmwasserWaermepumpe.Size = new System.Drawing.Size(65, 23);
            this.lbZuschussWarmwasserWaermepumpe.TabIndex = 8;
            this.lbZuschussWarmwasserWaermepumpe.Text = "Zuschuss";
            this.lbZuschussWarmwasserWaermepumpe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschussWarmwasserWaermepumpe
            // 
            this.tbZuschussWarmwasserWaermepumpe.CurrencyDecimalDigits = 2;
            this.tbZuschussWarmwasserWaermepumpe.CurrencyDecimalSeparator = ",";
            this.tbZuschussWarmwasserWaermepumpe.CurrencyGroupSeparator = ".";
            int[] numArray6 = new int[] { 3 };
            this.tbZuschussWarmwasserWaermepumpe.CurrencyGroupSizes = numArray6;
            this.tbZuschussWarmwasserWaermepumpe.ForeColor = System.Drawing.Color.Black;
            this.tbZuschussWarmwasserWaermepumpe.Location = new System.Drawing.Point(383, 40);
            this.tbZuschussWarmwasserWaermepumpe.MaxLength = 9;
            this.tbZuschussWarmwasserWaermepumpe.Name = "tbZuschussWarmwasserWaermepumpe";
            this.tbZuschussWarmwasserWaermepumpe.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschussWarmwasserWaermepumpe.NumberDigits = 9;
            this.tbZuschussWarmwasserWaermepumpe.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschussWarmwasserWaermepumpe.Size = new System.Drawing.Size(91, 20);
            this.tbZuschussWarmwasserWaermepumpe.TabIndex = 9;
            this.tbZuschussWarmwasserWaermepumpe.Text = "0,00";
            this.tbZuschussWarmwasserWaermepumpe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            int[] numArray7 = new int[] { 0, 0, 0, 131072 };
            this.tbZuschussWarmwasserWaermepumpe.Value = new decimal(numArray7);
            // 
            // tbKostenWarmwasserSolar
            // 
            this.tbKostenWarmwasserSolar.AllowNegativNumbers = false;
            this.tbKostenWarmwasserSolar.CurrencyDecimalDigits = 2;
            this.tbKostenWarmwasserSolar.CurrencyDecimalSeparator = ",";
            this.tbKostenWarmwasserSolar.CurrencyGroupSeparator = ".";
            int[] numArray8 = new int[] { 3 };
            this.tbKostenWarmwasserSolar.CurrencyGroupSizes = numArray8;
            this.tbKostenWarmwasserSolar.ForeColor = System.Drawing.Color.Black;
            this.tbKostenWarmwasserSolar.Location = new System.Drawing.Point(195, 17);
            this.tbKostenWarmwasserSolar.MaxLength = 9;
            this.tbKostenWarmwasserSolar.Name = "tbKostenWarmwasserSolar";
            this.tbKostenWarmwasserSolar.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenWarmwasserSolar.NumberDigits = 9;
            this.tbKostenWarmwasserSolar.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenWarmwasserSolar.Size = new System.Drawing.Size(100, 20);
            this.tbKostenWarmwasserSolar.TabIndex = 2;
            this.tbKostenWarmwasserSolar.Text = "0,00";
            this.tbKostenWarmwasserSolar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            int[] numArray9 = new int[] { 0, 0, 0, 131072 };
            this.tbKostenWarmwasserSolar.Value = new decimal(numArray9);
            // 
            // lbKostenWarmwasserSolar
            // 
            this.lbKostenWarmwasserSolar.Location = new System.Drawing.Point(9, 16);
            this.lbKostenWarmwasserSolar.Name = "lbKostenWarmwasserSolar";
            this.lbKostenWarmwasserSolar.Size = new System.Drawing.Size(180, 21);
            this.lbKostenWarmwasserSolar.TabIndex = 1;
            this.lbKostenWarmwasserSolar.Text = "Solaranlage";
            this.lbKostenWarmwasserSolar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbZuschussWarmwasserSolar
            // 
            this.lbZuschussWarmwasserSolar.Location = new System.Drawing.Point(313, 15);
            this.lbZuschussWarmwasserSolar.Name = "lbZuschussWarmwasserSolar";
            this.lbZuschussWarmwasserSolar.Size = new System.Drawing.Size(65, 23);
            this.lbZuschussWarmwasserSolar.TabIndex = 3;
            this.lbZuschussWarmwasserSolar.Text = "Zuschuss";
            this.lbZuschussWarmwasserSolar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschussWarmwasserSolar
            // 
            this.tbZuschussWarmwasserSolar.CurrencyDecimalDigits = 2;
            this.tbZuschussWarmwasserSolar.CurrencyDecimalSeparator = ",";
            this.tbZuschussWarmwasserSolar.CurrencyGroupSeparator = ".";
            int[] numArray10 = new int[] { 3 };
            this.tbZuschussWarmwasserSolar.CurrencyGroupSizes = numArray10;
            this.tbZuschussWarmwasserSolar.ForeColor = System.Drawing.Color.Black;
            this.tbZuschussWarmwasserSolar.Location = new System.Drawing.Point(383, 17);
            this.tbZuschussWarmwasserSolar.MaxLength = 9;
            this.tbZuschussWarmwasserSolar.Name = "tbZuschussWarmwasserSolar";
            this.tbZuschussWarmwasserSolar.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschussWarmwasserSolar.NumberDigits = 9;
            this.tbZuschussWarmwasserSolar.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschussWarmwasserSolar.Size = new System.Drawing.Size(91, 20);
            this.tbZuschussWarmwasserSolar.TabIndex = 4;
            this.tbZuschussWarmwasserSolar.Text = "0,00";
            this.tbZuschussWarmwasserSolar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            int[] numArray11 = new int[] { 0, 0, 0, 131072 };
            this.tbZuschussWarmwasserSolar.Value = new decimal(numArray11);
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(396, 14);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 26;
            this.picBox.TabStop = false;
            // 
            // gbEinmalzuschuss
            // 
            this.gbEinmalzuschuss.Controls.Add(this.tbEinmalzuschuss);
            this.gbEinmalzuschuss.Controls.Add(this.lbEinmalzuschuss);
            this.gbEinmalzuschuss.Controls.Add(this.picBox);
            this.gbEinmalzuschuss.Location = new System.Drawing.Point(5, 487);
            this.gbEinmalzuschuss.Name = "gbEinmalzuschuss";
            this.gbEinmalzuschuss.Size = new System.Drawing.Size(511, 88);
            this.gbEinmalzuschuss.TabIndex = 78;
            this.gbEinmalzuschuss.TabStop = false;
            this.gbEinmalzuschuss.Text = "Einmalzuschuss";
            // 
            // tbEinmalzuschuss
            // 
            this.tbEinmalzuschuss.AllowNegativNumbers = false;
            this.tbEinmalzuschuss.CurrencyDecimalDigits = 2;
            this.tbEinmalzuschuss.CurrencyDecimalSeparator = ",";
            this.tbEinmalzuschuss.CurrencyGroupSeparator = ".";
            int[] numArray12 = new int[] { 3 };
            this.tbEinmalzuschuss.CurrencyGroupSizes = numArray12;
            this.tbEinmalzuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbEinmalzuschuss.Location = new System.Drawing.Point(195, 35);
            this.tbEinmalzuschuss.MaxLength = 9;
            this.tbEinmalzuschuss.Name = "tbEinmalzuschuss";
            this.tbEinmalzuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbEinmalzuschuss.NumberDigits = 9;
            this.tbEinmalzuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbEinmalzuschuss.ReadOnly = true;
            this.tbEinmalzuschuss.Size = new System.Drawing.Size(100, 20);
            this.tbEinmalzuschuss.TabIndex = 80;
            this.tbEinmalzuschuss.TabStop = false;
            this.tbEinmalzuschuss.Text = "0,00";
            this.tbEinmalzuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            int[] numArray13 = new int[] { 0, 0, 0, 131072 };
            this.tbEinmalzuschuss.Value = new decimal(numArray13);
            // 
            // lbEinmalzuschuss
            // 
            this.lbEinmalzuschuss.Location = new System.Drawing.Point(9, 33);
            this.lbEinmalzuschuss.Name = "lbEinmalzuschuss";
            this.lbEinmalzuschuss.Size = new System.Drawing.Size(180, 23);
            this.lbEinmalzuschuss.TabIndex = 79;
            this.lbEinmalzuschuss.Text = "Einmalzuschuss";
            this.lbEinmalzuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbHauszentralheizung
            // 
            this.gbHauszentralheizung.Controls.Add(this.pbHauszentralheizungMechanischKontrollierteWohnraumlueftung);
            this.gbHauszentralheizung.Controls.Add(this.pbHauszentralheizungErneuerbareEnergie);
            this.gbHauszentralheizung.Controls.Add(this.tbKostenHauszentralheizungMechanischKontrollierteWohnraumlueftung);
            this.gbHauszentralheizung.Controls.Add(this.tbKostenHauszentralheizungErneuerbareEnergie);
            this.gbHauszentralheizung.Controls.Add(this.lbHauszentralheizungMechanischKontrollierteWohnraumlueftung);
            this.gbHauszentralheizung.Controls.Add(this.lbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung);
            this.gbHauszentralheizung.Controls.Add(this.lbKostenHauszentralheizungErneuerbareEnergie);
            this.gbHauszentralheizung.Controls.Add(this.tbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung);
            this.gbHauszentralheizung.Controls.Add(this.lbZuschussHauszentralheizungErneuerbareEnergie);
            this.gbHauszentralheizung.Controls.Add(this.tbZuschussHauszentralheizungErneuerbareEnergie);
            this.gbHauszentralheizung.Controls.Add(this.pbHauszentralheizungBiomasse);
            this.gbHauszentralheizung.Controls.Add(this.tbKostenHauszentralheizungBiomasse);
            this.gbHauszentralheizung.Controls.Add(this.lbKOstenauszentralheizungBiomasse);
            this.gbHauszentralheizung.Controls.Add(this.lbZuschussHauszentralheizungBiomasse);
            this.gbHauszentralheizung.Controls.Add(this.tbZuschussHauszentralheizungBiomasse);
            this.gbHauszentralheizung.Controls.Add(this.pbHauszentralheizungSolar);
            this.gbHauszentralheizung.Controls.Add(this.pbHauszentralheizungErdLuftWasserwaermepumpe);
            this.gbHauszentralheizung.Controls.Add(this.tbKostenHauszentralheizungSolar);
            this.gbHauszentralheizung.Controls.Add(this.pbHauszentralheizungFossileEnergie);
            this.gbHauszentralheizung.Controls.Add(this.lbHauszentralheizungSolar);
            this.gbHauszentralheizung.Controls.Add(this.lbZuschussHauszentralheizungSolar);
            this.gbHauszentralheizung.Controls.Add(this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe);
            this.gbHauszentralheizung.Controls.Add(this.tbZuschussHauszentralheizungSolar);
            this.gbHauszentralheizung.Controls.Add(this.lbKostenHauszentralheizungErdLuftWasserwaermepumpe);
            this.gbHauszentralheizung.Controls.Add(this.lbZuschussHauszentralheizungErdLuftWasserwaermepumpe);
            this.gbHauszentralheizung.Controls.Add(this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe);
            this.gbHauszentralheizung.Controls.Add(this.tbKostenHauszentralheizungFossileEnergie);
            this.gbHauszentralheizung.Controls.Add(this.lbKostenHauszentralheizungFossileEnergie);
            this.gbHauszentralheizung.Controls.Add(this.lbZuschussHauszentralheizungFossileEnergie);
            this.gbHauszentralheizung.Controls.Add(this.tbZuschussHauszentralheizungFossileEnergie);
            this.gbHauszentralheizung.Location = new System.Drawing.Point(5, 120);
            this.gbHauszentralheizung.Name = "gbHauszentralheizung";
            this.gbHauszentralheizung.Size = new System.Drawing.Size(509, 177);
            this.gbHauszentralheizung.TabIndex = 16;
            this.gbHauszentralheizung.TabStop = false;
            this.gbHauszentralheizung.Text = "Kosten für Hauszentralheizung mit";
            // 
            // lbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung
            // 
            this.lbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung.Location = new System.Drawing.Point(313, 135);
            this.lbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung.Name = "lbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung";
            this.lbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung.Size = new System.Drawing.Size(65, 23);
            this.lbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung.TabIndex = 44;
            this.lbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung.Text = "Zuschuss";
            this.lbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbZuschussHauszentralheizungErneuerbareEnergie
            // 
            this.lbZuschussHauszentralheizungErneuerbareEnergie.Location = new System.Drawing.Point(313, 100);
            this.lbZuschussHauszentralheizungErneuerbareEnergie.Name = "lbZuschussHauszentralheizungErneuerbareEnergie";
            this.lbZuschussHauszentralheizungErneuerbareEnergie.Size = new System.Drawing.Size(65, 23);
            this.lbZuschussHauszentralheizungErneuerbareEnergie.TabIndex = 39;
            this.lbZuschussHauszentralheizungErneuerbareEnergie.Text = "Zuschuss";
            this.lbZuschussHauszentralheizungErneuerbareEnergie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbKOstenauszentralheizungBiomasse
            // 
            this.lbKOstenauszentralheizungBiomasse.Location = new System.Drawing.Point(9, 79);
            this.lbKOstenauszentralheizungBiomasse.Name = "lbKOstenauszentralheizungBiomasse";
            this.lbKOstenauszentralheizungBiomasse.Size = new System.Drawing.Size(180, 23);
            this.lbKOstenauszentralheizungBiomasse.TabIndex = 32;
            this.lbKOstenauszentralheizungBiomasse.Text = "Biomasse";
            this.lbKOstenauszentralheizungBiomasse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbHauszentralheizungMechanischKontrollierteWohnraumlueftung
            // 
            this.lbHauszentralheizungMechanischKontrollierteWohnraumlueftung.Location = new System.Drawing.Point(9, 123);
            this.lbHauszentralheizungMechanischKontrollierteWohnraumlueftung.Name = "lbHauszentralheizungMechanischKontrollierteWohnraumlueftung";
            this.lbHauszentralheizungMechanischKontrollierteWohnraumlueftung.Size = new System.Drawing.Size(180, 46);
            this.lbHauszentralheizungMechanischKontrollierteWohnraumlueftung.TabIndex = 42;
            this.lbHauszentralheizungMechanischKontrollierteWohnraumlueftung.Text = "Kombianlage: Wärmepumpe und mechanisch kontrollierte Wohnraumlüftung";
            this.lbHauszentralheizungMechanischKontrollierteWohnraumlueftung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbKostenHauszentralheizungErneuerbareEnergie
            // 
            this.lbKostenHauszentralheizungErneuerbareEnergie.Location = new System.Drawing.Point(9, 100);
            this.lbKostenHauszentralheizungErneuerbareEnergie.Name = "lbKostenHauszentralheizungErneuerbareEnergie";
            this.lbKostenHauszentralheizungErneuerbareEnergie.Size = new System.Drawing.Size(180, 23);
            this.lbKostenHauszentralheizungErneuerbareEnergie.TabIndex = 37;
            this.lbKostenHauszentralheizungErneuerbareEnergie.Text = "erneuerbarer Energie";
            this.lbKostenHauszentralheizungErneuerbareEnergie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbZuschussHauszentralheizungBiomasse
            // 
            this.lbZuschussHauszentralheizungBiomasse.Location = new System.Drawing.Point(313, 79);
            this.lbZuschussHauszentralheizungBiomasse.Name = "lbZuschussHauszentralheizungBiomasse";
            this.lbZuschussHauszentralheizungBiomasse.Size = new System.Drawing.Size(65, 23);
            this.lbZuschussHauszentralheizungBiomasse.TabIndex = 34;
            this.lbZuschussHauszentralheizungBiomasse.Text = "Zuschuss";
            this.lbZuschussHauszentralheizungBiomasse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbHauszentralheizungSolar
            // 
            this.lbHauszentralheizungSolar.Location = new System.Drawing.Point(9, 58);
            this.lbHauszentralheizungSolar.Name = "lbHauszentralheizungSolar";
            this.lbHauszentralheizungSolar.Size = new System.Drawing.Size(180, 23);
            this.lbHauszentralheizungSolar.TabIndex = 27;
            this.lbHauszentralheizungSolar.Text = "Solaranlage";
            this.lbHauszentralheizungSolar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbZuschussHauszentralheizungSolar
            // 
            this.lbZuschussHauszentralheizungSolar.Location = new System.Drawing.Point(313, 58);
            this.lbZuschussHauszentralheizungSolar.Name = "lbZuschussHauszentralheizungSolar";
            this.lbZuschussHauszentralheizungSolar.Size = new System.Drawing.Size(65, 23);
            this.lbZuschussHauszentralheizungSolar.TabIndex = 29;
            this.lbZuschussHauszentralheizungSolar.Text = "Zuschuss";
            this.lbZuschussHauszentralheizungSolar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbKostenHauszentralheizungErdLuftWasserwaermepumpe
            // 
            this.lbKostenHauszentralheizungErdLuftWasserwaermepumpe.Location = new System.Drawing.Point(9, 37);
            this.lbKostenHauszentralheizungErdLuftWasserwaermepumpe.Name = "lbKostenHauszentralheizungErdLuftWasserwaermepumpe";
            this.lbKostenHauszentralheizungErdLuftWasserwaermepumpe.Size = new System.Drawing.Size(180, 23);
            this.lbKostenHauszentralheizungErdLuftWasserwaermepumpe.TabIndex = 22;
            this.lbKostenHauszentralheizungErdLuftWasserwaermepumpe.Text = "Erd-, Luft-, Wasserwärmepumpe";
            this.lbKostenHauszentralheizungErdLuftWasserwaermepumpe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbZuschussHauszentralheizungErdLuftWasserwaermepumpe
            // 
            this.lbZuschussHauszentralheizungErdLuftWasserwaermepumpe.Location = new System.Drawing.Point(313, 37);
            this.lbZuschussHauszentralheizungErdLuftWasserwaermepumpe.Name = "lbZuschussHauszentralheizungErdLuftWasserwaermepumpe";
            this.lbZuschussHauszentralheizungErdLuftWasserwaermepumpe.Size = new System.Drawing.Size(65, 23);
            this.lbZuschussHauszentralheizungErdLuftWasserwaermepumpe.TabIndex = 24;
            this.lbZuschussHauszentralheizungErdLuftWasserwaermepumpe.Text = "Zuschuss";
            this.lbZuschussHauszentralheizungErdLuftWasserwaermepumpe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbKostenHauszentralheizungFossileEnergie
            // 
            this.lbKostenHauszentralheizungFossileEnergie.Location = new System.Drawing.Point(9, 16);
            this.lbKostenHauszentralheizungFossileEnergie.Name = "lbKostenHauszentralheizungFossileEnergie";
            this.lbKostenHauszentralheizungFossileEnergie.Size = new System.Drawing.Size(180, 21);
            this.lbKostenHauszentralheizungFossileEnergie.TabIndex = 17;
            this.lbKostenHauszentralheizungFossileEnergie.Text = "fossiler Energie";
            this.lbKostenHauszentralheizungFossileEnergie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbZuschussHauszentralheizungFossileEnergie
            // 
            this.lbZuschussHauszentralheizungFossileEnergie.Location = new System.Drawing.Point(313, 14);
            this.lbZuschussHauszentralheizungFossileEnergie.Name = "lbZuschussHauszentralheizungFossileEnergie";
            this.lbZuschussHauszentralheizungFossileEnergie.Size = new System.Drawing.Size(65, 23);
            this.lbZuschussHauszentralheizungFossileEnergie.TabIndex = 19;
            this.lbZuschussHauszentralheizungFossileEnergie.Text = "Zuschuss";
            this.lbZuschussHauszentralheizungFossileEnergie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbHauszentralheizungMechanischKontrollierteWohnraumlueftung
            // 
            this.pbHauszentralheizungMechanischKontrollierteWohnraumlueftung.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbHauszentralheizungMechanischKontrollierteWohnraumlueftung.Location = new System.Drawing.Point(478, 137);
            this.pbHauszentralheizungMechanischKontrollierteWohnraumlueftung.Name = "pbHauszentralheizungMechanischKontrollierteWohnraumlueftung";
            this.pbHauszentralheizungMechanischKontrollierteWohnraumlueftung.Size = new System.Drawing.Size(18, 20);
            this.pbHauszentralheizungMechanischKontrollierteWohnraumlueftung.TabIndex = 46;
            this.pbHauszentralheizungMechanischKontrollierteWohnraumlueftung.Text = "<";
            // 
            // pbHauszentralheizungErneuerbareEnergie
            // 
            this.pbHauszentralheizungErneuerbareEnergie.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbHauszentralheizungErneuerbareEnergie.Location = new System.Drawing.Point(478, 102);
            this.pbHauszentralheizungErneuerbareEnergie.Name = "pbHauszentralheizungErneuerbareEnergie";
            this.pbHauszentralheizungErneuerbareEnergie.Size = new System.Drawing.Size(18, 20);
            this.pbHauszentralheizungErneuerbareEnergie.TabIndex = 41;
            this.pbHauszentralheizungErneuerbareEnergie.Text = "<";
            // 
            // tbKostenHauszentralheizungMechanischKontrollierteWohnraumlueftung
            // 
            this.tbKostenHauszentralheizungMechanischKontrollierteWohnraumlueftung.AllowNegativNumbers = false;
            this.tbKostenHauszentralheizungMechanischKontrollierteWohnraumlueftung.CurrencyDecimalDigits = 2;
            this.tbKostenHauszentralheizungMechanischKontrollierteWohnraumlueftung.CurrencyDecimalSeparator = ",";
            this.tbKostenHauszentralheizungMechanischKontrollierteWohnraumlueftung.CurrencyGroupSeparator = ".";
            int[] numArray14 = new int[] { 3 };
            this.tbKostenHauszentralheizungMechanischKontrollierteWohnraumlueftung.CurrencyGroupSizes = numArray14;
            this.tbKostenHauszentralheizungMechanischKontrollierteWohnraumlueftung.ForeColor = System.Drawing.Color.Black;
            this.tbKostenHauszentralheizungMechanischKontrollierteWohnraumlueftung.Location = new System.Drawing.Point(195, 137);
            this.tbKostenHauszentralheizungMechanischKontrollierteWohnraumlueftung.MaxLength = 9;
            this.tbKostenHauszentralheizungMechanischKontrollierteWohnraumlueftung.Name = "tbKostenHauszentralheizungMechanischKontrollierteWohnraumlueftung";
            this.tbKostenHauszentralheizungMechanischKontrollierteWohnraumlueftung.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenHauszentralheizungMechanischKontrollierteWohnraumlueftung.NumberDigits = 9;
            this.tbKostenHauszentralheizungMechanischKontrollierteWohnraumlueftung.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenHauszentralheizungMechanischKontrollierteWohnraumlueftung.Size = new System.Drawing.Size(100, 20);
            this.tbKostenHauszentralheizungMechanischKontrollierteWohnraumlueftung.TabIndex = 43;
            this.tbKostenHauszentralheizungMechanischKontrollierteWohnraumlueftung.Text = "0,00";
            this.tbKostenHauszentralheizungMechanischKontrollierteWohnraumlueftung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            int[] numArray15 = new int[] { 0, 0, 0, 131072 };
            this.tbKostenHauszentralheizungMechanischKontrollierteWohnraumlueftung.Value = new decimal(numArray15);
            // 
            // tbKostenHauszentralheizungErneuerbareEnergie
            // 
            this.tbKostenHauszentralheizungErneuerbareEnergie.AllowNegativNumbers = false;
            this.tbKostenHauszentralheizungErneuerbareEnergie.CurrencyDecimalDigits = 2;
            this.tbKostenHauszentralheizungErneuerbareEnergie.CurrencyDecimalSeparator = ",";
            this.tbKostenHauszentralheizungErneuerbareEnergie.CurrencyGroupSeparator = ".";
            int[] numArray16 = new int[] { 3 };
            this.tbKostenHauszentralheizungErneuerbareEnergie.CurrencyGroupSizes = numArray16;
            this.tbKostenHauszentralheizungErneuerbareEnergie.ForeColor = System.Drawing.Color.Black;
            this.tbKostenHauszentralheizungErneuerbareEnergie.Location = new System.Drawing.Point(195, 102);
            this.tbKostenHauszentralheizungErneuerbareEnergie.MaxLength = 9;
            this.tbKostenHauszentralheizungErneuerbareEnergie.Name = "tbKostenHauszentralheizungErneuerbareEnergie";
            this.tbKostenHauszentralheizungErneuerbareEnergie.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenHauszentralheizungErneuerbareEnergie.NumberDigits = 9;
            this.tbKostenHauszentralheizungErneuerbareEnergie.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenHauszentralheizungErneuerbareEnergie.Size = new System.Drawing.Size(100, 20);
            this.tbKostenHauszentralheizungErneuerbareEnergie.TabIndex = 38;
            this.tbKostenHauszentralheizungErneuerbareEnergie.Text = "0,00";
            this.tbKostenHauszentralheizungErneuerbareEnergie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            int[] numArray17 = new int[] { 0, 0, 0, 131072 };
            this.tbKostenHauszentralheizungErneuerbareEnergie.Value = new decimal(numArray17);
            // 
            // tbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung
            // 
            this.tbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung.CurrencyDecimalDigits = 2;
            this.tbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung.CurrencyDecimalSeparator = ",";
            this.tbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung.CurrencyGroupSeparator = ".";
            int[] numArray18 = new int[] { 3 };
            this.tbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung.CurrencyGroupSizes = numArray18;
            this.tbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung.ForeColor = System.Drawing.Color.Black;
            this.tbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung.Location = new System.Drawing.Point(383, 137);
            this.tbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung.MaxLength = 9;
            this.tbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung.Name = "tbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung";
            this.tbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung.NumberDigits = 9;
            this.tbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung.Size = new System.Drawing.Size(91, 20);
            this.tbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung.TabIndex = 45;
            this.tbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung.Text = "0,00";
            this.tbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            int[] numArray19 = new int[] { 0, 0, 0, 131072 };
            this.tbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung.Value = new decimal(numArray19);
            // 
            // tbZuschussHauszentralheizungErneuerbareEnergie
            // 
            this.tbZuschussHauszentralheizungErneuerbareEnergie.CurrencyDecimalDigits = 2;
            this.tbZuschussHauszentralheizungErneuerbareEnergie.CurrencyDecimalSeparator = ",";
            this.tbZuschussHauszentralheizungErneuerbareEnergie.CurrencyGroupSeparator = ".";
            int[] numArray20 = new int[] { 3 };
            this.tbZuschussHauszentralheizungErneuerbareEnergie.CurrencyGroupSizes = numArray20;
            this.tbZuschussHauszentralheizungErneuerbareEnergie.ForeColor = System.Drawing.Color.Black;
            this.tbZuschussHauszentralheizungErneuerbareEnergie.Location = new System.Drawing.Point(383, 102);
            this.tbZuschussHauszentralheizungErneuerbareEnergie.MaxLength = 9;
            this.tbZuschussHauszentralheizungErneuerbareEnergie.Name = "tbZuschussHauszentralheizungErneuerbareEnergie";
            this.tbZuschussHauszentralheizungErneuerbareEnergie.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschussHauszentralheizungErneuerbareEnergie.NumberDigits = 9;
            this.tbZuschussHauszentralheizungErneuerbareEnergie.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschussHauszentralheizungErneuerbareEnergie.Size = new System.Drawing.Size(91, 20);
            this.tbZuschussHauszentralheizungErneuerbareEnergie.TabIndex = 40;
            this.tbZuschussHauszentralheizungErneuerbareEnergie.Text = "0,00";
            this.tbZuschussHauszentralheizungErneuerbareEnergie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            int[] numArray21 = new int[] { 0, 0, 0, 131072 };
            this.tbZuschussHauszentralheizungErneuerbareEnergie.Value = new decimal(numArray21);
            // 
            // pbHauszentralheizungBiomasse
            // 
            this.pbHauszentralheizungBiomasse.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbHauszentralheizungBiomasse.Location = new System.Drawing.Point(478, 81);
            this.pbHauszentralheizungBiomasse.Name = "pbHauszentralheizungBiomasse";
            this.pbHauszentralheizungBiomasse.Size = new System.Drawing.Size(18, 20);
            this.pbHauszentralheizungBiomasse.TabIndex = 36;
            this.pbHauszentralheizungBiomasse.Text = "<";
            // 
            // tbKostenHauszentralheizungBiomasse
            // 
            this.tbKostenHauszentralheizungBiomasse.AllowNegativNumbers = false;
            this.tbKostenHauszentralheizungBiomasse.CurrencyDecimalDigits = 2;
            this.tbKostenHauszentralheizungBiomasse.CurrencyDecimalSeparator = ",";
            this.tbKostenHauszentralheizungBiomasse.CurrencyGroupSeparator = ".";
            int[] numArray22 = new int[] { 3 };
            this.tbKostenHauszentralheizungBiomasse.CurrencyGroupSizes = numArray22;
            this.tbKostenHauszentralheizungBiomasse.ForeColor = System.Drawing.Color.Black;
            this.tbKostenHauszentralheizungBiomasse.Location = new System.Drawing.Point(195, 81);
            this.tbKostenHauszentralheizungBiomasse.MaxLength = 9;
            this.tbKostenHauszentralheizungBiomasse.Name = "tbKostenHauszentralheizungBiomasse";
            this.tbKostenHauszentralheizungBiomasse.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenHauszentralheizungBiomasse.NumberDigits = 9;
            this.tbKostenHauszentralheizungBiomasse.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenHauszentralheizungBiomasse.Size = new System.Drawing.Size(100, 20);
            this.tbKostenHauszentralheizungBiomasse.TabIndex = 33;
            this.tbKostenHauszentralheizungBiomasse.Text = "0,00";
            this.tbKostenHauszentralheizungBiomasse.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            int[] numArray23 = new int[] { 0, 0, 0, 131072 };
            this.tbKostenHauszentralheizungBiomasse.Value = new decimal(numArray23);
            // 
            // tbZuschussHauszentralheizungBiomasse
            // 
            this.tbZuschussHauszentralheizungBiomasse.CurrencyDecimalDigits = 2;
            this.tbZuschussHauszentralheizungBiomasse.CurrencyDecimalSeparator = ",";
            this.tbZuschussHauszentralheizungBiomasse.CurrencyGroupSeparator = ".";
            int[] numArray24 = new int[] { 3 };
            this.tbZuschussHauszentralheizungBiomasse.CurrencyGroupSizes = numArray24;
            this.tbZuschussHauszentralheizungBiomasse.ForeColor = System.Drawing.Color.Black;
            this.tbZuschussHauszentralheizungBiomasse.Location = new System.Drawing.Point(383, 81);
            this.tbZuschussHauszentralheizungBiomasse.MaxLength = 9;
            this.tbZuschussHauszentralheizungBiomasse.Name = "tbZuschussHauszentralheizungBiomasse";
            this.tbZuschussHauszentralheizungBiomasse.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschussHauszentralheizungBiomasse.NumberDigits = 9;
            this.tbZuschussHauszentralheizungBiomasse.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschussHauszentralheizungBiomasse.Size = new System.Drawing.Size(91, 20);
            this.tbZuschussHauszentralheizungBiomasse.TabIndex = 35;
            this.tbZuschussHauszentralheizungBiomasse.Text = "0,00";
            this.tbZuschussHauszentralheizungBiomasse.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            int[] numArray25 = new int[] { 0, 0, 0, 131072 };
            this.tbZuschussHauszentralheizungBiomasse.Value = new decimal(numArray25);
            // 
            // pbHauszentralheizungSolar
            // 
            this.pbHauszentralheizungSolar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbHauszentralheizungSolar.Location = new System.Drawing.Point(478, 60);
            this.pbHauszentralheizungSolar.Name = "pbHauszentralheizungSolar";
            this.pbHauszentralheizungSolar.Size = new System.Drawing.Size(18, 20);
            this.pbHauszentralheizungSolar.TabIndex = 31;
            this.pbHauszentralheizungSolar.Text = "<";
            // 
            // pbHauszentralheizungErdLuftWasserwaermepumpe
            // 
            this.pbHauszentralheizungErdLuftWasserwaermepumpe.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbHauszentralheizungErdLuftWasserwaermepumpe.Location = new System.Drawing.Point(478, 39);
            this.pbHauszentralheizungErdLuftWasserwaermepumpe.Name = "pbHauszentralheizungErdLuftWasserwaermepumpe";
            this.pbHauszentralheizungErdLuftWasserwaermepumpe.Size = new System.Drawing.Size(18, 20);
            this.pbHauszentralheizungErdLuftWasserwaermepumpe.TabIndex = 26;
            this.pbHauszentralheizungErdLuftWasserwaermepumpe.Text = "<";
            // 
            // tbKostenHauszentralheizungSolar
            // 
            this.tbKostenHauszentralheizungSolar.AllowNegativNumbers = false;
            this.tbKostenHauszentralheizungSolar.CurrencyDecimalDigits = 2;
            this.tbKostenHauszentralheizungSolar.CurrencyDecimalSeparator = ",";
            this.tbKostenHauszentralheizungSolar.CurrencyGroupSeparator = ".";
            int[] numArray26 = new int[] { 3 };
            this.tbKostenHauszentralheizungSolar.CurrencyGroupSizes = numArray26;
            this.tbKostenHauszentralheizungSolar.ForeColor = System.Drawing.Color.Black;
            this.tbKostenHauszentralheizungSolar.Location = new System.Drawing.Point(195, 60);
            this.tbKostenHauszentralheizungSolar.MaxLength = 9;
            this.tbKostenHauszentralheizungSolar.Name = "tbKostenHauszentralheizungSolar";
            this.tbKostenHauszentralheizungSolar.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenHauszentralheizungSolar.NumberDigits = 9;
            this.tbKostenHauszentralheizungSolar.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenHauszentralheizungSolar.Size = new System.Drawing.Size(100, 20);
            this.tbKostenHauszentralheizungSolar.TabIndex = 28;
            this.tbKostenHauszentralheizungSolar.Text = "0,00";
            this.tbKostenHauszentralheizungSolar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            int[] numArray27 = new int[] { 0, 0, 0, 131072 };
            this.tbKostenHauszentralheizungSolar.Value = new decimal(numArray27);
            // 
            // pbHauszentralheizungFossileEnergie
            // 
            this.pbHauszentralheizungFossileEnergie.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbHauszentralheizungFossileEnergie.Location = new System.Drawing.Point(478, 16);
            this.pbHauszentralheizungFossileEnergie.Name = "pbHauszentralheizungFossileEnergie";
            this.pbHauszentralheizungFossileEnergie.Size = new System.Drawing.Size(18, 20);
            this.pbHauszentralheizungFossileEnergie.TabIndex = 21;
            this.pbHauszentralheizungFossileEnergie.Text = "<";
            // 
            // tbKostenHauszentralheizungErdLuftWasserwaermepumpe
            // 
            this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe.AllowNegativNumbers = false;
            this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe.CurrencyDecimalDigits = 2;
            this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe.CurrencyDecimalSeparator = ",";
            this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe.CurrencyGroupSeparator = ".";
            int[] numArray28 = new int[] { 3 };
            this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe.CurrencyGroupSizes = numArray28;
            this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe.ForeColor = System.Drawing.Color.Black;
            this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe.Location = new System.Drawing.Point(195, 39);
            this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe.MaxLength = 9;
            this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe.Name = "tbKostenHauszentralheizungErdLuftWasserwaermepumpe";
            this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe.NumberDigits = 9;
            this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe.Size = new System.Drawing.Size(100, 20);
            this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe.TabIndex = 23;
            this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe.Text = "0,00";
            this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            int[] numArray29 = new int[] { 0, 0, 0, 131072 };
            this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe.Value = new decimal(numArray29);
            // 
            // tbZuschussHauszentralheizungSolar
            // 
            this.tbZuschussHauszentralheizungSolar.CurrencyDecimalDigits = 2;
            this.tbZuschussHauszentralheizungSolar.CurrencyDecimalSeparator = ",";
            this.tbZuschussHauszentralheizungSolar.CurrencyGroupSeparator = ".";
            int[] numArray30 = new int[] { 3 };
            this.tbZuschussHauszentralheizungSolar.CurrencyGroupSizes = numArray30;
            this.tbZuschussHauszentralheizungSolar.ForeColor = System.Drawing.Color.Black;
            this.tbZuschussHauszentralheizungSolar.Location = new System.Drawing.Point(383, 60);
            this.tbZuschussHauszentralheizungSolar.MaxLength = 9;
            this.tbZuschussHauszentralheizungSolar.Name = "tbZuschussHauszentralheizungSolar";
            this.tbZuschussHauszentralheizungSolar.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschussHauszentralheizungSolar.NumberDigits = 9;
            this.tbZuschussHauszentralheizungSolar.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschussHauszentralheizungSolar.Size = new System.Drawing.Size(91, 20);
            this.tbZuschussHauszentralheizungSolar.TabIndex = 30;
            this.tbZuschussHauszentralheizungSolar.Text = "0,00";
            this.tbZuschussHauszentralheizungSolar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            int[] numArray31 = new int[] { 0, 0, 0, 131072 };
            this.tbZuschussHauszentralheizungSolar.Value = new decimal(numArray31);
            // 
            // tbZuschussHauszentralheizungErdLuftWasserwaermepumpe
            // 
            this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.CurrencyDecimalDigits = 2;
            this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.CurrencyDecimalSeparator = ",";
            this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.CurrencyGroupSeparator = ".";
            int[] numArray32 = new int[] { 3 };
            this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.CurrencyGroupSizes = numArray32;
            this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.ForeColor = System.Drawing.Color.Black;
            this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.Location = new System.Drawing.Point(383, 39);
            this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.MaxLength = 9;
            this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.Name = "tbZuschussHauszentralheizungErdLuftWasserwaermepumpe";
            this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.NumberDigits = 9;
            this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.Size = new System.Drawing.Size(91, 20);
            this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.TabIndex = 25;
            this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.Text = "0,00";
            this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            int[] numArray33 = new int[] { 0, 0, 0, 131072 };
            this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.Value = new decimal(numArray33);
            // 
            // tbKostenHauszentralheizungFossileEnergie
            // 
            this.tbKostenHauszentralheizungFossileEnergie.AllowNegativNumbers = false;
            this.tbKostenHauszentralheizungFossileEnergie.CurrencyDecimalDigits = 2;
            this.tbKostenHauszentralheizungFossileEnergie.CurrencyDecimalSeparator = ",";
            this.tbKostenHauszentralheizungFossileEnergie.CurrencyGroupSeparator = ".";
            int[] numArray34 = new int[] { 3 };
            this.tbKostenHauszentralheizungFossileEnergie.CurrencyGroupSizes = numArray34;
            this.tbKostenHauszentralheizungFossileEnergie.ForeColor = System.Drawing.Color.Black;
            this.tbKostenHauszentralheizungFossileEnergie.Location = new System.Drawing.Point(195, 16);
            this.tbKostenHauszentralheizungFossileEnergie.MaxLength = 9;
            this.tbKostenHauszentralheizungFossileEnergie.Name = "tbKostenHauszentralheizungFossileEnergie";
            this.tbKostenHauszentralheizungFossileEnergie.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenHauszentralheizungFossileEnergie.NumberDigits = 9;
            this.tbKostenHauszentralheizungFossileEnergie.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenHauszentralheizungFossileEnergie.Size = new System.Drawing.Size(100, 20);
            this.tbKostenHauszentralheizungFossileEnergie.TabIndex = 18;
            this.tbKostenHauszentralheizungFossileEnergie.Text = "0,00";
            this.tbKostenHauszentralheizungFossileEnergie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            int[] numArray35 = new int[] { 0, 0, 0, 131072 };
            this.tbKostenHauszentralheizungFossileEnergie.Value = new decimal(numArray35);
            // 
            // tbZuschussHauszentralheizungFossileEnergie
            // 
            this.tbZuschussHauszentralheizungFossileEnergie.CurrencyDecimalDigits = 2;
            this.tbZuschussHauszentralheizungFossileEnergie.CurrencyDecimalSeparator = ",";
            this.tbZuschussHauszentralheizungFossileEnergie.CurrencyGroupSeparator = ".";
            int[] numArray36 = new int[] { 3 };
            this.tbZuschussHauszentralheizungFossileEnergie.CurrencyGroupSizes = numArray36;
            this.tbZuschussHauszentralheizungFossileEnergie.ForeColor = System.Drawing.Color.Black;
            this.tbZuschussHauszentralheizungFossileEnergie.Location = new System.Drawing.Point(383, 16);
            this.tbZuschussHauszentralheizungFossileEnergie.MaxLength = 9;
            this.tbZuschussHauszentralheizungFossileEnergie.Name = "tbZuschussHauszentralheizungFossileEnergie";
            this.tbZuschussHauszentralheizungFossileEnergie.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschussHauszentralheizungFossileEnergie.NumberDigits = 9;
            this.tbZuschussHauszentralheizungFossileEnergie.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschussHauszentralheizungFossileEnergie.Size = new System.Drawing.Size(91, 20);
            this.tbZuschussHauszentralheizungFossileEnergie.TabIndex = 20;
            this.tbZuschussHauszentralheizungFossileEnergie.Text = "0,00";
            this.tbZuschussHauszentralheizungFossileEnergie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            int[] numArray37 = new int[] { 0, 0, 0, 131072 };
            this.tbZuschussHauszentralheizungFossileEnergie.Value = new decimal(numArray37);
            // 
            // gbSonstigeAnlagen
            // 
            this.gbSonstigeAnlagen.Controls.Add(this.pbRegenwassernutzung);
            this.gbSonstigeAnlagen.Controls.Add(this.tbKostenRegenwassernutzung);
            this.gbSonstigeAnlagen.Controls.Add(this.lbKostenRegenwassernutzung);
            this.gbSonstigeAnlagen.Controls.Add(this.lbZuschussRegenwassernutzung);
            this.gbSonstigeAnlagen.Controls.Add(this.tbZuschussRegenwassernutzung);
            this.gbSonstigeAnlagen.Controls.Add(this.pbSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung);
            this.gbSonstigeAnlagen.Controls.Add(this.tbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung);
            this.gbSonstigeAnlagen.Controls.Add(this.lbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung);
            this.gbSonstigeAnlagen.Controls.Add(this.lbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung);
            this.gbSonstigeAnlagen.Controls.Add(this.tbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung);
            this.gbSonstigeAnlagen.Controls.Add(this.pbWohnraumlueftung);
            this.gbSonstigeAnlagen.Controls.Add(this.tbKostenWohnraumlueftung);
            this.gbSonstigeAnlagen.Controls.Add(this.lbKostenWohnraumlueftung);
            this.gbSonstigeAnlagen.Controls.Add(this.lbZuschussWohnraumlueftung);
            this.gbSonstigeAnlagen.Controls.Add(this.tbZuschussWohnraumlueftung);
            this.gbSonstigeAnlagen.Controls.Add(this.pbEinbauKraftWaermeKopplung);
            this.gbSonstigeAnlagen.Controls.Add(this.pbAnschlussFernwaerme);
            this.gbSonstigeAnlagen.Controls.Add(this.tbKostenEinbauKraftWaermeKopplung);
            this.gbSonstigeAnlagen.Controls.Add(this.pbSonstigeAnlagenBasisErneuerbarerEnergie);
            this.gbSonstigeAnlagen.Controls.Add(this.lbKostenEinbauKraftWaermeKopplung);
            this.gbSonstigeAnlagen.Controls.Add(this.lbZuschussEinbauKraftWaermeKopplung);
            this.gbSonstigeAnlagen.Controls.Add(this.tbKostenAnschlussFernwaerme);
            this.gbSonstigeAnlagen.Controls.Add(this.tbZuschussEinbauKraftWaermeKopplung);
            this.gbSonstigeAnlagen.Controls.Add(this.lbKostenAnschlussFernwaerme);
            this.gbSonstigeAnlagen.Controls.Add(this.lbZuschussAnschlussFernwaerme);
            this.gbSonstigeAnlagen.Controls.Add(this.tbZuschussAnschlussFernwaerme);
            this.gbSonstigeAnlagen.Controls.Add(this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie);
            this.gbSonstigeAnlagen.Controls.Add(this.lbKostenSonstigeAnlagenBasisErneuerbarerEnergie);
            this.gbSonstigeAnlagen.Controls.Add(this.lbZuschussSonstigeAnlagenBasisErneuerbarerEnergie);
            this.gbSonstigeAnlagen.Controls.Add(this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie);
            this.gbSonstigeAnlagen.Location = new System.Drawing.Point(5, 303);
            this.gbSonstigeAnlagen.Name = "gbSonstigeAnlagen";
            this.gbSonstigeAnlagen.Size = new System.Drawing.Size(511, 178);
            this.gbSonstigeAnlagen.TabIndex = 47;
            this.gbSonstigeAnlagen.TabStop = false;
            this.gbSonstigeAnlagen.Text = "Kosten für sonstige Anlagen";
            // 
            // pbRegenwassernutzung
            // 
            this.pbRegenwassernutzung.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbRegenwassernutzung.Location = new System.Drawing.Point(479, 148);
            this.pbRegenwassernutzung.Name = "pbRegenwassernutzung";
            this.pbRegenwassernutzung.Size = new System.Drawing.Size(18, 20);
            this.pbRegenwassernutzung.TabIndex = 77;
            this.pbRegenwassernutzung.Text = "<";
            // 
            // tbKostenRegenwassernutzung
            // 
            this.tbKostenRegenwassernutzung.AllowNegativNumbers = false;
            this.tbKostenRegenwassernutzung.CurrencyDecimalDigits = 2;
            this.tbKostenRegenwassernutzung.CurrencyDecimalSeparator = ",";
            this.tbKostenRegenwassernutzung.CurrencyGroupSeparator = ".";
            int[] numArray38 = new int[] { 3 };
            this.tbKostenRegenwassernutzung.CurrencyGroupSizes = numArray38;
            this.tbKostenRegenwassernutzung.ForeColor = System.Drawing.Color.Black;
            this.tbKostenRegenwassernutzung.Location = new System.Drawing.Point(196, 148);
            this.tbKostenRegenwassernutzung.MaxLength = 9;
            this.tbKostenRegenwassernutzung.Name = "tbKostenRegenwassernutzung";
            this.tbKostenRegenwassernutzung.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenRegenwassernutzung.NumberDigits = 9;
            this.tbKostenRegenwassernutzung.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenRegenwassernutzung.Size = new System.Drawing.Size(100, 20);
            this.tbKostenRegenwassernutzung.TabIndex = 74;
            this.tbKostenRegenwassernutzung.Text = "0,00";
            this.tbKostenRegenwassernutzung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            int[] numArray39 = new int[] { 0, 0, 0, 131072 };
            this.tbKostenRegenwassernutzung.Value = new decimal(numArray39);
            // 
            // lbKostenRegenwassernutzung
            // 
            this.lbKostenRegenwassernutzung.Location = new System.Drawing.Point(10, 146);
            this.lbKostenRegenwassernutzung.Name = "lbKostenRegenwassernutzung";
            this.lbKostenRegenwassernutzung.Size = new System.Drawing.Size(180, 23);
            this.lbKostenRegenwassernutzung.TabIndex = 73;
            this.lbKostenRegenwassernutzung.Text = "Regenwassernutzung";
            this.lbKostenRegenwassernutzung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbZuschussRegenwassernutzung
            // 
            this.lbZuschussRegenwassernutzung.Location = new System.Drawing.Point(314, 146);
            this.lbZuschussRegenwassernutzung.Name = "lbZuschussRegenwassernutzung";
            this.lbZuschussRegenwassernutzung.Size = new System.Drawing.Size(65, 23);
            this.lbZuschussRegenwassernutzung.TabIndex = 75;
            this.lbZuschussRegenwassernutzung.Text = "Zuschuss";
            this.lbZuschussRegenwassernutzung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschussRegenwassernutzung
            // 
            this.tbZuschussRegenwassernutzung.CurrencyDecimalDigits = 2;
            this.tbZuschussRegenwassernutzung.CurrencyDecimalSeparator = ",";
            this.tbZuschussRegenwassernutzung.CurrencyGroupSeparator = ".";
            int[] numArray40 = new int[] { 3 };
            this.tbZuschussRegenwassernutzung.CurrencyGroupSizes = numArray40;
            this.tbZuschussRegenwassernutzung.ForeColor = System.Drawing.Color.Black;
            this.tbZuschussRegenwassernutzung.Location = new System.Drawing.Point(384, 148);
            this.tbZuschussRegenwassernutzung.MaxLength = 9;
            this.tbZuschussRegenwassernutzung.Name = "tbZuschussRegenwassernutzung";
            this.tbZuschussRegenwassernutzung.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschussRegenwassernutzung.NumberDigits = 9;
            this.tbZuschussRegenwassernutzung.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschussRegenwassernutzung.Size = new System.Drawing.Size(91, 20);
            this.tbZuschussRegenwassernutzung.TabIndex = 76;
            this.tbZuschussRegenwassernutzung.Text = "0,00";
            this.tbZuschussRegenwassernutzung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            int[] numArray41 = new int[] { 0, 0, 0, 131072 };
            this.tbZuschussRegenwassernutzung.Value = new decimal(numArray41);
            // 
            // pbSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung
            // 
            this.pbSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.Location = new System.Drawing.Point(478, 57);
            this.pbSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.Name = "pbSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung";
            this.pbSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.Size = new System.Drawing.Size(18, 20);
            this.pbSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.TabIndex = 57;
            this.pbSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.Text = "<";
            // 
            // tbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung
            // 
            this.tbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.AllowNegativNumbers = false;
            this.tbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.CurrencyDecimalDigits = 2;
            this.tbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.CurrencyDecimalSeparator = ",";
            this.tbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.CurrencyGroupSeparator = ".";
            int[] numArray42 = new int[] { 3 };
            this.tbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.CurrencyGroupSizes = numArray42;
            this.tbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.ForeColor = System.Drawing.Color.Black;
            this.tbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.Location = new System.Drawing.Point(195, 57);
            this.tbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.MaxLength = 9;
            this.tbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.Name = "tbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung";
            this.tbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.NumberDigits = 9;
            this.tbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.Size = new System.Drawing.Size(100, 20);
            this.tbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.TabIndex = 54;
            this.tbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.Text = "0,00";
            this.tbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            int[] numArray43 = new int[] { 0, 0, 0, 131072 };
            this.tbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.Value = new decimal(numArray43);
            // 
            // lbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung
            // 
            this.lbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.Location = new System.Drawing.Point(9, 49);
            this.lbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.Name = "lbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung";
            this.lbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.Size = new System.Drawing.Size(180, 34);
            this.lbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.TabIndex = 53;
            this.lbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.Text = "Erneuerbare Energie nicht als Zentralheizung";
            this.lbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung
            // 
            this.lbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.Location = new System.Drawing.Point(313, 55);
            this.lbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.Name = "lbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung";
            this.lbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.Size = new System.Drawing.Size(65, 23);
            this.lbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.TabIndex = 55;
            this.lbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.Text = "Zuschuss";
            this.lbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung
            // 
            this.tbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.CurrencyDecimalDigits = 2;
            this.tbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.CurrencyDecimalSeparator = ",";
            this.tbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.CurrencyGroupSeparator = ".";
            int[] numArray44 = new int[] { 3 };
            this.tbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.CurrencyGroupSizes = numArray44;
            this.tbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.ForeColor = System.Drawing.Color.Black;
            this.tbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.Location = new System.Drawing.Point(383, 57);
            this.tbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.MaxLength = 9;
            this.tbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.Name = "tbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung";
            this.tbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.NumberDigits = 9;
            this.tbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.Size = new System.Drawing.Size(91, 20);
            this.tbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.TabIndex = 56;
            this.tbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.Text = "0,00";
            this.tbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            int[] numArray45 = new int[] { 0, 0, 0, 131072 };
            this.tbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.Value = new decimal(numArray45);
            // 
            // pbWohnraumlueftung
            // 
            this.pbWohnraumlueftung.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbWohnraumlueftung.Location = new System.Drawing.Point(478, 125);
            this.pbWohnraumlueftung.Name = "pbWohnraumlueftung";
            this.pbWohnraumlueftung.Size = new System.Drawing.Size(18, 20);
            this.pbWohnraumlueftung.TabIndex = 72;
            this.pbWohnraumlueftung.Text = "<";
            // 
            // tbKostenWohnraumlueftung
            // 
            this.tbKostenWohnraumlueftung.AllowNegativNumbers = false;
            this.tbKostenWohnraumlueftung.CurrencyDecimalDigits = 2;
            this.tbKostenWohnraumlueftung.CurrencyDecimalSeparator = ",";
            this.tbKostenWohnraumlueftung.CurrencyGroupSeparator = ".";
            int[] numArray46 = new int[] { 3 };
            this.tbKostenWohnraumlueftung.CurrencyGroupSizes = numArray46;
            this.tbKostenWohnraumlueftung.ForeColor = System.Drawing.Color.Black;
            this.tbKostenWohnraumlueftung.Location = new System.Drawing.Point(195, 125);
            this.tbKostenWohnraumlueftung.MaxLength = 9;
            this.tbKostenWohnraumlueftung.Name = "tbKostenWohnraumlueftung";
            this.tbKostenWohnraumlueftung.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenWohnraumlueftung.NumberDigits = 9;
            this.tbKostenWohnraumlueftung.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenWohnraumlueftung.Size = new System.Drawing.Size(100, 20);
            this.tbKostenWohnraumlueftung.TabIndex = 69;
            this.tbKostenWohnraumlueftung.Text = "0,00";
            this.tbKostenWohnraumlueftung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            int[] numArray47 = new int[] { 0, 0, 0, 131072 };
            this.tbKostenWohnraumlueftung.Value = new decimal(numArray47);
            // 
            // lbKostenWohnraumlueftung
            // 
            this.lbKostenWohnraumlueftung.Location = new System.Drawing.Point(9, 123);
            this.lbKostenWohnraumlueftung.Name = "lbKostenWohnraumlueftung";
            this.lbKostenWohnraumlueftung.Size = new System.Drawing.Size(180, 23);
            this.lbKostenWohnraumlueftung.TabIndex = 68;
            this.lbKostenWohnraumlueftung.Text = "Wohnraumlüftung";
            this.lbKostenWohnraumlueftung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbZuschussWohnraumlueftung
            // 
            this.lbZuschussWohnraumlueftung.Location = new System.Drawing.Point(313, 123);
            this.lbZuschussWohnraumlueftung.Name = "lbZuschussWohnraumlueftung";
            this.lbZuschussWohnraumlueftung.Size = new System.Drawing.Size(65, 23);
            this.lbZuschussWohnraumlueftung.TabIndex = 70;
            this.lbZuschussWohnraumlueftung.Text = "Zuschuss";
            this.lbZuschussWohnraumlueftung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschussWohnraumlueftung
            // 
            this.tbZuschussWohnraumlueftung.CurrencyDecimalDigits = 2;
            this.tbZuschussWohnraumlueftung.CurrencyDecimalSeparator = ",";
            this.tbZuschussWohnraumlueftung.CurrencyGroupSeparator = ".";
            int[] numArray48 = new int[] { 3 };
            this.tbZuschussWohnraumlueftung.CurrencyGroupSizes = numArray48;
            this.tbZuschussWohnraumlueftung.ForeColor = System.Drawing.Color.Black;
            this.tbZuschussWohnraumlueftung.Location = new System.Drawing.Point(383, 125);
            this.tbZuschussWohnraumlueftung.MaxLength = 9;
            this.tbZuschussWohnraumlueftung.Name = "tbZuschussWohnraumlueftung";
            this.tbZuschussWohnraumlueftung.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschussWohnraumlueftung.NumberDigits = 9;
            this.tbZuschussWohnraumlueftung.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschussWohnraumlueftung.Size = new System.Drawing.Size(91, 20);
            this.tbZuschussWohnraumlueftung.TabIndex = 71;
            this.tbZuschussWohnraumlueftung.Text = "0,00";
            this.tbZuschussWohnraumlueftung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            int[] numArray49 = new int[] { 0, 0, 0, 131072 };
            this.tbZuschussWohnraumlueftung.Value = new decimal(numArray49);
            // 
            // pbEinbauKraftWaermeKopplung
            // 
            this.pbEinbauKraftWaermeKopplung.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbEinbauKraftWaermeKopplung.Location = new System.Drawing.Point(478, 104);
            this.pbEinbauKraftWaermeKopplung.Name = "pbEinbauKraftWaermeKopplung";
            this.pbEinbauKraftWaermeKopplung.Size = new System.Drawing.Size(18, 20);
            this.pbEinbauKraftWaermeKopplung.TabIndex = 67;
            this.pbEinbauKraftWaermeKopplung.Text = "<";
            // 
            // pbAnschlussFernwaerme
            // 
            this.pbAnschlussFernwaerme.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbAnschlussFernwaerme.Location = new System.Drawing.Point(478, 83);
            this.pbAnschlussFernwaerme.Name = "pbAnschlussFernwaerme";
            this.pbAnschlussFernwaerme.Size = new System.Drawing.Size(18, 20);
            this.pbAnschlussFernwaerme.TabIndex = 62;
            this.pbAnschlussFernwaerme.Text = "<";
            // 
            // tbKostenEinbauKraftWaermeKopplung
            // 
            this.tbKostenEinbauKraftWaermeKopplung.AllowNegativNumbers = false;
            this.tbKostenEinbauKraftWaermeKopplung.CurrencyDecimalDigits = 2;
            this.tbKostenEinbauKraftWaermeKopplung.CurrencyDecimalSeparator = ",";
            this.tbKostenEinbauKraftWaermeKopplung.CurrencyGroupSeparator = ".";
            int[] numArray50 = new int[] { 3 };
            this.tbKostenEinbauKraftWaermeKopplung.CurrencyGroupSizes = numArray50;
            this.tbKostenEinbauKraftWaermeKopplung.ForeColor = System.Drawing.Color.Black;
            this.tbKostenEinbauKraftWaermeKopplung.Location = new System.Drawing.Point(195, 104);
            this.tbKostenEinbauKraftWaermeKopplung.MaxLength = 9;
            this.tbKostenEinbauKraftWaermeKopplung.Name = "tbKostenEinbauKraftWaermeKopplung";
            this.tbKostenEinbauKraftWaermeKopplung.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenEinbauKraftWaermeKopplung.NumberDigits = 9;
            this.tbKostenEinbauKraftWaermeKopplung.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenEinbauKraftWaermeKopplung.Size = new System.Drawing.Size(100, 20);
            this.tbKostenEinbauKraftWaermeKopplung.TabIndex = 64;
            this.tbKostenEinbauKraftWaermeKopplung.Text = "0,00";
            this.tbKostenEinbauKraftWaermeKopplung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            int[] numArray51 = new int[] { 0, 0, 0, 131072 };
            this.tbKostenEinbauKraftWaermeKopplung.Value = new decimal(numArray51);
            // 
            // pbSonstigeAnlagenBasisErneuerbarerEnergie
            // 
            this.pbSonstigeAnlagenBasisErneuerbarerEnergie.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbSonstigeAnlagenBasisErneuerbarerEnergie.Location = new System.Drawing.Point(478, 25);
            this.pbSonstigeAnlagenBasisErneuerbarerEnergie.Name = "pbSonstigeAnlagenBasisErneuerbarerEnergie";
            this.pbSonstigeAnlagenBasisErneuerbarerEnergie.Size = new System.Drawing.Size(18, 20);
            this.pbSonstigeAnlagenBasisErneuerbarerEnergie.TabIndex = 52;
            this.pbSonstigeAnlagenBasisErneuerbarerEnergie.Text = "<";
            // 
            // lbKostenEinbauKraftWaermeKopplung
            // 
            this.lbKostenEinbauKraftWaermeKopplung.Location = new System.Drawing.Point(9, 102);
            this.lbKostenEinbauKraftWaermeKopplung.Name = "lbKostenEinbauKraftWaermeKopplung";
            this.lbKostenEinbauKraftWaermeKopplung.Size = new System.Drawing.Size(180, 23);
            this.lbKostenEinbauKraftWaermeKopplung.TabIndex = 63;
            this.lbKostenEinbauKraftWaermeKopplung.Text = "Einbau Kraft-Wärme-Kopplung";
            this.lbKostenEinbauKraftWaermeKopplung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbZuschussEinbauKraftWaermeKopplung
            // 
            this.lbZuschussEinbauKraftWaermeKopplung.Location = new System.Drawing.Point(313, 102);
            this.lbZuschussEinbauKraftWaermeKopplung.Name = "lbZuschussEinbauKraftWaermeKopplung";
            this.lbZuschussEinbauKraftWaermeKopplung.Size = new System.Drawing.Size(65, 23);
            this.lbZuschussEinbauKraftWaermeKopplung.TabIndex = 65;
            this.lbZuschussEinbauKraftWaermeKopplung.Text = "Zuschuss";
            this.lbZuschussEinbauKraftWaermeKopplung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKostenAnschlussFernwaerme
            // 
            this.tbKostenAnschlussFernwaerme.AllowNegativNumbers = false;
            this.tbKostenAnschlussFernwaerme.CurrencyDecimalDigits = 2;
            this.tbKostenAnschlussFernwaerme.CurrencyDecimalSeparator = ",";
            this.tbKostenAnschlussFernwaerme.CurrencyGroupSeparator = ".";
            int[] numArray52 = new int[] { 3 };
            this.tbKostenAnschlussFernwaerme.CurrencyGroupSizes = numArray52;
            this.tbKostenAnschlussFernwaerme.ForeColor = System.Drawing.Color.Black;
            this.tbKostenAnschlussFernwaerme.Location = new System.Drawing.Point(195, 83);
            this.tbKostenAnschlussFernwaerme.MaxLength = 9;
            this.tbKostenAnschlussFernwaerme.Name = "tbKostenAnschlussFernwaerme";
            this.tbKostenAnschlussFernwaerme.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenAnschlussFernwaerme.NumberDigits = 9;
            this.tbKostenAnschlussFernwaerme.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenAnschlussFernwaerme.Size = new System.Drawing.Size(100, 20);
            this.tbKostenAnschlussFernwaerme.TabIndex = 59;
            this.tbKostenAnschlussFernwaerme.Text = "0,00";
            this.tbKostenAnschlussFernwaerme.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            int[] numArray53 = new int[] { 0, 0, 0, 131072 };
            this.tbKostenAnschlussFernwaerme.Value = new decimal(numArray53);
            // 
            // tbZuschussEinbauKraftWaermeKopplung
            // 
            this.tbZuschussEinbauKraftWaermeKopplung.CurrencyDecimalDigits = 2;
            this.tbZuschussEinbauKraftWaermeKopplung.CurrencyDecimalSeparator = ",";
            this.tbZuschussEinbauKraftWaermeKopplung.CurrencyGroupSeparator = ".";
            int[] numArray54 = new int[] { 3 };
            this.tbZuschussEinbauKraftWaermeKopplung.CurrencyGroupSizes = numArray54;
            this.tbZuschussEinbauKraftWaermeKopplung.ForeColor = System.Drawing.Color.Black;
            this.tbZuschussEinbauKraftWaermeKopplung.Location = new System.Drawing.Point(383, 104);
            this.tbZuschussEinbauKraftWaermeKopplung.MaxLength = 9;
            this.tbZuschussEinbauKraftWaermeKopplung.Name = "tbZuschussEinbauKraftWaermeKopplung";
            this.tbZuschussEinbauKraftWaermeKopplung.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschussEinbauKraftWaermeKopplung.NumberDigits = 9;
            this.tbZuschussEinbauKraftWaermeKopplung.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschussEinbauKraftWaermeKopplung.Size = new System.Drawing.Size(91, 20);
            this.tbZuschussEinbauKraftWaermeKopplung.TabIndex = 66;
            this.tbZuschussEinbauKraftWaermeKopplung.Text = "0,00";
            this.tbZuschussEinbauKraftWaermeKopplung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            int[] numArray55 = new int[] { 0, 0, 0, 131072 };
            this.tbZuschussEinbauKraftWaermeKopplung.Value = new decimal(numArray55);
            // 
            // lbKostenAnschlussFernwaerme
            // 
            this.lbKostenAnschlussFernwaerme.Location = new System.Drawing.Point(9, 81);
            this.lbKostenAnschlussFernwaerme.Name = "lbKostenAnschlussFernwaerme";
            this.lbKostenAnschlussFernwaerme.Size = new System.Drawing.Size(180, 23);
            this.lbKostenAnschlussFernwaerme.TabIndex = 58;
            this.lbKostenAnschlussFernwaerme.Text = "Anschluß Fernwärme";
            this.lbKostenAnschlussFernwaerme.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbZuschussAnschlussFernwaerme
            // 
            this.lbZuschussAnschlussFernwaerme.Location = new System.Drawing.Point(313, 81);
            this.lbZuschussAnschlussFernwaerme.Name = "lbZuschussAnschlussFernwaerme";
            this.lbZuschussAnschlussFernwaerme.Size = new System.Drawing.Size(65, 23);
            this.lbZuschussAnschlussFernwaerme.TabIndex = 60;
            this.lbZuschussAnschlussFernwaerme.Text = "Zuschuss";
            this.lbZuschussAnschlussFernwaerme.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschussAnschlussFernwaerme
            // 
            this.tbZuschussAnschlussFernwaerme.CurrencyDecimalDigits = 2;
            this.tbZuschussAnschlussFernwaerme.CurrencyDecimalSeparator = ",";
            this.tbZuschussAnschlussFernwaerme.CurrencyGroupSeparator = ".";
            int[] numArray56 = new int[] { 3 };
            this.tbZuschussAnschlussFernwaerme.CurrencyGroupSizes = numArray56;
            this.tbZuschussAnschlussFernwaerme.ForeColor = System.Drawing.Color.Black;
            this.tbZuschussAnschlussFernwaerme.Location = new System.Drawing.Point(383, 83);
            this.tbZuschussAnschlussFernwaerme.MaxLength = 9;
            this.tbZuschussAnschlussFernwaerme.Name = "tbZuschussAnschlussFernwaerme";
            this.tbZuschussAnschlussFernwaerme.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschussAnschlussFernwaerme.NumberDigits = 9;
            this.tbZuschussAnschlussFernwaerme.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschussAnschlussFernwaerme.Size = new System.Drawing.Size(91, 20);
            this.tbZuschussAnschlussFernwaerme.TabIndex = 61;
            this.tbZuschussAnschlussFernwaerme.Text = "0,00";
            this.tbZuschussAnschlussFernwaerme.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            int[] numArray57 = new int[] { 0, 0, 0, 131072 };
            this.tbZuschussAnschlussFernwaerme.Value = new decimal(numArray57);
            // 
            // tbKostenSonstigeAnlagenBasisErneuerbarerEnergie
            // 
            this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.AllowNegativNumbers = false;
            this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.CurrencyDecimalDigits = 2;
            this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.CurrencyDecimalSeparator = ",";
            this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.CurrencyGroupSeparator = ".";
            int[] numArray58 = new int[] { 3 };
            this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.CurrencyGroupSizes = numArray58;
            this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.ForeColor = System.Drawing.Color.Black;
            this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.Location = new System.Drawing.Point(195, 25);
            this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.MaxLength = 9;
            this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.Name = "tbKostenSonstigeAnlagenBasisErneuerbarerEnergie";
            this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.NumberDigits = 9;
            this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.Size = new System.Drawing.Size(100, 20);
            this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.TabIndex = 49;
            this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.Text = "0,00";
            this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            int[] numArray59 = new int[] { 0, 0, 0, 131072 };
            this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.Value = new decimal(numArray59);
            // 
            // lbKostenSonstigeAnlagenBasisErneuerbarerEnergie
            // 
            this.lbKostenSonstigeAnlagenBasisErneuerbarerEnergie.Location = new System.Drawing.Point(9, 16);
            this.lbKostenSonstigeAnlagenBasisErneuerbarerEnergie.Name = "lbKostenSonstigeAnlagenBasisErneuerbarerEnergie";
            this.lbKostenSonstigeAnlagenBasisErneuerbarerEnergie.Size = new System.Drawing.Size(180, 36);
            this.lbKostenSonstigeAnlagenBasisErneuerbarerEnergie.TabIndex = 48;
            this.lbKostenSonstigeAnlagenBasisErneuerbarerEnergie.Text = "Erneuerbare Energie als Zentralheizung";
            this.lbKostenSonstigeAnlagenBasisErneuerbarerEnergie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbZuschussSonstigeAnlagenBasisErneuerbarerEnergie
            // 
            this.lbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.Location = new System.Drawing.Point(313, 23);
            this.lbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.Name = "lbZuschussSonstigeAnlagenBasisErneuerbarerEnergie";
            this.lbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.Size = new System.Drawing.Size(65, 23);
            this.lbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.TabIndex = 50;
            this.lbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.Text = "Zuschuss";
            this.lbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie
            // 
            this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.CurrencyDecimalDigits = 2;
            this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.CurrencyDecimalSeparator = ",";
            this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.CurrencyGroupSeparator = ".";
            int[] numArray60 = new int[] { 3 };
            this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.CurrencyGroupSizes = numArray60;
            this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.ForeColor = System.Drawing.Color.Black;
            this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.Location = new System.Drawing.Point(383, 25);
            this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.MaxLength = 9;
            this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.Name = "tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie";
            this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.NumberDigits = 9;
            this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.Size = new System.Drawing.Size(91, 20);
            this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.TabIndex = 51;
            this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.Text = "0,00";
            this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            int[] numArray61 = new int[] { 0, 0, 0, 131072 };
            this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.Value = new decimal(numArray61);
            // 
            // ctlFoerderVorlage_13_100101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbSonstigeAnlagen);
            this.Controls.Add(this.gbHauszentralheizung);
            this.Controls.Add(this.gbEinmalzuschuss);
            this.Controls.Add(this.chkWarmwasser);
            this.Name = "ctlFoerderVorlage_13_100101";
            this.Size = new System.Drawing.Size(519, 582);
            this.chkWarmwasser.ResumeLayout(false);
            this.chkWarmwasser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.gbEinmalzuschuss.ResumeLayout(false);
            this.gbEinmalzuschuss.PerformLayout();
            this.gbHauszentralheizung.ResumeLayout(false);
            this.gbHauszentralheizung.PerformLayout();
            this.gbSonstigeAnlagen.ResumeLayout(false);
            this.gbSonstigeAnlagen.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
#pragma warning restore 1591
