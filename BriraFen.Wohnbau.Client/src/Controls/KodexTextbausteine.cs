/*
 * Lists the TextbausteinVorlage entries of a GroupVorlage in a single-column ListView. Each item
 * carries its entry in Tag. Assigning Vorlage raises the private Initialize event, which rebuilds
 * the column, refills the items, and selects and focuses the first one. Every selection change
 * raises TextbausteinSelected, with the selected ListViewItem (or null) as the sender instead of
 * this control.
 */
using System;
using System.Windows.Forms;
using System.Resources;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Client.Controls
{
    public class KodexTextbausteine : KodexTextbausteine_vo
    {
        #region Declaration Section
        //-- main
        private Kodex.GroupVorlage vorlage;
        
        //-- events
        private event EventHandler Initialize;
        #endregion
        #region Constructor
        public KodexTextbausteine() : base()
        {
            this.Initialize += new EventHandler(this.KodexTextbausteine_Initialize);
            this.LV.SelectedIndexChanged+=new EventHandler(LV_SelectedIndexChanged);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Returns null unless exactly one item is selected. A ListView can report a selection
        /// change while nothing is selected between two selections, so handlers may get null.
        /// </summary>
        internal ListViewItem Current
        {
            get
            {
                ListViewItem lvi = null;

                if (this.LV.SelectedItems.Count == 1)
                {
                    lvi = this.LV.SelectedItems[0];
                }

                return lvi;
            }
        }
        /// <summary>
        /// Null when there is no single selection or when the item's Tag is not a
        /// TextbausteinVorlage.
        /// </summary>
        internal Kodex.TextbausteinVorlage Textbaustein
        {
            get
            {
                Kodex.TextbausteinVorlage textbaustein = null;

                if (this.Current != null)
                {
                    textbaustein = this.Current.Tag as Kodex.TextbausteinVorlage;
                }

                return textbaustein;
            }
        }
        private ListView LV
        {
            get
            {
                return this.lv;
            }
        }
        /// <summary>
        /// The getter throws until a Vorlage is assigned. Each assignment rebuilds the whole list.
        /// </summary>
        internal Kodex.GroupVorlage Vorlage
        {
            get
            {
                if (vorlage == null)
                {
                    throw new NullReferenceException("KodexTextbausteine.Vorlage ist nicht inititalisiert!");
                }
                return vorlage;
            }
            set
            {
                this.vorlage = value;
                if (this.Initialize != null) this.Initialize(this, EventArgs.Empty);
            }
        }
        #endregion

        #region Receivers
        #endregion

        #region Senders
        internal event EventHandler TextbausteinSelected;
        #endregion

        #region Eventhandler
        private void LV_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The sender is the selected item, not this control.
            if (TextbausteinSelected != null) TextbausteinSelected(Current, EventArgs.Empty);
        }
        private void KodexTextbausteine_Initialize(object sender, System.EventArgs e)
        {
            this.CreateLv();
            this.FillLv();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Clears the items as well as the columns, so entries from an earlier Vorlage do not
        /// remain.
        /// </summary>
        private void CreateLv()
        {
            try 
            {
                ColumnHeader ch = null;

                this.LV.Columns.Clear();
                this.LV.Items.Clear();

                ch = new ColumnHeader();
                ch.Text = "Textbaustein";
                ch.Width = 160;
                this.LV.Columns.Add(ch);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        private void FillLv()
        {
            try
            {
                this.LV.Items.Clear();

                foreach(Kodex.TextbausteinVorlage textbausteinVorlage in this.Vorlage.Textbausteine)
                {
                    FillLvItem(textbausteinVorlage, null);
                }

                // Selecting the first item raises SelectedIndexChanged, so TextbausteinSelected
                // already fires during initialization. An empty Vorlage leaves nothing selected
                // and raises no event.
                if (this.LV.Items.Count > 0)
                {
                    this.LV.Items[0].Selected = true;
                    this.LV.Items[0].Focused = true;
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// When item is null, a new item is created and appended. Otherwise the given item is
        /// updated in place and nothing is added. FillLv always passes null.
        /// </summary>
        private void FillLvItem(Kodex.TextbausteinVorlage v, ListViewItem item)
        {
            try
            {
                if (item == null)
                {
                    item = new ListViewItem(new string[]{v.Name});
                    item.Text = v.Name;
                    item.Tag = v;
                    this.LV.Items.Add(item);
                }
                else
                {
                    item.Tag = v;
                    item.Text = v.Name;
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
