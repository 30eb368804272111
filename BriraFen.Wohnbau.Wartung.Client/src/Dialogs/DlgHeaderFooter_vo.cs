/*
 * Lays out a fixed-size dialog for naming a cover page, header or footer, with a name box of up to
 * 25 characters and a link label offering to use a file. A green status label starts as an
 * ellipsis beside the OK and Cancel buttons. The constructor only builds the controls, and the
 * protected fields let derived classes set texts and handle clicks.
 */
namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
    // using

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using BriraFen.Wohnbau.Wartung.Client.Helpers;
    using BriraFen.Wohnbau.Utility;
    using BriraFen.Wohnbau.Utility.Windows;
    using BriraFen.Wohnbau.Client.Common.Dialogs;

    public class DlgHeaderFooter_vo : DlgBaseClass
    {
        protected System.Windows.Forms.Label lbName;
        protected System.Windows.Forms.TextBox tbName;
        protected System.Windows.Forms.LinkLabel lnkFile;
        protected System.Windows.Forms.Button pb_ok;
        protected System.Windows.Forms.Button pb_exit;
        protected System.Windows.Forms.Label lbInfo;
        private System.ComponentModel.Container components = null;
        #region /// --- Constructor ---
        
        public DlgHeaderFooter_vo()
        {
            InitializeComponent();
        }

        #endregion /// --- Constructor ---

        #region /// --- Dispose ---

        protected override void Dispose(bool disposing)
        {
            // Contained components are released only on explicit disposal, not during
            // finalization.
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
        /// No control takes tab index 1, so the name label's Alt+N mnemonic moves focus to the next
        /// focusable control in tab order, the name box at index 2; the link is 3, OK is 4 and
        /// Cancel is 5.
        /// </summary>
        private void InitializeComponent()
        {
            lbName = new System.Windows.Forms.Label();
            tbName = new System.Windows.Forms.TextBox();
            lnkFile = new System.Windows.Forms.LinkLabel();
            pb_ok = new System.Windows.Forms.Button();
            pb_exit = new System.Windows.Forms.Button();
            lbInfo = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // lbName
            // 
            lbName.Location = new System.Drawing.Point(4, 8);
            lbName.Name = "lbName";
            lbName.Size = new System.Drawing.Size(62, 23);
            lbName.TabIndex = 0;
            lbName.Text = "&Name";
            lbName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbName
            // 
            tbName.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            tbName.Location = new System.Drawing.Point(70, 10);
            tbName.MaxLength = 25;
            tbName.Name = "tbName";
            tbName.Size = new System.Drawing.Size(176, 20);
            tbName.TabIndex = 2;
            // 
            // lnkFile
            // 
            lnkFile.Location = new System.Drawing.Point(250, 12);
            lnkFile.Name = "lnkFile";
            lnkFile.Size = new System.Drawing.Size(92, 16);
            lnkFile.TabIndex = 3;
            lnkFile.TabStop = true;
            lnkFile.Text = "&Datei verwenden";
            lnkFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb_ok
            // 
            pb_ok.Location = new System.Drawing.Point(188, 36);
            pb_ok.Name = "pb_ok";
            pb_ok.Size = new System.Drawing.Size(75, 23);
            pb_ok.TabIndex = 4;
            pb_ok.Text = "&OK";
            // 
            // pb_exit
            // 
            pb_exit.Location = new System.Drawing.Point(264, 36);
            pb_exit.Name = "pb_exit";
            pb_exit.Size = new System.Drawing.Size(75, 23);
            pb_exit.TabIndex = 5;
            pb_exit.Text = "&Abbrechen";
            // 
            // lbInfo
            // 
            lbInfo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
            lbInfo.Location = new System.Drawing.Point(4, 36);
            lbInfo.Name = "lbInfo";
            lbInfo.Size = new System.Drawing.Size(178, 22);
            lbInfo.TabIndex = 6;
            lbInfo.Text = "...";
            lbInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DlgHeaderFooter_vo
            // 
            AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            ClientSize = new System.Drawing.Size(342, 67);
            Controls.Add(lbInfo);
            Controls.Add(pb_exit);
            Controls.Add(pb_ok);
            Controls.Add(lnkFile);
            Controls.Add(tbName);
            Controls.Add(lbName);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DlgHeaderFooter_vo";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Deckblatt, Kopf- und Fußzeilen";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion /// --- Windows Form Designer generated code ---
    }
}
