/*
 * Shows a customer's projects (Vorhaben) as a one-column list and lets the user create, open and
 * delete them through menu callbacks. The host calls OnViewerLoad once to set the tooltip, the
 * column, the double-click handler and the context menu, then OnViewerActivate to rebuild the rows
 * from Adam.CurrentKunde.Vorhaben. Adam.CurrentVorhaben is the shared state: OnNew and OnOpen set
 * it, OnDelete clears it when the current project is deleted, and FillListView draws that
 * project's row in bold.
 */
namespace BriraFen.Wohnbau.Client.Viewers
{
	#region using
	using System;
	using System.Windows.Forms;
	using System.Collections.Specialized;
	using BriraFen.Wohnbau.Utility;
	using BriraFen.Wohnbau.Utility.Windows.Gui;
	using BriraFen.Wohnbau.Core.Bll;
	using BriraFen.Wohnbau.Bll;
	using BriraFen.Wohnbau.Bll.Collections;
	using BriraFen.Wohnbau.Bll.Events;
	using BriraFen.Wohnbau.Utility.Windows.Interfaces;
	using BriraFen.Wohnbau.Client;
	using BriraFen.Wohnbau.Client.Common;
	using BriraFen.Wohnbau.Client.Helpers;
	#endregion

	/// <summary>
	/// Summary description for ViewVorhabenListe.
	/// </summary>
	public class ViewVorhabenListe : BriraFen.Wohnbau.Client.Viewers.ViewVorhabenListe_vo, IViewer, IMenuClient
	{
		/// <summary>
		/// Created with the control and set up once in OnViewerLoad.
		/// </summary>
		private System.Windows.Forms.ToolTip tt = new ToolTip();
		/// <summary>
		/// Bold and regular fonts are built lazily by FillListView from the first row's default
		/// font and then reused for every rebuild.
		/// </summary>
		private System.Drawing.Font boldFont = null;
		private System.Drawing.Font regularFont = null;
		
		#region constructor
		public ViewVorhabenListe()
		{ 
		}
		#endregion
		#region Menu Callbacks
		#region OnDelete
		/// <summary>
		/// EventHandler Neu.
		/// </summary>
		public void OnNew()
		{
			try
			{
				// The new project becomes the current one at once, so a later FillListView shows
				// it in bold.
				base.Adam.CurrentVorhaben = this.Adam.CurrentKunde.CreateVorhaben(null);

				// The row is appended directly, without an image index or bold font; these only
				// appear after the next FillListView.
				ListViewItem lvItem = new ListViewItem();
				lvItem.Text = base.Adam.CurrentVorhaben.Bezeichnung;
				lvItem.Tag = base.Adam.CurrentVorhaben;
				this.lvVorhabenListe.Items.Add(lvItem);
				this.lvVorhabenListe.Update();
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ViewVorhabenListe.OnNew", ex);				
			}
		}
		
		/// <summary>
		/// Event Handler Öffnen.
		/// </summary>
		public void OnOpen()
		{
			try
			{
				// With no selection nothing changes, and a double-click on empty space is
				// harmless.
				if(this.lvVorhabenListe.SelectedItem != null)
				{
					// Only the current project is set; the bold marking is not refreshed until
					// FillListView runs again.
					base.Adam.CurrentVorhaben = this.lvVorhabenListe.SelectedItem.Tag as Vorhaben;
				}
			}
			catch(Exception ex)
			{
				throw new WohnbauException(" ViewVorhabenListe.OnOpen", ex);				
			}
		}

		/// <summary>
		/// EventHandler Löschen.
		/// </summary>
		public void OnDelete()
		{
			Vorhaben vHaben = null;

			try
			{
				// Needs at least one selected row; with none, the indexer throws and the error is
				// rethrown wrapped.
				vHaben =  this.lvVorhabenListe.SelectedItems[0].Tag as Vorhaben;

				// Rows are matched by object reference on Tag, not by value.
				foreach(ListViewItem lvItem in this.lvVorhabenListe.Items)
				{
					if(lvItem.Tag == vHaben)
					{
						lvItem.Remove();
						break;
					}
				}

				base.Adam.CurrentKunde.Vorhaben.Remove(vHaben);

				// Clears the current project when it is the deleted one, so no viewer keeps a
				// removed object as current.
				if(base.Adam.CurrentVorhaben == vHaben)
					base.Adam.CurrentVorhaben = null;

				vHaben.Remove();


				// Rebuilding after removal keeps the rows in step with the collection.
				FillListView();

				//Navigation aktualisieren
				TreeEventManager.SendEvent(this, string.Format("{0} Vorhaben", Adam.CurrentKunde.Vorhaben.Count));
				// The navigation text is the remaining count, e.g. "2 Vorhaben" after deleting one
				// of three.
				Notifier.Notify(this, new NotifyEventArgs(NotifyEventId.UpdateNavigation, string.Format("{0} Vorhaben", Adam.CurrentKunde.Vorhaben.Count)));
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ViewVorhabenListe.OnDelete", ex);				
			}
		}
		#endregion	
		#endregion

		#region CreateListView
		/// <summary>
		/// Erstellt die Spaltennamen der ListView.
		/// </summary>
		public void CreateListView()
		{
			ColumnHeader columnHeader = null;

			try
			{
				this.lvVorhabenListe.SmallImageList = WohnbauExplorer.GetSmallImageList("listview");
				this.lvVorhabenListe.LargeImageList = WohnbauExplorer.GetLargeImageList("listview");

				//Spalte
				columnHeader = new ColumnHeader();
				columnHeader.Text = "Bezeichnung";
				columnHeader.Width = 200;
				columnHeader.TextAlign = HorizontalAlignment.Left;
				// Columns is not cleared first, so each call appends another "Bezeichnung" column.
				this.lvVorhabenListe.Columns.Add(columnHeader);
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ViewVorhabenListe.CreateListView()", ex);
			}
		}
		#endregion

