/*
 * Shows, for the loan type chosen in cboKreditArt, the saved assistants of the Adam's Mandant in
 * the list view, and lets the user create, edit and delete them. OnViewerLoad must run first: it
 * fills the dropdown, builds the context menu and list columns, and only then hooks the dropdown's
 * change event. OnViewerActivate and each later type change rebuild the list through
 * CurrentAssistenten, which routes by type id to the matching Mandant getter. The New, Edit and
 * Delete actions, reached from the context menu through Prober.Send or by double-click, each
 * branch on the same type ids, open the matching dialog and call Adam.Commit straight after a
 * change, so every action is saved on its own.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using static BriraFen.Wohnbau.Bll.Kredit;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Wartung.Client.Dialogs;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Client.Common.Controls;
using ctlBaseClass = BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass;
using BriraFen.Wohnbau.Client.Common;

namespace BriraFen.Wohnbau.Wartung.Client.Controls
{
    public partial class ctlKreditAssistenten : ctlBaseClass, IViewer, IXMenuContext
    {
        #region Felder
        ToolTip tt = new ToolTip();
        /// <summary>
        /// Must be set from outside before any action runs; the Adam property throws while it is
        /// still null.
        /// </summary>
        private Adam adam = null;
        /// <summary>
        /// Set from the dropdown in OnViewerLoad and on every change of selection; all routing in
        /// this control reads it.
        /// </summary>
        private KreditTyp currentKreditTyp = null;
        #endregion

        #region Konstruktoren
        public ctlKreditAssistenten()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            
        }
        #endregion

        #region IViewer Members

        /// <summary>
        /// Die Methode gibt ein 'IViewer' Object zurück. Dies ist notwendig, damit die Events
        /// des ContextMenus zum Viewer gesendet werden können.
        /// Wichtig ist hier die Überladung der Methode in den Benutzer- und Server-Controls
        /// </summary>
        public IViewer Context
        {
            get
            {
                // The context menu routes its events to whatever this returns, so the control
                // hands back itself.
                return this;
            }
        }

        private List<KreditAssistent> CurrentAssistenten
        {
            // Returns a fresh list sorted by KaComparer on every read, so callers that read it
            // twice get two separate lists.
            get
            {
                List<KreditAssistent> kaList = new List<KreditAssistent>();

                // Annuity is matched against the instance that GetKreditTypById returns, while the
                // other types are matched by Id; the two plain and FW end-due ids share one list.
                if (this.CurrentKreditTyp == KreditTyp.GetKreditTypById(KreditTyp.Id_Annuitaeten))
                {
                    kaList = this.Adam.Mandant.GetKreditAssistentenAnnuitaet();
                }
                else if (this.CurrentKreditTyp.Id == KreditTyp.Id_Endfaellig ||
                         this.CurrentKreditTyp.Id == KreditTyp.Id_EndfaelligFW)
                {
                    kaList = this.Adam.Mandant.GetKreditAssistentenEndfaellig();
                }
                else if (this.CurrentKreditTyp.Id == KreditTyp.Id_Kapitalraten)
                {
                    // A type that matches no branch keeps the empty list made above, so the view
                    // simply shows nothing; a null CurrentKreditTyp fails at the Id checks
                    // instead.
                    kaList = this.Adam.Mandant.GetKreditAssistentenKapitalraten();
                }

                kaList.Sort(new KreditAssistent.KaComparer());
                return kaList;
            }
        }

        public KreditTyp CurrentKreditTyp
        {
            get
            {
                return this.currentKreditTyp;
            }
            set
            {
                this.currentKreditTyp = value;
            }
        }

        public Adam Adam
        {
            get
            {
                // Fails loudly with a message when the owner never assigned Adam, instead of
                // failing later inside a Mandant call.
                if (this.adam == null)
                {
                    throw new NullReferenceException("Adam nicht initialisiert!");
                }
                return this.adam;                
            }
            set
            {
                this.adam = value;
            }
        }

        /// <summary> 
        /// Dient zur Einrichtung der List-View.
        /// Bitte keine Diagnosemeldungen 
        /// </summary>
        private void CreateLV()
        {
            ColumnHeader ch = null;

            try
            {
                // Both image lists come from the shared WartungExplorer; every row uses image
                // index 0 of them.
                lv.SmallImageList = WartungExplorer.GetSmallImageList("listview");
                lv.LargeImageList = WartungExplorer.GetLargeImageList("listview");

                // Detail view shows only this one column, filled from each assistant's
                // Bezeichnung.
                ch = new ColumnHeader();
                ch.Text = "Bezeichnung";
                ch.Width = 200;
                lv.Columns.Add(ch);
            }
            catch (Exception e)
            {
                throw new WohnbauException("KreditAssistent.CreateLV()", e);
            }
        }

        /// <summary> 
        /// Dient zur Anzeige der views
        /// Bitte keine Diagnosemeldungen 
        /// </summary>
        private void FillListView()
        {
            ListViewItem lvi = null;
            KreditAssistent ka = null;

            try
            {
                // Remembers the selected assistant before the rows are cleared, so the selection
                // can be restored after the rebuild.
                if (lv.SelectedItems.Count > 0)
                {
                    lvi = lv.SelectedItems[0];
                }

                if (lvi != null)
                {
                    ka = lvi.Tag as KreditAssistent;
                }

                lv.Items.Clear();
                foreach (KreditAssistent item in this.CurrentAssistenten)
                {
                    // With isNew true each row is appended and selected; since MultiSelect is off,
                    // the last row ends up selected unless the remembered one is found below.
                    FillListViewItem(item, true);
                }

                if (ka != null)
                {
                    foreach (ListViewItem item in lv.Items)
                    {
                        // Matching is by reference, so the old selection comes back only when the
                        // Mandant getter returns the same object instances as before.
                        if (item.Tag == ka)
                        {
                            item.Selected = true;
                            item.Focused = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw new WohnbauException("KreditAssistent.FillListViewItem", e);
            }
        }

        /// <summary> 
        /// Dient zur Anzeige der Main-List-Items
        /// Bitte keine Diagnosemeldungen 
        /// </summary>
        private void FillListViewItem(KreditAssistent ka, bool isNew)
        {
            ListViewItem lvi = null;
            try
            {
                lvi = new ListViewItem();
                lvi.Tag = ka;

                lvi.Text = ka.Bezeichnung;
                lvi.ImageIndex = 0;

                // Defaults to appending at the end; for an edit the selected row is removed and
                // the new row inserted at its old position, e.g. selected index 2 of 5 gives index
                // 2, remove, then insert at 2, so the order stays the same.
                int index = lv.Items.Count;
                if (!isNew && lv.SelectedItems.Count > 0)
                {
                    index = lv.SelectedItems[0].Index;
                    lv.SelectedItems[0].Remove();
                }

                // The new row is then selected and focused, so the follow-up actions and the
                // context menu act on it.
                lv.Items.Insert(index, lvi);

                lv.Items[index].Selected = true;
                lv.Items[index].Focused = true;
            }
            catch (Exception e)
            {
                throw new WohnbauException("FillListViewItem", e);
            }
        }

        /// <summary>
        /// Routes by the same type rules as CurrentAssistenten; an unknown type does nothing.
        /// </summary>
        public void OnNew()
        {
            if (this.CurrentKreditTyp == KreditTyp.GetKreditTypById(KreditTyp.Id_Annuitaeten))
            {
                NewAnnuitaet();
            }
            else if (this.CurrentKreditTyp.Id == KreditTyp.Id_Endfaellig ||
                     this.CurrentKreditTyp.Id == KreditTyp.Id_EndfaelligFW)
            {
                NewEndfaellig();
            }
            else if (this.CurrentKreditTyp.Id == KreditTyp.Id_Kapitalraten)
            {
                NewKapitalraten();
            }
        }

        private void NewAnnuitaet()
        {
            KreditAssistentAnnuitaet ka = null;
            DlgKreditAssistentAnnuitaet dlg = null;
            
            // The assistant is created in the Mandant before the dialog opens, so the dialog edits
            // a live object.
            ka = this.Adam.Mandant.CreateKreditAssistentAnnuitaet();
            dlg = new DlgKreditAssistentAnnuitaet();
            dlg.KreditAssistentAnnuitaet = ka;
            dlg.Adam = Adam;

            //...Abfragen
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Only an OK result commits and reloads the whole list, which puts the new entry
                // at its sorted place.
                Adam.Commit();
                FillListView();
            }
            else
            {
                // On cancel the created object is removed again so it does not stay in the
                // Mandant, with the fees entered for it.
                ka.SpesenEinmalig.Clear();
                ka.SpesenAbschluss.Clear();
                ka.Remove();
            }
            dlg.Dispose();
        }

        private void NewEndfaellig()
        {
            KreditAssistentEndfaellig ka = null;
            DlgKreditAssistentEndfaellig dlg = null;
            
            ka = this.Adam.Mandant.CreateKreditAssistentEndfaellig();
            dlg = new DlgKreditAssistentEndfaellig();
            dlg.KreditAssistent = ka;
            dlg.Adam = Adam;

            //...Abfragen
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                Adam.Commit();
                FillListView();
            }
            else
            {
                ka.SpesenEinmalig.Clear();
                ka.SpesenAbschluss.Clear();
                ka.Remove();
            }
            dlg.Dispose();
        }

        private void NewKapitalraten()
        {
            KreditAssistentKapitalraten ka = null;
            DlgKreditAssistentKapitalraten dlg = null;

            ka = this.Adam.Mandant.CreateKreditAssistentKapitalraten();
            dlg = new DlgKreditAssistentKapitalraten();
            dlg.KreditAssistent = ka;
            dlg.Adam = Adam;

            //...Abfragen
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                Adam.Commit();
                FillListView();
            }
            else
            {
                ka.SpesenEinmalig.Clear();
                ka.SpesenAbschluss.Clear();
                ka.Remove();
            }
            dlg.Dispose();
        }

        /// <summary>
        /// Needs a selected row; each Edit method reads SelectedItems[0] and throws when nothing is
        /// selected.
        /// </summary>
        public void OnEdit()
        {
            if (this.CurrentKreditTyp == KreditTyp.GetKreditTypById(KreditTyp.Id_Annuitaeten))
            {
                EditAnnuitaet();
            }
            else if (this.CurrentKreditTyp.Id == KreditTyp.Id_Endfaellig ||
                     this.CurrentKreditTyp.Id == KreditTyp.Id_EndfaelligFW)
            {
                EditEndfaellig();
            }
            else if (this.CurrentKreditTyp.Id == KreditTyp.Id_Kapitalraten)
            {
                EditKapitalraten();
            }
        }

        private void EditAnnuitaet()
        {
            KreditAssistentAnnuitaet ka = null;
            DlgKreditAssistentAnnuitaet dlg = null;

            // The as-cast yields null when the row holds a different assistant type than the
            // current loan type expects.
            ka = lv.SelectedItems[0].Tag as KreditAssistentAnnuitaet;

            dlg = new DlgKreditAssistentAnnuitaet();
            dlg.KreditAssistentAnnuitaet = ka;
            dlg.Adam = Adam;

            //...Abfragen.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The object is flagged with SetChanged before Commit, and on cancel nothing is
                // flagged or saved.
                ka.SetChanged();
                Adam.Commit();
                // Only the edited row is replaced in place, not the whole list, so the sort order
                // is not reapplied after a name change.
                FillListViewItem(ka, false);
            }
            dlg.Dispose();
        }

        private void EditEndfaellig()
        {
            KreditAssistentEndfaellig ka = null;
            DlgKreditAssistentEndfaellig dlg = null;

            ka = lv.SelectedItems[0].Tag as KreditAssistentEndfaellig;

            dlg = new DlgKreditAssistentEndfaellig();
            dlg.KreditAssistent = ka;
            dlg.Adam = Adam;

            //...Abfragen.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                ka.SetChanged();
                Adam.Commit();
                FillListViewItem(ka, false);
            }
            dlg.Dispose();
        }

        private void EditKapitalraten()
        {
            KreditAssistentKapitalraten ka = null;
            DlgKreditAssistentKapitalraten dlg = null;

            ka = lv.SelectedItems[0].Tag as KreditAssistentKapitalraten;

            dlg = new DlgKreditAssistentKapitalraten();
            dlg.KreditAssistent = ka;
            dlg.Adam = Adam;

            //...Abfragen.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                ka.SetChanged();
                Adam.Commit();
                FillListViewItem(ka, false);
            }
            dlg.Dispose();
        }

        /// <summary>
        /// Deletes the selected assistant at once without asking; needs a selected row.
        /// </summary>
        public void OnDelete()
        {
            KreditAssistent ka = null;

            ka = lv.SelectedItems[0].Tag as KreditAssistent;

            //...Item aus der ListView entfernen.
            lv.Items.Remove(lv.SelectedItems[0]);
            // The row leaves the view first, then the object is removed and the change committed.
            ka.Remove();
            Adam.Commit();
        }

        public void OnDeleteAll()
        {
            KreditAssistent ka = null;
            
            if (System.Windows.Forms.MessageBox.Show(this, "Wirklich alle Kreditassistenten löschen?", "Sicher",
                System.Windows.Forms.MessageBoxButtons.OKCancel,
                System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.OK)
            {
                // Counts down from the end; CurrentAssistenten is fetched and sorted anew on each
                // read, and every removal is committed on its own.
                for (int i = this.CurrentAssistenten.Count - 1; i >= 0; i--)
                {
                    ka = this.CurrentAssistenten[i];
                    ka.Remove();
                    Adam.Commit();
                }

                // The view is cleared directly rather than rebuilt.
                lv.Items.Clear();
            }
        }

        /// <summary> 
        /// Dient zur Einleitung des Ladevorgangs.
        /// Bitte keine Diagnosemeldungen 
        /// </summary>
        public bool OnViewerLoad()
        {
            bool b = false;
            XContextMenu cm = null;

            try
            {
                // KreditTyp.List must hold at least one entry, since SelectedIndex 0 is set next.
                this.cboKreditArt.DataSource = KreditTyp.List;
                this.cboKreditArt.DisplayMember = "Text";
                this.cboKreditArt.ValueMember = "Id";
                this.cboKreditArt.SelectedIndex = 0;
                // The first type becomes current here, but the list stays empty until
                // OnViewerActivate fills it.
                this.CurrentKreditTyp = this.cboKreditArt.SelectedItem as KreditTyp;

                cm = new XContextMenu();
                //region...Die Eintraege in das Client sind über XML-Dateien festgelegt.
                cm.MenuItems.AddRange(WartungExplorer.Instance.GetMenu("contextListViewCompact", this));
                // Menu entries come from the shared WartungExplorer with this control as context;
                // their names are the ones ContextMenu_Popup switches.
                lv.ContextMenu = cm;

                lv.ContextMenu.Popup += new EventHandler(ContextMenu_Popup);
                lv.DoubleClick += new EventHandler(lv_DoubleClick);
                
                /* Den ListView einrichten */
                CreateLV();
                // Hooked only after the initial SelectedIndex is set, so loading does not fill the
                // list or read Adam early.
                this.cboKreditArt.SelectedIndexChanged += new EventHandler(cboKreditArt_SelectedIndexChanged);
                b = true;
            }
            catch (Exception e)
            {
                throw new WohnbauException("KreditAssistent.OnViewerLoad()", e);
            }

            return b;
        }

        #endregion

        #region Eventhandler

        private void cboKreditArt_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each change of loan type switches the routing and reloads the list.
            this.CurrentKreditTyp = this.cboKreditArt.SelectedItem as KreditTyp;
            FillListView();
        }

        public bool OnViewerDeactivate()
        {
            bool b = false;
            try
            {
                // Nothing to release on deactivation, so it always reports success.
                b = true;
            }
            catch (Exception e)
            {
                throw new WohnbauException("KreditAssistent.OnViewerDeactivate()", e);
            }

            return b;
        }

        public bool OnViewerActivate()
        {
            bool b = false;

            try
            {
                // Rebuilds the list each time the viewer comes to the front, which also shows
                // changes made elsewhere.
                FillListView();
                b = true;
            }
            catch (Exception e)
            {
                throw new WohnbauException("KreditAssistent.OnViewerActivate()", e);
            }

            return b;
        }

        private void ContextMenu_Popup(object sender, EventArgs e)
        {
            XContextMenu cm = null;
            // Stays true while nothing is selected; a selected row sets it false through the null
            // test.
            bool b = true;

            try
            {
                if (this.lv.SelectedItems.Count > 0)
                {
                    b = this.lv.SelectedItems[0] == null;
                }

                cm = this.lv.ContextMenu as XContextMenu;

                // New is always offered; Edit and Delete depend on a selected row and DeleteAll on
                // at least one row in the view.
                cm.SetMenuItemStateVirtual("OnNew", ControlState.Enabled);
                cm.SetMenuItemStateVirtual("OnEdit", b ? ControlState.Disabled : ControlState.Enabled);
                cm.SetMenuItemStateVirtual("OnDelete", b ? ControlState.Disabled : ControlState.Enabled);
                cm.SetMenuItemStateVirtual("OnDeleteAll", this.lv.Items.Count > 0 ? ControlState.Enabled : ControlState.Disabled);

                // Applies the states set above to the menu items.
                cm.SetMenuItemState();
            }
            catch (Exception ex)
            {
                throw new WohnbauException("ContextMenu_Popup", ex);
            }
        }

        /// <summary> 
        /// Event der MenuItems. Dient der Kommunikation zwischen den Items der Menüs.
        /// Bitte keine Diagnosemeldungen 
        /// </summary>
        public void OnMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                if (sender is XMenuItem)
                {
                    XMenuItem xmi = (XMenuItem)sender;
                    // Forwards the clicked item's MethodName, such as OnNew or OnDelete, to
                    // Prober.Send with this control as target.
                    Prober.Send(this, xmi.MethodName, null);
                }
            }
            catch (Exception ee)
            {
                throw new WohnbauException("OnMenuItemClick", ee);
            }
        }

        /// <summary> 
        /// Mausdopppelklick in der LV (ersetzt DClick()).
        /// </summary>
        private void lv_DoubleClick(object sender, EventArgs e)
        {
            // Double-click reuses the edit path, including its need for a selected row.
            this.OnEdit();
        }
        #endregion     
    }
}
