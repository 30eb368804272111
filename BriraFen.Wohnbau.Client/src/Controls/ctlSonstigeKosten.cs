/*
 * Lets the user maintain the "other costs" of the current consultation as a list of absolute cost
 * items shown in a two-column list view, next to a text box that holds their total. The cost data
 * is always read through Adam.CurrentBeratung.Projektkosten, so Adam must be set before any viewer
 * or menu method runs. OnViewerLoad builds the columns and context menu once, and OnViewerActivate
 * then fills the view. New, wizard, edit and delete actions change the list, rebuild the view with
 * FillListView and refresh the total. The total can be typed in only while the list is empty, and
 * every change to it is written back to the consultation by the TextChanged handler.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Forms;
using TXTextControl;
using BriraFen.ER.WF;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Utility;
using Gui = BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Client.Dialogs;
using BriraFen.Wohnbau.Client.Controls;
using BriraFen.Wohnbau.Client.Helpers;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Report;

namespace BriraFen.Wohnbau.Client.Controls
{
	public class ctlSonstigeKosten : BriraFen.Wohnbau.Client.Controls.ctlSonstigeKosten_vo,IViewer, IMenuClient, IXMenuContext
	{
		#region private members
		private ToolTip tt = new ToolTip();
		#endregion
		#region c'tor
		public ctlSonstigeKosten()
		{
            this.Load+= new EventHandler(ctlSonstigeKosten_Load);
		}
		#endregion
		#region properties
		public BriraFen.Wohnbau.Bll.SonstigeKosten SonstigeKosten
		{
			get
			{
				// Resolved on every access, so it always follows whichever consultation Adam
				// currently points to.
				return Adam.CurrentBeratung.Projektkosten.SonstigeKosten;
			}
		}
        private Adam adam;
        public BriraFen.Wohnbau.Bll.Adam Adam
        {
            get 
            {
                // Fails fast with a named message instead of a bare null dereference further down
                // the Adam.CurrentBeratung chain.
                if(adam==null)
                    throw(new NullReferenceException("ctlSonstigeKosten.Adam nicht initialisiert"));
                return adam;
            }
            set { adam = value; }
        }

        public IViewer Context { get { return this; } }
		#endregion
		#region IViewer
		public bool OnViewerLoad()
		{
            Gui.XContextMenu cMenu=null;
            
            try
            {
                tt.SetToolTip(this.tbSonstigeKosten,"Summe der sonstigen Kosten");
                tt.SetToolTip(this.lvSonstigeKosten,"Teilbeträge der sonstigen Kosten");

                // The menu entries come from the "contextSonstige" definition with this control as
                // the target, and the Popup handler below enables or disables them on each
                // opening.
                cMenu = new BriraFen.Wohnbau.Utility.Windows.Gui.XContextMenu();
                cMenu.MenuItems.AddRange
                (
                     WohnbauExplorer.Instance.GetMenu("contextSonstige",this)
                );
                this.lvSonstigeKosten.ContextMenu = cMenu;
                this.lvSonstigeKosten.ContextMenu.Popup +=new EventHandler(ContextMenu_Popup);

                // Adds the two columns; calling OnViewerLoad a second time would add another pair
                // of columns and another menu.
                CreateListView();
                
                return true;
            }
            catch(Exception ex)
            {
                throw ex;
            }
		}
		public bool OnViewerDeactivate()
		{	
			bool ret = false;
			try
			{
				ret = true;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlSonstigeKosten.OnViewerActivate",ex);
			}
			return ret;
		}
		public bool OnViewerActivate()
		{
			bool ret = false;
			try
			{
				// Once Load has attached the TextChanged handler, this assignment also passes
				// through it whenever the text actually changes.
				this.tbSonstigeKosten.Text = Adam.CurrentBeratung.Projektkosten.SonstigeKosten.Value.ToString();
                FillListView();

				ret = true;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlSonstigeKosten.OnViewerActivate",ex);
			}
			return ret;
		}
		#endregion
		#region IListenItem
        private void ctlSonstigeKosten_Load(object sender, EventArgs e)
        {
            this.tbSonstigeKosten.TextChanged += new EventHandler(tbSonstigeKosten_TextChanged);
            this.lvSonstigeKosten.DoubleClick += new EventHandler(lvSonstigeKosten_DoubleClick);
        }
        public void OnDeleteAll()
        {
            try
            {
                // Removes from the end so that the indices still to be visited stay valid; a count
                // of 3 removes at 2, then 1, then 0.
                for (int i = this.SonstigeKosten.List.Count; i > 0; i--)
                {
                    this.SonstigeKosten.List.RemoveAt(i -1 );
                }
                this.lvSonstigeKosten.Items.Clear();
                // With no items left, the total becomes editable again and is reset to zero.
                this.tbSonstigeKosten.ReadOnly=false;
                this.tbSonstigeKosten.Value = (decimal)0.0;
            }
            catch (Exception ex)
            {
                throw new WohnbauException("ctlSonstigeKosten.OnDeleteAll()", ex);
            }
        }
		public void OnDelete()
		{
			ListViewItem li = null;
			KostenItemAbsolut item = null;

			try
			{
				// With nothing selected, li is null and li.Tag throws, which ends up wrapped in a
				// WohnbauException.
				li = this.lvSonstigeKosten.SelectedItem;
				item = li.Tag as KostenItemAbsolut;
				
				this.lvSonstigeKosten.Items.Remove(li);
				this.SonstigeKosten.List.Remove(item);
				
				// Rebuilding the view makes the list view match the model again after both
				// removals.
				FillListView();
			
				this.tbSonstigeKosten.Value = Adam.CurrentBeratung.Projektkosten.SonstigeKosten.List.ValueAbsolut;
				Adam.CurrentBeratung.Projektkosten.SetChanged(); 
				
			}
			catch(Exception ex)
			{
                throw new WohnbauException("ctlSonstigeKosten.OnDelete()", ex);
            }
		}

		public void OnNew()
		{
            try
            {
                DlgPauschal cDlg = new DlgPauschal();
                cDlg.Label = "Sonstige Kosten";
                // The item is created through the list itself, which is why a cancelled dialog has
                // to remove it again in the else branch.
                cDlg.KostenItem = Adam.CurrentBeratung.Projektkosten.SonstigeKosten.List.CreateAbsolut();
                cDlg.KostenItem.KostenTyp = KostenTyp.GetKostenTyp(KostenTyp.ID_SonstigeKosten);
                cDlg.KostenItem.KostenEinheit = KostenEinheit.GetKostenEinheit(KostenEinheit.ID_Pauschal);
                cDlg.ShowDialog(this);
                if (cDlg.DialogResult == DialogResult.OK)
                {
                    this.FillListView();
                    this.tbSonstigeKosten.Value = Adam.CurrentBeratung.Projektkosten.SonstigeKosten.Value;
                    Adam.CurrentBeratung.Projektkosten.SetChanged(); 
                }
                else
                {
                    this.SonstigeKosten.List.Remove(cDlg.KostenItem);
                }
                cDlg.Dispose();

            }
            catch (Exception ex)
            {
                throw ex ;
            }
		}

		public void OnOpen()
		{
            OnEdit();
        }

		public void OnWizard()
		{
            DlgAssistentKosten cDlg = null;
            ArrayList cDefaults = new ArrayList();
            KostenItemAbsolut k = null;
            KostenItemDefaultAbsolut d = null;
			
			try
			{
                // The dialog is created for the client's Mandant and offers the default cost items
                // of the type set just below.
                cDlg = new DlgAssistentKosten(Adam.Mandant);
                cDlg.Text = "Assistent - Sonstige Kosten";
                cDlg.Typ = KostenTyp.GetKostenTyp(KostenTyp.ID_SonstigeKosten);
				
				if(cDlg.ShowDialog(this) == DialogResult.OK)
				{
                    cDefaults  = cDlg.DefaultKostenItems;
                    
					foreach(IKostenItemDefault item in cDefaults)
					{
						// If a default is not a KostenItemDefaultAbsolut, d is null and the next
						// line throws, which aborts the remaining defaults.
						d = item as KostenItemDefaultAbsolut;
						k = this.SonstigeKosten.List.CreateAbsolut();
                        k.Bezeichnung  = d.Bezeichnung;
                        k.Betrag  = d.Betrag;
                        k.KostenEinheit  = d.KostenEinheit;
                        // The type is always forced to "other costs", whatever type the default
                        // item carries.
                        k.KostenTyp = KostenTyp.GetKostenTyp(KostenTyp.ID_SonstigeKosten);
                        k.Multiplikator = d.Multiplikator;
                    }
				}
				cDlg.Dispose();

				// Runs whether the wizard was confirmed or cancelled.
				FillListView();
				
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlSonstigeKosten.OnWizard",ex);
			}
		}

        public void OnEdit()
        {
            try
            {
                DlgPauschal cDlg = new DlgPauschal();
                cDlg.Label = "Sonstige Kosten";
                // The selected row's model item is handed to the dialog directly, so the dialog
                // works on the very item that sits in the list. With no selection this line
                // throws.
                KostenItemAbsolut item = cDlg.KostenItem = this.lvSonstigeKosten.SelectedItem.Tag as KostenItemAbsolut;
                // Edit() is called before the dialog is shown.
                cDlg.Edit();
                cDlg.ShowDialog(this);
                if (cDlg.DialogResult == DialogResult.OK)
                {
                    this.FillListView();
                    this.tbSonstigeKosten.Text = Adam.CurrentBeratung.Projektkosten.SonstigeKosten.Value.ToString();
                    Adam.CurrentBeratung.Projektkosten.SetChanged();
                    // Both the cost container and the individual item are marked as changed.
                    item.SetChanged();
                }
                cDlg.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		#endregion
		#region CreateListView
		private void CreateListView()
		{
            ColumnHeader clh = null;
            ColumnHeader clh1 = null;
           
            try
            {
                this.lvSonstigeKosten.SmallImageList = WohnbauExplorer.GetSmallImageList("listview");
                this.lvSonstigeKosten.LargeImageList = WohnbauExplorer.GetLargeImageList("listview");


                clh = new ColumnHeader();
                clh.Width = 300;
                clh.Text = "Bezeichnung";
                clh1 = new ColumnHeader();
                clh1.Width = 150;                
                clh1.Text = "Betrag";
                // Amounts are right-aligned so that their decimal places line up.
                clh1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.lvSonstigeKosten.Columns.Add(clh);
                this.lvSonstigeKosten.Columns.Add(clh1);


            }
            catch (Exception ex)
            {
                throw new WohnbauException(" ctlSonstigeKosten.CreateListView()", ex);
            } 
		}
		#endregion
		#region FillListView
		private void FillListView()
		{
			this.lvSonstigeKosten.Items.Clear();
			ListViewItem li = null;

            // Each element is cast to KostenItemAbsolut by the foreach, so an element of any other
            // type would raise InvalidCastException.
            foreach (KostenItemAbsolut item in Adam.CurrentBeratung.Projektkosten.SonstigeKosten)
			{
				li = new ListViewItem();
                li.Tag = item;
				li.Text = item.Bezeichnung;
				li.ImageIndex = 0;
                // "N" formats with group separators and two decimals in the current culture, for
                // example 1234.5 becomes "1.234,50" under German settings.
                li.SubItems.Add(item.Value.ToString("N"));

				this.lvSonstigeKosten.Items.Add(li);
			}
            this.tbSonstigeKosten.Value = this.SonstigeKosten.Value;
            // The total is read-only as soon as one item exists, since it is then derived from the
            // items; with zero items it can be typed in directly.
            this.tbSonstigeKosten.ReadOnly = this.Adam.CurrentBeratung.Projektkosten.SonstigeKosten.List.Count>0;
		}
		#endregion

		#region events

		private void tbSonstigeKosten_TextChanged(object sender, EventArgs e)
		{
            // Writes the typed or assigned total into the consultation on every text change,
            // including changes made by code.
            Adam.CurrentBeratung.SonstigeKosten = this.tbSonstigeKosten.Value;
            Adam.CurrentBeratung.Projektkosten.SetChanged();
		}

		private void ContextMenu_Popup(object sender, System.EventArgs e)
		{
			Gui.XContextMenu cMenu = null;
			// Despite its name, this flag is true when no row is selected and drives the Disabled
			// choice below.
			bool e_selectedItem = true;


			try
			{
				cMenu = this.lvSonstigeKosten.ContextMenu as Gui.XContextMenu;

				if(this.lvSonstigeKosten.SelectedItem != null)
					e_selectedItem = false;

				
				cMenu.SetMenuItemStateVirtual("OnNew",Gui.XMenuItem.MenuItemState.Enabled);
                cMenu.SetMenuItemStateVirtual("OnEdit", e_selectedItem ? Gui.XMenuItem.MenuItemState.Disabled : Gui.XMenuItem.MenuItemState.Enabled);
				cMenu.SetMenuItemStateVirtual("OnDelete",e_selectedItem ? Gui.XMenuItem.MenuItemState.Disabled : Gui.XMenuItem.MenuItemState.Enabled);
				cMenu.SetMenuItemStateVirtual("OnDeleteAll",this.lvSonstigeKosten.Items.Count>0 ? Gui.XMenuItem.MenuItemState.Enabled : Gui.XMenuItem.MenuItemState.Disabled);
				cMenu.SetMenuItemStateVirtual("OnWizard",Gui.XMenuItem.MenuItemState.Enabled);
                // The states set with the Virtual calls above only take effect through this call.
                cMenu.SetMenuItemState();
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlSonstigeKosten.ContextMenu_Popup",ex);
			}
		}
        #endregion
        #region IMenuClient Members

        public StringCollection MenuItems
        {
            get
            {
                StringCollection sc = new StringCollection();
                // Starts from the connected items and then adjusts the list to the current
                // selection.
                string[] mi = WohnbauMenu.GetConnectedItems();
                sc.AddRange(mi);

                sc.Add("OnWizard");

                // Delete and Open are offered only with a selected row, and the Contains checks
                // keep them from appearing twice.
                if (lvSonstigeKosten.SelectedItem != null)
                {
                    if (!sc.Contains("OnDelete"))
                        sc.Add("OnDelete");

                    if (!sc.Contains("OnOpen"))
                        sc.Add("OnOpen");
                }
                else
                {
                    if (sc.Contains("OnDelete"))
                        sc.Remove("OnDelete");

                    if (sc.Contains("OnOpen"))
                        sc.Remove("OnOpen");

                }


                return sc;
            }
        }

        #endregion

        private void lvSonstigeKosten_DoubleClick(object sender, EventArgs e)
        {
            this.OnOpen();
        }

        public void OnMenuItemClick(object sender, System.EventArgs e)
        {
            Gui.XMenuItem xMenuItem = null;
            object[] args = null;

            // Only XMenuItem senders are handled; clicks from any other sender are ignored.
            if (typeof(Gui.XMenuItem).IsInstanceOfType(sender))
            {
                xMenuItem = (Gui.XMenuItem)sender;

                // The item's method name is passed to Prober.Send with this control as the target
                // and no arguments.
                Prober.Send(this, xMenuItem.MethodName, args);
            }
        }
	}
}
