/*
 * Lists the construction-cost assistants of the current Mandant and lets the user create, edit and
 * delete them through a dialog, a context menu or a double click. OnViewerLoad has to run first:
 * it adds the column, image lists, context menu and event handlers. OnViewerActivate then rebuilds
 * the rows from the cached Assistenten collection. Each row keeps its Baukostenassistent in Tag,
 * and the edit and delete paths use that to find the object behind the selection. New objects are
 * added to both the cached collection and the rows, and deleted objects are removed from both, so
 * the two stay in step without a reload.
 */
namespace BriraFen.Wohnbau.Wartung.Client.Viewers 
{
    using System;
    using System.Collections;
    using System.Windows.Forms;

    using BriraFen.Wohnbau.Bll;
    using BriraFen.Wohnbau.Core.Bll;
    using BriraFen.Wohnbau.Utility;
    using BriraFen.Wohnbau.Utility.Windows;
    using BriraFen.Wohnbau.Utility.Windows.Interfaces;
    using BriraFen.Wohnbau.Utility.Windows.Gui;
    using BriraFen.Wohnbau.Wartung.Client.Interfaces;

    public class ViewBkAssistent : ViewBkAssistent_vo, IViewerWartung, IViewer, IXMenuContext 
    {
        #region Members

        private Object editObject;
        /// <summary>
        /// Cache behind the Assistenten property. OnNew and OnDelete add to and remove from this
        /// same reference, so the next FillListView shows those changes without asking Adam again.
        /// </summary>
        private ArrayList assistenten;
        #endregion

        #region Constructors

