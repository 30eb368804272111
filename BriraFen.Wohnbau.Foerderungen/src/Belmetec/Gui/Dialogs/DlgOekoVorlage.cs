/*
 * Shows an OekoVorlage as a checklist: the combo box lists its categories, the list view shows the
 * leaf BooleanItems of the selected category with their points, and checking a row writes the new
 * state into the item and refreshes the points label. Assigning the OekoVorlage property runs the
 * whole setup through Initialize, and reading it before assignment throws. Rows whose item sits
 * inside an OptionItem are tinted and are checked through that option, and all of the option's
 * rows are then re-synced while raiseCheckEvent blocks re-entry. OK calls Commit on the template.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Dialogs
{
    public class DlgOekoVorlage : DlgOekoVorlage_vo
    {

        #region Member Variables
        /// <summary>
        /// Null until the OekoVorlage property is assigned; the property getter throws in that
        /// state.
        /// </summary>
        OekoVorlage v;
        /// <summary>
        /// Set this before assigning OekoVorlage, because the rows are built inside that setter and
        /// FillLvi reads the flag there.
        /// </summary>
        bool gruppenWohnbau;
        /// <summary>
        /// Cleared while an option's rows are re-synced, so the ItemCheck events raised by
        /// SetCheckState are ignored instead of being handled again.
        /// </summary>
        bool raiseCheckEvent = true;
        #endregion


        #region Constructors
        public DlgOekoVorlage()
        {
            Load+=new EventHandler(DlgOekoVorlage_Load);
        }
        #endregion

        #region Private Interface Eigenschaften
        ListView LV {get{return lv;}}
        #endregion

        #region Internal Object Properties
        /// <summary>
        /// Assigning runs Initialize right away, which builds the columns, the rows and the event
        /// wiring from the new template.
        /// </summary>
        internal OekoVorlage OekoVorlage { get { if(v == null)throw new NullReferenceException("Keine Oekovorlage initialisiert"); return v; } set { v = value; Initialize();}}
        internal bool Gruppenwohnbau { get { return gruppenWohnbau; } set { gruppenWohnbau = value; } }
        #endregion

        #region Private Interface Ereignisbehandlung

        void DlgOekoVorlage_Load(object sender, EventArgs e)
        {
            Icon = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images","ico_app") as System.Drawing.Icon;
            this.pb_ok.Click+=new EventHandler(pb_ok_Click);
        }

        void Initialize()
        {
            // Scatter runs before any row is built, so the rows take Checked and Punkte from the
            // items as they stand after it.
            OekoVorlage.Scatter();
            CreateLV();
            cboCategory.DisplayMember = "Text";

            foreach(OekoVorlage.Kategorie cat in OekoVorlage.Kategorien)
            {
                //Listitems setzen
                cboCategory.Items.Add(cat);
                // Rows of every category are added here, but setting SelectedIndex below fires
                // Category_Changed, which clears the list and refills it with the first category
                // only.
                FillLV(cat.Items);
            }
            cboCategory.SelectedIndexChanged+=new EventHandler(Category_Changed);
            // Needs at least one category, because setting index 0 on an empty combo box throws
            // ArgumentOutOfRangeException.
            cboCategory.SelectedIndex = 0;

            // Attached only after the first fill, so the Checked values set while those rows are
            // built do not pass through LV_ItemCheck.
            LV.ItemCheck +=new ItemCheckEventHandler(LV_ItemCheck);
            // INfo Box setzen
            SetUserInfo();
        }

        void SetUserInfo()
        {
            lbPunkte.Text = string.Format("{0} Punkte",OekoVorlage.Punkte.ToString());
        }

        void CreateLV()
        {
            ColumnHeader h = null;

            h = new ColumnHeader();
            h.Text="Maßnahme";
            h.Width = 390;
            LV.Columns.Add(h);

            h = new ColumnHeader();
            h.Text="Punkte";
            h.Width = 50;
            h.TextAlign = HorizontalAlignment.Right;
            LV.Columns.Add(h);
        }

        void Category_Changed(object sender, EventArgs e)
        {
            OekoVorlage.Kategorie cat = null;
            cat = (cboCategory.SelectedItem as OekoVorlage.Kategorie);
            // Only Kategorie objects are added to the combo box, so null here means nothing is
            // selected.
            if(cat == null) throw new NullReferenceException("Kategorie darf nicht 'null' sein!");

            LV.Items.Clear();
            FillLV(cat.Items);
        }

        /// <summary>
        /// Füllt die ListView.
        /// </summary>
        /// <param name="items"></param>
        void FillLV(OekoVorlage.IItem[] items)
        {
            // OptionItems become no rows of their own: their items are added recursively and then
            // tinted, so only leaf items appear.
            foreach(OekoVorlage.IItem item in items)
            {
                // nur die blattelemete aufnehmen.
                if(item is OekoVorlage.OptionItem)
                {
                    FillLV(((OekoVorlage.OptionItem)item).Items);
                    MarkOptionItems(((OekoVorlage.OptionItem)item).Items);
                }
                else FillLvi(item as OekoVorlage.BooleanItem);
            }
        }

        /// <summary>
        /// Anything that is not an OptionItem is treated as a BooleanItem; for any other type the
        /// cast yields null and item.Text throws.
        /// </summary>
        void FillLvi(OekoVorlage.BooleanItem item)
        {
            ListViewItem lvitem;

            lvitem = new ListViewItem(new string[]{item.Text,item.Punkte.ToString()});
            if (gruppenWohnbau)
            {
                // The Guid text is upper-cased before comparing with the literal, and the forced
                // check is written into the item itself, not just into the row.
                if (item.Id.ToString().ToUpper() == "D7D67FA4-DD5C-47EF-A920-7862950F82E9")
                {
                    item.Checked = true;
                }
            }
            lvitem.Checked = item.Checked;
            lvitem.Tag = item;
            LV.Items.Add(lvitem);
        }
        /// <summary>
        /// Finds each item's row by reference on Tag; an item without a row is skipped.
        /// </summary>
        void MarkOptionItems(OekoVorlage.BooleanItem[] items)
        {
            foreach(OekoVorlage.BooleanItem item in items)
            {
                foreach(ListViewItem lvi in LV.Items)
                {
                    if(lvi.Tag == item)
                    {
                        lvi.BackColor = System.Drawing.Color.Cornsilk;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// ItemCheck fires before the row's Checked changes, so the new state is taken from
        /// e.NewValue.
        /// </summary>
        void LV_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            ListViewItem item = null;
            OekoVorlage.OptionItem opt = null;
            OekoVorlage.Kategorie cat = null;

            cat = (cboCategory.SelectedItem as OekoVorlage.Kategorie);

            item = LV.Items[e.Index];
            if(raiseCheckEvent)
            {
                // For an item inside an option, the option's Check or UnCheck sets the state of
                // all its items, and every row of that option is then refreshed from them.
                opt= cat.GetOptionByItem(item.Tag as OekoVorlage.IItem);
                if(opt != null)
                {
                    try
                    {
                        // SetCheckState changes other rows, which raises ItemCheck again; the
                        // cleared flag makes those calls do nothing, and finally restores it even
                        // if Check throws.
                        raiseCheckEvent = false;
                        if(e.NewValue == CheckState.Checked)
                            opt.Check(item.Tag as OekoVorlage.BooleanItem);
                        else
                            opt.UnCheck(item.Tag as OekoVorlage.BooleanItem);

                        foreach(OekoVorlage.BooleanItem i in opt.Items)SetCheckState(i);

                        SetUserInfo();
                    }
                    finally
                    {
                        raiseCheckEvent = true;
                    }
                }
                else
                {
                    // An item outside any option just takes the row's new state.
                    OekoVorlage.BooleanItem it = item.Tag as OekoVorlage.BooleanItem;

                    if(e.NewValue == CheckState.Checked)
                        it.Checked = true;
                    else
                        it.Checked = false;

                    SetUserInfo();
                }
            }
             
        }

        void SetCheckState(OekoVorlage.BooleanItem item)
        {
            foreach(ListViewItem k in LV.Items)
            {
                if(k.Tag == item)
                {
                    k.Checked = item.Checked;
                    break;
                }
            }
        }

        void pb_ok_Click(object sender, EventArgs e)
        {
            // Goes through the OekoVorlage getter, so it throws if no template was assigned.
            OekoVorlage.Commit();
        }
        #endregion

    }
}
