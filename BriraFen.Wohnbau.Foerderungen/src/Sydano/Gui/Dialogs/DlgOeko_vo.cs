/*
 * Builds a fixed-size dialog titled Ökopunkte. It holds a drop-down list for the energy index,
 * thirteen check boxes for measures, a label below them with no text, and OK and cancel buttons.
 * Only layout, text and tab order are set here. The controls are protected fields, so derived
 * dialogs can fill the list, react to the boxes and write into the label.
 */
namespace BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Dialogs
{
	/// <summary>
	/// Dialog der Ökopunkte (Neubau): Energiekennzahl und Maßnahmen, Summe der Punkte.
	/// </summary>
	public class DlgOeko_vo : BriraFen.Wohnbau.Client.Common.Dialogs.DlgBaseClass
	{
		/// <summary>
		/// InitializeComponent never assigns this, so Dispose disposes it only if other code sets
		/// it.
		/// </summary>
		private System.ComponentModel.Container components = null;
		protected System.Windows.Forms.Label lbEkz;
		protected System.Windows.Forms.ComboBox cboEkz;
		protected System.Windows.Forms.CheckBox chkGebaeudehuelle;
		protected System.Windows.Forms.CheckBox chkZentralheizung;
		protected System.Windows.Forms.CheckBox chkBrennwert;
		protected System.Windows.Forms.CheckBox chkFernwaerme;
		protected System.Windows.Forms.CheckBox chkWaermepumpe;
		protected System.Windows.Forms.CheckBox chkWaermepumpeWasser;
		protected System.Windows.Forms.CheckBox chkSolar;
		protected System.Windows.Forms.CheckBox chkSolarWasser;
		protected System.Windows.Forms.CheckBox chkPhotovoltaik;
		protected System.Windows.Forms.CheckBox chkPhotovoltaik1;
		protected System.Windows.Forms.CheckBox chkWaermerueckgewinnung;
		protected System.Windows.Forms.CheckBox chkRegenwasser;
		protected System.Windows.Forms.CheckBox chkoekologisch;
		protected System.Windows.Forms.Label lbPunkte;
		protected System.Windows.Forms.Button pb_OK;
		protected System.Windows.Forms.Button pb_Abbruch;

		public DlgOeko_vo()
			: base()
		{
			InitializeComponent();
		}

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

