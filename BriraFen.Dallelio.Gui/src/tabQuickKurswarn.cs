/*
 * Lists the accounts with a rate warning for one currency and one evaluation basis in a
 * five-column list view, and hands the chosen row's IDs to the owning DlgQuickInfo. OnViewerLoad
 * fills both combo boxes, builds the columns, sets the image lists, attaches the selection and
 * double-click handlers and sets the day count to 14. OnLoadData then queries the factory held in
 * EditObject, removes some accounts by a second per-account query, sorts the rest and fills the
 * list. EditObject and Owner must be set before either method runs, because the factory, the
 * owner's Kurs and the owner's ID properties are read from them.
 */
namespace BriraFen.Dallelio.Gui
{
    using BriraFen.Dallelio.BusinessObjects;
    using BriraFen.Dallelio.BusinessObjects.DataLayer;
    using BriraFen.Dallelio.BusinessObjects.Initializers;
    using BriraFen.Dallelio.Gui.Core;
    using BriraFen.Framework.Interfaces;
    using BriraFen.Framework.Java;
    using BriraFen.Framework.Utility;
    using System;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class tabQuickKurswarn : tabQuickKurswarn_vo, IViewer, IObserver, IQuickTabPage
    {
        private DlgQuickInfo owner = null;
        private object editObject = null;
        private ListItem listItem = null;
        /// <summary>
        /// Indices into the "state" image list set in OnViewerLoad; OnLoadData only assigns
        /// state_good or state_bad, chosen by the sign of the difference.
        /// </summary>
        private const int state_bad = 0;
        private const int state_good = 2;
        private const int state_warning = 1;

        public tabQuickKurswarn()
        {
        }

        public void OnListViewDoubleClick(object sender, EventArgs e)
        {
            // The IDs are copied to the owner before OnEdit, so the edit acts on the row that was
            // double-clicked.
            this.OnSetOwnerData(this.listView.FocusedItem);
            this.owner.OnEdit();
        }

        public void OnOpenKonto(Guid kundenID, Guid kontoID)
        {
        }

        public bool OnLoadData()
        {
            DataSet liste = null;
            DataSet kontakte = null;
            DataRow row = null;
            DataTable table = null;
            DataTable kontaktTable = null;
            ListViewItem item = null;
            DateTime kontaktDatum = DateTime.MinValue;
            int count = 0;
            decimal diff = 0M;
            string name = "";
            string sortColumn = string.Empty;
            Guid[] tag;
            ListItem auswertung = null;
            auswertung = (ListItem) this.cboAuswertung.SelectedItem;
            // Waehrung is "" while "<Alle>" is selected, and the owner's Kurs is passed along with
            // it.
            liste = this.DallelioFactory.GetKurswarnListe(this.Waehrung, (string) auswertung.Value, this.Owner.Kurs);
            this.listView.Items.Clear();
            // Value "E" picks Diff_Kurs_Eroeffnung_Aktuell and any other value picks
            // Diff_Kurs_Letzter_Rollover_Aktuell; that one column both orders the rows and fills
            // the "% +/-" cell.
            sortColumn = ((string) auswertung.Value == "E") ? "Diff_Kurs_Eroeffnung_Aktuell" : "Diff_Kurs_Letzter_Rollover_Aktuell";
            // Example: with tbTage at 14, the window starts 14 days before today and ends today.
            kontaktDatum = DateTime.Today.AddDays((double) (this.tbTage.Value * -1M));
            table = liste.Tables[0];
            // Runs one factory query per account; any account for which that query returns at
            // least one row within the window is marked for removal.
            foreach (DataRow konto in table.Rows)
            {
                kontakte = this.DallelioFactory.GetQuickKurswarnungwithoutKontakt((Guid) konto["KontoId"], kontaktDatum, DateTime.Today);
                kontaktTable = kontakte.Tables[0];
                if (kontaktTable.Rows.Count > 0)
                {
                    // Delete marks the row, and the AcceptChanges call below takes marked rows out
                    // of the table.
                    konto.Delete();
                }
            }
            // Commits the deletions, so the Select that follows sees only the remaining accounts.
            table.AcceptChanges();
            // Uses an empty filter and a descending sort, so the largest difference comes first:
            // 3.5 is listed before 0 and before -2.
            DataRow[] rows = BriraFen.Dallelio.BusinessObjects.DataLayer.DallelioFactory.Select(table, "", sortColumn, "DESC");
            count = rows.Length;
            for (int i = 0; i < count; i++)
            {
                row = rows[i];
                item = new ListViewItem();
                item.ImageIndex = 0;
                // Example: a name "Meier " with an empty firm gives "Meier " plus a space, and the
                // Trim on the next line reduces it to "Meier".
                name = row["Kunde_Name"].ToString().Trim() + " " + row["Kunde_Firma"].ToString();
                item.Text = name.Trim();
                // Stores the customer ID first and the account ID second; OnSetOwnerData reads
                // them back by these positions.
                tag = new Guid[] { (Guid) row["KundeId"], (Guid) row["KontoId"] };
                item.Tag = tag;
                item.SubItems.Add(row["Konto_Kontonummer"].ToString().Trim());
                diff = (decimal) row[sortColumn];
                item.SubItems.Add(BriraFen.Dallelio.BusinessObjects.AppConfig.Format_Betrag(diff, 2) + " %");
                item.SubItems.Add(BriraFen.Dallelio.BusinessObjects.AppConfig.Format_Betrag((decimal) row["Konto_FwSaldo"], 2) + " " + ((string) row["Konto_Waehrung"]));
                item.SubItems.Add(BriraFen.Dallelio.BusinessObjects.AppConfig.Format_Betrag((decimal) row["Konto_ESaldo"], 2));
                // Only a strictly positive difference gets the good image, so a difference of
                // exactly 0 is shown as bad.
                if (diff > 0M)
                {
                    item.StateImageIndex = state_good;
                }
                else
                {
                    item.StateImageIndex = state_bad;
                }
                this.listView.Items.Add(item);
            }
            return true;
        }

        public void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnSetOwnerData(this.listView.FocusedItem);
        }

