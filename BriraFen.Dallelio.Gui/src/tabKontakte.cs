/*
 * Shows a customer's contacts in a details list view with a context menu to edit, add and delete
 * them. EditObject must hold a Kunde before OnViewerLoad, because the Kontakte property reads
 * through it. OnViewerLoad builds the menu, image lists and columns and fills the list, and
 * OnViewerActivate refills it each time. Each row keeps its Kontakt in Tag, and row order follows
 * the Kontakte collection, which delete relies on. Edit and new open a modal DlgEditKontakt built
 * with the customer's factory and rebuild the list when it returns OK.
 */
using System;
using System.Collections.Specialized;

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
	public class tabKontakte : tabKontakte_vo, IViewer, IObserver
	{
		/// <summary>
		/// Holds the Kunde being shown; it is set through EditObject and cast back by Kunde, onEdit
		/// and onMnuNew.
		/// </summary>
		private Object			editObject		= null;

		
		/// <summary>
		/// 
		/// </summary>
		public tabKontakte()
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
				// AddRange copies the entries into a new collection on each read, so a caller
				// changing the result leaves DallelioMenu's lists untouched.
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
		public Kunde Kunde 
		{ 
			get
			{
				// The cast throws InvalidCastException if EditObject holds anything other than a
				// Kunde; a null EditObject comes back as null.
				return (Kunde) this.editObject;
			}
		}

		/// <summary>
		/// 
		/// </summary>				
		public string Description 
		{ 
			get
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// 
		/// </summary>		
		public Kontakte Kontakte
		{
			get
			{
				// Requires EditObject to be set, since Kunde is dereferenced here.
				return this.Kunde.Kontakte;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		public bool OnViewerLoad()
		{
			bool retVal	= false;			

			// The columns must exist before fillLV runs, because createLVI makes one sub-item per
			// column and fillLVI writes indices 0 to 5.
			createMenu();
			
			this.lv.SmallImageList = AppConfig.GetSmallImageList("standard");
			this.lv.LargeImageList = AppConfig.GetLargeImageList("standard");
			this.lv.DoubleClick	+= new EventHandler(this.onListViewDoubleClick);

			createLV();
			fillLV();

			retVal = true;
			return retVal;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		public bool OnViewerActivate()
		{
			bool retVal = false;

			// Rebuilds every row, so contact changes made while the tab was inactive show up on
			// reactivation.
			fillLV();

			retVal = true;
			return retVal;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		public bool OnViewerDeActivate()
		{
			bool retVal	= false;

			retVal = true;
			return retVal;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void ObserverUpdate(object sender, ObserverUpdateEventArgs e)
		{
			string eventType = e.EventType;
			switch(eventType)
			{
				case "put your changes here":
				{
					break;
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		private void createLV()
		{
			// Six columns are added in the order fillLVI writes them: Datum, Typ, Betreuer, Art,
			// Konto, Beschreibung.
			ColumnHeader col = null;
			col = new ColumnHeader();
			col.Text = "Datum";
			col.Width = 80;
			this.lv.Columns.Add(col);

			col = new ColumnHeader();
			col.Text = "Typ";
			col.Width = 80;
			this.lv.Columns.Add(col);

			col = new ColumnHeader();
			col.Text = "Betreuer";
			col.Width = 80;
			this.lv.Columns.Add(col);
			
			col = new ColumnHeader();
			col.Text = "Art";
			col.Width = 80;
			this.lv.Columns.Add(col);

			col = new ColumnHeader();
			col.Text = "Konto";
			col.Width = 80;
			this.lv.Columns.Add(col);
	
			col = new ColumnHeader();
			col.Text = "Beschreibung";
			col.Width = 80;
			this.lv.Columns.Add(col);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		private ListViewItem createLVI(Kontakt obj)
		{
			ListViewItem lvi = null;
			ListViewItem.ListViewSubItem subItem = null;

			// A new ListViewItem already holds one sub-item for its own text, so the loop leaves
			// Columns.Count + 1 sub-items; with six columns that is seven, and index 0 is the
			// Datum column.
			lvi = new ListViewItem();
			lvi.ImageIndex = 0;
			lvi.Tag = obj;
			
			for(int i=0;i<this.lv.Columns.Count;i++)
			{
				subItem = new ListViewItem.ListViewSubItem();
				lvi.SubItems.Add(subItem);
			}
			
			return lvi;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		private bool fillLV()
		{
			bool retVal	= false;

			ListViewItem lvi				= null;
			BriraFen.Dallelio.BusinessObjects.Kontakt kontakt	= null;

			// Clearing first makes repeated calls rebuild the list rather than append duplicates.
			this.lv.Items.Clear();

			// Rows are added in collection order, so a row's index equals its contact's index in
			// Kontakte; onMnuDelete relies on this.
			for(int i=0;i<this.Kontakte.Count;i++)
			{
				kontakt	= this.Kontakte[i];
				lvi = this.createLVI(kontakt);
				lvi.Tag	= kontakt;

				// A row that fails to fill is logged but still added, so the list keeps one row
				// per contact.
				if(!this.fillLVI(lvi))
				{
					XLog.WriteLine("Fehler beim Füllen der ListView");
				}

				this.lv.Items.Add(lvi);
			}

			retVal	= true;
			return retVal;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="lvi"></param>
		/// <returns></returns>
		private bool fillLVI(ListViewItem lvi)
		{
			bool retVal	= false;

			BriraFen.Dallelio.BusinessObjects.Kontakt kontakt = null;

			// Reads the contact from Tag, so Tag must be set before this call.
			kontakt	= (BriraFen.Dallelio.BusinessObjects.Kontakt) lvi.Tag;

			// Only the date part is shown, in the current culture's short date format.
			lvi.SubItems[0].Text = kontakt.Datum.Date.ToShortDateString();
			lvi.SubItems[1].Text = kontakt.KontaktTyp;
			lvi.SubItems[2].Text = kontakt.Betreuer;
			lvi.SubItems[3].Text = kontakt.KontaktArt;			

			// The account number is looked up only when KontoId holds a Guid; a null value fails
			// the is test and leaves the column blank.
			if(kontakt.KontoId is Guid)
			{
				lvi.SubItems[4].Text = kontakt.Konto.KtoNr;
			}
			else
			{
				lvi.SubItems[4].Text = "";
			}			

			lvi.SubItems[5].Text = kontakt.Beschreibung.ToString();

			retVal = true;
			return retVal;
		}

		/// <summary>
		/// 
		/// </summary>
		private void createMenu()
		{
			// Ctrl+B edits, Ctrl+N adds and Ctrl+L deletes; the "-" entry adds a separator before
			// delete.
			XContextMenu contextMenu = new XContextMenu();

			MenuItem mnuEdit	= new MenuItem("&Bearbeiten",	new EventHandler(this.onMnuEdit),	Shortcut.CtrlB);
			MenuItem mnuNew		= new MenuItem("&Neu",			new EventHandler(this.onMnuNew),	Shortcut.CtrlN);
			MenuItem mnuDelete	= new MenuItem("&Löschen",		new EventHandler(this.onMnuDelete), Shortcut.CtrlL);

			contextMenu.MenuItems.Add(mnuEdit);
			contextMenu.MenuItems.Add(mnuNew);			
			contextMenu.MenuItems.Add("-");
			contextMenu.MenuItems.Add(mnuDelete);

			this.lv.ContextMenu = contextMenu;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void onMnuEdit(object sender, EventArgs e)
		{			
			BriraFen.Dallelio.BusinessObjects.Kontakt kontakt = null;
			Guid fwdID	= Guid.Empty;
			ListViewItem lvi = null;

			// Acts on the first selected row only; with no selection nothing happens.
			if(this.lv.SelectedItems.Count>0)
			{
				lvi = this.lv.SelectedItems[0];
				if(lvi != null)
				{
					kontakt = (BriraFen.Dallelio.BusinessObjects.Kontakt) lvi.Tag;
					this.onEdit(kontakt, lvi);
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="kontakt"></param>
		/// <param name="lvi"></param>
		private void onEdit(BriraFen.Dallelio.BusinessObjects.Kontakt kontakt, ListViewItem lvi)
		{
			BriraFen.Dallelio.BusinessObjects.Kunde kunde = null;
			BriraFen.Dallelio.BusinessObjects.DataLayer.DallelioFactory factory = null;

			// The dialog needs the customer's object factory, cast to DallelioFactory.
			kunde = (Kunde) this.editObject;			
			factory = (BriraFen.Dallelio.BusinessObjects.DataLayer.DallelioFactory) kunde.ObjectFactory;

			DlgEditKontakt dlg = new DlgEditKontakt(factory);
			dlg.EditObject = kontakt;
			dlg.Kunde = (Kunde) this.editObject;
			// The dialog is driven through the same viewer calls as a tab, load then activate,
			// before it is shown modally.
			dlg.OnViewerLoad();
			dlg.OnViewerActivate();
			dlg.ShowDialog();
			
			// On OK the whole list is rebuilt from Kontakte; the dialog is disposed either way,
			// since a form shown with ShowDialog is not disposed on close.
			if(dlg.DialogResult == DialogResult.OK)
			{
				kontakt = (BriraFen.Dallelio.BusinessObjects.Kontakt) dlg.EditObject;
				this.fillLV();
			}
			dlg.Dispose();
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void onMnuNew(object sender, EventArgs e)
		{
			BriraFen.Dallelio.BusinessObjects.Kunde kunde = null;
			BriraFen.Dallelio.BusinessObjects.DataLayer.DallelioFactory factory = null;
			BriraFen.Dallelio.BusinessObjects.Kontakt kontakt = null;
			ListViewItem lvi = null;
			
			kunde = (Kunde) this.editObject;

			// Adding a contact requires the customer to have at least one account; otherwise the
			// command does nothing.
			if(kunde.Konten.Count>0)
			{
				factory = (BriraFen.Dallelio.BusinessObjects.DataLayer.DallelioFactory) kunde.ObjectFactory;
				// The new contact comes from the collection but is only added to it when the
				// dialog returns OK.
				kontakt = this.Kontakte.NewObject();

				DlgEditKontakt dlg = new DlgEditKontakt(factory);
				dlg.EditObject = kontakt;
				dlg.Kunde = (Kunde) this.editObject;
				dlg.OnViewerLoad();
				dlg.OnViewerActivate();
				dlg.ShowDialog();

				if(dlg.DialogResult == DialogResult.OK)
				{
					this.Kontakte.Add(kontakt);
					lvi = this.createLVI(kontakt);
					this.lv.Items.Add(lvi);

					// fillLV clears and rebuilds every row, so the list ends with exactly one row
					// per contact.
					this.fillLV();
				}
				dlg.Dispose();
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void onMnuDelete(object sender, EventArgs e)
		{
			ListViewItem lvi		= null;			
			int curIndex		= 0;

			if(this.lv.SelectedItems.Count == 0)
			{
				return;
			}

			DialogResult answer = MessageBox.Show(this,
				"Wollen Sie den Kontakt wirklich löschen?",
				"Sicher?",
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Question);

			if(answer == DialogResult.Yes)
			{
				lvi		= this.lv.SelectedItems[0];
				// The row index doubles as the index into Kontakte, which holds because fillLV
				// adds rows in collection order; the list is rebuilt afterwards.
				curIndex	= lvi.Index;

				BriraFen.Dallelio.BusinessObjects.Kontakt kontakt = (BriraFen.Dallelio.BusinessObjects.Kontakt) lvi.Tag;
				lvi.Remove();
				this.Kontakte.Delete(curIndex);
				this.fillLV();
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void onListViewDoubleClick(object sender, EventArgs e)
		{			
			// Double-click takes the same edit path as the Bearbeiten entry, but uses the focused
			// row instead of the selection.
			this.onEdit((BriraFen.Dallelio.BusinessObjects.Kontakt) lv.FocusedItem.Tag, lv.FocusedItem);
		}

	}
}
