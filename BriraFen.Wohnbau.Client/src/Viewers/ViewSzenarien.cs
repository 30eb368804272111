/*
 * Lists the scenarios of the current Beratung and lets the user open, create or delete them
 * through a context menu, a double-click or the main menu. The list does not carry out these
 * actions itself; it announces them through Notifier with a NotifyEventId and the affected
 * Szenario. Menu clicks reach OnOpen, OnNew and OnDelete by method name via Prober.Send. The list
 * view is set up in OnViewerLoad and refilled from the model on every activation.
 */
namespace BriraFen.Wohnbau.Client.Viewers {
    using System;
    using System.Collections.Specialized;
    using System.Windows.Forms;
    using BriraFen.ER.WF;
    using BriraFen.UL;
    using BriraFen.Wohnbau;
    using BriraFen.Wohnbau.Core;
    using BriraFen.Wohnbau.Bll;
    using static BriraFen.Wohnbau.Bll.Beratung;
    using BriraFen.Wohnbau.Bll.Charting;
    using BriraFen.Wohnbau.Utility;
    using BriraFen.Wohnbau.Utility.Windows;
    using BriraFen.Wohnbau.Utility.Windows.Gui;
    using BriraFen.Wohnbau.Utility.Windows.Interfaces;
    using BriraFen.Wohnbau.Client;
    using BriraFen.Wohnbau.Client.Helpers;
    using BriraFen.Wohnbau.Client.Viewers;

    public class ViewSzenarien : ViewSzenarien_vo, IViewer, IMenuClient, IXMenuContext {

        public ViewSzenarien()
            : base() {
        }

        public IViewer Context {
            get { return this; }
        }

        #region IMenuClient Members

        /// <summary>
        /// OnOpen and OnDelete are added only while an item is selected and are stripped otherwise.
        /// The Contains checks keep the entries unique even when GetConnectedItems already supplies
        /// them.
        /// </summary>
        public StringCollection MenuItems {
            get {
                StringCollection items = new StringCollection();
                string[] ar = WohnbauMenu.GetConnectedItems();
                items.AddRange(ar);
                if (lv.SelectedItem != null) {
                    if (!items.Contains("OnDelete")) {
                        items.Add("OnDelete");
                    }
                    if (!items.Contains("OnOpen")) {
                        items.Add("OnOpen");
                    }
                } else {
                    if (items.Contains("OnDelete")) {
                        items.Remove("OnDelete");
                    }
                    if (items.Contains("OnOpen")) {
                        items.Remove("OnOpen");
                    }
                }
                return items;
            }
        }

        #endregion

        #region IViewer Members

        public bool OnViewerLoad() {
            XContextMenu cm = null;

            cm = new XContextMenu();
            cm.MenuItems.AddRange(WohnbauExplorer.Instance.GetMenu("contextListView", this));
            lv.ContextMenu = cm;
            lv.ContextMenu.Popup += new EventHandler(ContextMenu_Popup);
            lv.DoubleClick += new EventHandler(lv_DoubleClick);
            // Column setup runs on load only. FillLV clears items but not columns, so calling
            // CreateLV on activation would add one more column each time.
            CreateLV();
            return true;
        }

        public bool OnViewerDeactivate() {
            return true;
        }

        public bool OnViewerActivate() {
            // Rebuilds the list from Adam.CurrentBeratung on each activation, which also brings in
            // scenarios added through OnNew.
            FillLV();
            return true;
        }
        #endregion

        #region Open/New/Delete Management

        /// <summary>
        /// Higher level task undertaken by this ViewSzenarien object:
        ///   Shows the selected szenario.
        /// 
        /// </summary>
        public void OnOpen() {
            NotifyEventArgs nArs = null;
            Szenario szenario = null;

            // Requires a selected item; the Popup handler disables this entry while nothing is
            // selected.
            szenario = lv.SelectedItem.Tag as Szenario;
            nArs = new NotifyEventArgs(NotifyEventId.ShowSzenario, szenario);
            Notifier.Notify(this, nArs);
        }

        /// <summary>
        /// Higher level task undertaken by this ViewSzenarien object:
        ///   Makes it possible to construct a new szenario within main area (ViewSzenario).
        /// 
        /// </summary>
        public void OnNew() {
            NotifyEventArgs nArs = null;
            Szenario item = null;

            // The scenario is added to the model only; the list view shows it after the next
            // FillLV on activation.
            item = Adam.CurrentBeratung.Szenarien.CreateSzenario();
            nArs = new NotifyEventArgs(NotifyEventId.CreateSzenario, item);
            Notifier.Notify(this, nArs);
        }

