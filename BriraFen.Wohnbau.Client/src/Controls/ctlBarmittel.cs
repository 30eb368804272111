/*
 * A WinForms viewer control that lists the Barmittel entries of Adam.CurrentBeratung, shows their
 * total in tbSumme, and lets the user add, edit and delete entries through DlgBarmittel.
 * OnViewerLoad builds the context menu, wires the events and adds the two list columns, and
 * OnViewerActivate then rebuilds the rows from the collection. The Adam property must be set
 * before these run, because nearly every method reads Adam.CurrentBeratung.Barmittel. The change
 * methods update the collection, then the rows and the sum, and finish by calling SetChanged on
 * the collection. Menu clicks reach the public handlers by method name through Prober.Send.
 */
using System;
using System.Windows.Forms;
using System.Collections.Specialized;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Core.Dal;
using BriraFen.Wohnbau.Client.Dialogs;
using BriraFen.Wohnbau.Client.Helpers;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Client.Controls
{
	public class ctlBarmittel : BriraFen.Wohnbau.Client.Controls.ctlBarmittel_vo, IViewer, IMenuClient, IXMenuContext 
	{
		/// <summary>
		/// Stays null until the Adam setter runs; the getter refuses to hand out null.
		/// </summary>
		private Adam adam			= null;
		private ToolTip tt			= new ToolTip();

		public ctlBarmittel()
		{
			tt.SetToolTip(this.tbSumme, "Summe der Barmittel");
			tt.SetToolTip(this.lvBarmittel, "Liste aller Barmittel");

		}

		/// <summary>
		/// Throws when unset, so a control used before initialisation fails with a named message
		/// rather than later inside a helper.
		/// </summary>
		public Adam Adam
		{
			get
			{
				if (adam == null)
				{
					throw new System.NullReferenceException("ctlBarmittel.Adam nicht initialisiert!");
				}
				return adam;
			}
			set
			{
				this.adam = value;
			}
		}
		public IViewer Context
		{
			get
			{
				return this;
			}
		}
		#region IMenu
		/// <summary>
		/// Starts from WohnbauMenu.GetConnectedItems and adds OnDelete and OnOpen only while a row
		/// is selected, removing them otherwise; the Contains checks keep the StringCollection free
		/// of duplicates.
		/// </summary>
		public System.Collections.Specialized.StringCollection MenuItems
		{
			get
			{
				StringCollection items		= new StringCollection();
				string[] myItems			= WohnbauMenu.GetConnectedItems();
			
				items.AddRange(myItems);
			
				if (this.lvBarmittel.SelectedItem != null)
				{
					if (!items.Contains("OnDelete")) items.Add("OnDelete");
					if (!items.Contains("OnOpen"))	 items.Add("OnOpen");
				}
				else
				{
					if (items.Contains("OnDelete")) items.Remove("OnDelete");
					if (items.Contains("OnOpen")) items.Remove("OnOpen");
				}

				return items;

			}
		}
		#endregion

		#region XContextMenu
		/// <summary>
		/// Runs just before the menu opens, so the item states follow the current list: OnEdit and
		/// OnDelete need a selected row, and OnDeleteAll needs at least one row. SetMenuItemState
		/// then applies the virtual states.
		/// </summary>
		private void ContextMenu_Popup(object sender, EventArgs e)
		{
			XContextMenu menu			= null;
			bool isEnabledEdit			= true;

			try
			{
				menu			= this.lvBarmittel.ContextMenu as XContextMenu;

				isEnabledEdit	= this.lvBarmittel.SelectedItem != null;

				menu.SetMenuItemStateVirtual("OnNew", MenuItemState.enabled);
				menu.SetMenuItemStateVirtual("OnEdit", isEnabledEdit ? MenuItemState.enabled : MenuItemState.disabled);
				menu.SetMenuItemStateVirtual("OnDelete", isEnabledEdit ? MenuItemState.enabled : MenuItemState.disabled);
				menu.SetMenuItemStateVirtual("OnDeleteAll", this.lvBarmittel.Items.Count > 0 ? MenuItemState.enabled : MenuItemState.disabled);

				menu.SetMenuItemState();
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlEigenleistung.ContextMenu_Popup",ex);
			}
		}
		public bool OnViewerLoad()
		{
			XContextMenu menu			= null;
			MenuItem[] objMenueItems	= null; 

			try
			{
				menu					= new XContextMenu();

				// The items come from the shared "contextListViewCompact" menu, built with this
				// control as the context.
				objMenueItems			= WohnbauExplorer.Instance.GetMenu("contextListViewCompact", this);
				menu.MenuItems.AddRange(objMenueItems);

				this.lvBarmittel.ContextMenu		= menu;
				this.lvBarmittel.ContextMenu.Popup	+= new EventHandler(ContextMenu_Popup);
				
				this.lvBarmittel.DoubleClick		+= new EventHandler(lvBarmittel_DoubleClick);

				// Rows hold a name and an amount, so the two columns must exist before
				// FillListView adds rows.
				CreateListView();

				return true;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlBarmittel.OnViewerLoad", ex);
			}
		}
		public bool OnViewerDeactivate()
		{
			try
			{
				return true;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlBarmittel.OnViewerLoad", ex);
			}
		}
		public bool OnViewerActivate()
		{
			try
			{
				FillListView();
				// The total is read from the collection's Value rather than summed from the
				// visible rows.
				this.tbSumme.Value = this.Adam.CurrentBeratung.Barmittel.Value;
			
				return true;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlBarmittel.OnViewerLoad", ex);
			}
		}
		#endregion
		#region Helpers

		/// <summary>
		/// With isNew set, the row is appended at the end. Otherwise it replaces the selected row
		/// at the same index: with three rows and the second selected, index 1 is removed and the
		/// new row is inserted at 1. The inserted row becomes selected and focused, so a following
		/// OnOpen or OnDelete acts on it.
		/// </summary>
		private void FillListViewItem(Barmittel item, bool isNew)
		{
			ListViewItem l_item			= null;

			try
			{
				l_item				= new ListViewItem();

				l_item.Tag			= item;
				l_item.Text			= item.Bezeichnung;
				l_item.SubItems.Add(Format.Betrag(item.Value));
				l_item.ImageIndex	= 0;

				int i				= lvBarmittel.Items.Count;
				if (!isNew)
				{
					// Needs a selected row whenever isNew is false.
					i = lvBarmittel.SelectedItem.Index;
					lvBarmittel.SelectedItem.Remove();
				}

				this.lvBarmittel.Items.Insert(i, l_item);
				this.lvBarmittel.Items[i].Selected	= true;
				this.lvBarmittel.Items[i].Focused	= true;

				this.tbSumme.Value = this.Adam.CurrentBeratung.Barmittel.Value;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlAssistent.FillListViewItem", ex);
			}
		}
		/// <summary>
		/// Remembers the object behind the selected row, rebuilds every row from the collection,
		/// and then selects that object again if it is still present.
		/// </summary>
		private void FillListView()
		{
			ListViewItem item		= null;
			Barmittel selectedItem	= null;

			try
			{
				item			= this.lvBarmittel.SelectedItem;
				if (item != null) selectedItem = item.Tag as Barmittel;

				this.lvBarmittel.Items.Clear();
				foreach (Barmittel eigen in this.Adam.CurrentBeratung.Barmittel)
				{
					FillListViewItem(eigen, true);
				}

				if (selectedItem != null)
				{
					foreach(ListViewItem found in this.lvBarmittel.Items)
					{
						// Compares references, so only the identical Barmittel instance is
						// matched.
						if (found.Tag == selectedItem)
						{
							found.Selected	= true;
							found.Focused	= true;
							break;
						}
					}
				}
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlEigenleistung.FillListViewItem", ex);
			}
		}

		#endregion
		#region AdamListView
		private void CreateListView()
		{
			this.lvBarmittel.SmallImageList		= WohnbauExplorer.GetSmallImageList("listview");
			this.lvBarmittel.LargeImageList		= WohnbauExplorer.GetLargeImageList("listview");

			ColumnHeader columnName				= new ColumnHeader();
			columnName.Text						= "Bezeichnung";
			columnName.Width					= 300;

			ColumnHeader columnSize				= new ColumnHeader();
			columnSize.Text						= "Betrag";
			columnSize.Width					= 90;
			columnSize.TextAlign				= HorizontalAlignment.Right;

			this.lvBarmittel.Columns.Add(columnName);
			this.lvBarmittel.Columns.Add(columnSize);
		}
		#endregion

		public void OnNew()
		{
			DlgBarmittel dlg			= null;

			try
			{
				dlg						= new DlgBarmittel();
				dlg.Adam				= this.Adam;
				// The entry is created through the collection before the dialog opens; on cancel
				// the else branch passes it to Remove again.
				dlg.Barmittel			= this.Adam.CurrentBeratung.Barmittel.CreateBarmittel();

				dlg.ShowDialog(this);
				if (dlg.DialogResult == DialogResult.OK)
				{
					FillListViewItem(dlg.Barmittel, true);

					Adam.CurrentBeratung.Barmittel.SetChanged();
				}
				else
				{
					this.Adam.CurrentBeratung.Barmittel.Remove(dlg.Barmittel);
				}
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlBarmittel.OnNew", ex);
			}
			finally
			{
				if (dlg != null) dlg.Dispose();
			}
		}
		public void OnDeleteAll()
		{
			try
			{
				// Removes from the last index down to 0 so that earlier indices stay valid; with a
				// count of 3 the entries at [2], [1] and [0] are removed in that order.
				int myCount					= this.Adam.CurrentBeratung.Barmittel.Count;
		
				for (int i = myCount - 1; i >= 0; --i)
				{
					this.Adam.CurrentBeratung.Barmittel.Remove(this.Adam.CurrentBeratung.Barmittel[i]);
				}
				// Clears the rows directly instead of rebuilding them, because the collection is
				// now empty.
				this.lvBarmittel.Items.Clear();
				this.tbSumme.Value = this.Adam.CurrentBeratung.Barmittel.Value;
				Adam.CurrentBeratung.Barmittel.SetChanged();
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlBarmittel.OnDeleteAll()", ex);
			}
		}
		public void OnDelete()
		{
			Barmittel barmittel					= null;
            
			try
			{
				// Needs a selected row; without one the access throws and is wrapped in a
				// WohnbauException.
				barmittel					    = this.lvBarmittel.SelectedItem.Tag as Barmittel;
				this.Adam.CurrentBeratung.Barmittel.Remove(barmittel);
			
				this.lvBarmittel.Items.Remove(this.lvBarmittel.SelectedItem);
				this.tbSumme.Value = this.Adam.CurrentBeratung.Barmittel.Value;
				Adam.CurrentBeratung.Barmittel.SetChanged();
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlBarmittel.OnDelete()", ex);
			}
		}
		public void OnEdit()
		{
			OnOpen();
		}
		public void OnOpen()
		{
			DlgBarmittel dlg		    = null;
			Barmittel barmittel			= null;
            
			try
			{
				dlg						= new DlgBarmittel();
				barmittel				= this.lvBarmittel.SelectedItem.Tag as Barmittel;

				dlg.Barmittel			= barmittel;
				dlg.Adam				= this.Adam;

                // Tells the dialog that it is editing an existing entry, not a new one.
                dlg.IsNew               = false;
				dlg.ShowDialog();
				if (dlg.DialogResult == DialogResult.OK)
				{
					barmittel		    = dlg.Barmittel;
					// Replaces the selected row in place with the edited values and refreshes the
					// sum.
					FillListViewItem(barmittel, false);
                    barmittel.SetChanged();
					Adam.CurrentBeratung.Barmittel.SetChanged();
				}
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlBarmittel.OnOpen",ex);
			}
			finally
			{
				if (dlg != null) dlg.Dispose();
			}
		}
		#region OnMenuItemClick
		public void OnMenuItemClick(object sender, EventArgs e)
		{
			// Clicks from senders that are not XMenuItem are ignored.
			if(sender is XMenuItem)
			{
				XMenuItem item = (XMenuItem)sender;
				// Invokes the handler named by the item's MethodName on this control, such as
				// OnNew or OnDeleteAll.
				BriraFen.Wohnbau.Utility.Prober.Send(this, item.MethodName, null);
			}
		}
		#endregion

		#region Events
		/// <summary>
		/// A double-click opens the selected entry, just like the OnOpen menu item.
		/// </summary>
		private void lvBarmittel_DoubleClick(object sender, EventArgs e)
		{
			OnOpen();
		}
		#endregion

	}
}
