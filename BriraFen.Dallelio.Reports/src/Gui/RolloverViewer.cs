/*
 * A WinForms panel for a rollover report. It filters accounts by date range, currency and
 * Betreuer, lists the matching accounts, and lets the user create a contact record for a listed
 * row. The host assigns EditObject (a ReportRollover) and then calls the methods in order:
 * OnViewerLoad once to build the list columns and context menu and fill both combos,
 * OnViewerActivate to copy the report's settings into the controls, and OnViewerDeActivate to
 * write them back. LoadData runs when the "Anzeigen" link is clicked. It queries the report's
 * factory, can drop rows through a second query per account, and fills the list view. Each row's
 * Tag carries the customer and account Guids that addKontakt later uses to create and save the
 * contact.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.Initializers;
using BriraFen.Dallelio.Reports.Business;
using BriraFen.Framework;
using BriraFen.Framework.Persistence;
using BriraFen.Framework.UI.Controls;
using BriraFen.Framework.UI;
using BriraFen.Framework.Utility;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Java;
using BriraFen.Framework.XTended;

namespace BriraFen.Dallelio.Reports.Gui
{
	/// <summary>
    /// Viewer for the rollover report.
	/// </summary>
    public class RolloverViewer : BriraFen.Dallelio.Reports.Gui.Core.UserControlBaseClass, IViewer, IObserver
	{
		protected BriraFen.Framework.UI.Controls.XGroupBox gp;
		
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        /// <summary>
        /// Backing store for EditObject. Report casts it to ReportRollover, so it must hold that
        /// type before any viewer method or handler runs.
        /// </summary>
        private object editObject = null;
		protected System.Windows.Forms.LinkLabel linkKursZinsSelect;
		protected BriraFen.Framework.UI.Controls.XComboBox cboBetreuer;
		private BriraFen.Framework.UI.Controls.XLabel lbBetreuer;
		protected BriraFen.Framework.UI.Controls.XDateTimePicker picBis;
		protected BriraFen.Framework.UI.Controls.XLabel lbBis;
		protected BriraFen.Framework.UI.Controls.XComboBox cboWaehrung;
		private BriraFen.Framework.UI.Controls.XLabel lbWaehrung;
		protected BriraFen.Framework.UI.Controls.XDateTimePicker picVon;
		private BriraFen.Framework.UI.Controls.XLabel lbStichtag;
		private BriraFen.Framework.UI.Controls.XGroupBox gbListView;
		protected BriraFen.Framework.UI.Controls.XListView lvRollover;
		protected BriraFen.Framework.UI.Controls.XLabel lblKontakte;
		/// <summary>
		/// Cutoff date used by LoadData. When it differs from the start date, accounts that the
		/// per-account factory query returns rows for are removed from the list.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XDateTimePicker dtPicker;
		protected BriraFen.Framework.UI.Controls.XLabel lblKontakt2;
		protected BriraFen.Framework.UI.Controls.XLinkLabel llAnzeigen;
        DateTime minDate = DateTime.MinValue;
        DateTime maxDate = DateTime.MaxValue; 

		public RolloverViewer()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        #region Properties
        /// <summary>
        /// Fixed GUIDs stamped on every contact created by addKontakt. A new Guid is parsed on each
        /// read.
        /// </summary>
        public Guid KontaktArtId { get { return new Guid("9161E1DB-58E3-470C-B4F1-E3A4539009BB"); } }
        public Guid KontaktTypId { get { return new Guid("BD8E8A80-E948-4FC9-8AA8-14CA904EE305"); } }
        /// <summary>
        /// This viewer offers the host no menu item names.
        /// </summary>
        public StringCollection EnabledMenuItems
        {
            get { return null; }
        }
        public object EditObject
        {
            get { return this.editObject; }
            set { this.editObject = value; }
        }
        /// <summary>
        /// A direct cast of editObject. It throws InvalidCastException when EditObject holds
        /// another type, and Root and every factory call depend on it.
        /// </summary>
        public ReportRollover Report
        {
            get { return (ReportRollover)this.editObject; }
        }
        public RootNode Root
        {
            get
            {
                return this.Report.Root;
            }
        }
        #endregion

        /// <summary>
        /// Must run exactly once before activation or LoadData. A second call would add the six
        /// columns and all Betreuer entries again.
        /// </summary>
        public bool OnViewerLoad()
		{
			string strMain = string.Empty;
			DataSet dts = null;
			DataTable dtt = null;
			ListItem lst = null;
			ArrayList list = null;

			this.createLV();
			this.createMenu();
            lvRollover.SmallImageList = AppConfig.GetSmallImageList("standard");
            lvRollover.LargeImageList = AppConfig.GetLargeImageList("standard");  

			// The load is aborted with an exception when the factory returns null or a DataSet
			// without tables.
			dts = this.Root.Factory.GetMitarbeiterList();
			if (dts == null || dts.Tables.Count == 0)
				throw new Exception("Fehler beim Aufruf on Factory.GetMitarbeiterList()");
			dtt = dts.Tables[0];
			// "<Alle>" sits at index 0, ahead of one entry per employee row. SelectedIndex 0 below
			// makes it the default, and LoadData passes its value as the Betreuer filter.
			this.cboBetreuer.Items.Add(new ListItem("<Alle>", Guid.Empty));
			for(int i = 0; i < dtt.Rows.Count; i++)
			{
				// First and last name are trimmed separately and joined by one space. The PK
				// column must hold a Guid or the cast throws.
				lst = new ListItem(dtt.Rows[i]["Vorname"].ToString().Trim() + " " + dtt.Rows[i]["Nachname"].ToString().Trim(), 
								(Guid)dtt.Rows[i]["PK"]);
				this.cboBetreuer.Items.Add(lst);
			}
			// These bind to the ListItem properties TextValue and Value, which the rest of the
			// class reads back through SelectedItem.
			this.cboBetreuer.DisplayMember = "TextValue";
			this.cboBetreuer.ValueMember = "Value";
			this.cboBetreuer.SelectedIndex = 0;

            dtPicker.Value = this.Report.StartDate;
            
			list = DieWaehrungen.ListNew;
			// The currency list gets the same "<Alle>" entry at the front, with an empty string as
			// its value.
			list.Insert(0, new ListItem("<Alle>", ""));
			this.cboWaehrung.DataSource = list;
			this.cboWaehrung.DisplayMember = "TextValue";
			this.cboWaehrung.ValueMember = "Value";
			// Selects the entry whose Value equals the report's WaehrungID. If none matches, no
			// match is applied.
			this.cboWaehrung.SelectedValue = this.Report.WaehrungID;

			return true;
		}
        public bool OnViewerActivate()
		{
            this.cboWaehrung.SelectedValue = this.Report.WaehrungID;
            this.picVon.Value = this.Report.StartDate;
			this.picBis.Value = this.Report.EndDate;
			this.cboWaehrung.SelectedValue = this.Report.WaehrungID;
			// Scans all Betreuer entries and selects the last one whose Guid equals the report's
			// BetreuerID. With no match, the selection made in OnViewerLoad stays.
			for (int i = 0; i < this.cboBetreuer.Items.Count; i++)
				if (((ListItem)this.cboBetreuer.Items[i]).Value.Equals(this.Report.BetreuerID))
					this.cboBetreuer.SelectedIndex = i;

			return true;
		}
        /// <summary>
        /// Writes the control state back into the report. It requires an item selected in both
        /// combos, because SelectedValue is cast to string and SelectedItem is dereferenced.
        /// </summary>
        public bool OnViewerDeActivate()
		{
			ListItem item = null;
			ArrayList list = new ArrayList();
			
			this.Report.WaehrungID = (string)this.cboWaehrung.SelectedValue;
			this.Report.StartDate = this.picVon.Value;
			this.Report.EndDate = this.picBis.Value;
			item = (ListItem)this.cboBetreuer.SelectedItem;
			this.Report.BetreuerID = (Guid)item.Value;
			this.Report.Betreuer = item.TextValue;
			if (list.Count > 0)
				list.Clear();
			// Stores the checked rows (checkboxes, not the highlighted selection) as ListViewItem
			// objects on the report.
			foreach(ListViewItem lvi in this.lvRollover.CheckedItems)
				list.Add(lvi);
			this.Report.ListViewItems = list;

			return true;
		}
        /// <summary>
        /// Observer notifications are accepted and ignored.
        /// </summary>
        public void ObserverUpdate(object sender, ObserverUpdateEventArgs e)
		{}
		
		/// <summary>
		/// Creates six columns. Their order must match LoadData, which sets the row text for
		/// "Kunde" and then adds five subitems in the same order.
		/// </summary>
		private void createLV()
		{
			ColumnHeader ch = null;
			
			this.lvRollover.FullRowSelect = true;
			this.lvRollover.GridLines = true;
			this.lvRollover.View = System.Windows.Forms.View.Details;
			
			ch = new ColumnHeader();
			ch.Text = "Kunde";
			ch.Width = 160;
			this.lvRollover.Columns.Add(ch);
			ch = new ColumnHeader();
			ch.Text = "Kontonummer";
			ch.Width = 80;
			this.lvRollover.Columns.Add(ch);
			ch = new ColumnHeader();
			ch.Text = "Fremdwährung";
			ch.Width = 120;
			ch.TextAlign = HorizontalAlignment.Right;
			this.lvRollover.Columns.Add(ch);
			ch = new ColumnHeader();
			ch.Text = "Eurosaldo lzt. RO";
			ch.Width = 110;
			ch.TextAlign = HorizontalAlignment.Right;
			this.lvRollover.Columns.Add(ch);
            ch = new ColumnHeader();
			ch.Text = "fällig am";
			ch.Width = 70;
			ch.TextAlign = HorizontalAlignment.Right;
			this.lvRollover.Columns.Add(ch);
			ch = new ColumnHeader();
			ch.Text = "Tage";
			ch.Width = 40;
			ch.TextAlign = HorizontalAlignment.Right;
			this.lvRollover.Columns.Add(ch);
        }
		
		/// <summary>
		/// Rebuilds the list from scratch. It reads the filters, queries Liste_Rollover with today
		/// as the last argument, optionally removes rows through the cutoff check, then adds one
		/// ListViewItem per remaining row. Always returns true.
		/// </summary>
		public bool LoadData()
		{

            DataSet dtsMain;
            DataSet dtsMain2;
            DateTime dtmTmp = DateTime.MinValue;
            DateTime dtmTmp2 = DateTime.MinValue;
            DataRow  dtrTmp = null;
            DataTable dttTmp = null;
            DataTable dttTmp2 = null;
            ListViewItem _lvi = null;
            DateTime dtmDatum = DateTime.MinValue;
			int iCount = 0; 
            DateTime dtmRoll = DateTime.MinValue;
            DateTime dtmHeute = DateTime.Today;
			Guid[] searchAngebots;
            int iTageBisRollover=0;
            string strTmp = string.Empty;
            ListItem itemBetreuer = null;
            Guid betreuerID = new Guid();
            ListItem itemWaehrung = null;
            string waehrungId = string.Empty;

            // Only the date parts are compared. A later cutoff is shown in a message box and then
            // reset to today before any query runs.
            if (this.dtPicker.Value.Date > DateTime.Today.Date)
            {
                MessageBox.Show(String.Format("Datum darf nicht größer als {0} sein!", DateTime.Today.ToShortDateString()));
                this.dtPicker.Value = DateTime.Today;
            }

            itemBetreuer = (ListItem)this.cboBetreuer.SelectedItem;                            
            betreuerID = (Guid)itemBetreuer.Value;
            
            itemWaehrung = (ListItem)this.cboWaehrung.SelectedItem;
            // The currency's display text is passed, not its Value. "<Alle>" is mapped to an empty
            // string before the query.
            waehrungId = itemWaehrung.TextValue;
            
            dtmTmp = this.picVon.Value;
            dtmTmp2 = this.picBis.Value;
            if (waehrungId == "<Alle>")
                waehrungId = "";

            dtsMain = this.Report.Factory.Liste_Rollover(betreuerID, waehrungId, dtmTmp, dtmTmp2, DateTime.Today);
            this.lvRollover.Items.Clear();  
            // Only the first table of the result is used, and the list is cleared before it is
            // refilled.
            dttTmp = dtsMain.Tables[0];

            // Comparing short date strings ignores the time of day. For example, start 01.03 and
            // cutoff 01.03 skip this block even if the times differ.
            if (this.dtPicker.Value.ToShortDateString() != this.picVon.Value.ToShortDateString())
            {
                itemBetreuer = (ListItem)this.cboBetreuer.SelectedItem;
                
                foreach (DataRow dr in dttTmp.Rows)
                {
                    // One factory round trip per account row, using KontoId, the start date and
                    // the cutoff date. Any returned row causes the account row to be deleted.
                    dtsMain2 = this.Report.Factory.GetQuickRolloverwithoutKontakt((Guid)dr["KontoId"], this.picVon.Value, this.dtPicker.Value);
                    dttTmp2 = dtsMain2.Tables[0];
                    
                    if (dttTmp2.Rows.Count > 0)
                        dr.Delete();
                }
                // Commits the deletions so the deleted rows are gone from Rows before the count
                // below is taken.
                dttTmp.AcceptChanges();
            }
			iCount = dttTmp.Rows.Count;
			for (int i = 0; i < iCount; i++)
			{
				dtrTmp = dttTmp.Rows[i];
                // The result must provide these columns with exact types (DateTime, int, Guid,
                // decimal, string). A DBNull or another type makes the cast throw.
                dtmRoll = (DateTime)dtrTmp["Datum_Grenze_Oben"];
                iTageBisRollover = (int)dtrTmp["Diff_Tage"];
				_lvi = new ListViewItem();
				_lvi.ImageIndex = 0;
                // Kunde_Firma is not trimmed alone, but the whole string is trimmed afterwards. A
                // name "Muster" with an empty firm becomes "Muster" with no trailing space.
                strTmp = dtrTmp["Kunde_Name"].ToString().Trim() + " " + dtrTmp["Kunde_Firma"].ToString();
				_lvi.Text = (strTmp).Trim();				
				// Tag holds {KundeId, KontoId} in this order. addKontakt reads index 0 as the
				// customer and index 1 as the account.
				searchAngebots = new Guid[2];
				searchAngebots[0] = (Guid)dtrTmp["KundeId"];
				searchAngebots[1] = (Guid)dtrTmp["KontoId"]; 
				_lvi.Tag = searchAngebots;
				_lvi.SubItems.Add(dtrTmp["Konto_Kontonummer"].ToString().Trim());
                // Foreign-currency balance with two decimals, followed by the account's currency
                // code. The next column shows the euro balance without a code.
                _lvi.SubItems.Add(AppConfig.Format_Betrag((decimal)dtrTmp["Konto_FwSaldo"], 2) + " " + (string)dtrTmp["Konto_Waehrung"]);
				_lvi.SubItems.Add(AppConfig.Format_Betrag((decimal)dtrTmp["Konto_ESaldo"], 2));
                _lvi.SubItems.Add(dtmRoll.ToShortDateString());
                _lvi.SubItems.Add(iTageBisRollover.ToString());
                // Rows due within 31 days are highlighted, including zero or negative day counts.
                // For example, 31 gives AntiqueWhite and 32 gives White.
                if (iTageBisRollover <= 31)
                {
                    _lvi.BackColor = Color.AntiqueWhite;
                }
                else { _lvi.BackColor = Color.White; }
				this.lvRollover.Items.Add(_lvi);
			}
			return true;
		}

		/// <summary>
		/// Attaches the context menu to the list only, with Ctrl+A, Ctrl+U and Ctrl+K shortcuts.
		/// The "-" entry renders as a separator.
		/// </summary>
		private void createMenu()
		{
            XContextMenu cm = new XContextMenu();
            MenuItem mia = new MenuItem("&Alle markieren", new EventHandler(this.onMarkAll),
                Shortcut.CtrlA);
            MenuItem min = new MenuItem("&Markierung umkehren", new EventHandler(this.onReverseMark),
                    Shortcut.CtrlU);
            MenuItem ad = new MenuItem("zu &Kontakte hinzufügen", new EventHandler(this.onAddKontakt),
                    Shortcut.CtrlK);
            cm.MenuItems.Add(mia);
            cm.MenuItems.Add(min);
            cm.MenuItems.Add("-");
            cm.MenuItems.Add(ad);
            this.lvRollover.ContextMenu = cm; 
			
		}
        public void onMarkAll(Object sender, System.EventArgs e)
        {
            foreach (ListViewItem ld in this.lvRollover.Items)
            {
                ld.Checked = true;
            }
        }
        /// <summary>
        /// Flips each row's checkbox, so checked rows become unchecked and the rest become checked.
        /// </summary>
        public void onReverseMark(Object sender, System.EventArgs e)
        {
            foreach (ListViewItem ld in this.lvRollover.Items)
            {
                if (ld.Checked == true)
                    ld.Checked = false;
                else
                    ld.Checked = true;
            }
        }
        public void onAddKontakt(Object sender, System.EventArgs e)
        { this.addKontakt(); }
        /// <summary>
        /// Acts only on the first highlighted row, not on checked rows, and does nothing when no
        /// row is selected. It opens the Kunde by the Guid in Tag, creates the contact through that
        /// customer's Kontakte collection, fills it, saves it and reports success.
        /// </summary>
        private void addKontakt()
        {
            ObjectFactory of;
            Kontakt kon = null;
            ListViewItem lvi = null;
            Kunde k = null;
            Guid[] searchObject = { new Guid("00000000-0000-0000-0000-000000000000"), 
                                    new Guid("00000000-0000-0000-0000-000000000000") };

            of = this.Report.Factory;

            if (this.lvRollover.SelectedItems.Count > 0 && this.lvRollover.SelectedItems[0] != null)
            {
                lvi = this.lvRollover.SelectedItems[0];
                searchObject = (Guid[])lvi.Tag;

                kon = new Kontakt();
                k = (Kunde)of.OpenObject("Kunde", searchObject[0]);
                kon = k.Kontakte.NewObject();
                kon.KundeId = searchObject[0];
                kon.KontoId = searchObject[1];
                kon.KontaktArtId = this.KontaktArtId;
                kon.KontaktTypId = this.KontaktTypId;
                kon.Datum = System.DateTime.Today;
                kon.Beschreibung = "Das ist ein über Report generierter Kontakt!";
                Konto konno = kon.Konto;
                // The contact's Betreuer comes from its account's BetreuerID, not from the
                // Betreuer combo on this panel.
                kon.BetreuerId = konno.BetreuerID;
                kon.Save();
                MessageBox.Show("Kontakt erfolgreich hinzugefügt!\r\n", "Hinweis",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
		#region Designer Code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.gp = new BriraFen.Framework.UI.Controls.XGroupBox();
            this.llAnzeigen = new BriraFen.Framework.UI.Controls.XLinkLabel();
            this.lblKontakt2 = new BriraFen.Framework.UI.Controls.XLabel();
            this.dtPicker = new BriraFen.Framework.UI.Controls.XDateTimePicker();
            this.lblKontakte = new BriraFen.Framework.UI.Controls.XLabel();
            this.linkKursZinsSelect = new System.Windows.Forms.LinkLabel();
            this.cboBetreuer = new BriraFen.Framework.UI.Controls.XComboBox();
            this.lbBetreuer = new BriraFen.Framework.UI.Controls.XLabel();
            this.picBis = new BriraFen.Framework.UI.Controls.XDateTimePicker();
            this.lbBis = new BriraFen.Framework.UI.Controls.XLabel();
            this.cboWaehrung = new BriraFen.Framework.UI.Controls.XComboBox();
            this.lbWaehrung = new BriraFen.Framework.UI.Controls.XLabel();
            this.picVon = new BriraFen.Framework.UI.Controls.XDateTimePicker();
            this.lbStichtag = new BriraFen.Framework.UI.Controls.XLabel();
            this.gbListView = new BriraFen.Framework.UI.Controls.XGroupBox();
            this.lvRollover = new BriraFen.Framework.UI.Controls.XListView();
            this.gp.SuspendLayout();
            this.gbListView.SuspendLayout();
            this.SuspendLayout();
            // 
            // gp
            // 
            this.gp.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.llAnzeigen,
            this.lblKontakt2,
            this.dtPicker,
            this.lblKontakte,
            this.linkKursZinsSelect,
            this.cboBetreuer,
            this.lbBetreuer,
            this.picBis,
            this.lbBis,
            this.cboWaehrung,
            this.lbWaehrung,
            this.picVon,
            this.lbStichtag});
            this.gp.Location = new System.Drawing.Point(10, 10);
            this.gp.Name = "gp";
            this.gp.Size = new System.Drawing.Size(494, 96);
            this.gp.TabIndex = 23;
            this.gp.TabStop = false;
            // 
            // llAnzeigen
            // 
            this.llAnzeigen.Location = new System.Drawing.Point(384, 66);
            this.llAnzeigen.Name = "llAnzeigen";
            this.llAnzeigen.Size = new System.Drawing.Size(56, 18);
            this.llAnzeigen.TabIndex = 35;
            this.llAnzeigen.TabStop = true;
            this.llAnzeigen.Text = "Anzeigen";
            this.llAnzeigen.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAnzeigen_LinkClicked);
            // 
            // lblKontakt2
            // 
            this.lblKontakt2.Location = new System.Drawing.Point(240, 64);
            this.lblKontakt2.Name = "lblKontakt2";
            this.lblKontakt2.Size = new System.Drawing.Size(138, 23);
            this.lblKontakt2.TabIndex = 34;
            this.lblKontakt2.Text = "nicht kontaktiert wurden.";
            this.lblKontakt2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtPicker
            // 
            this.dtPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPicker.Location = new System.Drawing.Point(146, 66);
            this.dtPicker.Name = "dtPicker";
            this.dtPicker.Size = new System.Drawing.Size(86, 20);
            this.dtPicker.TabIndex = 33;
            // 
            // lblKontakte
            // 
            this.lblKontakte.Location = new System.Drawing.Point(4, 64);
            this.lblKontakte.Name = "lblKontakte";
            this.lblKontakte.Size = new System.Drawing.Size(136, 23);
            this.lblKontakte.TabIndex = 32;
            this.lblKontakte.Text = "Alle anzeigen, die bis zum ";
            this.lblKontakte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // linkKursZinsSelect
            // 
            this.linkKursZinsSelect.Location = new System.Drawing.Point(446, 66);
            this.linkKursZinsSelect.Name = "linkKursZinsSelect";
            this.linkKursZinsSelect.Size = new System.Drawing.Size(38, 18);
            this.linkKursZinsSelect.TabIndex = 31;
            this.linkKursZinsSelect.TabStop = true;
            this.linkKursZinsSelect.Text = "&Kurse";
            this.linkKursZinsSelect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkKursZinsSelect.Visible = false;
            this.linkKursZinsSelect.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkKursZinsSelect_LinkClicked);
            // 
            // cboBetreuer
            // 
            this.cboBetreuer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBetreuer.ItemHeight = 13;
            this.cboBetreuer.Location = new System.Drawing.Point(254, 38);
            this.cboBetreuer.Name = "cboBetreuer";
            this.cboBetreuer.Size = new System.Drawing.Size(240, 21);
            this.cboBetreuer.TabIndex = 30;
            // 
            // lbBetreuer
            // 
            this.lbBetreuer.Location = new System.Drawing.Point(182, 40);
            this.lbBetreuer.Name = "lbBetreuer";
            this.lbBetreuer.Size = new System.Drawing.Size(68, 20);
            this.lbBetreuer.TabIndex = 29;
            this.lbBetreuer.Text = "Betreuer";
            this.lbBetreuer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picBis
            // 
            this.picBis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.picBis.Location = new System.Drawing.Point(254, 16);
            this.picBis.Name = "picBis";
            this.picBis.Size = new System.Drawing.Size(92, 20);
            this.picBis.TabIndex = 26;
            this.picBis.Value = new System.DateTime(2004, 1, 14, 12, 4, 40, 582);
            // 
            // lbBis
            // 
            this.lbBis.Location = new System.Drawing.Point(182, 18);
            this.lbBis.Name = "lbBis";
            this.lbBis.Size = new System.Drawing.Size(67, 20);
            this.lbBis.TabIndex = 25;
            this.lbBis.Text = "bis";
            this.lbBis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboWaehrung
            // 
            this.cboWaehrung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWaehrung.ItemHeight = 13;
            this.cboWaehrung.Location = new System.Drawing.Point(84, 38);
            this.cboWaehrung.Name = "cboWaehrung";
            this.cboWaehrung.Size = new System.Drawing.Size(94, 21);
            this.cboWaehrung.TabIndex = 28;
            // 
            // lbWaehrung
            // 
            this.lbWaehrung.Location = new System.Drawing.Point(2, 40);
            this.lbWaehrung.Name = "lbWaehrung";
            this.lbWaehrung.Size = new System.Drawing.Size(67, 20);
            this.lbWaehrung.TabIndex = 27;
            this.lbWaehrung.Text = "Währung";
            this.lbWaehrung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picVon
            // 
            this.picVon.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.picVon.Location = new System.Drawing.Point(84, 16);
            this.picVon.Name = "picVon";
            this.picVon.Size = new System.Drawing.Size(94, 20);
            this.picVon.TabIndex = 24;
            this.picVon.Value = new System.DateTime(2004, 1, 14, 12, 4, 40, 632);
            // 
            // lbStichtag
            // 
            this.lbStichtag.Location = new System.Drawing.Point(2, 18);
            this.lbStichtag.Name = "lbStichtag";
            this.lbStichtag.Size = new System.Drawing.Size(67, 20);
            this.lbStichtag.TabIndex = 23;
            this.lbStichtag.Text = "von";
            this.lbStichtag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbListView
            // 
            this.gbListView.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lvRollover});
            this.gbListView.Location = new System.Drawing.Point(10, 108);
            this.gbListView.Name = "gbListView";
            this.gbListView.Size = new System.Drawing.Size(492, 336);
            this.gbListView.TabIndex = 24;
            this.gbListView.TabStop = false;
            // 
            // lvRollover
            // 
            this.lvRollover.CheckBoxes = true;
            this.lvRollover.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvRollover.FullRowSelect = true;
            this.lvRollover.GridLines = true;
            this.lvRollover.Location = new System.Drawing.Point(3, 16);
            this.lvRollover.Name = "lvRollover";
            this.lvRollover.Size = new System.Drawing.Size(486, 317);
            this.lvRollover.TabIndex = 0;
            this.lvRollover.View = System.Windows.Forms.View.Details;
            // 
            // RolloverViewer
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.gbListView,
            this.gp});
            this.Name = "RolloverViewer";
            this.Size = new System.Drawing.Size(512, 450);
            this.gp.ResumeLayout(false);
            this.gbListView.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// The dialog is shown only when both its load and activate steps return true. If loading
		/// fails, it is closed. InitializeComponent sets this link to not visible.
		/// </summary>
		private void linkKursZinsSelect_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			DlgKursZinsSelect dlg = new DlgKursZinsSelect();
			dlg.Parent = this;
			dlg.Factory = this.Root.Factory;
			if (dlg.OnViewerLoad())
			{
				if (dlg.OnViewerActivate())
					dlg.ShowDialog();
			}
			else
				if (dlg != null)
					dlg.Close();
		}
		/// <summary>
		/// The "Anzeigen" link is the trigger shown here for rebuilding the list. LoadData's return
		/// value is ignored.
		/// </summary>
		private void llAnzeigen_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.LoadData();
		}
	}
}
