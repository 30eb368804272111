/*
 * Fills a quick-info tab with accounts whose rollover falls due between Von and Bis, and lets the
 * user extend those rollovers. OnViewerLoad sets the date range from UserSettings.ROMonths and
 * builds the columns, icons, event handlers and context menu. OnLoadData then asks the
 * DallelioFactory held in EditObject for the rows. It can drop accounts by a second query, and it
 * fills the list with a state icon and a background shade for each row. Every item's Tag holds the
 * customer and account IDs. Selection and double-click pass these IDs to the Owner dialog, and the
 * context-menu commands use them to open the customer and make the next rollover. EditObject and
 * Owner must be set before the tab is loaded.
 */
namespace BriraFen.Dallelio.Gui
{
    using BriraFen.Dallelio.BusinessObjects;
    using BriraFen.Dallelio.BusinessObjects.DataLayer;
    using BriraFen.Dallelio.Gui.Core;
    using BriraFen.Framework.Interfaces;
    using BriraFen.Framework.Java;
    using BriraFen.Framework.Persistence;
    using BriraFen.Framework.Utility;
    using System;
    using System.Collections;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class tabQuickRollover : tabQuickRollover_vo, IViewer, IObserver, IQuickTabPage
    {
        /// <summary>
        /// This is the hosting dialog. Selection, double-click, the rollover commands and
        /// OnLoadData's Kurs and Zins all go through it, so it has to be set via Owner first.
        /// </summary>
        private DlgQuickInfo owner = null;
        private object editObject = null;
        private ListItem listItem = null;
        /// <summary>
        /// These are indices into the "state" image list that OnViewerLoad assigns. OnLoadData
        /// picks one for each row from Diff_Tage.
        /// </summary>
        private const int state_bad = 0;
        private const int state_good = 2;
        private const int state_warning = 1;
        private const int state_deleted = 3;

        public tabQuickRollover()
        {
        }

        public DateTime Von
        {
            get
            {
                return this.dpicVon.Value;
            }
        }

        public DateTime Bis
        {
            get
            {
                return this.dpicBis.Value;
            }
        }

        /// <summary>
        /// This is the upper end of the date window that OnLoadData passes to
        /// GetQuickRolloverwithoutKontakt. KontaktDate_Changed keeps it between Von and today.
        /// </summary>
        public DateTime KontaktDate
        {
            get
            {
                return this.dtPicker.Value;
            }
            set
            {
                this.dtPicker.Value = value;
            }
        }

        /// <summary>
        /// The focused row's IDs are written to the owner first, so its KundeID and KontoID name
        /// that row when OnEdit runs. With no focused row, the earlier IDs stay in place and OnEdit
        /// still runs.
        /// </summary>
        public void OnListViewDoubleClick(object sender, EventArgs e)
        {
            this.OnSetOwnerData(this.listView.FocusedItem);
            this.owner.OnEdit();
        }

        public void OnOpenKonto(Guid kundenID, Guid kontoID)
        {
        }

        /// <summary>
        /// Rebuilds the list from scratch on every call and returns true in every case.
        /// </summary>
        public bool OnLoadData()
        {
            DataSet liste = null;
            DataSet kontakte = null;
            DateTime von = DateTime.MinValue;
            DateTime bis = DateTime.MinValue;
            DataRow row = null;
            DataTable table = null;
            DataTable kontaktTable = null;
            ListViewItem item = null;
            int count = 0;
            DateTime faellig = DateTime.MinValue;
            Guid[] tag;
            int tage = 0;
            string name = string.Empty;
            // A contact date after today is reset to today, with a message, before any query runs.
            if (this.KontaktDate.Date > DateTime.Today.Date)
            {
                MessageBox.Show(string.Format("Datum darf nicht größer als {0} sein!", DateTime.Today.ToShortDateString()));
                this.KontaktDate = DateTime.Today;
            }
            von = this.Von;
            bis = this.Bis;
            liste = this.DallelioFactory.GetQuickRollover(von, bis, DateTime.Today, this.Owner.Kurs, this.Owner.Zins);
            this.listView.Items.Clear();
            table = liste.Tables[0];
            // Comparing the short date strings compares calendar days only. When KontaktDate is
            // the same day as Von, no row is filtered. Otherwise each account is queried for Von
            // through KontaktDate and dropped when that query returns at least one row.
            if (this.KontaktDate.ToShortDateString() != this.Von.ToShortDateString())
            {
                foreach (DataRow konto in table.Rows)
                {
                    kontakte = this.DallelioFactory.GetQuickRolloverwithoutKontakt((Guid) konto["KontoId"], this.Von, this.KontaktDate);
                    kontaktTable = kontakte.Tables[0];
                    if (kontaktTable.Rows.Count > 0)
                    {
                        konto.Delete();
                    }
                }
                // AcceptChanges removes the rows marked by Delete, so the count below covers only
                // the accounts that were kept.
                table.AcceptChanges();
            }
            count = table.Rows.Count;
            for (int i = 0; i < count; i++)
            {
                row = table.Rows[i];
                // The date, day count and balances are unboxed with direct casts, so a DBNull in
                // any of those columns throws InvalidCastException.
                faellig = (DateTime) row["Datum_Grenze_Oben"];
                tage = (int) row["Diff_Tage"];
                item = new ListViewItem();
                item.ImageIndex = 0;
                // With an empty Kunde_Firma, the space added after the name is trimmed away by the
                // second Trim.
                name = row["Kunde_Name"].ToString().Trim() + " " + row["Kunde_Firma"].ToString();
                item.Text = name.Trim();
                // The Tag is always a pair: index 0 is KundeId and index 1 is KontoId.
                // OnSetOwnerData and both rollover commands read it in this order.
                tag = new Guid[] { (Guid) row["KundeId"], (Guid) row["KontoId"] };
                item.Tag = tag;
                item.SubItems.Add(row["Konto_Kontonummer"].ToString().Trim());
                // The foreign-currency balance is followed by its Konto_Waehrung code. The euro
                // balance in the next column has no suffix.
                item.SubItems.Add(BriraFen.Dallelio.BusinessObjects.AppConfig.Format_Betrag((decimal) row["Konto_FwSaldo"], 2) + " " + ((string) row["Konto_Waehrung"]));
                item.SubItems.Add(BriraFen.Dallelio.BusinessObjects.AppConfig.Format_Betrag((decimal) row["Konto_ESaldo"], 2));
                item.SubItems.Add(faellig.ToShortDateString());
                item.SubItems.Add(tage.ToString());
                // Diff_Tage picks the icon: 0 gives state_warning (1), -3 gives state_bad (0) and
                // 12 gives state_good (2).
                if (tage == 0)
                {
                    item.ImageIndex = state_warning;
                }
                else if (tage < 0)
                {
                    item.ImageIndex = state_bad;
                }
                else if (tage > 0)
                {
                    item.ImageIndex = state_good;
                }
                // Anything due within 31 days is shaded, including rows already overdue. For
                // example, 31 and -3 are AntiqueWhite, while 45 is White.
                if (tage <= 31)
                {
                    item.BackColor = Color.AntiqueWhite;
                }
                else
                {
                    item.BackColor = Color.White;
                }
                this.listView.Items.Add(item);
            }
            return true;
        }

        public void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnSetOwnerData(this.listView.FocusedItem);
        }

