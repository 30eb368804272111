/*
 * Sets up the fixed-size base window for the cost wizard. A strip along the bottom holds back,
 * next and cancel buttons, a thin separator sits above it, and a content panel fills the rest. The
 * buttons, the panel and the two wizard controls are protected fields, so derived dialogs can
 * reach and change them.
 */
using System.Drawing;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Controls;
using BriraFen.Wohnbau.Client.Dialogs;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Client.Dialogs
{
    /// <summary>
    /// Builds a fixed-size, non-resizable dialog that is centred on its parent and kept off the
    /// taskbar, with a content area above a strip of back, next and cancel buttons. The constructor
    /// runs InitializeComponent once to create every control. No click handlers are attached to the
    /// buttons here, so they do nothing until a derived dialog wires them. The two wizard controls
    /// are created and sized but added to no container, so they stay off screen until something
    /// places them, for example into pnlControls.
    /// </summary>
    public class DlgBaukostenassistent_vo : BriraFen.Wohnbau.Client.Common.Dialogs.DlgBaseClass
    {
        protected System.Windows.Forms.Panel panelButtons;
        protected System.Windows.Forms.Button pbPrev;
        /// <summary>
        /// Next has tab index 0 and back has 1, so tabbing through the button strip reaches next
        /// before back, even though back sits to its left.
        /// </summary>
        protected System.Windows.Forms.Button pbNext;
        protected System.Windows.Forms.GroupBox grpButtons;
        protected System.Windows.Forms.Panel pnlControls;
        private System.ComponentModel.Container components = null;
        protected ctlBaukostenassistent ctlBaukostenassistent;
        protected ctlBaukostenassistentSelect ctlBaukostenassistentSelect;
        protected System.Windows.Forms.Button pbAbbrechen;
        
        public DlgBaukostenassistent_vo()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent

        /// <summary>
        /// Controls are added with the content panel first and the button strip last. Windows Forms
        /// docks the last-added control first, so the 34-pixel strip takes the bottom edge, the
        /// 3-pixel group box sits above it, and pnlControls fills the remaining 325 pixels.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelButtons = new System.Windows.Forms.Panel();
            this.pbPrev = new System.Windows.Forms.Button();
            this.pbNext = new System.Windows.Forms.Button();
            this.pbAbbrechen = new System.Windows.Forms.Button();
            this.grpButtons = new System.Windows.Forms.GroupBox();
            this.pnlControls = new System.Windows.Forms.Panel();
            this.ctlBaukostenassistentSelect = new BriraFen.Wohnbau.Client.Controls.ctlBaukostenassistentSelect();
            this.ctlBaukostenassistent = new BriraFen.Wohnbau.Client.Controls.ctlBaukostenassistent();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.pbPrev);
            this.panelButtons.Controls.Add(this.pbNext);
            this.panelButtons.Controls.Add(this.pbAbbrechen);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 328);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(484, 34);
            this.panelButtons.TabIndex = 6;
            // 
            // pbPrev
            // 
            this.pbPrev.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbPrev.Location = new System.Drawing.Point(238, 6);
            this.pbPrev.Name = "pbPrev";
            this.pbPrev.TabIndex = 1;
            this.pbPrev.Text = "&Zurück";
            // 
            // pbNext
            // 
            this.pbNext.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbNext.Location = new System.Drawing.Point(316, 6);
            this.pbNext.Name = "pbNext";
            this.pbNext.TabIndex = 0;
            this.pbNext.Text = "&Weiter";
            // 
            // pbAbbrechen
            // 
            this.pbAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbAbbrechen.Location = new System.Drawing.Point(404, 6);
            this.pbAbbrechen.Name = "pbAbbrechen";
            this.pbAbbrechen.TabIndex = 2;
            this.pbAbbrechen.Text = "&Abbrechen";
            // 
            // grpButtons
            // 
            this.grpButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpButtons.Location = new System.Drawing.Point(0, 325);
            this.grpButtons.Name = "grpButtons";
            this.grpButtons.Size = new System.Drawing.Size(484, 3);
            this.grpButtons.TabIndex = 7;
            this.grpButtons.TabStop = false;
            // 
            // pnlControls
            // 
            this.pnlControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlControls.Location = new System.Drawing.Point(0, 0);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new System.Drawing.Size(484, 325);
            this.pnlControls.TabIndex = 0;
            // 
            // ctlBaukostenassistentSelect
            // 
            this.ctlBaukostenassistentSelect.BackColor = System.Drawing.SystemColors.Control;
            this.ctlBaukostenassistentSelect.Location = new System.Drawing.Point(0, 0);
            this.ctlBaukostenassistentSelect.Name = "ctlBaukostenassistentSelect";
            this.ctlBaukostenassistentSelect.Size = new System.Drawing.Size(484, 328);
            this.ctlBaukostenassistentSelect.TabIndex = 0;
            // 
            // ctlBaukostenassistent
            // 
            this.ctlBaukostenassistent.IsDetail = false;
            this.ctlBaukostenassistent.IsKeller = true;
            this.ctlBaukostenassistent.Location = new System.Drawing.Point(0, 0);
            this.ctlBaukostenassistent.Name = "ctlBaukostenassistent";
            this.ctlBaukostenassistent.Size = new System.Drawing.Size(484, 328);
            this.ctlBaukostenassistent.TabIndex = 0;
            // 
            // DlgBaukostenassistent_vo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(484, 362);
            this.Controls.Add(this.pnlControls);
            this.Controls.Add(this.grpButtons);
            this.Controls.Add(this.panelButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgBaukostenassistent_vo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Baukostenassistent";
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
