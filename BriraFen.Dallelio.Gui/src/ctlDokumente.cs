/*
 * Shows the documents of one context in the inherited list view, and lets the user save and open,
 * add, edit or delete them from a context menu. The host must set Dokumentenmanager and IdContext
 * first, because both getters throw while they are unset. OnViewerLoad builds the columns and the
 * menu once. OnViewerActivate reloads the rows from the manager. New and edit go through
 * DlgDokument, delete goes through the manager, and the list is refilled afterwards.
 */
namespace BriraFen.Dallelio.Gui
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Collections.Specialized;
	using System.Windows.Forms;
	using BriraFen.Dallelio.BusinessObjects;
	using BriraFen.Framework.XTended;
	using BriraFen.Framework.Interfaces;
	using BriraFen.Framework.Java;

	/// <summary>
	/// Summary description for ctlDokumente.
	/// </summary>
    public class ctlDokumente : ctlDokumente_vo, IViewer, IObserver
	{
		private EventHandler documentAdded;
		public event System.EventHandler DocumentAdded
		{
			// Synchronized makes add and remove lock on this instance, so concurrent subscriptions
			// cannot lose a handler.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				documentAdded += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				documentAdded -= value;
			}
		}

		#region Private Members
		private BriraFen.Dallelio.BusinessObjects.Dokumentenmanager dokumentenmanager = null;
		private Guid idContext = Guid.Empty;
		private object editObject = null;
		#endregion

        # region Constructor
		public ctlDokumente()
		{
		}
		#endregion

		#region Public Properties
        [Browsable(false)]
        public Dokumentenmanager Dokumentenmanager
        {
            get
			{ 
				if(dokumentenmanager == null)
				{
					// Throws instead of returning null, so a missing setup shows up at the first
					// access.
					throw new NullReferenceException("Dokumentenmanager nicht initialisiert!");
				}
				return dokumentenmanager;
			}
            set{ dokumentenmanager = value; }
        }
        [Browsable(false)]
        public Guid IdContext
        {
            get
			{ 
				// Guid.Empty counts as not set.
				if(idContext == Guid.Empty)
				{
					throw new NullReferenceException("IdContext nicht initialisiert!");
				}
				return idContext;
			}
            set{ idContext = value; }
        }
		public StringCollection EnabledMenuItems
		{
			get
			{
				// A new collection is built on each read from both DallelioMenu lists. Duplicates are
				// kept, because StringCollection allows them.
				StringCollection menu = new StringCollection();
				menu.AddRange(DallelioMenu.SureItems);
				menu.AddRange(DallelioMenu.KundeItems);
				return menu;
			}
		}
		public Object EditObject
		{
			get{ return editObject; }
			set{ editObject = value; }
		}
		#endregion

		#region Private Properties
        private ListView LV
        {
            get
			{ 
				if(lv == null)
				{
					throw new NullReferenceException("LV nicht initialisiert!");
				}
				return lv;
			}
        }
		#endregion

		#region IViewer
		public bool OnViewerLoad()
		{
			// CreateMenu must run before the Popup subscription, because LV.ContextMenu is null
			// until CreateMenu assigns it.
			this.CreateLV();
			this.LV.DoubleClick += new EventHandler(LV_DoubleClick);
			this.CreateMenu();
			this.LV.ContextMenu.Popup += new EventHandler(ContextMenu_Popup);
			return true;
		}
		public bool OnViewerActivate()
		{
			this.FillLV();
			return true;
		}
		#endregion

		#region Private Methods
		private void CreateLV()
		{			
			ColumnHeader oHeader = null;

			// FillLV picks its image indices from this list.
			this.LV.SmallImageList = AppConfig.GetSmallImageList("dokument");

			oHeader = new ColumnHeader();
			oHeader.Text = "Bezeichnung";
			oHeader.Width = 200;
			this.LV.Columns.Add (oHeader);
			
			oHeader = new ColumnHeader();
			oHeader.Text = "Kurzbeschreibung";
			oHeader.Width = 500;
			this.LV.Columns.Add (oHeader);			
		}
		private void FillLV()
		{			
			ListViewItem oItem = null;

			// Clearing first keeps repeated activations from adding the same rows twice.
			this.LV.Items.Clear();
			foreach(Dokument doc in Dokumentenmanager.GetDocumentsByContext(this.IdContext))
			{
				oItem = new ListViewItem();
				// A new item has only one subitem, so a second one is added to give index 1 for
				// the description column.
				oItem.SubItems.Add (new ListViewItem.ListViewSubItem());

				oItem.SubItems[0].Text = doc.Bezeichnung;
				// Line breaks become spaces so the description fits on one row, for example
				// "a\r\nb" becomes "a b".
				oItem.SubItems[1].Text = doc.Kurzbeschreibung.Replace(Environment.NewLine," ");
				// Icon by type name: pdf 0, rtf 1, doc 3, xls 4, any other type 2.
				if (doc.DocTyp.Bezeichnung == "pdf") 
				{
					oItem.ImageIndex = 0;
				}
				else if (doc.DocTyp.Bezeichnung == "rtf")
				{
					oItem.ImageIndex = 1;
				}
				else if (doc.DocTyp.Bezeichnung == "doc")
				{
					oItem.ImageIndex = 3;
				}
				else if (doc.DocTyp.Bezeichnung == "xls")
				{
					oItem.ImageIndex = 4;
				}
				else
				{
					oItem.ImageIndex = 2;
				}
				// The Dokument is kept in Tag so the menu handlers can get it back from the
				// selected row.
				oItem.Tag = doc;
				this.LV.Items.Add (oItem);
			}	
		}
		#endregion

		#region IViewer
		public bool OnViewerDeActivate()
		{
			return true;
		}
		#endregion

		#region IObserver
		public void ObserverUpdate(Object sender, ObserverUpdateEventArgs e)
		{
		}
		#endregion

		#region private Methods
		private void CreateMenu()
		{
			XContextMenu menu = new XContextMenu();

			// Item positions matter: 0 save, 1 separator, 2 new, 3 edit, 4 separator, 5 delete.
			// ContextMenu_Popup enables items by these indices.
			MenuItem item_view			= new MenuItem("Datei speichern unter...",	new EventHandler(OnOpen),		Shortcut.None);
			MenuItem item_new			= new MenuItem("&Neu",			new EventHandler(OnNew),		Shortcut.CtrlN);
			MenuItem item_edit			= new MenuItem("&Bearbeiten",	new EventHandler(OnEdit),		Shortcut.CtrlB);
			MenuItem item_delete		= new MenuItem("&Löschen",		new EventHandler(OnDelete),		Shortcut.CtrlL);

			menu.MenuItems.Add(item_view);
			menu.MenuItems.Add("-");
			menu.MenuItems.Add(item_new);
			menu.MenuItems.Add(item_edit);
			menu.MenuItems.Add("-");
			menu.MenuItems.Add(item_delete);
			this.LV.ContextMenu = menu;
		}
		public void OnOpen(Object sender, EventArgs e)
		{
			Dokument doc = null;
			SaveFileDialog saveFile = null;
			string filename = string.Empty;
			System.IO.FileStream fs = null;
			bool written = false;
			
			if(LV.SelectedItems.Count > 0 && LV.SelectedItems[0] != null)
			{
				doc = LV.SelectedItems[0].Tag as Dokument;
				saveFile = new SaveFileDialog();
				saveFile.RestoreDirectory = true;
				saveFile.Filter = "pdf files (*.pdf)|*.pdf|rtf files (*.rtf)|*.rtf|doc files (*.doc)|*.doc|jpg files (*.jpg)|*.jpg|Bitmap (*.bmp)|*.bmp|Excel (*.xls)|*.xls";
				// FilterIndex counts from 1, so the type Id picks the filter entry; for example,
				// Id 3 preselects the doc filter.
				saveFile.FilterIndex = doc.DocTyp.Id; 
				if (saveFile.ShowDialog(this) == DialogResult.OK)
				{
 					filename = saveFile.FileName;
					try
					{
						fs = new System.IO.FileStream(filename, System.IO.FileMode.Create);
						// The content is loaded only when the document does not already hold it.
						if(doc.Content == null)
						{
							Dokumentenmanager.LoadDocumentContent(doc);
						}
						fs.Write(doc.Content,0,doc.Content.Length);
						written = true;
					}
					catch
					{
						// Any failure, whether creating the file, loading the content or writing,
						// ends up in this message.
						MessageBox.Show(this, "Datei konnte nicht geladen werden!\nÜberprüfen Sie bitte, ob die Datei gerade\nvon einem anderen Prozess verwendet wird!","Laden nicht möglich...!",MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					finally
					{
						// The saved file is opened with its associated program only when the content
						// was written.
						if(fs != null)
						{
							fs.Close();
							if(written)
							{
								System.Diagnostics.Process.Start(filename);
							}
						}
					}
				}
			}
		}
		public void OnDelete(Object sender, EventArgs e)
		{
			Dokument doc = null;

			if(LV.SelectedItems.Count > 0 && LV.SelectedItems[0] != null)
			{
				if(MessageBox.Show(this,"Wollen Sie das Dokument wirklich löschen?","Sicher?",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes )
				{	
					// The selected document is looked up only after the user confirms.
					doc = LV.SelectedItems[0].Tag as Dokument;
                    Dokumentenmanager.RemoveDocument(doc);
					this.FillLV();
				}				
			}
		}
		public void OnNew(Object sender, EventArgs e)
		{
			Dokument doc = null;
			DlgDokument dlg = null;
            
			// A new, empty document is created first and handed to the dialog in new mode.
			doc = Dokument.Create();
            
			try
			{
				dlg = new DlgDokument();

			}
			catch (System.Exception error)
			{
				// If building the dialog throws ArithmeticException, one more attempt is made.
				if(error is System.ArithmeticException)
				{
					dlg = new DlgDokument();
				}
				else
				{
					throw;
				}
			}

			dlg.Dokument = doc;
            dlg.IdContext = IdContext;
			dlg.IsNew = true;
            dlg.Dokumentenmanager = Dokumentenmanager;
			// Only new documents pass the dialog's DocumentAdded on to this control's subscribers.
			dlg.DocumentAdded += new EventHandler(dlg_DocumentAdded);
			if(dlg.ShowDialog() == DialogResult.Abort)
			{
				doc = null;
			}
			// The list is refilled whatever the dialog returns.
			this.FillLV();
			dlg.Dispose();
		}
		private void OnEdit(Object sender, EventArgs e)
		{
			DlgDokument dlg = null;
			Dokument doc = null;

			if(LV.SelectedItems.Count > 0 && LV.SelectedItems[0] != null)
			{	
				doc = LV.SelectedItems[0].Tag as Dokument;

				try
				{
					dlg = new DlgDokument();
				}
				catch (System.Exception error)
				{
					if(error is System.ArithmeticException)
					{
						dlg = new DlgDokument();
					}
					else
					{
						throw;
					}
				}

				dlg.Dokument = doc;
                dlg.IdContext = IdContext;
				dlg.IsNew = false;
                dlg.Dokumentenmanager = Dokumentenmanager;
				// When editing, the list is refilled only if the dialog returns OK.
				if(dlg.ShowDialog() == DialogResult.OK)
				{
					this.FillLV();
				}
				dlg.Dispose();
			}
		}
		#endregion

		#region Event-Handler

		private void dlg_DocumentAdded(object sender, EventArgs e)
		{
			if(this.documentAdded != null)
			{
				// Subscribers receive this control as the sender, not the dialog.
				documentAdded(this, EventArgs.Empty);
			}
		}
		private void LV_DoubleClick(object sender, EventArgs e)
		{
			// A double-click edits the selected document.
			this.OnEdit(this, EventArgs.Empty);
		}
		private void ContextMenu_Popup(object sender, EventArgs e)
		{
			// Save, edit and delete need a selected row; new is always enabled.
			this.LV.ContextMenu.MenuItems[0].Enabled = (LV.SelectedItems.Count > 0);
			this.LV.ContextMenu.MenuItems[2].Enabled = true;
			this.LV.ContextMenu.MenuItems[3].Enabled = (LV.SelectedItems.Count > 0);
			this.LV.ContextMenu.MenuItems[5].Enabled = (LV.SelectedItems.Count > 0);
		}
		#endregion
	}
}