        public void OnSetOwnerData(ListViewItem item)
        {
            // FocusedItem can be null when no row has focus; the owner's IDs then keep their
            // previous values.
            if (item != null)
            {
                Guid[] tag = (Guid[]) item.Tag;
                this.owner.KundeID = tag[0];
                this.owner.KontoID = tag[1];
            }
        }

        public bool OnViewerActivate()
        {
            // Gives keyboard focus to this tab page when it is activated.
            this.Select();
            return true;
        }

        public bool OnViewerDeActivate()
        {
            return true;
        }

        public bool OnViewerLoad()
        {
            ArrayList list = null;
            // Entry 0 becomes "<Alle>" with the value "", which the Waehrung property returns
            // while it is selected.
            list = BriraFen.Dallelio.BusinessObjects.Initializers.DieWaehrungen.ListNew;
            list.Insert(0, new ListItem("<Alle>", ""));
            this.cboWaehrung.DataSource = list;
            this.cboWaehrung.DisplayMember = "TextValue";
            this.cboWaehrung.ValueMember = "Value";
            this.cboWaehrung.SelectedIndex = 0;
            // Binds a clone of the list, so this combo box gets its own list object rather than
            // the shared one.
            this.cboAuswertung.DataSource = BriraFen.Dallelio.BusinessObjects.Initializers.DieQuickListBasen.List.Clone();
            this.cboAuswertung.DisplayMember = "TextValue";
            this.cboAuswertung.ValueMember = "Value";
            this.cboAuswertung.SelectedValue = BriraFen.Dallelio.BusinessObjects.Initializers.DieQuickListBasen.DefaultValue;
            // Shows the date of the newest rates held by the factory.
            this.lbInfo.Text = "Kurse vom: " + this.DallelioFactory.Kurse.Max_Date.ToShortDateString();
            this.createLV();
            this.listView.SmallImageList = BriraFen.Dallelio.BusinessObjects.AppConfig.GetSmallImageList("standard");
            this.listView.LargeImageList = BriraFen.Dallelio.BusinessObjects.AppConfig.GetLargeImageList("standard");
            this.listView.StateImageList = BriraFen.Dallelio.BusinessObjects.AppConfig.GetSmallImageList("state");
            this.listView.FullRowSelect = true;
            this.listView.SelectedIndexChanged += new EventHandler(this.OnSelectedIndexChanged);
            this.listView.DoubleClick += new EventHandler(this.OnListViewDoubleClick);
            // Sets the default contact window to 14 days.
            this.tbTage.Value = 14M;
            return true;
        }

