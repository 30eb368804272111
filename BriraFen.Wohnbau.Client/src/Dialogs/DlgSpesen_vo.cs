/*
 * Lays out a fixed, non-resizable fee dialog that hosts a KreditSpesenEditor above a thin
 * separator, with OK and Ende buttons at the bottom right. The form has no control box and no
 * minimize or maximize buttons, so it can be left only through its own buttons or code. The
 * controls are protected so that derived forms can reach them and add behaviour.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Collections;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Client.Controls;
using BriraFen.Wohnbau.Client.Common.Dialogs;

namespace BriraFen.Wohnbau.Client.Dialogs
{
    public class DlgSpesen_vo : DlgBaseClass
    {
        #region Controls
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_OK;
        protected KreditSpesenEditor editor;
        private System.Windows.Forms.Label lbLine;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_exit;
        #endregion

        private System.ComponentModel.Container components;

        public DlgSpesen_vo()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }


        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion
        /// <summary>
        /// The separator is a 3-pixel label with a workspace background, anchored left and right so
        /// it spans the width. The buttons are anchored bottom-right so they keep their corner
        /// position.
        /// </summary>
        private void InitializeComponent()
        {
            this.pb_OK = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.editor = new BriraFen.Wohnbau.Client.Controls.KreditSpesenEditor();
            this.lbLine = new System.Windows.Forms.Label();
            this.pb_exit = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.SuspendLayout();
            // 
            // pb_OK
            // 
            this.pb_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_OK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_OK.Location = new System.Drawing.Point(152, 114);
            this.pb_OK.Name = "pb_OK";
            this.pb_OK.Size = new System.Drawing.Size(75, 23);
            this.pb_OK.TabIndex = 1;
            this.pb_OK.Text = "&OK";
            // 
            // editor
            // 
            this.editor.Location = new System.Drawing.Point(4, 6);
            this.editor.Name = "editor";
            this.editor.Size = new System.Drawing.Size(295, 104);
            this.editor.TabIndex = 0;
            // 
            // lbLine
            // 
            this.lbLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbLine.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.lbLine.Location = new System.Drawing.Point(0, 110);
            this.lbLine.Name = "lbLine";
            this.lbLine.Size = new System.Drawing.Size(312, 3);
            this.lbLine.TabIndex = 5;
            this.lbLine.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb_exit
            // 
            this.pb_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_exit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_exit.Location = new System.Drawing.Point(228, 114);
            this.pb_exit.Name = "pb_exit";
            this.pb_exit.Size = new System.Drawing.Size(75, 23);
            this.pb_exit.TabIndex = 2;
            this.pb_exit.Text = "&Ende";
            // 
            // DlgSpesen_vo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(306, 139);
            this.ControlBox = false;
            this.Controls.Add(this.pb_exit);
            this.Controls.Add(this.lbLine);
            this.Controls.Add(this.editor);
            this.Controls.Add(this.pb_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgSpesen_vo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Spesen";
            this.ResumeLayout(false);

        }
    }
}
