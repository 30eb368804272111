/*
 * Builds a fixed-size dialog whose constructor calls InitializeComponent to create, place and
 * check every control. The class itself has no event handlers or logic of its own.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Client.Dialogs
{
	/// <summary>
	/// Beschreibung für DlgDuplicateBeratung_vo.
	/// </summary>
	public class DlgDuplicateBeratung_vo : DlgBaseClass
	{
		protected Button pb_Ok;
		protected Button pb_Cancel;
		private GroupBox grpOptions;
		protected Label lbVorhabenInfo;
		/// <summary>
		/// DropDownList style lets the user only pick an existing entry, never type free text.
		/// </summary>
		protected ComboBox cboVorhaben;
		private Label ftVorhaben;
		/// <summary>
		/// Starts checked, like every checkbox in grpOptions, so by default everything is carried
		/// over.
		/// </summary>
		protected CheckBox chkOpenBeratung;
		protected CheckBox chkSonstiges;
		protected CheckBox chkKredite;
		protected CheckBox chkBauspardarlehen;
		protected CheckBox chkFoerderungen;
		protected CheckBox chkEigenleistungen;
		protected CheckBox chkEigenmittel;
		protected CheckBox chkKosten;
		protected CheckBox chkAusgaben;
		protected CheckBox chkEinkommen;
		private GroupBox groupBox1;
  protected XPictureBox picBox;
  /// <summary>
  /// MaxLength caps the name at 50 characters.
  /// </summary>
  protected XTextBox tbBezeichnung;
  private Label lbBezeichnung;
  protected CheckBox chkSzenario;
  protected CheckBox chkKreditreferat;
  /// <summary>
  /// InitializeComponent never assigns this, so it stays null and Dispose must check for that.
  /// </summary>
  private System.ComponentModel.Container components = null;

		public DlgDuplicateBeratung_vo()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit dispose releases the container's components.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			// Runs even when components is null, so the form's own controls are always released.
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
    this.pb_Ok = new System.Windows.Forms.Button();
    this.pb_Cancel = new System.Windows.Forms.Button();
    this.grpOptions = new System.Windows.Forms.GroupBox();
    this.chkKreditreferat = new System.Windows.Forms.CheckBox();
    this.chkSzenario = new System.Windows.Forms.CheckBox();
    this.picBox = new BriraFen.Wohnbau.Utility.Windows.XPictureBox();
    this.chkSonstiges = new System.Windows.Forms.CheckBox();
    this.chkKredite = new System.Windows.Forms.CheckBox();
    this.chkBauspardarlehen = new System.Windows.Forms.CheckBox();
    this.chkFoerderungen = new System.Windows.Forms.CheckBox();
    this.chkEigenleistungen = new System.Windows.Forms.CheckBox();
    this.chkEigenmittel = new System.Windows.Forms.CheckBox();
    this.chkKosten = new System.Windows.Forms.CheckBox();
    this.chkAusgaben = new System.Windows.Forms.CheckBox();
    this.chkEinkommen = new System.Windows.Forms.CheckBox();
    this.chkOpenBeratung = new System.Windows.Forms.CheckBox();
    this.cboVorhaben = new System.Windows.Forms.ComboBox();
    this.ftVorhaben = new System.Windows.Forms.Label();
    this.lbVorhabenInfo = new System.Windows.Forms.Label();
    this.groupBox1 = new System.Windows.Forms.GroupBox();
    this.tbBezeichnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox();
    this.lbBezeichnung = new System.Windows.Forms.Label();
    this.grpOptions.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
    this.groupBox1.SuspendLayout();
    this.SuspendLayout();
    // 
    // pb_Ok
    // 
    this.pb_Ok.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
    this.pb_Ok.Location = new System.Drawing.Point(254, 240);
    this.pb_Ok.Name = "pb_Ok";
    this.pb_Ok.Size = new System.Drawing.Size(75, 23);
    this.pb_Ok.TabIndex = 5;
    this.pb_Ok.Text = "&OK";
    // 
    // pb_Cancel
    // 
    this.pb_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
    this.pb_Cancel.Location = new System.Drawing.Point(330, 240);
    this.pb_Cancel.Name = "pb_Cancel";
    this.pb_Cancel.Size = new System.Drawing.Size(75, 23);
    this.pb_Cancel.TabIndex = 6;
    this.pb_Cancel.Text = "&Abbrechen";
    // 
    // grpOptions
    // 
    this.grpOptions.Controls.Add(this.chkKreditreferat);
    this.grpOptions.Controls.Add(this.chkSzenario);
    this.grpOptions.Controls.Add(this.picBox);
    this.grpOptions.Controls.Add(this.chkSonstiges);
    this.grpOptions.Controls.Add(this.chkKredite);
    this.grpOptions.Controls.Add(this.chkBauspardarlehen);
    this.grpOptions.Controls.Add(this.chkFoerderungen);
    this.grpOptions.Controls.Add(this.chkEigenleistungen);
    this.grpOptions.Controls.Add(this.chkEigenmittel);
    this.grpOptions.Controls.Add(this.chkKosten);
    this.grpOptions.Controls.Add(this.chkAusgaben);
    this.grpOptions.Controls.Add(this.chkEinkommen);
    this.grpOptions.Location = new System.Drawing.Point(2, 114);
    this.grpOptions.Name = "grpOptions";
    this.grpOptions.Size = new System.Drawing.Size(402, 124);
    this.grpOptions.TabIndex = 3;
    this.grpOptions.TabStop = false;
    this.grpOptions.Text = "Übernahme von ...";
    // 
    // chkKreditreferat
    // 
    this.chkKreditreferat.Checked = true;
    this.chkKreditreferat.CheckState = System.Windows.Forms.CheckState.Checked;
    this.chkKreditreferat.Location = new System.Drawing.Point(110, 94);
    this.chkKreditreferat.Name = "chkKreditreferat";
    this.chkKreditreferat.Size = new System.Drawing.Size(104, 24);
    this.chkKreditreferat.TabIndex = 12;
    this.chkKreditreferat.Text = "Kreditreferat";
    // 
    // chkSzenario
    // 
    this.chkSzenario.Checked = true;
    this.chkSzenario.CheckState = System.Windows.Forms.CheckState.Checked;
    this.chkSzenario.Location = new System.Drawing.Point(8, 94);
    this.chkSzenario.Name = "chkSzenario";
    this.chkSzenario.Size = new System.Drawing.Size(84, 24);
    this.chkSzenario.TabIndex = 11;
    this.chkSzenario.Text = "Szenarien";
    // 
    // picBox
    // 
    this.picBox.Location = new System.Drawing.Point(332, 26);
    this.picBox.Name = "picBox";
    this.picBox.Size = new System.Drawing.Size(64, 64);
    this.picBox.TabIndex = 10;
    this.picBox.TabStop = false;
    // 
    // chkSonstiges
    // 
    this.chkSonstiges.Checked = true;
    this.chkSonstiges.CheckState = System.Windows.Forms.CheckState.Checked;
    this.chkSonstiges.Location = new System.Drawing.Point(216, 70);
    this.chkSonstiges.Name = "chkSonstiges";
    this.chkSonstiges.Size = new System.Drawing.Size(110, 24);
    this.chkSonstiges.TabIndex = 9;
    this.chkSonstiges.Text = "Sonstiges";
    // 
    // chkKredite
    // 
    this.chkKredite.Checked = true;
    this.chkKredite.CheckState = System.Windows.Forms.CheckState.Checked;
    this.chkKredite.Location = new System.Drawing.Point(216, 46);
    this.chkKredite.Name = "chkKredite";
    this.chkKredite.Size = new System.Drawing.Size(110, 24);
    this.chkKredite.TabIndex = 8;
    this.chkKredite.Text = "Kredite";
    // 
    // chkBauspardarlehen
    // 
    this.chkBauspardarlehen.Checked = true;
    this.chkBauspardarlehen.CheckState = System.Windows.Forms.CheckState.Checked;
    this.chkBauspardarlehen.Location = new System.Drawing.Point(216, 22);
    this.chkBauspardarlehen.Name = "chkBauspardarlehen";
    this.chkBauspardarlehen.Size = new System.Drawing.Size(110, 24);
    this.chkBauspardarlehen.TabIndex = 7;
    this.chkBauspardarlehen.Text = "Bauspardarlehen";
    // 
    // chkFoerderungen
    // 
    this.chkFoerderungen.Checked = true;
    this.chkFoerderungen.CheckState = System.Windows.Forms.CheckState.Checked;
    this.chkFoerderungen.Location = new System.Drawing.Point(110, 70);
    this.chkFoerderungen.Name = "chkFoerderungen";
    this.chkFoerderungen.Size = new System.Drawing.Size(104, 24);
    this.chkFoerderungen.TabIndex = 6;
    this.chkFoerderungen.Text = "Förderungen";
    // 
    // chkEigenleistungen
    // 
    this.chkEigenleistungen.Checked = true;
    this.chkEigenleistungen.CheckState = System.Windows.Forms.CheckState.Checked;
    this.chkEigenleistungen.Location = new System.Drawing.Point(110, 46);
    this.chkEigenleistungen.Name = "chkEigenleistungen";
    this.chkEigenleistungen.Size = new System.Drawing.Size(104, 24);
    this.chkEigenleistungen.TabIndex = 5;
    this.chkEigenleistungen.Text = "Eigenleistungen";
    // 
    // chkEigenmittel
    // 
    this.chkEigenmittel.Checked = true;
    this.chkEigenmittel.CheckState = System.Windows.Forms.CheckState.Checked;
    this.chkEigenmittel.Location = new System.Drawing.Point(110, 22);
    this.chkEigenmittel.Name = "chkEigenmittel";
    this.chkEigenmittel.Size = new System.Drawing.Size(104, 24);
    this.chkEigenmittel.TabIndex = 4;
    this.chkEigenmittel.Text = "Eigenmittel";
    // 
    // chkKosten
    // 
    this.chkKosten.Checked = true;
    this.chkKosten.CheckState = System.Windows.Forms.CheckState.Checked;
    this.chkKosten.Location = new System.Drawing.Point(8, 70);
    this.chkKosten.Name = "chkKosten";
    this.chkKosten.Size = new System.Drawing.Size(104, 24);
    this.chkKosten.TabIndex = 2;
    this.chkKosten.Text = "Kosten";
    // 
    // chkAusgaben
    // 
    this.chkAusgaben.Checked = true;
    this.chkAusgaben.CheckState = System.Windows.Forms.CheckState.Checked;
    this.chkAusgaben.Location = new System.Drawing.Point(8, 46);
    this.chkAusgaben.Name = "chkAusgaben";
    this.chkAusgaben.Size = new System.Drawing.Size(104, 24);
    this.chkAusgaben.TabIndex = 1;
    this.chkAusgaben.Text = "Ausgaben";
    // 
    // chkEinkommen
    // 
    this.chkEinkommen.Checked = true;
    this.chkEinkommen.CheckState = System.Windows.Forms.CheckState.Checked;
    this.chkEinkommen.Location = new System.Drawing.Point(8, 22);
    this.chkEinkommen.Name = "chkEinkommen";
    this.chkEinkommen.Size = new System.Drawing.Size(104, 24);
    this.chkEinkommen.TabIndex = 0;
    this.chkEinkommen.Text = "Einkommen";
    // 
    // chkOpenBeratung
    // 
    this.chkOpenBeratung.Checked = true;
    this.chkOpenBeratung.CheckState = System.Windows.Forms.CheckState.Checked;
    this.chkOpenBeratung.Location = new System.Drawing.Point(4, 240);
    this.chkOpenBeratung.Name = "chkOpenBeratung";
    this.chkOpenBeratung.Size = new System.Drawing.Size(226, 24);
    this.chkOpenBeratung.TabIndex = 4;
    this.chkOpenBeratung.Text = "Neue Beratung gleich öffnen ...";
    // 
    // cboVorhaben
    // 
    this.cboVorhaben.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cboVorhaben.Location = new System.Drawing.Point(146, 42);
    this.cboVorhaben.Name = "cboVorhaben";
    this.cboVorhaben.Size = new System.Drawing.Size(250, 21);
    this.cboVorhaben.TabIndex = 1;
    // 
    // ftVorhaben
    // 
    this.ftVorhaben.Location = new System.Drawing.Point(6, 40);
    this.ftVorhaben.Name = "ftVorhaben";
    this.ftVorhaben.Size = new System.Drawing.Size(138, 23);
    this.ftVorhaben.TabIndex = 0;
    this.ftVorhaben.Text = "Zugeordnetes Vorhaben";
    this.ftVorhaben.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    // 
    // lbVorhabenInfo
    // 
    this.lbVorhabenInfo.Location = new System.Drawing.Point(146, 68);
    this.lbVorhabenInfo.Name = "lbVorhabenInfo";
    this.lbVorhabenInfo.Size = new System.Drawing.Size(250, 32);
    this.lbVorhabenInfo.TabIndex = 2;
    this.lbVorhabenInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    // 
    // groupBox1
    // 
    this.groupBox1.Controls.Add(this.tbBezeichnung);
    this.groupBox1.Controls.Add(this.lbBezeichnung);
    this.groupBox1.Controls.Add(this.cboVorhaben);
    this.groupBox1.Controls.Add(this.lbVorhabenInfo);
    this.groupBox1.Controls.Add(this.ftVorhaben);
    this.groupBox1.Location = new System.Drawing.Point(2, 2);
    this.groupBox1.Name = "groupBox1";
    this.groupBox1.Size = new System.Drawing.Size(402, 106);
    this.groupBox1.TabIndex = 7;
    this.groupBox1.TabStop = false;
    // 
    // tbBezeichnung
    // 
    this.tbBezeichnung.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
    this.tbBezeichnung.Location = new System.Drawing.Point(146, 18);
    this.tbBezeichnung.MaxLength = 50;
    this.tbBezeichnung.Name = "tbBezeichnung";
    this.tbBezeichnung.Size = new System.Drawing.Size(250, 20);
    this.tbBezeichnung.TabIndex = 6;
    // 
    // lbBezeichnung
    // 
    this.lbBezeichnung.Location = new System.Drawing.Point(6, 16);
    this.lbBezeichnung.Name = "lbBezeichnung";
    this.lbBezeichnung.Size = new System.Drawing.Size(138, 23);
    this.lbBezeichnung.TabIndex = 5;
    this.lbBezeichnung.Text = "Bezeichnung";
    this.lbBezeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    // 
    // DlgDuplicateBeratung_vo
    // 
    this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
    this.ClientSize = new System.Drawing.Size(410, 267);
    this.Controls.Add(this.groupBox1);
    this.Controls.Add(this.grpOptions);
    this.Controls.Add(this.pb_Ok);
    this.Controls.Add(this.pb_Cancel);
    this.Controls.Add(this.chkOpenBeratung);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = "DlgDuplicateBeratung_vo";
    this.ShowInTaskbar = false;
    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
    this.Text = "Beratung duplizieren ...";
    this.grpOptions.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
    this.groupBox1.ResumeLayout(false);
    this.groupBox1.PerformLayout();
    this.ResumeLayout(false);

  }
		#endregion
	}
}
