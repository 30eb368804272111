/*
 * Shows and edits one Szenario: its name and description in two text boxes, and its items as list
 * view rows with a name and a formatted amount. OnViewerLoad must run first to build the columns,
 * the context menu and the event handlers. OnViewerActivate then copies the scenario into the
 * controls, and OnViewerDeactivate writes the name and description back. Items are edited through
 * DlgSzenario from the context menu or a double-click, and each edit marks the scenario changed
 * through SetChanged.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Events;
using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Client.Helpers;
using BriraFen.Wohnbau.Client.Dialogs;

namespace BriraFen.Wohnbau.Client.Controls
{
	/// <summary>
	/// Summary description for ctlSzenario.
	/// </summary>
	public class ctlSzenario : ctlSzenario_vo, IViewer, IMenuClient, IXMenuContext
	{
		#region field

		/// <summary>
		/// Must be assigned through the Szenario property before the control is activated, or every
		/// access throws.
		/// </summary>
		private BriraFen.Wohnbau.Bll.Szenario szenario = null;

		#endregion

		#region ctor
		public ctlSzenario()
		{
		}
		#endregion

		#region IMenuClient Members
		public StringCollection MenuItems
		{
			// Starts from the connected menu items, then adds or removes OnOpen and OnDelete
			// depending on whether a row is selected. The Contains checks keep each name at most
			// once.
			get
			{
				StringCollection result = new StringCollection();
				string[] conn = WohnbauMenu.GetConnectedItems();
				result.AddRange(conn);

				// deny remove, adjust open
				if(this.lv.SelectedItem!=null)
				{
					if(!result.Contains("OnDelete")) result.Add("OnDelete");
					if(!result.Contains("OnOpen"))   result.Add("OnOpen");
				}
				else 
				{
					if(result.Contains("OnDelete")) result.Remove("OnDelete");
					if(result.Contains("OnOpen"))   result.Remove("OnOpen");
				}

				return result;
			}
		}
		#endregion

		#region IXMenuContext Members
		public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
		{
			get {return this;}
		}
		#endregion

		#region properties

		public BriraFen.Wohnbau.Bll.Szenario Szenario
		{
			get
			{
				// An unassigned scenario fails loudly here instead of surfacing later as a null
				// reference.
				if(this.szenario == null)
				{
					throw new NullReferenceException("Szenario nicht initialisiert!");
				}
				return this.szenario;
			}

			set{this.szenario = value;}
		}
		#endregion

		#region IViewer Member

		public bool OnViewerLoad()
		{
			XContextMenu m = null;
		
			// The context menu is built once per load from the "contextListView" menu, with this
			// control as its context.
			m = new XContextMenu();
			m.MenuItems.AddRange(WohnbauExplorer.Instance.GetMenu("contextListView",this));
			this.lv.ContextMenu = m;
			this.lv.ContextMenu.Popup += new EventHandler(ContextMenu_Popup);
			this.lv.DoubleClick  += new EventHandler(lv_DoubleClick);
			this.lbZeitlinie.Click += new EventHandler(lbZeitlinie_Click);

			// Columns are created before any FillLV call. A second OnViewerLoad would add the
			// columns and handlers again.
			CreateLV();

			// The text handlers are attached after the menu and list setup. OnViewerActivate
			// detaches them while it copies the scenario into the text boxes.
			this.tbBezeichnung.TextChanged += new EventHandler(tbBezeichnung_TextChanged);
			this.tbBeschreibung.TextChanged += new EventHandler(tbBeschreibung_TextChanged);

			return true;
		}

	
		public bool OnViewerDeactivate()
		{
			// The edited name and description reach the Szenario only here. Until then
			// tbBezeichnung_TextChanged only broadcasts the text.
			this.Szenario.Name = this.tbBezeichnung.Text; 
			this.Szenario.Beschreibung = this.tbBeschreibung.Text; 
			return true;
		}

		public bool OnViewerActivate()
		{
			this.tbBezeichnung.TextChanged -= new EventHandler(tbBezeichnung_TextChanged);
			this.tbBeschreibung.TextChanged -= new EventHandler(tbBeschreibung_TextChanged);
			this.tbBezeichnung.Text = this.Szenario.Name;
			this.tbBeschreibung.Text = this.Szenario.Beschreibung;
			this.tbBezeichnung.TextChanged += new EventHandler(tbBezeichnung_TextChanged);
			this.tbBeschreibung.TextChanged += new EventHandler(tbBeschreibung_TextChanged);
			this.FillLV();

			return true;
		}
		#endregion

		#region private methods
		private void CreateLV()
		{
			ColumnHeader ch = null;
			ColumnHeader ch2 = null;
			
			// Two columns: the factor name, left-aligned, and the amount, right-aligned.
			this.lv.SmallImageList = WohnbauExplorer.GetSmallImageList("listview");
			this.lv.LargeImageList =WohnbauExplorer.GetLargeImageList("listview");

			ch = new ColumnHeader();
			ch.Text = "Einflussfaktor";
			ch.Width = 250;
			ch.TextAlign = HorizontalAlignment.Left;
			this.lv.Columns.Add(ch);

			ch2 = new ColumnHeader();
			ch2.Text = "Betrag";
			ch2.Width = 100;
			ch2.TextAlign = HorizontalAlignment.Right;
			this.lv.Columns.Add(ch2);



		}

		private void FillLV()
		{
			ListViewItem lvi = null;
			// Rebuilds every row from Szenario.Items. Each row's Tag holds its item, which is how
			// OnOpen and OnDelete find the model object.
			this.lv.Items.Clear();

			foreach(BriraFen.Wohnbau.Bll.Szenario.Item item in this.Szenario.Items)
			{
				lvi= new ListViewItem();
				lvi.Text = item.Name;
				lvi.Tag  = item;
				lvi.ImageIndex = 0;
				lvi.SubItems.Add(Format.Betrag(item.Betrag,2));
				this.lv.Items.Add(lvi);
			}	
		}


		#endregion

		#region events
		private void tbBezeichnung_TextChanged(object sender, EventArgs e)
		{
			// Runs on every keystroke and passes the new name to the tree and to notification
			// listeners with SzenarioDataChanged.
			TreeEventManager.SendEvent(this.Szenario, this.tbBezeichnung.Text);
			
			Notifier.Notify(this,new NotifyEventArgs(NotifyEventId.SzenarioDataChanged,this.tbBezeichnung.Text));
			this.Szenario.SetChanged();
		}

		private void ContextMenu_Popup(object sender, EventArgs e)
		{
			XContextMenu m = null;
			bool _bIsOpen = false;

			m = (XContextMenu)this.lv.ContextMenu;
			
			// True when no row is selected. Open and Delete then get state 0, otherwise 1, while
			// New always gets 1.
			_bIsOpen = this.lv.SelectedItem==null;
			m.SetMenuItemStateVirtual("OnOpen"  , (_bIsOpen)?XMenuItem.MenuItemState.Disabled:XMenuItem.MenuItemState.Enabled);
			m.SetMenuItemStateVirtual("OnNew"   , XMenuItem.MenuItemState.Enabled);
			m.SetMenuItemStateVirtual("OnDelete", (_bIsOpen)?XMenuItem.MenuItemState.Disabled:XMenuItem.MenuItemState.Enabled);
			m.SetMenuItemState();
		}

		public void OnOpen()
		{
			BriraFen.Wohnbau.Client.Dialogs.DlgSzenario dlg = null;
			dlg = new DlgSzenario();
			dlg.Beratung   = this.Szenario.Beratung;
			// Needs a selected row; without one, SelectedItem is null and Tag throws.
			dlg.Item       = this.lv.SelectedItem.Tag as BriraFen.Wohnbau.Bll.Szenario.Item;

			if(dlg.ShowDialog(this)==DialogResult.OK)
			{
				this.FillLV();
				this.Szenario.SetChanged();
			}
			dlg.Dispose();

		}

		public void OnNew()
		{
			BriraFen.Wohnbau.Client.Dialogs.DlgSzenario dlg = null;
			BriraFen.Wohnbau.Bll.Szenario.Item item = null;
			
			// The dialog edits an item created on the scenario. If it is cancelled, the item is
			// taken out of Items again.
			item = this.Szenario.Items.Create();

			dlg = new DlgSzenario();
			dlg.Item       = item;
			dlg.Beratung   = this.Szenario.Beratung;
			
			if(dlg.ShowDialog(this)==DialogResult.OK)
			{
				this.FillLV();
				this.Szenario.SetChanged();
			}
			else
			{
				this.Szenario.Items.Remove(item);
			}
			dlg.Dispose();
		}

		public void OnDelete()
		{
			BriraFen.Wohnbau.Bll.Szenario.Item item = null;
			
			// Removes the item from the model and its row directly, without rebuilding the list.
			item = this.lv.SelectedItem.Tag as BriraFen.Wohnbau.Bll.Szenario.Item;
			this.Szenario.Items.Remove(item);
			this.lv.Items.Remove(this.lv.SelectedItem);
			this.Szenario.SetChanged();
		}

		public void OnMenuItemClick(object sender, EventArgs e)
		{
			if(typeof(XMenuItem).IsInstanceOfType(sender))
			{
				XMenuItem m = (XMenuItem)sender;
				// Passes the menu item's MethodName to Prober.Send with this control as target.
				// The names match OnOpen, OnNew and OnDelete.
				Prober.Send(this,m.MethodName,null);
			}
		}

		private void lv_DoubleClick(object sender, EventArgs e)
		{
			this.OnOpen();
		}

		#endregion events

		private void tbBeschreibung_TextChanged(object sender, System.EventArgs e)
		{
			this.Szenario.SetChanged();
		}

		private void lbZeitlinie_Click(object sender, System.EventArgs e)
		{
			DlgZeitlinie dlg = null;
			BriraFen.Wohnbau.Bll.Zeitlinie zeitlinie = null;

			zeitlinie = this.Szenario.GetZeitlinie();
			// The timeline takes the current text of the name textbox. The dialog opens only
			// when the timeline has parameters.
			zeitlinie.Name = this.tbBezeichnung.Text;
			if(zeitlinie.ParameterList.Count>0)
			{
				dlg = new DlgZeitlinie(zeitlinie);
				dlg.ShowDialog();
				dlg.Dispose();
			}
		}


	}
}
