/*
 * Lays out a dialog with a drop-down of cost splits above a checkbox list of cost centres, plus OK
 * and Abbrechen buttons. The class only builds the controls and wires no events. The list, combo
 * box and buttons are protected, so subclasses can fill them and handle clicks.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using BriraFen.Wohnbau.Bll;

using BriraFen.Wohnbau.Client.Dialogs;
using BriraFen.Wohnbau.Client.Helpers;

using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Client.Common.Dialogs;

namespace BriraFen.Wohnbau.Client.Dialogs {
	/// <summary>
	/// Summary description for DlgBaukostenaufteilung_vo.
	/// </summary>
	public class DlgBaukostenaufteilung_vo : DlgBaseClass {
        // ==============================================  Controls
        protected BriraFen.Wohnbau.Client.Helpers.WohnbauListView lvKostenstellen;
        private System.Windows.Forms.GroupBox grpKostenstellen;
        protected System.Windows.Forms.ComboBox cboBaukostenaufteilungen;
        private System.Windows.Forms.Label lbBaukostenaufteilngen;
        protected System.Windows.Forms.Button pbAbbrechen;
        /// <summary>
        /// Anchored bottom-right with pbAbbrechen, so both move with the window edge when the
        /// dialog is resized.
        /// </summary>
        protected System.Windows.Forms.Button pbOk;
        // ..............................................  Controls


        // ==============================================  Components
        private System.ComponentModel.Container components = null;
        // ..............................................  Components

        // ==============================================  Construction and Destruction

        public DlgBaukostenaufteilung_vo() {            
            // Only builds the layout; data loading and event handling are left to whatever uses
            // the protected controls.
            InitializeComponent();
        }
        protected override void Dispose( bool disposing ) {
            // components stays null here, so this call only runs if something assigns it.
            if( disposing && ( components != null ) )
                components.Dispose();
            base.Dispose( disposing );
        }
        private void InitializeComponent()
        {
            this.lvKostenstellen = new BriraFen.Wohnbau.Client.Helpers.WohnbauListView();
            this.cboBaukostenaufteilungen = new System.Windows.Forms.ComboBox();
            this.grpKostenstellen = new System.Windows.Forms.GroupBox();
            this.lbBaukostenaufteilngen = new System.Windows.Forms.Label();
            this.pbAbbrechen = new System.Windows.Forms.Button();
            this.pbOk = new System.Windows.Forms.Button();
            this.grpKostenstellen.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvKostenstellen
            // 
            this.lvKostenstellen.CheckBoxes = true;
            this.lvKostenstellen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvKostenstellen.GridLines = true;
            this.lvKostenstellen.Location = new System.Drawing.Point(3, 16);
            this.lvKostenstellen.MultiSelect = false;
            this.lvKostenstellen.Name = "lvKostenstellen";
            this.lvKostenstellen.Size = new System.Drawing.Size(362, 175);
            this.lvKostenstellen.TabIndex = 0;
            this.lvKostenstellen.View = System.Windows.Forms.View.Details;
            // 
            // cboBaukostenaufteilungen
            // 
            this.cboBaukostenaufteilungen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBaukostenaufteilungen.Location = new System.Drawing.Point(120, 6);
            this.cboBaukostenaufteilungen.Name = "cboBaukostenaufteilungen";
            this.cboBaukostenaufteilungen.Size = new System.Drawing.Size(252, 21);
            this.cboBaukostenaufteilungen.TabIndex = 1;
            // 
            // grpKostenstellen
            // 
            this.grpKostenstellen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpKostenstellen.Controls.Add(this.lvKostenstellen);
            this.grpKostenstellen.Location = new System.Drawing.Point(5, 32);
            this.grpKostenstellen.Name = "grpKostenstellen";
            this.grpKostenstellen.Size = new System.Drawing.Size(368, 194);
            this.grpKostenstellen.TabIndex = 2;
            this.grpKostenstellen.TabStop = false;
            this.grpKostenstellen.Text = "Kostenstellen";
            // 
            // lbBaukostenaufteilngen
            // 
            this.lbBaukostenaufteilngen.Location = new System.Drawing.Point(6, 6);
            this.lbBaukostenaufteilngen.Name = "lbBaukostenaufteilngen";
            this.lbBaukostenaufteilngen.Size = new System.Drawing.Size(108, 23);
            this.lbBaukostenaufteilngen.TabIndex = 0;
            this.lbBaukostenaufteilngen.Text = "Baukostenaufteilung";
            this.lbBaukostenaufteilngen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbAbbrechen
            // 
            this.pbAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbAbbrechen.Location = new System.Drawing.Point(298, 230);
            this.pbAbbrechen.Name = "pbAbbrechen";
            this.pbAbbrechen.TabIndex = 4;
            this.pbAbbrechen.Text = "&Abbrechen";
            // 
            // pbOk
            // 
            this.pbOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbOk.Location = new System.Drawing.Point(218, 230);
            this.pbOk.Name = "pbOk";
            this.pbOk.TabIndex = 3;
            this.pbOk.Text = "&OK";
            // 
            // DlgBaukostenaufteilung_vo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(378, 257);
            this.Controls.Add(this.pbOk);
            this.Controls.Add(this.pbAbbrechen);
            this.Controls.Add(this.lbBaukostenaufteilngen);
            this.Controls.Add(this.grpKostenstellen);
            this.Controls.Add(this.cboBaukostenaufteilungen);
            this.MinimizeBox = false;
            this.Name = "DlgBaukostenaufteilung_vo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Baukostenaufteilung";
            this.grpKostenstellen.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        // End generated Code

        // ..........................................  Construction and Destruction

    }
}
