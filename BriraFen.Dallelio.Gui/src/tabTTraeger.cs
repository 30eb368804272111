/*
 * Tab page listing the TTraeger entries of the Tilgungstraeger collection passed in through
 * EditObject, with their total in the status bar. Double-click, Open, New and the context menu all
 * lead to onEdit. onEdit shows a modal DlgTTraeger and, on OK, adds a new entry to both the
 * collection and the list, or refreshes an edited row. onDelete removes an entry from both. Each
 * of these changes raises the private ObjectChangedEvent, whose handler onObjectChanged rewrites
 * the sum panel. OnViewerLoad must run before OnViewerActivate, which rebuilds the list each time.
 */
using System;
using System.Windows.Forms;
using System.Collections.Specialized;
using BriraFen.Framework.Persistence;
using BriraFen.Framework.Utility;
using BriraFen.Framework.XTended;
using BriraFen.Framework.UI.Controls;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Java;



using BriraFen.Dallelio.BusinessObjects;

namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// Summary description for tabTTraeger.
	/// </summary>
	public class tabTTraeger : tabTTraeger_vo, IViewer, IObserver
	{
		/// <summary>
		/// Holds the same reference as tilgungstraeger; the EditObject setter keeps the two in
		/// step.
		/// </summary>
		private object editObject = null;
        
		public tabTTraeger()
		{

		}

		#region IViewer Members

        public StringCollection EnabledMenuItems
        {
            get 
            {
                StringCollection sc = new StringCollection();
                sc.AddRange(DallelioMenu.SureItems);
                sc.AddRange(DallelioMenu.KundeItems);
                // Data menu items are offered only when the collection has at least one entry.
                if (Tilgungstraeger.Count > 0)
                {
                    sc.AddRange(DallelioMenu.DataItems);
                }
                return sc;
            }
        }

		private Tilgungstraeger tilgungstraeger=null;
		public Tilgungstraeger Tilgungstraeger
		{
			get
			{
				return tilgungstraeger;
			}
		}

        public object EditObject
        {
            get { return editObject; }
            set 
            { 
                editObject = value; 
                // The value must be a Tilgungstraeger or null; any other type throws
                // InvalidCastException here.
                tilgungstraeger = (Tilgungstraeger) value;
            }
        }

        public bool OnViewerLoad()
        {
            ColumnHeader ch=null;

			ch = new ColumnHeader();
			ch.Text="Art"; ch.Width=120; ch.TextAlign=HorizontalAlignment.Left;
			lvTTraeger.Columns.Add(ch); 
			ch = new ColumnHeader();
			ch.Text="Bezeichnung";ch.Width=200; ch.TextAlign=HorizontalAlignment.Left;
			lvTTraeger.Columns.Add(ch);
            ch = new ColumnHeader();
            ch.Text = "Stichtag"; ch.Width = 80; ch.TextAlign = HorizontalAlignment.Right;
            lvTTraeger.Columns.Add(ch);
            ch = new ColumnHeader();
            ch.Text = "Betrag";ch.Width = 120; ch.TextAlign = HorizontalAlignment.Right;
			lvTTraeger.Columns.Add(ch);	
            //
            lvTTraeger.FullRowSelect= true;
            lvTTraeger.LabelEdit = false;
            lvTTraeger.MultiSelect=false;
			lvTTraeger.GridLines = true;
            // The view mode comes from UserSettings and is kept current by onMessageServerEvent.
            lvTTraeger.View = UserSettings.ListView_View;

            lvTTraeger.DoubleClick += new EventHandler(onListViewDoubleClick);
            // Every raise of ObjectChangedEvent refreshes the sum panel through this handler.
            ObjectChangedEvent+=new ObjectChanged(onObjectChanged);
            MessageServer.OnMessageServerEvent+=new MessageServerEvent(onMessageServerEvent);
            this.Disposed+=new EventHandler(onViewerDisposed);

            createMenu();

            lvTTraeger.SmallImageList = AppConfig.GetSmallImageList("standard");
            lvTTraeger.LargeImageList = AppConfig.GetLargeImageList("standard");
            
            return true;
        }

        public void onMessageServerEvent(object sender, XEventArgs e)
        {
            string s = e.Identifier;
            switch (s)
            {
                // Only this message is handled: the list re-reads the view mode after a user
                // change; other identifiers are ignored.
                case "OnListView_View_Changed":
                    lvTTraeger.View = UserSettings.ListView_View;
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Detaches from MessageServer on disposal so its event no longer reaches this control.
        /// </summary>
        private void onViewerDisposed(object sender, EventArgs e)
        {
            MessageServer.OnMessageServerEvent-=new MessageServerEvent(onMessageServerEvent);
        }

        protected void onListViewDoubleClick(object sender,EventArgs e)
        {
            onEdit((BriraFen.Dallelio.BusinessObjects.TTraeger) lvTTraeger.FocusedItem.Tag,lvTTraeger.FocusedItem);
        }

        public void OnNew()
        {
            onEdit(null,null);
        }

		public TTraeger TTraeger
		{
			get
			{
				return (TTraeger)EditObject;
			}
		}

		public Kunde Kunde
		{
			get
			{
				// The owning Kunde is the collection's ParentObject.
				return (Kunde) Tilgungstraeger.ParentObject;
			}
		}

        public void OnSave()
        {
            // Persists changes by saving the owning Kunde instead of the collection itself.
            Kunde.Save();
        }

        public void OnOpen()
        {
            if (lvTTraeger.FocusedItem != null)
            {
                onEdit((BriraFen.Dallelio.BusinessObjects.TTraeger) lvTTraeger.FocusedItem.Tag,lvTTraeger.FocusedItem);
            }
            else
            {
                OnNew();
            }
        }

		/// <summary>
		/// A null obj means "create": a fresh entry comes from Tilgungstraeger.NewObject and is
		/// added to the collection only after the dialog closes with OK. An existing entry is
		/// passed to the dialog directly, and its row is refreshed only when obj reports IsChanged
		/// afterwards.
		/// </summary>
		protected void onEdit(TTraeger obj, ListViewItem item)
		{
			DlgTTraeger dlg = null;
			dlg = new DlgTTraeger();

			if (obj == null)
			{	
				obj = Tilgungstraeger.NewObject();
				dlg.IsNew = true;
			}
			else
			{
				dlg.IsNew = false;
			}

			dlg.EditObject=obj;

			// The dialog is shown only when both its load and activate steps return true.
			if (dlg.OnViewerLoad())
			{
				if (dlg.OnViewerActivate())
				{
					dlg.ShowDialog(this);
					if (dlg.DialogResult == DialogResult.OK)
					{
						if (dlg.IsNew)
						{
							item = makeRow(obj);
							if (item != null)
							{
								Tilgungstraeger.Add(obj);
								lvTTraeger.Items.Add(item);	
                                item.Selected=true;
                                item.Focused=true;
                                if (ObjectChangedEvent!= null)
                                {ObjectChangedEvent(this,null);}                                                                
							}
						}
						else
						{
                            if (obj.IsChanged)
                            {
                                updateRow(item, obj);
                                if (ObjectChangedEvent!= null)
                                {ObjectChangedEvent(this,null);}                                
                            }                            
							
						}
					}
				}
			}
			// A form shown with ShowDialog is not disposed on closing, so it is disposed here on
			// every path that reaches this line.
			dlg.Dispose();
		}

        protected void onObjectChanged(object sender, XEventArgs e)
        {
            // The total is formatted as currency for the current culture.
            sbPanelSumme.Text= "Summe Tilgungsträger: " + Tilgungstraeger.Value.ToString("c");
        }

		/// <summary>
		/// Tag holds the TTraeger itself so the edit and delete handlers can recover it from the
		/// focused item.
		/// </summary>
		private ListViewItem makeRow(TTraeger obj)
		{
			ListViewItem lvi = null;
			ListViewItem.ListViewSubItem lvibase = null;

			lvi = new ListViewItem();
			lvi.ImageIndex = 0;
			lvi.Tag = obj;
			// Four columns plus the item's own first subitem give five subitems; updateRow writes
			// indices 0 to 3.
			for (int i = 0; i < lvTTraeger.Columns.Count;i++)
			{
				lvibase = new ListViewItem.ListViewSubItem();
				lvi.SubItems.Add(lvibase);
			}

			if (!updateRow(lvi, obj))
			{throw(new Exception("Fehler in tabTTraeger.UpdateRow( ... )"));}

			return lvi;
		}

		private bool updateRow(ListViewItem lvi, TTraeger obj)
		{
			ListViewItem.ListViewSubItem lvibase1=null;

			lvibase1=lvi.SubItems[0];
			lvibase1.Text = obj.Art;
			lvi.SubItems[0] = lvi.SubItems[0];
			lvibase1 = lvi.SubItems[1];
			lvibase1.Text = obj.Bezeichnung;
			lvi.SubItems[1] = lvi.SubItems[1];
			lvibase1 = lvi.SubItems[2];
			// Stichtag is shown as a short date and Betrag as currency, both in the current
			// culture.
			lvibase1.Text= obj.Stichtag.ToString("d");
			lvi.SubItems[2] = lvi.SubItems[2];
            lvibase1 = lvi.SubItems[3];
            lvibase1.Text= obj.Betrag.ToString("c");
            lvi.SubItems[3] = lvi.SubItems[3];

			return true;

		}

        public bool OnViewerActivate()
        {
             ListViewItem lvi = null;
             TTraeger tt = null;
             // Items.Clear keeps the columns built in OnViewerLoad, so only the rows are rebuilt
             // from the collection.
             lvTTraeger.Items.Clear();

			for (int i = 0; i < Tilgungstraeger.Count;i++)
			{
				tt = (TTraeger) Tilgungstraeger[i];
				lvi = makeRow(tt);
				if (lvi != null)
				{
					lvTTraeger.Items.Add(lvi);
				}
			}
            // Raised even for an empty collection, so the sum panel is set on every activation.
            if (ObjectChangedEvent!= null)
            {ObjectChangedEvent(this,null);}
            return true;

        }

        public bool OnViewerDeActivate()
		{
			return true;
		}

		private void createMenu()
		{
			XContextMenu xcm = new XContextMenu();
			// Shortcut values equal the Keys combinations, so Ctrl+B, Ctrl+N and Ctrl+L trigger
			// edit, new and delete.
			MenuItem mit=new MenuItem("&Bearbeiten",new EventHandler(onMnuEdit),(Shortcut) (Keys.Control|Keys.B));
            MenuItem mitNew=new MenuItem("&Neu",new EventHandler(onMnuNew),(Shortcut) (Keys.Control|Keys.N));
            MenuItem mitDelete=new MenuItem("&Löschen",new EventHandler(onMnuDelete),(Shortcut) (Keys.Control|Keys.L));
			xcm.MenuItems.Add(mit);
            xcm.MenuItems.Add(mitNew);
            xcm.MenuItems.Add("-");
            xcm.MenuItems.Add(mitDelete);
			lvTTraeger.ContextMenu=xcm;
		}

		/// <summary>
		/// With no focused row, Edit falls back to creating a new entry.
		/// </summary>
		protected void onMnuEdit(object sender , EventArgs e)
		{
            if (lvTTraeger.FocusedItem != null)
            {
                onEdit((BriraFen.Dallelio.BusinessObjects.TTraeger)lvTTraeger.FocusedItem.Tag, lvTTraeger.FocusedItem);
            }
            else
            {
                OnNew();
            }
		}

        public void OnDelete()
        {
            onMnuDelete(null,null);
        }

		protected void onMnuDelete(object sender , EventArgs e)
		{
			ListViewItem lvi = lvTTraeger.FocusedItem;
			// The confirmation appears only when a row is focused; answering No leaves the list
			// and the collection unchanged.
			if ((lvi != null) && ((MessageBox.Show(this,"Wollen Sie den Tilgungsträger wirklich löschen?","Sicher?"
				,MessageBoxButtons.YesNo,MessageBoxIcon.Question))
				== DialogResult.Yes))
			{
				onDelete((BriraFen.Dallelio.BusinessObjects.TTraeger)lvi.Tag,lvi);
			}
		}
		protected void onMnuNew(object sender, EventArgs e)
		{
			onEdit(null,null);
		}
 
		protected void onDelete(BriraFen.Dallelio.BusinessObjects.TTraeger obj , ListViewItem item)
		{
			// The row and the collection entry are removed together so that the list and
			// Tilgungstraeger stay in step before the sum is recalculated.
			lvTTraeger.Items.Remove(item);
			Tilgungstraeger.Delete(obj);
            if (ObjectChangedEvent!= null)
            {ObjectChangedEvent(this,null);}
		}

        #endregion

        #region IObserver Members

        public void ObserverUpdate(object sender, ObserverUpdateEventArgs e)
        {
            string EventType;
            EventType=e.EventType;
            switch (EventType) 
            {
                case "put your changes here": 
                    break;
            }
        }
        #endregion

        #region delegates

        /// <summary>
        /// Private event, raised with null arguments after each add, edit, delete and activation.
        /// </summary>
        private delegate void ObjectChanged(object sender, XEventArgs e);

        private event ObjectChanged ObjectChangedEvent;

        #endregion

	}
}