        /// <summary>
        /// Clamps the picker to the range from Von to today. A date after today becomes today, and
        /// a date before Von becomes Von, each with a message.
        /// </summary>
        public void KontaktDate_Changed(object sender, EventArgs e)
        {
            if (this.dtPicker.Value > DateTime.Today)
            {
                this.dtPicker.Value = DateTime.Today;
                MessageBox.Show("Datum darf nicht größer als das heutige Datum sein!");
            }
            else if (this.dtPicker.Value < this.Von)
            {
                this.dtPicker.Value = this.Von;
                MessageBox.Show("Datum  darf nicht kleiner als das Startdatum sein!");
            }
            this.KontaktDate = this.dtPicker.Value;
        }

        /// <summary>
        /// A null item leaves the owner's IDs unchanged.
        /// </summary>
        public void OnSetOwnerData(ListViewItem item)
        {
            if (item != null)
            {
                Guid[] tag = (Guid[]) item.Tag;
                this.owner.KundeID = tag[0];
                this.owner.KontoID = tag[1];
            }
        }

        public bool OnViewerActivate()
        {
            this.Select();
            return true;
        }

        public bool OnViewerDeActivate()
        {
            return true;
        }

        /// <summary>
        /// With ROMonths set to 3, Von is three months before today and Bis three months after it.
        /// KontaktDate starts equal to Von, so the first OnLoadData filters nothing.
        /// </summary>
        public bool OnViewerLoad()
        {
            int rOMonths = 0;
            DateTime min = DateTime.MinValue;
            min = this.DallelioFactory.Konto_EDatum_Range[0];
            rOMonths = BriraFen.Dallelio.BusinessObjects.UserSettings.ROMonths;
            this.dpicVon.Value = DateTime.Today.AddMonths(-rOMonths);
            this.dpicBis.Value = DateTime.Today.AddMonths(rOMonths);
            this.dtPicker.Value = this.dpicVon.Value;
            this.createLV();
            this.listView.LargeImageList = BriraFen.Dallelio.BusinessObjects.AppConfig.GetSmallImageList("state");
            this.listView.SmallImageList = BriraFen.Dallelio.BusinessObjects.AppConfig.GetSmallImageList("state");
            this.listView.FullRowSelect = true;
            this.listView.SelectedIndexChanged += new EventHandler(this.OnSelectedIndexChanged);
            this.listView.DoubleClick += new EventHandler(this.OnListViewDoubleClick);
            this.createContextMenu();
            return true;
        }

        /// <summary>
        /// Ctrl+R extends the rollover of the focused row. Ctrl+A extends every checked row. The
        /// "-" item is a separator.
        /// </summary>
        private void createContextMenu()
        {
            ContextMenu menu = null;
            this.listView.ContextMenu = new ContextMenu(new MenuItem[] { new MenuItem("Diesen &Rollover verlängern", new EventHandler(this.onCreateCurrentRO), Shortcut.CtrlR), new MenuItem("-"), new MenuItem("&Ausgewählte Rollover verlängern", new EventHandler(this.onCreateSelectedRO), Shortcut.CtrlA) });
        }

