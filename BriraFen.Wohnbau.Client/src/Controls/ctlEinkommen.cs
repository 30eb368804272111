/*
 * A Windows Forms control that shows the monthly income of the current Beratung and lets the user
 * edit it, either as one total or as a list of detail items (the Kostenstellen of Einkommen). The
 * host assigns Adam, then calls OnViewerLoad once to set up tooltips, icon, columns, context menu
 * and event handlers. OnViewerActivate copies the model totals into the text boxes and fills the
 * list, and OnViewerDeactivate writes the typed total back. New, Edit, Delete and DeleteAll change
 * the model and refresh the list and totals, and GetZeitlinie turns the income into timeline
 * parameters.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Client.Dialogs;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Client.Helpers;

namespace BriraFen.Wohnbau.Client.Controls
{
	/// <summary>
	/// Description of ctlEinkommen.
	/// </summary>
	public class ctlEinkommen : BriraFen.Wohnbau.Client.Controls.ctlEinkommen_vo,IViewer, IMenuClient, IXMenuContext, IZeitlinie
	{
		/// <summary>
		/// Backing field for Adam; it stays null until the host assigns it, and every viewer, menu
		/// and timeline method reads the current Beratung through it.
		/// </summary>
		private Adam adam;
		/// <summary>
		/// One ToolTip instance serves both tooltips set in OnViewerLoad.
		/// </summary>
		private ToolTip tt = new ToolTip();
		
		public ctlEinkommen()
		{
		}

		public Adam Adam
		{
			// Throws with a descriptive message instead of letting a later member access fail on
			// null, so Adam must be set before OnViewerLoad or any command runs.
			get
			{
				if(adam == null)
				{
					throw new NullReferenceException("ctlEinkommen.Adam nicht initialisiert");
				}
				else
					return adam;
			}
			set {adam = value;}
		}
		
		public ArrayList Items
		{
			get
			{
				// FillLV, OnDeleteAll and GetZeitlinie cast these entries to EinkommenItem.
				return Adam.CurrentBeratung.Einkommen.Kostenstellen;
			}
		}
		
		public bool OnViewerLoad()
		{
			bool bRet = false;
			XContextMenu menu = null;
			
			try
			{
                this.tt.SetToolTip(tbEinkommen, "durchschnittliches Monatsnettoeinkommen");
				this.tt.SetToolTip(this.lv, "detaillierte Auflistung des Monatsnettoeinkommens");

                this.ico.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "kassa");

                // The two columns must exist before FillLV adds rows with a Betrag subitem;
                // CreateLV adds them without clearing, so it belongs in the one-time load.
                CreateLV();
				
				// The menu items come from the "contextListViewCompact" set, and ContextMenu_Popup
				// enables or disables them each time the menu opens.
				menu = new XContextMenu();
				menu.MenuItems.AddRange(WohnbauExplorer.Instance.GetMenu("contextListViewCompact", this));
				lv.ContextMenu = menu;
				lv.ContextMenu.Popup += new EventHandler(ContextMenu_Popup);
				lv.DoubleClick += new EventHandler(lv_DoubleClick);
				this.tbEinkommen.TextChanged += new System.EventHandler(this.tbEinkommen_TextChanged);

                // Same rule FillLV applies: while detail items exist, the total can't be typed
                // directly.
                if (Items.Count > 0)
                {
                    this.tbEinkommen.ReadOnly = true;
                }

                bRet = true;
			}
			catch(Exception e)
			{
				throw new WohnbauException("ctlEinkommen.OnViewerLoad",e);
			}
			
			return bRet;
		}

		public bool OnViewerActivate()
		{
			bool bRet = false;
		
			try
			{
				tbEinkommen.Value = Adam.CurrentBeratung.Einkommen.Monatlich;
				tbFoerderbar.Value = Adam.CurrentBeratung.Einkommen.FoerderbareSumme;
				tbSonstige.Value = Adam.CurrentBeratung.Einkommen.SonstigeSumme;
				
				if(Adam.CurrentBeratung.Einkommen!=null)
				{
					FillLV();
				}
				
				bRet = true;
			}
			catch(Exception e)
			{
				throw new WohnbauException("ctlEinkommen.OnViewerActivate",e);
			}
			
			return bRet;
		}
		
		public bool OnViewerDeactivate()
		{
			bool bRet = false;
			
			try
			{
				// Only Betrag is written back here; tbFoerderbar and tbSonstige are only filled
				// from the model in this control.
				Adam.CurrentBeratung.Einkommen.Betrag = tbEinkommen.Value;

				Adam.CurrentBeratung.Einkommen.SetChanged();
				bRet = true;
			}
			catch(Exception e)
			{
				throw new WohnbauException("ctlEinkommen.OnViewerDeactivate",e);
			}
			
			return bRet;
		}
		
		private void CreateLV()
		{
			ColumnHeader column = null;
			
			try
			{
				this.lv.SmallImageList = WohnbauExplorer.GetSmallImageList("listview");
				this.lv.LargeImageList = WohnbauExplorer.GetLargeImageList("listview");
				
				column = new ColumnHeader();
				column.Text = "Bezeichnung";
				column.Width = 250;
				lv.Columns.Add(column);
				
				column = new ColumnHeader();
				column.Text = "Betrag";
				column.Width = 120;
				column.TextAlign = HorizontalAlignment.Right;
				lv.Columns.Add(column);
				
			}
			catch(Exception e)
			{
				throw new WohnbauException("ctlEinkommen.CreateLV()",e);
			}
		}
		
		private void FillLV()
		{
			ListViewItem lvItem = null;
			 
			try
			{
				// Rows are cleared first so repeated calls rebuild the list instead of appending
				// duplicates.
				lv.Items.Clear();
                
				foreach(EinkommenItem item in this.Items)
				{
					lvItem = new ListViewItem();
					lvItem.Text = item.Bezeichnung;
					lvItem.SubItems.Add(Format.Betrag(item.Value,2));
					// The Tag keeps the EinkommenItem so OnEdit and OnDelete can get it back from
					// the selected row.
					lvItem.Tag = item;
					lvItem.ImageIndex = 0;
					 lv.Items.Add(lvItem);
				}
				//Wenn Items vorhanden sind kann nur mehr über die Items editiert werden
				//Readonly für TextBox wird gesetzt
				if(lv.Items.Count > 0)
				{
					tbEinkommen.ReadOnly = true;
				}
				else
				{
					tbEinkommen.ReadOnly = false;
				}

                // The totals are reread from the model after every rebuild so the boxes match the
                // current items.
                tbEinkommen.Value = Adam.CurrentBeratung.Einkommen.Monatlich;
                tbFoerderbar.Value = Adam.CurrentBeratung.Einkommen.FoerderbareSumme;
                tbSonstige.Value = Adam.CurrentBeratung.Einkommen.SonstigeSumme;
			}
			catch(Exception e)
			{
				throw new WohnbauException("ctlEinkommen.FillLV()",e);
			}
		}
		
		public void OnNew()
		{
			DlgEinkommenItem dlg = null;
			EinkommenItem item = null;
			
			try
			{
				dlg = new DlgEinkommenItem();
				// The dialog fills this fresh item, but only its fields are passed to
				// CreateKostenstelle; the item object itself isn't added to the list.
				item = new EinkommenItem();
				dlg.EinkommenItem = item;
				dlg.ShowDialog();
				if( dlg.DialogResult == DialogResult.OK)
				{
					Adam.CurrentBeratung.Einkommen.CreateKostenstelle(item.Bezeichnung, item.Betrag, item.Typ, item.Periode);

				    Adam.CurrentBeratung.Einkommen.SetChanged();
					Adam.CurrentBeratung.SetChanged();
					FillLV();
				}
				else
				{
					item = null;
				}
				dlg.Dispose();
			}
			catch(Exception e)
			{
				throw new WohnbauException("ctlEinkommen.OnNew",e);
			}
		}
		
		public void OnOpen()
		{
			OnEdit();
		}
		
		public void OnEdit()
		{
			DlgEinkommenItem dlg = null;
			EinkommenItem item = null;
			
			try
			{
				dlg = new DlgEinkommenItem();
				// The dialog edits the row's own object, which is then passed to
				// UpdateKostenstelle; the context menu disables Edit while no row is selected.
				item = lv.SelectedItem.Tag as EinkommenItem;
				dlg.EinkommenItem = item;
				dlg.ShowDialog();
				if( dlg.DialogResult == DialogResult.OK)
				{
					Adam.CurrentBeratung.Einkommen.UpdateKostenstelle(item);
					Adam.CurrentBeratung.SetChanged();
					FillLV();
					Adam.CurrentBeratung.Einkommen.SetChanged();
				}
				else
				{
					item = null;
				}
				dlg.Dispose();
			}
			catch(Exception e)
			{
				throw new WohnbauException("ctlEinkommen.OnNew",e);
			}
		}
		
		public void OnDelete()
		{
			EinkommenItem item = null;
			
			try
			{
				item = lv.SelectedItem.Tag as EinkommenItem;
				Adam.CurrentBeratung.Einkommen.Remove(item);
				// Only the selected row is removed instead of a full FillLV rebuild, so the
				// read-only rule and the totals are applied by hand below.
				lv.Items.Remove(lv.SelectedItem);
				if(lv.Items.Count > 0)
				{
					this.tbEinkommen.ReadOnly = true;
				}
				else
				{
					this.tbEinkommen.ReadOnly = false;
				}
				
				tbEinkommen.Value = Adam.CurrentBeratung.Einkommen.Monatlich;
				tbFoerderbar.Value = Adam.CurrentBeratung.Einkommen.FoerderbareSumme;
				tbSonstige.Value = Adam.CurrentBeratung.Einkommen.SonstigeSumme;
				Adam.CurrentBeratung.Einkommen.SetChanged();
			}
			catch(Exception e)
			{
				throw new WohnbauException("ctlEinkommen.OnDelete",e);
			}
		}
		
		public void OnDeleteAll()
		{
			int count = 0;
			
			try
			{
				count = Items.Count;
				// Counts down from the last index, so if Remove shrinks the list the lower indices
				// still to be visited stay valid; with 3 items it removes indices 2, 1, 0.
				for(int i = count; i > 0; i--)
				{
					Adam.CurrentBeratung.Einkommen.Remove(Items[i-1] as EinkommenItem);
				}
				
				lv.Items.Clear();
				// After Clear the count is 0, so this always makes the total box editable again.
				if(lv.Items.Count > 0)
				{
					tbEinkommen.ReadOnly = true;
				}
				else
				{
					tbEinkommen.ReadOnly = false;
				}
				
				tbEinkommen.Value = Adam.CurrentBeratung.Einkommen.Monatlich;
				tbFoerderbar.Value = Adam.CurrentBeratung.Einkommen.FoerderbareSumme;
				tbSonstige.Value = Adam.CurrentBeratung.Einkommen.SonstigeSumme;
				Adam.CurrentBeratung.Einkommen.SetChanged();
			}
			catch(Exception e)
			{
				throw new WohnbauException("ctlEinkommen.OnDeleteAll",e);
			}
		}

		private void ContextMenu_Popup(object sender, EventArgs e)
		{
			XContextMenu menu = null;
			bool itemsSelected = false;
			
			try
			{
				menu = lv.ContextMenu as XContextMenu;
				
				// The flag is true when no row is selected, which disables Edit and Delete;
				// DeleteAll depends only on whether the list has rows.
				itemsSelected = lv.SelectedItem == null;
				menu.SetMenuItemStateVirtual("OnNew",XMenuItem.MenuItemState.Enabled);
				menu.SetMenuItemStateVirtual("OnEdit",itemsSelected == true ? XMenuItem.MenuItemState.Disabled : XMenuItem.MenuItemState.Enabled);
				menu.SetMenuItemStateVirtual("OnDelete",itemsSelected == true ? (XMenuItem.MenuItemState.Disabled) : (XMenuItem.MenuItemState.Enabled));
				menu.SetMenuItemStateVirtual("OnDeleteAll",lv.Items.Count > 0 ? (XMenuItem.MenuItemState.Enabled) : (XMenuItem.MenuItemState.Disabled));
				menu.SetMenuItemState();
				
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlEinkommen.ContextMenuPopup", ex);
			}
		}

		#region IXMenuContext Members
	
		public IViewer Context
		{
			get
			{
				// The control acts as its own menu context.
				return this;
			}
		}
		#endregion

		#region IMenuClient Members
	
		public StringCollection MenuItems
		{
			get
			{
				// A new collection is built on each read: the connected items plus OnSave, with
				// OnDelete and OnOpen added only while a row is selected and removed otherwise,
				// even if GetConnectedItems supplied them; the Contains checks keep them from
				// appearing twice.
				StringCollection col = new StringCollection();
				string[] commonMenuItems = WohnbauMenu.GetConnectedItems();
			
				col.AddRange(commonMenuItems);
				col.Add("OnSave");
			
				if(lv.SelectedItem != null)
				{
					if(!col.Contains("OnDelete"))
					{
						col.Add("OnDelete");
					}
				
					if(!col.Contains("OnOpen"))
					{
						col.Add("OnOpen");
					}
				}
				else
				{
					if(col.Contains("OnDelete"))
					{
						col.Remove("OnDelete");
					}
				
					if(col.Contains("OnOpen"))
					{
						col.Remove("OnOpen");
					}
				}
			
				return col;
			}
		}
		#endregion

		private void tbEinkommen_TextChanged(object sender, System.EventArgs e)
		{
			// Typing a total writes Betrag and copies the same value into tbFoerderbar, so typing
			// 2000 sets both to 2000 while tbSonstige is left unchanged.
			Adam.CurrentBeratung.Einkommen.Betrag = tbEinkommen.Value;
			tbFoerderbar.Value = tbEinkommen.Value;
			Adam.CurrentBeratung.Einkommen.SetChanged();
		}
	
		private void lv_DoubleClick(object sender, EventArgs e)
		{
			// Double-clicking a row opens the same edit dialog as the Edit command.
			OnEdit();
		}
			
		public void OnMenuItemClick(object sender, System.EventArgs e)
		{
			// Senders that are not XMenuItem are ignored; for an XMenuItem, Prober.Send receives
			// this control and the item's MethodName.
			if(typeof(XMenuItem).IsInstanceOfType(sender))
			{
				XMenuItem item = (XMenuItem)sender;
				//Hier wird die Methode des Controls (in diesem Fall dieses Controls) aufgerufen
				Prober.Send(this, item.MethodName, null);
			}
		}
		#region IZeitlienie Members

		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie zeitlinie = null;
			Zeitlinie.Monat von = null;
			Zeitlinie.Monat bis = null;

			zeitlinie = new Zeitlinie("Einkommen");
			
			von = new Zeitlinie.Monat(Adam.CurrentBeratung.Fertigstellungsdatum);
			// The timeline runs 480 months, that is 40 years, from the Beratung's
			// Fertigstellungsdatum.
			bis = von.AddMonths(480);

			// Each detail item becomes its own parameter with its Betrag over the full range;
			// without items, one parameter carries the overall Einkommen Betrag.
			if(Items.Count > 0)
			{
				foreach(EinkommenItem item in Items)
				{
					zeitlinie.AddParameter(new Zeitlinie.Parameter(item.Bezeichnung, von, bis, item.Betrag));
				}
			}
			else
			{
				zeitlinie.AddParameter(new Zeitlinie.Parameter("monatliches Einkommen", von, bis, Adam.CurrentBeratung.Einkommen.Betrag));
			}
			
			return zeitlinie;
		}

		#endregion
	}
}
