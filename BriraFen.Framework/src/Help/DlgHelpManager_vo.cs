/*
 * Lays out the help manager window: a status bar, a left tree with a delete/save/test context
 * menu, a splitter, a title label, and a panel holding the context and validation editors. The
 * class wires no event handlers; protected fields give derived forms access to the controls.
 */
using System;
using System.Windows.Forms;

namespace BriraFen.Framework.Help
{
	/// <summary>
	/// Zusammenfassung für DlgHelpManager_vo.
	/// </summary>
	public class DlgHelpManager_vo : System.Windows.Forms.Form
	{
        protected System.Windows.Forms.StatusBar sb;
        protected System.Windows.Forms.Panel panelNav;
        protected System.Windows.Forms.Splitter splitV;
        protected System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.Panel panelData;
        protected System.Windows.Forms.TreeView tv;
        protected System.Windows.Forms.StatusBarPanel sbp_info;
        protected ctlHelpContext ctlHelpContext;
        protected System.Windows.Forms.MenuItem OnDelete;
        protected System.Windows.Forms.ContextMenu mnuTv;
        protected System.Windows.Forms.MenuItem OnSave;
        private System.Windows.Forms.MenuItem menuItem1;
        protected System.Windows.Forms.MenuItem OnTest;
        /// <summary>
        /// This editor and ctlHelpContext both dock Fill in panelData, so they overlap; being added
        /// first, this one is in front.
        /// </summary>
        protected ctlHelpValidate ctlHelpValidate;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        public DlgHelpManager_vo()
        {
            // Creates every control field, so the controls exist only after this call.
            InitializeComponent();
        }

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // The designer code never creates components, so it stays null and only base
                // disposal runs.
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.sb = new System.Windows.Forms.StatusBar();
            this.sbp_info = new System.Windows.Forms.StatusBarPanel();
            this.panelNav = new System.Windows.Forms.Panel();
            this.tv = new System.Windows.Forms.TreeView();
            this.mnuTv = new System.Windows.Forms.ContextMenu();
            this.OnDelete = new System.Windows.Forms.MenuItem();
            this.OnSave = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.OnTest = new System.Windows.Forms.MenuItem();
            this.splitV = new System.Windows.Forms.Splitter();
            this.lbTitle = new System.Windows.Forms.Label();
            this.panelData = new System.Windows.Forms.Panel();
            this.ctlHelpContext = new ctlHelpContext();
            this.ctlHelpValidate = new BriraFen.Framework.Help.ctlHelpValidate();
            ((System.ComponentModel.ISupportInitialize)(this.sbp_info)).BeginInit();
            this.panelNav.SuspendLayout();
            this.panelData.SuspendLayout();
            this.SuspendLayout();
            // 
            // sb
            // 
            this.sb.Location = new System.Drawing.Point(0, 458);
            this.sb.Name = "sb";
            this.sb.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
                                                                                   this.sbp_info});
            this.sb.ShowPanels = true;
            this.sb.Size = new System.Drawing.Size(715, 22);
            this.sb.TabIndex = 1;
            this.sb.Text = "statusBar1";
            // 
            // sbp_info
            // 
            this.sbp_info.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.sbp_info.Text = "...";
            this.sbp_info.Width = 699;
            // 
            // panelNav
            // 
            this.panelNav.Controls.Add(this.tv);
            this.panelNav.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelNav.Location = new System.Drawing.Point(0, 0);
            this.panelNav.Name = "panelNav";
            this.panelNav.Size = new System.Drawing.Size(204, 458);
            this.panelNav.TabIndex = 2;
            // 
            // tv
            // 
            this.tv.ContextMenu = this.mnuTv;
            this.tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.tv.ImageIndex = -1;
            this.tv.Location = new System.Drawing.Point(0, 0);
            this.tv.Name = "tv";
            this.tv.SelectedImageIndex = -1;
            this.tv.Size = new System.Drawing.Size(204, 458);
            this.tv.TabIndex = 0;
            // 
            // mnuTv
            // 
            this.mnuTv.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                  this.OnDelete,
                                                                                  this.OnSave,
                                                                                  this.menuItem1,
                                                                                  this.OnTest});
            // 
            // OnDelete
            // 
            this.OnDelete.Index = 0;
            this.OnDelete.Shortcut = System.Windows.Forms.Shortcut.CtrlD;
            this.OnDelete.Text = "&Löschen";
            // 
            // OnSave
            // 
            this.OnSave.Index = 1;
            this.OnSave.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
            this.OnSave.Text = "&Speichern";
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 2;
            this.menuItem1.Text = "-";
            // 
            // OnTest
            // 
            this.OnTest.Index = 3;
            this.OnTest.Shortcut = System.Windows.Forms.Shortcut.CtrlT;
            this.OnTest.Text = "&Test";
            // 
            // splitV
            // 
            this.splitV.Location = new System.Drawing.Point(204, 0);
            this.splitV.Name = "splitV";
            this.splitV.Size = new System.Drawing.Size(3, 458);
            this.splitV.TabIndex = 3;
            this.splitV.TabStop = false;
            // 
            // lbTitle
            // 
            this.lbTitle.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
            this.lbTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTitle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbTitle.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lbTitle.Location = new System.Drawing.Point(207, 0);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(508, 23);
            this.lbTitle.TabIndex = 5;
            this.lbTitle.Text = "Hilfemanager";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.ctlHelpValidate);
            this.panelData.Controls.Add(this.ctlHelpContext);
            this.panelData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelData.Location = new System.Drawing.Point(207, 23);
            this.panelData.Name = "panelData";
            this.panelData.Size = new System.Drawing.Size(508, 435);
            this.panelData.TabIndex = 6;
            // 
            // ctlHelpContext
            // 
            this.ctlHelpContext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlHelpContext.EditObject = null;
            this.ctlHelpContext.Location = new System.Drawing.Point(0, 0);
            this.ctlHelpContext.Name = "ctlHelpContext";
            this.ctlHelpContext.Size = new System.Drawing.Size(508, 435);
            this.ctlHelpContext.TabIndex = 0;
            // 
            // ctlHelpValidate
            // 
            this.ctlHelpValidate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlHelpValidate.Location = new System.Drawing.Point(0, 0);
            this.ctlHelpValidate.Name = "ctlHelpValidate";
            this.ctlHelpValidate.Size = new System.Drawing.Size(508, 435);
            this.ctlHelpValidate.TabIndex = 1;
            // 
            // DlgHelpManager_vo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(715, 480);
            this.Controls.Add(this.panelData);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.splitV);
            this.Controls.Add(this.panelNav);
            this.Controls.Add(this.sb);
            this.Name = "DlgHelpManager_vo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hilfemanager";
            ((System.ComponentModel.ISupportInitialize)(this.sbp_info)).EndInit();
            this.panelNav.ResumeLayout(false);
            this.panelData.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