        public ViewBkAssistent()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The first read fetches Adam.Mandant.Baukostenassistenten and keeps that reference. Every
        /// later read returns the cached reference.
        /// </summary>
        public ArrayList Assistenten
        {
            get
            {
                if(this.assistenten == null)
                {
                    this.assistenten = new ArrayList();
                    this.assistenten = this.Adam.Mandant.Baukostenassistenten;
                }
                
                return assistenten;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the image lists from WartungExplorer and adds a single "Bezeichnung" column 200
        /// pixels wide. It is called from OnViewerLoad; each further call would add another column.
        /// </summary>
        private void CreateLV()
        {
            try
            {
                lv.SmallImageList = WartungExplorer.GetSmallImageList("listview");
                lv.LargeImageList = WartungExplorer.GetLargeImageList("listview");

                ColumnHeader hdr = null;

                hdr = new ColumnHeader();
                hdr.Text = "Bezeichnung";
                hdr.Width = 200;
                lv.Columns.Add(hdr);
            }
            catch(Exception ex)
            {
                throw new WohnbauException("ctlBkAssistenten.CreateLV", ex);
            }
        }

        /// <summary>
        /// Builds a row showing Bezeichnung, with the object in Tag and image 0. With isNew true
        /// the row is appended. With isNew false it replaces the selected row at the same position,
        /// so a selection must exist. Example: three rows with index 1 selected; editing reads
        /// index 1, removes the old row, inserts the new one at 1, and the order is kept.
        /// </summary>
        private void FillListViewItem(Baukostenassistent item, bool isNew)
        {
            ListViewItem lvi = null;

            try
            {
                lvi = new ListViewItem();
                lvi.Text = item.Bezeichnung;
                lvi.Tag = item;
                lvi.ImageIndex = 0;

                // Insert at Count appends at the end, which is the isNew case.
                int index = lv.Items.Count;

                if(!isNew)
                {
                    // The index is read before Remove, because after Remove SelectedItem no longer
                    // points to that row.
                    index = lv.SelectedItem.Index;
                    lv.SelectedItem.Remove();
                }

                lv.Items.Insert(index, lvi);
                // Selecting and focusing the inserted row makes the next edit or delete act on it.
                lv.Items[index].Selected = true;
                lv.Items[index].Focused = true;
            }
            catch(Exception ex)
            {
                throw new WohnbauException("ctlAssistent.FillListViewItem", ex);
            }
        }

        /// <summary>
        /// Rebuilds all rows from Assistenten and restores the previous selection. The selected
        /// object is taken before Clear, because Clear discards the selection.
        /// </summary>
        private void FillListView()
        {
            ListViewItem lvi = null;
            Baukostenassistent citem = null;

            try
            {
                lvi = lv.SelectedItem;

                if(lvi != null)
                {
                    citem = lvi.Tag as Baukostenassistent;
                }

                lv.Items.Clear();

                foreach(Baukostenassistent aitem in this.Assistenten)
                {
                    this.FillListViewItem(aitem, true);
                }

                if(citem != null)
                {
                    foreach(ListViewItem item in lv.Items)
                    {
                        // Tag is typed object, so == compares references. Only the very same
                        // instance is selected again.
                        if(item.Tag == citem)
                        {
                            item.Selected = true;
                            item.Focused = true;
                            break;
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                throw new  WohnbauException("ctlEigenleistung.FillListViewItem", ex);
            }
        }
  
        /// <summary>
        /// Needs a selected row. The order is: read the object from Tag, drop the row, drop it from
        /// the cached collection, call its Remove, then persist with Adam.Commit.
        /// </summary>
        public void OnDelete()
        {
            Baukostenassistent assistent = null;

            try
            {
                assistent = lv.SelectedItem.Tag as Baukostenassistent;
                lv.Items.Remove(lv.SelectedItem);
                this.Assistenten.Remove(assistent);
                assistent.Remove();
                this.Adam.Commit();
            }
            catch(Exception ex)
            {
                throw new WohnbauException("ViewBkAssistent.OnDelete", ex);
            }
        }

        /// <summary>
        /// The Mandant creates the object before the dialog opens, so the dialog edits a real
        /// instance. On OK it joins the cached collection and is appended as a row. On any other
        /// result Remove is called on it, so it is not kept.
        /// </summary>
        public void OnNew()
        {
            BriraFen.Wohnbau.Wartung.Client.Dialogs.DlgBkAssistent dlg = null;
            Baukostenassistent assistent = null;

            try
            {
                assistent = this.Adam.Mandant.CreateBaukostenAssistent();
                dlg = new BriraFen.Wohnbau.Wartung.Client.Dialogs.DlgBkAssistent();
                dlg.Adam = this.Adam;
                dlg.Baukostenassistent = assistent;
                dlg.ShowDialog();

                if(dlg.DialogResult == DialogResult.OK)
                {
                    this.Assistenten.Add(assistent);
                    FillListViewItem(assistent, true);
                }
                else
                {
                    assistent.Remove();
                }
            }
            catch(Exception ex)
            {
                throw new WohnbauException("ViewBkAssistent.OnOpen", ex);
            }
        }

        /// <summary>
        /// The dialog edits the selected object in place. On OK the row is rebuilt at its old
        /// position so the new Bezeichnung shows. On any other result the rows stay as they were.
        /// </summary>
        public void OnEdit()
        {
            BriraFen.Wohnbau.Wartung.Client.Dialogs.DlgBkAssistent dlg = null;
            Baukostenassistent assistent = null;

            try
            {
                assistent = lv.SelectedItem.Tag as Baukostenassistent;
                dlg = new BriraFen.Wohnbau.Wartung.Client.Dialogs.DlgBkAssistent();
                dlg.Adam = this.Adam;
                dlg.Baukostenassistent = assistent;
                dlg.ShowDialog();

                if(dlg.DialogResult == DialogResult.OK)
                {
                    FillListViewItem(assistent, false);
                }
            }
            catch(Exception ex)
            {
                throw new WohnbauException("ViewBkAssistent.OnOpen", ex);
            }
        }

        #endregion

        #region IViewerWartung Members
      
        public Object EditObject
        {
            get
            {
                return editObject;
            }
            set
            {
                editObject = value;
            }
        }

        public IViewer Context
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// One-time setup: builds the columns, attaches the context menu and hooks the popup and
        /// double-click handlers. Calling it again would attach these handlers a second time.
        /// </summary>
        public bool OnViewerLoad()
        {
            bool success = false;

            XContextMenu cm = null;

            try
            {
                CreateLV();

                cm = new XContextMenu();
                // Menu items come from WartungExplorer under the key "contextListViewCompact";
                // ContextMenu_Popup sets their enabled state.
                cm.MenuItems.AddRange(WartungExplorer.Instance.GetMenu("contextListViewCompact"));
                lv.ContextMenu = cm;
                lv.ContextMenu.Popup += new EventHandler(this.ContextMenu_Popup);
                lv.DoubleClick += new System.EventHandler(this.lv_DoubleClick);

                success = true;
            }
            catch(Exception ex)
            {
                throw new WohnbauException("ctlBkAssistenten.OnViewerLoad", ex);
            }

            return success;  
        }

        /// <summary>
        /// Does no work and always reports success.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            bool success = false;

            try
            {
                success = true;
            }
            catch(Exception ex)
            {
                throw new WohnbauException("ctlBkAssistenten.OnViewerDeactivate", ex);
            }

            return success;  
        }

        /// <summary>
        /// Refills the rows on every activation, so changes to Assistenten made elsewhere appear.
        /// </summary>
        public bool OnViewerActivate()
        {
            bool success = false;

            try
            {
                FillListView();
                success = true;
            }
            catch(Exception ex)
            {
                throw new WohnbauException("ctlBkAssistenten.OnViewerActivate", ex);
            }

            return success;  
        }

        #endregion 

        #region eventhandler

        /// <summary>
        /// flag is true when nothing is selected, which disables OnEdit and OnDelete. OnNew is
        /// always enabled, and OnDeleteAll is enabled only when at least one row exists.
        /// SetMenuItemState is then called after the per-item states are set.
        /// </summary>
        private void ContextMenu_Popup(object sender, System.EventArgs e)
        {
            XContextMenu cm = null;
            bool flag = false;
            
            try
            {
                cm = (XContextMenu) lv.ContextMenu;
                
                if(lv.SelectedItem == null)
                    flag = true;
                
                cm.SetMenuItemStateVirtual("OnEdit", flag ? XMenuItem.XMenuItemState.Disabled : XMenuItem.XMenuItemState.Default);
                cm.SetMenuItemStateVirtual("OnNew", XMenuItem.XMenuItemState.Default);
                cm.SetMenuItemStateVirtual("OnDelete", flag ? XMenuItem.XMenuItemState.Disabled : XMenuItem.XMenuItemState.Default);
                cm.SetMenuItemStateVirtual("OnDeleteAll", lv.Items.Count > 0 ? XMenuItem.XMenuItemState.Default : XMenuItem.XMenuItemState.Disabled);

                cm.SetMenuItemState();
            }
            catch(Exception ex)
            {
                throw new  WohnbauException("ViewBkAssistent.ContextMenu_Popup", ex);
            }
        }

        /// <summary>
        /// A double click takes the same path as the OnEdit menu entry.
        /// </summary>
        private void lv_DoubleClick(object sender, System.EventArgs e)
        {
            this.OnEdit();
        }

        /// <summary>
        /// Senders other than XMenuItem are ignored. For a menu item, this view and the item's
        /// MethodName are passed to Prober.Send.
        /// </summary>
        public void OnMenuItemClick(object sender, System.EventArgs e)
        {
            XMenuItem xmi = null;
			
            if (typeof (XMenuItem).IsInstanceOfType (sender))
            {
                xmi = (XMenuItem) sender;
                Prober.Send(this, xmi.MethodName, null);
            }
        }

        #endregion
    }
}
