/*
 * Builds a fixed-size dialog, centred on its parent, for one building part. A name box of at most
 * 35 characters sits above a cost group. The group holds a 64-pixel picture box, two editable
 * non-negative number boxes for volume and price per cubic metre, and a read-only result box. Tab
 * moves from the name box into the group and then to OK and Cancel.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Wohnbau.Client.Common.Dialogs;

namespace BriraFen.Wohnbau.Client.Dialogs
{
	/// <summary>
	/// Zusammenfassung für Kubatur_vo.
	/// </summary>
	public class DlgKubatur_vo : DlgBaseClass
	{
		protected System.Windows.Forms.GroupBox grpKosten;
        protected System.Windows.Forms.PictureBox ico;
        private System.Windows.Forms.Label lbNeuherstellungswert;
        private System.Windows.Forms.Label lbPreis;
        private System.Windows.Forms.Label lbKubatur;
		/// <summary>
		/// Read-only and skipped by Tab, so the user can't edit it; it shows red for both positive
		/// and negative values.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbNeuherstellungswert;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbPreis;
		/// <summary>
		/// Limited to five characters, with NumberDigits 3 where tbPreis uses 9.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKubatur;
		protected System.Windows.Forms.TextBox tbBezeichnung;
		protected System.Windows.Forms.Label lbGebäudeteil;
		protected System.Windows.Forms.Button pbOk;
		protected System.Windows.Forms.Button pbAbbrechen;

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		public DlgKubatur_vo()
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
			// Without braces, the inner if is the whole body of the outer one. Components are
			// therefore disposed only when disposing is true, while base.Dispose always runs.
			if( disposing )
				if(components != null) components.Dispose();
			
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.pbOk = new System.Windows.Forms.Button();
            this.pbAbbrechen = new System.Windows.Forms.Button();
            this.grpKosten = new System.Windows.Forms.GroupBox();
            this.ico = new System.Windows.Forms.PictureBox();
            this.lbNeuherstellungswert = new System.Windows.Forms.Label();
            this.lbPreis = new System.Windows.Forms.Label();
            this.lbKubatur = new System.Windows.Forms.Label();
            this.tbNeuherstellungswert = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbPreis = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbKubatur = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbBezeichnung = new System.Windows.Forms.TextBox();
            this.lbGebäudeteil = new System.Windows.Forms.Label();
            this.grpKosten.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbOk
            // 
            this.pbOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbOk.Location = new System.Drawing.Point(160, 152);
            this.pbOk.Name = "pbOk";
            this.pbOk.TabIndex = 3;
            this.pbOk.Text = "&OK";
            // 
            // pbAbbrechen
            // 
            this.pbAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbAbbrechen.Location = new System.Drawing.Point(242, 152);
            this.pbAbbrechen.Name = "pbAbbrechen";
            this.pbAbbrechen.TabIndex = 4;
            this.pbAbbrechen.Text = "&Abbrechen";
            // 
            // grpKosten
            // 
            this.grpKosten.Controls.Add(this.ico);
            this.grpKosten.Controls.Add(this.lbNeuherstellungswert);
            this.grpKosten.Controls.Add(this.lbPreis);
            this.grpKosten.Controls.Add(this.lbKubatur);
            this.grpKosten.Controls.Add(this.tbNeuherstellungswert);
            this.grpKosten.Controls.Add(this.tbPreis);
            this.grpKosten.Controls.Add(this.tbKubatur);
            this.grpKosten.Location = new System.Drawing.Point(6, 38);
            this.grpKosten.Name = "grpKosten";
            this.grpKosten.Size = new System.Drawing.Size(310, 108);
            this.grpKosten.TabIndex = 2;
            this.grpKosten.TabStop = false;
            this.grpKosten.Text = "Kosten";
            // 
            // ico
            // 
            this.ico.Location = new System.Drawing.Point(10, 22);
            this.ico.Name = "ico";
            this.ico.Size = new System.Drawing.Size(64, 64);
            this.ico.TabIndex = 11;
            this.ico.TabStop = false;
            // 
            // lbNeuherstellungswert
            // 
            this.lbNeuherstellungswert.Location = new System.Drawing.Point(80, 76);
            this.lbNeuherstellungswert.Name = "lbNeuherstellungswert";
            this.lbNeuherstellungswert.Size = new System.Drawing.Size(114, 23);
            this.lbNeuherstellungswert.TabIndex = 4;
            this.lbNeuherstellungswert.Text = "Betrag";
            this.lbNeuherstellungswert.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbPreis
            // 
            this.lbPreis.Location = new System.Drawing.Point(80, 42);
            this.lbPreis.Name = "lbPreis";
            this.lbPreis.TabIndex = 2;
            this.lbPreis.Text = "Preis / m³";
            this.lbPreis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbKubatur
            // 
            this.lbKubatur.Location = new System.Drawing.Point(80, 18);
            this.lbKubatur.Name = "lbKubatur";
            this.lbKubatur.TabIndex = 0;
            this.lbKubatur.Text = "Kubatur";
            this.lbKubatur.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbNeuherstellungswert
            // 
            this.tbNeuherstellungswert.BackColor = System.Drawing.SystemColors.Control;
            this.tbNeuherstellungswert.CurrencyDecimalDigits = 2;
            this.tbNeuherstellungswert.CurrencyDecimalSeparator = ",";
            this.tbNeuherstellungswert.CurrencyGroupSeparator = ".";
            this.tbNeuherstellungswert.CurrencyGroupSizes = new int[] {
                                                                          3};
            this.tbNeuherstellungswert.ForeColor = System.Drawing.Color.Red;
            this.tbNeuherstellungswert.Location = new System.Drawing.Point(198, 78);
            this.tbNeuherstellungswert.Name = "tbNeuherstellungswert";
            this.tbNeuherstellungswert.NegativeColor = System.Drawing.Color.Red;
            this.tbNeuherstellungswert.NumberDigits = 9;
            this.tbNeuherstellungswert.PositiveColor = System.Drawing.Color.Red;
            this.tbNeuherstellungswert.ReadOnly = true;
            this.tbNeuherstellungswert.TabIndex = 5;
            this.tbNeuherstellungswert.TabStop = false;
            this.tbNeuherstellungswert.Text = "0,00";
            this.tbNeuherstellungswert.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNeuherstellungswert.Value = new decimal(new int[] {
                                                                         0,
                                                                         0,
                                                                         0,
                                                                         0});
            // 
            // tbPreis
            // 
            this.tbPreis.AllowNegativNumbers = false;
            this.tbPreis.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.tbPreis.CurrencyDecimalDigits = 2;
            this.tbPreis.CurrencyDecimalSeparator = ",";
            this.tbPreis.CurrencyGroupSeparator = ".";
            this.tbPreis.CurrencyGroupSizes = new int[] {
                                                            3};
            this.tbPreis.ForeColor = System.Drawing.Color.Black;
            this.tbPreis.Location = new System.Drawing.Point(198, 44);
            this.tbPreis.Name = "tbPreis";
            this.tbPreis.NegativeColor = System.Drawing.Color.Red;
            this.tbPreis.NumberDigits = 9;
            this.tbPreis.PositiveColor = System.Drawing.Color.Black;
            this.tbPreis.TabIndex = 3;
            this.tbPreis.Text = "0,00";
            this.tbPreis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbPreis.Value = new decimal(new int[] {
                                                           0,
                                                           0,
                                                           0,
                                                           0});
            // 
            // tbKubatur
            // 
            this.tbKubatur.AllowNegativNumbers = false;
            this.tbKubatur.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.tbKubatur.CurrencyDecimalDigits = 2;
            this.tbKubatur.CurrencyDecimalSeparator = ",";
            this.tbKubatur.CurrencyGroupSeparator = ".";
            this.tbKubatur.CurrencyGroupSizes = new int[] {
                                                              3};
            this.tbKubatur.ForeColor = System.Drawing.Color.Black;
            this.tbKubatur.Location = new System.Drawing.Point(198, 20);
            this.tbKubatur.MaxLength = 5;
            this.tbKubatur.Name = "tbKubatur";
            this.tbKubatur.NegativeColor = System.Drawing.Color.Red;
            this.tbKubatur.NumberDigits = 3;
            this.tbKubatur.PositiveColor = System.Drawing.Color.Black;
            this.tbKubatur.TabIndex = 1;
            this.tbKubatur.Text = "0,00";
            this.tbKubatur.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKubatur.Value = new decimal(new int[] {
                                                             0,
                                                             0,
                                                             0,
                                                             0});
            // 
            // tbBezeichnung
            // 
            this.tbBezeichnung.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.tbBezeichnung.Location = new System.Drawing.Point(82, 8);
            this.tbBezeichnung.MaxLength = 35;
            this.tbBezeichnung.Name = "tbBezeichnung";
            this.tbBezeichnung.Size = new System.Drawing.Size(232, 20);
            this.tbBezeichnung.TabIndex = 1;
            this.tbBezeichnung.Text = "";
            // 
            // lbGebäudeteil
            // 
            this.lbGebäudeteil.Location = new System.Drawing.Point(6, 6);
            this.lbGebäudeteil.Name = "lbGebäudeteil";
            this.lbGebäudeteil.Size = new System.Drawing.Size(72, 23);
            this.lbGebäudeteil.TabIndex = 0;
            this.lbGebäudeteil.Text = "Gebäudeteil:";
            this.lbGebäudeteil.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DlgKubatur_vo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(322, 181);
            this.Controls.Add(this.pbOk);
            this.Controls.Add(this.pbAbbrechen);
            this.Controls.Add(this.grpKosten);
            this.Controls.Add(this.tbBezeichnung);
            this.Controls.Add(this.lbGebäudeteil);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgKubatur_vo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sanierungskosten - Kubatur";
            this.grpKosten.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
