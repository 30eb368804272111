/*
 * Builds a print-settings panel on top of ViewerBase. A top group holds two drop-down lists,
 * labelled as cover sheet and format template. An options group holds check boxes for which
 * sections to print. InitializeComponent, called by the constructor, creates and places every
 * control.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility.Windows.Gui;

using BriraFen.Wohnbau.Report.GUI.Utility;


namespace BriraFen.Wohnbau.Report.GUI {
	/// <summary>
	/// Summary description for ViewGesamtausdruck.
	/// </summary>
	public class ViewGesamtausdruck_vo : ViewerBase {

		protected XGroupBox gb;
		protected XLabel lbDeckblatt;
		protected XLabel lbFormatvorlage;
		/// <summary>
		/// DropDownList style allows only listed entries, with no free text.
		/// </summary>
		protected XComboBox cboDeckblatt;
		protected XComboBox cboFormatvorlage;
		/// <summary>
		/// The eight check boxes added to this group start unchecked.
		/// </summary>
		protected System.Windows.Forms.GroupBox gbOptionen;
		protected System.Windows.Forms.CheckBox chkVorspann;
		protected System.Windows.Forms.CheckBox chkNachspann;
		protected System.Windows.Forms.CheckBox chkEinkommen;
		protected System.Windows.Forms.CheckBox chkAusgaben;
		protected System.Windows.Forms.CheckBox chkProjektkosten;
		protected System.Windows.Forms.CheckBox chkEigenleistungen;
		protected System.Windows.Forms.CheckBox chkSzenarien;
		protected System.Windows.Forms.CheckBox chkKreditinformation;
		protected System.Windows.Forms.CheckBox chkKreditbeschreibung;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Control fields stay null until InitializeComponent has run.
		/// </summary>
		public ViewGesamtausdruck_vo() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Components are released only on an explicit Dispose, and the null check covers the
			// case where none were created.
			if( disposing ) {
				if( components != null ) {
					components.Dispose();
				}
			}
			// Runs on both paths, so ViewerBase always gets its cleanup.
			base.Dispose( disposing );
		}


		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.chkKreditinformation = new System.Windows.Forms.CheckBox();
			this.gbOptionen = new System.Windows.Forms.GroupBox();
			this.chkKreditbeschreibung = new System.Windows.Forms.CheckBox();
			this.chkSzenarien = new System.Windows.Forms.CheckBox();
			this.chkEigenleistungen = new System.Windows.Forms.CheckBox();
			this.chkProjektkosten = new System.Windows.Forms.CheckBox();
			this.chkAusgaben = new System.Windows.Forms.CheckBox();
			this.chkEinkommen = new System.Windows.Forms.CheckBox();
			this.chkNachspann = new System.Windows.Forms.CheckBox();
			this.chkVorspann = new System.Windows.Forms.CheckBox();
			this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.cboFormatvorlage = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.cboDeckblatt = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.lbFormatvorlage = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbDeckblatt = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gbOptionen.SuspendLayout();
			this.gb.SuspendLayout();
			this.SuspendLayout();
			// 
			// chkKreditinformation
			// 
			this.chkKreditinformation.Checked = true;
			this.chkKreditinformation.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkKreditinformation.Enabled = false;
			this.chkKreditinformation.Location = new System.Drawing.Point(164, 90);
			this.chkKreditinformation.Name = "chkKreditinformation";
			this.chkKreditinformation.Size = new System.Drawing.Size(136, 24);
			this.chkKreditinformation.TabIndex = 7;
			this.chkKreditinformation.Text = "Kreditbeschreibung\r\n";
			// 
			// gbOptionen
			// 
			this.gbOptionen.Controls.Add(this.chkKreditbeschreibung);
			this.gbOptionen.Controls.Add(this.chkSzenarien);
			this.gbOptionen.Controls.Add(this.chkEigenleistungen);
			this.gbOptionen.Controls.Add(this.chkProjektkosten);
			this.gbOptionen.Controls.Add(this.chkAusgaben);
			this.gbOptionen.Controls.Add(this.chkEinkommen);
			this.gbOptionen.Controls.Add(this.chkNachspann);
			this.gbOptionen.Controls.Add(this.chkVorspann);
			this.gbOptionen.Location = new System.Drawing.Point(4, 74);
			this.gbOptionen.Name = "gbOptionen";
			this.gbOptionen.Size = new System.Drawing.Size(306, 120);
			this.gbOptionen.TabIndex = 1;
			this.gbOptionen.TabStop = false;
			this.gbOptionen.Text = "Optionen";
			// 
			// chkKreditbeschreibung
			// 
			this.chkKreditbeschreibung.AutoSize = true;
			this.chkKreditbeschreibung.Location = new System.Drawing.Point(164, 90);
			this.chkKreditbeschreibung.Name = "chkKreditbeschreibung";
			this.chkKreditbeschreibung.Size = new System.Drawing.Size(117, 17);
			this.chkKreditbeschreibung.TabIndex = 7;
			this.chkKreditbeschreibung.Text = "Kreditbeschreibung";
			this.chkKreditbeschreibung.UseVisualStyleBackColor = true;
			// 
			// chkSzenarien
			// 
			this.chkSzenarien.Location = new System.Drawing.Point(8, 90);
			this.chkSzenarien.Name = "chkSzenarien";
			this.chkSzenarien.Size = new System.Drawing.Size(136, 24);
			this.chkSzenarien.TabIndex = 6;
			this.chkSzenarien.Text = "Szenarien drucken";
			// 
			// chkEigenleistungen
			// 
			this.chkEigenleistungen.Location = new System.Drawing.Point(164, 64);
			this.chkEigenleistungen.Name = "chkEigenleistungen";
			this.chkEigenleistungen.Size = new System.Drawing.Size(136, 24);
			this.chkEigenleistungen.TabIndex = 5;
			this.chkEigenleistungen.Text = "Eigenleistungen";
			// 
			// chkProjektkosten
			// 
			this.chkProjektkosten.Location = new System.Drawing.Point(8, 66);
			this.chkProjektkosten.Name = "chkProjektkosten";
			this.chkProjektkosten.Size = new System.Drawing.Size(140, 24);
			this.chkProjektkosten.TabIndex = 4;
			this.chkProjektkosten.Text = "Projektkosten detailliert";
			// 
			// chkAusgaben
			// 
			this.chkAusgaben.Location = new System.Drawing.Point(164, 42);
			this.chkAusgaben.Name = "chkAusgaben";
			this.chkAusgaben.Size = new System.Drawing.Size(134, 24);
			this.chkAusgaben.TabIndex = 3;
			this.chkAusgaben.Text = "Ausgaben detailliert";
			// 
			// chkEinkommen
			// 
			this.chkEinkommen.Location = new System.Drawing.Point(164, 18);
			this.chkEinkommen.Name = "chkEinkommen";
			this.chkEinkommen.Size = new System.Drawing.Size(134, 24);
			this.chkEinkommen.TabIndex = 2;
			this.chkEinkommen.Text = "Einkommen detailliert";
			// 
			// chkNachspann
			// 
			this.chkNachspann.Location = new System.Drawing.Point(8, 42);
			this.chkNachspann.Name = "chkNachspann";
			this.chkNachspann.Size = new System.Drawing.Size(130, 24);
			this.chkNachspann.TabIndex = 1;
			this.chkNachspann.Text = "Nachspann drucken";
			// 
			// chkVorspann
			// 
			this.chkVorspann.Location = new System.Drawing.Point(8, 18);
			this.chkVorspann.Name = "chkVorspann";
			this.chkVorspann.Size = new System.Drawing.Size(130, 24);
			this.chkVorspann.TabIndex = 0;
			this.chkVorspann.Text = "Vorspann drucken";
			// 
			// gb
			// 
			this.gb.Controls.Add(this.cboFormatvorlage);
			this.gb.Controls.Add(this.cboDeckblatt);
			this.gb.Controls.Add(this.lbFormatvorlage);
			this.gb.Controls.Add(this.lbDeckblatt);
			this.gb.Location = new System.Drawing.Point(4, 2);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(306, 70);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// cboFormatvorlage
			// 
			this.cboFormatvorlage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFormatvorlage.Location = new System.Drawing.Point(102, 44);
			this.cboFormatvorlage.Name = "cboFormatvorlage";
			this.cboFormatvorlage.Size = new System.Drawing.Size(198, 21);
			this.cboFormatvorlage.TabIndex = 3;
			// 
			// cboDeckblatt
			// 
			this.cboDeckblatt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDeckblatt.Location = new System.Drawing.Point(102, 18);
			this.cboDeckblatt.Name = "cboDeckblatt";
			this.cboDeckblatt.Size = new System.Drawing.Size(198, 21);
			this.cboDeckblatt.TabIndex = 2;
			// 
			// lbFormatvorlage
			// 
			this.lbFormatvorlage.Location = new System.Drawing.Point(8, 42);
			this.lbFormatvorlage.Name = "lbFormatvorlage";
			this.lbFormatvorlage.Size = new System.Drawing.Size(82, 23);
			this.lbFormatvorlage.TabIndex = 1;
			this.lbFormatvorlage.Text = "Formatvorlage";
			this.lbFormatvorlage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbFormatvorlage.Click += new System.EventHandler(this.xLabel1_Click);
			// 
			// lbDeckblatt
			// 
			this.lbDeckblatt.Location = new System.Drawing.Point(8, 16);
			this.lbDeckblatt.Name = "lbDeckblatt";
			this.lbDeckblatt.Size = new System.Drawing.Size(82, 23);
			this.lbDeckblatt.TabIndex = 0;
			this.lbDeckblatt.Text = "Deckblatt";
			this.lbDeckblatt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ViewGesamtausdruck_vo
			// 
			this.Controls.Add(this.gbOptionen);
			this.Controls.Add(this.gb);
			this.Name = "ViewGesamtausdruck_vo";
			this.Size = new System.Drawing.Size(314, 200);
			this.gbOptionen.ResumeLayout(false);
			this.gbOptionen.PerformLayout();
			this.gb.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	
		
		// ################################################################################################
		// Event-Handler

		private void xLabel1_Click(object sender, System.EventArgs e) {
		
		}

	}
}
