/*
 * Shows, for a chosen key date, a checkable list of customers with their balances and collects the
 * user's selection into a ReportKundenInformation. OnViewerLoad sets the date to the latest date
 * in Root.Factory.Kurse and loads the rate and interest for it. It also builds the five list
 * columns, the context menu and the event hooks. The list is filled only when the user clicks the
 * refresh link or menu item. fillLV first saves the UI state through OnViewerDeActivate, then
 * calls loadData, which queries the customers, sorts them by surname and recomputes each euro
 * balance from the account balances before the rows are rendered. EditObject must hold a
 * ReportKundenInformation before OnViewerLoad, because Report and Root cast and dereference it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Dallelio.Reports.Business;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Utility;
using BriraFen.Framework.Java;
using BriraFen.Framework.Persistence;
using BriraFen.Framework.XTended;

namespace BriraFen.Dallelio.Reports.Gui
{
	public class KundenInformationViewer : BriraFen.Dallelio.Reports.Gui.Core.UserControlBaseClass, IViewer, IObserver
	{
		#region Declarations

		#region XtGui - Variables

		protected System.Windows.Forms.DateTimePicker			stichtag;
		private System.Windows.Forms.Label				label1;
		protected System.Windows.Forms.ListView			listview;

		#endregion XtGui - Variables
		
		private System.ComponentModel.Container components = null;

		private object									editObject	= null;
		/// <summary>
		/// Customer rows from the last loadData call, sorted by surname; null until the first load
		/// and exposed through DataSource.
		/// </summary>
		private DataTable								dt			= null;
		/// <summary>
		/// One ToolTip instance holds the hints for the four controls set up in OnViewerLoad.
		/// </summary>
		private ToolTip									tt			= new ToolTip();
		protected System.Windows.Forms.LinkLabel		linkKurseZinsenSelect;
		private System.Windows.Forms.CheckBox			chkNGebuehr;
		private System.Windows.Forms.CheckBox			chkTTraeger;
		protected System.Windows.Forms.LinkLabel		lnkRefresh;

		#endregion Declarations

		#region Constructors...

		public KundenInformationViewer()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
				if (components != null) 
				{
					components.Dispose();
				}
			// Unsubscribed whether or not disposing is true, so the handler registered in
			// OnViewerLoad stops being called once the control is gone.
			MessageServer.OnMessageServerEvent -= new MessageServerEvent(this.onMessageServerEvent);
			base.Dispose( disposing );
		}

		#endregion Constructors...

		#region Properties...
		public System.Collections.Specialized.StringCollection EnabledMenuItems
		{
			// Returns null, so this viewer contributes no menu item names.
			get{ return null; }
		}
		public object EditObject
		{
			get
			{
				return editObject;
			}
			set 
			{ 
				this.editObject = value;
			}
		}
		public DataTable DataSource
		{
			get { return dt;}
		}
		/// <summary>
		/// Casts EditObject; throws InvalidCastException if it holds another type, and yields null
		/// if unset, which makes Root and every caller fail.
		/// </summary>
		public ReportKundenInformation Report
		{
			get { return ((ReportKundenInformation)this.editObject);}
		}
		public RootNode Root
		{
			get { return this.Report.Root;}
		}
		#endregion Properties...

		#region Public Methods...
		/// <summary>
		/// Caps the picker at the latest rate date and selects that date, so the user can only move
		/// to earlier dates.
		/// </summary>
		public bool OnViewerLoad()
		{
			//
			// Daten auslesen und Messages richtigstellen:
			//
			// Datum
			this.Report.Stichtag = Root.Factory.Kurse.Max_Date;
			this.stichtag.MaxDate = Report.Stichtag;
			this.stichtag.Value = Report.Stichtag;

			// Kurs
			this.Report.Kurs.CopyFrom(Root.Factory.Kurse.GetKurs(this.stichtag.Value));

			// Zinsen
			this.Report.Zins.CopyFrom(Root.Factory.Zinsen.GetZins(this.stichtag.Value));

			// Controls
			this.tt.SetToolTip(this.stichtag,				String.Format("Kurse und Zinsen sind\r\nverfügbar bis {0}", this.stichtag.MaxDate.ToShortDateString()));
			this.tt.SetToolTip(this.linkKurseZinsenSelect,	"Werte für Kurse und Zinsen anpassen.");
			this.tt.SetToolTip(this.lnkRefresh,				"Kundenliste laden.\r\nImmer wenn Sie das Auswertungsdatum\r\nändern, müssen Sie die Liste neu laden!");
			this.tt.SetToolTip(this.listview,				"Kundenliste, deren Konten für das angegebene Datum auswertbar sind");

			//
			// Listview aufbereiten:
			//
			if(!createLVColumns())
			{
				// fillLV addresses subitems 0 to 4 by position, so the list cannot be filled
				// without its columns.
				throw new Exception("ListviewColumns konnten nicht erstellt werden!");		
			}
			
			// Bilder für ListView
			this.listview.SmallImageList = AppConfig.GetSmallImageList("standard");
			this.listview.LargeImageList = BriraFen.Dallelio.BusinessObjects.AppConfig.GetLargeImageList("standard");

			// Wir verwenden Checkboxes
			this.listview.CheckBoxes = true;

			// LV-View laden
			this.listview.View = UserSettings.ListView_View;

			// MessageServer aktivieren
			MessageServer.OnMessageServerEvent -= new MessageServerEvent(this.onMessageServerEvent);
			// Removing before adding keeps a single registration if OnViewerLoad runs more than
			// once, so a view change is not applied twice.
			MessageServer.OnMessageServerEvent += new MessageServerEvent(this.onMessageServerEvent);

			// Refresh per Event anschliessen
			this.lnkRefresh.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnRefresh);

			createContextMenu();

			// Subscribed last, after Value was set above, so the initial date assignment does not
			// trigger OnDatumChanged.
			this.stichtag.ValueChanged += new EventHandler(this.OnDatumChanged);

			// Viewer geladen
			return true;
		}

		/// <summary>
		/// Keeps the report's rate and interest in line with the picked date; the customer list is
		/// not reloaded here, which is why the refresh tooltip asks the user to reload after a date
		/// change.
		/// </summary>
		private void OnDatumChanged(object sender, System.EventArgs e)
		{
			this.Report.Stichtag = this.stichtag.Value;
			this.Report.Kurs.CopyFrom(Root.Factory.Kurse.GetKurs(this.stichtag.Value));
			this.Report.Zins.CopyFrom(Root.Factory.Zinsen.GetZins(this.stichtag.Value));
		}

		private void createContextMenu()
		{
			XContextMenu	cm	= null;
			MenuItem		mi	= null;

			cm	= new XContextMenu();

			// Alle Markieren
			mi = new MenuItem("Alle &Markieren", new EventHandler(this.OnMarkAll), Shortcut.CtrlM);
			cm.MenuItems.Add(mi);

			// Markierung umkehren
			mi = new MenuItem("Markierung &umkehren", new System.EventHandler(this.OnMarkInvert), Shortcut.CtrlU);
			cm.MenuItems.Add(mi);

			// The "-" caption makes this menu item render as a separator.
			cm.MenuItems.Add("-");

			// Aktualisieren
			mi = new MenuItem("Aktualisieren", new EventHandler(this.OnRefresh), Shortcut.F5);
			cm.MenuItems.Add(mi);

			listview.ContextMenu = cm;
		}

		/// <summary>
		/// Two overloads because the link raises LinkLabelLinkClickedEventArgs while the menu item
		/// uses a plain EventHandler; both just rebuild the list.
		/// </summary>
		public void OnRefresh(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.fillLV();
		}
		public void OnRefresh(object sender, System.EventArgs e)
		{
			this.fillLV();
		}

		/// <summary>
		/// Column order is Kunde, account count, euro balance, Tilgungsträger, fictive balance;
		/// fillLV writes SubItems[0] to [4] by these positions, so any reordering must be mirrored
		/// there. Returns true in every path.
		/// </summary>
		private bool createLVColumns()
		{
			ColumnHeader colLVHeader = null;
			
			// Kunde
			colLVHeader			= new ColumnHeader();
			colLVHeader.Text	= "Kunde";
			colLVHeader.Width	= 230;
			colLVHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			listview.Columns.Add(colLVHeader);

			// Anzahl Konten
			colLVHeader			= new ColumnHeader();
			colLVHeader.Text	= "#";
			colLVHeader.Width	= 30;
			colLVHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			listview.Columns.Add(colLVHeader);

			// Saldo
			colLVHeader			= new ColumnHeader();
			colLVHeader.Text	= "€ Saldo";
			colLVHeader.Width	= 80;
			colLVHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			listview.Columns.Add(colLVHeader);

			// Tilgungsträger
			colLVHeader			= new ColumnHeader();
			colLVHeader.Text	= "Tilgungsträger";
			colLVHeader.Width	= 80;
			colLVHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			listview.Columns.Add(colLVHeader);

			// Fiktiver Saldo
			colLVHeader			= new ColumnHeader();
			colLVHeader.Text	= "fiktiver Saldo";
			colLVHeader.Width	= 80;
			colLVHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			listview.Columns.Add(colLVHeader);

			return true;
		}

		public void OnMarkAll(object sender, EventArgs e)
		{
			foreach(ListViewItem current in this.listview.Items)
			{
				current.Checked			= true;
			}
		}
		public void OnMarkInvert(object sender, EventArgs e)
		{
			foreach(ListViewItem current in this.listview.Items)
			{
				current.Checked			= !current.Checked;
			}
		}

		/// <summary>
		/// Rebuilds the list from scratch; throws if saving the UI state or loading the data
		/// reports failure, otherwise returns true.
		/// </summary>
		public bool fillLV()
		{
			DataTable				dt			= null;
			ListViewItem			lvi			= null;
			ListViewItem.ListViewSubItem lvsi	= null;

			decimal					dEuroSaldo	= 0;
			decimal					dTT_Saldo	= 0;
			decimal					dFW_Saldo	= 0;

			int						i			= 0;

			// Stores date, check boxes and the currently checked customer IDs into the report
			// before the items are cleared below.
			if(!this.OnViewerDeActivate())
			{
				throw new Exception("KundenInformation.fillLV() -> Listview konnte nicht gefüllt werden!");
			}


			// Auswertung laden
			if(!loadData())
			{
				throw new Exception("KundenInformation.fillLV() -> Daten konnten nicht geladen werden!");
			}

			// Listview füllen 
			this.listview.Items.Clear();
			dt = this.DataSource;

			// Rows arrive already sorted by surname from loadData; an empty table leaves the list
			// empty.
			foreach(DataRow current in dt.Rows)
			{
				// LV-Item
				lvi				= new ListViewItem();
				lvi.Checked		= false;
				lvi.ImageIndex	= 0;

				// The counter is increased before the test, so the first row (i = 1) is
				// AntiqueWhite, the second White, and so on.
				i+=1;
				if(i%2 != 0)
				{
					lvi.BackColor	= System.Drawing.Color.AntiqueWhite;
				}
				else
				{
					lvi.BackColor	= System.Drawing.Color.White;
				}
				
				// Erstellen der SubItems...
				for(int j = 0; j<this.listview.Columns.Count; j++)
				{
					// A new ListViewItem already has one subitem for its own text, so this loop
					// leaves Columns.Count + 1 subitems and indices 0 to 4 exist; SubItems[0] is
					// the item text itself.
					lvsi			= new ListViewItem.ListViewSubItem();
					lvi.SubItems.Add(lvsi);
				}
				
				// Verteilen der Werte...
				lvi.SubItems[0].Text = current["Kunde_Name"].ToString();
				lvi.SubItems[1].Text = current["Anzahl_Konten"].ToString();
	
				// (Fiktiver) Saldo
				dEuroSaldo	= System.Convert.ToDecimal(current["Euro_Saldo"]);
				dTT_Saldo	= System.Convert.ToDecimal(current["TT_Saldo"]);
				// Fictive balance is the euro balance minus the Tilgungsträger balance, e.g. 1000
				// − 300 = 700.
				dFW_Saldo	= dEuroSaldo - dTT_Saldo;

				// Wenn Saldo = 0 dann darf auch der TT_Saldo und der fiktiver Saldo nicht angezeigt werden:
				if(dEuroSaldo == 0)
				{
					// With a zero euro balance, e.g. euro 0 and TT 250, all three columns show 0
					// instead of 250 and −250.
					dTT_Saldo	=  0;
					dFW_Saldo	=  0;
				}

				lvi.SubItems[2].Text = AppConfig.Format_Betrag(dEuroSaldo, 2);
				lvi.SubItems[3].Text = AppConfig.Format_Betrag(dTT_Saldo, 2);
				lvi.SubItems[4].Text = AppConfig.Format_Betrag(dFW_Saldo, 2);

				// Only the row whose KundeID equals Root.KundeID starts checked; every other row
				// starts unchecked.
				if((System.Guid)current["KundeID"] == Root.KundeID)
				{
					lvi.Checked = true;
				}
				// This Guid is what OnViewerDeActivate copies into KundenIDCollection for checked
				// rows.
				lvi.Tag			= (Guid)current["KundeID"];

				// Hinzufügen des Listview-Items
				this.listview.Items.Add(lvi);
			}
			return true;
		}
		#endregion Public Methods...

		#region Private Methods...
		/// <summary>
		/// Builds the sorted customer table for fillLV and stores it in dt; returns true in every
		/// path.
		/// </summary>
		private bool loadData()
		{
			DataTable		dt		= null;
			DataTable		dtSort	= null;
			DataRow			drSort	= null;
			DataRow			dr		= null;

			Kunde			kunde	= null;
			ObjectFactory	of		= null;
				
			Konto			konto	= null;

			decimal			konto_kurs	= 0;

			DataSet			ds		= null;

			ds = Root.Factory.Liste_KundenInformation(1, this.Report.Stichtag);
			// Only the first table of the returned DataSet is used.
			dt = ds.Tables[0];			

			// Datatable für die Ausgabe:
			dtSort = dt.Clone();

			// Sortierung nach Kunde
			dt.DefaultView.Sort = "Kunde_Nachname";
			
			// Clone copied only the schema; adding rows in DefaultView order makes the surname
			// order the physical row order that fillLV iterates.
			foreach(DataRowView drv in dt.DefaultView)
			{
				drSort = dtSort.NewRow();
				drSort.ItemArray = drv.Row.ItemArray;
				dtSort.Rows.Add(drSort);
			}


			// Kunde zu KundenID aufbauen:
			// Saldo aktualisieren:
			foreach(DataRow currentDr in dtSort.Rows)
			{
				of					= Report.Factory;
				kunde				= (Kunde)of.OpenObject("Kunde", (System.Guid)currentDr["KundeId"]);
				decimal dSumme_Saldo	= 0;
				bool	bMitKurs		= false;


				for(int i=0; i<kunde.Konten.Count; i++)
				{
					// Konto
					konto			= ((Konto)kunde.Konten[i]);
					// Evaluates the account for the report's date, rate and interest; only
					// Kurs_Aktuell is read from the result.
					dr				= Report.Factory.Konto_Information(konto.ObjectID, this.Report.Stichtag, this.Report.Kurs, this.Report.Zins);

					// Kurs
					konto_kurs		= (decimal)dr["Kurs_Aktuell"];


					// EURO Saldo aktualisieren...:
					if(konto_kurs > 0)
					{
						// Das Konto SALDO FW = 4500 TJ Kurs FW 30 -> EURO-SALDO = 4500/30 = EUR 150
						dSumme_Saldo	+= konto.FWSaldo / konto_kurs;
						// Accounts with a rate of zero or less add nothing, which also avoids
						// dividing by zero; e.g. 600 at rate 4 plus 200 at rate 0 sums to 150.
						bMitKurs		= true;
					}

				}
				// If no account had a positive rate, Euro_Saldo keeps the value from the query
				// instead of becoming 0.
				if(bMitKurs)
				{
					currentDr["Euro_Saldo"]	= dSumme_Saldo;
				}
			}

			// Replaces the previous table only after every row has been recomputed.
			this.dt = dtSort;

			return true;
		}

		#endregion Private Methods...

		#region MessageServer

		public void onMessageServerEvent(object sender, BriraFen.Framework.Utility.XEventArgs e)
		{
			// Only the view-change message is handled; any other identifier is ignored.
			switch(e.Identifier)
			{
				case "OnListView_View_Changed":
					listview.View = UserSettings.ListView_View;
					break;
			}
		}

		#endregion MessageServer

		#region IViewer

		public bool OnViewerActivate()
		{
			return true;
		}

		/// <summary>
		/// Copies the UI state into the report; the ID collection is cleared first so customers
		/// unchecked since the last call do not remain.
		/// </summary>
		public bool OnViewerDeActivate()
		{
			this.Report.Stichtag			= this.stichtag.Value;

			this.Report.IsNebengebuehr		= this.chkNGebuehr.Checked;
			this.Report.IsTTraeger			= this.chkTTraeger.Checked;

			// ArrayList füllen							
			this.Report.KundenIDCollection.Clear();
			for(int i = 0; i<listview.Items.Count; i++)
			{
				if(listview.Items[i].Checked)
				{
					this.Report.KundenIDCollection.Add(listview.Items[i].Tag);
				}
			}

			return true;
		}
		#endregion IViewer

		#region IObserver
		public void ObserverUpdate(object sender, ObserverUpdateEventArgs e)
		{
		}

		#endregion IObserver

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.stichtag = new System.Windows.Forms.DateTimePicker();
			this.label1 = new System.Windows.Forms.Label();
			this.listview = new System.Windows.Forms.ListView();
			this.lnkRefresh = new System.Windows.Forms.LinkLabel();
			this.linkKurseZinsenSelect = new System.Windows.Forms.LinkLabel();
			this.chkNGebuehr = new System.Windows.Forms.CheckBox();
			this.chkTTraeger = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// stichtag
			// 
			this.stichtag.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.stichtag.Location = new System.Drawing.Point(70, 10);
			this.stichtag.Name = "stichtag";
			this.stichtag.Size = new System.Drawing.Size(81, 20);
			this.stichtag.TabIndex = 8;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(55, 23);
			this.label1.TabIndex = 7;
			this.label1.Text = "&Stichtag";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// listview
			// 
			this.listview.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.listview.FullRowSelect = true;
			this.listview.GridLines = true;
			this.listview.Location = new System.Drawing.Point(4, 36);
			this.listview.Name = "listview";
			this.listview.Size = new System.Drawing.Size(544, 284);
			this.listview.TabIndex = 12;
			this.listview.View = System.Windows.Forms.View.Details;
			// 
			// lnkRefresh
			// 
			this.lnkRefresh.Location = new System.Drawing.Point(498, 10);
			this.lnkRefresh.Name = "lnkRefresh";
			this.lnkRefresh.Size = new System.Drawing.Size(45, 20);
			this.lnkRefresh.TabIndex = 13;
			this.lnkRefresh.TabStop = true;
			this.lnkRefresh.Text = "&Laden";
			this.lnkRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// linkKurseZinsenSelect
			// 
			this.linkKurseZinsenSelect.Location = new System.Drawing.Point(412, 10);
			this.linkKurseZinsenSelect.Name = "linkKurseZinsenSelect";
			this.linkKurseZinsenSelect.Size = new System.Drawing.Size(80, 20);
			this.linkKurseZinsenSelect.TabIndex = 14;
			this.linkKurseZinsenSelect.TabStop = true;
			this.linkKurseZinsenSelect.Text = "&Kurse / Zinsen";
			this.linkKurseZinsenSelect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.linkKurseZinsenSelect.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkKurseZinsenSelect_LinkClicked);
			// 
			// chkNGebuehr
			// 
			this.chkNGebuehr.Location = new System.Drawing.Point(160, 8);
			this.chkNGebuehr.Name = "chkNGebuehr";
			this.chkNGebuehr.Size = new System.Drawing.Size(128, 24);
			this.chkNGebuehr.TabIndex = 15;
			this.chkNGebuehr.Text = "inkl. Nebengebühren";
			// 
			// chkTTraeger
			// 
			this.chkTTraeger.Location = new System.Drawing.Point(288, 8);
			this.chkTTraeger.Name = "chkTTraeger";
			this.chkTTraeger.Size = new System.Drawing.Size(119, 24);
			this.chkTTraeger.TabIndex = 16;
			this.chkTTraeger.Text = "inkl. Tilgungsträger";
			// 
			// KundenInformationViewer
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.lnkRefresh,
																		  this.chkTTraeger,
																		  this.chkNGebuehr,
																		  this.linkKurseZinsenSelect,
																		  this.listview,
																		  this.stichtag,
																		  this.label1});
			this.Name = "KundenInformationViewer";
			this.Size = new System.Drawing.Size(553, 329);
			this.ResumeLayout(false);

		}
		#endregion Windows Form Designer generated code

		private void linkKurseZinsenSelect_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The dialog receives the report's factory, rate and interest objects and the current
			// picker date.
			DlgKursZinsSelect dlg = new DlgKursZinsSelect();
			dlg.Factory		= this.Report.Factory;
			dlg.Kurs		= this.Report.Kurs;
			dlg.Zins		= this.Report.Zins;
			dlg.Datum		= this.stichtag.Value;

			// If the dialog fails to load or activate, it is closed without being shown and the
			// report keeps its values.
			if(!dlg.OnViewerLoad() || !dlg.OnViewerActivate())
			{
				dlg.Close();
			}
			else
			{
				dlg.ShowDialog();
				if(dlg.DialogResult == DialogResult.OK)
				{
					// Accepted values are copied into the existing Kurs and Zins objects rather
					// than replacing them.
					this.Report.Kurs.CopyFrom(dlg.Kurs);
					this.Report.Zins.CopyFrom(dlg.Zins);
				}
			}
			// Disposed on both paths, since a form shown with ShowDialog is not disposed when it
			// closes.
			dlg.Dispose();
		}

		/// <summary>
		/// Reloads the data table without repainting the list; fillLV does both.
		/// </summary>
		private void lnkLoad_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.loadData();
		}
	}
}
