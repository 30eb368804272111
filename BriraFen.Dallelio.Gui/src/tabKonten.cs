/*
 * Lists a customer's accounts with balances and rollover dates, marks each row with a state icon
 * from the days left to rollover, and shows credit totals in a label below. EditObject holds a
 * Konten collection, and the customer is its ParentObject. OnViewerLoad sets up the menu, columns
 * and image lists and subscribes to the static MessageServer, which onViewerDisposed undoes;
 * OnViewerActivate fills the list. Each row's Tag is a ListItem wrapping its Konto, and the tab
 * registers as observer on each account so change events update single rows. Choosing an account
 * is sent to the collection's observers as "OnKontoSelect" with the row index.
 */
using System;
using System.Collections.Specialized;

using System.Drawing;
using System.Windows.Forms;


using BriraFen.Framework.Persistence;
using BriraFen.Framework.UI.Controls;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Utility;
using BriraFen.Framework.XTended;
using BriraFen.Framework.Java;

using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.DataLayer;

namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// 
	/// </summary>
	public class tabKonten : tabKonten_vo, IViewer, IObserver
	{
		//constants
		private const int state_bad = 0;
		/// <summary>
		/// Indices into the "state" image list set as StateImageList; state_deleted also marks
		/// accounts with a zero euro balance.
		/// </summary>
		private const int state_warning = 1;
		private const int state_good = 2;
		private const int state_deleted = 3;

		/// <summary>
		/// Holds the Konten collection this tab shows; Konten and Kunde both read through it.
		/// </summary>
		private Object			editObject		= null;
		
		
		/// <summary>
		/// constructor
		/// </summary>
		public tabKonten()
		{

		}		

		/// <summary>
		/// 
		/// </summary>			
		public StringCollection EnabledMenuItems
		{
			get
			{
				StringCollection items = new StringCollection();
				items.AddRange(DallelioMenu.SureItems);
				items.AddRange(DallelioMenu.KundeItems);
				items.AddRange(DallelioMenu.DataItems);
				return items;
			}
		}

		/// <summary>
		/// 
		/// </summary>				
		public Object EditObject 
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

		/// <summary>
		/// 
		/// </summary>		
		public Konten Konten
		{
			get
			{
				return (Konten) this.EditObject;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void onMessageServerEvent(object sender, XEventArgs e)
		{
			string eventType = e.Identifier;
			switch(eventType)
			{
				case "OnListView_View_Changed":
				{
					// Re-applies the user's chosen view mode when it is changed globally.
					this.lvKonten.View = UserSettings.ListView_View;
					break;
				}

				case "OnKontoDeleted":
				{
					// Rebuilds all rows whenever an account deletion is announced on the message
					// server.
					this.fillLV();
					break;
				}
			}
		}


		/// <summary>
		/// 
		/// </summary>
		public void OnDelete()
		{
			// Public entry for the delete command, sharing the context-menu handler.
			onMnuDelete(this, EventArgs.Empty);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void onMnuDelete(object sender, EventArgs e)
		{						
			ListViewItem lvi			= null;
			BriraFen.Dallelio.BusinessObjects.Konto konto	= null;
			ListItem listItem		= null;			

			try
			{
				// The finally block still runs updateGui on these early returns, so the totals
				// label is refreshed on every path.
				if(this.lvKonten.SelectedItems.Count == 0)
				{
					return;
				}

				lvi	= this.lvKonten.SelectedItems[0];
				if(lvi == null)
				{
					return;
				}

				DialogResult answer = MessageBox.Show(this,
					"Wollen Sie das Konto wirklich löschen?",
					"Sicher?",
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question);

				if(answer == DialogResult.Yes)
				{							
					listItem	= (ListItem) lvi.Tag;
					// The ListItem's Value is the Konto itself, as set in fillLV.
					konto		= (Konto) listItem.Value;
	
					if(konto == null)
					{
						throw new Exception("Fehler beim Löschen von Konto mit ID : " + listItem.Value.ToString() + " in Methode tabKonten.onMnuDelete()");
					}

					// The account is deleted from the collection before its row is removed, and
					// the account's observers get "OnKontoDeleted" last.
					this.Konten.Delete(konto);
					lvi.Remove();

					konto.NotifyObservers(new ObserverUpdateEventArgs(konto, "OnKontoDeleted"));
				}
			}
			finally
			{
				this.updateGui();
			}
		}

		/// <summary>
		/// 
		/// </summary>
		private void createContextMenu()
		{
			XContextMenu contextMenu = new XContextMenu();

			// Same shortcuts as the contacts tab: Ctrl+B edits, Ctrl+N adds, Ctrl+L deletes.
			MenuItem mnuEdit	= new MenuItem("&Bearbeiten",	new EventHandler(this.onMnuEdit),	Shortcut.CtrlB);
			MenuItem mnuNew		= new MenuItem("&Neu",			new EventHandler(this.onMnuNew),	Shortcut.CtrlN);
			MenuItem mnuDelete	= new MenuItem("&Löschen",		new EventHandler(this.onMnuDelete), Shortcut.CtrlL);

			contextMenu.MenuItems.Add(mnuEdit);
			contextMenu.MenuItems.Add(mnuNew);			
			contextMenu.MenuItems.Add("-");
			contextMenu.MenuItems.Add(mnuDelete);

			this.lvKonten.ContextMenu = contextMenu;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void onMnuEdit(object sender, EventArgs e)
		{			
			ListViewItem lvi = null;
			
			if(this.lvKonten.SelectedItems.Count>0)
			{
				lvi = this.lvKonten.SelectedItems[0];
				if(lvi != null)
				{
					// onEdit works from the focused item, not the selected one checked here.
					this.onEdit();
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		public void OnNew()
		{
			this.Konten.OnNew();			
		}

		/// <summary>
		/// 
		/// </summary>
		public void OnOpen()
		{			
			// With no accounts, opening is raised as an "OnOpen" server event for other listeners;
			// otherwise the focused account is selected.
			if(this.Konten.Count == 0)
			{
				MessageServer.OnServerEvent(this, "OnOpen");
			}
			else
			{
				this.onEdit();
			}
		}

		/// <summary>
		/// 
		/// </summary>
		public Kunde Kunde
		{
			get
			{
				// The customer is the collection's parent, cast to Kunde.
				return (Kunde) this.Konten.ParentObject;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		public void OnSave()
		{
			// Saving goes through the customer, not the account collection.
			this.Kunde.Save();
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void onMnuNew(object sender, EventArgs e)
		{
			this.OnNew();
		}

		/// <summary>
		/// 
		/// </summary>
		private void onEdit()
		{
			try
			{
				if(this.lvKonten.FocusedItem != null)
				{
					// Observers receive the row index, which matches the account index in Konten
					// because fillLV adds rows in collection order.
					this.Konten.NotifyObservers(new ObserverUpdateEventArgs(this.lvKonten.FocusedItem.Index, "OnKontoSelect"));
				}
			}
			finally
			{
				this.updateGui();
			}
		}


		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		public bool OnViewerLoad()
		{
			bool retVal	= false;
			
			createContextMenu();

			// Columns must exist before any createRow call, since updateRow writes sub-items 0 to
			// 4; OnViewerLoad therefore has to run before OnViewerActivate.
			if(this.createColumns())
			{
				retVal = true;
			}

			this.lvKonten.SmallImageList = AppConfig.GetSmallImageList("standard");
			this.lvKonten.LargeImageList = AppConfig.GetLargeImageList("standard");
			this.lvKonten.StateImageList = AppConfig.GetSmallImageList("state");
			this.lvKonten.View			 = UserSettings.ListView_View;
			
			// The static MessageServer holds a reference to this handler until onViewerDisposed
			// removes it.
			MessageServer.OnMessageServerEvent += new MessageServerEvent(this.onMessageServerEvent);
			this.Disposed += new EventHandler(this.onViewerDisposed);
			this.lvKonten.DoubleClick		 += new EventHandler(this.onListViewDoubleClick);

			return retVal; 
		}

		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		public bool OnViewerActivate()
		{
			this.fillLV();			
			return true;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		public bool OnViewerDeActivate()
		{			
			return true;
		}
					

		/// <summary>
		/// 
		/// </summary>
		public void OnViewerRefresh()
		{
			ListItem listItem = null;
			// When the row and account counts match, rows are taken to still line up and only
			// their text and state are updated; any change in count rebuilds the list.
			if(this.lvKonten.Items.Count == this.Kunde.Konten.Count)
			{
				// nur den Status aktualisieren ...
				for(int i=0; i<this.lvKonten.Items.Count; i++)
				{
					listItem = (ListItem) this.lvKonten.Items[i].Tag;
					updateRow(this.lvKonten.Items[i], (Konto) listItem.Value);
				}
				
				return;
			}			

			this.fillLV();
		}

		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		private bool createColumns()
		{
			ColumnHeader col = null;

			// Five columns, filled by updateRow at sub-item indices 0 to 4: Kontonummer, akt.
			// Saldo FW, currency, akt. Saldo Euro and Termin Rollover.
			col = new ColumnHeader();
			col.Text = "Kontonummer";
			col.Width = 150;
			col.TextAlign = HorizontalAlignment.Left;
			this.lvKonten.Columns.Add(col);

			col = new ColumnHeader();
			col.Text = "akt. Saldo FW";
			col.Width = 100;
			col.TextAlign = HorizontalAlignment.Right;
			this.lvKonten.Columns.Add(col);

			col = new ColumnHeader();
			col.Text = " $ ";
			col.Width = 40;
			col.TextAlign = HorizontalAlignment.Left;
			this.lvKonten.Columns.Add(col);

			col = new ColumnHeader();
			col.Text = "akt. Saldo Euro";
			col.Width = 100;
			col.TextAlign = HorizontalAlignment.Right;
			this.lvKonten.Columns.Add(col);

			col = new ColumnHeader();
			col.Text = "Termin Rollover";
			col.Width = 150;
			col.TextAlign = HorizontalAlignment.Left;
			this.lvKonten.Columns.Add(col);

			return true;
		}
		
		

		/// <summary>
		/// Observer Methoden
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void ObserverUpdate(object sender, ObserverUpdateEventArgs e)
		{
			string eventType				= e.EventType;
			Konto konto						= null;
			ListViewItem lvi				= null;
			ListItem listItem				= null;
			tabKStammdaten stammdaten		= null;


			switch(eventType)
			{
				case "tabKStammdaten_DescriptionChanged":
				{
					// The Cargo is the master-data tab, whose Description becomes this tab's Text.
					stammdaten = (tabKStammdaten) e.Cargo;
					this.Text = stammdaten.Description;
					break;
				}

				case "Changed":
				case "RollOverChanged":
				{
					// For both events the Cargo is the changed Konto.
					konto = (Konto) e.Cargo;

					// A new account is filled into a fresh row object; an existing one is looked
					// up among the rows' ListItem values.
					if(konto.IsNew)
					{
						lvi = this.createRow();
						updateRow(lvi, konto);
					}
					else
					{
						for(int i=0;i<this.lvKonten.Items.Count; i++)
						{
							lvi = this.lvKonten.Items[i];
							listItem = (ListItem) lvi.Tag;

							// Compared by reference; if no row matches, nothing is updated.
							if(listItem.Value == konto)
							{
								updateRow(lvi, konto);
								updateRow(lvi, konto);
								break;
							}
						}
					}
					break;
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		private void fillLV()
		{
			ListViewItem lvi	= null;
			Konto konto	= null;

			this.lvKonten.Items.Clear();

			for(int i=0;i<this.Konten.Count;i++)
			{
				lvi = this.createRow();
				konto = (Konto) this.Konten[i];
				// Registers the tab with each account so its "Changed" and "RollOverChanged"
				// events reach ObserverUpdate.
				konto.AddObserver(this);

				if(!updateRow(lvi, konto))
				{
					throw new Exception("Fehler in tabKonten.fillLV() updateRow!: ");
				}

				// Tag wraps the account with its class name; delete, refresh and observer handling
				// all read the Konto back from ListItem.Value.
				lvi.Tag = new ListItem(konto.ClassName.ToString(), konto);					
				
				this.lvKonten.Items.Add(lvi);
			}		
		}

		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		private ListViewItem createRow()
		{
			ListViewItem lvi = null;
			ListViewItem.ListViewSubItem subItem = null;

			lvi = new ListViewItem();
			lvi.ImageIndex = 0;
			
			// One sub-item per column on top of the item's own, so with five columns there are
			// six, and index 0 is the Kontonummer column.
			for(int i=0;i<this.lvKonten.Columns.Count;i++)
			{
				subItem = new ListViewItem.ListViewSubItem();
				lvi.SubItems.Add(subItem);
			}

			return lvi;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="lvi"></param>
		/// <param name="konto"></param>
		/// <returns></returns>
		private bool updateRow(ListViewItem lvi, Konto konto)
		{
			bool retVal						= false;
			string dateStr					= string.Empty;
			DateTime currentDate;
			DateTime rollOverDate;
			int diffDays					= 0;
			TimeSpan timeSpan				= new TimeSpan();

			bool isLeerkonto;
			// An account with a zero euro balance counts as empty: it gets no rollover text, grey
			// text and the state_deleted icon.
			isLeerkonto = konto.ESaldo == 0;

			lvi.SubItems[0].Text		= konto.KtoNr.Trim();
			lvi.SubItems[0]				= lvi.SubItems[0];			

			lvi.SubItems[1].Text		= AppConfig.Format_Betrag(konto.FWSaldo);

			lvi.SubItems[1]				= lvi.SubItems[1];			
			lvi.SubItems[2].Text		= konto.WaehrungID;

			lvi.SubItems[2]				= lvi.SubItems[2];
			lvi.SubItems[3].Text		= AppConfig.Format_Betrag(konto.ESaldo);

			lvi.SubItems[3]				= lvi.SubItems[3];			

			//Befehlszeilen fuer Fallunterscheidung, ob ein Eintrag existiert in Datum Rollover
			//wenn ja dann entsprechende Kontendarstellung

			rollOverDate	= new DateTime(konto.DatumRO.Year, konto.DatumRO.Month, konto.DatumRO.Day);
			// Both dates are cut to midnight, so diffDays counts calendar days; a rollover on the
			// 10th seen on the 13th gives -3, state_bad and "(vor 3 Tagen)".
			currentDate = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day);
			timeSpan	= rollOverDate - currentDate;
			diffDays	= timeSpan.Days;

			//wenn bereits eine Spalte "Termin Rollleover ist" der Konzept wird beendet,
			//ist einfach zu überprüfen anhand des Saldos (=0 -> Konzept beendet,
			//(der Saldo kann nie 0 sein, wenn eine Spalte Datum Rolloverdasitzt
			
			if (!isLeerkonto)
			{
				// 0 is today (warning), -1 yesterday and other negatives are overdue (bad), 1 is
				// tomorrow and larger values are upcoming (good).
				if( diffDays == 0 ) 
				{						
					lvi.StateImageIndex	= state_warning;
					dateStr = "(heute)";
				}
				else if (diffDays < 0)
				{						
					lvi.StateImageIndex	= state_bad;
					if(diffDays == -1)
					{
						dateStr = "(gestern)";
					}
					else
					{
						dateStr = "(vor " + Math.Abs(diffDays).ToString() + " Tagen)";
					}
				}
				else if(diffDays > 0)
				{
					lvi.StateImageIndex	= state_good;
					if(diffDays == 1)
					{
						dateStr = "(morgen)";
					}
					else
					{
						dateStr = "(in " + diffDays.ToString() + " Tagen)";
					}
				}
			}

			// Runs after the date block, so status "G" or an empty account replaces any icon
			// chosen above with state_deleted and grey text.
			if(konto.Status == "G"  || isLeerkonto)
			{
				lvi.ForeColor = Color.LightSlateGray;
				lvi.StateImageIndex = state_deleted;
			}
			else
			{
				lvi.ForeColor = Color.Black;
			}

			if (!isLeerkonto)
			{
				// Short date followed by the relative text, such as "(morgen)" for a rollover
				// tomorrow.
				lvi.SubItems[4].Text = konto.DatumRO.ToShortDateString() + " " + dateStr;
				lvi.SubItems[4] = lvi.SubItems[4];
			}
			else
			{
				lvi.SubItems[4].Text = string.Empty;
			}			

			// Refreshes the totals label on each row update, so filling n rows recomputes it n
			// times.
			this.updateGui();

			retVal = true;
			return retVal;
		}
		
		/// <summary>
		/// 
		/// </summary>
		private void updateGui()
		{
			decimal obligo				= 0;
			decimal tilgungstraeger		= 0;
			string obligoText			= string.Empty;

			// The label shows ObligoEuro as the credit sum, then TilgungstraegerBetrag, then their
			// difference as obligo; 100000 and 30000 give 70000 as the third figure.
			obligo = this.Konten.ObligoEuro;
			
			tilgungstraeger = this.Konten.TilgungstraegerBetrag;
			
			this.lbObligo.Text = string.Format( "Kreditsumme in € : {0}, Tilgungsträger in €: {1}, Obligo in €: {2}",
				AppConfig.Format_Betrag(obligo),
				AppConfig.Format_Betrag(tilgungstraeger),
				AppConfig.Format_Betrag(obligo - tilgungstraeger));
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void onListViewDoubleClick(object sender, EventArgs e)
		{		
			// Sends the same "OnKontoSelect" notification as onEdit, without its null check on the
			// focused item or the totals refresh.
			this.Konten.NotifyObservers(new ObserverUpdateEventArgs(this.lvKonten.FocusedItem.Index, "OnKontoSelect"));			
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void onViewerDisposed(object sender, EventArgs e)
		{
			// Removes the static subscription and this handler itself, so the disposed tab gets no
			// more server events.
			MessageServer.OnMessageServerEvent -= new MessageServerEvent(this.onMessageServerEvent);
			this.Disposed -= new EventHandler(this.onViewerDisposed);
		}

	}
}
