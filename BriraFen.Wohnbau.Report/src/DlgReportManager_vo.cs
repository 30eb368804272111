/*
 * Lays out the report manager dialog: a tree on the left, a splitter, a right panel with a title
 * strip over an empty data panel, and a bottom row of four buttons. Only layout is built here and
 * no button events are wired; the controls are protected so derived classes can fill and handle
 * them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Report
{
	/// <summary>
	/// Berichtsmanager: links der Baum der Berichte, rechts Titel und Viewer des gewählten Berichts,
	/// unten Vorschau, Drucken, Exportieren und Beenden.
	/// </summary>
	public class DlgReportManager_vo : DlgBaseClass
	{
		protected XTreeView tv;
		protected System.Windows.Forms.Splitter splitter;
		protected System.Windows.Forms.Panel panelRight;
		protected System.Windows.Forms.Label lbTitle;
		protected System.Windows.Forms.Panel panelData;
		protected System.Windows.Forms.Panel panelButtons;
		protected System.Windows.Forms.Button pb_Preview;
		protected System.Windows.Forms.Button pb_Print;
		protected System.Windows.Forms.Button pb_Export;
		protected System.Windows.Forms.Button pb_Exit;
		private System.ComponentModel.Container components = null;

		public DlgReportManager_vo()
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Docking runs from the last added control to the first, so panelButtons takes the full
		/// bottom width before tv and the splitter take the left and panelRight fills the rest;
		/// inside panelRight, lbTitle docks on top and panelData fills below it.
		/// </summary>
		private void InitializeComponent()
		{
			this.tv = new XTreeView();
			this.splitter = new System.Windows.Forms.Splitter();
			this.panelRight = new System.Windows.Forms.Panel();
			this.lbTitle = new System.Windows.Forms.Label();
			this.panelData = new System.Windows.Forms.Panel();
			this.panelButtons = new System.Windows.Forms.Panel();
			this.pb_Preview = new System.Windows.Forms.Button();
			this.pb_Print = new System.Windows.Forms.Button();
			this.pb_Export = new System.Windows.Forms.Button();
			this.pb_Exit = new System.Windows.Forms.Button();
			this.panelRight.SuspendLayout();
			this.panelButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// tv
			// 
			this.tv.Dock = System.Windows.Forms.DockStyle.Left;
			this.tv.HideSelection = false;
			this.tv.Location = new System.Drawing.Point(0, 0);
			this.tv.Name = "tv";
			this.tv.Size = new System.Drawing.Size(200, 440);
			this.tv.TabIndex = 0;
			// 
			// splitter
			// 
			this.splitter.Location = new System.Drawing.Point(200, 0);
			this.splitter.Name = "splitter";
			this.splitter.Size = new System.Drawing.Size(3, 440);
			this.splitter.TabIndex = 1;
			this.splitter.TabStop = false;
			// 
			// panelRight
			// 
			this.panelRight.Controls.Add(this.panelData);
			this.panelRight.Controls.Add(this.lbTitle);
			this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelRight.Location = new System.Drawing.Point(203, 0);
			this.panelRight.Name = "panelRight";
			this.panelRight.Size = new System.Drawing.Size(437, 440);
			this.panelRight.TabIndex = 2;
			// 
			// lbTitle
			// 
			this.lbTitle.BackColor = System.Drawing.SystemColors.ControlDark;
			this.lbTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbTitle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lbTitle.ForeColor = System.Drawing.Color.White;
			this.lbTitle.Location = new System.Drawing.Point(0, 0);
			this.lbTitle.Name = "lbTitle";
			this.lbTitle.Size = new System.Drawing.Size(437, 24);
			this.lbTitle.TabIndex = 0;
			this.lbTitle.Text = "Berichte";
			this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelData
			// 
			this.panelData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelData.Location = new System.Drawing.Point(0, 24);
			this.panelData.Name = "panelData";
			this.panelData.Size = new System.Drawing.Size(437, 416);
			this.panelData.TabIndex = 1;
			// 
			// panelButtons
			// 
			this.panelButtons.Controls.Add(this.pb_Preview);
			this.panelButtons.Controls.Add(this.pb_Print);
			this.panelButtons.Controls.Add(this.pb_Export);
			this.panelButtons.Controls.Add(this.pb_Exit);
			this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelButtons.Location = new System.Drawing.Point(0, 440);
			this.panelButtons.Name = "panelButtons";
			this.panelButtons.Size = new System.Drawing.Size(640, 36);
			this.panelButtons.TabIndex = 3;
			// 
			// pb_Preview
			// 
			this.pb_Preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pb_Preview.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_Preview.Location = new System.Drawing.Point(316, 6);
			this.pb_Preview.Name = "pb_Preview";
			this.pb_Preview.TabIndex = 0;
			this.pb_Preview.Text = "&Vorschau";
			// 
			// pb_Print
			// 
			this.pb_Print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pb_Print.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_Print.Location = new System.Drawing.Point(396, 6);
			this.pb_Print.Name = "pb_Print";
			this.pb_Print.TabIndex = 1;
			this.pb_Print.Text = "&Drucken";
			// 
			// pb_Export
			// 
			this.pb_Export.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pb_Export.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_Export.Location = new System.Drawing.Point(476, 6);
			this.pb_Export.Name = "pb_Export";
			this.pb_Export.TabIndex = 2;
			this.pb_Export.Text = "&Exportieren";
			// 
			// pb_Exit
			// 
			this.pb_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pb_Exit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_Exit.Location = new System.Drawing.Point(556, 6);
			this.pb_Exit.Name = "pb_Exit";
			this.pb_Exit.TabIndex = 3;
			this.pb_Exit.Text = "&Beenden";
			// 
			// DlgReportManager_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(640, 476);
			this.Controls.Add(this.panelRight);
			this.Controls.Add(this.splitter);
			this.Controls.Add(this.tv);
			this.Controls.Add(this.panelButtons);
			this.Name = "DlgReportManager_vo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Berichte";
			this.panelRight.ResumeLayout(false);
			this.panelButtons.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
