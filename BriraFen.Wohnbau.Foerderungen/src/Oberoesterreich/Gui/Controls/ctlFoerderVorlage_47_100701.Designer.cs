namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
    partial class ctlFoerderVorlage_47_100701
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
                tt.Dispose();
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            this.gbPelletsHackgutheizung = new System.Windows.Forms.GroupBox();
            this.rbPelletsHackgutheizungErneuerung = new System.Windows.Forms.RadioButton();
            this.rbPelletsHackgutheizungUmstellung = new System.Windows.Forms.RadioButton();
            this.rbPelletsHackgutheizungNeu = new System.Windows.Forms.RadioButton();
            this.gbScheitholzheizung = new System.Windows.Forms.GroupBox();
            this.rbScheitholzheizungErneuerung = new System.Windows.Forms.RadioButton();
            this.rbScheitholzheizungUmstellung = new System.Windows.Forms.RadioButton();
            this.rbScheitholzheizungNeu = new System.Windows.Forms.RadioButton();
            this.tbKostenPelletsHackgutheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKostenPelletsHackgutheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbLandwirtschaftlicheHackgutheizung = new System.Windows.Forms.GroupBox();
            this.rbLandwirtschaftlicheHackgutheizungSolar = new System.Windows.Forms.RadioButton();
            this.rbLandwirtschaftlicheHackgutheizungErneuerung = new System.Windows.Forms.RadioButton();
            this.rbLandwirtschaftlicheHackgutheizungUmstellung = new System.Windows.Forms.RadioButton();
            this.rbLandwirtschaftlicheHackgutheizungNeu = new System.Windows.Forms.RadioButton();
            this.gbEinmalzuschuss = new System.Windows.Forms.GroupBox();
            this.tbEinmalzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbEinmalzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbBiomasseheizung = new System.Windows.Forms.GroupBox();
            this.rbBiomasseheizungAnschlussFernwaerme = new System.Windows.Forms.RadioButton();
            this.rbBiomasseheizungGemeinschaftlich = new System.Windows.Forms.RadioButton();
            this.tbKostenScheitholzheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKostenScheitholzheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKostenLandwirtschaftlicheHackgutheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKostenLandwirtschaftlicheHackgutheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKostenBiomasseheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKostenBiomasseheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbPelletsHackgutheizung.SuspendLayout();
            this.gbScheitholzheizung.SuspendLayout();
            this.gbLandwirtschaftlicheHackgutheizung.SuspendLayout();
            this.gbEinmalzuschuss.SuspendLayout();
            this.gbBiomasseheizung.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbPelletsHackgutheizung
            // 
            this.gbPelletsHackgutheizung.Controls.Add(this.tbKostenPelletsHackgutheizung);
            this.gbPelletsHackgutheizung.Controls.Add(this.lbKostenPelletsHackgutheizung);
            this.gbPelletsHackgutheizung.Controls.Add(this.rbPelletsHackgutheizungErneuerung);
            this.gbPelletsHackgutheizung.Controls.Add(this.rbPelletsHackgutheizungUmstellung);
            this.gbPelletsHackgutheizung.Controls.Add(this.rbPelletsHackgutheizungNeu);
            this.gbPelletsHackgutheizung.Location = new System.Drawing.Point(3, 3);
            this.gbPelletsHackgutheizung.Name = "gbPelletsHackgutheizung";
            this.gbPelletsHackgutheizung.Size = new System.Drawing.Size(360, 102);
            this.gbPelletsHackgutheizung.TabIndex = 5;
            this.gbPelletsHackgutheizung.TabStop = false;
            this.gbPelletsHackgutheizung.Text = "Pellets- und Hackgutheizung";
            // 
            // rbPelletsHackgutheizungErneuerung
            // 
            this.rbPelletsHackgutheizungErneuerung.AutoSize = true;
            this.rbPelletsHackgutheizungErneuerung.Location = new System.Drawing.Point(6, 78);
            this.rbPelletsHackgutheizungErneuerung.Name = "rbPelletsHackgutheizungErneuerung";
            this.rbPelletsHackgutheizungErneuerung.Size = new System.Drawing.Size(217, 17);
            this.rbPelletsHackgutheizungErneuerung.TabIndex = 29;
            this.rbPelletsHackgutheizungErneuerung.TabStop = true;
            this.rbPelletsHackgutheizungErneuerung.Text = "Erneuerung einer alten Biomasseheizung";
            this.rbPelletsHackgutheizungErneuerung.UseVisualStyleBackColor = true;
            // 
            // rbPelletsHackgutheizungUmstellung
            // 
            this.rbPelletsHackgutheizungUmstellung.AutoSize = true;
            this.rbPelletsHackgutheizungUmstellung.Location = new System.Drawing.Point(6, 59);
            this.rbPelletsHackgutheizungUmstellung.Name = "rbPelletsHackgutheizungUmstellung";
            this.rbPelletsHackgutheizungUmstellung.Size = new System.Drawing.Size(190, 17);
            this.rbPelletsHackgutheizungUmstellung.TabIndex = 28;
            this.rbPelletsHackgutheizungUmstellung.TabStop = true;
            this.rbPelletsHackgutheizungUmstellung.Text = "Umstellung einer fossilen Altanllage";
            this.rbPelletsHackgutheizungUmstellung.UseVisualStyleBackColor = true;
            // 
            // rbPelletsHackgutheizungNeu
            // 
            this.rbPelletsHackgutheizungNeu.AutoSize = true;
            this.rbPelletsHackgutheizungNeu.Location = new System.Drawing.Point(6, 40);
            this.rbPelletsHackgutheizungNeu.Name = "rbPelletsHackgutheizungNeu";
            this.rbPelletsHackgutheizungNeu.Size = new System.Drawing.Size(77, 17);
            this.rbPelletsHackgutheizungNeu.TabIndex = 27;
            this.rbPelletsHackgutheizungNeu.TabStop = true;
            this.rbPelletsHackgutheizungNeu.Text = "Neuanlage";
            this.rbPelletsHackgutheizungNeu.UseVisualStyleBackColor = true;
            // 
            // gbScheitholzheizung
            // 
            this.gbScheitholzheizung.Controls.Add(this.tbKostenScheitholzheizung);
            this.gbScheitholzheizung.Controls.Add(this.rbScheitholzheizungErneuerung);
            this.gbScheitholzheizung.Controls.Add(this.lbKostenScheitholzheizung);
            this.gbScheitholzheizung.Controls.Add(this.rbScheitholzheizungUmstellung);
            this.gbScheitholzheizung.Controls.Add(this.rbScheitholzheizungNeu);
            this.gbScheitholzheizung.Location = new System.Drawing.Point(3, 111);
            this.gbScheitholzheizung.Name = "gbScheitholzheizung";
            this.gbScheitholzheizung.Size = new System.Drawing.Size(360, 100);
            this.gbScheitholzheizung.TabIndex = 13;
            this.gbScheitholzheizung.TabStop = false;
            this.gbScheitholzheizung.Text = "Scheitholzheizung";
            // 
            // rbScheitholzheizungErneuerung
            // 
            this.rbScheitholzheizungErneuerung.AutoSize = true;
            this.rbScheitholzheizungErneuerung.Location = new System.Drawing.Point(6, 78);
            this.rbScheitholzheizungErneuerung.Name = "rbScheitholzheizungErneuerung";
            this.rbScheitholzheizungErneuerung.Size = new System.Drawing.Size(217, 17);
            this.rbScheitholzheizungErneuerung.TabIndex = 32;
            this.rbScheitholzheizungErneuerung.TabStop = true;
            this.rbScheitholzheizungErneuerung.Text = "Erneuerung einer alten Biomasseheizung";
            this.rbScheitholzheizungErneuerung.UseVisualStyleBackColor = true;
            // 
            // rbScheitholzheizungUmstellung
            // 
            this.rbScheitholzheizungUmstellung.AutoSize = true;
            this.rbScheitholzheizungUmstellung.Location = new System.Drawing.Point(6, 59);
            this.rbScheitholzheizungUmstellung.Name = "rbScheitholzheizungUmstellung";
            this.rbScheitholzheizungUmstellung.Size = new System.Drawing.Size(188, 17);
            this.rbScheitholzheizungUmstellung.TabIndex = 31;
            this.rbScheitholzheizungUmstellung.TabStop = true;
            this.rbScheitholzheizungUmstellung.Text = "Umstellung einer fossilen Altanlage";
            this.rbScheitholzheizungUmstellung.UseVisualStyleBackColor = true;
            // 
            // rbScheitholzheizungNeu
            // 
            this.rbScheitholzheizungNeu.AutoSize = true;
            this.rbScheitholzheizungNeu.Location = new System.Drawing.Point(6, 40);
            this.rbScheitholzheizungNeu.Name = "rbScheitholzheizungNeu";
            this.rbScheitholzheizungNeu.Size = new System.Drawing.Size(77, 17);
            this.rbScheitholzheizungNeu.TabIndex = 30;
            this.rbScheitholzheizungNeu.TabStop = true;
            this.rbScheitholzheizungNeu.Text = "Neuanlage";
            this.rbScheitholzheizungNeu.UseVisualStyleBackColor = true;
            // 
            // tbKostenPelletsHackgutheizung
            // 
            this.tbKostenPelletsHackgutheizung.CurrencyDecimalDigits = 2;
            this.tbKostenPelletsHackgutheizung.CurrencyDecimalSeparator = ",";
            this.tbKostenPelletsHackgutheizung.CurrencyGroupSeparator = ".";
            this.tbKostenPelletsHackgutheizung.CurrencyGroupSizes = new int[] {
        3};
            this.tbKostenPelletsHackgutheizung.ForeColor = System.Drawing.Color.Black;
            this.tbKostenPelletsHackgutheizung.Location = new System.Drawing.Point(250, 18);
            this.tbKostenPelletsHackgutheizung.MaxLength = 9;
            this.tbKostenPelletsHackgutheizung.Name = "tbKostenPelletsHackgutheizung";
            this.tbKostenPelletsHackgutheizung.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenPelletsHackgutheizung.NumberDigits = 9;
            this.tbKostenPelletsHackgutheizung.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenPelletsHackgutheizung.Size = new System.Drawing.Size(100, 20);
            this.tbKostenPelletsHackgutheizung.TabIndex = 4;
            this.tbKostenPelletsHackgutheizung.Text = "0,00";
            this.tbKostenPelletsHackgutheizung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKostenPelletsHackgutheizung.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lbKostenPelletsHackgutheizung
            // 
            this.lbKostenPelletsHackgutheizung.Location = new System.Drawing.Point(6, 18);
            this.lbKostenPelletsHackgutheizung.Name = "lbKostenPelletsHackgutheizung";
            this.lbKostenPelletsHackgutheizung.Size = new System.Drawing.Size(109, 23);
            this.lbKostenPelletsHackgutheizung.TabIndex = 3;
            this.lbKostenPelletsHackgutheizung.Text = "Kosten";
            this.lbKostenPelletsHackgutheizung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbLandwirtschaftlicheHackgutheizung
            // 
            this.gbLandwirtschaftlicheHackgutheizung.Controls.Add(this.tbKostenLandwirtschaftlicheHackgutheizung);
            this.gbLandwirtschaftlicheHackgutheizung.Controls.Add(this.rbLandwirtschaftlicheHackgutheizungSolar);
            this.gbLandwirtschaftlicheHackgutheizung.Controls.Add(this.lbKostenLandwirtschaftlicheHackgutheizung);
            this.gbLandwirtschaftlicheHackgutheizung.Controls.Add(this.rbLandwirtschaftlicheHackgutheizungErneuerung);
            this.gbLandwirtschaftlicheHackgutheizung.Controls.Add(this.rbLandwirtschaftlicheHackgutheizungUmstellung);
            this.gbLandwirtschaftlicheHackgutheizung.Controls.Add(this.rbLandwirtschaftlicheHackgutheizungNeu);
            this.gbLandwirtschaftlicheHackgutheizung.Location = new System.Drawing.Point(3, 217);
            this.gbLandwirtschaftlicheHackgutheizung.Name = "gbLandwirtschaftlicheHackgutheizung";
            this.gbLandwirtschaftlicheHackgutheizung.Size = new System.Drawing.Size(360, 120);
            this.gbLandwirtschaftlicheHackgutheizung.TabIndex = 22;
            this.gbLandwirtschaftlicheHackgutheizung.TabStop = false;
            this.gbLandwirtschaftlicheHackgutheizung.Text = "Landwirtschaftliche Hackgutheizung";
            // 
            // rbLandwirtschaftlicheHackgutheizungSolar
            // 
            this.rbLandwirtschaftlicheHackgutheizungSolar.AutoSize = true;
            this.rbLandwirtschaftlicheHackgutheizungSolar.Location = new System.Drawing.Point(9, 97);
            this.rbLandwirtschaftlicheHackgutheizungSolar.Name = "rbLandwirtschaftlicheHackgutheizungSolar";
            this.rbLandwirtschaftlicheHackgutheizungSolar.Size = new System.Drawing.Size(273, 17);
            this.rbLandwirtschaftlicheHackgutheizungSolar.TabIndex = 36;
            this.rbLandwirtschaftlicheHackgutheizungSolar.TabStop = true;
            this.rbLandwirtschaftlicheHackgutheizungSolar.Text = "Solare Hackguttrocknungs- oder Kleinpelletieranlage";
            this.rbLandwirtschaftlicheHackgutheizungSolar.UseVisualStyleBackColor = true;
            // 
            // rbLandwirtschaftlicheHackgutheizungErneuerung
            // 
            this.rbLandwirtschaftlicheHackgutheizungErneuerung.AutoSize = true;
            this.rbLandwirtschaftlicheHackgutheizungErneuerung.Location = new System.Drawing.Point(9, 78);
            this.rbLandwirtschaftlicheHackgutheizungErneuerung.Name = "rbLandwirtschaftlicheHackgutheizungErneuerung";
            this.rbLandwirtschaftlicheHackgutheizungErneuerung.Size = new System.Drawing.Size(211, 17);
            this.rbLandwirtschaftlicheHackgutheizungErneuerung.TabIndex = 35;
            this.rbLandwirtschaftlicheHackgutheizungErneuerung.TabStop = true;
            this.rbLandwirtschaftlicheHackgutheizungErneuerung.Text = "Erneuerung einer alten Biomassheizung";
            this.rbLandwirtschaftlicheHackgutheizungErneuerung.UseVisualStyleBackColor = true;
            // 
            // rbLandwirtschaftlicheHackgutheizungUmstellung
            // 
            this.rbLandwirtschaftlicheHackgutheizungUmstellung.AutoSize = true;
            this.rbLandwirtschaftlicheHackgutheizungUmstellung.Location = new System.Drawing.Point(9, 59);
            this.rbLandwirtschaftlicheHackgutheizungUmstellung.Name = "rbLandwirtschaftlicheHackgutheizungUmstellung";
            this.rbLandwirtschaftlicheHackgutheizungUmstellung.Size = new System.Drawing.Size(188, 17);
            this.rbLandwirtschaftlicheHackgutheizungUmstellung.TabIndex = 34;
            this.rbLandwirtschaftlicheHackgutheizungUmstellung.TabStop = true;
            this.rbLandwirtschaftlicheHackgutheizungUmstellung.Text = "Umstellung einer fossilen Altanlage";
            this.rbLandwirtschaftlicheHackgutheizungUmstellung.UseVisualStyleBackColor = true;
            // 
            // rbLandwirtschaftlicheHackgutheizungNeu
            // 
            this.rbLandwirtschaftlicheHackgutheizungNeu.AutoSize = true;
            this.rbLandwirtschaftlicheHackgutheizungNeu.Location = new System.Drawing.Point(9, 40);
            this.rbLandwirtschaftlicheHackgutheizungNeu.Name = "rbLandwirtschaftlicheHackgutheizungNeu";
            this.rbLandwirtschaftlicheHackgutheizungNeu.Size = new System.Drawing.Size(77, 17);
            this.rbLandwirtschaftlicheHackgutheizungNeu.TabIndex = 33;
            this.rbLandwirtschaftlicheHackgutheizungNeu.TabStop = true;
            this.rbLandwirtschaftlicheHackgutheizungNeu.Text = "Neuanlage";
            this.rbLandwirtschaftlicheHackgutheizungNeu.UseVisualStyleBackColor = true;
            // 
            // gbEinmalzuschuss
            // 
            this.gbEinmalzuschuss.Controls.Add(this.tbEinmalzuschuss);
            this.gbEinmalzuschuss.Controls.Add(this.lbEinmalzuschuss);
            this.gbEinmalzuschuss.Location = new System.Drawing.Point(3, 433);
            this.gbEinmalzuschuss.Name = "gbEinmalzuschuss";
            this.gbEinmalzuschuss.Size = new System.Drawing.Size(360, 48);
            this.gbEinmalzuschuss.TabIndex = 27;
            this.gbEinmalzuschuss.TabStop = false;
            this.gbEinmalzuschuss.Text = "Einmalzuschuss";
            // 
            // tbEinmalzuschuss
            // 
            this.tbEinmalzuschuss.CurrencyDecimalDigits = 2;
            this.tbEinmalzuschuss.CurrencyDecimalSeparator = ",";
            this.tbEinmalzuschuss.CurrencyGroupSeparator = ".";
            this.tbEinmalzuschuss.CurrencyGroupSizes = new int[] {
        3};
            this.tbEinmalzuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbEinmalzuschuss.Location = new System.Drawing.Point(253, 18);
            this.tbEinmalzuschuss.MaxLength = 9;
            this.tbEinmalzuschuss.Name = "tbEinmalzuschuss";
            this.tbEinmalzuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbEinmalzuschuss.NumberDigits = 9;
            this.tbEinmalzuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbEinmalzuschuss.ReadOnly = true;
            this.tbEinmalzuschuss.Size = new System.Drawing.Size(100, 20);
            this.tbEinmalzuschuss.TabIndex = 29;
            this.tbEinmalzuschuss.TabStop = false;
            this.tbEinmalzuschuss.Text = "0,00";
            this.tbEinmalzuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEinmalzuschuss.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lbEinmalzuschuss
            // 
            this.lbEinmalzuschuss.Location = new System.Drawing.Point(6, 16);
            this.lbEinmalzuschuss.Name = "lbEinmalzuschuss";
            this.lbEinmalzuschuss.Size = new System.Drawing.Size(201, 23);
            this.lbEinmalzuschuss.TabIndex = 28;
            this.lbEinmalzuschuss.Text = "einmaliger Zuschuss";
            this.lbEinmalzuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbBiomasseheizung
            // 
            this.gbBiomasseheizung.Controls.Add(this.tbKostenBiomasseheizung);
            this.gbBiomasseheizung.Controls.Add(this.lbKostenBiomasseheizung);
            this.gbBiomasseheizung.Controls.Add(this.rbBiomasseheizungGemeinschaftlich);
            this.gbBiomasseheizung.Controls.Add(this.rbBiomasseheizungAnschlussFernwaerme);
            this.gbBiomasseheizung.Location = new System.Drawing.Point(3, 343);
            this.gbBiomasseheizung.Name = "gbBiomasseheizung";
            this.gbBiomasseheizung.Size = new System.Drawing.Size(360, 84);
            this.gbBiomasseheizung.TabIndex = 28;
            this.gbBiomasseheizung.TabStop = false;
            this.gbBiomasseheizung.Text = "Biomasseheizung";
            // 
            // rbBiomasseheizungAnschlussFernwaerme
            // 
            this.rbBiomasseheizungAnschlussFernwaerme.AutoSize = true;
            this.rbBiomasseheizungAnschlussFernwaerme.Location = new System.Drawing.Point(9, 40);
            this.rbBiomasseheizungAnschlussFernwaerme.Name = "rbBiomasseheizungAnschlussFernwaerme";
            this.rbBiomasseheizungAnschlussFernwaerme.Size = new System.Drawing.Size(321, 17);
            this.rbBiomasseheizungAnschlussFernwaerme.TabIndex = 37;
            this.rbBiomasseheizungAnschlussFernwaerme.TabStop = true;
            this.rbBiomasseheizungAnschlussFernwaerme.Text = "Anschluss an biogene Fern- und Nahwärme innerhalb von 35m";
            this.rbBiomasseheizungAnschlussFernwaerme.UseVisualStyleBackColor = true;
            // 
            // rbBiomasseheizungGemeinschaftlich
            // 
            this.rbBiomasseheizungGemeinschaftlich.AutoSize = true;
            this.rbBiomasseheizungGemeinschaftlich.Location = new System.Drawing.Point(9, 59);
            this.rbBiomasseheizungGemeinschaftlich.Name = "rbBiomasseheizungGemeinschaftlich";
            this.rbBiomasseheizungGemeinschaftlich.Size = new System.Drawing.Size(197, 17);
            this.rbBiomasseheizungGemeinschaftlich.TabIndex = 38;
            this.rbBiomasseheizungGemeinschaftlich.TabStop = true;
            this.rbBiomasseheizungGemeinschaftlich.Text = "Gemeinschaftliche Biomasseheizung";
            this.rbBiomasseheizungGemeinschaftlich.UseVisualStyleBackColor = true;
            // 
            // tbKostenScheitholzheizung
            // 
            this.tbKostenScheitholzheizung.CurrencyDecimalDigits = 2;
            this.tbKostenScheitholzheizung.CurrencyDecimalSeparator = ",";
            this.tbKostenScheitholzheizung.CurrencyGroupSeparator = ".";
            this.tbKostenScheitholzheizung.CurrencyGroupSizes = new int[] {
        3};
            this.tbKostenScheitholzheizung.ForeColor = System.Drawing.Color.Black;
            this.tbKostenScheitholzheizung.Location = new System.Drawing.Point(250, 18);
            this.tbKostenScheitholzheizung.MaxLength = 9;
            this.tbKostenScheitholzheizung.Name = "tbKostenScheitholzheizung";
            this.tbKostenScheitholzheizung.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenScheitholzheizung.NumberDigits = 9;
            this.tbKostenScheitholzheizung.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenScheitholzheizung.Size = new System.Drawing.Size(100, 20);
            this.tbKostenScheitholzheizung.TabIndex = 31;
            this.tbKostenScheitholzheizung.Text = "0,00";
            this.tbKostenScheitholzheizung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKostenScheitholzheizung.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lbKostenScheitholzheizung
            // 
            this.lbKostenScheitholzheizung.Location = new System.Drawing.Point(6, 18);
            this.lbKostenScheitholzheizung.Name = "lbKostenScheitholzheizung";
            this.lbKostenScheitholzheizung.Size = new System.Drawing.Size(109, 23);
            this.lbKostenScheitholzheizung.TabIndex = 30;
            this.lbKostenScheitholzheizung.Text = "Kosten";
            this.lbKostenScheitholzheizung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKostenLandwirtschaftlicheHackgutheizung
            // 
            this.tbKostenLandwirtschaftlicheHackgutheizung.CurrencyDecimalDigits = 2;
            this.tbKostenLandwirtschaftlicheHackgutheizung.CurrencyDecimalSeparator = ",";
            this.tbKostenLandwirtschaftlicheHackgutheizung.CurrencyGroupSeparator = ".";
            this.tbKostenLandwirtschaftlicheHackgutheizung.CurrencyGroupSizes = new int[] {
        3};
            this.tbKostenLandwirtschaftlicheHackgutheizung.ForeColor = System.Drawing.Color.Black;
            this.tbKostenLandwirtschaftlicheHackgutheizung.Location = new System.Drawing.Point(250, 18);
            this.tbKostenLandwirtschaftlicheHackgutheizung.MaxLength = 9;
            this.tbKostenLandwirtschaftlicheHackgutheizung.Name = "tbKostenLandwirtschaftlicheHackgutheizung";
            this.tbKostenLandwirtschaftlicheHackgutheizung.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenLandwirtschaftlicheHackgutheizung.NumberDigits = 9;
            this.tbKostenLandwirtschaftlicheHackgutheizung.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenLandwirtschaftlicheHackgutheizung.Size = new System.Drawing.Size(100, 20);
            this.tbKostenLandwirtschaftlicheHackgutheizung.TabIndex = 34;
            this.tbKostenLandwirtschaftlicheHackgutheizung.Text = "0,00";
            this.tbKostenLandwirtschaftlicheHackgutheizung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKostenLandwirtschaftlicheHackgutheizung.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lbKostenLandwirtschaftlicheHackgutheizung
            // 
            this.lbKostenLandwirtschaftlicheHackgutheizung.Location = new System.Drawing.Point(6, 18);
            this.lbKostenLandwirtschaftlicheHackgutheizung.Name = "lbKostenLandwirtschaftlicheHackgutheizung";
            this.lbKostenLandwirtschaftlicheHackgutheizung.Size = new System.Drawing.Size(109, 23);
            this.lbKostenLandwirtschaftlicheHackgutheizung.TabIndex = 33;
            this.lbKostenLandwirtschaftlicheHackgutheizung.Text = "Kosten";
            this.lbKostenLandwirtschaftlicheHackgutheizung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKostenBiomasseheizung
            // 
            this.tbKostenBiomasseheizung.CurrencyDecimalDigits = 2;
            this.tbKostenBiomasseheizung.CurrencyDecimalSeparator = ",";
            this.tbKostenBiomasseheizung.CurrencyGroupSeparator = ".";
            this.tbKostenBiomasseheizung.CurrencyGroupSizes = new int[] {
        3};
            this.tbKostenBiomasseheizung.ForeColor = System.Drawing.Color.Black;
            this.tbKostenBiomasseheizung.Location = new System.Drawing.Point(250, 18);
            this.tbKostenBiomasseheizung.MaxLength = 9;
            this.tbKostenBiomasseheizung.Name = "tbKostenBiomasseheizung";
            this.tbKostenBiomasseheizung.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenBiomasseheizung.NumberDigits = 9;
            this.tbKostenBiomasseheizung.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenBiomasseheizung.Size = new System.Drawing.Size(100, 20);
            this.tbKostenBiomasseheizung.TabIndex = 38;
            this.tbKostenBiomasseheizung.Text = "0,00";
            this.tbKostenBiomasseheizung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKostenBiomasseheizung.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lbKostenBiomasseheizung
            // 
            this.lbKostenBiomasseheizung.Location = new System.Drawing.Point(6, 18);
            this.lbKostenBiomasseheizung.Name = "lbKostenBiomasseheizung";
            this.lbKostenBiomasseheizung.Size = new System.Drawing.Size(109, 23);
            this.lbKostenBiomasseheizung.TabIndex = 37;
            this.lbKostenBiomasseheizung.Text = "Kosten";
            this.lbKostenBiomasseheizung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlFoerderVorlage_47_100701
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbBiomasseheizung);
            this.Controls.Add(this.gbEinmalzuschuss);
            this.Controls.Add(this.gbLandwirtschaftlicheHackgutheizung);
            this.Controls.Add(this.gbScheitholzheizung);
            this.Controls.Add(this.gbPelletsHackgutheizung);
            this.Name = "ctlFoerderVorlage_47_100701";
            this.Size = new System.Drawing.Size(372, 490);
            this.gbPelletsHackgutheizung.ResumeLayout(false);
            this.gbPelletsHackgutheizung.PerformLayout();
            this.gbScheitholzheizung.ResumeLayout(false);
            this.gbScheitholzheizung.PerformLayout();
            this.gbLandwirtschaftlicheHackgutheizung.ResumeLayout(false);
            this.gbLandwirtschaftlicheHackgutheizung.PerformLayout();
            this.gbEinmalzuschuss.ResumeLayout(false);
            this.gbEinmalzuschuss.PerformLayout();
            this.gbBiomasseheizung.ResumeLayout(false);
            this.gbBiomasseheizung.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.GroupBox gbPelletsHackgutheizung;
        protected System.Windows.Forms.GroupBox gbScheitholzheizung;
        protected System.Windows.Forms.GroupBox gbLandwirtschaftlicheHackgutheizung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEinmalzuschuss;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEinmalzuschuss;
        protected System.Windows.Forms.GroupBox gbEinmalzuschuss;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKostenPelletsHackgutheizung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKostenPelletsHackgutheizung;
        protected System.Windows.Forms.GroupBox gbBiomasseheizung;
        private System.Windows.Forms.RadioButton rbPelletsHackgutheizungErneuerung;
        private System.Windows.Forms.RadioButton rbPelletsHackgutheizungUmstellung;
        private System.Windows.Forms.RadioButton rbPelletsHackgutheizungNeu;
        private System.Windows.Forms.RadioButton rbScheitholzheizungErneuerung;
        private System.Windows.Forms.RadioButton rbScheitholzheizungUmstellung;
        private System.Windows.Forms.RadioButton rbScheitholzheizungNeu;
        private System.Windows.Forms.RadioButton rbLandwirtschaftlicheHackgutheizungSolar;
        private System.Windows.Forms.RadioButton rbLandwirtschaftlicheHackgutheizungErneuerung;
        private System.Windows.Forms.RadioButton rbLandwirtschaftlicheHackgutheizungUmstellung;
        private System.Windows.Forms.RadioButton rbLandwirtschaftlicheHackgutheizungNeu;
        private System.Windows.Forms.RadioButton rbBiomasseheizungGemeinschaftlich;
        private System.Windows.Forms.RadioButton rbBiomasseheizungAnschlussFernwaerme;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKostenScheitholzheizung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKostenScheitholzheizung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKostenLandwirtschaftlicheHackgutheizung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKostenLandwirtschaftlicheHackgutheizung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKostenBiomasseheizung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKostenBiomasseheizung;
    }
}
