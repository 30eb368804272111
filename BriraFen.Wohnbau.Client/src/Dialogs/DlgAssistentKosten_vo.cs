/*
 * Lays out a fixed-size dialog with an assistant drop-down above a checkbox list of cost centres,
 * plus OK and cancel buttons. The controls are protected so deriving classes can fill the
 * drop-down and list and read the ticked rows; this class only builds and disposes them.
 */
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Client.Helpers;

namespace BriraFen.Wohnbau.Client.Dialogs
{
	public class DlgAssistentKosten_vo : BriraFen.Wohnbau.Client.Common.Dialogs.DlgBaseClass
	{
		#region Constructor / Destructer
		public DlgAssistentKosten_vo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Docked to fill grpItems, so its own Location and Size give way to the box's client area;
		/// CheckBoxes lets each cost centre be ticked.
		/// </summary>
		protected BriraFen.Wohnbau.Client.Helpers.WohnbauListView lvKostenItems;
		protected System.Windows.Forms.GroupBox grpItems;
		protected System.Windows.Forms.Button pbAbbrechen;
		protected System.Windows.Forms.Button pbOk;
		protected System.Windows.Forms.Label lbAssistent;
		protected System.Windows.Forms.ComboBox cboAssistent;
		private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// Layout is suspended before the properties are set and resumed at the end, so the
		/// controls lay out once rather than after each assignment.
		/// </summary>
		private void InitializeComponent()
		{
			this.lvKostenItems = new BriraFen.Wohnbau.Client.Helpers.WohnbauListView();
			this.grpItems = new System.Windows.Forms.GroupBox();
			this.pbAbbrechen = new System.Windows.Forms.Button();
			this.pbOk = new System.Windows.Forms.Button();
			this.lbAssistent = new System.Windows.Forms.Label();
			this.cboAssistent = new System.Windows.Forms.ComboBox();
			this.grpItems.SuspendLayout();
			this.SuspendLayout();
			// 
			// lvKostenItems
			// 
			this.lvKostenItems.CheckBoxes = true;
			this.lvKostenItems.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvKostenItems.GridLines = true;
			this.lvKostenItems.Location = new System.Drawing.Point(3, 16);
			this.lvKostenItems.Name = "lvKostenItems";
			this.lvKostenItems.Size = new System.Drawing.Size(341, 145);
			this.lvKostenItems.TabIndex = 0;
			this.lvKostenItems.View = System.Windows.Forms.View.Details;
			// 
			// grpItems
			// 
			this.grpItems.Controls.Add(this.lvKostenItems);
			this.grpItems.Location = new System.Drawing.Point(5, 36);
			this.grpItems.Name = "grpItems";
			this.grpItems.Size = new System.Drawing.Size(347, 164);
			this.grpItems.TabIndex = 1;
			this.grpItems.TabStop = false;
			this.grpItems.Text = "Kostenstellen";
			// 
			// pbAbbrechen
			// 
			this.pbAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbAbbrechen.Location = new System.Drawing.Point(276, 202);
			this.pbAbbrechen.Name = "pbAbbrechen";
			this.pbAbbrechen.TabIndex = 3;
			this.pbAbbrechen.Text = "&Abbrechen";
			// 
			// pbOk
			// 
			this.pbOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbOk.Location = new System.Drawing.Point(196, 202);
			this.pbOk.Name = "pbOk";
			this.pbOk.TabIndex = 2;
			this.pbOk.Text = "&OK";
			// 
			// lbAssistent
			// 
			this.lbAssistent.Location = new System.Drawing.Point(6, 6);
			this.lbAssistent.Name = "lbAssistent";
			this.lbAssistent.Size = new System.Drawing.Size(54, 23);
			this.lbAssistent.TabIndex = 4;
			this.lbAssistent.Text = "Assistent";
			this.lbAssistent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboAssistent
			// 
			this.cboAssistent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboAssistent.Location = new System.Drawing.Point(66, 6);
			this.cboAssistent.Name = "cboAssistent";
			this.cboAssistent.Size = new System.Drawing.Size(184, 21);
			this.cboAssistent.TabIndex = 5;
			// 
			// DlgAssistentKosten_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(356, 227);
			this.Controls.Add(this.lbAssistent);
			this.Controls.Add(this.cboAssistent);
			this.Controls.Add(this.pbOk);
			this.Controls.Add(this.pbAbbrechen);
			this.Controls.Add(this.grpItems);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgAssistentKosten_vo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Assistent für Kaufpreisnebengebühren";
			this.grpItems.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
