/*
 * Provides an empty settings dialog that subclasses fill by adding pages to the tab area. The OK
 * and Abbruch buttons close the modal form through their DialogResult values alone, so callers
 * read the outcome from ShowDialog. The form opens centred on its parent and has no minimise or
 * maximise box.
 */
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.Gui.Core;

namespace BriraFen.Dallelio.Gui
{
    /// <summary>
    /// Summary description for DlgOptionen_vo.
    /// </summary>
    public class DlgOptionen_vo : DlgBaseClass
    {
        private BriraFen.Framework.UI.Controls.XTabControl xTabControl1;
        private BriraFen.Framework.UI.Controls.XTabControl xTabControl2;
        /// <summary>
        /// Anchored on all four sides, so it grows with the dialog while the buttons stay pinned
        /// bottom-right.
        /// </summary>
        protected BriraFen.Framework.UI.Controls.XTabControl tcOptionen;
        /// <summary>
        /// Closing here returns DialogResult.Abort, not Cancel, so callers detecting the user
        /// backing out must test for Abort.
        /// </summary>
        protected BriraFen.Framework.UI.Controls.XButton pb_exit;
        /// <summary>
        /// Returns DialogResult.OK and closes the dialog without any click handler in this class.
        /// </summary>
        protected BriraFen.Framework.UI.Controls.XButton pb_ok;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public DlgOptionen_vo()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing ){
                if (components != null){
                    components.Dispose();
                }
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
            this.xTabControl1 = new BriraFen.Framework.UI.Controls.XTabControl();
            this.xTabControl2 = new BriraFen.Framework.UI.Controls.XTabControl();
            this.tcOptionen = new BriraFen.Framework.UI.Controls.XTabControl();
            this.pb_exit = new BriraFen.Framework.UI.Controls.XButton();
            this.pb_ok = new BriraFen.Framework.UI.Controls.XButton();
            this.SuspendLayout();
            // 
            // xTabControl1
            // 
            this.xTabControl1.EditObject = null;
            this.xTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xTabControl1.Name = "xTabControl1";
            this.xTabControl1.SelectedIndex = 0;
            this.xTabControl1.TabIndex = 0;
            // 
            // xTabControl2
            // 
            this.xTabControl2.EditObject = null;
            this.xTabControl2.Location = new System.Drawing.Point(0, 0);
            this.xTabControl2.Name = "xTabControl2";
            this.xTabControl2.SelectedIndex = 0;
            this.xTabControl2.TabIndex = 0;
            // 
            // tcOptionen
            // 
            this.tcOptionen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
            this.tcOptionen.EditObject = null;
            this.tcOptionen.Location = new System.Drawing.Point(4, 6);
            this.tcOptionen.Name = "tcOptionen";
            this.tcOptionen.SelectedIndex = 0;
            this.tcOptionen.Size = new System.Drawing.Size(594, 438);
            this.tcOptionen.TabIndex = 0;
            // 
            // pb_exit
            // 
            this.pb_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_exit.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.pb_exit.Location = new System.Drawing.Point(522, 448);
            this.pb_exit.Name = "pb_exit";
            this.pb_exit.TabIndex = 4;
            this.pb_exit.Text = "&Abbruch";
            // 
            // pb_ok
            // 
            this.pb_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.pb_ok.Location = new System.Drawing.Point(442, 448);
            this.pb_ok.Name = "pb_ok";
            this.pb_ok.TabIndex = 3;
            this.pb_ok.Text = "&OK";
            // 
            // DlgOptionen_vo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(602, 473);
            this.Controls.Add(this.pb_exit);
            this.Controls.Add(this.pb_ok);
            this.Controls.Add(this.tcOptionen);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgOptionen_vo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Einstellungen...";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
