/*
 * Hosts a user-search control that stretches with the panel, plus a link for transferring
 * consultations pinned to the bottom-left corner. The search control starts with no user, no user
 * list and no context menu. The panel forwards no viewer calls.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Common;

namespace BriraFen.Wohnbau.Wartung.Client.Viewers
{
	/// <summary>
	/// Zusammenfassung für ViewBenutzerList_vo.
	/// </summary>
	public class ViewBenutzerList_vo : BriraFen.Wohnbau.Client.Common.Viewers.ViewerBase
	{
		/// <summary>
		/// Anchored on all four sides, so its size follows the panel from the origin.
		/// </summary>
		protected BriraFen.Wohnbau.Client.Common.Controls.ctlSearchUser ctlSearchUser;
		/// <summary>
		/// Anchored bottom-left at y 320, it stays 24 pixels (344 minus 320) above the panel's
		/// bottom edge when the panel is resized. It is added to Controls before the search
		/// control, so it sits in front of it.
		/// </summary>
		protected System.Windows.Forms.LinkLabel lnkBeratungenTransferieren;
		protected System.Windows.Forms.LinkLabel lbBeratungenTransferieren;

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ViewBenutzerList_vo()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
		}

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components stays null, so base.Dispose does the cleanup of the child controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.ctlSearchUser = new BriraFen.Wohnbau.Client.Common.Controls.ctlSearchUser();
			this.lnkBeratungenTransferieren = new System.Windows.Forms.LinkLabel();
			this.lbBeratungenTransferieren = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// ctlSearchUser
			// 
			this.ctlSearchUser.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.ctlSearchUser.Benutzer = null;
			this.ctlSearchUser.BenutzerList = null;
			this.ctlSearchUser.HasContextMenu = false;
			this.ctlSearchUser.Location = new System.Drawing.Point(0, 0);
			this.ctlSearchUser.Name = "ctlSearchUser";
			this.ctlSearchUser.Size = new System.Drawing.Size(442, 322);
			this.ctlSearchUser.TabIndex = 0;
			// 
			// lnkBeratungenTransferieren
			// 
			this.lnkBeratungenTransferieren.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.lnkBeratungenTransferieren.AutoSize = true;
			this.lnkBeratungenTransferieren.Location = new System.Drawing.Point(3, 320);
			this.lnkBeratungenTransferieren.Name = "lnkBeratungenTransferieren";
			this.lnkBeratungenTransferieren.Size = new System.Drawing.Size(132, 13);
			this.lnkBeratungenTransferieren.TabIndex = 1;
			this.lnkBeratungenTransferieren.TabStop = true;
			this.lnkBeratungenTransferieren.Text = "Beratungen transferieren...";
			// 
			// lbBeratungenTransferieren
			// 
			this.lbBeratungenTransferieren.AutoSize = true;
			this.lbBeratungenTransferieren.Location = new System.Drawing.Point(100, 100);
			this.lbBeratungenTransferieren.Name = "lbBeratungenTransferieren";
			this.lbBeratungenTransferieren.Size = new System.Drawing.Size(210, 13);
			this.lbBeratungenTransferieren.TabIndex = 1;
			this.lbBeratungenTransferieren.TabStop = true;
			this.lbBeratungenTransferieren.Text = "Beratungen eines Benutzers transferieren...";
			// 
			// ViewBenutzerList_vo
			// 
			this.Controls.Add(this.lnkBeratungenTransferieren);
			this.Controls.Add(this.ctlSearchUser);
			this.Name = "ViewBenutzerList_vo";
			this.Size = new System.Drawing.Size(442, 344);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
