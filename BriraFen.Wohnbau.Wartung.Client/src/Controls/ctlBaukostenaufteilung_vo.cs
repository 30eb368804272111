/*
 * Lays out a cost-split picker with New, Edit and Delete links above a list of cost centres, and
 * holds no logic or event handling of its own. Most controls are protected so that derived classes
 * can fill them and react to them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Wartung.Client.Controls {
	public class ctlBaukostenaufteilung_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass {
		/// <summary>
		/// DropDownList style limits the choice to entries in the list, with no free text.
		/// </summary>
		protected System.Windows.Forms.ComboBox cboKostenaufteilungen;
		protected System.Windows.Forms.GroupBox grp;
		protected System.Windows.Forms.Label lbBaukostenAufteilung;
		protected System.Windows.Forms.LinkLabel lnkNeu;
		protected System.Windows.Forms.LinkLabel lnkBearbeiten;
		protected System.Windows.Forms.LinkLabel lnkLoeschen;
		private System.Windows.Forms.Label lbKostenStellen;
		private BriraFen.Wohnbau.Utility.Windows.Gui.GroupBoxLine grpLine;
		/// <summary>
		/// Anchored on all four sides so it grows with the control; single-row selection only.
		/// </summary>
		protected BriraFen.Wohnbau.Wartung.Client.Helpers.WartungListView lvKostenstellen;
		private System.ComponentModel.Container components = null;

		public ctlBaukostenaufteilung_vo() {
			// Required by designer
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		private void InitializeComponent() {
			this.cboKostenaufteilungen = new System.Windows.Forms.ComboBox();
			this.grp = new System.Windows.Forms.GroupBox();
			this.lbBaukostenAufteilung = new System.Windows.Forms.Label();
			this.lnkNeu = new System.Windows.Forms.LinkLabel();
			this.lnkBearbeiten = new System.Windows.Forms.LinkLabel();
			this.lnkLoeschen = new System.Windows.Forms.LinkLabel();
			this.lbKostenStellen = new System.Windows.Forms.Label();
			this.grpLine = new BriraFen.Wohnbau.Utility.Windows.Gui.GroupBoxLine();
			this.lvKostenstellen = new BriraFen.Wohnbau.Wartung.Client.Helpers.WartungListView();
			this.grp.SuspendLayout();
			this.SuspendLayout();
			// 
			// cboKostenaufteilungen
			// 
			this.cboKostenaufteilungen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboKostenaufteilungen.Location = new System.Drawing.Point(122, 18);
			this.cboKostenaufteilungen.Name = "cboKostenaufteilungen";
			this.cboKostenaufteilungen.Size = new System.Drawing.Size(132, 21);
			this.cboKostenaufteilungen.TabIndex = 1;
			// 
			// grp
			// 
			this.grp.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.grp.Controls.Add(this.cboKostenaufteilungen);
			this.grp.Controls.Add(this.lbBaukostenAufteilung);
			this.grp.Controls.Add(this.lnkNeu);
			this.grp.Controls.Add(this.lnkBearbeiten);
			this.grp.Controls.Add(this.lnkLoeschen);
			this.grp.Location = new System.Drawing.Point(6, 6);
			this.grp.Name = "grp";
			this.grp.Size = new System.Drawing.Size(494, 56);
			this.grp.TabIndex = 2;
			this.grp.TabStop = false;
			// 
			// lbBaukostenAufteilung
			// 
			this.lbBaukostenAufteilung.Location = new System.Drawing.Point(8, 18);
			this.lbBaukostenAufteilung.Name = "lbBaukostenAufteilung";
			this.lbBaukostenAufteilung.Size = new System.Drawing.Size(108, 23);
			this.lbBaukostenAufteilung.TabIndex = 3;
			this.lbBaukostenAufteilung.Text = "Baukostenaufteilung";
			this.lbBaukostenAufteilung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lnkNeu
			// 
			this.lnkNeu.Location = new System.Drawing.Point(262, 20);
			this.lnkNeu.Name = "lnkNeu";
			this.lnkNeu.Size = new System.Drawing.Size(28, 23);
			this.lnkNeu.TabIndex = 3;
			this.lnkNeu.TabStop = true;
			this.lnkNeu.Text = "Neu";
			this.lnkNeu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lnkBearbeiten
			// 
			this.lnkBearbeiten.Location = new System.Drawing.Point(296, 20);
			this.lnkBearbeiten.Name = "lnkBearbeiten";
			this.lnkBearbeiten.Size = new System.Drawing.Size(60, 23);
			this.lnkBearbeiten.TabIndex = 3;
			this.lnkBearbeiten.TabStop = true;
			this.lnkBearbeiten.Text = "Bearbeiten";
			this.lnkBearbeiten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lnkLoeschen
			// 
			this.lnkLoeschen.Location = new System.Drawing.Point(362, 20);
			this.lnkLoeschen.Name = "lnkLoeschen";
			this.lnkLoeschen.Size = new System.Drawing.Size(50, 23);
			this.lnkLoeschen.TabIndex = 3;
			this.lnkLoeschen.TabStop = true;
			this.lnkLoeschen.Text = "Löschen";
			this.lnkLoeschen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbKostenStellen
			// 
			this.lbKostenStellen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbKostenStellen.Location = new System.Drawing.Point(8, 72);
			this.lbKostenStellen.Name = "lbKostenStellen";
			this.lbKostenStellen.Size = new System.Drawing.Size(82, 23);
			this.lbKostenStellen.TabIndex = 3;
			this.lbKostenStellen.Text = "Kostenstellen";
			this.lbKostenStellen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grpLine
			// 
			this.grpLine.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.grpLine.BackColor = System.Drawing.Color.Black;
			this.grpLine.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(208)), ((System.Byte)(208)), ((System.Byte)(191)));
			this.grpLine.Location = new System.Drawing.Point(94, 86);
			this.grpLine.Name = "grpLine";
			this.grpLine.Size = new System.Drawing.Size(406, 2);
			this.grpLine.TabIndex = 4;
			this.grpLine.TabStop = false;
			this.grpLine.TextColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(70)), ((System.Byte)(213)));
			// 
			// lvKostenstellen
			// 
			this.lvKostenstellen.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
			this.lvKostenstellen.FullRowSelect = true;
			this.lvKostenstellen.GridLines = true;
			this.lvKostenstellen.Location = new System.Drawing.Point(8, 96);
			this.lvKostenstellen.MultiSelect = false;
			this.lvKostenstellen.Name = "lvKostenstellen";
			this.lvKostenstellen.Size = new System.Drawing.Size(492, 256);
			this.lvKostenstellen.TabIndex = 7;
			this.lvKostenstellen.View = System.Windows.Forms.View.Details;
			// 
			// ctlBaukostenaufteilung_vo
			// 
			this.Controls.Add(this.lvKostenstellen);
			this.Controls.Add(this.grpLine);
			this.Controls.Add(this.lbKostenStellen);
			this.Controls.Add(this.grp);
			this.Name = "ctlBaukostenaufteilung_vo";
			this.Size = new System.Drawing.Size(510, 362);
			this.grp.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
