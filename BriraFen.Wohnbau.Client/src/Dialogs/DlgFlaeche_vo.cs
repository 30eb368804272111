/*
 * Builds a fixed, non-resizable dialog centred on its parent: a description box, a cost group with
 * area, price per m² and a read-only total, and OK/Cancel buttons. Nothing is read or computed
 * here, and subclasses reach the controls through the protected fields.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Client.Dialogs
{
	// ================================================================
	// Dialog Fläche
	// ================================================================
	public class DlgFlaeche_vo : DlgBaseClass
	{
        #region Fields
        protected Label lbGebäudeteil;
        protected TextBox tbBezeichnung;
        protected GroupBox grpKosten;
        protected PictureBox ico;
        protected Button pbAbbrechen;
        protected Button pbOk;
        private Label lbNeuherstellungswert;
        private Label lbPreis;
        private Label lbFläche;
        /// <summary>
        /// The total is read-only and out of the tab order, so tabbing inside the group goes from
        /// area (TabIndex 1) to price (TabIndex 3).
        /// </summary>
        protected XNumericTextBox tbNeuherstellungswert;
        protected XNumericTextBox tbPreis;
        protected XNumericTextBox tbFlaeche;
        private System.ComponentModel.Container components;
        #endregion
        #region Constructor

		public DlgFlaeche_vo() :
			base()
		{
			InitializeComponent();
        }
        #endregion
        #region Methods
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so the null check keeps Dispose from
            // failing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbGebäudeteil = new System.Windows.Forms.Label();
            this.tbBezeichnung = new System.Windows.Forms.TextBox();
            this.grpKosten = new System.Windows.Forms.GroupBox();
            this.tbNeuherstellungswert = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbPreis = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbFlaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.ico = new System.Windows.Forms.PictureBox();
            this.lbNeuherstellungswert = new System.Windows.Forms.Label();
            this.lbPreis = new System.Windows.Forms.Label();
            this.lbFläche = new System.Windows.Forms.Label();
            this.pbAbbrechen = new System.Windows.Forms.Button();
            this.pbOk = new System.Windows.Forms.Button();
            this.grpKosten.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbGebäudeteil
            // 
            this.lbGebäudeteil.Location = new System.Drawing.Point(4, 4);
            this.lbGebäudeteil.Name = "lbGebäudeteil";
            this.lbGebäudeteil.Size = new System.Drawing.Size(72, 23);
            this.lbGebäudeteil.TabIndex = 0;
            this.lbGebäudeteil.Text = "Gebäudeteil:";
            this.lbGebäudeteil.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBezeichnung
            // 
            this.tbBezeichnung.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.tbBezeichnung.Location = new System.Drawing.Point(80, 6);
            this.tbBezeichnung.Name = "tbBezeichnung";
            this.tbBezeichnung.Size = new System.Drawing.Size(236, 20);
            this.tbBezeichnung.TabIndex = 1;
            this.tbBezeichnung.Text = "";
            // 
            // grpKosten
            // 
            this.grpKosten.Controls.Add(this.ico);
            this.grpKosten.Controls.Add(this.lbNeuherstellungswert);
            this.grpKosten.Controls.Add(this.lbPreis);
            this.grpKosten.Controls.Add(this.lbFläche);
            this.grpKosten.Controls.Add(this.tbNeuherstellungswert);
            this.grpKosten.Controls.Add(this.tbPreis);
            this.grpKosten.Controls.Add(this.tbFlaeche);
            this.grpKosten.Location = new System.Drawing.Point(4, 36);
            this.grpKosten.Name = "grpKosten";
            this.grpKosten.Size = new System.Drawing.Size(312, 110);
            this.grpKosten.TabIndex = 2;
            this.grpKosten.TabStop = false;
            this.grpKosten.Text = "Sanierungskosten";
            // 
            // tbNeuherstellungswert
            // 
            this.tbNeuherstellungswert.AllowNegativNumbers = false;
            this.tbNeuherstellungswert.BackColor = System.Drawing.SystemColors.Control;
            this.tbNeuherstellungswert.CurrencyDecimalDigits = 2;
            this.tbNeuherstellungswert.CurrencyDecimalSeparator = ",";
            this.tbNeuherstellungswert.CurrencyGroupSeparator = ".";
            this.tbNeuherstellungswert.CurrencyGroupSizes = new int[] {3};
            this.tbNeuherstellungswert.ForeColor = System.Drawing.Color.Red;
            this.tbNeuherstellungswert.Location = new System.Drawing.Point(204, 80);
            this.tbNeuherstellungswert.Name = "tbNeuherstellungswert";
            this.tbNeuherstellungswert.NegativeColor = System.Drawing.Color.Red;
            this.tbNeuherstellungswert.NumberDigits = 9;
            this.tbNeuherstellungswert.PositiveColor = System.Drawing.Color.Red;
            this.tbNeuherstellungswert.ReadOnly = true;
            this.tbNeuherstellungswert.TabIndex = 0;
            this.tbNeuherstellungswert.TabStop = false;
            this.tbNeuherstellungswert.Text = "0,00";
            this.tbNeuherstellungswert.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNeuherstellungswert.Value = new System.Decimal(new int[] {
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
            this.tbPreis.CurrencyGroupSizes = new int[] {3};
            this.tbPreis.ForeColor = System.Drawing.Color.Black;
            this.tbPreis.Location = new System.Drawing.Point(204, 46);
            this.tbPreis.Name = "tbPreis";
            this.tbPreis.NegativeColor = System.Drawing.Color.Red;
            this.tbPreis.NumberDigits = 9;
            this.tbPreis.PositiveColor = System.Drawing.Color.Black;
            this.tbPreis.TabIndex = 3;
            this.tbPreis.Text = "0,00";
            this.tbPreis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbPreis.Value = new System.Decimal(new int[] {
                                                                  0,
                                                                  0,
                                                                  0,
                                                                  0});
            // 
            // tbFlaeche
            // 
            this.tbFlaeche.AllowNegativNumbers = false;
            this.tbFlaeche.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.tbFlaeche.CurrencyDecimalDigits = 2;
            this.tbFlaeche.CurrencyDecimalSeparator = ",";
            this.tbFlaeche.CurrencyGroupSeparator = ".";
            this.tbFlaeche.CurrencyGroupSizes = new int[] {3};
            this.tbFlaeche.ForeColor = System.Drawing.Color.Black;
            this.tbFlaeche.Location = new System.Drawing.Point(204, 22);
            this.tbFlaeche.MaxLength = 5;
            this.tbFlaeche.Name = "tbFlaeche";
            this.tbFlaeche.NegativeColor = System.Drawing.Color.Red;
            this.tbFlaeche.NumberDigits = 3;
            this.tbFlaeche.PositiveColor = System.Drawing.Color.Black;
            this.tbFlaeche.TabIndex = 1;
            this.tbFlaeche.Text = "0,00";
            this.tbFlaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFlaeche.Value = new System.Decimal(new int[] {
                                                                    0,
                                                                    0,
                                                                    0,
                                                                    0});
            // 
            // ico
            // 
            this.ico.Location = new System.Drawing.Point(8, 20);
            this.ico.Name = "ico";
            this.ico.Size = new System.Drawing.Size(64, 64);
            this.ico.TabIndex = 11;
            this.ico.TabStop = false;
            // 
            // lbNeuherstellungswert
            // 
            this.lbNeuherstellungswert.Location = new System.Drawing.Point(76, 78);
            this.lbNeuherstellungswert.Name = "lbNeuherstellungswert";
            this.lbNeuherstellungswert.Size = new System.Drawing.Size(108, 23);
            this.lbNeuherstellungswert.TabIndex = 4;
            this.lbNeuherstellungswert.Text = "Betrag";
            this.lbNeuherstellungswert.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbPreis
            // 
            this.lbPreis.Location = new System.Drawing.Point(76, 44);
            this.lbPreis.Name = "lbPreis";
            this.lbPreis.TabIndex = 2;
            this.lbPreis.Text = "Preis / m²";
            this.lbPreis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFläche
            // 
            this.lbFläche.Location = new System.Drawing.Point(76, 20);
            this.lbFläche.Name = "lbFläche";
            this.lbFläche.TabIndex = 0;
            this.lbFläche.Text = "Nutzfläche";
            this.lbFläche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbAbbrechen
            // 
            this.pbAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbAbbrechen.Location = new System.Drawing.Point(240, 152);
            this.pbAbbrechen.Name = "pbAbbrechen";
            this.pbAbbrechen.TabIndex = 4;
            this.pbAbbrechen.Text = "&Abbrechen";
            // 
            // pbOk
            // 
            this.pbOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbOk.Location = new System.Drawing.Point(158, 152);
            this.pbOk.Name = "pbOk";
            this.pbOk.TabIndex = 3;
            this.pbOk.Text = "&OK";
            // 
            // DlgFlaeche_vo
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
            this.Name = "DlgFlaeche_vo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sanierungskosten - Fläche";
            this.grpKosten.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
