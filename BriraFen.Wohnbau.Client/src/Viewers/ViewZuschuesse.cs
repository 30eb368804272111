/*
 * Lists the grants and loans (SonstigeDZ) of the current consultation, Adam.CurrentBeratung, with
 * their name and amount, and edits them through DlgZuschuss and DlgDarlehen. New entries are
 * created in the collection before their dialog opens. On OK they get a row, and on cancel they
 * are removed again, so the collection and the rows stay in step. OnViewerLoad sets up the context
 * menu, the double-click handler and the columns. OnViewerActivate rebuilds the rows and keeps the
 * selection. Menu clicks reach these callbacks by method name through OnMenuItemClick, and
 * ContextMenu_Popup enables the entries that need a selection only when a row is selected.
 */
namespace BriraFen.Wohnbau.Client.Viewers
{
	#region using
	using System;
	using System.Windows.Forms;
	using System.Collections.Specialized;
	using BriraFen.Wohnbau.Utility;
	using BriraFen.Wohnbau.Utility.Windows.Gui;
	using BriraFen.Wohnbau.Client.Dialogs;
	using BriraFen.Wohnbau.Core.Bll;
	using BriraFen.Wohnbau.Bll;
	using BriraFen.Wohnbau.Bll.Collections;
	using BriraFen.Wohnbau.Client;
	using BriraFen.Wohnbau.Client.Common;
	using BriraFen.Wohnbau.Utility.Windows.Interfaces;
	using BriraFen.Wohnbau.Report.Common;
	using BriraFen.Wohnbau.Client.Helpers;
	#endregion

	/// <summary>
	/// Summary description for ViewZuschuesse.
	/// </summary>
	public class ViewZuschuesse : BriraFen.Wohnbau.Client.Viewers.ViewZuschuesse_vo, IViewer, IMenuClient, IXMenuContext
	{
		/// <summary>
		/// Exposed through IsDialog and not read elsewhere in this class.
		/// </summary>
		private bool isDialog;
		private ToolTip tt = new ToolTip();
		
		public ViewZuschuesse()
		{ 
		}

		#region Listview anzeigen
		/// <summary>
		/// With a null lvItem a new row is built and appended; otherwise the given row is updated
		/// in place. Column 0 is the name, column 1 the amount formatted with two decimals by
		/// Format.Betrag.
		/// </summary>
		private void FillListViewItem(SonstigeDZ item, ListViewItem lvItem)
		{
			try
			{
				if(lvItem == null)
				{
					lvItem = new ListViewItem(new string[] {item.Bezeichnung, Format.Betrag(item.Betrag, 2)});
					lvItem.Tag = item;
					lvItem.ImageIndex = 0;

					this.lvZuschuesse.Items.Add(lvItem);
				}
				else
				{
					lvItem.Text = item.Bezeichnung;
					lvItem.SubItems[0].Text = item.Bezeichnung;
					lvItem.SubItems[1].Text = Format.Betrag(item.Betrag, 2);
					for(int i = 0; i < lvItem.SubItems.Count; i++)
						lvItem.SubItems[i] = lvItem.SubItems[i];
				}
			}
			catch (Exception ex)
			{
				throw new WohnbauException("ViewZuschüsse.FillListViewItem", ex);				
			}
		}

