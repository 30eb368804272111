/*
 * Builds a fixed Windows Forms panel of two group boxes stacked vertically, energy-ecological
 * measures on top and other ecological measures below, each holding one drop-down list, seven
 * check boxes and a blue points-sum label. The constructor only lays the controls out: no items,
 * handlers or values are set, so filling the lists and computing the sums falls to other code.
 */
using System.Resources;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
	public class ctlOeko_2_vo : Client.Common.Controls.ctlBaseClass
	{
		/// <summary>
		/// Protected, so derived classes can read and fill these controls.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox xGroupBox1;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboOeko;
		protected System.Windows.Forms.CheckBox chkEnergiebuchhaltung;
		protected System.Windows.Forms.CheckBox chkDachbegruenung;
		protected System.Windows.Forms.CheckBox chkWassereinsparung;
		protected System.Windows.Forms.CheckBox chkBodenversiegelung;
		protected System.Windows.Forms.CheckBox chkRegenwassernutzung;
		protected System.Windows.Forms.CheckBox chkGebaeudeOl3lc;
		protected System.Windows.Forms.Label lbSummePunkteSonstig;
		protected System.Windows.Forms.Label lbOekokennzahl;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbenergieOekologisch;
		protected System.Windows.Forms.Label lbSummePunkte;
		protected System.Windows.Forms.Label lbEnergiekennzahl;
		protected System.Windows.Forms.CheckBox chkWohnraumlueftung;
		protected System.Windows.Forms.CheckBox chkSolaranlage;
		protected System.Windows.Forms.CheckBox chkWaermepumpe;
		protected System.Windows.Forms.CheckBox chkFernwaerme;
		protected System.Windows.Forms.CheckBox chkBiomasse;
		protected System.Windows.Forms.CheckBox chkLek;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboLek;
		protected System.Windows.Forms.CheckBox chkSolarPassiv;
		protected System.Windows.Forms.CheckBox chkAbluftanlage;
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ctlOeko_2_vo()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
		}

		/// <summary> 
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Owned components are released only on an explicit Dispose; base.Dispose runs in
			// either case.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Layout is suspended on both group boxes and the control while children are added and
		/// positioned, then resumed without forcing an immediate relayout.
		/// </summary>
		private void InitializeComponent() {
            this.xGroupBox1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.cboOeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.chkAbluftanlage = new System.Windows.Forms.CheckBox();
            this.chkEnergiebuchhaltung = new System.Windows.Forms.CheckBox();
            this.chkDachbegruenung = new System.Windows.Forms.CheckBox();
            this.chkWassereinsparung = new System.Windows.Forms.CheckBox();
            this.chkBodenversiegelung = new System.Windows.Forms.CheckBox();
            this.chkRegenwassernutzung = new System.Windows.Forms.CheckBox();
            this.chkGebaeudeOl3lc = new System.Windows.Forms.CheckBox();
            this.lbSummePunkteSonstig = new System.Windows.Forms.Label();
            this.lbOekokennzahl = new System.Windows.Forms.Label();
            this.gbenergieOekologisch = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.chkSolarPassiv = new System.Windows.Forms.CheckBox();
            this.lbSummePunkte = new System.Windows.Forms.Label();
            this.lbEnergiekennzahl = new System.Windows.Forms.Label();
            this.chkWohnraumlueftung = new System.Windows.Forms.CheckBox();
            this.chkSolaranlage = new System.Windows.Forms.CheckBox();
            this.chkWaermepumpe = new System.Windows.Forms.CheckBox();
            this.chkFernwaerme = new System.Windows.Forms.CheckBox();
            this.chkBiomasse = new System.Windows.Forms.CheckBox();
            this.chkLek = new System.Windows.Forms.CheckBox();
            this.cboLek = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.xGroupBox1.SuspendLayout();
            this.gbenergieOekologisch.SuspendLayout();
            this.SuspendLayout();
            // 
            // xGroupBox1
            // 
            this.xGroupBox1.Controls.Add(this.cboOeko);
            this.xGroupBox1.Controls.Add(this.chkAbluftanlage);
            this.xGroupBox1.Controls.Add(this.chkEnergiebuchhaltung);
            this.xGroupBox1.Controls.Add(this.chkDachbegruenung);
            this.xGroupBox1.Controls.Add(this.chkWassereinsparung);
            this.xGroupBox1.Controls.Add(this.chkBodenversiegelung);
            this.xGroupBox1.Controls.Add(this.chkRegenwassernutzung);
            this.xGroupBox1.Controls.Add(this.chkGebaeudeOl3lc);
            this.xGroupBox1.Controls.Add(this.lbSummePunkteSonstig);
            this.xGroupBox1.Controls.Add(this.lbOekokennzahl);
            this.xGroupBox1.Location = new System.Drawing.Point(5, 149);
            this.xGroupBox1.Name = "xGroupBox1";
            this.xGroupBox1.Size = new System.Drawing.Size(356, 140);
            this.xGroupBox1.TabIndex = 5;
            this.xGroupBox1.TabStop = false;
            this.xGroupBox1.Text = "sonstige ökologische Maßnahmen";
            // 
            // cboOeko
            // 
            this.cboOeko.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOeko.Location = new System.Drawing.Point(108, 18);
            this.cboOeko.Name = "cboOeko";
            this.cboOeko.Size = new System.Drawing.Size(244, 21);
            this.cboOeko.TabIndex = 9;
            // 
            // chkAbluftanlage
            // 
            this.chkAbluftanlage.Location = new System.Drawing.Point(6, 110);
            this.chkAbluftanlage.Name = "chkAbluftanlage";
            this.chkAbluftanlage.Size = new System.Drawing.Size(196, 24);
            this.chkAbluftanlage.TabIndex = 8;
            this.chkAbluftanlage.Text = "Kontrollierte Lüftung/Abluftanlage";
            // 
            // chkEnergiebuchhaltung
            // 
            this.chkEnergiebuchhaltung.Location = new System.Drawing.Point(212, 92);
            this.chkEnergiebuchhaltung.Name = "chkEnergiebuchhaltung";
            this.chkEnergiebuchhaltung.Size = new System.Drawing.Size(138, 24);
            this.chkEnergiebuchhaltung.TabIndex = 7;
            this.chkEnergiebuchhaltung.Text = "Energiebuchhaltung";
            // 
            // chkDachbegruenung
            // 
            this.chkDachbegruenung.Location = new System.Drawing.Point(212, 68);
            this.chkDachbegruenung.Name = "chkDachbegruenung";
            this.chkDachbegruenung.Size = new System.Drawing.Size(138, 24);
            this.chkDachbegruenung.TabIndex = 6;
            this.chkDachbegruenung.Text = "Dachbegrünung";
            // 
            // chkWassereinsparung
            // 
            this.chkWassereinsparung.Location = new System.Drawing.Point(212, 44);
            this.chkWassereinsparung.Name = "chkWassereinsparung";
            this.chkWassereinsparung.Size = new System.Drawing.Size(138, 24);
            this.chkWassereinsparung.TabIndex = 5;
            this.chkWassereinsparung.Text = "Wassereinsparung";
            // 
            // chkBodenversiegelung
            // 
            this.chkBodenversiegelung.Location = new System.Drawing.Point(6, 90);
            this.chkBodenversiegelung.Name = "chkBodenversiegelung";
            this.chkBodenversiegelung.Size = new System.Drawing.Size(204, 24);
            this.chkBodenversiegelung.TabIndex = 4;
            this.chkBodenversiegelung.Text = "Bodenversiegelung";
            // 
            // chkRegenwassernutzung
            // 
            this.chkRegenwassernutzung.Location = new System.Drawing.Point(6, 66);
            this.chkRegenwassernutzung.Name = "chkRegenwassernutzung";
            this.chkRegenwassernutzung.Size = new System.Drawing.Size(204, 24);
            this.chkRegenwassernutzung.TabIndex = 3;
            this.chkRegenwassernutzung.Text = "Regen- oder Grauwassernutzung";
            // 
            // chkGebaeudeOl3lc
            // 
            this.chkGebaeudeOl3lc.Location = new System.Drawing.Point(6, 42);
            this.chkGebaeudeOl3lc.Name = "chkGebaeudeOl3lc";
            this.chkGebaeudeOl3lc.Size = new System.Drawing.Size(210, 24);
            this.chkGebaeudeOl3lc.TabIndex = 2;
            this.chkGebaeudeOl3lc.Text = "Gebäudebewertung  Ol3 lc-Wert";
            // 
            // lbSummePunkteSonstig
            // 
            this.lbSummePunkteSonstig.ForeColor = System.Drawing.Color.Blue;
            this.lbSummePunkteSonstig.Location = new System.Drawing.Point(212, 116);
            this.lbSummePunkteSonstig.Name = "lbSummePunkteSonstig";
            this.lbSummePunkteSonstig.Size = new System.Drawing.Size(138, 23);
            this.lbSummePunkteSonstig.TabIndex = 4;
            this.lbSummePunkteSonstig.Text = "Summe Punkte: ";
            this.lbSummePunkteSonstig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbOekokennzahl
            // 
            this.lbOekokennzahl.Location = new System.Drawing.Point(6, 16);
            this.lbOekokennzahl.Name = "lbOekokennzahl";
            this.lbOekokennzahl.TabIndex = 4;
            this.lbOekokennzahl.Text = "Ökologiekennzahl";
            this.lbOekokennzahl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbenergieOekologisch
            // 
            this.gbenergieOekologisch.Controls.Add(this.chkSolarPassiv);
            this.gbenergieOekologisch.Controls.Add(this.lbSummePunkte);
            this.gbenergieOekologisch.Controls.Add(this.lbEnergiekennzahl);
            this.gbenergieOekologisch.Controls.Add(this.chkWohnraumlueftung);
            this.gbenergieOekologisch.Controls.Add(this.chkSolaranlage);
            this.gbenergieOekologisch.Controls.Add(this.chkWaermepumpe);
            this.gbenergieOekologisch.Controls.Add(this.chkFernwaerme);
            this.gbenergieOekologisch.Controls.Add(this.chkBiomasse);
            this.gbenergieOekologisch.Controls.Add(this.chkLek);
            this.gbenergieOekologisch.Controls.Add(this.cboLek);
            this.gbenergieOekologisch.Location = new System.Drawing.Point(5, 5);
            this.gbenergieOekologisch.Name = "gbenergieOekologisch";
            this.gbenergieOekologisch.Size = new System.Drawing.Size(356, 140);
            this.gbenergieOekologisch.TabIndex = 4;
            this.gbenergieOekologisch.TabStop = false;
            this.gbenergieOekologisch.Text = "energieökologische Maßnahmen";
            // 
            // chkSolarPassiv
            // 
            this.chkSolarPassiv.Location = new System.Drawing.Point(6, 114);
            this.chkSolarPassiv.Name = "chkSolarPassiv";
            this.chkSolarPassiv.Size = new System.Drawing.Size(200, 22);
            this.chkSolarPassiv.TabIndex = 10;
            this.chkSolarPassiv.Text = "Solarenergie passiv";
            // 
            // lbSummePunkte
            // 
            this.lbSummePunkte.ForeColor = System.Drawing.Color.Blue;
            this.lbSummePunkte.Location = new System.Drawing.Point(210, 116);
            this.lbSummePunkte.Name = "lbSummePunkte";
            this.lbSummePunkte.Size = new System.Drawing.Size(138, 23);
            this.lbSummePunkte.TabIndex = 9;
            this.lbSummePunkte.Text = "Summe Punkte: ";
            this.lbSummePunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbEnergiekennzahl
            // 
            this.lbEnergiekennzahl.Location = new System.Drawing.Point(4, 16);
            this.lbEnergiekennzahl.Name = "lbEnergiekennzahl";
            this.lbEnergiekennzahl.Size = new System.Drawing.Size(92, 23);
            this.lbEnergiekennzahl.TabIndex = 8;
            this.lbEnergiekennzahl.Text = "Energiekennzahl";
            this.lbEnergiekennzahl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkWohnraumlueftung
            // 
            this.chkWohnraumlueftung.Location = new System.Drawing.Point(212, 92);
            this.chkWohnraumlueftung.Name = "chkWohnraumlueftung";
            this.chkWohnraumlueftung.Size = new System.Drawing.Size(138, 24);
            this.chkWohnraumlueftung.TabIndex = 7;
            this.chkWohnraumlueftung.Text = "Wohnraumlüftung";
            // 
            // chkSolaranlage
            // 
            this.chkSolaranlage.Location = new System.Drawing.Point(212, 68);
            this.chkSolaranlage.Name = "chkSolaranlage";
            this.chkSolaranlage.Size = new System.Drawing.Size(138, 24);
            this.chkSolaranlage.TabIndex = 6;
            this.chkSolaranlage.Text = "Solaranlage aktiv";
            // 
            // chkWaermepumpe
            // 
            this.chkWaermepumpe.Location = new System.Drawing.Point(212, 44);
            this.chkWaermepumpe.Name = "chkWaermepumpe";
            this.chkWaermepumpe.Size = new System.Drawing.Size(138, 24);
            this.chkWaermepumpe.TabIndex = 5;
            this.chkWaermepumpe.Text = "Wärmepumpe";
            // 
            // chkFernwaerme
            // 
            this.chkFernwaerme.Location = new System.Drawing.Point(6, 90);
            this.chkFernwaerme.Name = "chkFernwaerme";
            this.chkFernwaerme.Size = new System.Drawing.Size(204, 24);
            this.chkFernwaerme.TabIndex = 4;
            this.chkFernwaerme.Text = "Anschluss Fernwärme /Heizentrale";
            // 
            // chkBiomasse
            // 
            this.chkBiomasse.Location = new System.Drawing.Point(6, 66);
            this.chkBiomasse.Name = "chkBiomasse";
            this.chkBiomasse.Size = new System.Drawing.Size(204, 24);
            this.chkBiomasse.TabIndex = 3;
            this.chkBiomasse.Text = "Biomasse-, Abwärmenutzung";
            // 
            // chkLek
            // 
            this.chkLek.Location = new System.Drawing.Point(6, 42);
            this.chkLek.Name = "chkLek";
            this.chkLek.Size = new System.Drawing.Size(204, 24);
            this.chkLek.TabIndex = 2;
            this.chkLek.Text = "Gebäudebewertung LEK-Wert";
            // 
            // cboLek
            // 
            this.cboLek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLek.Location = new System.Drawing.Point(98, 18);
            this.cboLek.Name = "cboLek";
            this.cboLek.Size = new System.Drawing.Size(254, 21);
            this.cboLek.TabIndex = 0;
            // 
            // ctlOeko_2_vo
            // 
            this.Controls.Add(this.xGroupBox1);
            this.Controls.Add(this.gbenergieOekologisch);
            this.Name = "ctlOeko_2_vo";
            this.Size = new System.Drawing.Size(366, 294);
            this.xGroupBox1.ResumeLayout(false);
            this.gbenergieOekologisch.ResumeLayout(false);
            this.ResumeLayout(false);
        }
	}
}
