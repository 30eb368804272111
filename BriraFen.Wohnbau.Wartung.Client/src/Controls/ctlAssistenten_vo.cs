/*
 * Lays out the cost-assistant screen. A group box holds the cost-type and assistant combo boxes,
 * and a panel inside it holds the Neu, Bearbeiten and Löschen links. The item list sits below and
 * stretches with the control. The controls are protected so a derived class can fill them and
 * attach handlers.
 */
using System.Windows.Forms;
using System.Resources;

using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Wartung;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Wartung.Client.Helpers;

namespace BriraFen.Wohnbau.Wartung.Client.Controls
{
	/// <summary>
	/// Summary description for ctlAssistenten_vo.
	/// </summary>
	public class ctlAssistenten_vo : ctlBaseClass
	{
		/// <summary>
		/// Both combo boxes use DropDownList, so users can only choose existing entries, not type
		/// text.
		/// </summary>
		protected System.Windows.Forms.ComboBox cboKostenTypen;
		protected System.Windows.Forms.ComboBox cboAssistent;
		protected System.Windows.Forms.Label lbKostenTyp;
		protected System.Windows.Forms.Label lbAssistent;
		private System.Windows.Forms.GroupBox grp;
		protected System.Windows.Forms.LinkLabel lnkNeu;
		protected System.Windows.Forms.LinkLabel lnkBearbeiten;
		protected System.Windows.Forms.LinkLabel lnkLoeschen;
		protected System.Windows.Forms.Panel panelControl;
		protected BriraFen.Wohnbau.Wartung.Client.Helpers.WartungListView lvItems;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ctlAssistenten_vo()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal. base.Dispose runs either
			// way.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.cboKostenTypen = new System.Windows.Forms.ComboBox();
			this.cboAssistent = new System.Windows.Forms.ComboBox();
			this.lbKostenTyp = new System.Windows.Forms.Label();
			this.lbAssistent = new System.Windows.Forms.Label();
			this.grp = new System.Windows.Forms.GroupBox();
			this.panelControl = new System.Windows.Forms.Panel();
			this.lnkBearbeiten = new System.Windows.Forms.LinkLabel();
			this.lnkLoeschen = new System.Windows.Forms.LinkLabel();
			this.lnkNeu = new System.Windows.Forms.LinkLabel();
			this.lvItems = new BriraFen.Wohnbau.Wartung.Client.Helpers.WartungListView();
			this.grp.SuspendLayout();
			this.panelControl.SuspendLayout();
			this.SuspendLayout();
			// 
			// cboKostenTypen
			// 
			this.cboKostenTypen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboKostenTypen.Location = new System.Drawing.Point(88, 20);
			this.cboKostenTypen.Name = "cboKostenTypen";
			this.cboKostenTypen.Size = new System.Drawing.Size(174, 21);
			this.cboKostenTypen.TabIndex = 1;
			// 
			// cboAssistent
			// 
			this.cboAssistent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboAssistent.Location = new System.Drawing.Point(88, 44);
			this.cboAssistent.Name = "cboAssistent";
			this.cboAssistent.Size = new System.Drawing.Size(174, 21);
			this.cboAssistent.TabIndex = 3;
			// 
			// lbKostenTyp
			// 
			this.lbKostenTyp.Location = new System.Drawing.Point(10, 20);
			this.lbKostenTyp.Name = "lbKostenTyp";
			this.lbKostenTyp.Size = new System.Drawing.Size(72, 23);
			this.lbKostenTyp.TabIndex = 0;
			this.lbKostenTyp.Text = "Kostentyp";
			this.lbKostenTyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbAssistent
			// 
			this.lbAssistent.Location = new System.Drawing.Point(10, 44);
			this.lbAssistent.Name = "lbAssistent";
			this.lbAssistent.Size = new System.Drawing.Size(72, 23);
			this.lbAssistent.TabIndex = 2;
			this.lbAssistent.Text = "Assistent";
			this.lbAssistent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grp
			// 
			this.grp.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.grp.Controls.Add(this.lbKostenTyp);
			this.grp.Controls.Add(this.cboAssistent);
			this.grp.Controls.Add(this.cboKostenTypen);
			this.grp.Controls.Add(this.lbAssistent);
			this.grp.Controls.Add(this.panelControl);
			this.grp.Location = new System.Drawing.Point(6, 8);
			this.grp.Name = "grp";
			this.grp.Size = new System.Drawing.Size(464, 78);
			this.grp.TabIndex = 0;
			this.grp.TabStop = false;
			// 
			// panelControl
			// 
			this.panelControl.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.panelControl.Controls.Add(this.lnkBearbeiten);
			this.panelControl.Controls.Add(this.lnkLoeschen);
			this.panelControl.Controls.Add(this.lnkNeu);
			this.panelControl.Location = new System.Drawing.Point(262, 38);
			this.panelControl.Name = "panelControl";
			this.panelControl.Size = new System.Drawing.Size(198, 36);
			this.panelControl.TabIndex = 4;
			// 
			// lnkBearbeiten
			// 
			this.lnkBearbeiten.Location = new System.Drawing.Point(46, 8);
			this.lnkBearbeiten.Name = "lnkBearbeiten";
			this.lnkBearbeiten.Size = new System.Drawing.Size(60, 20);
			this.lnkBearbeiten.TabIndex = 1;
			this.lnkBearbeiten.TabStop = true;
			this.lnkBearbeiten.Text = "Bearbeiten";
			this.lnkBearbeiten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnkBearbeiten.VisitedLinkColor = System.Drawing.Color.Blue;
			// 
			// lnkLoeschen
			// 
			this.lnkLoeschen.Location = new System.Drawing.Point(118, 8);
			this.lnkLoeschen.Name = "lnkLoeschen";
			this.lnkLoeschen.Size = new System.Drawing.Size(54, 20);
			this.lnkLoeschen.TabIndex = 2;
			this.lnkLoeschen.TabStop = true;
			this.lnkLoeschen.Text = "Löschen";
			this.lnkLoeschen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnkLoeschen.VisitedLinkColor = System.Drawing.Color.Blue;
			// 
			// lnkNeu
			// 
			this.lnkNeu.Location = new System.Drawing.Point(8, 8);
			this.lnkNeu.Name = "lnkNeu";
			this.lnkNeu.Size = new System.Drawing.Size(26, 20);
			this.lnkNeu.TabIndex = 0;
			this.lnkNeu.TabStop = true;
			this.lnkNeu.Text = "Neu";
			this.lnkNeu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnkNeu.VisitedLinkColor = System.Drawing.Color.Blue;
			// 
			// lvItems
			// 
			this.lvItems.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.lvItems.FullRowSelect = true;
			this.lvItems.GridLines = true;
			this.lvItems.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvItems.Location = new System.Drawing.Point(6, 98);
			this.lvItems.MultiSelect = false;
			this.lvItems.Name = "lvItems";
			this.lvItems.Size = new System.Drawing.Size(464, 210);
			this.lvItems.TabIndex = 1;
			this.lvItems.View = System.Windows.Forms.View.Details;
			// 
			// ctlAssistenten_vo
			// 
			this.Controls.Add(this.lvItems);
			this.Controls.Add(this.grp);
			this.Name = "ctlAssistenten_vo";
			this.Size = new System.Drawing.Size(478, 316);
			this.grp.ResumeLayout(false);
			this.panelControl.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
