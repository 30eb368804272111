/*
 * Builds the window for editing a code group. A list fills the form, with a group label over it
 * and a row of delete, navigation, OK and cancel buttons beneath it. The constructor builds all
 * controls once through InitializeComponent, and they are protected so a derived dialog can reach
 * and wire them.
 */
#region Using

using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Client.Controls;
    
using BriraFen.Wohnbau.Core;

#endregion

namespace BriraFen.Wohnbau.Client.Dialogs
{
	/// <summary>
	/// Dialogfenster für das Bearbeiten einer Kodex-Gruppe	
	/// </summary>
	public class DlgKodexGroup_vo : DlgBaseClass
	{
		#region eigene Komponenten
		
		protected System.Windows.Forms.Button pb_ok;
		protected System.Windows.Forms.Button pb_exit;
		protected BriraFen.Wohnbau.Client.Controls.KodexGroupList kodexGroupList;
		protected System.Windows.Forms.Button pb_delete;
		protected System.Windows.Forms.Button pb_next;
		protected System.Windows.Forms.Button pb_previous;
		protected System.Windows.Forms.Label lbGroup;
		private System.ComponentModel.Container components = null;
		#endregion

    #region Initialisierung

		public DlgKodexGroup_vo()
		{
            InitializeComponent();
		}

		#endregion Initialisierung
		
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The list spans x 2 to 544 and y 2 to 410 of the 546×437 client area, and the buttons sit
		/// at y 412. lbGroup overlaps the list and is added first, so it draws on top.
		/// </summary>
		private void InitializeComponent()
		{
			this.pb_ok = new System.Windows.Forms.Button();
			this.pb_exit = new System.Windows.Forms.Button();
			this.kodexGroupList = new BriraFen.Wohnbau.Client.Controls.KodexGroupList();
			this.pb_delete = new System.Windows.Forms.Button();
			this.pb_next = new System.Windows.Forms.Button();
			this.pb_previous = new System.Windows.Forms.Button();
			this.lbGroup = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// pb_ok
			// 
			this.pb_ok.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.pb_ok.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_ok.Location = new System.Drawing.Point(390, 412);
			this.pb_ok.Name = "pb_ok";
			this.pb_ok.TabIndex = 1;
			this.pb_ok.Text = "&OK";
			// 
			// pb_exit
			// 
			this.pb_exit.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.pb_exit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_exit.Location = new System.Drawing.Point(468, 412);
			this.pb_exit.Name = "pb_exit";
			this.pb_exit.TabIndex = 2;
			this.pb_exit.Text = "&Abbrechen";
			// 
			// kodexGroupList
			// 
			this.kodexGroupList.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right;
			this.kodexGroupList.Location = new System.Drawing.Point(2, 2);
			this.kodexGroupList.Name = "kodexGroupList";
			this.kodexGroupList.Size = new System.Drawing.Size(542, 408);
			this.kodexGroupList.TabIndex = 0;
			// 
			// pb_delete
			// 
			this.pb_delete.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.pb_delete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_delete.Location = new System.Drawing.Point(2, 412);
			this.pb_delete.Name = "pb_delete";
			this.pb_delete.Size = new System.Drawing.Size(100, 23);
			this.pb_delete.TabIndex = 4;
			this.pb_delete.Text = "Kodex &löschen";
			// 
			// pb_next
			// 
			this.pb_next.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.pb_next.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_next.Location = new System.Drawing.Point(234, 412);
			this.pb_next.Name = "pb_next";
			this.pb_next.TabIndex = 5;
			this.pb_next.Text = ">> Weiter";
			// 
			// pb_previous
			// 
			this.pb_previous.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.pb_previous.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_previous.Location = new System.Drawing.Point(312, 412);
			this.pb_previous.Name = "pb_previous";
			this.pb_previous.TabIndex = 6;
			this.pb_previous.Text = "<< Zurück";
			// 
			// lbGroup
			// 
			this.lbGroup.BackColor = System.Drawing.SystemColors.ControlDark;
			this.lbGroup.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lbGroup.Location = new System.Drawing.Point(174, 10);
			this.lbGroup.Name = "lbGroup";
			this.lbGroup.Size = new System.Drawing.Size(158, 18);
			this.lbGroup.TabIndex = 7;
			this.lbGroup.Text = "Gruppe 9 von 10";
			this.lbGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DlgKodexGroup_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(546, 437);
			this.Controls.Add(this.lbGroup);
			this.Controls.Add(this.pb_previous);
			this.Controls.Add(this.pb_next);
			this.Controls.Add(this.pb_delete);
			this.Controls.Add(this.kodexGroupList);
			this.Controls.Add(this.pb_exit);
			this.Controls.Add(this.pb_ok);
			this.MinimizeBox = false;
			this.Name = "DlgKodexGroup_vo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Gruppe bearbeiten...";
			this.ResumeLayout(false);

		}
	}
}
