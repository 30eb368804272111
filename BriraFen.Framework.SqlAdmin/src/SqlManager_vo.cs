/*
 * Layout for the manager window: a tree view on the left, a caption label across the top, a data
 * panel filling the rest and an exit ("Ende") button at the bottom. Docked controls are laid out
 * from the end of the Controls list backwards. So the button panel, the navigation panel and the
 * caption take their edges first, and panelData then fills what remains.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Framework.UI.Core;
using BriraFen.Framework.UI.Controls;

namespace BriraFen.Framework.SqlAdmin
{
	/// <summary>
	/// Summary description for SqlManager_vo.
	/// </summary>
	public class SqlManager_vo : DlgBaseClass
	{
		#region [ Members ]
		protected BriraFen.Framework.UI.Controls.XPanel panelButtons;
		protected BriraFen.Framework.UI.Controls.XButton pb_exit;
		/// <summary>
		/// panelNav is private while the tree inside it is protected, so derived forms reach the
		/// tree directly.
		/// </summary>
		private BriraFen.Framework.UI.Controls.XPanel panelNav;
		protected BriraFen.Framework.UI.Controls.XSplitter splitV;
		protected BriraFen.Framework.UI.Controls.XTreeView treeView;
		protected BriraFen.Framework.UI.Controls.XPanel panelCaption;
		protected BriraFen.Framework.UI.Controls.XSplitter splitH;
		protected BriraFen.Framework.UI.Controls.XPanel panelData;
		protected BriraFen.Framework.UI.Controls.XLabel lbCaption;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion

		#region [ Constructor ]
		public SqlManager_vo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion

		#region [ Destructor ]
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelButtons = new BriraFen.Framework.UI.Controls.XPanel();
			this.pb_exit = new BriraFen.Framework.UI.Controls.XButton();
			this.panelNav = new BriraFen.Framework.UI.Controls.XPanel();
			this.treeView = new BriraFen.Framework.UI.Controls.XTreeView();
			this.splitV = new BriraFen.Framework.UI.Controls.XSplitter();
			this.panelCaption = new BriraFen.Framework.UI.Controls.XPanel();
			this.lbCaption = new BriraFen.Framework.UI.Controls.XLabel();
			this.splitH = new BriraFen.Framework.UI.Controls.XSplitter();
			this.panelData = new BriraFen.Framework.UI.Controls.XPanel();
			this.panelButtons.SuspendLayout();
			this.panelNav.SuspendLayout();
			this.panelCaption.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelButtons
			// 
			this.panelButtons.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.pb_exit});
			this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelButtons.Location = new System.Drawing.Point(0, 374);
			this.panelButtons.Name = "panelButtons";
			this.panelButtons.Size = new System.Drawing.Size(632, 40);
			this.panelButtons.TabIndex = 0;
			// 
			// pb_exit
			// 
			this.pb_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pb_exit.Location = new System.Drawing.Point(552, 10);
			this.pb_exit.Name = "pb_exit";
			this.pb_exit.TabIndex = 0;
			this.pb_exit.Text = "&Ende";
			// 
			// panelNav
			// 
			this.panelNav.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.treeView});
			this.panelNav.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelNav.Name = "panelNav";
			this.panelNav.Size = new System.Drawing.Size(197, 374);
			this.panelNav.TabIndex = 4;
			// 
			// treeView
			// 
			this.treeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.treeView.ImageIndex = -1;
			this.treeView.Location = new System.Drawing.Point(8, 8);
			this.treeView.Name = "treeView";
			this.treeView.SelectedImageIndex = -1;
			this.treeView.Size = new System.Drawing.Size(186, 364);
			this.treeView.TabIndex = 0;
			// 
			// splitV
			// 
			this.splitV.Location = new System.Drawing.Point(197, 0);
			this.splitV.Name = "splitV";
			this.splitV.Size = new System.Drawing.Size(3, 374);
			this.splitV.TabIndex = 5;
			this.splitV.TabStop = false;

			// 
			// panelCaption
			// 
			this.panelCaption.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.lbCaption});
			this.panelCaption.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelCaption.Location = new System.Drawing.Point(200, 0);
			this.panelCaption.Name = "panelCaption";
			this.panelCaption.Size = new System.Drawing.Size(432, 38);
			this.panelCaption.TabIndex = 7;
			// 
			// lbCaption
			// 
			this.lbCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lbCaption.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.lbCaption.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbCaption.ForeColor = System.Drawing.Color.White;
			this.lbCaption.Location = new System.Drawing.Point(4, 10);
			this.lbCaption.Name = "lbCaption";
			this.lbCaption.Size = new System.Drawing.Size(426, 28);
			this.lbCaption.TabIndex = 0;
			this.lbCaption.Text = " tolle Info";
			this.lbCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// splitH
			// 
			this.splitH.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitH.Location = new System.Drawing.Point(200, 38);
			this.splitH.Name = "splitH";
			this.splitH.Size = new System.Drawing.Size(432, 3);
			this.splitH.TabIndex = 8;
			this.splitH.TabStop = false;
			// 
			// panelData
			// 
			this.panelData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelData.Location = new System.Drawing.Point(200, 41);
			this.panelData.Name = "panelData";
			this.panelData.Size = new System.Drawing.Size(432, 333);
			this.panelData.TabIndex = 9;
			// 
			// SqlManager_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(632, 414);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.panelData,
																		  this.splitH,
																		  this.panelCaption,
																		  this.splitV,
																		  this.panelNav,
																		  this.panelButtons});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SqlManager_vo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ReportManager_vo";
			this.panelButtons.ResumeLayout(false);
			this.panelNav.ResumeLayout(false);
			this.panelCaption.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
