/*
 * A Windows Forms control lets the user pick a cutoff date, a source and a target currency and an
 * advisor, load the matching accounts into a checkable list, and hand those choices to a report
 * object. OnViewerLoad fills the combo boxes, builds the list columns and wires up the refresh
 * link, a context menu and a message-server subscription. A refresh calls fillLV, which first
 * writes the current selections into the report through OnViewerDeActivate, then queries accounts
 * with them and rebuilds the list sorted by customer name. EditObject must hold a
 * ReportKontenKonvertierung before OnViewerLoad runs, because Report casts it and Root
 * dereferences it.
 */
using System;
using System.Drawing;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using BriraFen.Dallelio.Reports.Business;
using BriraFen.Framework.UI;
using BriraFen.Framework.Utility;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.XTended;
using BriraFen.Framework.Java;
using BriraFen.Dallelio.Reports.Gui.Core;
using BriraFen.Framework.UI.Controls;
using BriraFen.Dallelio.BusinessObjects.Initializers;
using BriraFen.Dallelio.BusinessObjects;

namespace BriraFen.Dallelio.Reports.Gui
{
	public class KontenKonvertierungViewer : UserControlBaseClass, IViewer, IObserver
	{
		/// <summary>
		/// Accounts from the last load, sorted by customer name; they are handed to
		/// Report.DataSource on deactivation and stay null until the first fill.
		/// </summary>
		private DataRow[]			rows = null;
		/// <summary>
		/// Holds the report; Report casts this value, so any other type makes Report throw an
		/// InvalidCastException.
		/// </summary>
		private object				editObject = null;
		private DataSet				ds = null;
		protected System.Windows.Forms.LinkLabel lnkRefresh;
		protected System.Windows.Forms.ListView listview;
		protected XComboBox cboWaehrung;
		protected XDateTimePicker picStichtag;
		protected XComboBox cboBetreuer;
		private XLabel lbWaehrung;
		private XLabel lbStichtag;
		private XLabel lbBetreuer;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private XLabel lbNach;
		protected XComboBox cboWaehrungTarget;