        /// <summary>
        /// Higher level task undertaken by this ViewSzenarien object:
        ///   Erases selected szenario from listview widget.
        /// 
        /// </summary>
        public void OnDelete() {
            Szenario szenario = null;
            NotifyEventArgs nArs = null;

            szenario = lv.SelectedItem.Tag as Szenario;
            // The model entry is removed first, then the list item. Listeners are notified only
            // afterwards, with the removed Szenario as payload.
            Adam.CurrentBeratung.Szenarien.Remove(szenario);
            lv.SelectedItem.Remove();
            nArs = new NotifyEventArgs(NotifyEventId.RemoveSzenario, szenario);
            Notifier.Notify(this, nArs);
        }
        #endregion

        /// <summary>
        /// Inserts a list item showing the scenario's name, with the Szenario stored in Tag, which
        /// OnOpen and OnDelete read back. With isNew it appends at the end, e.g. at index 3 in a
        /// list of three. Otherwise it replaces the selected item in place: a selection at index 1
        /// is removed and the new item inserted at 1. Either way the inserted item ends up selected
        /// and focused.
        /// </summary>
        private void FillLVI(Szenario item, bool isNew) {
            ListViewItem lvi = null;
            int index = 0;

            lvi = new ListViewItem();
            lvi.Text = item.Name;
            lvi.Tag = item;
            lvi.ImageIndex = 0;
            index = lv.Items.Count;
            if (!isNew) {
                index = lv.SelectedItem.Index;
                lv.SelectedItem.Remove();
            }
            lv.Items.Insert(index, lvi);
            lv.Items[index].Selected = true;
            lv.Items[index].Focused = true;
        }

        private void FillLV() {
            // The list is cleared first and each scenario is then appended with isNew true, so no
            // selection is needed; an empty collection leaves an empty list.
            lv.Items.Clear();
            foreach (Szenario s in Adam.CurrentBeratung.Szenarien) {
                FillLVI(s, true);
            }
        }

        /// <summary>
        /// Higher level task undertaken by this ViewSzenarien object:
        ///   Predefines style of of listview widget
        /// 
        /// </summary>
        private void CreateLV() {
            ColumnHeader colHeader = null;

            lv.SmallImageList = WohnbauExplorer.GetSmallImageList("listview");
            lv.LargeImageList = WohnbauExplorer.GetLargeImageList("listview");

            colHeader = new ColumnHeader();
            colHeader.Text = "Bezeichnung";
            colHeader.Width = 200;
            lv.Columns.Add(colHeader);
        }

        #region Event
        public void OnMenuItemClick(object sender, EventArgs e) {
            // Only XMenuItem senders are handled: the item's MethodName, such as OnOpen, is passed
            // to Prober.Send with this view as target. Other senders are ignored.
            if (typeof(XMenuItem).IsInstanceOfType(sender)) {
                XMenuItem item = (XMenuItem)sender;
                Prober.Send(this, item.MethodName, null);
            }
        }

        /// <summary>
        /// Higher level task undertaken by this ViewSzenarien object:
        ///   Enables menu items (Open/ Delete) if an item (szenario) has
        ///   been choosen on the listview.
        /// 
        /// </summary>
        private void ContextMenu_Popup(object sender, EventArgs e) {
            XContextMenu xCM = null;
            bool isNull = false;

            xCM = (XContextMenu)lv.ContextMenu;
            isNull = (lv.SelectedItem == null);
            // The states are first set virtually per method name and then applied together by
            // SetMenuItemState. OnNew stays enabled whatever the selection.
            xCM.SetMenuItemStateVirtual("OnOpen", (isNull) ? MenuItemState.Disabled : MenuItemState.Enabled);
            xCM.SetMenuItemStateVirtual("OnNew", MenuItemState.Enabled);
            xCM.SetMenuItemStateVirtual("OnDelete", (isNull) ? MenuItemState.Disabled : MenuItemState.Enabled);
            xCM.SetMenuItemState();
        }

        private void lv_DoubleClick(object sender, EventArgs e) {
            OnOpen();
        }
        #endregion

    }
}