        /// <summary>
        /// Refused with a notice while the owner's factory already has a customer open. Otherwise
        /// the focused row is extended and removed from the list when createRO returns true.
        /// </summary>
        protected void onCreateCurrentRO(object sender, EventArgs e)
        {
            Guid[] tag;
            Guid empty = Guid.Empty;
            Guid empty2 = Guid.Empty;
            if (this.owner.Factory.Kunde != null)
            {
                MessageBox.Show(this, string.Format("Bitte zuerst den Kunden\r\n{0} schliessen!", this.owner.Factory.Kunde.Description), "Hinweis");
            }
            else
            {
                ListViewItem focusedItem = this.listView.FocusedItem;
                if (focusedItem != null)
                {
                    tag = (Guid[]) focusedItem.Tag;
                    if (this.createRO(tag[0], tag[1]))
                    {
                        this.listView.Items.Remove(focusedItem);
                    }
                }
            }
        }

        protected void onCreateSelectedRO(object sender, EventArgs e)
        {
            Guid[] tag;
            Guid empty = Guid.Empty;
            Guid empty2 = Guid.Empty;
            if (this.owner.Factory.Kunde != null)
            {
                MessageBox.Show(this, string.Format("Bitte zuerst den Kunden\r\n{0} schliessen!", this.owner.Factory.Kunde.Description), "Hinweis");
            }
            else
            {
                // Checked rows are collected first and removed afterwards. Removing them inside
                // the index loop would shift the next item into the current index and skip it.
                ArrayList list = new ArrayList();
                for (int i = 0; i < this.listView.Items.Count; i++)
                {
                    ListViewItem item = this.listView.Items[i];
                    if (item.Checked)
                    {
                        list.Add(item);
                    }
                }
                for (int j = 0; j < list.Count; j++)
                {
                    ListViewItem item2 = (ListViewItem) list[j];
                    tag = (Guid[]) item2.Tag;
                    if (this.createRO(tag[0], tag[1]))
                    {
                        this.listView.Items.Remove(item2);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the customer through the owner's factory and makes the next rollover on the first
        /// Konto whose ObjectID matches, then saves that Konto. It returns true whether or not a
        /// match was found.
        /// </summary>
        public bool createRO(Guid kundeID, Guid kontoID)
        {
            Kunde kunde = this.owner.Factory.OpenKunde(kundeID);
            for (int i = 0; i < kunde.Konten.Count; i++)
            {
                Konto konto = (Konto) kunde.Konten[i];
                if (konto.ObjectID == kontoID)
                {
                    konto.RollOvers.MakeNextRollOver();
                    konto.Save();
                    break;
                }
            }
            return true;
        }

        /// <summary>
        /// Closes the owner with DialogResult OK, but only when the owner's OnViewerDeActivate
        /// returns true.
        /// </summary>
        private void onLVDoubleClick(object sender, EventArgs e)
        {
            if (this.owner.OnViewerDeActivate())
            {
                this.owner.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.owner.Close();
            }
        }

        /// <summary>
        /// The column order must match the order in which OnLoadData adds sub-items: customer,
        /// account number, foreign balance, euro balance, due date and days.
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
            header.Text = "Fremdwährung";
            header.Width = 120;
            header.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.listView.Columns.Add(header);
            header = new ColumnHeader();
            header.Text = "Eurosaldo lzt. RO";
            header.Width = 110;
            header.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.listView.Columns.Add(header);
            header = new ColumnHeader();
            header.Text = "fällig am";
            header.Width = 70;
            header.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.listView.Columns.Add(header);
            header = new ColumnHeader();
            header.Text = "Tage";
            header.Width = 40;
            header.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.listView.Columns.Add(header);
        }

        public void ObserverUpdate(object sender, ObserverUpdateEventArgs e)
        {
            string eventType = e.EventType;
            if (eventType == null)
            {
                return;
            }
        }

        /// <summary>
        /// Built from the current item count: 0 and 1 have their own texts, and any other count is
        /// put in front of the plural text.
        /// </summary>
        public string UserMessage
        {
            get
            {
                string str = "";
                if (this.listView.Items.Count == 0)
                {
                    return "Keine Rollovertermine im Zeitraum...";
                }
                if (this.listView.Items.Count == 1)
                {
                    return "1 Rollovertermin im Zeitraum...";
                }
                return (this.listView.Items.Count.ToString() + " Rollovertermine im Zeitraum...");
            }
        }

        /// <summary>
        /// EditObject is cast directly, so it must hold a DallelioFactory before OnViewerLoad or
        /// OnLoadData runs.
        /// </summary>
        public BriraFen.Dallelio.BusinessObjects.DataLayer.DallelioFactory DallelioFactory
        {
            get
            {
                return (BriraFen.Dallelio.BusinessObjects.DataLayer.DallelioFactory) this.EditObject;
            }
        }

        public StringCollection EnabledMenuItems
        {
            get
            {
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
    }
}
