/*
 * Lays out a quick-info form that subclasses populate: a tab area for content, an info label along
 * the bottom and four buttons. None of the buttons has a DialogResult or click handler here, so
 * none acts or closes the form until a subclass wires it up. The form opens centred on the screen
 * rather than on its owner.
 */
using BriraFen.Dallelio.BusinessObjects;
using System.Windows.Forms;
using BriraFen.Dallelio.Gui.Core;
using BriraFen.Framework.UI;

namespace BriraFen.Dallelio.Gui
{
    /// <summary>
    /// Summary description for DlgQuickInfo.
    /// </summary>
    public class DlgQuickInfo_vo : BriraFen.Dallelio.Gui.Core.DlgBaseClass
    {
        #region-------------------------------- Controls

        protected BriraFen.Framework.UI.Controls.XButton pb_Exit;
        protected BriraFen.Framework.UI.Controls.XButton pb_Load;
        protected BriraFen.Framework.UI.Controls.XButton pb_Edit;
        /// <summary>
        /// Anchored on all four sides, so it stretches with the form while the bottom row stays
        /// pinned.
        /// </summary>
        protected BriraFen.Framework.UI.Controls.XTabControl tcQuick;
        /// <summary>
        /// Anchored bottom, left and right, so it widens with the form; its default text is a
        /// prompt subclasses can replace.
        /// </summary>
        protected System.Windows.Forms.Label lbInfo;
        /// <summary>
        /// TabIndex 1 makes this the first button in tab order, ahead of Prüfen, Bearbeiten and
        /// Ende.
        /// </summary>
        protected BriraFen.Framework.UI.Controls.XButton pb_KursZins;

        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public DlgQuickInfo_vo()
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
            this.tcQuick = new BriraFen.Framework.UI.Controls.XTabControl();
            this.pb_Exit = new BriraFen.Framework.UI.Controls.XButton();
            this.pb_Load = new BriraFen.Framework.UI.Controls.XButton();
            this.pb_Edit = new BriraFen.Framework.UI.Controls.XButton();
            this.lbInfo = new System.Windows.Forms.Label();
            this.pb_KursZins = new BriraFen.Framework.UI.Controls.XButton();
            this.SuspendLayout();
            // 
            // tcQuick
            // 
            this.tcQuick.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
            this.tcQuick.EditObject = null;
            this.tcQuick.ItemSize = new System.Drawing.Size(0, 18);
            this.tcQuick.Location = new System.Drawing.Point(4, 1);
            this.tcQuick.Name = "tcQuick";
            this.tcQuick.SelectedIndex = 0;
            this.tcQuick.Size = new System.Drawing.Size(632, 372);
            this.tcQuick.TabIndex = 0;
            // 
            // pb_Exit
            // 
            this.pb_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_Exit.Location = new System.Drawing.Point(560, 377);
            this.pb_Exit.Name = "pb_Exit";
            this.pb_Exit.TabIndex = 4;
            this.pb_Exit.Text = "&Ende";
            // 
            // pb_Load
            // 
            this.pb_Load.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_Load.Location = new System.Drawing.Point(404, 377);
            this.pb_Load.Name = "pb_Load";
            this.pb_Load.TabIndex = 2;
            this.pb_Load.Text = "&Prüfen";
            // 
            // pb_Edit
            // 
            this.pb_Edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_Edit.Location = new System.Drawing.Point(482, 377);
            this.pb_Edit.Name = "pb_Edit";
            this.pb_Edit.TabIndex = 3;
            this.pb_Edit.Text = "&Bearbeiten";
            // 
            // lbInfo
            // 
            this.lbInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
            this.lbInfo.Location = new System.Drawing.Point(6, 377);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(309, 23);
            this.lbInfo.TabIndex = 5;
            this.lbInfo.Text = "Auswertungszeitraum wählen...";
            this.lbInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb_KursZins
            // 
            this.pb_KursZins.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_KursZins.Location = new System.Drawing.Point(320, 377);
            this.pb_KursZins.Name = "pb_KursZins";
            this.pb_KursZins.Size = new System.Drawing.Size(82, 23);
            this.pb_KursZins.TabIndex = 1;
            this.pb_KursZins.Text = "&Kurse/Zinsen";
            // 
            // DlgQuickInfo_vo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(640, 402);
            this.Controls.Add(this.pb_KursZins);
            this.Controls.Add(this.lbInfo);
            this.Controls.Add(this.pb_Edit);
            this.Controls.Add(this.pb_Load);
            this.Controls.Add(this.pb_Exit);
            this.Controls.Add(this.tcQuick);
            this.Name = "DlgQuickInfo_vo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quickinfo";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
