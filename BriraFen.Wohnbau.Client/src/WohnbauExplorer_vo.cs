/*
 * Builds the main window: a toolbar placed at the top, a status bar at the bottom, a navigation
 * panel holding the left pane and docked left, a splitter, and a data panel holding the content
 * pane, which fills the remaining space. The constructor applies this designer layout, and the
 * Load handler is connected to the form but does nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Client.Helpers;
using BriraFen.Wohnbau.Client.Panes;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Client
{
    public class WohnbauExplorer_vo : DlgBaseClass
	{
        protected global::BriraFen.Wohnbau.Client.Helpers.WohnbauMenu mainMenu;
        protected global::BriraFen.Wohnbau.Client.Helpers.WohnbauStatusBar statusbar;
        protected global::BriraFen.Wohnbau.Utility.Windows.Gui.XToolBar toolBar;
        protected global::System.Windows.Forms.Panel panelNav;
        /// <summary>
        /// Resizes the navigation panel. It works because it is added to the form after the data
        /// panel and before the navigation panel, so docking places it directly against the left
        /// panel.
        /// </summary>
        protected global::System.Windows.Forms.Splitter splitterV;
        protected global::System.Windows.Forms.Panel panelData;
        protected global::BriraFen.Wohnbau.Client.Panes.PaneContent paneContent;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
        private global::System.ComponentModel.IContainer components;
        protected global::BriraFen.Wohnbau.Client.Panes.PaneLeft paneLeft;


		public WohnbauExplorer_vo()
		{
			InitializeComponent();
    }
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}


		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.mainMenu = new BriraFen.Wohnbau.Client.Helpers.WohnbauMenu();
            this.statusbar = new BriraFen.Wohnbau.Client.Helpers.WohnbauStatusBar();
            this.toolBar = new BriraFen.Wohnbau.Utility.Windows.Gui.XToolBar();
            this.panelNav = new System.Windows.Forms.Panel();
            this.paneLeft = new BriraFen.Wohnbau.Client.Panes.PaneLeft();
            this.splitterV = new System.Windows.Forms.Splitter();
            this.panelData = new System.Windows.Forms.Panel();
            this.paneContent = new BriraFen.Wohnbau.Client.Panes.PaneContent();
            this.panelNav.SuspendLayout();
            this.panelData.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.ToolBar = null;
            // 
            // statusbar
            // 
            this.statusbar.Location = new System.Drawing.Point(0, 551);
            this.statusbar.Name = "statusbar";
            this.statusbar.ShowPanels = true;
            this.statusbar.Size = new System.Drawing.Size(792, 22);
            this.statusbar.TabIndex = 0;
            // 
            // toolBar
            // 
            this.toolBar.DropDownArrows = true;
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.Name = "toolBar";
            this.toolBar.ShowToolTips = true;
            this.toolBar.Size = new System.Drawing.Size(792, 42);
            this.toolBar.TabIndex = 8;
            // 
            // panelNav
            // 
            this.panelNav.Controls.Add(this.paneLeft);
            this.panelNav.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelNav.Location = new System.Drawing.Point(0, 42);
            this.panelNav.Name = "panelNav";
            this.panelNav.Size = new System.Drawing.Size(260, 509);
            this.panelNav.TabIndex = 9;
            // 
            // paneLeft
            // 
            this.paneLeft.CurrentNode = null;
            this.paneLeft.CurrentViewer = null;
            this.paneLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneLeft.EditObject = null;
            this.paneLeft.Location = new System.Drawing.Point(0, 0);
            this.paneLeft.Name = "paneLeft";
            this.paneLeft.Size = new System.Drawing.Size(260, 509);
            this.paneLeft.TabIndex = 0;
            // 
            // splitterV
            // 
            this.splitterV.BackColor = System.Drawing.SystemColors.Control;
            this.splitterV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitterV.Location = new System.Drawing.Point(260, 42);
            this.splitterV.Name = "splitterV";
            this.splitterV.Size = new System.Drawing.Size(3, 509);
            this.splitterV.TabIndex = 10;
            this.splitterV.TabStop = false;
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.paneContent);
            this.panelData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelData.Location = new System.Drawing.Point(263, 42);
            this.panelData.Name = "panelData";
            this.panelData.Size = new System.Drawing.Size(529, 509);
            this.panelData.TabIndex = 13;
            // 
            // paneContent
            // 
            this.paneContent.ApplicationLabel = "Wohnbaufinanzierung";
            this.paneContent.BackColor = System.Drawing.SystemColors.Control;
            this.paneContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneContent.Location = new System.Drawing.Point(0, 0);
            this.paneContent.Name = "paneContent";
            this.paneContent.Size = new System.Drawing.Size(529, 509);
            this.paneContent.TabIndex = 0;
            // 
            // WohnbauExplorer_vo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.panelData);
            this.Controls.Add(this.splitterV);
            this.Controls.Add(this.panelNav);
            this.Controls.Add(this.toolBar);
            this.Controls.Add(this.statusbar);
            this.Menu = this.mainMenu;
            this.Name = "WohnbauExplorer_vo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wohnbaufinanzierung 3.0";
            this.Load += new System.EventHandler(this.WohnbauExplorer_vo_Load);
            this.panelNav.ResumeLayout(false);
            this.panelData.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        
        /// <summary>
        /// Runs when the form loads. It is empty, so nothing happens beyond the layout set by
        /// InitializeComponent.
        /// </summary>
        void WohnbauExplorer_vo_Load(object sender, System.EventArgs e)
        {
        
        }

     
	}
}
