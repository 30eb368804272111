/*
 * Lists staff records from the factory in a four-column details list, sorted by surname, and lets
 * the user pick one or create, edit and delete entries. The host calls OnViewerLoad once to build
 * the columns and the context menu and to wire events, then OnViewerActivate to fill the list and
 * preselect the row whose key equals BetreuerID. Each row's Tag holds a ListItem with the class
 * name and primary key, and editing, deleting and selecting all read it back. On OK,
 * OnViewerDeActivate copies the selected row's key into BetreuerID for the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Specialized;
using BriraFen.Framework.XTended;
using BriraFen.Framework.Utility;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Persistence;
using BriraFen.Framework.Java;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.DataLayer;

namespace BriraFen.Dallelio.Gui
{
	// ----------------------------------------------
	public class DlgMitarbeiter : DlgMitarbeiter_vo, IViewer, IObserver
	{
		//--------------------
		private Guid betreuerID = Guid.Empty;
		private object editObject = null ;
		private DallelioFactory dallelioFactory = null;
		/// <summary>
		/// When true, a double-click confirms the selection and closes the dialog; when false, it
		/// opens the edit dialog for that row instead.
		/// </summary>
		private bool dlgCloseOnDoubleClick = true;
		// --------------------------
		public DlgMitarbeiter()
		{
		}

		// --------------------------
		public StringCollection   EnabledMenuItems 
		{
			get { 
				 return null; 
				} 
  		 } 

		// --------------------------
		public bool DlgCloseOnDoubleClick 
		{
			get { return dlgCloseOnDoubleClick;  } 
			set { dlgCloseOnDoubleClick = value;  } 
		}

		// --------------------------
		public object EditObject 
		{
			get {  return editObject; } 
			set { editObject= value;} 
		} 

		// --------------------------
		public DallelioFactory DallelioFactory 
		{
			get { return dallelioFactory;  } 
			set { dallelioFactory = value;  } 
		}

		// --------------------------
		public Guid BetreuerID 
		{
			// BetreuerID is both input and output: fillLV uses it to preselect a row, and
			// OnViewerDeActivate overwrites it with the chosen row's key.
			get { return betreuerID;  } 
			set { betreuerID = value;  } 
		} 	


		//--------------------------
		public bool OnViewerLoad()
		{ 
			// ListView erstellen
			this.createLV();
			// The list is not filled here; rows appear only when OnViewerActivate calls fillLV.
			this.createContextMenu();

			// Events der Buttons registrieren
			this.pb_Abbruch.Click += new EventHandler(this.onAbbruch) ;
			this.pb_Ok.Click += new EventHandler(this.onOk);
			this.lvMitarbeiter.DoubleClick += new EventHandler(onLvDoubleClick);
			// Every selection change re-evaluates the OK button and the info label.
			lvMitarbeiter.SelectedIndexChanged += new EventHandler(onLVClick);
			
			// createRow sets ImageIndex 1, which refers to these "standard" image lists.
			this.lvMitarbeiter.SmallImageList = AppConfig.GetSmallImageList("standard");
			this.lvMitarbeiter.LargeImageList = AppConfig.GetLargeImageList("standard");


			return true;
		}


		// --------------------------
		private void onLvDoubleClick(object sender, EventArgs e)
		{
			// The flag set through DlgCloseOnDoubleClick decides whether a double-click picks the
			// row or edits it.
			if (dlgCloseOnDoubleClick) 
			{
				this.onOk(sender, e);
			}
			else 
			{
				onMnuEdit(sender, e);
			}		
		}


		// --------------------------
		private void onLVClick(object sender, EventArgs e)
		{
			updateGui();
		}


		// ----------------------
		private void updateGui()
		{
			int anz = 0;
			ListViewItem lvi = null;

			// OK is enabled only while a row is selected.
			if (lvMitarbeiter.SelectedItems.Count == 0)
			{
				this.pb_Ok.Enabled = false;	
				lbInfo.Text = "Kein Mitarbeiter ausgewählt";
			}
			else 
			{
				this.pb_Ok.Enabled = true;	
			}

			anz = lvMitarbeiter.Items.Count;
			// An empty list replaces the "none selected" text and ends the update early.
			if (anz == 0)
			{
				lbInfo.Text  = "Keine Mitarbeiter vorhanden...";
				return; 
			}

			if (this.lvMitarbeiter.SelectedItems.Count > 0 ) 
			{
				lvi = lvMitarbeiter.SelectedItems[0];
				// SubItems[0] is the item's own text, which updateRow fills with the first name,
				// so the label reads "Mitarbeiter: first name, surname".
				lbInfo.Text = "Mitarbeiter: " + lvi.SubItems[0].Text + ", " + lvi.SubItems[1].Text; 
			}
		}


		// --------------------------
		private void createContextMenu()
		{
			XContextMenu mnu = new XContextMenu();
			// The shortcuts are Ctrl+B to edit, Ctrl+N for a new entry and Ctrl+L to delete.
			MenuItem mi_edit = new MenuItem("&Bearbeiten", new EventHandler(this.onMnuEdit), Shortcut.CtrlB);
			MenuItem mi_new = new MenuItem("&Neu", new EventHandler(this.onMnuNew), Shortcut.CtrlN);
			MenuItem mi_delete = new MenuItem("&Löschen", new EventHandler(this.onMnuDelete), Shortcut.CtrlL);
			
			mnu.MenuItems.Add(mi_edit);
			mnu.MenuItems.Add(mi_new);
			// A "-" entry adds a separator between the edit and new items and the delete item.
			mnu.MenuItems.Add("-");
			mnu.MenuItems.Add(mi_delete);
			this.lvMitarbeiter.ContextMenu = mnu;
		}


		// --------------------------
		private void onListViewItemClick(object sender, EventArgs e)
		{
			ListViewItem lvi = null;

			this.updateGui();

			lvi = lvMitarbeiter.FocusedItem;
			if (lvi != null)
			{
				this.onEdit(lvi, (ListItem)lvi.Tag);
			}
		}


		// --------------------------
		private void onNew()
		{
			// A null row tells onEdit to create a new object instead of opening one.
			this.onEdit(null, null);
		}


		// --------------------------
		private void onEdit(ListViewItem lvItem, ListItem listItem)
		{
			DlgEditMitarbeiter dlg = null;
			Betreuer betreuer = null;
			string sTitle = string.Empty;
			bool bNew = false;

			// With no row, listItem is ignored and a new object is requested by the class name
			// "Betreuer"; otherwise the object is opened by the class name and Guid stored in the
			// row's Tag.
			if (lvItem == null)
			{
				bNew = true;
				sTitle = "Mitarbeiter neu...";
				betreuer = (Betreuer)DallelioFactory.NewObject("Betreuer");
			}
			else 
			{
				betreuer = (Betreuer)DallelioFactory.OpenObject(listItem.TextValue, (Guid)listItem.Value);
				sTitle = "Mitarbeiter bearbeiten...";
			}
			// A null from either factory call throws; for a new object the message uses "Betreuer"
			// and an empty key.
			if (betreuer == null)
			{
				throw new Exception("Objekt der Klasse " + (listItem != null ? listItem.TextValue : "Betreuer") + " mit dem PK " + 
					(listItem != null ? listItem.Value.ToString() : string.Empty) + " konnte nicht erstellt werden!");
			}			
			dlg = new DlgEditMitarbeiter();
			dlg.EditObject = betreuer;
			dlg.DlgDesc = sTitle;
			// The edit dialog is shown only when both OnViewerLoad and OnViewerActivate return
			// true; otherwise it is closed, and it is disposed in every case.
			if (dlg.OnViewerLoad()) 
			{  
				if (dlg.OnViewerActivate()) 
				{
					dlg.ShowDialog();
					// The list changes only on OK: a new object gets a fresh row keyed by its
					// ObjectID and appended at the end, unsorted until the next fillLV, while an
					// edited row is rewritten in place.
					if (dlg.DialogResult == DialogResult.OK)
					{
						if (bNew)
						{
							// neues Item 
							lvItem = createRow();
							lvItem.Tag = new BriraFen.Framework.Utility.ListItem("Betreuer", betreuer.ObjectID);
							this.updateRow(lvItem, betreuer.Vorname, betreuer.Nachname, betreuer.Telefon1, betreuer.Email);
							lvMitarbeiter.Items.Add(lvItem);
						}
						else 
						{
							this.updateRow(lvItem, betreuer.Vorname, betreuer.Nachname, betreuer.Telefon1, betreuer.Email);
						}
					}
				}
				else 			
				{
					dlg.Close();
				}
			}
			else 			
			{
				dlg.Close();
			}
			dlg.Dispose();

		}


		// --------------------------
		private void onMnuDelete(object sender, EventArgs e)
		{
			ListViewItem lvi = null;
			Betreuer mitarbeiter = null; 
			ListItem listItem = null;

			// Without a selection the menu command does nothing.
			if (lvMitarbeiter.SelectedItems.Count == 0) return;
			
			lvi = lvMitarbeiter.SelectedItems[0];
			if (lvi != null)
			{
				listItem = (ListItem)lvi.Tag;

				// The object is reopened from the key in the row's Tag; if it cannot be opened, an
				// exception is thrown.
				mitarbeiter = (Betreuer)DallelioFactory.OpenObject(listItem.TextValue, (Guid)listItem.Value);
				if (mitarbeiter == null)
				{
					
					throw new Exception("Fehler beim Löschen von Betreuer mit ID : " 
						+ listItem.Value.ToString() 
						+ " in Methode DlgMitarbeiter.onMnuDelete()");
				}

				// When CanDelete refuses, nothing is deleted and a message suggests the employee
				// may still be assigned to accounts.
				if(mitarbeiter.CanDelete())
				{
					// The row is removed from the list only after Delete and Save both return
					// without an exception.
					mitarbeiter.Delete();
					mitarbeiter.Save();
					lvi.Remove();
				}
				else 
				{
					MessageBox.Show(this, string.Format("Löschen von {0} nicht möglich!\nÜberprüfen Sie, ob der Mitarbeiter\nnoch einem oder mehreren Konten zugeordnet ist!", mitarbeiter.Description), 
						"Fehler", MessageBoxButtons.OK, MessageBoxIcon.Information); 
				}	
			}
		}


		// --------------------------
		private void onMnuNew(object sender, EventArgs e)
		{
			this.onNew();
		}


		// --------------------------
		private void onMnuEdit(object sender, EventArgs e)
		{
			ListViewItem lvi = null;

			// MultiSelect is off, so SelectedItems[0] is the only selected row.
			if (lvMitarbeiter.SelectedItems.Count == 0) return;
			lvi = lvMitarbeiter.SelectedItems[0];
			if (lvi != null)
			{
				this.onEdit(lvi, (ListItem)lvi.Tag);
			}
		}



		// --------------------------
		private void createLV()
		{
			ColumnHeader ch = null;

			// Spalteneigenschaften der List-View erstellen
			lvMitarbeiter.FullRowSelect = true;
			lvMitarbeiter.LabelEdit = false;
			lvMitarbeiter.MultiSelect = false;
			lvMitarbeiter.GridLines = true;
			lvMitarbeiter.View = View.Details;

			// Spalte anlegen :: Vorname
			ch = new ColumnHeader();
			ch.Text = "Vorname";
			ch.Width = 120;
			ch.TextAlign = HorizontalAlignment.Left;
			lvMitarbeiter.Columns.Add(ch);

			// Spalte anlegen :: Nachname
			ch = new ColumnHeader();
			ch.Text = "Nachname";
			ch.Width = 120;
			ch.TextAlign = HorizontalAlignment.Left;
			lvMitarbeiter.Columns.Add(ch);

			// Spalte anlegen :: Telefon
			ch = new ColumnHeader();
			ch.Text = "Telefon";
			ch.Width = 90;
			ch.TextAlign = HorizontalAlignment.Center;
			lvMitarbeiter.Columns.Add(ch);

			// Spalte anlegen :: e-mail
			ch = new ColumnHeader();
			ch.Text = "e-mail";
			ch.Width = 140;
			ch.TextAlign = HorizontalAlignment.Left;
			lvMitarbeiter.Columns.Add(ch);
		}





		// --------------------------
		private void onAbbruch(object sender, EventArgs e)
		{
			// Cancelling sets DialogResult.Abort, so BetreuerID is not updated.
			this.DialogResult = DialogResult.Abort;
			this.Close();
		}



		// --------------------------
		private void onOk(object sender, EventArgs e)
		{
			// OnViewerDeActivate returns true in every path, so OK always stores the selection and
			// closes with DialogResult.OK.
			if (this.OnViewerDeActivate()) 
			{
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}



		// --------------------------
		public bool OnViewerDeActivate()
		{
			ListViewItem lvItem = null;
			ListItem listItem = null;

			// With no selected row, BetreuerID keeps its previous value.
			if (this.lvMitarbeiter.SelectedItems.Count > 0) 
			{
				lvItem = this.lvMitarbeiter.SelectedItems[0];
				if (lvItem != null) 
				{
					listItem = (ListItem)lvItem.Tag;
					this.BetreuerID = (Guid)listItem.Value;
				}
				else 
				{
					this.betreuerID = Guid.Empty;
				}
			}

			return true;
		}


		// --------------------------
		public bool OnViewerActivate()
		{
			// Each activation rebuilds the list from the factory, discarding all current rows.
			this.fillLV();
			return true;
		}

		// --------------------------
		private void fillLV()
		{
			ListViewItem lvi = null;
			DataSet ds = null;
			DataTable dt = null;
			DataRow dr = null;

			DataTable dt1 = null;

			// ListView.Clear removes the columns as well as the items, so createLV must add the
			// columns again before any rows are added.
			this.lvMitarbeiter.Clear();
			this.createLV();

			// Only the first table is used, and it must contain the columns ClassName, PK,
			// Vorname, Nachname, Telefon1 and EMail.
			ds = DallelioFactory.GetMitarbeiterList();
			dt = ds.Tables[0];

			// Clone copies only the schema; the rows are then copied in DefaultView order, so dt1
			// holds them sorted by Nachname ascending, for example Meyer then Adler becomes Adler
			// then Meyer.
			dt1 = dt.Clone();
		
			//Spalten sortiert einfügen		
			dt.DefaultView.Sort = "Nachname".Trim();
			foreach (DataRowView dtRowView in dt.DefaultView)
			{
				DataRow dtRow = dt1.NewRow();
				dtRow.ItemArray = dtRowView.Row.ItemArray;
				dt1.Rows.Add(dtRow);
			}

			for (int i = 0; i < dt1.Rows.Count; i++)
			{
				lvi = createRow();
				dr = dt1.Rows[i];
				
				// This key is what onEdit, onMnuDelete, focusItem and OnViewerDeActivate read
				// back.
				lvi.Tag = new BriraFen.Framework.Utility.ListItem((string)dr["ClassName"], (Guid)dr["PK"]);
				// ToString turns DBNull values into empty strings, so updateRow's Trim calls get
				// non-null text.
				this.updateRow(lvi, dr["Vorname"].ToString(), dr["Nachname"].ToString(), dr["Telefon1"].ToString(), dr["EMail"].ToString());
				this.lvMitarbeiter.Items.Add(lvi);
			}
			
			// If a row matches BetreuerID, it is selected and the list gets focus; otherwise the
			// first row is selected, for example when BetreuerID is still Guid.Empty.
			if (!focusItem())
			{
				if (lvMitarbeiter.Items.Count > 0 )
				{
					lvi = lvMitarbeiter.Items[0];
					if (lvi != null)
					{
						lvi.Focused = true;
						lvi.Selected = true;
					}
				}
			}
			else 
			{
				this.lvMitarbeiter.Select();
				this.lvMitarbeiter.Focus();
			}

		}


		// --------------------------
		private bool focusItem()
		{
			ListViewItem lvi = null;
			ListItem li = null;

			// This is a linear scan, and the first row whose Tag key equals BetreuerID wins.
			for (int i = 0; i < this.lvMitarbeiter.Items.Count; i++) 
			{
				lvi = this.lvMitarbeiter.Items[i];
				li = (ListItem)lvi.Tag;
				if ((Guid)li.Value == this.BetreuerID) 
				{
					lvi.Selected = true;
					lvi.Focused = true;
					return true;
				}
			}

			return false;
		}

		// --------------------------
		private void updateRow(ListViewItem lvi, string vorname, string nachname, string telefon, string email)
		{
			ListViewItem.ListViewSubItem lvsi = null;
			
			// Vorname
			lvsi = lvi.SubItems[0];
			// All four strings must be non-null, because each one is trimmed; the row must come
			// from createRow so that sub-items 0 to 3 exist.
			lvsi.Text = vorname.Trim();
			lvi.SubItems[0] = lvi.SubItems[0]; // Wegen Bug im .Net-listview-Control : säuft sonst ab mit Index out of Range

			// Nachname
			lvsi = lvi.SubItems[1];
			lvsi.Text = nachname.Trim();
			lvi.SubItems[1] = lvi.SubItems[1]; // Wegen Bug im .Net-listview-Control : säuft sonst ab mit Index out of Range

			// Telefon 
			lvsi = lvi.SubItems[2];
			lvsi.Text = telefon.Trim();
			lvi.SubItems[2] = lvi.SubItems[2]; // Wegen Bug im .Net-listview-Control : säuft sonst ab mit Index out of Range

			// e-mail
			lvsi = lvi.SubItems[3];
			lvsi.Text = email.Trim();
			lvi.SubItems[3] = lvi.SubItems[3]; // Wegen Bug im .Net-listview-Control : säuft sonst ab mit Index out of Range
		}


		// --------------------------
		private ListViewItem createRow()
		{
			// Builds an empty row with enough sub-items for updateRow's indexes 0 to 3, so new
			// rows must be created here before being filled.
			ListViewItem lvi = null;
			ListViewItem.ListViewSubItem lvsi = null;

			lvi = new ListViewItem();
			lvi.ImageIndex = 1;

			// Vorname
			lvsi = new ListViewItem.ListViewSubItem();
			lvi.SubItems.Add(lvsi); 

			// Nachname
			lvsi = new ListViewItem.ListViewSubItem();
			lvi.SubItems.Add(lvsi); 

			// Telefon
			lvsi = new ListViewItem.ListViewSubItem();
			lvi.SubItems.Add(lvsi); 
			
			// e-mail
			lvsi = new ListViewItem.ListViewSubItem();
			lvi.SubItems.Add(lvsi); 


			return lvi; 
		}

		// --------------------------
		public void ObserverUpdate(object sender, ObserverUpdateEventArgs e)
		{
			// No event types are handled, so observer notifications have no effect here.
			switch (e.EventType)
			{
			}
		}

	}

}
