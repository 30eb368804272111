/*
 * Lays out a resizable selection dialog in which a checkbox list view sits inside a group box,
 * with an apply button and a cancel button in the bottom-right corner. The constructor builds
 * every control through InitializeComponent, and no event handlers are attached here. The list and
 * the group box are anchored on all four sides, so they grow with the form while the buttons stay
 * pinned to the corner.
 */
namespace BriraFen.Wohnbau.Client.Dialogs
{
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using BriraFen.Wohnbau.Utility;
	using BriraFen.Wohnbau.Utility.Windows;
	using BriraFen.Wohnbau.Core;
	using BriraFen.Wohnbau.Client.Common.Dialogs;
	using BriraFen.Wohnbau.Client.Helpers;

	public class DlgHaushaltsbudgetAssistent_vo : BriraFen.Wohnbau.Client.Common.Dialogs.DlgBaseClass
	{
		//********************************************************************
		#region Properties
		//********************************************************************

		#endregion Properties

		//********************************************************************
		#region Members
		//********************************************************************
		private System.ComponentModel.Container components;
		/// <summary>
		/// Details view with checkboxes but no columns, so rows show nothing until columns are
		/// added; protected so a derived form can fill it and read the checked rows.
		/// </summary>
		protected BriraFen.Wohnbau.Client.Helpers.WohnbauListView lvItems;
		/// <summary>
		/// No Size is set, so it keeps the default 75x23; at x=268 it ends at 343, inside the
		/// 348-wide client area.
		/// </summary>
		protected System.Windows.Forms.Button pbAbbrechen;
		/// <summary>
		/// 80 wide from x=186 ends at 266, leaving 2 pixels before the cancel button; neither
		/// button sets a DialogResult here.
		/// </summary>
		protected System.Windows.Forms.Button pbOk;
		private System.Windows.Forms.GroupBox groupBox1;
		#endregion Members

		//********************************************************************
		#region Constructor & Destructor
		//********************************************************************
		/// <summary>
		/// default constructor
		/// </summary>
		public DlgHaushaltsbudgetAssistent_vo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion Constructor & Destructor

		//********************************************************************
		#region Clean up any resources being used
		//********************************************************************
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not from the finalizer
			// path.
			if( disposing )
			{
				// InitializeComponent never assigns components, so it stays null and this check
				// skips the call.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base call always runs, so the form's own resources are released even when
			// components is null.
			base.Dispose( disposing );
		}
		#endregion Clean up any resources being used

		//********************************************************************
		#region Windows Form Designer generated code
		//********************************************************************
		private void InitializeComponent()
		{
			this.lvItems = new BriraFen.Wohnbau.Client.Helpers.WohnbauListView();
			this.pbAbbrechen = new System.Windows.Forms.Button();
			this.pbOk = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lvItems
			// 
			this.lvItems.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lvItems.CheckBoxes = true;
			this.lvItems.FullRowSelect = true;
			this.lvItems.GridLines = true;
			this.lvItems.Location = new System.Drawing.Point(6, 18);
			this.lvItems.Name = "lvItems";
			this.lvItems.Size = new System.Drawing.Size(330, 270);
			this.lvItems.TabIndex = 0;
			this.lvItems.View = System.Windows.Forms.View.Details;
			// 
			// pbAbbrechen
			// 
			this.pbAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pbAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbAbbrechen.Location = new System.Drawing.Point(268, 302);
			this.pbAbbrechen.Name = "pbAbbrechen";
			this.pbAbbrechen.TabIndex = 1;
			this.pbAbbrechen.Text = "&Abbrechen";
			// 
			// pbOk
			// 
			this.pbOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pbOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbOk.Location = new System.Drawing.Point(186, 302);
			this.pbOk.Name = "pbOk";
			this.pbOk.Size = new System.Drawing.Size(80, 23);
			this.pbOk.TabIndex = 2;
			this.pbOk.Text = "&Übernehmen";
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
			this.groupBox1.Controls.Add(this.lvItems);
			this.groupBox1.Location = new System.Drawing.Point(4, 4);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(340, 292);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Treffen Sie Ihre Wahl...";
			// 
			// DlgHaushaltsbudgetAssistent_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(348, 329);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.pbOk);
			this.Controls.Add(this.pbAbbrechen);
			this.MinimizeBox = false;
			this.Name = "DlgHaushaltsbudgetAssistent_vo";
			this.HelpButton = true;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Haushaltsbudget Assistent";
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion Windows Form Designer generated code

		//********************************************************************
		#region Event-Handler
		//********************************************************************

		#endregion Event-Handler
	}
}
