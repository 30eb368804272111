/*
 * Maintains the user (Benutzer) list shown in the ctlSearchUser list view. It offers new, open,
 * edit, delete and password reset, and each one commits through Adam after a change. A Benutzer is
 * taken from the Tag of the selected list item. CanManipulateSysAdmin gates every action on an
 * existing user, so only a SysAdmin may change a SysAdmin. OnViewerLoad wires up the context menu
 * and events, activation gathers the control and re-bolds SysAdmin rows, and deactivation scatters
 * it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll; 
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Wartung.Client.Dialogs;
using BriraFen.Wohnbau.Wartung.Client.Interfaces;

namespace BriraFen.Wohnbau.Wartung.Client.Viewers
{
	/// <summary>
	///  Klasse ViewBenutzerList
	/// </summary>
	public class ViewBenutzerList : ViewBenutzerList_vo, IViewerWartung
	{
		#region private properties
		#endregion private properties

		#region public properties
		private object editObject;



		public object EditObject
		{
			get
			{
				return this.editObject;
			}
			set
			{
				this.editObject = value;
			}
		}

		public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
		{
			get
			{
				return this;
			}
		}
		#endregion public properties

		#region ctor
		public ViewBenutzerList()
		{
		}
		#endregion ctor		

		#region public methods
		/// <summary>
		/// Every failure is caught here and shown as one message suggesting linked Beratungen, with
		/// no rethrow. That includes having no selection or a Tag that is not a Benutzer, since
		/// either makes the Id access throw.
		/// </summary>
		public void OnDelete()
		{
			Benutzer bn = null;
			try
			{
				//Selektierten User holen
				bn = ctlSearchUser.Lv.SelectedItem.Tag as Benutzer;

				// Ids are compared as strings, so the logged-in user is recognised by its Id
				// value.
				if (bn.Id.ToString() == Adam.User.Id.ToString())
				{
					MessageBox.Show(this,"Dieser Benutzer ist gerade eingeloggt\nund kann nicht gelöscht werden!","Information",MessageBoxButtons.OK,MessageBoxIcon.Information);
					return;
				}	

				// Domain flag, commit, then list view, in that order: if Commit throws, the item
				// stays in the list and the catch shows the message.
				if (this.CanManipulateSysAdmin(bn))
				{
					//Remove()-Methode löscht das DomainObject (nur Flag)	
					bn.Remove();
					//Änderungen committen
					Adam.Commit();
					//Benutzer aus der Listview löschen
					ctlSearchUser.Lv.Items.Remove(ctlSearchUser.Lv.SelectedItem);
				}
			}
			catch
			{
				MessageBox.Show(this,"Benutzer konnte nicht gelöscht werden!\nMöglicherweise gibt es noch Beratungen,\ndie von diesem Benutzer erstellt wurden!","Information",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// The new Benutzer is created through the Mandant before the dialog opens. If the dialog
		/// is cancelled, OnEdit removes it again.
		/// </summary>
		public void OnNew()
		{
			Benutzer bn = null;
			try
			{
				//Neues Benutzer-Objekt erzeugen
				bn = Adam.Mandant.CreateBenutzer();
				//Userdialog aufrufen
				this.OnEdit(bn, true);
			}
			catch(Exception txe)
			{
				throw new WohnbauException("ViewBenutzerList.OnNew",txe);
			}
		}

		public void OnOpen()
		{
			Benutzer bn = null;
			try
			{
				bn = ctlSearchUser.Lv.SelectedItem.Tag as Benutzer;		
  
				if (this.CanManipulateSysAdmin(bn))
				    this.OnEdit(bn, false);
			}
			catch(Exception tx)
			{
				throw new WohnbauException("ViewBenutzerList.OnOpen",tx);
			}
		}

		/// <summary>
		/// Shared by new and open. The password is saved before the dialog opens because the dialog
		/// can change it on the object. On Cancel the saved value is restored, and a new user is
		/// also removed.
		/// </summary>
		public void OnEdit(Benutzer benutzer, bool isNew)
		{
			DlgBenutzer dlg = null;
			string alterPasswort = string.Empty;
			try
			{
				dlg = new DlgBenutzer();
				dlg.Benutzer = benutzer;
				dlg.Adam = Adam;
				alterPasswort = benutzer.Passwort;
				//Benutzerdialog aufrufen
				dlg.ShowDialog();
				//Wurde im Dialog OK gedrückt?
				if (dlg.DialogResult == DialogResult.OK)
				{
					ListViewItem lvi = null;

					// A new user is added to BenutzerList only when that list exists, but it is
					// always added to the list view. The view is then re-bolded so a new SysAdmin
					// is highlighted.
					if (isNew)
					{
						//Benutzer in BenutzerListe zufügen
						if (ctlSearchUser.BenutzerList != null)
							ctlSearchUser.BenutzerList.Add(dlg.Benutzer);

						lvi = new ListViewItem();
						ctlSearchUser.FillLVI(lvi, dlg.Benutzer);

						//Benutzer in Listview aufnehmen
						ctlSearchUser.Lv.Items.Add(lvi);
						//Superuser bold
						this.SetSysAdminBold();

					}
					else
					{
						// When editing, the selected item is refilled in place. This assumes the
						// selection has not changed while the modal dialog was open.
						lvi = ctlSearchUser.Lv.SelectedItem;
						ctlSearchUser.FillLVI(lvi, dlg.Benutzer);
					}
					
					// Only existing users are marked changed before Commit; a new user is
					// committed as it comes from the Mandant.
					if (!isNew)
						benutzer.SetChanged();
					
					//Änderungen committen
					Adam.Commit();
				}
				else
				{
					//Einen neu zugefügten Benutzer wieder löschen
					if(isNew)
						benutzer.Remove();

					//Es kann vorkommen, das im Usercontrol ein passwort ist
					benutzer.Passwort = alterPasswort;
				}
		}
			catch(Exception x)
			{
				throw new WohnbauException("ViewBenutzerList.OnEdit",x);
			}
		}

		/// <summary>
		/// Nothing is committed unless the dialog returns OK. A SysAdmin target is refused by
		/// CanManipulateSysAdmin before the dialog is created.
		/// </summary>
		public void OnPasswortReset()
		{
			DlgSetPassword dlg = null;
			Benutzer bn = null;
			try
			{
				bn = ctlSearchUser.Lv.SelectedItem.Tag as Benutzer;

				if (this.CanManipulateSysAdmin(bn))
				{
					dlg = new DlgSetPassword();
					dlg.Benutzer = bn;
					if (dlg.ShowDialog() == DialogResult.OK)
					{
						bn.SetChanged();
						Adam.Commit();
					}
					dlg.Dispose();
				}
			}
			catch(Exception x)
			{
				throw new WohnbauException("ViewBenutzerList.OnPasswortReset",x);
			}
		}

		
		public bool OnViewerLoad() 
		{
			bool ret = false;
			XContextMenu cm = null;
			try
			{
				cm = new XContextMenu();
				// The menu items come from the explorer's Benutzerverwaltung menu.
				cm.MenuItems.AddRange(WartungExplorer.Instance.GetMenu("Benutzerverwaltung"));			
				ctlSearchUser.Lv.ContextMenu = cm;
				ctlSearchUser.Lv.DoubleClick += new EventHandler(this.lv_DoubleClick);
				ctlSearchUser.Lv.SmallImageList = WartungExplorer.GetSmallImageList("listview");
				ctlSearchUser.Lv.LargeImageList = WartungExplorer.GetLargeImageList("listview");
				ctlSearchUser.pbSuchenClicked += new EventHandler(this.ctlSearchUser_pbSuchenClicked);
				ctlSearchUser.Adam = this.Adam;		
				// This must follow the menu assignment above, since it subscribes to Popup on the
				// ContextMenu that was just set.
				this.ctlSearchUser.Lv.ContextMenu.Popup += new EventHandler(this.ContextMenu_Popup);
				this.lnkBeratungenTransferieren.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lbBeratungenTransferieren_LinkClicked);
				// Initialize runs after Adam and all handlers are set, so the control starts with
				// the application object and its events already wired.
				ctlSearchUser.Initialize();

				// The transfer link is shown only to admins. OnViewerActivate repeats this check,
				// so the link follows the current user on each activation.
				if(this.Adam.User.IsAdmin)
					lnkBeratungenTransferieren.Visible = true;
				else
					lnkBeratungenTransferieren.Visible = false;
				ret = true;
			}
			catch(Exception x)
			{
				throw new WohnbauException("ViewBenutzerList.OnViewerLoad()", x);
			}
			return ret;
		}

		/// <summary>
		/// Opens the transfer dialog modally with Adam; nothing is committed or refreshed here
		/// afterwards.
		/// </summary>
		private void lbBeratungenTransferieren_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			BriraFen.Wohnbau.Wartung.Client.Dialogs.DlgTransferBeratungen dlg = null;

			dlg = new BriraFen.Wohnbau.Wartung.Client.Dialogs.DlgTransferBeratungen();
			dlg.Adam = this.Adam;
			dlg.ShowDialog();
		}

		public bool OnViewerActivate()
		{
			bool ret = false;
			try
			{
				this.ctlSearchUser.Gather();
				// Bold styling is reapplied after Gather so that SysAdmin rows are marked in
				// whatever the list then holds.
				this.SetSysAdminBold();
				if(this.Adam.User.IsAdmin)
					lnkBeratungenTransferieren.Visible = true;
				else
					lnkBeratungenTransferieren.Visible = false;
				ret = true;
			}
			catch(Exception x)
			{
				throw new WohnbauException("ViewBenutzerList.OnViewerActivate()", x);
			}
			return ret;
		}

		public bool OnViewerDeactivate()
		{
			bool ret = false;
			try
			{
				this.ctlSearchUser.Scatter();
				ret = true;
			}
			catch(Exception x)
			{
				throw new WohnbauException("ViewBenutzerList.OnViewerDeactivate()", x);
			}
			return ret;
		}

		#endregion public methods

		#region event sinks
		/// <summary>
		/// Anzeige der Listviewdetails
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lv_DoubleClick(object sender, EventArgs e)
		{
			Benutzer bn = null;
			try
			{
				// Same path as OnOpen: a SysAdmin row opens only for a SysAdmin.
				bn = ctlSearchUser.Lv.SelectedItem.Tag as Benutzer;
				if (this.CanManipulateSysAdmin(bn))
				    this.OnEdit(bn, false);
			}
			catch(Exception x)
			{
				throw new WohnbauException("ViewBenutzerList.lv_DoubleClick()", x);
			}
		}

		/// <summary>
		/// SysAdmins bekommen im Listviw einen bold-font
		/// </summary>
		private void SetSysAdminBold()
		{
			Benutzer bn = null;

			foreach (ListViewItem lvi in ctlSearchUser.Lv.Items)
			{
				bn = lvi.Tag as Benutzer;
				if (bn.IsSysAdmin)
				{
					lvi.Font = new Font(lvi.Font.FontFamily, lvi.Font.Size, FontStyle.Bold);
					ctlSearchUser.Lv.Update();
				}
			}
		}

		/// <summary>
		/// Contekt-Menüelemente je Rechte des Anwenders aktivieren/deaktivieren
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ContextMenu_Popup(object sender, EventArgs e)
		{
			XContextMenu cm = null;
			try
			{
                cm = (XContextMenu)this.ctlSearchUser.Lv.ContextMenu;

				if (ctlSearchUser.Lv.SelectedItem == null)
				{
					cm.SetMenuItemStateVirtual("OnOpen", ControlState.Disabled);
					cm.SetMenuItemStateVirtual("OnNew", this.Adam.User.IsAdmin ? ControlState.Enabled : ControlState.Disabled);
					cm.SetMenuItemStateVirtual("OnDelete", ControlState.Disabled);
					cm.SetMenuItemStateVirtual("OnPasswortReset", ControlState.Disabled);
				}
				else
				{
					cm.SetMenuItemStateVirtual("OnOpen", ControlState.Enabled);
					cm.SetMenuItemStateVirtual("OnNew",this.Adam.User.IsAdmin ? ControlState.Enabled : ControlState.Disabled);
					cm.SetMenuItemStateVirtual("OnDelete", this.Adam.User.IsAdmin ? ControlState.Enabled : ControlState.Disabled);
					cm.SetMenuItemStateVirtual("OnPasswortReset", this.Adam.User.IsSysAdmin ? ControlState.Enabled : ControlState.Disabled);
				}

				// Called once, after all four items have been given a state.
				cm.SetMenuItemState();
			}
			catch(Exception x)
			{
				throw new WohnbauException("ViewBenutzerList.ContextMenu_Popup", x);
			}
		}

		private void ctlSearchUser_pbSuchenClicked(object sender, EventArgs e)
		{
			this.SetSysAdminBold();
		}

		/// <summary>
		/// Returns true for any non-SysAdmin target. For a SysAdmin target it returns true only
		/// when the current user is a SysAdmin; otherwise it shows a stop message and returns
		/// false. A null target throws.
		/// </summary>
		private bool CanManipulateSysAdmin(Benutzer b)
		{
            bool ret = false;

			if (b.IsSysAdmin)
			{
				if (this.Adam.User.IsSysAdmin)
					ret = true;
				else
					MessageBox.Show(this, "Sie sind nicht berechtigt einen\r\nSystemadministrator zu ändern.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
			else
				ret = true;

            return ret;
        }
		#endregion event sinks
	}
}
