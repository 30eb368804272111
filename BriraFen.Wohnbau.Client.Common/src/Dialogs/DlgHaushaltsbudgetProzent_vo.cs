/*
 * Defines a fixed-size monthly-expense dialog that collects a description, one percentage and a
 * default checkbox, all built by InitializeComponent when the constructor runs. Unlike the unit
 * dialog it leaves ShowInTaskbar at its default, so the window can appear in the taskbar.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Client.Common.Dialogs 
{
    public class DlgHaushaltsbudgetProzent_vo : DlgBaseClass 
    {
        protected System.Windows.Forms.Button pbOk;
        protected System.Windows.Forms.Button pbAbbrechen;
        protected System.Windows.Forms.GroupBox grpKosten;
        protected System.Windows.Forms.PictureBox ico;
        protected System.Windows.Forms.TextBox tbBezeichnung;
        protected System.Windows.Forms.Label lbGebäudeteil;
        /// <summary>
        /// tbProzent takes one decimal, no negatives and at most 5 characters, enough for 100,0; it
        /// starts as 0,0.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbProzent;
        /// <summary>
        /// lbProzent only shows the % sign to the right of tbProzent.
        /// </summary>
        protected System.Windows.Forms.Label lbProzent;
        protected System.Windows.Forms.Label lbProzentbetrag;
        protected System.Windows.Forms.CheckBox chkDefault;

        //--- define the required components
        private System.ComponentModel.Container components = null;


        public DlgHaushaltsbudgetProzent_vo()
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
            this.lbProzentbetrag = new System.Windows.Forms.Label();
            this.lbProzent = new System.Windows.Forms.Label();
            this.tbProzent = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.ico = new System.Windows.Forms.PictureBox();
            this.tbBezeichnung = new System.Windows.Forms.TextBox();
            this.lbGebäudeteil = new System.Windows.Forms.Label();
            this.chkDefault = new System.Windows.Forms.CheckBox();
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
            this.grpKosten.Controls.Add(this.lbProzentbetrag);
            this.grpKosten.Controls.Add(this.lbProzent);
            this.grpKosten.Controls.Add(this.tbProzent);
            this.grpKosten.Controls.Add(this.ico);
            this.grpKosten.Location = new System.Drawing.Point(6, 38);
            this.grpKosten.Name = "grpKosten";
            this.grpKosten.Size = new System.Drawing.Size(310, 94);
            this.grpKosten.TabIndex = 2;
            this.grpKosten.TabStop = false;
            // 
            // lbProzentbetrag
            // 
            this.lbProzentbetrag.Location = new System.Drawing.Point(80, 22);
            this.lbProzentbetrag.Name = "lbProzentbetrag";
            this.lbProzentbetrag.Size = new System.Drawing.Size(78, 23);
            this.lbProzentbetrag.TabIndex = 1;
            this.lbProzentbetrag.Text = "Prozentwert";
            this.lbProzentbetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbProzent
            // 
            this.lbProzent.Location = new System.Drawing.Point(250, 24);
            this.lbProzent.Name = "lbProzent";
            this.lbProzent.Size = new System.Drawing.Size(16, 23);
            this.lbProzent.TabIndex = 3;
            this.lbProzent.Text = "%";
            this.lbProzent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbProzent
            // 
            this.tbProzent.AllowNegativNumbers = false;
            this.tbProzent.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.tbProzent.CurrencyDecimalDigits = 1;
            this.tbProzent.CurrencyDecimalSeparator = ",";
            this.tbProzent.CurrencyGroupSeparator = ".";
            this.tbProzent.CurrencyGroupSizes = new int[] { 3 };
            this.tbProzent.ForeColor = System.Drawing.Color.Black;
            this.tbProzent.Location = new System.Drawing.Point(200, 24);
            this.tbProzent.MaxLength = 5;
            this.tbProzent.Name = "tbProzent";
            this.tbProzent.NegativeColor = System.Drawing.Color.Red;
            this.tbProzent.NumberDigits = 3;
            this.tbProzent.PositiveColor = System.Drawing.Color.Black;
            this.tbProzent.Size = new System.Drawing.Size(46, 20);
            this.tbProzent.TabIndex = 2;
            this.tbProzent.Text = "0,0";
            this.tbProzent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbProzent.Value = new System.Decimal(new int[] {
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
            // chkDefault
            // 
            this.chkDefault.Location = new System.Drawing.Point(8, 136);
            this.chkDefault.Name = "chkDefault";
            this.chkDefault.Size = new System.Drawing.Size(138, 24);
            this.chkDefault.TabIndex = 6;
            this.chkDefault.Text = "als &Standard";
            // 
            // DlgHaushaltsbudgetProzent_vo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(322, 165);
            this.Controls.Add(this.chkDefault);
            this.Controls.Add(this.pbOk);
            this.Controls.Add(this.pbAbbrechen);
            this.Controls.Add(this.grpKosten);
            this.Controls.Add(this.tbBezeichnung);
            this.Controls.Add(this.lbGebäudeteil);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgHaushaltsbudgetProzent_vo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "monatliche Ausgaben";
            this.grpKosten.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