        /// <summary>
        /// Returns at once when the event type is null; no other event type changes anything here.
        /// </summary>
        public void ObserverUpdate(object sender, ObserverUpdateEventArgs e)
        {
            string eventType = e.EventType;
            if (eventType == null)
            {
                return;
            }
        }

        private void onLVDoubleClick(object sender, EventArgs e)
        {
            // The owner closes with OK only when its own OnViewerDeActivate returns true.
            if (this.owner.OnViewerDeActivate())
            {
                this.owner.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.owner.Close();
            }
        }

        /// <summary>
        /// The five columns are added in the same order as the text and sub-items in OnLoadData:
        /// customer, account number, difference, foreign-currency balance, euro balance.
        /// </summary>
        private void createLV()
        {
            ColumnHeader header = null;
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.View = System.Windows.Forms.View.Details;
            header = new ColumnHeader();
            header.Text = "Kunde";
            header.Width = 160;
            this.listView.Columns.Add(header);
            header = new ColumnHeader();
            header.Text = "Kontonummer";
            header.Width = 80;
            this.listView.Columns.Add(header);
            header = new ColumnHeader();
            header.Text = "% +/-";
            header.Width = 70;
            header.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.listView.Columns.Add(header);
            header = new ColumnHeader();
            header.Text = "FW-Saldo";
            header.Width = 120;
            header.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.listView.Columns.Add(header);
            header = new ColumnHeader();
            header.Text = "Euro-Saldo";
            header.Width = 120;
            header.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.listView.Columns.Add(header);
        }

        /// <summary>
        /// Sets the item heights and the label geometry and adds all seven controls between
        /// SuspendLayout and ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            base.SuspendLayout();
            this.cboWaehrung.ItemHeight = 13;
            this.cboAuswertung.ItemHeight = 13;
            this.lblKontakt2.Location = new Point(0x124, 0x22);
            this.lblKontakt.Size = new Size(0xf6, 0x10);
            base.Controls.AddRange(new Control[] { this.tbTage, this.lblKontakt2, this.lblKontakt, this.cboAuswertung, this.lbInfo, this.cboWaehrung, this.listView });
            base.Name = "tabQuickKurswarn";
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The message follows the number of listed rows: 0 gives the "Keine Konten" text, 1 the
        /// singular, and 5 gives "5 Konten mit Kurswarnung...".
        /// </summary>
        public string UserMessage
        {
            get
            {
                string str = "";
                if (this.listView.Items.Count == 0)
                {
                    return "Keine Konten mit Kurswarnung...";
                }
                if (this.listView.Items.Count == 1)
                {
                    return "1 Konto mit Kurswarnung...";
                }
                return (this.listView.Items.Count.ToString() + " Konten mit Kurswarnung...");
            }
        }

        public BriraFen.Dallelio.BusinessObjects.DataLayer.DallelioFactory DallelioFactory
        {
            get
            {
                // The cast gives null when EditObject is null and throws when it holds another
                // type.
                return (BriraFen.Dallelio.BusinessObjects.DataLayer.DallelioFactory) this.EditObject;
            }
        }

        public StringCollection EnabledMenuItems
        {
            get
            {
                // Passes the owner's collection through, so Owner must be set before this property
                // is read.
                return this.owner.EnabledMenuItems;
            }
        }

        public object EditObject
        {
            get
            {
                return this.editObject;
            }
            set
            {
                this.editObject = value;
            }
        }

        public DlgQuickInfo Owner
        {
            get
            {
                return this.owner;
            }
            set
            {
                this.owner = value;
            }
        }

        public ListItem ListItem
        {
            get
            {
                return this.listItem;
            }
        }

        public string Waehrung
        {
            get
            {
                ListItem selectedItem = null;
                selectedItem = (ListItem) this.cboWaehrung.SelectedItem;
                // Reads the bound item's Value, which is "" for the inserted "<Alle>" entry.
                return(string) selectedItem.Value;
            }
        }
    }
}
