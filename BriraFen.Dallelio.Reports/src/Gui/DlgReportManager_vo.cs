/*
 * Lays out the report manager window. The left side holds a navigation tree with a status label
 * below it; the right side has a title bar, a data area and a progress bar. A command strip along
 * the bottom holds the exit button, a hidden status text and three output buttons. No event
 * handlers are wired here, and most controls are protected, so derived forms fill the tree and
 * data area and supply the button actions and progress updates.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Framework.UI.Controls;
using BriraFen.Dallelio.Reports.Gui.Core;

namespace BriraFen.Dallelio.Reports.Gui
{
	/// <summary>
	/// Zusammenfassende Beschreibung für DlgReportManager_vo.
	/// </summary>
	public class DlgReportManager_vo : DlgBaseClass
	{
		/// <summary>
		/// Docking is resolved starting from the last control added. panelCommand therefore takes
		/// the full bottom width before panelNavigation claims the left edge, and reordering the
		/// Add calls changes the layout.
		/// </summary>
		protected System.Windows.Forms.Panel panelCommand;
	    private System.Windows.Forms.Panel panelNavigation;
		protected BriraFen.Framework.UI.Controls.InfoBar infoBar;
		private BriraFen.Framework.UI.Controls.XPanel panelTitle;
		protected BriraFen.Framework.UI.Controls.XPanel panelData;
		protected System.Windows.Forms.Button pb_exit;
		protected System.Windows.Forms.TreeView treeview;
		protected System.Windows.Forms.Splitter splitV;
		protected System.Windows.Forms.Splitter splitH1;
		protected System.Windows.Forms.Panel panelProgress;
		protected System.Windows.Forms.Splitter splitH2;
		protected System.Windows.Forms.Button pb_preview;
		protected System.Windows.Forms.Button pb_mail_merge;
		protected System.Windows.Forms.Button pb_export;
        /// <summary>
        /// Starts hidden. A derived form must set Visible to show its report-preparation text.
        /// </summary>
        protected BriraFen.Framework.UI.Controls.XLabel lbReport;
        protected System.Windows.Forms.GroupBox grpAnimate;
        /// <summary>
        /// Minimum, Maximum and Value are left at their ProgressBar defaults, so whoever reports
        /// progress must set the range first.
        /// </summary>
        protected System.Windows.Forms.ProgressBar gauge;
        protected System.Windows.Forms.Label lbInfo;
        private System.Windows.Forms.Panel panelMarquee;
		private System.Windows.Forms.GroupBox grpAusgabe;
		private System.ComponentModel.Container components = null;

		public DlgReportManager_vo()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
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

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit einem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.panelCommand = new System.Windows.Forms.Panel();
            this.grpAusgabe = new System.Windows.Forms.GroupBox();
            this.pb_export = new System.Windows.Forms.Button();
            this.pb_mail_merge = new System.Windows.Forms.Button();
            this.pb_preview = new System.Windows.Forms.Button();
            this.grpAnimate = new System.Windows.Forms.GroupBox();
            this.pb_exit = new System.Windows.Forms.Button();
            this.lbReport = new BriraFen.Framework.UI.Controls.XLabel();
            this.panelNavigation = new System.Windows.Forms.Panel();
            this.panelMarquee = new System.Windows.Forms.Panel();
            this.lbInfo = new System.Windows.Forms.Label();
            this.treeview = new System.Windows.Forms.TreeView();
            this.infoBar = new BriraFen.Framework.UI.Controls.InfoBar();
            this.panelTitle = new BriraFen.Framework.UI.Controls.XPanel();
            this.panelData = new BriraFen.Framework.UI.Controls.XPanel();
            this.splitV = new System.Windows.Forms.Splitter();
            this.splitH1 = new System.Windows.Forms.Splitter();
            this.panelProgress = new System.Windows.Forms.Panel();
            this.gauge = new System.Windows.Forms.ProgressBar();
            this.splitH2 = new System.Windows.Forms.Splitter();
            this.panelCommand.SuspendLayout();
            this.grpAusgabe.SuspendLayout();
            this.panelNavigation.SuspendLayout();
            this.panelMarquee.SuspendLayout();
            this.panelTitle.SuspendLayout();
            this.panelProgress.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelCommand
            // 
            this.panelCommand.Controls.Add(this.grpAusgabe);
            this.panelCommand.Controls.Add(this.grpAnimate);
            this.panelCommand.Controls.Add(this.pb_exit);
            this.panelCommand.Controls.Add(this.lbReport);
            this.panelCommand.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelCommand.Location = new System.Drawing.Point(0, 508);
            this.panelCommand.Name = "panelCommand";
            this.panelCommand.Size = new System.Drawing.Size(762, 44);
            this.panelCommand.TabIndex = 0;
            // 
            // grpAusgabe
            // 
            this.grpAusgabe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAusgabe.Controls.Add(this.pb_export);
            this.grpAusgabe.Controls.Add(this.pb_mail_merge);
            this.grpAusgabe.Controls.Add(this.pb_preview);
            this.grpAusgabe.Location = new System.Drawing.Point(428, -2);
            this.grpAusgabe.Name = "grpAusgabe";
            this.grpAusgabe.Size = new System.Drawing.Size(244, 44);
            this.grpAusgabe.TabIndex = 13;
            this.grpAusgabe.TabStop = false;
            this.grpAusgabe.Text = "Ausgabe als...";
            // 
            // pb_export
            // 
            this.pb_export.Location = new System.Drawing.Point(8, 16);
            this.pb_export.Name = "pb_export";
            this.pb_export.TabIndex = 3;
            this.pb_export.Text = "&Textdatei";
            // 
            // pb_mail_merge
            // 
            this.pb_mail_merge.Location = new System.Drawing.Point(86, 16);
            this.pb_mail_merge.Name = "pb_mail_merge";
            this.pb_mail_merge.TabIndex = 2;
            this.pb_mail_merge.Text = "&Dokument";
            // 
            // pb_preview
            // 
            this.pb_preview.Location = new System.Drawing.Point(164, 16);
            this.pb_preview.Name = "pb_preview";
            this.pb_preview.TabIndex = 1;
            this.pb_preview.Text = "&Liste";
            // 
            // grpAnimate
            // 
            this.grpAnimate.Location = new System.Drawing.Point(46, 4);
            this.grpAnimate.Name = "grpAnimate";
            this.grpAnimate.Size = new System.Drawing.Size(32, 32);
            this.grpAnimate.TabIndex = 12;
            this.grpAnimate.TabStop = false;
            // 
            // pb_exit
            // 
            this.pb_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_exit.Location = new System.Drawing.Point(676, 14);
            this.pb_exit.Name = "pb_exit";
            this.pb_exit.TabIndex = 0;
            this.pb_exit.Text = "&Ende";
            // 
            // lbReport
            // 
            this.lbReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbReport.ForeColor = System.Drawing.Color.Blue;
            this.lbReport.Location = new System.Drawing.Point(82, 18);
            this.lbReport.Name = "lbReport";
            this.lbReport.Size = new System.Drawing.Size(220, 20);
            this.lbReport.TabIndex = 11;
            this.lbReport.Text = "Auswertung wird vorbereitet...";
            this.lbReport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbReport.Visible = false;
            // 
            // panelNavigation
            // 
            this.panelNavigation.Controls.Add(this.panelMarquee);
            this.panelNavigation.Controls.Add(this.treeview);
            this.panelNavigation.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelNavigation.Location = new System.Drawing.Point(0, 0);
            this.panelNavigation.Name = "panelNavigation";
            this.panelNavigation.Size = new System.Drawing.Size(224, 508);
            this.panelNavigation.TabIndex = 1;
            // 
            // panelMarquee
            // 
            this.panelMarquee.Controls.Add(this.lbInfo);
            this.panelMarquee.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelMarquee.Location = new System.Drawing.Point(0, 482);
            this.panelMarquee.Name = "panelMarquee";
            this.panelMarquee.Size = new System.Drawing.Size(224, 26);
            this.panelMarquee.TabIndex = 2;
            // 
            // lbInfo
            // 
            this.lbInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.lbInfo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(255)));
            this.lbInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbInfo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbInfo.ForeColor = System.Drawing.Color.White;
            this.lbInfo.Location = new System.Drawing.Point(0, 4);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(224, 18);
            this.lbInfo.TabIndex = 1;
            this.lbInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // treeview
            // 
            this.treeview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeview.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.treeview.HotTracking = true;
            this.treeview.ImageIndex = -1;
            this.treeview.Location = new System.Drawing.Point(0, 0);
            this.treeview.Name = "treeview";
            this.treeview.SelectedImageIndex = -1;
            this.treeview.Size = new System.Drawing.Size(224, 508);
            this.treeview.TabIndex = 0;
            // 
            // infoBar
            // 
            this.infoBar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.infoBar.BackColor = System.Drawing.SystemColors.Window;
            this.infoBar.BackStyle = BriraFen.Framework.UI.Controls.BackStyle.Gradient;
            this.infoBar.BorderSide = System.Windows.Forms.Border3DSide.All;
            this.infoBar.BorderStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.infoBar.GradientEndColor = System.Drawing.Color.White;
            this.infoBar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.infoBar.GradientStartColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(255)));
            this.infoBar.Image = ((System.Drawing.Image)(null));
            this.infoBar.ImageAlign = BriraFen.Framework.UI.Controls.ImageAlignment.Left;
            this.infoBar.ImageOffsetX = 2;
            this.infoBar.ImageOffsetY = 0;
            this.infoBar.Location = new System.Drawing.Point(4, 8);
            this.infoBar.Name = "infoBar";
            this.infoBar.Size = new System.Drawing.Size(530, 38);
            this.infoBar.TabIndex = 2;
            this.infoBar.Text1 = "Northwind Tools";
            this.infoBar.Text1Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.infoBar.Text1ForeColor = System.Drawing.SystemColors.ControlText;
            this.infoBar.Text1OffsetX = 5;
            this.infoBar.Text1OffsetY = 6;
            this.infoBar.Text2 = "";
            this.infoBar.Text2Font = new System.Drawing.Font("Tahoma", 8F);
            this.infoBar.Text2ForeColor = System.Drawing.SystemColors.ControlText;
            this.infoBar.Text2OffsetX = 20;
            this.infoBar.Text2OffsetY = 0;
            // 
            // panelTitle
            // 
            this.panelTitle.Controls.Add(this.infoBar);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.Location = new System.Drawing.Point(224, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(538, 56);
            this.panelTitle.TabIndex = 3;
           // 
            // panelData
            // 
            this.panelData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right));
            this.panelData.Location = new System.Drawing.Point(228, 58);
            this.panelData.Name = "panelData";
            this.panelData.Size = new System.Drawing.Size(532, 422);
            this.panelData.TabIndex = 4;
            // 
            // splitV
            // 
            this.splitV.Location = new System.Drawing.Point(224, 56);
            this.splitV.Name = "splitV";
            this.splitV.Size = new System.Drawing.Size(3, 452);
            this.splitV.TabIndex = 5;
            this.splitV.TabStop = false;
            // 
            // splitH1
            // 
            this.splitH1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitH1.Location = new System.Drawing.Point(227, 56);
            this.splitH1.Name = "splitH1";
            this.splitH1.Size = new System.Drawing.Size(535, 3);
            this.splitH1.TabIndex = 6;
            this.splitH1.TabStop = false;
            // 
            // panelProgress
            // 
            this.panelProgress.Controls.Add(this.gauge);
            this.panelProgress.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelProgress.Location = new System.Drawing.Point(227, 482);
            this.panelProgress.Name = "panelProgress";
            this.panelProgress.Size = new System.Drawing.Size(535, 26);
            this.panelProgress.TabIndex = 7;
            // 
            // gauge
            // 
            this.gauge.Location = new System.Drawing.Point(4, 2);
            this.gauge.Name = "gauge";
            this.gauge.Size = new System.Drawing.Size(528, 20);
            this.gauge.TabIndex = 0;
            // 
            // splitH2
            // 
            this.splitH2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitH2.Location = new System.Drawing.Point(227, 480);
            this.splitH2.Name = "splitH2";
            this.splitH2.Size = new System.Drawing.Size(535, 2);
            this.splitH2.TabIndex = 8;
            this.splitH2.TabStop = false;
            // 
            // DlgReportManager_vo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(762, 552);
            this.Controls.Add(this.splitH2);
            this.Controls.Add(this.panelProgress);
            this.Controls.Add(this.splitH1);
            this.Controls.Add(this.splitV);
            this.Controls.Add(this.panelData);
            this.Controls.Add(this.panelTitle);
            this.Controls.Add(this.panelNavigation);
            this.Controls.Add(this.panelCommand);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgReportManager_vo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Berichtsmanager";
            this.panelCommand.ResumeLayout(false);
            this.grpAusgabe.ResumeLayout(false);
            this.panelNavigation.ResumeLayout(false);
            this.panelMarquee.ResumeLayout(false);
            this.panelTitle.ResumeLayout(false);
            this.panelProgress.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

	}
}
