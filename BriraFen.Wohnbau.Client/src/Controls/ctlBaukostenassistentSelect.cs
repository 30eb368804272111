/*
 * Lists the cost assistants from Adam.Mandant.Baukostenassistenten in a one-column list view and
 * reports the user's choice to the host. On Load the control sets its tooltip and picture, hooks
 * the list's events, adds the column and then fills the list, keeping the earlier selection when
 * the same object is still present. Selecting an item stores its Tag in Baukostenassistent and
 * raises AssistentSelected. Double-clicking a selected item raises Next.
 */
namespace BriraFen.Wohnbau.Client.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using BriraFen.Wohnbau.Bll;
    using BriraFen.Wohnbau.Utility;

    public class ctlBaukostenassistentSelect : ctlBaukostenassistentSelect_vo
    {
        /// <summary>
        /// Backing field of Adam; it stays null until the host assigns it, and the getter throws
        /// while it is null.
        /// </summary>
        private Adam adam;
        /// <summary>
        /// Last chosen assistant, written by the SelectedIndexChanged handler or by the host
        /// through the setter.
        /// </summary>
        private Baukostenassistent assistent;

        private ToolTip tt = new ToolTip();

        public event EventHandler AssistentSelected;
        public event EventHandler Next;

        public ctlBaukostenassistentSelect()
        {
            this.Load += new EventHandler(ctlBaukostenassistentSelect_Load);
        }

        private void ctlBaukostenassistentSelect_Load(object sender, EventArgs e)
        {
            this.tt.SetToolTip(this.lvAssistententen, "Liste aller Assistenten");
            this.pic.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images","baukostenassistent");
            
            // The handlers are attached before the list is filled, so re-selecting the earlier
            // item inside FillListView can already reach the handler and raise AssistentSelected.
            this.lvAssistententen.DoubleClick += new EventHandler(lvAssistententen_DoubleClick);
            this.lvAssistententen.SelectedIndexChanged += new EventHandler(lvAssistententen_SelectedIndexChanged);
            this.CreateListView();
            
            this.FillListView();
        }

        private void lvAssistententen_DoubleClick(object sender, EventArgs e)
        {
            // Next is raised only while an item is selected.
            if (this.lvAssistententen.SelectedItem != null && this.Next != null)
            {
                this.Next(this, System.EventArgs.Empty);
            }
        }

        private void FillListViewItem(Baukostenassistent item, bool isNew)
        {
            ListViewItem listItem = null;

            try
            {
                listItem = new ListViewItem();
                listItem.Tag = item;
                listItem.Text = item.Bezeichnung;
                listItem.ImageIndex = 0;

                // By default the item is appended at the end. When isNew is false, it takes the
                // selected item's index, replacing that item in place and staying selected. With
                // no selection, reading Index fails, and the catch wraps the error in a
                // WohnbauException.
                int index = this.lvAssistententen.Items.Count;
                if (!isNew)
                {
                    index = this.lvAssistententen.SelectedItem.Index;
                    this.lvAssistententen.SelectedItem.Remove();
                }
                this.lvAssistententen.Items.Insert(index, listItem);
                if (!isNew)
                {
                    this.lvAssistententen.Items[index].Selected = true;
                    this.lvAssistententen.Items[index].Focused = true;
                }
            }
            catch(Exception ex)
            {
                throw new WohnbauException("ctlAssistent.FillListViewItem",ex);
            }
        }

        private void FillListView()
        {
            ListViewItem item = null;
            Baukostenassistent assistent = null;

            try
            {
                // The current selection is remembered before the list is cleared, so it can be
                // selected again after the rebuild.
                item = this.lvAssistententen.SelectedItem;
                if (item != null)
                {
                    assistent = item.Tag as Baukostenassistent;
                }
                this.lvAssistententen.Items.Clear();
                
                foreach (Baukostenassistent i in Adam.Mandant.Baukostenassistenten)
                {
                    this.FillListViewItem(i, true);
                }
                if (assistent != null)
                {
                    foreach (ListViewItem listItem in this.lvAssistententen.Items)
                    {
                        // Tag is typed object, so == compares references. The old selection comes
                        // back only if the collection yields the very same instance; otherwise the
                        // rebuilt list has nothing selected.
                        if (listItem.Tag == assistent)
                        {
                            listItem.Selected = true;
                            listItem.Focused = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw new WohnbauException("ctlEigenleistung.FillListViewItem", e);
            }
        }

        private void CreateListView()
        {
            ColumnHeader header = new ColumnHeader();
            header.Text = "Bezeichnung";
            header.Width = 384;
            this.lvAssistententen.Columns.Add(header);
        }

        public Baukostenassistent Baukostenassistent
        {
            get 
            {
                // Reading before any assignment throws instead of returning null, so callers must
                // wait for a selection or set the property themselves.
                if (this.assistent == null)
                {
                    throw new NullReferenceException("ctlBaukostenAssistentSelect.Baukostenassistent nicht initialisiert");
                }
                return this.assistent; 
            }
            set 
            { 
                this.assistent = value; 
            }
        }

        public Adam Adam
        {
            get
            {
                if (this.adam == null)
                {
                    throw new NullReferenceException("ctlBaukostenassistentSelect.Adam nicht initialisiert");
                }
                return this.adam;
            }
            set 
            { 
                this.adam = value; 
            }
        }

        private void lvAssistententen_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lvAssistententen.SelectedItem != null)
            {
                this.Baukostenassistent = this.lvAssistententen.SelectedItem.Tag as Baukostenassistent;
                if (this.Baukostenassistent != null && this.AssistentSelected != null)
                {
                    // The sender is the chosen assistant, not this control, and on deselection it
                    // is null, so handlers must cast the sender and allow for null.
                    this.AssistentSelected(this.Baukostenassistent, System.EventArgs.Empty);
                }
            }
            else
            {
                if (this.AssistentSelected != null)
                {
                    this.AssistentSelected(null, System.EventArgs.Empty);
                }
            }
        }
    }
}
