/*
 * Hosts one WohnbauListView that fills the control, showing details with full-row, single
 * selection; lv is protected so derived classes can fill it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Report.GUI.Utility;

namespace BriraFen.Wohnbau.Report.GUI
{
	/// <summary>
	/// Liste der Berichte eines Knotens.
	/// </summary>
	public class ViewListe_vo : ViewerBase
	{
		protected WohnbauListView lv;
		private System.ComponentModel.Container components = null;

		public ViewListe_vo()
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

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.lv = new WohnbauListView();
			this.SuspendLayout();
			// 
			// lv
			// 
			this.lv.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lv.FullRowSelect = true;
			this.lv.Location = new System.Drawing.Point(0, 0);
			this.lv.MultiSelect = false;
			this.lv.Name = "lv";
			this.lv.Size = new System.Drawing.Size(400, 300);
			this.lv.TabIndex = 0;
			this.lv.View = System.Windows.Forms.View.Details;
			// 
			// ViewListe_vo
			// 
			this.Controls.Add(this.lv);
			this.Name = "ViewListe_vo";
			this.Size = new System.Drawing.Size(400, 300);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
