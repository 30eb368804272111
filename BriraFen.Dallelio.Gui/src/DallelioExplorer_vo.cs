/*
 * Builds the fixed layout of the main explorer window and keeps each control in a protected field
 * so subclasses can fill and handle them. The constructor only runs InitializeComponent, which
 * creates and configures every control while layout is suspended and then adds them to the form.
 * Docking follows reverse add order: the toolbar, added last, takes the full top width first, and
 * panelData, added first, fills whatever remains.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Framework;
using BriraFen.Framework.XTended;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.Gui.Core;

namespace BriraFen.Dallelio.Gui {
    /// <summary>
    /// System Explorer der Fremdwährungsmanager-Software.
    /// </summary>
    public class DallelioExplorer_vo : DlgBaseClass {
        protected DallelioMenu mnuApp;
        protected XToolBar toolBar;
        private MenuItem mnuFile;
        protected Panel panelBottom;
        /// <summary>
        /// Docked left at 218 pixels wide, holding a top-docked tree view 243 pixels tall, a
        /// 3-pixel splitter under it, and the tab control filling the remaining 188 pixels (434 -
        /// 243 - 3 at design size).
        /// </summary>
        protected Panel panelNav;
        /// <summary>
        /// With no Dock set, a Splitter docks left, so it sits just right of panelNav and
        /// drag-resizes it.
        /// </summary>
        protected Splitter splitV;
        /// <summary>
        /// Top-docked banner, 37 pixels tall, with a horizontal dark-blue-to-white gradient, a bold
        /// white title and an empty second text line.
        /// </summary>
        protected BriraFen.Framework.UI.Controls.InfoBar infoBar;
        /// <summary>
        /// Disabled, so the banner's height cannot be dragged.
        /// </summary>
        protected BriraFen.Framework.UI.Controls.XSplitter splitH;
        /// <summary>
        /// At design size this is 443 x 394: 664 - 221 wide, and 497 - 39 - 37 - 3 - 24 high.
        /// </summary>
        protected Panel panelData;
        /// <summary>
        /// ShowPanels must be true, or the two panels are not drawn.
        /// </summary>
        protected BriraFen.Framework.UI.Controls.XStatusBar statusBar;
        /// <summary>
        /// Springs to take all status bar width the gauge panel leaves, never below 500 pixels.
        /// </summary>
        protected BriraFen.Framework.UI.Controls.XStatusBarPanel sbp_Message;
        /// <summary>
        /// Anchored on all four sides, so it stretches and shrinks with panelBottom.
        /// </summary>
        protected System.Windows.Forms.ProgressBar gauge;
        protected BriraFen.Framework.UI.Controls.XStatusBarPanel sbp_gauge;
        protected TreeView treeView;
        protected TabControl tcSwitches;
        #region Fields
        private System.ComponentModel.Container components = null;
        private TabPage tabSwitch;
        /// <summary>
        /// Details view with full-row, single selection; HoverSelection selects the row the pointer
        /// rests on, and HideSelection false keeps that row marked after focus leaves.
        /// </summary>
        protected ListView lvSwitches;
        /// <summary>
        /// Docked top right after treeView, so dragging it changes the tree's height.
        /// </summary>
        protected Splitter splitSwitch;

        #endregion

        /// <summary>
        /// Initialisierung der Form-Klasse. InitializeComponent() wird benötigt
        /// für den Visual Studio Designer.
        /// </summary>
        public DallelioExplorer_vo() {
            // Runs before any subclass constructor body, so subclasses find every control already
            // created and added.
            InitializeComponent();
        }

        /// <summary>
        /// Clean up von resources wird im Designer generierte Code ausgelagert.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            // Runs only on explicit disposal, not from the finalizer; the base class is disposed
            // either way.
            if( disposing && components != null) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #region Windows Form Designer generated code / Update after changes in Designer !!!!
        /// <summary>
        /// Benötigte Methode für Designer-Unterstützung um Code innerhalb dieser
        /// und dem Visual Studio Form Designer zu sichern.
        /// </summary>
        private void InitializeComponent() {
        	System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DallelioExplorer_vo));
        	this.mnuFile = new System.Windows.Forms.MenuItem();
        	this.toolBar = new BriraFen.Framework.XTended.XToolBar();
        	this.panelBottom = new System.Windows.Forms.Panel();
        	this.statusBar = new BriraFen.Framework.UI.Controls.XStatusBar();
        	this.sbp_Message = new BriraFen.Framework.UI.Controls.XStatusBarPanel();
        	this.sbp_gauge = new BriraFen.Framework.UI.Controls.XStatusBarPanel();
        	this.gauge = new System.Windows.Forms.ProgressBar();
        	this.panelNav = new System.Windows.Forms.Panel();
        	this.tcSwitches = new System.Windows.Forms.TabControl();
        	this.tabSwitch = new System.Windows.Forms.TabPage();
        	this.lvSwitches = new System.Windows.Forms.ListView();
        	this.splitSwitch = new System.Windows.Forms.Splitter();
        	this.treeView = new System.Windows.Forms.TreeView();
        	this.splitV = new System.Windows.Forms.Splitter();
        	this.infoBar = new BriraFen.Framework.UI.Controls.InfoBar();
        	this.splitH = new BriraFen.Framework.UI.Controls.XSplitter();
        	this.panelData = new System.Windows.Forms.Panel();
        	this.panelBottom.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.sbp_Message)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.sbp_gauge)).BeginInit();
        	this.panelNav.SuspendLayout();
        	this.tcSwitches.SuspendLayout();
        	this.tabSwitch.SuspendLayout();
        	this.SuspendLayout();
        	// 
        	// mnuFile
        	// 
        	this.mnuFile.Index = -1;
        	this.mnuFile.Text = "Datei";
        	// 
        	// toolBar
        	// 
        	this.toolBar.DropDownArrows = true;
        	this.toolBar.Name = "toolBar";
        	this.toolBar.ShowToolTips = true;
        	this.toolBar.Size = new System.Drawing.Size(664, 39);
        	this.toolBar.TabIndex = 0;
        	// 
        	// panelBottom
        	// 
        	this.panelBottom.Controls.Add(this.statusBar);
        	this.panelBottom.Controls.Add(this.gauge);
        	this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        	this.panelBottom.Location = new System.Drawing.Point(0, 473);
        	this.panelBottom.Name = "panelBottom";
        	this.panelBottom.Size = new System.Drawing.Size(664, 24);
        	this.panelBottom.TabIndex = 1;
        	// 
        	// statusBar
        	// 
        	this.statusBar.Name = "statusBar";
        	this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
									this.sbp_Message,
									this.sbp_gauge});
        	this.statusBar.ShowPanels = true;
        	this.statusBar.Size = new System.Drawing.Size(664, 24);
        	this.statusBar.TabIndex = 0;
        	// 
        	// sbp_Message
        	// 
        	this.sbp_Message.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
        	this.sbp_Message.BorderStyle = System.Windows.Forms.StatusBarPanelBorderStyle.None;
        	this.sbp_Message.MinWidth = 500;
        	this.sbp_Message.Style = System.Windows.Forms.StatusBarPanelStyle.OwnerDraw;
        	this.sbp_Message.ToolTipText = "Informationsbereich";
        	this.sbp_Message.Width = 638;
        	// 
        	// sbp_gauge
        	// 
        	this.sbp_gauge.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
        	this.sbp_gauge.BorderStyle = System.Windows.Forms.StatusBarPanelBorderStyle.None;
        	this.sbp_gauge.Style = System.Windows.Forms.StatusBarPanelStyle.OwnerDraw;
        	this.sbp_gauge.ToolTipText = "Beispiel Software GmbH\r\nMusterstrasse 1\r\n1000 Musterstadt\r\nTel.:" +
	" +43(0)1234-5678";
        	this.sbp_gauge.Width = 10;
        	// 
        	// gauge
        	// 
        	this.gauge.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right);
        	this.gauge.Location = new System.Drawing.Point(3, 3);
        	this.gauge.Name = "gauge";
        	this.gauge.Size = new System.Drawing.Size(109, 18);
        	this.gauge.TabIndex = 1;
        	// 
        	// panelNav
        	// 
        	this.panelNav.Controls.Add(this.tcSwitches);
        	this.panelNav.Controls.Add(this.splitSwitch);
        	this.panelNav.Controls.Add(this.treeView);
        	this.panelNav.Dock = System.Windows.Forms.DockStyle.Left;
        	this.panelNav.Location = new System.Drawing.Point(0, 39);
        	this.panelNav.Name = "panelNav";
        	this.panelNav.Size = new System.Drawing.Size(218, 434);
        	this.panelNav.TabIndex = 2;
        	// 
        	// tcSwitches
        	// 
        	this.tcSwitches.Controls.Add(this.tabSwitch);
        	this.tcSwitches.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.tcSwitches.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.tcSwitches.Location = new System.Drawing.Point(0, 246);
        	this.tcSwitches.Name = "tcSwitches";
        	this.tcSwitches.SelectedIndex = 0;
        	this.tcSwitches.ShowToolTips = true;
        	this.tcSwitches.Size = new System.Drawing.Size(218, 188);
        	this.tcSwitches.TabIndex = 10;
        	// 
        	// tabSwitch
        	// 
        	this.tabSwitch.BackColor = System.Drawing.SystemColors.Control;
        	this.tabSwitch.Controls.Add(this.lvSwitches);
        	this.tabSwitch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
        	this.tabSwitch.Location = new System.Drawing.Point(4, 22);
        	this.tabSwitch.Name = "tabSwitch";
        	this.tabSwitch.Size = new System.Drawing.Size(210, 162);
        	this.tabSwitch.TabIndex = 0;
        	this.tabSwitch.Text = "Switches";
        	// 
        	// lvSwitches
        	// 
        	this.lvSwitches.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.lvSwitches.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.lvSwitches.FullRowSelect = true;
        	this.lvSwitches.GridLines = true;
        	this.lvSwitches.HideSelection = false;
        	this.lvSwitches.HoverSelection = true;
        	this.lvSwitches.MultiSelect = false;
        	this.lvSwitches.Name = "lvSwitches";
        	this.lvSwitches.Size = new System.Drawing.Size(210, 162);
        	this.lvSwitches.TabIndex = 3;
        	this.lvSwitches.View = System.Windows.Forms.View.Details;
        	// 
        	// splitSwitch
        	// 
        	this.splitSwitch.Dock = System.Windows.Forms.DockStyle.Top;
        	this.splitSwitch.Location = new System.Drawing.Point(0, 243);
        	this.splitSwitch.Name = "splitSwitch";
        	this.splitSwitch.Size = new System.Drawing.Size(218, 3);
        	this.splitSwitch.TabIndex = 9;
        	this.splitSwitch.TabStop = false;
        	// 
        	// treeView
        	// 
        	this.treeView.BackColor = System.Drawing.SystemColors.Window;
        	this.treeView.Dock = System.Windows.Forms.DockStyle.Top;
        	this.treeView.Font = new System.Drawing.Font("Tahoma", 9F);
        	this.treeView.HotTracking = true;
        	this.treeView.ImageIndex = -1;
        	this.treeView.Name = "treeView";
        	this.treeView.SelectedImageIndex = -1;
        	this.treeView.Size = new System.Drawing.Size(218, 243);
        	this.treeView.TabIndex = 8;
        	// 
        	// splitV
        	// 
        	this.splitV.Location = new System.Drawing.Point(218, 39);
        	this.splitV.Name = "splitV";
        	this.splitV.Size = new System.Drawing.Size(3, 434);
        	this.splitV.TabIndex = 4;
        	this.splitV.TabStop = false;
        	// 
        	// infoBar
        	// 
        	this.infoBar.BackColor = System.Drawing.SystemColors.Window;
        	this.infoBar.BackStyle = BriraFen.Framework.UI.Controls.BackStyle.Horizontal;
        	this.infoBar.BorderSide = System.Windows.Forms.Border3DSide.Top;
        	this.infoBar.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
        	this.infoBar.Dock = System.Windows.Forms.DockStyle.Top;
        	this.infoBar.ForeColor = System.Drawing.SystemColors.ControlText;
        	this.infoBar.GradientEndColor = System.Drawing.Color.White;
        	this.infoBar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
        	this.infoBar.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
        	this.infoBar.Image = ((System.Drawing.Image)(resources.GetObject("infoBar.Image")));
        	this.infoBar.ImageAlign = BriraFen.Framework.UI.Controls.ImageAlignment.RightBottom;
        	this.infoBar.ImageOffsetX = 2;
        	this.infoBar.ImageOffsetY = 0;
        	this.infoBar.Location = new System.Drawing.Point(221, 39);
        	this.infoBar.Name = "infoBar";
        	this.infoBar.Size = new System.Drawing.Size(443, 37);
        	this.infoBar.TabIndex = 7;
        	this.infoBar.Text1 = "Fremdwährungskreditmanager";
        	this.infoBar.Text1Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.infoBar.Text1ForeColor = System.Drawing.Color.White;
        	this.infoBar.Text1OffsetX = 8;
        	this.infoBar.Text1OffsetY = 6;
        	this.infoBar.Text2 = "";
        	this.infoBar.Text2Font = new System.Drawing.Font("Tahoma", 8F);
        	this.infoBar.Text2ForeColor = System.Drawing.SystemColors.ControlText;
        	this.infoBar.Text2OffsetX = 20;
        	this.infoBar.Text2OffsetY = 0;
        	// 
        	// splitH
        	// 
        	this.splitH.Dock = System.Windows.Forms.DockStyle.Top;
        	this.splitH.Enabled = false;
        	this.splitH.Location = new System.Drawing.Point(221, 76);
        	this.splitH.Name = "splitH";
        	this.splitH.Size = new System.Drawing.Size(443, 3);
        	this.splitH.TabIndex = 8;
        	this.splitH.TabStop = false;
        	// 
        	// panelData
        	// 
        	this.panelData.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.panelData.Location = new System.Drawing.Point(221, 79);
        	this.panelData.Name = "panelData";
        	this.panelData.Size = new System.Drawing.Size(443, 394);
        	this.panelData.TabIndex = 9;
        	// 
        	// DallelioExplorer_vo
        	// 
        	this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
        	this.ClientSize = new System.Drawing.Size(664, 497);
        	this.Controls.Add(this.panelData);
        	this.Controls.Add(this.splitH);
        	this.Controls.Add(this.infoBar);
        	this.Controls.Add(this.splitV);
        	this.Controls.Add(this.panelNav);
        	this.Controls.Add(this.panelBottom);
        	this.Controls.Add(this.toolBar);
        	this.Name = "DallelioExplorer_vo";
        	this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        	this.Text = "Fremdwährungskreditmanager";
        	this.panelBottom.ResumeLayout(false);
        	((System.ComponentModel.ISupportInitialize)(this.sbp_Message)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.sbp_gauge)).EndInit();
        	this.panelNav.ResumeLayout(false);
        	this.tcSwitches.ResumeLayout(false);
        	this.tabSwitch.ResumeLayout(false);
        	this.ResumeLayout(false);

        }
		#endregion
    }
}