		public KontenKonvertierungViewer()
		{
			//
			// Required for Windows Form Designer support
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
				// MessageServer's event is static, so without this removal it would keep a
				// reference to this control and call into it after disposal.
				MessageServer.OnMessageServerEvent -=new MessageServerEvent(onMessageServerEvent);
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.cboWaehrung = new XComboBox();
			this.lbWaehrung = new XLabel();
			this.picStichtag = new XDateTimePicker();
			this.lbStichtag = new XLabel();
			this.cboBetreuer = new XComboBox();
			this.lbBetreuer = new XLabel();
			this.lnkRefresh = new System.Windows.Forms.LinkLabel();
			this.listview = new System.Windows.Forms.ListView();
			this.lbNach = new BriraFen.Framework.UI.Controls.XLabel();
			this.cboWaehrungTarget = new BriraFen.Framework.UI.Controls.XComboBox();
			this.SuspendLayout();
			// 
			// cboWaehrung
			// 
			this.cboWaehrung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboWaehrung.Location = new System.Drawing.Point(237, 10);
			this.cboWaehrung.Name = "cboWaehrung";
			this.cboWaehrung.Size = new System.Drawing.Size(55, 21);
			this.cboWaehrung.TabIndex = 23;
			// 
			// lbWaehrung
			// 
			this.lbWaehrung.Location = new System.Drawing.Point(178, 12);
			this.lbWaehrung.Name = "lbWaehrung";
			this.lbWaehrung.Size = new System.Drawing.Size(54, 20);
			this.lbWaehrung.TabIndex = 22;
			this.lbWaehrung.Text = "Währung";
			this.lbWaehrung.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// picStichtag
			// 
			this.picStichtag.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.picStichtag.Location = new System.Drawing.Point(90, 10);
			this.picStichtag.Name = "picStichtag";
			this.picStichtag.Size = new System.Drawing.Size(83, 20);
			this.picStichtag.TabIndex = 21;
			// 
			// lbStichtag
			// 
			this.lbStichtag.Location = new System.Drawing.Point(8, 12);
			this.lbStichtag.Name = "lbStichtag";
			this.lbStichtag.Size = new System.Drawing.Size(67, 20);
			this.lbStichtag.TabIndex = 20;
			this.lbStichtag.Text = "Stichtag";
			this.lbStichtag.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboBetreuer
			// 
			this.cboBetreuer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboBetreuer.Location = new System.Drawing.Point(90, 35);
			this.cboBetreuer.Name = "cboBetreuer";
			this.cboBetreuer.Size = new System.Drawing.Size(282, 21);
			this.cboBetreuer.TabIndex = 25;
			// 
			// lbBetreuer
			// 
			this.lbBetreuer.Location = new System.Drawing.Point(8, 37);
			this.lbBetreuer.Name = "lbBetreuer";
			this.lbBetreuer.Size = new System.Drawing.Size(78, 20);
			this.lbBetreuer.TabIndex = 24;
			this.lbBetreuer.Text = "Betreuer";
			// 
			// lnkRefresh
			// 
			this.lnkRefresh.Location = new System.Drawing.Point(374, 37);
			this.lnkRefresh.Name = "lnkRefresh";
			this.lnkRefresh.Size = new System.Drawing.Size(76, 20);
			this.lnkRefresh.TabIndex = 26;
			this.lnkRefresh.TabStop = true;
			this.lnkRefresh.Text = "&Laden";
			this.lnkRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// listview
			// 
			this.listview.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.listview.FullRowSelect = true;
			this.listview.GridLines = true;
			this.listview.Location = new System.Drawing.Point(6, 64);
			this.listview.Name = "listview";
			this.listview.Size = new System.Drawing.Size(495, 235);
			this.listview.TabIndex = 27;
			this.listview.View = System.Windows.Forms.View.Details;
			// 
			// lbNach
			// 
			this.lbNach.Location = new System.Drawing.Point(295, 12);
			this.lbNach.Name = "lbNach";
			this.lbNach.Size = new System.Drawing.Size(95, 20);
			this.lbNach.TabIndex = 28;
			this.lbNach.Text = "konvertieren nach";
			this.lbNach.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboWaehrungTarget
			// 
			this.cboWaehrungTarget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboWaehrungTarget.Location = new System.Drawing.Point(394, 10);
			this.cboWaehrungTarget.Name = "cboWaehrungTarget";
			this.cboWaehrungTarget.Size = new System.Drawing.Size(55, 21);
			this.cboWaehrungTarget.TabIndex = 29;
			// 
			// KontenKonvertierungViewer
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.cboWaehrungTarget,
																		  this.lbNach,
																		  this.listview,
																		  this.lnkRefresh,
																		  this.cboBetreuer,
																		  this.lbBetreuer,
																		  this.cboWaehrung,
																		  this.lbWaehrung,
																		  this.picStichtag,
																		  this.lbStichtag});
			this.Name = "KontenKonvertierungViewer";
			this.Size = new System.Drawing.Size(510, 308);
			this.ResumeLayout(false);

		}
		#endregion

		#region createLVColumns

		/// <summary>
		/// fillLV writes SubItems 0 to 2 in this column order. OnViewerLoad calls this once; a
		/// second call would add the columns again.
		/// </summary>
		private bool createLVColumns()
		{
			ColumnHeader			chKontonummer = null;

			chKontonummer = new ColumnHeader();
			chKontonummer.Text = "Kontonummer";
			chKontonummer.Width = 120;
			chKontonummer.TextAlign = HorizontalAlignment.Left;
			this.listview.Columns.Add(chKontonummer);

			chKontonummer = new ColumnHeader();
			chKontonummer.Text = "Kunde";
			chKontonummer.Width = 150;
			chKontonummer.TextAlign = HorizontalAlignment.Left;
			this.listview.Columns.Add(chKontonummer);

			chKontonummer = new ColumnHeader();
			chKontonummer.Text = "Bankinstitut";
			chKontonummer.Width = 250;
			chKontonummer.TextAlign = HorizontalAlignment.Left;
			this.listview.Columns.Add(chKontonummer);

			return true;
		}

		#endregion

		#region fillLV

		private bool fillLV()
		{
			DataTable			table = null;	
			ListViewItem		lvi = null;
			ListViewItem.ListViewSubItem		lvsi = null;
			int					counter = 0;
			int					j;

			// loadData reads its filters from Report, so the current control values are pushed
			// there first. This also records the checked accounts of the old list before it is
			// cleared.
			if (!OnViewerDeActivate())
			{
				throw new Exception("KontenKonvertierungViewer.fillLV() -> Listview konnte nicht gefüllt werden!");
			}

			if (!loadData())
			{
				throw new Exception("KontenKonvertierungViewer.fillLV() -> Daten konnten nicht geladen werden!");
			}

			listview.Items.Clear();
			table = ds.Tables[0];
			// An empty filter selects every row, sorted by Kunde_Name.
			rows = table.Select("", "Kunde_Name");
			
			foreach (DataRow row in rows) 
			{
				lvi = new ListViewItem();
				lvi.Checked = false;
				lvi.ImageIndex = 0;

				// counter starts at 1 for the first row, so rows 1, 3, 5 and so on get
				// AntiqueWhite and rows 2, 4, 6 get White.
				counter++;
				// Zeilen alterniert einfärben
				if ((counter % 2) != 0) 
				{
					lvi.BackColor = Color.AntiqueWhite;
				}
				else
				{
					lvi.BackColor = Color.White;
				}

				// Subitems erstellen
				for (j=0; j<(listview.Columns.Count); j++)
				{
					lvsi = new ListViewItem.ListViewSubItem();
					lvi.SubItems.Add(lvsi);
				}

				lvi.SubItems[0].Text = row["Konto_Kontonummer"].ToString().Trim();
				lvi.SubItems[1].Text = row["Kunde_Name"].ToString().Trim();
				lvi.SubItems[2].Text = row["Bank_Firma"].ToString().Trim();

				// Pre-checks the account that matches Root.KontoID.
				if ((Guid)row["KontoID"] == Root.KontoID)
				{
					lvi.Checked = true;
				}


				// OnViewerDeActivate collects this KontoID from every checked item.
				lvi.Tag = (Guid)row["KontoID"];
				listview.Items.Add(lvi);
			}
			return true;
			

		}

		#endregion
		#region loadData
		private bool loadData()
		{
			DataTable			resultat = null;
			// The advisor filter is Guid.Empty when "<Alle>" is selected.
			ds = Root.Factory.Liste_Konten(Report.WaehrungID,Report.BetreuerID,Report.Stichtag);
			resultat = ds.Tables[0];

			return true;
		}
		#endregion
		#region IViewer Members

		public bool OnViewerLoad()
		{
			string				s = string.Empty;
			DataSet				dsMitarbeiter = null;
			DataTable			dtMitarbeiter = null;
			ListItem			item = null;
			#region picStichtag
			picStichtag.Value = Report.Stichtag;
			#endregion
			#region cboBetreuer
			dsMitarbeiter = Root.Factory.GetMitarbeiterList();
			if ((dsMitarbeiter == null) || (dsMitarbeiter.Tables.Count == 0))
			{
				throw new Exception("Fehler beim Aufruf on Factory.GetMitarbeiterList()");
			}
			dtMitarbeiter = dsMitarbeiter.Tables[0];

			// Index 0 is "<Alle>" with Guid.Empty, and it is selected below as the default.
			cboBetreuer.Items.Add(new ListItem("<Alle>", Guid.Empty)); 

			for (int i=0; i<dtMitarbeiter.Rows.Count ; i++) 
			{
				// The display text is first and last name joined by a space, and PK must hold a
				// Guid or the cast throws.
				item = new ListItem(dtMitarbeiter.Rows[i]["Vorname"].ToString().Trim() + " " + dtMitarbeiter.Rows[i]["Nachname"].ToString().Trim(), (Guid)dtMitarbeiter.Rows[i]["PK"]);
				cboBetreuer.Items.Add(item);
			}
			cboBetreuer.DisplayMember = "TextValue";
			cboBetreuer.ValueMember = "Value";
			cboBetreuer.SelectedIndex = 0;
			#endregion
			#region cboWaehrung
			cboWaehrung.DataSource = DieWaehrungen.ListNew;
			cboWaehrung.DisplayMember = "TextValue";
			cboWaehrung.ValueMember = "Value";
			// The source currency starts at CHF, and the target starts at
			// DieWaehrungen.DefaultValue.
			cboWaehrung.SelectedValue = "CHF";
			#endregion
			#region cboWaehrungTarget
			cboWaehrungTarget.DataSource = DieWaehrungen.ListNew;
			cboWaehrungTarget.DisplayMember = "TextValue";
			cboWaehrungTarget.ValueMember = "Value";
			cboWaehrungTarget.SelectedValue = DieWaehrungen.DefaultValue;
			#endregion
			if (!createLVColumns())
			{
				throw new Exception("ListviewColumns konnten nicht erstellt werden!");
			}
			listview.SmallImageList = AppConfig.GetSmallImageList("standard");
			listview.LargeImageList = AppConfig.GetLargeImageList("standard");
			// The checked items define which accounts the report receives.
			listview.CheckBoxes = true;
			listview.View = UserSettings.ListView_View;
		
			// Dispose removes this subscription.
			MessageServer.OnMessageServerEvent +=new MessageServerEvent(onMessageServerEvent);
			lnkRefresh.LinkClicked +=new LinkLabelLinkClickedEventHandler(OnRefresh);
			createContextMenu();
			return true;
		}	

		public bool OnViewerActivate()
		{
			return true;
		}

		public bool OnViewerDeActivate()
		{
			ListItem			item = null;
			#region picStichtag
			Report.Stichtag = picStichtag.Value;
			#endregion
			#region cboWaehrung
			Report.WaehrungID = (string)cboWaehrung.SelectedValue;
			#endregion
			#region cboWaehrungTarget
			Report.WaehrungIDTarget = (string)cboWaehrungTarget.SelectedValue;
			#endregion
			#region cboBetreuer
			item = (ListItem)cboBetreuer.SelectedItem;
			// Every item added in OnViewerLoad carries a Guid, so this cast holds for any
			// selection.
			Report.BetreuerID = (Guid)item.Value;
			#endregion
			#region Konten
			// The collection is rebuilt from scratch, so accounts that were unchecked since the
			// last call drop out.
			Report.KontenIDCollection.Clear();
			for (int i=0; i<listview.Items.Count; i++) 
			{
				if (listview.Items[i].Checked)
				{
					Report.KontenIDCollection.Add(listview.Items[i].Tag);
				}
			}
			#endregion
			// This passes the last loaded rows, or null if nothing was loaded yet.
			Report.DataSource = rows;
			return true;
		}

		#endregion

		#region IObserver Members

		public void ObserverUpdate(object sender, ObserverUpdateEventArgs e)
		{
			return;
		}

		#endregion

		#region createContextMenu

		private void createContextMenu()
		{
			XContextMenu cm = null;
			MenuItem mi = null;

			cm = new XContextMenu();
			// The context menu offers check all, invert checks and reload; reload goes through the
			// EventArgs overload of OnRefresh.
			mi = new MenuItem("Alle &Markieren", new EventHandler(OnMarkAll), Shortcut.CtrlShiftA);
			cm.MenuItems.Add(mi);
			mi = new MenuItem("Markierung &umkehren", new EventHandler(OnMarkInvert), Shortcut.CtrlShiftI);
			cm.MenuItems.Add(mi);
			cm.MenuItems.Add("-");
			mi = new MenuItem("Aktualisieren", new EventHandler(OnRefresh), Shortcut.F5);
			cm.MenuItems.Add(mi);
			listview.ContextMenu = cm;
		}
		# endregion
		# region Events
		/// <summary>
		/// This overload handles the refresh link, and the next one handles the menu item. Both
		/// reload the list through fillLV.
		/// </summary>
		public void OnRefresh(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			fillLV();
		}

		public void OnRefresh(System.Object sender, System.EventArgs e)
		{
			fillLV();
		}

		public void OnMarkAll(System.Object sender, System.EventArgs e)
		{
			foreach (ListViewItem lvi in listview.Items)
			{
				lvi.Checked = true;
			}
		}

		public void OnMarkInvert(System.Object sender, System.EventArgs e)
		{
			foreach (ListViewItem lvi in listview.Items)
			{
				lvi.Checked = !lvi.Checked;
			}
		}
	
		/// <summary>
		/// Only the view-mode change is handled, by reapplying the user's list view setting; every
		/// other identifier is ignored.
		/// </summary>
		public void onMessageServerEvent(object sender, XEventArgs e)
		{
			switch (e.Identifier)
			{
				case "OnListView_View_Changed":		
					listview.View = UserSettings.ListView_View;
					break;
			}
		}

		#endregion
		#region Properties

		public StringCollection EnabledMenuItems
		{
			get { return null; }
		}

		public object EditObject
		{
			get	{ return editObject; }
			set { editObject = value; }
		}

		/// <summary>
		/// This returns the DataSet from the last loadData call, or null before the first refresh.
		/// </summary>
		public DataSet DataSource 
		{
			get	{ return ds; }
		}

		/// <summary>
		/// The report that all filter values and selected accounts are written to.
		/// </summary>
		public ReportKontenKonvertierung Report
		{
			get {return (ReportKontenKonvertierung)EditObject;}
		}
		public RootNode Root
		{
			get {return Report.Root;}
		}
		#endregion						
	}
}
