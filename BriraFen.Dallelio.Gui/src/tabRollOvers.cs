/*
 * Shows the rollovers of one Konto in a list view and lets the user create, edit, delete and
 * bulk-delete them through dialogs, a context menu and two wizards. The Konto comes from
 * EditObject, which must be set before OnViewerLoad because creating the columns already reads its
 * currency ID. OnViewerLoad then builds the menu and columns and subscribes to the shared
 * MessageServer, and OnViewerActivate fills the list. Edits change the Konto's RollOvers
 * collection first and then copy the change into list rows, whose Tag holds a ListItem wrapping
 * the RollOver. Most actions end in a finally block that calls updateGui, so the summary label is
 * refreshed after every change, even one that threw.
 */
using System;
using System.Collections.Specialized;

using System.Windows.Forms;


using BriraFen.Framework.Persistence;
using BriraFen.Framework.XTended;
using BriraFen.Framework.Utility;
using BriraFen.Framework.IO;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Java;

using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.DataLayer;
using BriraFen.Dallelio.Gui.Core;

namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// Summary description for tabRollOvers.
	/// </summary>
	///
	public class tabRollOvers: tabRollOvers_vo, IViewer, IObserver
	{
		#region Member Variables
		/// <summary>
		/// Holds whatever the host assigns through EditObject; Konto casts it on each access, so it
		/// must be a Konto before any member that reads Konto runs.
		/// </summary>
		private object editObject=null;
		#endregion

		#region Constructors
		public tabRollOvers()
		{
		}

		/// <summary>
		/// Unsubscribes from the static MessageServer event so the shared event no longer
		/// references this control after disposal; removal matches by target and method, so it does
		/// nothing if OnViewerLoad never subscribed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			MessageServer.OnMessageServerEvent-=new MessageServerEvent(onMessageServerEvent);
			base.Dispose(disposing);
		}
		#endregion

        #region implement interfaces

        #region IViewer--------------------------------------------------

        public System.Collections.Specialized.StringCollection EnabledMenuItems
        {
            get
            {
                // Builds a new collection on every read, joining four DallelioMenu groups in a
                // fixed order, so changing the returned collection does not change those groups.
                StringCollection menuItems=new StringCollection();
                menuItems.AddRange(DallelioMenu.SureItems);
                menuItems.AddRange(DallelioMenu.KundeItems);
                menuItems.AddRange(DallelioMenu.DataItems);
                menuItems.AddRange(DallelioMenu.AssistItems);
                return menuItems;
            }
        }
		public object EditObject
		{
			set
			{
				editObject=value;
			}
			get
			{
				return editObject;
			}
		}

        public Konto Konto
        {
            get { return (Konto)EditObject; }
        }
        
        /// <summary>
        /// Casts the Konto's ObjectFactory; onEdit uses it to create new RollOver objects for the
        /// Konto.
        /// </summary>
        public DallelioFactory DallelioFactory
        {
            get{return (DallelioFactory)(this.Konto.ObjectFactory);}
        }

        #endregion

        #region Eventdelegates

        protected void onMenuSwitchWizard(object sender, System.EventArgs e)
        {
            this.OnSwitchWizard();
        }
        
        /// <summary>
        /// Shows a notice when the Konto's IsAlive is false and returns IsAlive, so callers simply
        /// return on false.
        /// </summary>
        public bool checkAlive()
        {
            bool ret=this.Konto.IsAlive;
            if(!ret)
            {
                    MessageBox.Show("Dieses Aktion"
                        +"\r\nkönnen Sie nicht durchführen!"
                        +"\r\nMögliche Ursachen:"
                        +"\r\nKonto ist geschlossen."
                        +"\r\nKonto wurde bereits zurückgezahlt.","Hinweis");
            }
            return ret;
        }
        
        /// <summary>
        /// Opens the switch wizard modally after the IsAlive check and throws if its OnViewerLoad
        /// fails; unlike OnRolloverWizard it does not rebuild the list or the label afterwards.
        /// </summary>
        public void OnSwitchWizard()
        {
            WizardSwitch wizardSwitch=null;
            if(!checkAlive())
            {
                return;
            }
            wizardSwitch=new WizardSwitch();
            wizardSwitch.Konto=this.Konto;
            if(!wizardSwitch.OnViewerLoad())
            {
                throw new Exception("Fehler beim OnViewerLoad() von SwitzchRollOver");
            }
            wizardSwitch.ShowDialog();
            wizardSwitch.Dispose();
        }

        protected void onRollOverWizard(object sender, System.EventArgs e)
        {
            this.OnRolloverWizard();
        }
        
        /// <summary>
        /// Because the finally block also runs on the early returns, every call rebuilds the list
        /// from Konto.RollOvers and refreshes the label, whether or not the wizard was shown;
        /// changes the wizard made to the collection appear through that rebuild.
        /// </summary>
        public void OnRolloverWizard()
        {
            WizardRollOver wizardRollOver=null;
            try
            {
                if(!checkAlive())
                {
                    return;
                }
                wizardRollOver=new WizardRollOver();
                wizardRollOver.Konto=this.Konto;

                if(!this.Konto.IsAlive)
                {
                    MessageBox.Show("Für dieses Konto"
                                +"\r\nkönnen Sie keinen Rollover erfassen!"
                                +"\r\nMögliche Ursachen:"
                                +"\r\nKonto ist geschlossen."
                                +"\r\nKonto wurde bereits zurückgezahlt.","Hinweis");
                    return;
                }

                if(!wizardRollOver.OnViewerLoad())
                {
                    throw new Exception("Fehler beim OnViewerLoad() von WizardRollOver");
                }   

                wizardRollOver.ShowDialog();  
            }
            finally
            {
                if(wizardRollOver!=null) wizardRollOver.Dispose();
                fillLV();
                updateGui();
            }
        }

        /// <summary>
        /// Appends a row for the RollOver carried in e.Cargo without adding it to Konto.RollOvers,
        /// so the row survives the next fillLV only if the RollOver is already in that collection.
        /// </summary>
        public void OnRollOverCreated(object sender, BriraFen.Framework.Utility.XEventArgs e)
        {
            RollOver rollOver=null;
            ListViewItem lvi=null;
            try
            {
                rollOver=(RollOver)e.Cargo;
                lvi=createRow();
                lvi.Tag=new ListItem("RollOver",rollOver);
                lvRollOver.Items.Add(lvi);
                updateRow(lvi,rollOver);
            }
            finally
            {
                lvRollOver.Update();
                // Set in finally, so the Konto is flagged as changed even if the cast or row
                // creation throws.
                this.Konto.IsChanged=true;
                updateGui();
            }          
        }
  
		public bool OnViewerLoad()
		{
			createContextMenu();
			createColumns();
            lvRollOver.SmallImageList=AppConfig.GetSmallImageList("standard");
            lvRollOver.LargeImageList=AppConfig.GetLargeImageList("standard");
            lvRollOver.View=UserSettings.ListView_View;
            // Removing before adding keeps a single MessageServer subscription if OnViewerLoad
            // runs more than once.
            MessageServer.OnMessageServerEvent-=new MessageServerEvent(onMessageServerEvent);
            MessageServer.OnMessageServerEvent+=new MessageServerEvent(onMessageServerEvent);
            lvRollOver.DoubleClick+=new System.EventHandler(onLVDoubleClick);  
			return true;
		}
        /// <summary>
        /// Reacts only to "OnListView_View_Changed" by re-reading the user's list view style; other
        /// identifiers are ignored.
        /// </summary>
        public void onMessageServerEvent(object sender, BriraFen.Framework.Utility.XEventArgs e)
        {
            string msgEvent=e.Identifier;
            switch(msgEvent)
            {
                case "OnListView_View_Changed":
                lvRollOver.View=UserSettings.ListView_View;
                    break;
            }
        }
		public bool OnViewerDeActivate()
		{
			return true;
		}
		
		public bool OnViewerActivate()
		{
            // Rewrites column 1's header so that a Konto assigned after OnViewerLoad shows its own
            // currency ID, then rebuilds all rows.
            lvRollOver.Columns[1].Text=this.Konto.WaehrungID+" Saldo";
			fillLV();
			return true;
		}
		
        private void createContextMenu()
        {
            XContextMenu cm=new XContextMenu();
            MenuItem menuItem1=new MenuItem("&Bearbeiten",new EventHandler(this.onMnuEdit),Shortcut.CtrlB);
            MenuItem menuItem2=new MenuItem("&Neu",new EventHandler(onMnuNew),Shortcut.CtrlN );
            MenuItem menuItem3=new MenuItem("&Löschen",new EventHandler(onMnuDelete),Shortcut.CtrlL);
            MenuItem menuItem4=new MenuItem("Alle Lö&schen",new EventHandler(this.OnDeleteAll),Shortcut.CtrlS);
            MenuItem menuItem5=new MenuItem("Assistent &Rollover",new EventHandler(onRollOverWizard),Shortcut.CtrlR);
            MenuItem menuItem6=new MenuItem("Assistent S&witch",new EventHandler(this.onMenuSwitchWizard),Shortcut.CtrlW);
            
            cm.MenuItems.Add(menuItem1);
            cm.MenuItems.Add(menuItem2);
            // The "-" entries are separators, splitting the menu into edit, delete and wizard
            // groups.
            cm.MenuItems.Add("-");
            cm.MenuItems.Add(menuItem3);
            cm.MenuItems.Add(menuItem4);
            cm.MenuItems.Add("-");
            cm.MenuItems.Add(menuItem5);
            cm.MenuItems.Add(menuItem6);
            lvRollOver.ContextMenu=cm;
        }		
		
		/// <summary>
		/// Edits the first selected row; with nothing selected it creates a new rollover instead,
		/// the same rule OnOpen follows.
		/// </summary>
		private void onMnuEdit(object sender, System.EventArgs e)
		{
			ListViewItem lvi=null;
			if(lvRollOver.SelectedItems.Count!=0)
			{
				lvi=lvRollOver.SelectedItems[0];
				if(lvi!=null)
				{				
					onEdit(lvi,(ListItem)lvi.Tag);
				}
			}
			else
			{
				this.OnNew();
			}

		}		
		
		private void onMnuNew(object sender, System.EventArgs e)
		{
			this.OnNew();
		}
        public void OnNew()
        {
            if(!checkAlive())
            {
                return;
            }          
            // Passing null for both arguments is what makes onEdit create a new RollOver instead
            // of editing one.
            onEdit(null,null);
        }
		public void OnSave()
		{
            // Saving goes through the Kunde that owns the Konto rather than through the rollover
            // list.
            this.Konto.Kunde.Save();
		}
		public void OnOpen()
		{
			if (lvRollOver.SelectedItems.Count>0)
			{
				onEdit(lvRollOver.SelectedItems[0],(ListItem)lvRollOver.SelectedItems[0].Tag);
			}
			else
			{
				this.OnNew();
			}
		}
		
		public void OnDelete()
		{
			// Reuses the context menu handler, which ignores its sender and event arguments, so
			// nulls are fine.
			onMnuDelete(null,null);
		}
		
		private void OnDeleteAll(object sender, System.EventArgs e)
		{
			RollOvers rollOvers=null;
            int lastItemIndex=0;
			try
			{
                if(MessageBox.Show(this,"Wollen Sie wirklich alle Rollover löschen?","Sicher?",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
                {
                    Konto konto=this.Konto;
                    rollOvers=konto.RollOvers;
                    // Deleting from the last index down keeps the remaining indices valid: with
                    // Count 3 it deletes 2, 1, 0, whereas deleting 0 first would shift the others
                    // down. With Count 0 the start is -1 and the loop does nothing.
                    lastItemIndex=rollOvers.Count-1;
                    for(int i=lastItemIndex;i>=0;i--)
                    {
                        rollOvers.Delete(i);
                    }
                    lvRollOver.Items.Clear();
                }
			}
			finally
			{
				updateGui();
			}
		}
		/// <summary>
		/// After confirmation, removes the first selected row's RollOver from Konto.RollOvers and
		/// removes only that row; the other rows are not recomputed.
		/// </summary>
		private void onMnuDelete(object sender, System.EventArgs e)
		{
			ListViewItem lvi=null;
			RollOver rollOver=null;
			ListItem item=null;
			try
			{
				if(lvRollOver.SelectedItems.Count!=0)
				{
					lvi=lvRollOver.SelectedItems[0];
					if(lvi!=null)
					{
                        if(MessageBox.Show(this,"Wollen Sie den Rollover wirklich löschen?","Sicher?",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
                        {
                            item=(ListItem)lvi.Tag;
                            rollOver=(RollOver)item.Value;
                            if(rollOver==null)
                            {
                                throw new Exception("Fehler beim Löschen von rollOver mit ID : " + item.Value.ToString() + " in Methode tabRollOver.onMnuDelete()");
                            }
                            this.Konto.RollOvers.Delete(rollOver);
                            lvi.Remove();
                        }
					}
				}
			}
			finally
			{
				updateGui();
			}
		}

        private void onLVDoubleClick(object sender, System.EventArgs e)
        {
            ListItem item;
            ListViewItem lvi=null;   
            
            lvi=lvRollOver.SelectedItems[0];
            // Takes the RollOver from the ListItem stored in the first selected row's Tag.
            item=(ListItem)lvi.Tag;
            onEdit(lvi,item);  
 
        }

		/// <summary>
		/// A null lvi means a new rollover: it is created through the factory and added to
		/// Konto.RollOvers before the dialog opens; otherwise the RollOver comes from item.Value.
		/// </summary>
		private void onEdit(ListViewItem lvi,ListItem item)
		{
			IViewer editViewer=null;
			RollOver rollOver=null;
			ListItem listItem=null;
			bool isNew=false;
			try
			{
                if(lvi!=null)
                {
                    rollOver=(RollOver)item.Value;
                }
                else
                {
                    isNew=true;
                    rollOver=(RollOver)DallelioFactory.NewObject("RollOver",this.Konto);
                    this.Konto.RollOvers.Add(rollOver);
                }
				if(rollOver==null)
				{
					throw new Exception("Fehler in tabRollOver.onEdit() beim erstellen von rollOver: " + item.TextValue.ToString() + " - " + item.Value.ToString() );
				}
				// Euro accounts get DlgRolloverEuro, all others DlgRollover; both receive the
				// Konto, and the RollOver as EditObject.
				if(this.Konto.IsEuro)
				{
					editViewer=new DlgRolloverEuro();
                    ((DlgRolloverEuro)editViewer).Konto=this.Konto;
				}
				else
				{
					editViewer=new DlgRollover();
					((DlgRollover)editViewer).Konto=this.Konto;
				}
				editViewer.EditObject=rollOver;
				// The && short-circuits: if OnViewerLoad returns false, OnViewerActivate is not
				// called and no dialog is shown.
				if(editViewer.OnViewerLoad() && editViewer.OnViewerActivate())
				{
					((Form)editViewer).ShowDialog(this);
					if(((Form)editViewer).DialogResult==DialogResult.OK)
					{
                        if(isNew)
                        {
                            lvi=createRow();
                            lvi.Tag=new ListItem("RollOver",rollOver);
                            lvRollOver.Items.Add(lvi);
                            updateRow(lvi,rollOver);  
                        }
                        else
                        {
                            // For an edited rollover, redraws the edited row and every row after
                            // it from its own RollOver; earlier rows stay as they are. Example:
                            // editing row 2 of 5 redraws rows 2, 3 and 4 (zero-based).
                            for(int i=lvi.Index;i<lvi.ListView.Items.Count;i++)
                            {
                                listItem=(ListItem)lvRollOver.Items[i].Tag;
                                updateRow(lvRollOver.Items[i],(RollOver)listItem.Value);
                            }
                        }
					}
                    else
                    {
                        // A new RollOver whose dialog was not confirmed with OK is taken back out
                        // of the ObjectList, so only confirmed new rollovers stay on the Konto.
                        if(isNew)
                        {
                            this.Konto.RollOvers.ObjectList.Remove(rollOver);     
                        }
                    }
				}

			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				// Disposes the dialog whether it closed normally or threw.
				if(editViewer!=null) ((Form)editViewer).Dispose();
				updateGui();
			}
            
		}
		/// <summary>
		/// Adds seven columns, a left-aligned date followed by six right-aligned values; their
		/// order must match the subitem indices 0 to 6 that updateRow writes.
		/// </summary>
		private void createColumns()
		{
			ColumnHeader  columnHeader=null;

			columnHeader=new ColumnHeader();
			columnHeader.Text="Datum";
			columnHeader.Width=80;
			columnHeader.TextAlign=HorizontalAlignment.Left;
			lvRollOver.Columns.Add(columnHeader);

			columnHeader=new ColumnHeader();
			// Labelled with the Konto's currency ID; OnViewerActivate rewrites this header later.
			columnHeader.Text=this.Konto.WaehrungID + " Saldo";
			columnHeader.Width=80;
			columnHeader.TextAlign=HorizontalAlignment.Right;
			lvRollOver.Columns.Add(columnHeader);
            
            columnHeader=new ColumnHeader();
            columnHeader.Text="€ Saldo";
            columnHeader.Width=80;
            columnHeader.TextAlign=HorizontalAlignment.Right;
            lvRollOver.Columns.Add(columnHeader);

			columnHeader=new ColumnHeader();
            columnHeader.Text="Kurs";
			columnHeader.Width=65;
			columnHeader.TextAlign=HorizontalAlignment.Right;
			lvRollOver.Columns.Add(columnHeader);

            columnHeader=new ColumnHeader();
            columnHeader.Text="Kurs % +/-";
            columnHeader.Width=65;
            columnHeader.TextAlign=HorizontalAlignment.Right;
            lvRollOver.Columns.Add(columnHeader);
            
            columnHeader=new ColumnHeader();
            columnHeader.Text="% Zinsen";
            columnHeader.Width=60;
            columnHeader.TextAlign=HorizontalAlignment.Right;
            lvRollOver.Columns.Add(columnHeader);
			
            columnHeader=new ColumnHeader();
            columnHeader.Text="Zinsenrate";
            columnHeader.Width=70;
            columnHeader.TextAlign=HorizontalAlignment.Right;
            lvRollOver.Columns.Add(columnHeader);
		}
		/// <summary>
		/// Rebuilds all rows from Konto.RollOvers in collection order, each Tag wrapping its
		/// RollOver under the RollOver's ClassName.
		/// </summary>
		private void fillLV()
		{
			ListViewItem lvi=null;
			RollOver rollOver=null;
			try
			{
				int count=this.Konto.RollOvers.Count;
				lvRollOver.Items.Clear();
				for(int i=0;i<count;i++)
				{
					lvi=createRow();					
                    rollOver=(RollOver)this.Konto.RollOvers[i];
					if(!updateRow(lvi,rollOver))
					{
						throw new Exception("Fehler in tabRollOvers.fillLV() updateRow!: ");
					}
                    lvi.Tag=new ListItem(rollOver.ClassName.ToString(),rollOver);
					lvRollOver.Items.Add(lvi);
				}
			}
			finally
			{
				updateGui();
			}
		}
		private void updateGui()
		{
			// Shows the Konto's weighted rate with five decimals and its total interest with
			// Format_Betrag's default precision; Update repaints the label at once instead of
			// waiting for the message loop.
			lbInfo.Text = 
				string.Format("Gewichteter Kurs: {0}, Zinsen gesamt: {1}",
				AppConfig.Format_Betrag(this.Konto.Kurs_Gewichtet,5),AppConfig.Format_Betrag(this.Konto.Zins_Betrag));
			lbInfo.Update();
		}
		/// <summary>
		/// Creates an item with image 0 and one empty subitem per column; subitem 0 is the item's
		/// own text, so updateRow's index n appears in column n.
		/// </summary>
		private ListViewItem createRow()
		{
			ListViewItem lvi=null;
			ListViewItem.ListViewSubItem lvsi=null;
			lvi=new ListViewItem();
			lvi.ImageIndex=0;
			for(int col=0;col<lvRollOver.Columns.Count;col++)
			{
				lvsi=new ListViewItem.ListViewSubItem();
				lvi.SubItems.Add(lvsi);
			}
			return lvi;
		}
		/// <summary>
		/// Fills all seven cells: the date as a short date string, the balance from GetFWSaldo and
		/// the euro balance from GetESaldo, Kurs with five decimals, Kursschwankung followed by a
		/// percent sign, Zins rounded by Zinsen.Zinssatz_gerundet with the RollOver's RundungID and
		/// RundungArtID and shown with four decimals, and ZinsenRate. It always returns true.
		/// </summary>
		private bool updateRow(ListViewItem lvi,RollOver rollOver)
		{
            lvi.SubItems[0].Text=rollOver.Datum.ToShortDateString();
            lvi.SubItems[0]=lvi.SubItems[0];

            lvi.SubItems[1].Text=AppConfig.Format_Betrag(rollOver.GetFWSaldo());
            lvi.SubItems[1]=lvi.SubItems[1];
            
            lvi.SubItems[2].Text=AppConfig.Format_Betrag(rollOver.GetESaldo());
            lvi.SubItems[2]=lvi.SubItems[2];
            
            lvi.SubItems[3].Text=AppConfig.Format_Betrag(rollOver.Kurs,5);
            lvi.SubItems[3]=lvi.SubItems[3];
            
            lvi.SubItems[4].Text=AppConfig.Format_Betrag(rollOver.Kursschwankung) + " %";
            lvi.SubItems[4]=lvi.SubItems[4];
            
            lvi.SubItems[5].Text=AppConfig.Format_Betrag(Zinsen.Zinssatz_gerundet(rollOver.Zins,rollOver.RundungID,rollOver.RundungArtID),4);
            lvi.SubItems[5]=lvi.SubItems[5];
            
            lvi.SubItems[6].Text=AppConfig.Format_Betrag(rollOver.ZinsenRate);
            lvi.SubItems[6]=lvi.SubItems[6];
            
            return true;
		}
        #endregion

        #region IObserver

        public void ObserverUpdate(object sender, ObserverUpdateEventArgs e)
        {             

            // The single case breaks without action, so every event type is ignored.
            switch(e.EventType)
            {
                case "put your changes here":
                    break;
            }

        }

        #endregion


        #endregion
    }
}