		/// <summary>
		/// The selection is remembered as the Tag object and selected again by reference after the
		/// rebuild, so a refresh keeps the user's place. If that object is gone, nothing is
		/// selected.
		/// </summary>
		private void FillListView()
		{
			ListViewItem lvSelectedItem = null;
			SonstigeDZ item = null;
			
			try
			{
				lvSelectedItem = this.lvZuschuesse.SelectedItem;

				if(lvSelectedItem != null)
				{ 
					item = lvSelectedItem.Tag as SonstigeDZ;
				}

				this.lvZuschuesse.Items.Clear();
				
				foreach(SonstigeDZ itm in this.Adam.CurrentBeratung.SonstigeDZ)
				{
					FillListViewItem(itm, null);
				}

				if(item != null)
				{
					foreach(ListViewItem lvItem in this.lvZuschuesse.Items)
					{
						if(lvItem.Tag == item)
						{
							lvItem.Selected = true;
							lvItem.Focused = true;
							break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw new WohnbauException("ctlEigenleistung.FillListViewItem", ex);				
			}
		}
		#endregion
		
		#region CreateListView
		/// <summary>
		/// Erstellt die Spaltennamen der ListView.
		/// </summary>
		private void CreateListView()
		{
			ColumnHeader columnHeader = null;

			try
			{
				this.lvZuschuesse.SmallImageList = WohnbauExplorer.GetSmallImageList("listview");
				this.lvZuschuesse.LargeImageList = WohnbauExplorer.GetLargeImageList("listview");

				// Clearing first lets a repeated call avoid duplicate columns.
				this.lvZuschuesse.Columns.Clear();
				//Spalte
				columnHeader = new ColumnHeader();
				columnHeader.Text = "Bezeichnung";
				columnHeader.Width = 200;
				this.lvZuschuesse.Columns.Add(columnHeader);
				
				//Spalte
				columnHeader = new ColumnHeader();
				columnHeader.Text = "Betrag";
				columnHeader.TextAlign = HorizontalAlignment.Right;
				columnHeader.Width = 150;
				this.lvZuschuesse.Columns.Add(columnHeader);
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ViewZuschuesse.CreateListView()", ex);
			}
		}
		#endregion
		
		#region Menu callback
		public void OnNew()
		{
			OnZuschuss();
		}

		public void OnZuschuss()
		{
			DlgZuschuss oDlgZuschuss = null;
			
			try
			{
				oDlgZuschuss = new DlgZuschuss();
				oDlgZuschuss.Adam = this.Adam;
				oDlgZuschuss.IsNew = true;
				// Create(false) makes the entry before the dialog opens; the cancel branch below
				// removes it again.
				oDlgZuschuss.SonstigeDZ = this.Adam.CurrentBeratung.SonstigeDZ.Create(false);
				
				if(oDlgZuschuss.ShowDialog(this) == DialogResult.OK)
				{
					if(oDlgZuschuss.SonstigeDZ.Typ.Tag == SonstigeDZTyp.ID_EinmaligZuschuss)
					{
						// A non-null bridging finance object acts as the dialog's checkbox signal.
						// It is replaced by a fresh object tied to this entry and filled from the
						// dialog's own Zwischenfinanzierung values.
						if(oDlgZuschuss.SonstigeDZ.Zwischenfinanzierung != null) //Checkbox Zwischenfinanzierungsabfrage
						{
							oDlgZuschuss.SonstigeDZ.Zwischenfinanzierung = oDlgZuschuss.SonstigeDZ.CreateZwischenfinanzierung();
							// IdContext links the bridging finance to its owner: a Guid parsed
							// from the string form of the entry's Id.
							oDlgZuschuss.SonstigeDZ.Zwischenfinanzierung.IdContext = new Guid(oDlgZuschuss.SonstigeDZ.Id.ToString());
							oDlgZuschuss.SonstigeDZ.Zwischenfinanzierung.Typ = oDlgZuschuss.Zwischenfinanzierung.Typ;
							oDlgZuschuss.SonstigeDZ.Zwischenfinanzierung.Faelligkeit = oDlgZuschuss.Zwischenfinanzierung.Faelligkeit;
							oDlgZuschuss.SonstigeDZ.Zwischenfinanzierung.Inanspruchnahme = oDlgZuschuss.Zwischenfinanzierung.Inanspruchnahme;
							oDlgZuschuss.SonstigeDZ.Zwischenfinanzierung.Zinssatz = oDlgZuschuss.Zwischenfinanzierung.Zinssatz;
						}
					}

					FillListViewItem(oDlgZuschuss.SonstigeDZ, null);
				}
				else
				{
					// The bridging finance is dropped before removal, so nothing made in the
					// dialog stays attached to the removed entry.
					oDlgZuschuss.SonstigeDZ.Zwischenfinanzierung = null;
					this.Adam.CurrentBeratung.SonstigeDZ.Remove(oDlgZuschuss.SonstigeDZ);
				}
								
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ViewZuschuesse.OnNew", ex);
			}
			finally
			{
				if(oDlgZuschuss != null)
					oDlgZuschuss.Dispose();
			}
		}

		/// <summary>
		/// Has no try/catch, unlike the other callbacks, so exceptions are not wrapped and the
		/// dialog is only disposed on the normal paths.
		/// </summary>
		public void OnDarlehen()
		{
			DlgDarlehen oDlgDarlehen = null;
			SonstigeDZ oSonstigeDZ = null;

			oDlgDarlehen = new DlgDarlehen();
			oDlgDarlehen.Adam = this.Adam;
			oDlgDarlehen.IsNew = true;
			// Create(true) makes a loan entry up front; a cancel removes it again below.
			oDlgDarlehen.SonstigeDZ = this.Adam.CurrentBeratung.SonstigeDZ.Create(true);
			
			if(oDlgDarlehen.ShowDialog(this) == DialogResult.OK)
			{
				// The loan's Sdz is the grant linked to it. If that grant already has an Id, Sdz
				// is pointed at the loan itself. Otherwise a new grant is made with
				// CreateZuschussZuDarlehen, its fields are copied from the dialog's Zuschuss, its
				// own Sdz points to itself, and the loan is linked to it.
				if(oDlgDarlehen.SonstigeDZ.Sdz != null)
				{
					if(oDlgDarlehen.SonstigeDZ.Sdz.Id != null)
						oDlgDarlehen.SonstigeDZ.Sdz = oDlgDarlehen.SonstigeDZ;
					else
					{
						oSonstigeDZ = this.Adam.CurrentBeratung.SonstigeDZ.CreateZuschussZuDarlehen();
						oSonstigeDZ.Bezeichnung = oDlgDarlehen.Zuschuss.Bezeichnung;
						oSonstigeDZ.Desc = oDlgDarlehen.Zuschuss.Desc;
						oSonstigeDZ.Betrag = oDlgDarlehen.Zuschuss.Betrag;
						oSonstigeDZ.Periode = oDlgDarlehen.Zuschuss.Periode;
						oSonstigeDZ.Laufzeit = oDlgDarlehen.Zuschuss.Laufzeit;
						oSonstigeDZ.Sdz = oSonstigeDZ;
						oSonstigeDZ.Zwischenfinanzierung = null ;
						oDlgDarlehen.SonstigeDZ.Sdz = oSonstigeDZ;
					}
				}

				// Same replacement as in OnZuschuss, and here the Mandant is also set from Adam.
				if(oDlgDarlehen.SonstigeDZ.Zwischenfinanzierung != null)
				{
					oDlgDarlehen.SonstigeDZ.Zwischenfinanzierung = oDlgDarlehen.SonstigeDZ.CreateZwischenfinanzierung();
					oDlgDarlehen.SonstigeDZ.Zwischenfinanzierung.IdContext = new Guid(oDlgDarlehen.SonstigeDZ.Id.ToString());
					oDlgDarlehen.SonstigeDZ.Zwischenfinanzierung.Inanspruchnahme = oDlgDarlehen.Zwischenfinanzierung.Inanspruchnahme;
					oDlgDarlehen.SonstigeDZ.Zwischenfinanzierung.Mandant = this.Adam.Mandant;
					oDlgDarlehen.SonstigeDZ.Zwischenfinanzierung.Zinssatz = oDlgDarlehen.Zwischenfinanzierung.Zinssatz;
					oDlgDarlehen.SonstigeDZ.Zwischenfinanzierung.Typ = oDlgDarlehen.Zwischenfinanzierung.Typ;
					oDlgDarlehen.SonstigeDZ.Zwischenfinanzierung.Faelligkeit = oDlgDarlehen.Zwischenfinanzierung.Faelligkeit;
				}
					
				FillListViewItem(oDlgDarlehen.SonstigeDZ, null);
				oDlgDarlehen.Dispose();

				return;
			}

			// On cancel the links are cleared and a DarlehenZuschuss type falls back to plain
			// Darlehen, and then the entry is removed from the collection.
			oDlgDarlehen.SonstigeDZ.Zwischenfinanzierung = null;
			oDlgDarlehen.SonstigeDZ.Sdz = null;

			if(oDlgDarlehen.SonstigeDZ.Typ.Tag == SonstigeDZTyp.ID_DarlehenZuschuss)
				oDlgDarlehen.SonstigeDZ.Typ = SonstigeDZTyp.GetSonstigeDZTyp(SonstigeDZTyp.ID_Darlehen);

			this.Adam.CurrentBeratung.SonstigeDZ.Remove(oDlgDarlehen.SonstigeDZ);
			oDlgDarlehen.Dispose();
		}

		public void OnOpen()
		{
			OnEdit();
		}

		public void OnEdit()
		{
			SonstigeDZ item = null;
			ListViewItem lvItem = null;
			
			try
			{
				lvItem = this.lvZuschuesse.SelectedItem;
				// Needs a selected row; with none, lvItem is null and the exception is rethrown
				// wrapped.
				item = lvItem.Tag as SonstigeDZ;
				
				// Both loan types open DlgDarlehen and the other types open DlgZuschuss. On OK the
				// row is refreshed in place and the entry, plus any linked grant, is marked
				// changed.
				if((item.Typ.Tag == SonstigeDZTyp.ID_Darlehen) || (item.Typ.Tag == SonstigeDZTyp.ID_DarlehenZuschuss))
				{
					DlgDarlehen oDlgDarlehen = null;

					//darlehen
					oDlgDarlehen = new DlgDarlehen();
					
					oDlgDarlehen.SonstigeDZ = item;
					oDlgDarlehen.Adam = this.Adam;
					oDlgDarlehen.Zuschuss = item.Sdz;
					oDlgDarlehen.IsNew = false;
					oDlgDarlehen.Zwischenfinanzierung = item.Zwischenfinanzierung;
					
					// Unlike the other dialogs here, this one is shown without an owner window.
					if(oDlgDarlehen.ShowDialog() == DialogResult.OK)
					{
						FillListViewItem(item, lvItem);
					
						item.SetChanged();
						if(item.Sdz != null)
							item.Sdz.SetChanged();
					}
					oDlgDarlehen.Dispose();
				}
				else
				{
					//Erbschaft bzw. Einmalzuschuss
					DlgZuschuss oDlgZuschuss = null;

					oDlgZuschuss = new DlgZuschuss();
					
					oDlgZuschuss.IsNew = false;
					oDlgZuschuss.SonstigeDZ = item;
					oDlgZuschuss.Adam = this.Adam;
					oDlgZuschuss.Zwischenfinanzierung = item.Zwischenfinanzierung;

					if(oDlgZuschuss.ShowDialog(this) == DialogResult.OK)
					{
						FillListViewItem(oDlgZuschuss.SonstigeDZ, lvItem);
						oDlgZuschuss.SonstigeDZ.SetChanged();
					}
					oDlgZuschuss.Dispose();
				}
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ViewZuschuesse.OnEdit", ex);
			}
		}

		public void OnDelete()
		{
			SonstigeDZ item = null;

			try
			{
				item = this.lvZuschuesse.SelectedItem.Tag as SonstigeDZ;
				// The entry leaves the collection first, and then its row is removed from the
				// list.
				this.Adam.CurrentBeratung.SonstigeDZ.Remove(item);
				this.lvZuschuesse.Items.Remove(this.lvZuschuesse.SelectedItem);
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ViewZuschuesse.OnDelete", ex);
			}

		}

		public void OnDeleteAll()
		{
			try
			{
				int j = this.Adam.CurrentBeratung.SonstigeDZ.Count;

				SonstigeDZ item = null;
				ListViewItem lvItem = null;

				// The decrement and increment cancel out, so i stays 0 and each pass removes the
				// first remaining entry until the collection is empty. For example, with three
				// entries the loop runs three times.
				for(int i = 0; i < this.Adam.CurrentBeratung.SonstigeDZ.Count; i--, i++)
				{
					item = this.Adam.CurrentBeratung.SonstigeDZ[i];
					this.Adam.CurrentBeratung.SonstigeDZ.Remove(item);
					
					lvItem = this.lvZuschuesse.Items[i];
				}

				// All rows are cleared at once after the collection is emptied.
				this.lvZuschuesse.Items.Clear();
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ViewZuschuesse.OnDeleteAll", ex);
			}
		}
		#endregion

		private void lvZuschuesse_DoubleClick(object sender, EventArgs e)
		{
			OnOpen();
		}

		#region IViewer
		public bool OnViewerLoad()
		{
			XContextMenu cxMenu = null;
			
			try
			{
				this.tt.SetToolTip(this.lvZuschuesse, "Liste aller Darlehen und Zuschüsse");

				cxMenu = new XContextMenu();
				// Unlike the project list, this menu is built with this viewer passed as context.
				cxMenu.MenuItems.AddRange(WohnbauExplorer.Instance.GetMenu("contextSonstigeDZ", this));
				
				this.lvZuschuesse.DoubleClick += new EventHandler(this.lvZuschuesse_DoubleClick);
				this.lvZuschuesse.ContextMenu = cxMenu;
				this.lvZuschuesse.ContextMenu.Popup += new EventHandler(ContextMenu_Popup);
				
				// Runs after the menu wiring; the rows themselves are only filled when
				// OnViewerActivate calls FillListView.
				CreateListView();

				return true;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ViewZuschuesse.OnViewerLoad", ex);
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
				throw new WohnbauException("ViewZuschuesse.OnViewerDeactivate", ex);
			}
		}


		public bool OnViewerActivate()
		{
			try
			{
				FillListView();

				return true;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ViewZuschuesse.OnViewerActivate", ex);
			}
		}

		private void ContextMenu_Popup(object sender, EventArgs e)
		{
			bool bDisable = true;
			XContextMenu cxMenu = null;

			try
			{
				if(this.lvZuschuesse.SelectedItem != null)
				{
					bDisable = false;
				}
				
				cxMenu = this.lvZuschuesse.ContextMenu as XContextMenu;
				cxMenu.SetMenuItemStateVirtual("OnZuschuss", XMenuItem.MenuItemState.Enabled);
				cxMenu.SetMenuItemStateVirtual("OnDarlehen", XMenuItem.MenuItemState.Enabled);
				
				cxMenu.SetMenuItemStateVirtual("OnEdit", (bDisable) ? XMenuItem.MenuItemState.Disabled : XMenuItem.MenuItemState.Enabled);
				cxMenu.SetMenuItemStateVirtual("OnDelete", (bDisable) ? XMenuItem.MenuItemState.Disabled : XMenuItem.MenuItemState.Enabled);
				// "Delete all" depends on the number of rows, not on the selection.
				cxMenu.SetMenuItemStateVirtual("OnDeleteAll", (this.lvZuschuesse.Items.Count > 0) ? XMenuItem.MenuItemState.Enabled : XMenuItem.MenuItemState.Disabled);
				
				cxMenu.SetMenuItemState();
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ViewZuschuesse.ContextMenu_Popup", ex);
			}
		}

		public void OnMenuItemClick(Object sender, EventArgs e)
		{
			// Only XMenuItem senders are handled. Prober checks whether this viewer has a method
			// with the item's MethodName and then calls it with no arguments; otherwise a message
			// names the missing method and this type.
			if(typeof(XMenuItem).IsInstanceOfType(sender))
			{
				XMenuItem mi = (XMenuItem)sender;

				if(Prober.IsMethod(this, mi.MethodName))
				{
					Prober.Send(this, mi.MethodName, null);
				}
				else
				{
					MessageBox.Show(this, string.Format("Die Methode '{0}' ist in '{1}' nicht implementiert!", mi.MethodName, this.GetType().FullName));
				}
			}
		}

		public bool IsDialog
		{
				get{return isDialog;}
				set{isDialog = value;}
		}
	
		public IViewer Context
		{
			get
			{
				return this;
			}
		}
		
		#endregion

		#region IMenuClient
		public StringCollection MenuItems
		{
			get
			{
				StringCollection rc = new StringCollection();

				string[] s = WohnbauMenu.GetConnectedItems();
				rc.AddRange(s);

				// Adds "OnOpen" and "OnDelete" to the connected items while a row is selected and
				// removes them otherwise; the Contains checks prevent duplicates.
				if(lvZuschuesse.SelectedItem != null)
				{
					if(!rc.Contains("OnOpen"))
						rc.Add("OnOpen");
					if(!rc.Contains("OnDelete"))
						rc.Add("OnDelete");
				}
				else
				{
					if(rc.Contains("OnOpen"))
						rc.Remove("OnOpen");

					if(rc.Contains("OnDelete"))
						rc.Remove("OnDelete");
				}

				return rc;
			}
		}
		#endregion
	}
}