		#region Designer generated code
		/// <summary>
		/// Tab order runs 0 for the list, 1 to 13 for the check boxes from top to bottom, and 14
		/// and 15 for the buttons.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbEkz = new System.Windows.Forms.Label();
			this.cboEkz = new System.Windows.Forms.ComboBox();
			this.chkGebaeudehuelle = new System.Windows.Forms.CheckBox();
			this.chkZentralheizung = new System.Windows.Forms.CheckBox();
			this.chkBrennwert = new System.Windows.Forms.CheckBox();
			this.chkFernwaerme = new System.Windows.Forms.CheckBox();
			this.chkWaermepumpe = new System.Windows.Forms.CheckBox();
			this.chkWaermepumpeWasser = new System.Windows.Forms.CheckBox();
			this.chkSolar = new System.Windows.Forms.CheckBox();
			this.chkSolarWasser = new System.Windows.Forms.CheckBox();
			this.chkPhotovoltaik = new System.Windows.Forms.CheckBox();
			this.chkPhotovoltaik1 = new System.Windows.Forms.CheckBox();
			this.chkWaermerueckgewinnung = new System.Windows.Forms.CheckBox();
			this.chkRegenwasser = new System.Windows.Forms.CheckBox();
			this.chkoekologisch = new System.Windows.Forms.CheckBox();
			this.lbPunkte = new System.Windows.Forms.Label();
			this.pb_OK = new System.Windows.Forms.Button();
			this.pb_Abbruch = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lbEkz
			// 
			this.lbEkz.Location = new System.Drawing.Point(12, 12);
			this.lbEkz.Name = "lbEkz";
			this.lbEkz.Size = new System.Drawing.Size(110, 20);
			this.lbEkz.Text = "Energiekennzahl";
			// 
			// cboEkz
			// 
			this.cboEkz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboEkz.Location = new System.Drawing.Point(128, 10);
			this.cboEkz.Name = "cboEkz";
			this.cboEkz.Size = new System.Drawing.Size(200, 21);
			this.cboEkz.TabIndex = 0;
			// 
			// chkGebaeudehuelle
			// 
			this.chkGebaeudehuelle.Location = new System.Drawing.Point(12, 40);
			this.chkGebaeudehuelle.Name = "chkGebaeudehuelle";
			this.chkGebaeudehuelle.Size = new System.Drawing.Size(260, 20);
			this.chkGebaeudehuelle.TabIndex = 1;
			this.chkGebaeudehuelle.Text = "Gebäudehülle";
			// 
			// chkZentralheizung
			// 
			this.chkZentralheizung.Location = new System.Drawing.Point(12, 62);
			this.chkZentralheizung.Name = "chkZentralheizung";
			this.chkZentralheizung.Size = new System.Drawing.Size(260, 20);
			this.chkZentralheizung.TabIndex = 2;
			this.chkZentralheizung.Text = "Zentralheizung";
			// 
			// chkBrennwert
			// 
			this.chkBrennwert.Location = new System.Drawing.Point(12, 84);
			this.chkBrennwert.Name = "chkBrennwert";
			this.chkBrennwert.Size = new System.Drawing.Size(260, 20);
			this.chkBrennwert.TabIndex = 3;
			this.chkBrennwert.Text = "Brennwertgerät";
			// 
			// chkFernwaerme
			// 
			this.chkFernwaerme.Location = new System.Drawing.Point(12, 106);
			this.chkFernwaerme.Name = "chkFernwaerme";
			this.chkFernwaerme.Size = new System.Drawing.Size(260, 20);
			this.chkFernwaerme.TabIndex = 4;
			this.chkFernwaerme.Text = "Fernwärme";
			// 
			// chkWaermepumpe
			// 
			this.chkWaermepumpe.Location = new System.Drawing.Point(12, 128);
			this.chkWaermepumpe.Name = "chkWaermepumpe";
			this.chkWaermepumpe.Size = new System.Drawing.Size(260, 20);
			this.chkWaermepumpe.TabIndex = 5;
			this.chkWaermepumpe.Text = "Wärmepumpe";
			// 
			// chkWaermepumpeWasser
			// 
			this.chkWaermepumpeWasser.Location = new System.Drawing.Point(12, 150);
			this.chkWaermepumpeWasser.Name = "chkWaermepumpeWasser";
			this.chkWaermepumpeWasser.Size = new System.Drawing.Size(260, 20);
			this.chkWaermepumpeWasser.TabIndex = 6;
			this.chkWaermepumpeWasser.Text = "Wärmepumpe (Warmwasser)";
			// 
			// chkSolar
			// 
			this.chkSolar.Location = new System.Drawing.Point(12, 172);
			this.chkSolar.Name = "chkSolar";
			this.chkSolar.Size = new System.Drawing.Size(260, 20);
			this.chkSolar.TabIndex = 7;
			this.chkSolar.Text = "Solaranlage (Heizung)";
			// 
			// chkSolarWasser
			// 
			this.chkSolarWasser.Location = new System.Drawing.Point(12, 194);
			this.chkSolarWasser.Name = "chkSolarWasser";
			this.chkSolarWasser.Size = new System.Drawing.Size(260, 20);
			this.chkSolarWasser.TabIndex = 8;
			this.chkSolarWasser.Text = "Solaranlage (Warmwasser)";
			// 
			// chkPhotovoltaik
			// 
			this.chkPhotovoltaik.Location = new System.Drawing.Point(12, 216);
			this.chkPhotovoltaik.Name = "chkPhotovoltaik";
			this.chkPhotovoltaik.Size = new System.Drawing.Size(260, 20);
			this.chkPhotovoltaik.TabIndex = 9;
			this.chkPhotovoltaik.Text = "Photovoltaik";
			// 
			// chkPhotovoltaik1
			// 
			this.chkPhotovoltaik1.Location = new System.Drawing.Point(12, 238);
			this.chkPhotovoltaik1.Name = "chkPhotovoltaik1";
			this.chkPhotovoltaik1.Size = new System.Drawing.Size(260, 20);
			this.chkPhotovoltaik1.TabIndex = 10;
			this.chkPhotovoltaik1.Text = "Photovoltaik > 1 kW";
			// 
			// chkWaermerueckgewinnung
			// 
			this.chkWaermerueckgewinnung.Location = new System.Drawing.Point(12, 260);
			this.chkWaermerueckgewinnung.Name = "chkWaermerueckgewinnung";
			this.chkWaermerueckgewinnung.Size = new System.Drawing.Size(260, 20);
			this.chkWaermerueckgewinnung.TabIndex = 11;
			this.chkWaermerueckgewinnung.Text = "Wärmerückgewinnung";
			// 
			// chkRegenwasser
			// 
			this.chkRegenwasser.Location = new System.Drawing.Point(12, 282);
			this.chkRegenwasser.Name = "chkRegenwasser";
			this.chkRegenwasser.Size = new System.Drawing.Size(260, 20);
			this.chkRegenwasser.TabIndex = 12;
			this.chkRegenwasser.Text = "Regenwassernutzung";
			// 
			// chkoekologisch
			// 
			this.chkoekologisch.Location = new System.Drawing.Point(12, 304);
			this.chkoekologisch.Name = "chkoekologisch";
			this.chkoekologisch.Size = new System.Drawing.Size(260, 20);
			this.chkoekologisch.TabIndex = 13;
			this.chkoekologisch.Text = "ökologische Baustoffe";
			// 
			// lbPunkte
			// 
			this.lbPunkte.Location = new System.Drawing.Point(12, 332);
			this.lbPunkte.Name = "lbPunkte";
			this.lbPunkte.Size = new System.Drawing.Size(316, 20);
			// 
			// pb_OK
			// 
			this.pb_OK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_OK.Location = new System.Drawing.Point(172, 358);
			this.pb_OK.Name = "pb_OK";
			this.pb_OK.TabIndex = 14;
			this.pb_OK.Text = "&OK";
			// 
			// pb_Abbruch
			// 
			this.pb_Abbruch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_Abbruch.Location = new System.Drawing.Point(253, 358);
			this.pb_Abbruch.Name = "pb_Abbruch";
			this.pb_Abbruch.TabIndex = 15;
			this.pb_Abbruch.Text = "&Abbrechen";
			// 
			// DlgOeko_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(340, 390);
			this.Controls.Add(this.lbEkz);
			this.Controls.Add(this.cboEkz);
			this.Controls.Add(this.chkGebaeudehuelle);
			this.Controls.Add(this.chkZentralheizung);
			this.Controls.Add(this.chkBrennwert);
			this.Controls.Add(this.chkFernwaerme);
			this.Controls.Add(this.chkWaermepumpe);
			this.Controls.Add(this.chkWaermepumpeWasser);
			this.Controls.Add(this.chkSolar);
			this.Controls.Add(this.chkSolarWasser);
			this.Controls.Add(this.chkPhotovoltaik);
			this.Controls.Add(this.chkPhotovoltaik1);
			this.Controls.Add(this.chkWaermerueckgewinnung);
			this.Controls.Add(this.chkRegenwasser);
			this.Controls.Add(this.chkoekologisch);
			this.Controls.Add(this.lbPunkte);
			this.Controls.Add(this.pb_OK);
			this.Controls.Add(this.pb_Abbruch);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgOeko_vo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Ökopunkte";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
