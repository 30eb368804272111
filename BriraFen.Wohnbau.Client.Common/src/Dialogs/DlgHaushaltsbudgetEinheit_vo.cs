/*
 * Defines a fixed-size monthly-expense dialog for a description, unit, quantity, price per unit, a
 * default checkbox and a total box. The constructor runs InitializeComponent, which creates and
 * places every control. Nothing here handles events or fills tbResult beyond its starting 0,00.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Client.Common.Dialogs 
{
    public class DlgHaushaltsbudgetEinheit_vo : DlgBaseClass 
    {
        /// <summary>
        /// Controls are protected so derived dialogs can read and fill them; the caption labels are
        /// private.
        /// </summary>
        protected System.Windows.Forms.Button pbOk;
        protected System.Windows.Forms.Button pbAbbrechen;
        protected System.Windows.Forms.GroupBox grpKosten;
        protected System.Windows.Forms.PictureBox ico;
        protected System.Windows.Forms.TextBox tbBezeichnung;
        protected System.Windows.Forms.Label lbGebäudeteil;
        protected System.Windows.Forms.TextBox tbEinheit;
        /// <summary>
        /// tbWert1 and tbWert2 share one format: no negatives, two decimals, comma as decimal and
        /// dot as group separator, at most 11 characters.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWert1;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWert2;
        /// <summary>
        /// tbResult is read-only, skipped by Tab and red for any sign, so it only shows a value set
        /// from code.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbResult;
        protected System.Windows.Forms.CheckBox chkDefault;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbNeuherstellungswert;
        private System.Windows.Forms.Label label4;

        //--- define the required components
        private System.ComponentModel.Container components = null;


        public DlgHaushaltsbudgetEinheit_vo()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components is never assigned in this class, so only the base disposal does work.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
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
            this.tbEinheit = new System.Windows.Forms.TextBox();
            this.tbWert1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbWert2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.ico = new System.Windows.Forms.PictureBox();
            this.lbNeuherstellungswert = new System.Windows.Forms.Label();
            this.tbResult = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbBezeichnung = new System.Windows.Forms.TextBox();
            this.lbGebäudeteil = new System.Windows.Forms.Label();
            this.chkDefault = new System.Windows.Forms.CheckBox();
            this.grpKosten.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbOk
            // 
            this.pbOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbOk.Location = new System.Drawing.Point(160, 154);
            this.pbOk.Name = "pbOk";
            this.pbOk.TabIndex = 3;
            this.pbOk.Text = "&OK";
            // 
            // pbAbbrechen
            // 
            this.pbAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbAbbrechen.Location = new System.Drawing.Point(240, 154);
            this.pbAbbrechen.Name = "pbAbbrechen";
            this.pbAbbrechen.TabIndex = 4;
            this.pbAbbrechen.Text = "&Abbrechen";
            // 
            // grpKosten
            // 
            this.grpKosten.Controls.Add(this.tbEinheit);
            this.grpKosten.Controls.Add(this.tbWert1);
            this.grpKosten.Controls.Add(this.label4);
            this.grpKosten.Controls.Add(this.label3);
            this.grpKosten.Controls.Add(this.label2);
            this.grpKosten.Controls.Add(this.tbWert2);
            this.grpKosten.Controls.Add(this.ico);
            this.grpKosten.Controls.Add(this.lbNeuherstellungswert);
            this.grpKosten.Controls.Add(this.tbResult);
            this.grpKosten.Location = new System.Drawing.Point(6, 36);
            this.grpKosten.Name = "grpKosten";
            this.grpKosten.Size = new System.Drawing.Size(310, 112);
            this.grpKosten.TabIndex = 2;
            this.grpKosten.TabStop = false;
            // 
            // tbEinheit
            // 
            this.tbEinheit.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.tbEinheit.Location = new System.Drawing.Point(200, 18);
            this.tbEinheit.Name = "tbEinheit";
            this.tbEinheit.TabIndex = 1;
            this.tbEinheit.Text = "";
            // 
            // tbWert1
            // 
            this.tbWert1.AllowNegativNumbers = false;
            this.tbWert1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.tbWert1.CurrencyDecimalDigits = 2;
            this.tbWert1.CurrencyDecimalSeparator = ",";
            this.tbWert1.CurrencyGroupSeparator = ".";
            this.tbWert1.CurrencyGroupSizes = new int[] { 3 };
            this.tbWert1.ForeColor = System.Drawing.Color.Black;
            this.tbWert1.Location = new System.Drawing.Point(200, 40);
            this.tbWert1.MaxLength = 11;
            this.tbWert1.Name = "tbWert1";
            this.tbWert1.NegativeColor = System.Drawing.Color.Red;
            this.tbWert1.NumberDigits = 9;
            this.tbWert1.PositiveColor = System.Drawing.Color.Black;
            this.tbWert1.Size = new System.Drawing.Size(56, 20);
            this.tbWert1.TabIndex = 3;
            this.tbWert1.Text = "0,00";
            this.tbWert1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWert1.Value = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(82, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(114, 23);
            this.label4.TabIndex = 2;
            this.label4.Text = "Anzahl ";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(82, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(114, 23);
            this.label3.TabIndex = 0;
            this.label3.Text = "Einheit";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(82, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(114, 23);
            this.label2.TabIndex = 4;
            this.label2.Text = "Preis/Einheit";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbWert2
            // 
            this.tbWert2.AllowNegativNumbers = false;
            this.tbWert2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.tbWert2.CurrencyDecimalDigits = 2;
            this.tbWert2.CurrencyDecimalSeparator = ",";
            this.tbWert2.CurrencyGroupSeparator = ".";
            this.tbWert2.CurrencyGroupSizes = new int[] { 3 };
            this.tbWert2.ForeColor = System.Drawing.Color.Black;
            this.tbWert2.Location = new System.Drawing.Point(200, 62);
            this.tbWert2.MaxLength = 11;
            this.tbWert2.Name = "tbWert2";
            this.tbWert2.NegativeColor = System.Drawing.Color.Red;
            this.tbWert2.NumberDigits = 9;
            this.tbWert2.PositiveColor = System.Drawing.Color.Black;
            this.tbWert2.TabIndex = 5;
            this.tbWert2.Text = "0,00";
            this.tbWert2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWert2.Value = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // ico
            // 
            this.ico.Location = new System.Drawing.Point(10, 18);
            this.ico.Name = "ico";
            this.ico.Size = new System.Drawing.Size(64, 64);
            this.ico.TabIndex = 11;
            this.ico.TabStop = false;
            // 
            // lbNeuherstellungswert
            // 
            this.lbNeuherstellungswert.Location = new System.Drawing.Point(82, 82);
            this.lbNeuherstellungswert.Name = "lbNeuherstellungswert";
            this.lbNeuherstellungswert.Size = new System.Drawing.Size(114, 23);
            this.lbNeuherstellungswert.TabIndex = 6;
            this.lbNeuherstellungswert.Text = "Gesamtbetrag";
            this.lbNeuherstellungswert.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbResult
            // 
            this.tbResult.AllowNegativNumbers = false;
            this.tbResult.BackColor = System.Drawing.SystemColors.Control;
            this.tbResult.CurrencyDecimalDigits = 2;
            this.tbResult.CurrencyDecimalSeparator = ",";
            this.tbResult.CurrencyGroupSeparator = ".";
            this.tbResult.CurrencyGroupSizes = new int[] { 3 };
            this.tbResult.ForeColor = System.Drawing.Color.Red;
            this.tbResult.Location = new System.Drawing.Point(200, 84);
            this.tbResult.MaxLength = 11;
            this.tbResult.Name = "tbResult";
            this.tbResult.NegativeColor = System.Drawing.Color.Red;
            this.tbResult.NumberDigits = 9;
            this.tbResult.PositiveColor = System.Drawing.Color.Red;
            this.tbResult.ReadOnly = true;
            this.tbResult.TabIndex = 7;
            this.tbResult.TabStop = false;
            this.tbResult.Text = "0,00";
            this.tbResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbResult.Value = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // tbBezeichnung
            // 
            this.tbBezeichnung.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.tbBezeichnung.Location = new System.Drawing.Point(84, 6);
            this.tbBezeichnung.MaxLength = 35;
            this.tbBezeichnung.Name = "tbBezeichnung";
            this.tbBezeichnung.Size = new System.Drawing.Size(232, 20);
            this.tbBezeichnung.TabIndex = 1;
            this.tbBezeichnung.Text = "";
            // 
            // lbGebäudeteil
            // 
            this.lbGebäudeteil.Location = new System.Drawing.Point(6, 4);
            this.lbGebäudeteil.Name = "lbGebäudeteil";
            this.lbGebäudeteil.Size = new System.Drawing.Size(72, 23);
            this.lbGebäudeteil.TabIndex = 0;
            this.lbGebäudeteil.Text = "Bezeichnung";
            this.lbGebäudeteil.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDefault
            // 
            this.chkDefault.Location = new System.Drawing.Point(8, 154);
            this.chkDefault.Name = "chkDefault";
            this.chkDefault.Size = new System.Drawing.Size(138, 24);
            this.chkDefault.TabIndex = 6;
            this.chkDefault.Text = "als &Standard";
            // 
            // DlgHaushaltsbudgetEinheit_vo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(322, 183);
            this.Controls.Add(this.chkDefault);
            this.Controls.Add(this.pbOk);
            this.Controls.Add(this.pbAbbrechen);
            this.Controls.Add(this.grpKosten);
            this.Controls.Add(this.tbBezeichnung);
            this.Controls.Add(this.lbGebäudeteil);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgHaushaltsbudgetEinheit_vo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "monatliche Ausgaben";
            this.grpKosten.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
