/*
 * Lays out a timeline view: a period list on the left, a detail list under a bold "Periode" label,
 * and a panel whose ctlZeitlinieChart fills it, all beneath a grey caption bar. Both lists start
 * with two empty rows. No data or event handling is wired here, and the controls are protected so
 * derived classes can supply them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Client.Common.Controls
{
	public class ctlZeitlinie_vo : ctlBaseClass
	{
		#region Web Form Designer generated code
		
		public ctlZeitlinie_vo()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// If disposing equals true, dispose all managed
			// and unmanaged resources.
			//
			if( disposing )
			{
				// The container is only created by the designer when components need it, so it may
				// be null here.
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Controls erstellen, ausrichten & andocken (Windows Form Designer generated code)
		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		// 
		private void InitializeComponent() {
				System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("");
				System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("");
				System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem("");
				System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem("");
				this.panelChart = new System.Windows.Forms.Panel();
				this.ctlZeitlinieChart = new ctlZeitlinieChart();
				this.lvDetail = new System.Windows.Forms.ListView();
				this.lblDetail = new System.Windows.Forms.Label();
				this.lvTimeline = new System.Windows.Forms.ListView();
				this.titlePane = new BriraFen.Wohnbau.Utility.Windows.Gui.PaneCaption();
				this.panelChart.SuspendLayout();
				this.SuspendLayout();
				// 
				// panelChart
				// 
				this.panelChart.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
					| System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right;
				this.panelChart.Controls.Add(this.ctlZeitlinieChart);
				this.panelChart.Location = new System.Drawing.Point(187, 150);
				this.panelChart.Name = "panelChart";
				this.panelChart.Size = new System.Drawing.Size(416, 290);
				this.panelChart.TabIndex = 103;
				// 
				// ctlZeitlinieChart
				// 
				this.ctlZeitlinieChart.Dock = System.Windows.Forms.DockStyle.Fill;
				this.ctlZeitlinieChart.Location = new System.Drawing.Point(0, 0);
				this.ctlZeitlinieChart.Name = "ctlZeitlinieChart";
				this.ctlZeitlinieChart.Size = new System.Drawing.Size(416, 290);
				this.ctlZeitlinieChart.TabIndex = 0;
				// 
				// lvDetail
				// 
				this.lvDetail.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right);
				this.lvDetail.FullRowSelect = true;
				this.lvDetail.GridLines = true;
				this.lvDetail.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
																		 listViewItem1,
																		 listViewItem2});
				this.lvDetail.Location = new System.Drawing.Point(184, 60);
				this.lvDetail.MultiSelect = false;
				this.lvDetail.Name = "lvDetail";
				this.lvDetail.Size = new System.Drawing.Size(420, 84);
				this.lvDetail.TabIndex = 102;
				this.lvDetail.View = System.Windows.Forms.View.Details;
				// 
				// lblDetail
				// 
				this.lblDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.lblDetail.Location = new System.Drawing.Point(186, 38);
				this.lblDetail.Name = "lblDetail";
				this.lblDetail.Size = new System.Drawing.Size(100, 20);
				this.lblDetail.TabIndex = 101;
				this.lblDetail.Text = "Periode";
				this.lblDetail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
				// 
				// lvTimeline
				// 
				this.lvTimeline.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
					| System.Windows.Forms.AnchorStyles.Left);
				this.lvTimeline.FullRowSelect = true;
				this.lvTimeline.GridLines = true;
				this.lvTimeline.HideSelection = false;
				this.lvTimeline.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
																		  listViewItem5,
																		  listViewItem6});
				this.lvTimeline.Location = new System.Drawing.Point(6, 38);
				this.lvTimeline.MultiSelect = false;
				this.lvTimeline.Name = "lvTimeline";
				this.lvTimeline.Size = new System.Drawing.Size(174, 400);
				this.lvTimeline.TabIndex = 99;
				this.lvTimeline.View = System.Windows.Forms.View.Details;
				// 
				// titlePane
				// 
				this.titlePane.ActiveGradientHighColor = System.Drawing.Color.DarkGray;
				this.titlePane.ActiveGradientLowColor = System.Drawing.Color.DarkGray;
				this.titlePane.ActiveTextColor = System.Drawing.Color.White;
				this.titlePane.AllowActive = false;
				this.titlePane.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right);
				this.titlePane.AntiAlias = false;
				this.titlePane.BackColor = System.Drawing.SystemColors.ControlDark;
				this.titlePane.Caption = " [Szenario]";
				this.titlePane.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.titlePane.InactiveGradientHighColor = System.Drawing.Color.Gray;
				this.titlePane.InactiveGradientLowColor = System.Drawing.Color.Gray;
				this.titlePane.InactiveTextColor = System.Drawing.Color.WhiteSmoke;
				this.titlePane.Location = new System.Drawing.Point(4, 8);
				this.titlePane.Name = "titlePane";
				this.titlePane.Size = new System.Drawing.Size(602, 26);
				this.titlePane.TabIndex = 104;
				// 
				// ctlZeitlinie_vo
				// 
				this.Controls.Add(this.titlePane);
				this.Controls.Add(this.panelChart);
				this.Controls.Add(this.lvDetail);
				this.Controls.Add(this.lblDetail);
				this.Controls.Add(this.lvTimeline);
				this.Name = "ctlZeitlinie_vo";
				this.Size = new System.Drawing.Size(612, 446);
				this.panelChart.ResumeLayout(false);
				this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Anchored on all sides; because the chart is docked to fill this panel, the chart resizes
		/// with the whole control.
		/// </summary>
		protected System.Windows.Forms.Panel panelChart;
		protected System.Windows.Forms.ListView lvDetail;
		protected System.Windows.Forms.Label lblDetail;
		/// <summary>
		/// HideSelection is false, so the chosen period stays highlighted when focus moves to
		/// another control.
		/// </summary>
		protected System.Windows.Forms.ListView lvTimeline;
		protected ctlZeitlinieChart ctlZeitlinieChart;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.PaneCaption titlePane;
		private System.ComponentModel.Container components;
	}
}
