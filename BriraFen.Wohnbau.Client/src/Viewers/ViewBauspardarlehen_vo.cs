/*
 * Lays out a viewer with a grid list view above a 30-pixel strip docked at the bottom that holds
 * an info label and the link "Tarife aktualisieren".
 */
using System.Windows.Forms;
using BriraFen.Wohnbau.Client.Common.Viewers;

namespace BriraFen.Wohnbau.Client.Viewers
{
	public class ViewBauspardarlehen_vo : ViewerBase
	{
		protected BriraFen.Wohnbau.Client.Helpers.WohnbauListView lv;
		protected System.Windows.Forms.Panel panelInfo;
		protected System.Windows.Forms.Label lbInfo;
		protected System.Windows.Forms.LinkLabel lnkUpdate;

		private System.ComponentModel.Container components = null;

		public ViewBauspardarlehen_vo()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Code, der vom Designer verwaltet wird
		/// <summary>
		/// The Details view set here can be replaced by the stored preference whenever lv becomes
		/// visible.
		/// </summary>
		private void InitializeComponent()
		{
			this.lv = new BriraFen.Wohnbau.Client.Helpers.WohnbauListView();
			this.panelInfo = new System.Windows.Forms.Panel();
			this.lbInfo = new System.Windows.Forms.Label();
			this.lnkUpdate = new System.Windows.Forms.LinkLabel();
			this.panelInfo.SuspendLayout();
			this.SuspendLayout();
			// 
			// lv
			// 
			this.lv.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lv.FullRowSelect = true;
			this.lv.GridLines = true;
			this.lv.MultiSelect = false;
			this.lv.Name = "lv";
			this.lv.TabIndex = 0;
			this.lv.View = System.Windows.Forms.View.Details;
			// 
			// lbInfo
			// 
			this.lbInfo.Location = new System.Drawing.Point(4, 6);
			this.lbInfo.Name = "lbInfo";
			this.lbInfo.Size = new System.Drawing.Size(300, 18);
			// 
			// lnkUpdate
			// 
			this.lnkUpdate.Location = new System.Drawing.Point(310, 6);
			this.lnkUpdate.Name = "lnkUpdate";
			this.lnkUpdate.Size = new System.Drawing.Size(160, 18);
			this.lnkUpdate.TabIndex = 1;
			this.lnkUpdate.TabStop = true;
			this.lnkUpdate.Text = "Tarife aktualisieren";
			// 
			// panelInfo
			// 
			this.panelInfo.Controls.Add(this.lbInfo);
			this.panelInfo.Controls.Add(this.lnkUpdate);
			this.panelInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelInfo.Name = "panelInfo";
			this.panelInfo.Size = new System.Drawing.Size(478, 30);
			// 
			// ViewBauspardarlehen_vo
			// 
			this.Controls.Add(this.lv);
			this.Controls.Add(this.panelInfo);
			this.Name = "ViewBauspardarlehen_vo";
			this.Size = new System.Drawing.Size(478, 324);
			this.panelInfo.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
