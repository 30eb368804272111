/*
 * Lays out a resizable form for a format style: a name box of up to 25 characters, a grid list of
 * styles, an embedded style editor with no object attached yet, and OK and Cancel buttons. The
 * constructor only builds these controls. Most fields are protected, so derived classes can fill
 * the list and the editor and handle the buttons.
 */
namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
    // using

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using BriraFen.Wohnbau.Wartung.Client.Helpers;
    using BriraFen.Wohnbau.Wartung.Client.Controls;
    using BriraFen.Wohnbau.Utility;
    using BriraFen.Wohnbau.Utility.Windows;
    using BriraFen.Wohnbau.Client.Common.Dialogs;

    public class DlgFormatvorlage_vo : DlgBaseClass
    {
        private System.Windows.Forms.Label lbName;
        protected System.Windows.Forms.TextBox tbName;
        protected WartungListView lvStyles;
        protected ctlTemplateStyle ctlTemplateStyle;
        protected System.Windows.Forms.Button pb_ok;
        protected System.Windows.Forms.Button pb_exit;
        /// <summary>
        /// Nothing is ever added to it here, so it stays null, and Dispose checks for null before
        /// releasing it.
        /// </summary>
        private System.ComponentModel.Container components = null;
        #region /// --- Constructor ---

        public DlgFormatvorlage_vo()
        {
            InitializeComponent();
        }

        #endregion /// --- Constructor ---

        #region /// --- Dispose ---

        protected override void Dispose(bool disposing)
        {
            // Contained components are released only on explicit disposal, not when called from a
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #endregion /// --- Dispose ---

        #region /// --- Windows Form Designer generated code ---

        /// <summary>
        /// The anchors let the list grow with the form while the style editor and buttons stay
        /// pinned to the bottom edge; tbName has no anchor and keeps its position and width.
        /// </summary>
        private void InitializeComponent()
        {
            lbName = new System.Windows.Forms.Label();
            tbName = new System.Windows.Forms.TextBox();
            lvStyles = new WartungListView();
            ctlTemplateStyle = new ctlTemplateStyle();
            pb_ok = new System.Windows.Forms.Button();
            pb_exit = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // lbName
            // 
            lbName.Location = new System.Drawing.Point(6, 8);
            lbName.Name = "lbName";
            lbName.TabIndex = 0;
            lbName.Text = "&Name";
            lbName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbName
            // 
            tbName.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            tbName.Location = new System.Drawing.Point(110, 8);
            tbName.MaxLength = 25;
            tbName.Name = "tbName";
            tbName.Size = new System.Drawing.Size(278, 20);
            tbName.TabIndex = 1;
            tbName.Text = "";
            // 
            // lvStyles
            // 
            lvStyles.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            lvStyles.FullRowSelect = true;
            lvStyles.GridLines = true;
            lvStyles.Location = new System.Drawing.Point(6, 34);
            lvStyles.Name = "lvStyles";
            lvStyles.Size = new System.Drawing.Size(382, 144);
            lvStyles.TabIndex = 2;
            lvStyles.View = System.Windows.Forms.View.Details;
            // 
            // ctlTemplateStyle
            // 
            ctlTemplateStyle.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            ctlTemplateStyle.EditObject = null;
            ctlTemplateStyle.Location = new System.Drawing.Point(8, 182);
            ctlTemplateStyle.Name = "ctlTemplateStyle";
            ctlTemplateStyle.Size = new System.Drawing.Size(380, 116);
            ctlTemplateStyle.TabIndex = 3;
            // 
            // pb_ok
            // 
            pb_ok.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            pb_ok.Location = new System.Drawing.Point(236, 302);
            pb_ok.Name = "pb_ok";
            pb_ok.TabIndex = 4;
            pb_ok.Text = "&Ok";
            // 
            // pb_exit
            // 
            pb_exit.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            pb_exit.Location = new System.Drawing.Point(314, 302);
            pb_exit.Name = "pb_exit";
            pb_exit.TabIndex = 5;
            pb_exit.Text = "&Abbrechen";
            // 
            // DlgFormatvorlage_vo
            // 
            AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            ClientSize = new System.Drawing.Size(394, 330);
            Controls.Add(pb_exit);
            Controls.Add(pb_ok);
            Controls.Add(this.ctlTemplateStyle);
            Controls.Add(this.lvStyles);
            Controls.Add(tbName);
            Controls.Add(lbName);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DlgFormatvorlage_vo";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Formatvorlage";
            ResumeLayout(false);
        }

        #endregion /// --- Windows Form Designer generated code ---
    }
}
