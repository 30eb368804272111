/*
 * Lists the Kodex.Vorlage entries of a collection in a single-column ListView, with each entry
 * stored in its item's Tag. Assigning Collection raises the private Initialize event, which
 * rebuilds the column and items but selects nothing. The hosting screen chooses the selection with
 * SetSelectedIndex. The list's selection changes and double-clicks are raised again as this
 * control's own SelectedIndexChanged and DoubleClick events, with the control as sender.
 */
using System;
using System.Resources;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Client.Controls
{
    public class KodexVorlageListe : KodexVorlageListe_vo
    {
        #region Declaration Section
        //-- main
        private Kodex.Vorlage.Collection collection;
    
        //-- events
        private event EventHandler Initialize;
        #endregion
        #region Constructor
        public KodexVorlageListe() : base()
        {
            this.Load+=new EventHandler(KodexVorlageListe_Load);
            this.Initialize += new EventHandler(this.KodexVorlageListe_Initialize);
            this.LV.SelectedIndexChanged+=new EventHandler(LV_SelectedIndexChanged);
            this.LV.DoubleClick+=new EventHandler(LV_DoubleClick);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Returns null unless exactly one item is selected, for example during the moment between
        /// two selections.
        /// </summary>
        internal Kodex.Vorlage Current
        {
            get
            {
                Kodex.Vorlage item = null;
                if (this.LV.SelectedItems.Count == 1)
                {
                    item = this.LV.SelectedItems[0].Tag as Kodex.Vorlage;
                }

                return item;
            }
        }
        /// <summary>
        /// The getter throws until a collection is assigned. Every assignment clears the list and
        /// refills it.
        /// </summary>
        internal Kodex.Vorlage.Collection Collection
        {
            get
            {
                if (collection == null)
                {
                    throw new NullReferenceException("KodexVorlageListe.Collection ist nicht initialisiert");
                }

                return collection;
            }
            set
            {
                this.collection = value;
                if (Initialize != null) this.Initialize(this, EventArgs.Empty);
            }
        }
        private ListView LV
        {
            get
            {
                return this.lv;
            }
        }
        #endregion 

        #region Receivers
        #endregion

        #region Senders
        internal event EventHandler SelectedIndexChanged;
        /// <summary>
        /// The new modifier hides the inherited Control.DoubleClick. Subscribers get this event,
        /// raised from the list's double-click, only when they subscribe through a
        /// KodexVorlageListe reference; through a base-type reference they get the inherited event.
        /// </summary>
        internal new event EventHandler DoubleClick;
        #endregion
        #region Eventhandler
        private void KodexVorlageListe_Load(object sender, EventArgs e)
        {
        }
        private void KodexVorlageListe_Initialize(object sender, System.EventArgs e)
        {
            this.CreateLv();
            this.FillLv();
        }
        #endregion

        #region Methods
        private void CreateLv()
        {
            try 
            {
                ColumnHeader ch = null;

                this.LV.Columns.Clear();
                this.LV.Items.Clear();

                ch = new ColumnHeader();
                ch.Text = "Name";
                ch.Width = 160;
                this.LV.Columns.Add(ch);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Unlike the Textbaustein list, this selects nothing after filling, so no selection event
        /// fires here.
        /// </summary>
        private void FillLv()
        {
            try
            {
                this.LV.Items.Clear();

                foreach(Kodex.Vorlage v in this.Collection)
                {
                    FillLvItem(v, null);
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        private void FillLvItem(Kodex.Vorlage v, ListViewItem item)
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
        /// <summary>
        /// Selects the first item whose Vorlage Id, as a string, equals idAsString, and does not
        /// focus it. If no item matches, it selects and focuses item 0. Example: with "7" and no
        /// Vorlage whose Id is 7, the first item is chosen. An empty list stays unselected. The
        /// cast assumes every Tag is a Kodex.Vorlage, as FillLvItem sets it.
        /// </summary>
        public void SetSelectedIndex(string idAsString)
        {
            bool found = false;
            
            foreach(ListViewItem item in this.lv.Items)
            {
                if (((Kodex.Vorlage) item.Tag).Id.ToString() == idAsString)
                {
                    item.Selected = true;
                    found = true;
                    break;
                }
            }

            if (!found && this.LV.Items.Count > 0)
            {
                this.LV.Items[0].Selected = true;
                this.LV.Items[0].Focused = true;
            }
        }
        #endregion

        #region other Events
        private void LV_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Raised with this control as sender and empty arguments; handlers read the selection
            // through Current.
            if (this.SelectedIndexChanged != null) this.SelectedIndexChanged(this, EventArgs.Empty);
        }
        private void LV_DoubleClick(object sender, EventArgs e)
        {
            if (this.DoubleClick != null) this.DoubleClick(this, EventArgs.Empty);
        }
        #endregion
    }
}
