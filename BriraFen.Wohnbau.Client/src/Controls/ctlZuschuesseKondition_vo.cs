/*
 * Shows a list view that fills the whole control, in details view with grid lines, full-row
 * selection and single selection. The constructor builds the child controls. lvKondition is
 * protected, so derived controls can reach the list directly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Client.Helpers;

namespace BriraFen.Wohnbau.Client.Controls
{
	/// <summary>
	/// Summary description for ctlZuschuesseKondition_vo.
	/// </summary>
	public class ctlZuschuesseKondition_vo : ctlBaseClass
	{
		/// <summary>
		/// Docked to fill, so the list takes the control's whole area at any size.
		/// </summary>
		protected WohnbauListView lvKondition;
		private System.ComponentModel.Container components = null;

		public ctlZuschuesseKondition_vo()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The designer container is released only on the disposing path; base.Dispose runs on
			// both paths.
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lvKondition = new WohnbauListView();
			this.SuspendLayout();
			// 
			// lvKondition
			// 
			this.lvKondition.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvKondition.FullRowSelect = true;
			this.lvKondition.GridLines = true;
			this.lvKondition.Location = new System.Drawing.Point(0, 0);
			this.lvKondition.MultiSelect = false;
			this.lvKondition.Name = "lvKondition";
			this.lvKondition.Size = new System.Drawing.Size(470, 320);
			this.lvKondition.TabIndex = 0;
			this.lvKondition.View = System.Windows.Forms.View.Details;
			this.lvKondition.SelectedIndexChanged += new System.EventHandler(this.lvKondition_SelectedIndexChanged);
			// 
			// ctlZuschuesseKondition_vo
			// 
			this.Controls.Add(this.lvKondition);
			this.Location = new System.Drawing.Point(2, 2);
			this.Name = "ctlZuschuesseKondition_vo";
			this.Size = new System.Drawing.Size(470, 320);
			this.ResumeLayout(false);

		}
		#endregion
		#region	Event Handlers
		private void lvKondition_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}
		#endregion

	}
}
