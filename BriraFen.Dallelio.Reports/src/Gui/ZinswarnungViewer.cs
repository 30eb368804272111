/*
 * A WinForms user control for a report. The user picks a cutoff date, currency and evaluation
 * basis, then lists the accounts returned by the report factory's GetZinswarnListe, leaving out
 * any account that has a contact within the last N days. The host calls OnViewerLoad once to fill
 * the combo boxes, build the columns and attach the context menu. OnViewerActivate copies the
 * ReportZinswarnung's stored selections into the controls, and OnViewerDeActivate writes them back
 * together with the checked list items. The "Anzeigen" link runs OnLoadData. Each list item's Tag
 * carries a customer and account id pair, which the context menu uses to save a new contact.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.Collections.Specialized;

using BriraFen.Framework.Java;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Persistence;
using BriraFen.Framework.Utility;
using BriraFen.Framework.XTended;
using BriraFen.Framework.UI.Controls;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.Initializers;
using BriraFen.Dallelio.BusinessObjects.DataLayer;

using BriraFen.Dallelio.Reports.Business;
using BriraFen.Dallelio.Reports.Gui.Core;


namespace BriraFen.Dallelio.Reports.Gui
{
    /// <summary>
    /// Summary description for ZinswarnungViewer.
    /// </summary>
    public class ZinswarnungViewer : UserControlBaseClass, IViewer, IObserver
    {

        #region Controls

        private XLabel lbAuswertung;
        private XLabel lbWaehrung;
        private XLabel lbStichtag;
        private System.Windows.Forms.LinkLabel lnkKursZins;
        protected XLabel lblKontakt2;
        private XGroupBox gbListView;
        protected XLabel lblKontakte;
        protected XComboBox cboWaehrung;
        protected XComboBox cboAuswertung;
        protected XGroupBox gp;
        protected XListView lv;
        protected XNumericTextBox tbTage;
        protected XLinkLabel llAnzeigen;
        protected XDateTimePicker picStichtag;
        
        #endregion

        #region Member

        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Holds whatever the host assigns through EditObject. Report casts it to
        /// ReportZinswarnung, so it must be set, and of that type, before OnViewerLoad or any
        /// handler runs.
        /// </summary>
        private object editObject = null;

        #endregion

        #region Construction & Destruction
        
        /// <summary>
        /// Only builds the controls; no data is bound until the host calls OnViewerLoad.
        /// </summary>
        public ZinswarnungViewer()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #endregion

        #region IViewer Member

        /// <summary>
        /// Fixed id stamped on every contact that onAddKontakt creates, together with KontaktTypId.
        /// </summary>
        public Guid KontaktArtId
        {
            get
            {
                return new Guid("{9161E1DB-58E3-470C-B4F1-E3A4539009BB}");
            }
        }

        public Guid KontaktTypId
        {
            get
            {
                return new Guid("{4707FB5C-6965-43D2-AD77-59D25319A3C3}");
            }
        }

        public StringCollection EnabledMenuItems
        {
            get
            {
                return null;
            }
        }
        public object EditObject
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

        /// <summary>
        /// Direct cast, so a non-ReportZinswarnung EditObject throws InvalidCastException, and a
        /// null one makes every caller of Report fail on dereference.
        /// </summary>
        public ReportZinswarnung Report
        {
            get
            {
                return (ReportZinswarnung)editObject;
            }
        }

        public RootNode Root
        {
            get
            {
                return this.Report.Root;
            }
        }


        public bool OnViewerLoad()
        {
            ArrayList lstWaehrungen = null;

            createMenu();
            // The "<Alle>" entry with an empty value goes first. OnLoadData recognises it by its
            // display text and turns it into an empty currency filter.
            lstWaehrungen = DieWaehrungen.ListNew;
            lstWaehrungen.Insert(0, new ListItem("<Alle>", ""));

            cboWaehrung.DataSource = lstWaehrungen;
            cboWaehrung.DisplayMember = "TextValue";
            cboWaehrung.ValueMember = "Value";
            // Restores the report's saved currency, while the basis combo below starts at its
            // default until OnViewerActivate applies Report.Basis.
            cboWaehrung.SelectedValue = this.Report.WaehrungID;


            cboAuswertung.DataSource = DieQuickListBasen.List;
            cboAuswertung.DisplayMember = "TextValue";
            cboAuswertung.ValueMember = "Value";
            cboAuswertung.SelectedValue = DieQuickListBasen.DefaultValue;

            // Replaces the designer's initial value of 1 with a 14-day window for the contact
            // check.
            this.tbTage.Value = 14;

            // Adds the five columns. Calling it a second time would append a duplicate set, so it
            // belongs in this one-time load.
            createLV();
            lv.SmallImageList = AppConfig.GetSmallImageList("standard");
            lv.LargeImageList = AppConfig.GetLargeImageList("standard");

            return true;
        }

        /// <summary>
        /// Pushes the report's stored currency, basis and cutoff date into the controls each time
        /// the viewer becomes active.
        /// </summary>
        public bool OnViewerActivate()
        {
            cboWaehrung.SelectedValue = this.Report.WaehrungID;
            cboAuswertung.SelectedValue = this.Report.Basis;
            picStichtag.Value = this.Report.Stichtag;

            return true;
        }

        /// <summary>
        /// Mirrors OnViewerActivate: the current selections go back into the report so they survive
        /// switching away.
        /// </summary>
        public bool OnViewerDeActivate()
        {

            ArrayList lstListView = new ArrayList();

            this.Report.WaehrungID = (string)cboWaehrung.SelectedValue;
            this.Report.Basis = (string)cboAuswertung.SelectedValue;
            this.Report.Stichtag = picStichtag.Value;
                

            // Only checked rows are kept. The list holds the ListViewItem objects themselves, not
            // copies of their text.
            foreach (ListViewItem item in lv.CheckedItems)
            {
                lstListView.Add(item);
            }

            this.Report.ListViewItems = lstListView;
              
            return true;

        }

        #endregion

        #region IObserver Member

        public void ObserverUpdate(object sender, BriraFen.Framework.Java.ObserverUpdateEventArgs e)
        {}
        
        #endregion


        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboAuswertung = new BriraFen.Framework.UI.Controls.XComboBox();
            this.lbAuswertung = new BriraFen.Framework.UI.Controls.XLabel();
            this.cboWaehrung = new BriraFen.Framework.UI.Controls.XComboBox();
            this.lbWaehrung = new BriraFen.Framework.UI.Controls.XLabel();
            this.picStichtag = new BriraFen.Framework.UI.Controls.XDateTimePicker();
            this.lbStichtag = new BriraFen.Framework.UI.Controls.XLabel();
            this.lnkKursZins = new System.Windows.Forms.LinkLabel();
            this.gp = new BriraFen.Framework.UI.Controls.XGroupBox();
            this.llAnzeigen = new BriraFen.Framework.UI.Controls.XLinkLabel();
            this.tbTage = new BriraFen.Framework.UI.Controls.XNumericTextBox();
            this.lblKontakte = new BriraFen.Framework.UI.Controls.XLabel();
            this.lblKontakt2 = new BriraFen.Framework.UI.Controls.XLabel();
            this.gbListView = new BriraFen.Framework.UI.Controls.XGroupBox();
            this.lv = new BriraFen.Framework.UI.Controls.XListView();
            this.gp.SuspendLayout();
            this.gbListView.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboAuswertung
            // 
            this.cboAuswertung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAuswertung.Location = new System.Drawing.Point(86, 38);
            this.cboAuswertung.Name = "cboAuswertung";
            this.cboAuswertung.Size = new System.Drawing.Size(172, 21);
            this.cboAuswertung.TabIndex = 17;
            // 
            // lbAuswertung
            // 
            this.lbAuswertung.Location = new System.Drawing.Point(8, 36);
            this.lbAuswertung.Name = "lbAuswertung";
            this.lbAuswertung.Size = new System.Drawing.Size(67, 20);
            this.lbAuswertung.TabIndex = 16;
            this.lbAuswertung.Text = "Auswertung";
            this.lbAuswertung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboWaehrung
            // 
            this.cboWaehrung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWaehrung.Location = new System.Drawing.Point(276, 16);
            this.cboWaehrung.Name = "cboWaehrung";
            this.cboWaehrung.Size = new System.Drawing.Size(92, 21);
            this.cboWaehrung.TabIndex = 19;
            // 
            // lbWaehrung
            // 
            this.lbWaehrung.Location = new System.Drawing.Point(216, 16);
            this.lbWaehrung.Name = "lbWaehrung";
            this.lbWaehrung.Size = new System.Drawing.Size(54, 20);
            this.lbWaehrung.TabIndex = 18;
            this.lbWaehrung.Text = "Währung";
            this.lbWaehrung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picStichtag
            // 
            this.picStichtag.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.picStichtag.Location = new System.Drawing.Point(86, 14);
            this.picStichtag.Name = "picStichtag";
            this.picStichtag.Size = new System.Drawing.Size(120, 20);
            this.picStichtag.TabIndex = 13;
            // 
            // lbStichtag
            // 
            this.lbStichtag.Location = new System.Drawing.Point(8, 14);
            this.lbStichtag.Name = "lbStichtag";
            this.lbStichtag.Size = new System.Drawing.Size(67, 20);
            this.lbStichtag.TabIndex = 12;
            this.lbStichtag.Text = "Stichtag";
            this.lbStichtag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lnkKursZins
            // 
            this.lnkKursZins.Location = new System.Drawing.Point(264, 40);
            this.lnkKursZins.Name = "lnkKursZins";
            this.lnkKursZins.Size = new System.Drawing.Size(92, 20);
            this.lnkKursZins.TabIndex = 20;
            this.lnkKursZins.TabStop = true;
            this.lnkKursZins.Text = "Kurse/Zinsen";
            this.lnkKursZins.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkKursZins.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkKursZins_LinkClicked);
            // 
            // gp
            // 
            this.gp.Controls.Add(this.llAnzeigen);
            this.gp.Controls.Add(this.tbTage);
            this.gp.Controls.Add(this.lblKontakte);
            this.gp.Controls.Add(this.lblKontakt2);
            this.gp.Controls.Add(this.lbStichtag);
            this.gp.Controls.Add(this.picStichtag);
            this.gp.Controls.Add(this.lbWaehrung);
            this.gp.Controls.Add(this.cboWaehrung);
            this.gp.Controls.Add(this.lbAuswertung);
            this.gp.Controls.Add(this.cboAuswertung);
            this.gp.Controls.Add(this.lnkKursZins);
            this.gp.Location = new System.Drawing.Point(12, 8);
            this.gp.Name = "gp";
            this.gp.Size = new System.Drawing.Size(478, 92);
            this.gp.TabIndex = 21;
            this.gp.TabStop = false;
            // 
            // llAnzeigen
            // 
            this.llAnzeigen.Location = new System.Drawing.Point(408, 64);
            this.llAnzeigen.Name = "llAnzeigen";
            this.llAnzeigen.Size = new System.Drawing.Size(64, 20);
            this.llAnzeigen.TabIndex = 46;
            this.llAnzeigen.TabStop = true;
            this.llAnzeigen.Text = "Anzeigen";
            this.llAnzeigen.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAnzeigen_LinkClicked);
            // 
            // tbTage
            // 
            this.tbTage.AllowNegativNumbers = false;
            this.tbTage.CurrencyDecimalDigits = 0;
            this.tbTage.ForeColor = System.Drawing.Color.Black;
            this.tbTage.Location = new System.Drawing.Point(180, 64);
            this.tbTage.Name = "tbTage";
            this.tbTage.NegativeColor = System.Drawing.Color.Red;
            this.tbTage.NumberDigits = 27;
            this.tbTage.PositiveColor = System.Drawing.Color.Black;
            this.tbTage.Size = new System.Drawing.Size(30, 20);
            this.tbTage.TabIndex = 45;
            this.tbTage.Text = "1";
            this.tbTage.TextAlign=HorizontalAlignment.Right;
            this.tbTage.Value = new System.Decimal(1);
            // 
            // lblKontakte
            // 
            this.lblKontakte.Location = new System.Drawing.Point(8, 64);
            this.lblKontakte.Name = "lblKontakte";
            this.lblKontakte.Size = new System.Drawing.Size(168, 20);
            this.lblKontakte.TabIndex = 41;
            this.lblKontakte.Text = "Alle anzeigen, die in den letzten ";
            this.lblKontakte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblKontakt2
            // 
            this.lblKontakt2.Location = new System.Drawing.Point(210, 64);
            this.lblKontakt2.Name = "lblKontakt2";
            this.lblKontakt2.Size = new System.Drawing.Size(190, 20);
            this.lblKontakt2.TabIndex = 43;
            this.lblKontakt2.Text = "Tagen nicht kontaktiert wurden.";
            this.lblKontakt2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbListView
            // 
            this.gbListView.Controls.Add(lv);
            this.gbListView.Location = new System.Drawing.Point(10, 106);
            this.gbListView.Name = "gbListView";
            this.gbListView.Size = new System.Drawing.Size(478, 324);
            this.gbListView.TabIndex = 37;
            this.gbListView.TabStop = false;
            // 
            // lv
            // 
            this.lv.CheckBoxes = true;
            this.lv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv.FullRowSelect = true;
            this.lv.GridLines = true;
            this.lv.Location = new System.Drawing.Point(3, 16);
            this.lv.Name = "lv";
            this.lv.Size = new System.Drawing.Size(472, 305);
            this.lv.TabIndex = 0;
            this.lv.View = System.Windows.Forms.View.Details;
            // 
            // ZinswarnungViewer
            // 
            this.Controls.Add(this.gbListView);
            this.Controls.Add(this.gp);
            this.Name = "ZinswarnungViewer";
            this.Size = new System.Drawing.Size(494, 436);
            this.gp.ResumeLayout(false);
            this.gbListView.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region lv - Methoden

        /// <summary>
        /// The column order here must match the order of the SubItems added in OnLoadData:
        /// customer, account number, percentage, foreign-currency balance and euro balance.
        /// </summary>
        private void createLV()
        {
            ColumnHeader ch = null;

            lv.FullRowSelect = true;
            lv.GridLines = true;
            lv.View = View.Details;

            ch = new ColumnHeader();
            ch.Text = "Kunde";
            ch.Width = 160;
            lv.Columns.Add(ch);

            ch = new ColumnHeader();
            ch.Text = "Kontonummer";
            ch.Width = 80;
            lv.Columns.Add(ch);

            ch = new ColumnHeader();
            ch.Text = "Steigerung um %";
            ch.Width = 70;
            ch.TextAlign = HorizontalAlignment.Right;
            lv.Columns.Add(ch);

            ch = new ColumnHeader();
            ch.Text = "FW-Saldo";
            ch.Width = 120;
            ch.TextAlign = HorizontalAlignment.Right;
            lv.Columns.Add(ch);

            ch = new ColumnHeader();
            ch.Text = "Euro-Saldo";
            ch.Width = 120;
            ch.TextAlign = HorizontalAlignment.Right;
            lv.Columns.Add(ch);

           
        }
        #endregion

        /// <summary>
        /// Clears and refills the list view from three inputs: the selected basis, the selected
        /// currency and the report's current Zins. It does not return early on an empty result.
        /// </summary>
        public bool OnLoadData()
        {

            DataSet ds = null;
            DataSet dsRV = null;
            DateTime dtFrom = DateTime.MinValue;
            DataRow row = null;
            DataTable table = null;
            DataTable tableRV = null;
            ListViewItem item = null;
            int count = 0;
            decimal drt = 0;
            ListItem li = null;
            ListItem lih = null;
            DataRow[] rows = null;
            Guid[] guids;
            string kunde = string.Empty;
            string sDiffZins = string.Empty;
            string waehrung = string.Empty;


            // Both casts assume the combos are bound to ListItem lists, as OnViewerLoad does.
            li = (ListItem)cboAuswertung.SelectedItem;
            lih = (ListItem)cboWaehrung.SelectedItem;
            waehrung = lih.TextValue;
            if(waehrung == "<Alle>")
                waehrung = "";

            ds = Report.Factory.GetZinswarnListe(waehrung, (string)li.Value, Report.Zins);

            
            lv.Items.Clear();

            // Negates the day count to step back in time. For example, with 14 days and today
            // being the 20th of a month, dtFrom is the 6th.
            dtFrom = DateTime.Today.AddDays((double)(tbTage.Value * -1));
            // Basis "E" compares against the opening column; any other basis uses the
            // last-rollover column. The same name drives both the sort and the percentage shown.
            sDiffZins = (string)li.Value == "E" ? "Diff_Zins_Eroeffnung_Aktuell":"Diff_Zins_Letzter_Rollover_Aktuell";

            table = ds.Tables[0];

            // Makes one query per account for contacts between dtFrom and today. Any account with
            // at least one such row is marked deleted in the table.
            foreach(DataRow drv in table.Rows)
            {
                dsRV = Report.Factory.GetQuickZinswarnungwithoutKontakt((System.Guid)drv["KontoId"], dtFrom, DateTime.Today);
                tableRV = dsRV.Tables[0];

                if(tableRV.Rows.Count > 0)
                    drv.Delete();
               
            }

             // Takes the table's rows sorted by the chosen difference column in descending order,
             // so the largest difference comes first.
             rows = DallelioFactory.Select(table, "", sDiffZins, "DESC");
           

            count = rows.Length;
            
            for(int i = 0;i < count;i++)
            {
                row = rows[i];
                item = new ListViewItem();
            
                item.ImageIndex = 0;

                kunde = row["Kunde_Name"].ToString().Trim() + " " + row["Kunde_Firma"].ToString();
                item.Text = kunde.Trim();

                // The order matters: onAddKontakt reads index 0 as the customer id and index 1 as
                // the account id.
                guids = new Guid[]{(Guid)row["KundeId"], (Guid)row["KontoId"]};
                item.Tag = guids;

                item.SubItems.Add(row["Konto_Kontonummer"].ToString().Trim());
                // The difference column must hold a decimal; a DBNull value makes this cast throw.
                drt = (decimal)row[sDiffZins];
                item.SubItems.Add(AppConfig.Format_Betrag(drt, 2) + " %");
                // The foreign-currency balance is shown with the account's own currency code
                // appended, while the euro column has none.
                item.SubItems.Add(AppConfig.Format_Betrag((decimal)row["Konto_FwSaldo"], 2) + " " + (string)row["Konto_Waehrung"]);
                item.SubItems.Add(AppConfig.Format_Betrag((decimal)row["Konto_ESaldo"], 2));
                lv.Items.Add(item);
            }

            return true;
        }

        #region Context Menü

        /// <summary>
        /// Builds a menu with three entries and a separator, bound to Ctrl+A, Ctrl+U and Ctrl+K. It
        /// is attached only to the list view.
        /// </summary>
        private void createMenu()
        {
            XContextMenu cntxt = new XContextMenu();
            MenuItem item = new MenuItem("&Alle markieren",new EventHandler(onMarkAll),Shortcut.CtrlA);
            MenuItem mniInv = new MenuItem("&Markierung umkehren",new EventHandler(onReverseMark),Shortcut.CtrlU);
            MenuItem addKontakt = new MenuItem("zu Kontakte hinzufügen",new EventHandler(onAddKontakt),Shortcut.CtrlK);

            cntxt.MenuItems.Add(item);
            cntxt.MenuItems.Add(mniInv);
            cntxt.MenuItems.Add("-");
            cntxt.MenuItems.Add(addKontakt);
            
            lv.ContextMenu = cntxt;
        }
        #endregion

        #region Kurse/Zinsen

        /// <summary>
        /// Opens the rate selection dialog, preloaded with the report's Zins, the picker's date and
        /// the factory. The dialog is shown only if both load and activate succeed; activate is
        /// skipped when load fails.
        /// </summary>
        private void lnkKursZins_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            DlgKursZinsSelect f = new DlgKursZinsSelect();
            f.Zins = this.Report.Zins;
            f.Datum = picStichtag.Value;
            f.Factory = this.Report.Factory;

            if (f.OnViewerLoad() && f.OnViewerActivate())
            {
                f.ShowDialog(this);
            }

            // Report.Zins changes only on OK. The new value takes effect at the next OnLoadData,
            // not immediately.
            if (f.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                this.Report.Zins = f.Zins;             
            }

            f.Dispose();
        }

        #endregion


        #region Menuitems

        /// <summary>
        /// Marks every row, whether or not it is visible or selected.
        /// </summary>
        private void onMarkAll(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lv.Items)
            {
                item.Checked = true;
            }

        }

        /// <summary>
        /// Invertiert die Markierungen der Items
        /// </summary>
        private void onReverseMark(object sender, EventArgs e)
        {
            // Toggles each row independently, so the checked and unchecked sets swap places.
            foreach (ListViewItem item in lv.Items)
            {
                if (item.Checked)
                {
                    item.Checked = false;
                }
                else
                {
                    item.Checked = true;
                }
            }
        }

        /// <summary>
        /// Works on the first selected row, not the checked rows. With no selection it does nothing
        /// and shows no message.
        /// </summary>
        private void onAddKontakt(object sender, EventArgs e)
        {
            ListViewItem item = null;
            Kontakt kon = null;
            ObjectFactory factory = null;
            // Placeholder pair that is always replaced by the item's Tag before use.
            Guid[] guids = new Guid[]{new Guid("00000000-0000-0000-0000-000000000000"), new Guid("00000000-0000-0000-0000-000000000000")};
            Kunde kunde = null;

            try
            {
               
                factory = this.Report.Factory;
                
                if (lv.SelectedItems.Count > 0)
                {
                    item = lv.SelectedItems[0];
                    if (item != null)
                    {
                        guids = (Guid[])item.Tag;

                        // Loads the customer by the first id and creates the contact through that
                        // customer's Kontakte collection.
                        kunde = (Kunde)factory.OpenObject("Kunde", guids[0]);
                        kon = kunde.Kontakte.NewObject();

                        kon.KontaktArtId = KontaktArtId;
                        kon.KontaktTypId = KontaktTypId;
                        kon.Datum = DateTime.Today;
                        kon.KundeId = guids[0];
                        kon.KontoId = guids[1];
                        // Relies on KontoId having been set on the line before, since the advisor
                        // is taken from the contact's account.
                        kon.BetreuerId = kon.Konto.BetreuerID;
                        kon.Beschreibung = "Dies ist ein über Report generierter Kontakt";
                        kon.Save();
                        // The success message appears only after Save returns without an
                        // exception.
                        MessageBox.Show("Kontakt erfolgreich hinzugefügt!\r\n", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure, including a bad Tag cast or a failed save, is only logged; the user
                // sees no error dialog.
                XLog.WriteLine(string.Format("Fehler in ZinswarnungViewer.onAddKontakt: {0}", ex.ToString()));
            }
        }

        #region LinkLabel - anzeigen

        /// <summary>
        /// Reloading clears the list view, so any checks set by the user are lost.
        /// </summary>
        private void llAnzeigen_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            OnLoadData();
        }

	    #endregion
         



#endregion
    }
}
