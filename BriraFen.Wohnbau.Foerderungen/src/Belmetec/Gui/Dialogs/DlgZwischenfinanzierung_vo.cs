/*
 * Builds a fixed-size dialog that shows a ctlZwischenfinanzierung entry control beside a 64x64
 * picture, with OK and Abbrechen buttons anchored bottom-right; the constructor's
 * InitializeComponent call creates and places every control, and Dispose releases the designer
 * container before the base form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Client.Common.Controls;



namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Dialogs {
    public class DlgZwischenfinanzierung_vo : DlgBaseClass {

        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_OK;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_Abbruch;
        protected BriraFen.Wohnbau.Utility.Windows.XPictureBox picBox;
        protected ctlZwischenfinanzierung ctlZwischenfinanzierung;

        private System.ComponentModel.Container components = null;

        public DlgZwischenfinanzierung_vo() {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent never creates a container, so components stays null and the null
        /// check keeps disposal from throwing.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing && components != null ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Layout is suspended while the controls are sized and placed, then resumed without
        /// forcing an immediate layout pass; the entry control's Zwischenfinanzierung starts as
        /// null.
        /// </summary>
        private void InitializeComponent() {
            this.ctlZwischenfinanzierung = new ctlZwischenfinanzierung();
            this.pb_OK = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.pb_Abbruch = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.picBox = new BriraFen.Wohnbau.Utility.Windows.XPictureBox();
            this.SuspendLayout();
            // 
            // ctlZwischenfinanzierung
            // 
            this.ctlZwischenfinanzierung.Location = new System.Drawing.Point(90, 2);
            this.ctlZwischenfinanzierung.Name = "ctlZwischenfinanzierung";
            this.ctlZwischenfinanzierung.Size = new System.Drawing.Size(234, 134);
            this.ctlZwischenfinanzierung.TabIndex = 0;
            this.ctlZwischenfinanzierung.Zwischenfinanzierung = null;
            // 
            // pb_OK
            // 
            this.pb_OK.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.pb_OK.FlatStyle = FlatStyle.Popup;
            this.pb_OK.Location = new System.Drawing.Point(166, 146);
            this.pb_OK.Name = "pb_OK";
            this.pb_OK.TabIndex = 1;
            this.pb_OK.Text = "&OK";
            // 
            // pb_Abbruch
            // 
            this.pb_Abbruch.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.pb_Abbruch.FlatStyle = FlatStyle.Popup;
            this.pb_Abbruch.Location = new System.Drawing.Point(244, 146);
            this.pb_Abbruch.Name = "pb_Abbruch";
            this.pb_Abbruch.TabIndex = 2;
            this.pb_Abbruch.Text = "&Abbrechen";
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(16, 30);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 3;
            this.picBox.TabStop = false;
            // 
            // DlgZwischenfinanzierung_vo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(324, 173);
            this.Controls.Add(this.picBox);
            this.Controls.Add(this.pb_Abbruch);
            this.Controls.Add(this.pb_OK);
            this.Controls.Add(this.ctlZwischenfinanzierung);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgZwischenfinanzierung_vo";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Zwischenfinanzierung";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
