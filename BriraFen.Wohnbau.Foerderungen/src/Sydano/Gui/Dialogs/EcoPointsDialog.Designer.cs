namespace  BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Dialogs  
{
    public class EcoPointsDialog : BriraFen.Wohnbau.Client.Common.Dialogs.DlgBaseClass
    {
        protected Wohnbau.Utility.Windows.Gui.XGroupBox gbSonstiges;
        protected System.Windows.Forms.CheckBox chkPhotovoltaik1;
        protected System.Windows.Forms.CheckBox chkoekologisch;
        protected System.Windows.Forms.CheckBox chkPhotovoltaik;
        protected System.Windows.Forms.CheckBox chkRegenwasser;
        protected Wohnbau.Utility.Windows.Gui.XGroupBox chkWarmwasser;
        protected System.Windows.Forms.CheckBox chkSolarWasser;
        protected System.Windows.Forms.CheckBox chkWaermepumpeWasser;
        protected Wohnbau.Utility.Windows.Gui.XGroupBox gbHeizung;
        protected System.Windows.Forms.CheckBox chkFernwaerme;
        protected System.Windows.Forms.CheckBox chkZentralheizung;
        protected System.Windows.Forms.CheckBox chkWaermepumpe;
        protected System.Windows.Forms.CheckBox chkBrennwert;
        protected System.Windows.Forms.CheckBox chkSolar;
        protected Wohnbau.Utility.Windows.Gui.XGroupBox BuildingGroup;
        protected System.Windows.Forms.CheckBox chkWaermerueckgewinnung;
        protected System.Windows.Forms.CheckBox chkGebaeudehuelle;
        protected Wohnbau.Utility.Windows.Gui.XComboBox EnergyIndexComboBox;
        protected Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
        protected Wohnbau.Utility.Windows.Gui.XLabel lbPunkte;
        protected Wohnbau.Utility.Windows.Gui.XButton OkButton;
        protected Wohnbau.Utility.Windows.Gui.XButton pb_Abbruch;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public EcoPointsDialog()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.gbSonstiges = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.chkPhotovoltaik1 = new System.Windows.Forms.CheckBox();
            this.chkoekologisch = new System.Windows.Forms.CheckBox();
            this.chkPhotovoltaik = new System.Windows.Forms.CheckBox();
            this.chkRegenwasser = new System.Windows.Forms.CheckBox();
            this.chkWarmwasser = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.chkSolarWasser = new System.Windows.Forms.CheckBox();
            this.chkWaermepumpeWasser = new System.Windows.Forms.CheckBox();
            this.gbHeizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.chkFernwaerme = new System.Windows.Forms.CheckBox();
            this.chkZentralheizung = new System.Windows.Forms.CheckBox();
            this.chkWaermepumpe = new System.Windows.Forms.CheckBox();
            this.chkBrennwert = new System.Windows.Forms.CheckBox();
            this.chkSolar = new System.Windows.Forms.CheckBox();
            this.BuildingGroup = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.chkWaermerueckgewinnung = new System.Windows.Forms.CheckBox();
            this.chkGebaeudehuelle = new System.Windows.Forms.CheckBox();
            this.EnergyIndexComboBox = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbPunkte = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.OkButton = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.pb_Abbruch = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.gbSonstiges.SuspendLayout();
            this.chkWarmwasser.SuspendLayout();
            this.gbHeizung.SuspendLayout();
            this.BuildingGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbSonstiges
            // 
            this.gbSonstiges.Controls.Add(this.chkPhotovoltaik1);
            this.gbSonstiges.Controls.Add(this.chkoekologisch);
            this.gbSonstiges.Controls.Add(this.chkPhotovoltaik);
            this.gbSonstiges.Controls.Add(this.chkRegenwasser);
            this.gbSonstiges.Location = new System.Drawing.Point(4, 196);
            this.gbSonstiges.Name = "gbSonstiges";
            this.gbSonstiges.Size = new System.Drawing.Size(278, 66);
            this.gbSonstiges.TabIndex = 5;
            this.gbSonstiges.TabStop = false;
            this.gbSonstiges.Text = "Sonstige Maßnahmen";
            // 
            // chkPhotovoltaik1
            // 
            this.chkPhotovoltaik1.Location = new System.Drawing.Point(148, 38);
            this.chkPhotovoltaik1.Name = "chkPhotovoltaik1";
            this.chkPhotovoltaik1.Size = new System.Drawing.Size(120, 24);
            this.chkPhotovoltaik1.TabIndex = 3;
            this.chkPhotovoltaik1.Text = "Photovoltaik > 1kW";
            // 
            // chkoekologisch
            // 
            this.chkoekologisch.Location = new System.Drawing.Point(142, 14);
            this.chkoekologisch.Name = "chkoekologisch";
            this.chkoekologisch.Size = new System.Drawing.Size(134, 24);
            this.chkoekologisch.TabIndex = 1;
            this.chkoekologisch.Text = "ökologische Baustoffe";
            // 
            // chkPhotovoltaik
            // 
            this.chkPhotovoltaik.Location = new System.Drawing.Point(8, 40);
            this.chkPhotovoltaik.Name = "chkPhotovoltaik";
            this.chkPhotovoltaik.Size = new System.Drawing.Size(140, 24);
            this.chkPhotovoltaik.TabIndex = 2;
            this.chkPhotovoltaik.Text = "Photovoltaik 0,3  - 1kW";
            // 
            // chkRegenwasser
            // 
            this.chkRegenwasser.Location = new System.Drawing.Point(8, 16);
            this.chkRegenwasser.Name = "chkRegenwasser";
            this.chkRegenwasser.Size = new System.Drawing.Size(118, 24);
            this.chkRegenwasser.TabIndex = 0;
            this.chkRegenwasser.Text = "Regenwasseraufb.";
            // 
            // chkWarmwasser
            // 
            this.chkWarmwasser.Controls.Add(this.chkSolarWasser);
            this.chkWarmwasser.Controls.Add(this.chkWaermepumpeWasser);
            this.chkWarmwasser.Location = new System.Drawing.Point(4, 150);
            this.chkWarmwasser.Name = "chkWarmwasser";
            this.chkWarmwasser.Size = new System.Drawing.Size(278, 42);
            this.chkWarmwasser.TabIndex = 4;
            this.chkWarmwasser.TabStop = false;
            this.chkWarmwasser.Text = "Warmwasser";
            // 
            // chkSolarWasser
            // 
            this.chkSolarWasser.Location = new System.Drawing.Point(112, 14);
            this.chkSolarWasser.Name = "chkSolarWasser";
            this.chkSolarWasser.Size = new System.Drawing.Size(66, 24);
            this.chkSolarWasser.TabIndex = 1;
            this.chkSolarWasser.Text = "Solar";
            // 
            // chkWaermepumpeWasser
            // 
            this.chkWaermepumpeWasser.Location = new System.Drawing.Point(6, 14);
            this.chkWaermepumpeWasser.Name = "chkWaermepumpeWasser";
            this.chkWaermepumpeWasser.Size = new System.Drawing.Size(102, 24);
            this.chkWaermepumpeWasser.TabIndex = 0;
            this.chkWaermepumpeWasser.Text = "Wärmepumpe";
            // 
            // gbHeizung
            // 
            this.gbHeizung.Controls.Add(this.chkFernwaerme);
            this.gbHeizung.Controls.Add(this.chkZentralheizung);
            this.gbHeizung.Controls.Add(this.chkWaermepumpe);
            this.gbHeizung.Controls.Add(this.chkBrennwert);
            this.gbHeizung.Controls.Add(this.chkSolar);
            this.gbHeizung.Location = new System.Drawing.Point(4, 72);
            this.gbHeizung.Name = "gbHeizung";
            this.gbHeizung.Size = new System.Drawing.Size(276, 74);
            this.gbHeizung.TabIndex = 3;
            this.gbHeizung.TabStop = false;
            this.gbHeizung.Text = "Heizung";
            // 
            // chkFernwaerme
            // 
            this.chkFernwaerme.Location = new System.Drawing.Point(114, 18);
            this.chkFernwaerme.Name = "chkFernwaerme";
            this.chkFernwaerme.Size = new System.Drawing.Size(80, 24);
            this.chkFernwaerme.TabIndex = 1;
            this.chkFernwaerme.Text = "Fernwärme";
            // 
            // chkZentralheizung
            // 
            this.chkZentralheizung.Location = new System.Drawing.Point(6, 18);
            this.chkZentralheizung.Name = "chkZentralheizung";
            this.chkZentralheizung.Size = new System.Drawing.Size(108, 24);
            this.chkZentralheizung.TabIndex = 0;
            this.chkZentralheizung.Text = "Zentralheizung";
            // 
            // chkWaermepumpe
            // 
            this.chkWaermepumpe.Location = new System.Drawing.Point(6, 42);
            this.chkWaermepumpe.Name = "chkWaermepumpe";
            this.chkWaermepumpe.Size = new System.Drawing.Size(102, 24);
            this.chkWaermepumpe.TabIndex = 3;
            this.chkWaermepumpe.Text = "Wärmepumpe";
            // 
            // chkBrennwert
            // 
            this.chkBrennwert.Location = new System.Drawing.Point(114, 42);
            this.chkBrennwert.Name = "chkBrennwert";
            this.chkBrennwert.Size = new System.Drawing.Size(78, 24);
            this.chkBrennwert.TabIndex = 4;
            this.chkBrennwert.Text = "Brennwert";
            // 
            // chkSolar
            // 
            this.chkSolar.Location = new System.Drawing.Point(194, 18);
            this.chkSolar.Name = "chkSolar";
            this.chkSolar.Size = new System.Drawing.Size(66, 24);
            this.chkSolar.TabIndex = 2;
            this.chkSolar.Text = "Solar";
            // 
            // BuildingGroup
            // 
            this.BuildingGroup.Controls.Add(this.chkWaermerueckgewinnung);
            this.BuildingGroup.Controls.Add(this.chkGebaeudehuelle);
            this.BuildingGroup.Location = new System.Drawing.Point(4, 30);
            this.BuildingGroup.Name = "gb";
            this.BuildingGroup.Size = new System.Drawing.Size(276, 42);
            this.BuildingGroup.TabIndex = 2;
            this.BuildingGroup.TabStop = false;
            // 
            // chkWaermerueckgewinnung
            // 
            this.chkWaermerueckgewinnung.Location = new System.Drawing.Point(114, 14);
            this.chkWaermerueckgewinnung.Name = "chkWaermerueckgewinnung";
            this.chkWaermerueckgewinnung.Size = new System.Drawing.Size(136, 24);
            this.chkWaermerueckgewinnung.TabIndex = 1;
            this.chkWaermerueckgewinnung.Text = "Wärmerückgewinnung";
            // 
            // chkGebaeudehuelle
            // 
            this.chkGebaeudehuelle.Location = new System.Drawing.Point(10, 14);
            this.chkGebaeudehuelle.Name = "chkGebaeudehuelle";
            this.chkGebaeudehuelle.TabIndex = 0;
            this.chkGebaeudehuelle.Text = "Gebäudehülle";
            // 
            // EnergyIndexComboBox
            // 
            this.EnergyIndexComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EnergyIndexComboBox.Location = new System.Drawing.Point(106, 6);
            this.EnergyIndexComboBox.Name = "cboEkz";
            this.EnergyIndexComboBox.Size = new System.Drawing.Size(172, 21);
            this.EnergyIndexComboBox.TabIndex = 1;
            // 
            // xLabel1
            // 
            this.xLabel1.Location = new System.Drawing.Point(6, 4);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(96, 23);
            this.xLabel1.TabIndex = 0;
            this.xLabel1.Text = "Energiekennzahl";
            this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbPunkte
            // 
            this.lbPunkte.Location = new System.Drawing.Point(4, 264);
            this.lbPunkte.Name = "lbPunkte";
            this.lbPunkte.Size = new System.Drawing.Size(130, 23);
            this.lbPunkte.TabIndex = 6;
            this.lbPunkte.Text = "Anzahl der Ökopunkte: 0 ";
            this.lbPunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OkButton
            // 
            this.OkButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.OkButton.Location = new System.Drawing.Point(132, 294);
            this.OkButton.Name = "pb_OK";
            this.OkButton.TabIndex = 7;
            this.OkButton.Text = "&OK";
            // 
            // pb_Abbruch
            // 
            this.pb_Abbruch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Abbruch.Location = new System.Drawing.Point(208, 294);
            this.pb_Abbruch.Name = "pb_Abbruch";
            this.pb_Abbruch.TabIndex = 8;
            this.pb_Abbruch.Text = "&Abbrechen";
            // 
            // EcoPointsDialog
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(288, 319);
            this.Controls.Add(this.pb_Abbruch);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.lbPunkte);
            this.Controls.Add(this.EnergyIndexComboBox);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.gbSonstiges);
            this.Controls.Add(this.chkWarmwasser);
            this.Controls.Add(this.gbHeizung);
            this.Controls.Add(this.BuildingGroup);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgOeko_vo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ermittlung Ökopunkte";
            this.gbSonstiges.ResumeLayout(false);
            this.chkWarmwasser.ResumeLayout(false);
            this.gbHeizung.ResumeLayout(false);
            this.BuildingGroup.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
