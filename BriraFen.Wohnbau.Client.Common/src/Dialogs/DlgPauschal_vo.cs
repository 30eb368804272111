/*
 * Defines the fixed-size dialog for a lump-sum cost item: a description and its new-build value.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Client.Common.Dialogs;

namespace BriraFen.Wohnbau.Client.Common.Dialoge 
{
    /// <summary>
    /// Lays out the fixed-size, centered dialog with protected controls; it wires no button
    /// handlers and sets no DialogResult.
    /// </summary>
    public class DlgPauschal_vo : DlgBaseClass 
    {
        /// <summary>
        /// Click behavior for these buttons has to be attached outside this layout.
        /// </summary>
        protected System.Windows.Forms.Button pbOk;
        protected System.Windows.Forms.Button pbAbbrechen;
        protected System.Windows.Forms.GroupBox grpKosten;
        protected System.Windows.Forms.PictureBox ico;
        protected System.Windows.Forms.TextBox tbBezeichnung;
        protected System.Windows.Forms.Label lbGebäudeteil;
        /// <summary>
        /// tbNeuherstellungswert takes one decimal, no negatives and at most 5 characters, enough for 100,0; it
        /// starts as 0,0.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbNeuherstellungswert;
        /// <summary>
        /// lbEinheit only shows the % sign to the right of tbNeuherstellungswert.
        /// </summary>
        protected System.Windows.Forms.Label lbEinheit;
        /// <summary>
        /// As built, tbNeuherstellungswert takes two decimal digits with a comma separator and dot
        /// grouping in threes. It rejects negatives, allows 12 characters and starts at "0,00", and
        /// lbEinheit shows the euro sign.
        /// </summary>
        protected System.Windows.Forms.Label lbBetragText;

        //--- define the required components
        private System.ComponentModel.Container components = null;


        /// <summary>
        /// After construction all control fields are created.
        /// </summary>
        public DlgPauschal_vo()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components stays null here, so only the base disposal does work.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            // Base disposal runs in every case.
            base.Dispose( disposing );
        }


        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pbOk = new System.Windows.Forms.Button();
            this.pbAbbrechen = new System.Windows.Forms.Button();
            this.grpKosten = new System.Windows.Forms.GroupBox();
            this.lbBetragText = new System.Windows.Forms.Label();
            this.lbEinheit = new System.Windows.Forms.Label();
            this.tbNeuherstellungswert = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.ico = new System.Windows.Forms.PictureBox();
            this.tbBezeichnung = new System.Windows.Forms.TextBox();
            this.lbGebäudeteil = new System.Windows.Forms.Label();
            this.grpKosten.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbOk
            // 
            this.pbOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbOk.Location = new System.Drawing.Point(162, 138);
            this.pbOk.Name = "pbOk";
            this.pbOk.TabIndex = 3;
            this.pbOk.Text = "&OK";
            // 
            // pbAbbrechen
            // 
            this.pbAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbAbbrechen.Location = new System.Drawing.Point(242, 138);
            this.pbAbbrechen.Name = "pbAbbrechen";
            this.pbAbbrechen.TabIndex = 4;
            this.pbAbbrechen.Text = "&Abbrechen";
            // 
            // grpKosten
            // 
            this.grpKosten.Controls.Add(this.lbBetragText);
            this.grpKosten.Controls.Add(this.lbEinheit);
            this.grpKosten.Controls.Add(this.tbNeuherstellungswert);
            this.grpKosten.Controls.Add(this.ico);
            this.grpKosten.Location = new System.Drawing.Point(6, 38);
            this.grpKosten.Name = "grpKosten";
            this.grpKosten.Size = new System.Drawing.Size(310, 94);
            this.grpKosten.TabIndex = 2;
            this.grpKosten.TabStop = false;
            // 
            // lbBetragText
            // 
            this.lbBetragText.Location = new System.Drawing.Point(80, 22);
            this.lbBetragText.Name = "lbBetragText";
            this.lbBetragText.Size = new System.Drawing.Size(110, 23);
            this.lbBetragText.TabIndex = 1;
            this.lbBetragText.Text = "Neuherstellungswert";
            this.lbBetragText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbEinheit
            // 
            this.lbEinheit.Location = new System.Drawing.Point(250, 24);
            this.lbEinheit.Name = "lbEinheit";
            this.lbEinheit.Size = new System.Drawing.Size(16, 23);
            this.lbEinheit.TabIndex = 3;
            this.lbEinheit.Text = "€";
            this.lbEinheit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbNeuherstellungswert
            // 
            this.tbNeuherstellungswert.AllowNegativNumbers = false;
            this.tbNeuherstellungswert.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.tbNeuherstellungswert.CurrencyDecimalDigits = 2;
            this.tbNeuherstellungswert.CurrencyDecimalSeparator = ",";
            this.tbNeuherstellungswert.CurrencyGroupSeparator = ".";
            this.tbNeuherstellungswert.CurrencyGroupSizes = new int[] { 3 };
            this.tbNeuherstellungswert.ForeColor = System.Drawing.Color.Black;
            this.tbNeuherstellungswert.Location = new System.Drawing.Point(160, 24);
            this.tbNeuherstellungswert.MaxLength = 12;
            this.tbNeuherstellungswert.Name = "tbNeuherstellungswert";
            this.tbNeuherstellungswert.NegativeColor = System.Drawing.Color.Red;
            this.tbNeuherstellungswert.NumberDigits = 9;
            this.tbNeuherstellungswert.PositiveColor = System.Drawing.Color.Black;
            this.tbNeuherstellungswert.Size = new System.Drawing.Size(86, 20);
            this.tbNeuherstellungswert.TabIndex = 2;
            this.tbNeuherstellungswert.Text = "0,00";
            this.tbNeuherstellungswert.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNeuherstellungswert.Value = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // ico
            // 
            this.ico.Location = new System.Drawing.Point(10, 22);
            this.ico.Name = "ico";
            this.ico.Size = new System.Drawing.Size(64, 64);
            this.ico.TabIndex = 11;
            this.ico.TabStop = false;
            // 
            // tbBezeichnung
            // 
            this.tbBezeichnung.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.tbBezeichnung.Location = new System.Drawing.Point(84, 8);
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
            this.lbGebäudeteil.Text = "Bezeichnung";
            this.lbGebäudeteil.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DlgPauschal_vo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(322, 165);
            this.Controls.Add(this.pbOk);
            this.Controls.Add(this.pbAbbrechen);
            this.Controls.Add(this.grpKosten);
            this.Controls.Add(this.tbBezeichnung);
            this.Controls.Add(this.lbGebäudeteil);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgPauschal_vo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pauschalbetrag";
            this.grpKosten.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
