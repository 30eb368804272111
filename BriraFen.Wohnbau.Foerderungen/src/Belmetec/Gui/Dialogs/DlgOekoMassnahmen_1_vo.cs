/*
 * Windows Forms dialog layout for choosing an envelope energy figure from a drop-down list and
 * ticking nine ecological measures, with a points label and OK and Abbrechen buttons. The
 * constructor only builds the controls through InitializeComponent. The controls are protected
 * fields, and nothing here fills the list, reacts to ticks or updates the points text.
 */
using BriraFen.Wohnbau.Utility.Windows.Gui;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Dialogs
{

    /// <summary>
    /// Because the controls are protected, a derived class can fill cboLEK, read the ticks and
    /// rewrite lbPunkte once the constructor has built them. The 470 by 257 client area stacks the
    /// selection box (y 2 to 56), the option box (y 58 to 226) and a bottom row at y 230.
    /// </summary>
    public class DlgOekoMassnahmen_1_vo : Client.Common.Dialogs.DlgBaseClass
    {
		protected XGroupBox gbAuswahl;    
		/// <summary>
		/// As a DropDownList, cboLEK accepts only entries already in its list, never typed text.
		/// </summary>
		protected XComboBox cboLEK;
		protected XLabel lbLek;
		/// <summary>
		/// gpOptionen lays its checkboxes out in two columns, x 16 (tab 1 to 5) and x 256 (tab 6 to
		/// 9), about 30 pixels per row.
		/// </summary>
		protected XGroupBox gpOptionen;  
		protected CheckBox chkWaermeversorgung;
		protected CheckBox chkSolaranlage;
		protected CheckBox chkSolaranlageHeizung;
		protected CheckBox chkWaermepumpe;
		protected CheckBox chkLueftung;
		protected CheckBox chkHolzmassivbauweise;
		protected CheckBox chkHolzfenster;
		protected CheckBox chkDaemmstoffe;
		protected XLabel lbSumme;
		/// <summary>
		/// No DialogResult is set on either button, so a click alone does not close the dialog.
		/// </summary>
		protected Button pb_OK;
		protected Button pb_Abbrechen;
		protected XLabel lbPunkte;
		protected CheckBox chkRegenwasser;
		protected XLabel lbGebaeudehuelle;
		private Container components;

		public DlgOekoMassnahmen_1_vo()
		{
			InitializeComponent();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.gbAuswahl = new XGroupBox();
			this.lbPunkte = new XLabel();
			this.lbLek = new XLabel();
			this.cboLEK = new XComboBox();
			this.lbSumme = new XLabel();
			this.gpOptionen = new XGroupBox();
			this.chkRegenwasser = new CheckBox();
			this.chkDaemmstoffe = new CheckBox();
			this.chkHolzfenster = new CheckBox();
			this.chkHolzmassivbauweise = new CheckBox();
			this.chkLueftung = new CheckBox();
			this.chkWaermepumpe = new CheckBox();
			this.chkSolaranlageHeizung = new CheckBox();
			this.chkSolaranlage = new CheckBox();
			this.chkWaermeversorgung = new CheckBox();
			this.pb_OK = new Button();
			this.pb_Abbrechen = new Button();
			this.lbGebaeudehuelle = new XLabel();
			this.gbAuswahl.SuspendLayout();
			this.gpOptionen.SuspendLayout();
			this.SuspendLayout();
			this.gbAuswahl.Controls.Add(lbGebaeudehuelle);
			this.gbAuswahl.Controls.Add(this.lbLek);
			this.gbAuswahl.Controls.Add(this.cboLEK);
			this.gbAuswahl.Location = new System.Drawing.Point(2, 2);
			this.gbAuswahl.Name = "gbAuswahl";
			this.gbAuswahl.Size = new System.Drawing.Size(462, 54);
			this.gbAuswahl.TabIndex = 0;
			this.gbAuswahl.TabStop = false;
			this.lbPunkte.FlatStyle = FlatStyle.Popup;
			this.lbPunkte.ForeColor = System.Drawing.Color.Green;
			this.lbPunkte.Location = new System.Drawing.Point(6, 230);
			this.lbPunkte.Name = "lbPunkte";
			this.lbPunkte.Size = new System.Drawing.Size(128, 23);
			this.lbPunkte.TabIndex = 2;
			this.lbPunkte.Text = "Summe der Punkte: 0";
			this.lbPunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbLek.Location = new System.Drawing.Point(12, 20);
			this.lbLek.Name = "lbLek";
			this.lbLek.TabIndex = 1;
			this.lbLek.Text = "Energiekennzahl";
			this.lbLek.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboLEK.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboLEK.Location = new System.Drawing.Point(114, 22);
			this.cboLEK.Name = "cboLEK";
			this.cboLEK.Size = new System.Drawing.Size(104, 21);
			this.cboLEK.TabIndex = 0;
			this.lbSumme.Location = new System.Drawing.Point(0, 0);
			this.lbSumme.Name = "lbSumme";
			this.lbSumme.TabIndex = 0;
			this.gpOptionen.Controls.Add(this.chkRegenwasser);
			this.gpOptionen.Controls.Add(this.chkDaemmstoffe);
			this.gpOptionen.Controls.Add(this.chkHolzfenster);
			this.gpOptionen.Controls.Add(this.chkHolzmassivbauweise);
			this.gpOptionen.Controls.Add(this.chkLueftung);
			this.gpOptionen.Controls.Add(this.chkWaermepumpe);
			this.gpOptionen.Controls.Add(this.chkSolaranlageHeizung);
			this.gpOptionen.Controls.Add(this.chkSolaranlage);
			this.gpOptionen.Controls.Add(this.chkWaermeversorgung);
			this.gpOptionen.Location = new System.Drawing.Point(2, 58);
			this.gpOptionen.Name = "gpOptionen";
			this.gpOptionen.Size = new System.Drawing.Size(462, 168);
			this.gpOptionen.TabIndex = 1;
			this.gpOptionen.TabStop = false;
			this.chkRegenwasser.Location = new System.Drawing.Point(256, 100);
			this.chkRegenwasser.Name = "chkRegenwasser";
			this.chkRegenwasser.Size = new System.Drawing.Size(196, 30);
			this.chkRegenwasser.TabIndex = 9;
			this.chkRegenwasser.Text = "Regen, Grauwassernutzung";
			this.chkDaemmstoffe.Location = new System.Drawing.Point(256, 72);
			this.chkDaemmstoffe.Name = "chkDaemmstoffe";
			this.chkDaemmstoffe.Size = new System.Drawing.Size(196, 30);
			this.chkDaemmstoffe.TabIndex = 8;
			this.chkDaemmstoffe.Text = "nachwachsende Dämmmstoffe";
			this.chkHolzfenster.Location = new System.Drawing.Point(256, 42);
			this.chkHolzfenster.Name = "chkHolzfenster";
			this.chkHolzfenster.Size = new System.Drawing.Size(134, 30);
			this.chkHolzfenster.TabIndex = 7;
			this.chkHolzfenster.Text = "Holzfenster";
			this.chkHolzmassivbauweise.Location = new System.Drawing.Point(256, 12);
			this.chkHolzmassivbauweise.Name = "chkHolzmassivbauweise";
			this.chkHolzmassivbauweise.Size = new System.Drawing.Size(134, 32);
			this.chkHolzmassivbauweise.TabIndex = 6;
			this.chkHolzmassivbauweise.Text = "Holzmassivbauweise";
			this.chkLueftung.Location = new System.Drawing.Point(16, 130);
			this.chkLueftung.Name = "chkLueftung";
			this.chkLueftung.Size = new System.Drawing.Size(220, 30);
			this.chkLueftung.TabIndex = 5;
			this.chkLueftung.Text = "Wohnraumlüftung mit Wärmerückgewinnung";
			this.chkWaermepumpe.Location = new System.Drawing.Point(16, 100);
			this.chkWaermepumpe.Name = "chkWaermepumpe";
			this.chkWaermepumpe.Size = new System.Drawing.Size(288, 30);
			this.chkWaermepumpe.TabIndex = 4;
			this.chkWaermepumpe.Text = "Wärmepumpe für Heizung";
			this.chkSolaranlageHeizung.Location = new System.Drawing.Point(16, 72);
			this.chkSolaranlageHeizung.Name = "chkSolaranlageHeizung";
			this.chkSolaranlageHeizung.Size = new System.Drawing.Size(258, 30);
			this.chkSolaranlageHeizung.TabIndex = 3;
			this.chkSolaranlageHeizung.Text = "Solaranlage Warmwasser und Heizungseinbindung";
			this.chkSolaranlage.Location = new System.Drawing.Point(16, 42);
			this.chkSolaranlage.Name = "chkSolaranlage";
			this.chkSolaranlage.Size = new System.Drawing.Size(246, 30);
			this.chkSolaranlage.TabIndex = 2;
			this.chkSolaranlage.Text = "Solaranlage für Warmwasser, Fernwäme, Fotovoltaik";
			this.chkWaermeversorgung.Location = new System.Drawing.Point(16, 14);
			this.chkWaermeversorgung.Name = "chkWaermeversorgung";
			this.chkWaermeversorgung.Size = new System.Drawing.Size(234, 28);
			this.chkWaermeversorgung.TabIndex = 1;
			this.chkWaermeversorgung.Text = "Wärmeversorgung durch Biomasseheizung, Fernwärme, Biomasse";
			this.pb_OK.FlatStyle = FlatStyle.Popup;
			this.pb_OK.Location = new System.Drawing.Point(316, 230);
			this.pb_OK.Name = "pb_OK";
			this.pb_OK.TabIndex = 2;
			this.pb_OK.Text = "&OK";
			this.pb_Abbrechen.FlatStyle = FlatStyle.Popup;
			this.pb_Abbrechen.Location = new System.Drawing.Point(392, 230);
			this.pb_Abbrechen.Name = "pb_Abbrechen";
			this.pb_Abbrechen.TabIndex = 3;
			this.pb_Abbrechen.Text = "&Abbrechen";
			this.lbGebaeudehuelle.Location = new System.Drawing.Point(226, 22);
			this.lbGebaeudehuelle.Name = "lbGebaeudehuelle";
			this.lbGebaeudehuelle.TabIndex = 2;
			this.lbGebaeudehuelle.Text = "(Gebäudehülle)";
			this.lbGebaeudehuelle.TextAlign = ContentAlignment.MiddleLeft;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(470, 257);
			this.Controls.Add(this.pb_Abbrechen);
			this.Controls.Add(this.pb_OK);
			this.Controls.Add(this.gpOptionen);
			this.Controls.Add(this.gbAuswahl);
			this.Controls.Add(this.lbPunkte);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgOekoMassnahmen_1_vo";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Öko-Maßnahmen";
			this.gbAuswahl.ResumeLayout(false);
			this.gpOptionen.ResumeLayout(false);
			this.ResumeLayout(false);
		}
    }
}
