/*
 * Lists the default expense entries from DefaultCollection with checkboxes and, on OK, adds the
 * checked ones to SpesenCollection. Both collections must be assigned before the dialog is shown,
 * because their getters throw when unset and Load fills the list from DefaultCollection. Load sets
 * the icon, wires the buttons, adds the single column and then fills the rows. Each row's Tag
 * holds its SpesenDefault, and the OK handler reads it back from there. Cancelling closes with
 * Abort, not Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Collections;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Client.Dialogs
{
    public class DlgSpesenAssistent : DlgSpesenAssistent_vo

    {
        #region private fields

        private ArrayList checkedItems;
        private SpesenDefaultCollection defaultCollection;
        private SpesenCollection spesenCollection;

        #endregion

        #region  public propperties

        public ArrayList CheckedItems
        {
            get { return this.checkedItems; }
            set { this.checkedItems = value; }
        }

        public SpesenCollection SpesenCollection
        {
            get
            {
                // Throwing here makes a missing assignment fail at first use instead of later as a
                // silent null.
                if (this.spesenCollection == null)
                    throw new NullReferenceException("DlgSpesenAssitent.SpesenCollection ist nicht inititialisiert!");
                return this.spesenCollection;
            }
            set { this.spesenCollection = value; }
        }

        public SpesenDefaultCollection DefaultCollection
        {
            get
            {
                if (this.defaultCollection == null)
                    throw new NullReferenceException("DlgSpesenAssitent.DefaultCollection ist nicht inititialisiert!");
                return this.defaultCollection;
            }
            set { this.defaultCollection = value; }
        }
        #endregion

        public DlgSpesenAssistent()
            : base()
        {
            this.Load += new EventHandler(DlgSpesenAssistent_Load);
        }

        private void CreateLV()
        {
            ColumnHeader ch = null;

            lv.LargeImageList = WohnbauExplorer.GetLargeImageList("listview");
            lv.SmallImageList = WohnbauExplorer.GetSmallImageList("listview");

            try
            {
                ch = new ColumnHeader();
                ch.Text = "Spesen";
                ch.Width = 250;

                // One column is enough, because every row shows only the text of its default
                // entry.
                this.lv.Columns.Add(ch);
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        private void FillLV()
        {
            ListViewItem item = null;


            try
            {
                // Clearing first means that refilling the list replaces the rows and does not
                // duplicate them.
                this.lv.Items.Clear();

                foreach (SpesenDefault sd in this.DefaultCollection)
                {
                    item = new ListViewItem();
                    // The Tag keeps the business object on the row, so OK needs no lookup by text
                    // or index.
                    item.Tag = sd;
                    item.Text = sd.ToString();
                    this.lv.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                throw new WohnbauException("DlgSpesenAssistent.FillLV", ex);
            }
        }

        private void DlgSpesenAssistent_Load(object sender, EventArgs e)
        {
            this.Icon = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app") as Icon;
            pb_OK.Click += new EventHandler(pb_OK_Click);
            pb_Abbrechen.Click += new EventHandler(pb_Abbrechen_Click);
            this.CreateLV();
            this.FillLV();
        }

        private void pb_OK_Click(object sender, EventArgs e)
        {
            SpesenDefault item = null;

            try
            {
                // A new list on every OK press keeps entries from an earlier press from carrying
                // over.
                this.CheckedItems = new ArrayList();
                foreach (ListViewItem li in this.lv.CheckedItems)
                {
                    item = li.Tag as SpesenDefault;
                    this.CheckedItems.Add(item);
                }
                // ToArray with the element type yields a real SpesenDefault[], so the cast
                // succeeds; for example, checking two of five rows adds exactly those two entries
                // in one call.
                this.SpesenCollection.Add(this.CheckedItems.ToArray(typeof(SpesenDefault)) as SpesenDefault[]);
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void pb_Abbrechen_Click(object sender, EventArgs e)
        {
            // Callers that test for DialogResult.Cancel will not see this result, because the
            // dialog closes with Abort.
            this.DialogResult = DialogResult.Abort;
        }

    }
}