		#region FillListView
		/// <summary>
		/// Füllt die ListView mit den Items.
		/// </summary>
		public void FillListView()
		{
			// Read before the try block, so a failure here is not wrapped in WohnbauException.
			VorhabenCollection vorhaben = base.Adam.CurrentKunde.Vorhaben;
			ListViewItem listViewItem = null;

			try
			{
				// The list is rebuilt from scratch; an empty collection leaves it empty and
				// creates no fonts.
				this.lvVorhabenListe.Items.Clear();

				foreach(Vorhaben item in vorhaben)
				{
					listViewItem = new ListViewItem(new string[] {item.Bezeichnung});
					listViewItem.Tag = item;
					listViewItem.ImageIndex = 0;

					if(this.boldFont == null)
						this.boldFont = new System.Drawing.Font(listViewItem.Font.FontFamily, listViewItem.Font.Size , System.Drawing.FontStyle.Bold);
					if(this.regularFont == null)
						this.regularFont = new System.Drawing.Font(listViewItem.Font.FontFamily, listViewItem.Font.Size , System.Drawing.FontStyle.Regular);

					// Reference comparison: only the object that is Adam.CurrentVorhaben is drawn
					// in bold.
					if(listViewItem.Tag == base.Adam.CurrentVorhaben)
						listViewItem.Font = this.boldFont;
					else
						listViewItem.Font = this.regularFont;

					this.lvVorhabenListe.Items.Add(listViewItem);
				}
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ViewVorhabenListe.FillListView", ex);				
			}
		}
		#endregion

		#region IViewer
		public IViewer Context
		{
			get
			{
				return this;
			}
		}

		/// <summary>
		/// MEthode, die vor der UserControl Load Methode am Viewer aufgerufen wird.
		/// </summary>
		public bool OnViewerLoad()
		{
			bool rc = false;

			try
			{
				// Requires Adam.CurrentKunde to be set before the viewer loads.
				this.tt.SetToolTip(this.lvVorhabenListe, string.Format("Vorhaben des Kunden {0}", base.Adam.CurrentKunde.Name1));

				//ListView erstellen
				CreateListView();
				this.lvVorhabenListe.DoubleClick += new EventHandler(lvVorhabenListe_DoubleClick);

				XContextMenu cxMenu = null;
				cxMenu = new XContextMenu();
				cxMenu.MenuItems.AddRange(WohnbauExplorer.Instance.GetMenu("contextListView"));
				this.lvVorhabenListe.ContextMenu = cxMenu;
				
				this.lvVorhabenListe.ContextMenu.Popup +=new EventHandler(ContextMenu_Popup);
				rc = true;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ViewVorhabenListe.OnViewerLoad", ex);
			}

			return rc;
		}

		public bool OnViewerDeactivate()
		{
			bool rc = false;

			try
			{
				rc = true;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ViewVorhabenListe.OnViewerDeactivate", ex);
			}

			return rc;
		}

		public bool OnViewerActivate()
		{
			bool rc = false;

			try
			{
				// Each activation rebuilds the rows, so changes made in other viewers show up.
				FillListView();
				
				rc = true;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ViewVorhabenListe", ex);
			}

			return rc;
		}
		#endregion

		#region Controlsteuerung
		/// <summary>
		/// the popup menu event controller
		/// </summary>
		private void ContextMenu_Popup(object sender, EventArgs e)
		{
			XContextMenu cxMenu = null;

			bool isItemSelected = false;

			try
			{
				cxMenu = this.lvVorhabenListe.ContextMenu as XContextMenu;

				// The flag is true exactly when no row is selected, and in that case OnOpen and
				// OnDelete are disabled.
				if(lvVorhabenListe.SelectedItem == null)
					isItemSelected = true;

				cxMenu.SetMenuItemStateVirtual("OnOpen", isItemSelected ? XMenuItem.MenuItemState.Disabled : XMenuItem.MenuItemState.Enabled);
				cxMenu.SetMenuItemStateVirtual("OnNew", XMenuItem.MenuItemState.Enabled);
				cxMenu.SetMenuItemStateVirtual("OnDelete", isItemSelected ? XMenuItem.MenuItemState.Disabled : XMenuItem.MenuItemState.Enabled);

				// The states set above only take effect with this call.
				cxMenu.SetMenuItemState();
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ViewVorhabenListe.ContextMenu_Popup", ex);
			}
		}
		#endregion

		#region EventController
		private void lvVorhabenListe_DoubleClick(object sender, EventArgs e)
		{
			OnOpen();
		}
		#endregion
		
		#region IMenuClient
		public StringCollection MenuItems
		{
			get
			{
				StringCollection rc = new StringCollection();

				// Starts from the globally connected menu items and adds or removes only
				// "OnDelete", depending on the selection; the Contains checks prevent duplicates.
				string[] s = WohnbauMenu.GetConnectedItems();
				rc.AddRange(s);

				if(lvVorhabenListe.SelectedItem != null)
				{
					if(!rc.Contains("OnDelete"))
						rc.Add("OnDelete");
				}
				else
				{
					if(rc.Contains("OnDelete"))
						rc.Remove("OnDelete");
				}

				return rc;
			}
		}
		#endregion
	}
}
