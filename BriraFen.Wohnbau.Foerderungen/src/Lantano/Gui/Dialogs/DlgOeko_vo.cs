/*
 * Lays out a fixed-size, non-resizable dialog centred on its parent: a base-points list, six
 * energy-saving checkboxes grouped together, a passive-house checkbox, a solar value field with a
 * "<" button, green total labels starting at 0, and an OK button.
 */
using BriraFen.Wohnbau.Client.Common.Dialogs;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Dialogs
{
	/// <summary>
	/// Dialog für Eingabe der Öko-Punkte im VO Lantano
	/// </summary>
	public class DlgOeko_vo : DlgBaseClass
	{
		#region Fields

		protected XLabel lbPunkte;
		protected XLabel lbSummeFoerderung;
		protected CheckBox chkRegenwasser;
		protected XComboBox cboGrundpunkte;
		private XLabel lbGrundpunkte;
		private XGroupBox gb;
		protected CheckBox chkHolzbauweise;
		protected CheckBox chkWohnraumlueftung;
		protected CheckBox chkBrennwertgeraet;
		protected CheckBox chkWaermepumpe;
		protected CheckBox chkBiomasse;
		protected CheckBox chkProjektbegleitung;
		protected XButton pb_OK;
		protected XLabel lbSolaranlage;
		/// <summary>
		/// Accepts no negative numbers and at most nine digits, shows two decimals with a comma
		/// separator, and starts at 1,00.
		/// </summary>
		protected XNumericTextBox tbSolaranlage;
		protected XButton pb_Solaranlage;

		// Designer
		private Container components = null;

		#endregion // Fields

		#region ctor

		public DlgOeko_vo()
		{
			this.InitializeComponent();
		}

		#endregion // ctor

		#region Methods

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region Vom Designer erstellter Code
		/// <summary>
		/// Layout is suspended on the group box and the form while properties are set, then resumed
		/// once all controls are added.
		/// </summary>
		private void InitializeComponent()
		{
            this.lbPunkte = new XLabel();
            this.lbSummeFoerderung = new XLabel();
            this.chkRegenwasser = new CheckBox();
            this.cboGrundpunkte = new XComboBox();
            this.lbGrundpunkte = new XLabel();
            this.gb = new XGroupBox();
            this.chkHolzbauweise = new CheckBox();
            this.chkWohnraumlueftung = new CheckBox();
            this.chkBrennwertgeraet = new CheckBox();
            this.chkWaermepumpe = new CheckBox();
            this.chkBiomasse = new CheckBox();
            this.chkProjektbegleitung = new CheckBox();
            this.pb_OK = new XButton();
            this.lbSolaranlage = new XLabel();
            this.tbSolaranlage = new XNumericTextBox();
            this.pb_Solaranlage = new XButton();
            this.gb.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbPunkte
            // 
            this.lbPunkte.ForeColor = System.Drawing.Color.Green;
            this.lbPunkte.Location = new System.Drawing.Point(16, 184);
            this.lbPunkte.Name = "lbPunkte";
            this.lbPunkte.Size = new System.Drawing.Size(136, 23);
            this.lbPunkte.TabIndex = 4;
            this.lbPunkte.Text = "Summe Punkte: 0";
            this.lbPunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbSummeFoerderung
            // 
            this.lbSummeFoerderung.ForeColor = System.Drawing.Color.Green;
            this.lbSummeFoerderung.Location = new System.Drawing.Point(16, 208);
            this.lbSummeFoerderung.Name = "lbSummeFoerderung";
            this.lbSummeFoerderung.Size = new System.Drawing.Size(228, 23);
            this.lbSummeFoerderung.TabIndex = 5;
            this.lbSummeFoerderung.Text = "Summe Zusatzförderung: 0";
            this.lbSummeFoerderung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkRegenwasser
            // 
            this.chkRegenwasser.Location = new System.Drawing.Point(138, 64);
            this.chkRegenwasser.Name = "chkRegenwasser";
            this.chkRegenwasser.Size = new System.Drawing.Size(170, 24);
            this.chkRegenwasser.TabIndex = 5;
            this.chkRegenwasser.Text = "Regenwassernutzung";
            // 
            // cboGrundpunkte
            // 
            this.cboGrundpunkte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGrundpunkte.Location = new System.Drawing.Point(96, 8);
            this.cboGrundpunkte.Name = "cboGrundpunkte";
            this.cboGrundpunkte.Size = new System.Drawing.Size(214, 21);
            this.cboGrundpunkte.TabIndex = 1;
            // 
            // lbGrundpunkte
            // 
            this.lbGrundpunkte.Location = new System.Drawing.Point(14, 8);
            this.lbGrundpunkte.Name = "lbGrundpunkte";
            this.lbGrundpunkte.Size = new System.Drawing.Size(80, 23);
            this.lbGrundpunkte.TabIndex = 0;
            this.lbGrundpunkte.Text = "Grundpunkte";
            this.lbGrundpunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gb
            // 
            this.gb.Controls.Add(this.chkHolzbauweise);
            this.gb.Controls.Add(this.chkWohnraumlueftung);
            this.gb.Controls.Add(this.chkBrennwertgeraet);
            this.gb.Controls.Add(this.chkWaermepumpe);
            this.gb.Controls.Add(this.chkBiomasse);
            this.gb.Controls.Add(this.chkRegenwasser);
            this.gb.Location = new System.Drawing.Point(14, 80);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(368, 102);
            this.gb.TabIndex = 3;
            this.gb.TabStop = false;
            this.gb.Text = "weitere energiesparende Maßnahmen";
            // 
            // chkHolzbauweise
            // 
            this.chkHolzbauweise.Location = new System.Drawing.Point(138, 44);
            this.chkHolzbauweise.Name = "chkHolzbauweise";
            this.chkHolzbauweise.Size = new System.Drawing.Size(180, 24);
            this.chkHolzbauweise.TabIndex = 4;
            this.chkHolzbauweise.Text = "Holz- oder Holzlehmbauweise";
            // 
            // chkWohnraumlueftung
            // 
            this.chkWohnraumlueftung.Location = new System.Drawing.Point(138, 20);
            this.chkWohnraumlueftung.Name = "chkWohnraumlueftung";
            this.chkWohnraumlueftung.Size = new System.Drawing.Size(116, 24);
            this.chkWohnraumlueftung.TabIndex = 3;
            this.chkWohnraumlueftung.Text = "Wohnraumlüftung";
            // 
            // chkBrennwertgeraet
            // 
            this.chkBrennwertgeraet.Location = new System.Drawing.Point(14, 66);
            this.chkBrennwertgeraet.Name = "chkBrennwertgeraet";
            this.chkBrennwertgeraet.Size = new System.Drawing.Size(116, 24);
            this.chkBrennwertgeraet.TabIndex = 2;
            this.chkBrennwertgeraet.Text = "Brennwertgerät";
            // 
            // chkWaermepumpe
            // 
            this.chkWaermepumpe.Location = new System.Drawing.Point(14, 42);
            this.chkWaermepumpe.Name = "chkWaermepumpe";
            this.chkWaermepumpe.Size = new System.Drawing.Size(116, 24);
            this.chkWaermepumpe.TabIndex = 1;
            this.chkWaermepumpe.Text = "Wärmepumpe";
            // 
            // chkBiomasse
            // 
            this.chkBiomasse.Location = new System.Drawing.Point(14, 18);
            this.chkBiomasse.Name = "chkBiomasse";
            this.chkBiomasse.Size = new System.Drawing.Size(116, 24);
            this.chkBiomasse.TabIndex = 0;
            this.chkBiomasse.Text = "Biomasseheizung";
            // 
            // chkProjektbegleitung
            // 
            this.chkProjektbegleitung.Location = new System.Drawing.Point(14, 32);
            this.chkProjektbegleitung.Name = "chkProjektbegleitung";
            this.chkProjektbegleitung.Size = new System.Drawing.Size(190, 24);
            this.chkProjektbegleitung.TabIndex = 2;
            this.chkProjektbegleitung.Text = "Passivhaus mit Projektbegleitung";
            // 
            // pb_OK
            // 
            this.pb_OK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_OK.Location = new System.Drawing.Point(304, 210);
            this.pb_OK.Name = "pb_OK";
            this.pb_OK.TabIndex = 6;
            this.pb_OK.Text = "&OK";
            // 
            // lbSolaranlage
            // 
            this.lbSolaranlage.Location = new System.Drawing.Point(14, 56);
            this.lbSolaranlage.Name = "lbSolaranlage";
            this.lbSolaranlage.Size = new System.Drawing.Size(68, 23);
            this.lbSolaranlage.TabIndex = 7;
            this.lbSolaranlage.Text = "Solaranlage";
            this.lbSolaranlage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSolaranlage
            // 
            this.tbSolaranlage.AllowNegativNumbers = false;
            this.tbSolaranlage.CurrencyDecimalDigits = 2;
            this.tbSolaranlage.CurrencyDecimalSeparator = ",";
            this.tbSolaranlage.CurrencyGroupSeparator = ".";
            this.tbSolaranlage.CurrencyGroupSizes = new int[] {
        3};
            this.tbSolaranlage.ForeColor = System.Drawing.Color.Black;
            this.tbSolaranlage.Location = new System.Drawing.Point(96, 58);
            this.tbSolaranlage.MaxLength = 9;
            this.tbSolaranlage.Name = "tbSolaranlage";
            this.tbSolaranlage.NegativeColor = System.Drawing.Color.Red;
            this.tbSolaranlage.NumberDigits = 9;
            this.tbSolaranlage.PositiveColor = System.Drawing.Color.Black;
            this.tbSolaranlage.Size = new System.Drawing.Size(96, 20);
            this.tbSolaranlage.TabIndex = 8;
            this.tbSolaranlage.Text = "1,00";
            this.tbSolaranlage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSolaranlage.Value = new decimal(new int[] {
        100,
        0,
        0,
        131072});
            // 
            // pb_Solaranlage
            // 
            this.pb_Solaranlage.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Solaranlage.Location = new System.Drawing.Point(194, 56);
            this.pb_Solaranlage.Name = "pb_Solaranlage";
            this.pb_Solaranlage.Size = new System.Drawing.Size(22, 23);
            this.pb_Solaranlage.TabIndex = 9;
            this.pb_Solaranlage.Text = "<";
            // 
            // DlgOeko_vo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(390, 237);
            this.Controls.Add(this.pb_Solaranlage);
            this.Controls.Add(this.tbSolaranlage);
            this.Controls.Add(this.lbSolaranlage);
            this.Controls.Add(this.pb_OK);
            this.Controls.Add(this.lbPunkte);
            this.Controls.Add(this.lbSummeFoerderung);
            this.Controls.Add(this.cboGrundpunkte);
            this.Controls.Add(this.lbGrundpunkte);
            this.Controls.Add(this.gb);
            this.Controls.Add(this.chkProjektbegleitung);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgOeko_vo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Öko-Maßnahmen";
            this.gb.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		#endregion // Methods
	}
}
