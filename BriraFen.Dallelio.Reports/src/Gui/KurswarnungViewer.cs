/*
 * Lets a user pick accounts for a rate-warning report by currency, evaluation basis, key date and
 * a number of days without contact, then lists the matching accounts in a checkable list.
 * OnViewerLoad builds the context menu, fills both combo boxes and creates the list columns.
 * OnViewerActivate copies the report's saved settings into the controls, and OnViewerDeActivate
 * writes them back together with the checked list rows. Clicking "Anzeigen" runs OnLoadData, which
 * queries the factory, drops accounts with recent contacts and fills the list sorted by rate
 * difference. Every member reads its state through EditObject cast to ReportKurswarnung, so
 * EditObject must be set before any of them runs.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Dallelio.Reports.Business;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.DataLayer;
using BriraFen.Framework.Utility;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Persistence;
using BriraFen.Framework.XTended;
using BriraFen.Framework.UI;
using BriraFen.Framework.UI.Controls;

namespace BriraFen.Dallelio.Reports.Gui
{
    /// <summary>
    /// Viewer für die Kurswarnung.
    /// </summary>
    public class KurswarnungViewer : BriraFen.Dallelio.Reports.Gui.Core.UserControlBaseClass, BriraFen.Framework.Interfaces.IViewer, BriraFen.Framework.Java.IObserver
	{
		private BriraFen.Framework.UI.Controls.XLabel lbAuswertung;
		protected BriraFen.Framework.UI.Controls.XComboBox cboWaehrung;
		private BriraFen.Framework.UI.Controls.XLabel lbWaehrung;
		private BriraFen.Framework.UI.Controls.XLabel lbStichtag;
		protected BriraFen.Framework.UI.Controls.XComboBox cboAuswertung;
		private System.Windows.Forms.LinkLabel lnkKursZins;
		private BriraFen.Framework.UI.Controls.XGroupBox gbListView;
		protected BriraFen.Framework.UI.Controls.XListView lv;
		protected BriraFen.Framework.UI.Controls.XLabel lblKontakt2;
		protected BriraFen.Framework.UI.Controls.XLabel lblKontakte;
		protected System.Windows.Forms.GroupBox gp;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbTage;
		protected BriraFen.Framework.UI.Controls.XLinkLabel llAnzeigen;
		protected BriraFen.Framework.UI.Controls.XDateTimePicker picStichtag;
		
		private System.ComponentModel.Container components = null;

		#region public Properties

		/// <summary>
		/// Fixed id written into every contact that onAddKontakt creates.
		/// </summary>
		public Guid KontaktArtId
		{
			get
			{
				return new Guid("9161E1DB-58E3-470C-B4F1-E3A4539009BB");
			}
		}

		/// <summary>
		/// Fixed id written into every contact that onAddKontakt creates, next to KontaktArtId.
		/// </summary>
		public Guid KontaktTypId
		{
			get
			{
				return new Guid("08E3EE3E-DFF5-4315-9227-28B3DC451009");
			}
		}

		/// <summary>
		/// Always returns null.
		/// </summary>
		public StringCollection EnabledMenuItems
		{
			get{return null;}
		}


		private object editObject=null;
		public object EditObject
		{
			get { return editObject; }
			set { editObject = value; }
		}

		/// <summary>
		/// A null EditObject gives null here, so callers such as Root then throw; an EditObject of
		/// another type throws InvalidCastException.
		/// </summary>
		public ReportKurswarnung Report
		{
			get { return (ReportKurswarnung)editObject; }
		}
		
		public RootNode Root
		{
			get { return Report.Root; }
		}

		#endregion



		public KurswarnungViewer()
		{
			InitializeComponent();
		}


		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if (components != null) components.Dispose();
			}
			base.Dispose( disposing );
		}


		#region Design-generierter Code

		/// <summary>
		/// Dieser Methode wird automatisch vom Designer bentigt;
		/// verndern Sie die Methode nicht mit dem Code-Editor.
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
			this.gbListView = new BriraFen.Framework.UI.Controls.XGroupBox();
			this.lv = new BriraFen.Framework.UI.Controls.XListView();
			this.lblKontakt2 = new BriraFen.Framework.UI.Controls.XLabel();
			this.lblKontakte = new BriraFen.Framework.UI.Controls.XLabel();
			this.gp = new System.Windows.Forms.GroupBox();
			this.llAnzeigen = new BriraFen.Framework.UI.Controls.XLinkLabel();
			this.tbTage = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.gbListView.SuspendLayout();
			this.gp.SuspendLayout();
			this.SuspendLayout();
			// 
			// cboAuswertung
			// 
			this.cboAuswertung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboAuswertung.Location = new System.Drawing.Point(82, 34);
			this.cboAuswertung.Name = "cboAuswertung";
			this.cboAuswertung.Size = new System.Drawing.Size(182, 21);
			this.cboAuswertung.TabIndex = 17;
			// 
			// lbAuswertung
			// 
			this.lbAuswertung.Location = new System.Drawing.Point(10, 34);
			this.lbAuswertung.Name = "lbAuswertung";
			this.lbAuswertung.Size = new System.Drawing.Size(67, 20);
			this.lbAuswertung.TabIndex = 16;
			this.lbAuswertung.Text = "Auswertung";
			this.lbAuswertung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboWaehrung
			// 
			this.cboWaehrung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboWaehrung.Location = new System.Drawing.Point(272, 12);
			this.cboWaehrung.Name = "cboWaehrung";
			this.cboWaehrung.Size = new System.Drawing.Size(92, 21);
			this.cboWaehrung.TabIndex = 19;
			// 
			// lbWaehrung
			// 
			this.lbWaehrung.Location = new System.Drawing.Point(212, 12);
			this.lbWaehrung.Name = "lbWaehrung";
			this.lbWaehrung.Size = new System.Drawing.Size(54, 20);
			this.lbWaehrung.TabIndex = 18;
			this.lbWaehrung.Text = "Währung";
			this.lbWaehrung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picStichtag
			// 
			this.picStichtag.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.picStichtag.Location = new System.Drawing.Point(82, 12);
			this.picStichtag.Name = "picStichtag";
			this.picStichtag.Size = new System.Drawing.Size(120, 20);
			this.picStichtag.TabIndex = 13;
			// 
			// lbStichtag
			// 
			this.lbStichtag.Location = new System.Drawing.Point(10, 12);
			this.lbStichtag.Name = "lbStichtag";
			this.lbStichtag.Size = new System.Drawing.Size(67, 20);
			this.lbStichtag.TabIndex = 12;
			this.lbStichtag.Text = "Stichtag";
			this.lbStichtag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lnkKursZins
			// 
			this.lnkKursZins.Location = new System.Drawing.Point(274, 36);
			this.lnkKursZins.Name = "lnkKursZins";
			this.lnkKursZins.Size = new System.Drawing.Size(92, 20);
			this.lnkKursZins.TabIndex = 21;
			this.lnkKursZins.TabStop = true;
			this.lnkKursZins.Text = "Kurse/Zinsen";
			this.lnkKursZins.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnkKursZins.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkKursZins_LinkClicked);
			// 
			// gbListView
			// 
			this.gbListView.Controls.Add(this.lv);
			this.gbListView.Location = new System.Drawing.Point(8, 100);
			this.gbListView.Name = "gbListView";
			this.gbListView.Size = new System.Drawing.Size(492, 336);
			this.gbListView.TabIndex = 36;
			this.gbListView.TabStop = false;
			// 
			// lv
			// 
			this.lv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lv.CheckBoxes = true;
			this.lv.FullRowSelect = true;
			this.lv.GridLines = true;
			this.lv.Location = new System.Drawing.Point(3, 16);
			this.lv.Name = "lv";
			this.lv.Size = new System.Drawing.Size(503, 317);
			this.lv.TabIndex = 0;
			this.lv.View = System.Windows.Forms.View.Details;
			// 
			// lblKontakt2
			// 
			this.lblKontakt2.Location = new System.Drawing.Point(206, 60);
			this.lblKontakt2.Name = "lblKontakt2";
			this.lblKontakt2.Size = new System.Drawing.Size(196, 20);
			this.lblKontakt2.TabIndex = 39;
			this.lblKontakt2.Text = "Tagen nicht kontaktiert wurden.";
			this.lblKontakt2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblKontakte
			// 
			this.lblKontakte.Location = new System.Drawing.Point(10, 58);
			this.lblKontakte.Name = "lblKontakte";
			this.lblKontakte.Size = new System.Drawing.Size(164, 23);
			this.lblKontakte.TabIndex = 37;
			this.lblKontakte.Text = "Alle anzeigen, die in den letzten ";
			this.lblKontakte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gp
			// 
			this.gp.Controls.Add(this.llAnzeigen);
			this.gp.Controls.Add(this.tbTage);
			this.gp.Controls.Add(this.lbStichtag);
			this.gp.Controls.Add(this.picStichtag);
			this.gp.Controls.Add(this.lbWaehrung);
			this.gp.Controls.Add(this.cboWaehrung);
			this.gp.Controls.Add(this.lbAuswertung);
			this.gp.Controls.Add(this.cboAuswertung);
			this.gp.Controls.Add(this.lnkKursZins);
			this.gp.Controls.Add(this.lblKontakte);
			this.gp.Controls.Add(this.lblKontakt2);
			this.gp.Location = new System.Drawing.Point(6, 4);
			this.gp.Name = "gp";
			this.gp.Size = new System.Drawing.Size(492, 88);
			this.gp.TabIndex = 41;
			this.gp.TabStop = false;
			// 
			// llAnzeigen
			// 
			this.llAnzeigen.Location = new System.Drawing.Point(412, 58);
			this.llAnzeigen.Name = "llAnzeigen";
			this.llAnzeigen.Size = new System.Drawing.Size(64, 23);
			this.llAnzeigen.TabIndex = 42;
			this.llAnzeigen.TabStop = true;
			this.llAnzeigen.Text = "Anzeigen";
			this.llAnzeigen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llAnzeigen.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAnzeigen_LinkClicked);
			// 
			// tbTage
			// 
			this.tbTage.AllowNegativNumbers = false;
			this.tbTage.CurrencyDecimalDigits = 0;
			this.tbTage.ForeColor = System.Drawing.Color.Black;
			this.tbTage.Location = new System.Drawing.Point(176, 60);
			this.tbTage.Name = "tbTage";
			this.tbTage.NegativeColor = System.Drawing.Color.Red;
			this.tbTage.NumberDigits = 27;
			this.tbTage.PositiveColor = System.Drawing.Color.Black;
			this.tbTage.Size = new System.Drawing.Size(28, 20);
			this.tbTage.TabIndex = 41;
			this.tbTage.Text = "1";
			this.tbTage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbTage.Value = new System.Decimal(new int[] {
																 1,
																 0,
																 0,
																 0});
			// 
			// KurswarnungViewer
			// 
			this.Controls.Add(this.gp);
			this.Controls.Add(this.gbListView);
			this.Name = "KurswarnungViewer";
			this.Size = new System.Drawing.Size(508, 444);
			this.gbListView.ResumeLayout(false);
			this.gp.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The dialog starts from the report's current rate and the key date in picStichtag, and
		/// the chosen rate is stored back only on OK.
		/// </summary>
		private void lnkKursZins_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			DlgKursZinsSelect dlg = new DlgKursZinsSelect();
			dlg.Kurs			  = Report.Kurs;
			dlg.Datum			  = picStichtag.Value;
			dlg.Factory = Report.Factory;

			// The dialog opens only if both its load and its activate hooks return true; otherwise
			// DialogResult keeps its default of None and Report.Kurs stays unchanged.
			if(dlg.OnViewerLoad() && dlg.OnViewerActivate())
				dlg.ShowDialog(this);

			if(dlg.DialogResult == DialogResult.OK)
				Report.Kurs = dlg.Kurs;

			dlg.Dispose();
		}

		private void onMarkAll(object sender, EventArgs e)
		{
			foreach(ListViewItem item in lv.Items)
				item.Checked = true;
		}
		
		/// <summary>
		/// Flips each row's check mark, so checked rows become unchecked and unchecked rows become
		/// checked.
		/// </summary>
		private void onReverseMark(object sender, EventArgs e)
		{
			foreach(ListViewItem item in lv.Items)
			{
				if(item.Checked)
					item.Checked=false;
				else
					item.Checked=true;
			}
		}

		/// <summary>
		/// Acts only on the first selected row and does nothing when no row is selected.
		/// </summary>
		private void onAddKontakt(object sender, EventArgs e)
		{
			Kontakt kontakt=null;
			ListViewItem lvItem = null;
			ObjectFactory factory = Report.Factory;
			Guid[] tag={Guid.Empty,Guid.Empty};
			Kunde kunde=null;
			
			if(lv.SelectedItems.Count>0)
			{
				lvItem = lv.SelectedItems[0];
				if(lvItem!=null){
					// The tag comes from OnLoadData: index 0 holds the customer id and index 1
					// holds the account id.
					tag		= (Guid[])lvItem.Tag;
					kunde = (Kunde)factory.OpenObject("Kunde", tag[0]);
					kontakt= kunde.Kontakte.NewObject();

					kontakt.KundeId   = tag[0];
					kontakt.KontoId   = tag[1];
					kontakt.KontaktArtId  = KontaktArtId;
					kontakt.KontaktTypId	= KontaktTypId;
					kontakt.Datum = DateTime.Today;
					kontakt.Beschreibung = "Das ist ein über den Ausdruck generierter Kontakt!";
					// Reads the account through the contact, so KontoId must already be set above.
					kontakt.BetreuerId = kontakt.Konto.BetreuerID;

					// The contact is saved at once, without waiting for the report to be
					// confirmed.
					kontakt.Save();

					MessageBox.Show("Kontakt erfolgreich hinzugefügt!\r\n","Hinweis",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
			}
		}

		#region IViewer Members

		/// <summary>
		/// OnViewerLoad
		/// </summary>
		/// <returns></returns>
		public bool OnViewerLoad()
		{
			ArrayList items=null;
			
			// createMenu and createLV both add to existing controls, so a second call of this
			// method would add a second menu and a second set of columns.
			createMenu();
			//
			//ComboBox Währung füllen
			//
			items = BriraFen.Dallelio.BusinessObjects.Initializers.DieWaehrungen.ListNew;
			// An "<Alle>" entry with an empty value goes first; OnLoadData recognises it by its
			// display text and passes an empty currency to the query.
			items.Insert(0, new ListItem("<Alle>",""));
			cboWaehrung.DataSource = items;
			cboWaehrung.DisplayMember = "TextValue";
			cboWaehrung.ValueMember   = "Value";
			cboWaehrung.SelectedValue = Report.WaehrungID;

			//
			//ComboBox Auswertung füllen
			//
			cboAuswertung.DataSource = BriraFen.Dallelio.BusinessObjects.Initializers.DieQuickListBasen.List;
			cboAuswertung.DisplayMember = "TextValue";
			cboAuswertung.ValueMember   = "Value";
			cboAuswertung.SelectedValue = BriraFen.Dallelio.BusinessObjects.Initializers.DieQuickListBasen.DefaultValue;

			//
			//Textbox Tagen vorbelegen
			//
			tbTage.Value=14;
			
			createLV();
			
			lv.SmallImageList		= AppConfig.GetSmallImageList("standard");
			lv.LargeImageList		= AppConfig.GetLargeImageList("standard");
			lv.CheckBoxes=true;

			return true;
		}

		/// <summary>
		/// OnViewerActivate
		/// </summary>
		/// <returns></returns>
		public bool OnViewerActivate()
		{
			// Restores the values that OnViewerDeActivate stored the last time the viewer was
			// left.
			cboWaehrung.SelectedValue = Report.WaehrungID;
			cboAuswertung.SelectedValue  = Report.Basis;
			picStichtag.Value=Report.Stichtag;
			return true;
		}

		/// <summary>
		/// OnViewerDeActivate
		/// </summary>
		/// <returns></returns>
		public bool OnViewerDeActivate()
		{
			ArrayList lvItems = new ArrayList();

			// Choosing "<Alle>" stores the empty string as WaehrungID.
			Report.WaehrungID =(string)cboWaehrung.SelectedValue;
			Report.Basis = (string)cboAuswertung.SelectedValue;
			Report.Stichtag = picStichtag.Value;

			// Only checked rows reach the report; selection without a check mark is ignored.
			foreach(ListViewItem item in lv.CheckedItems)
				lvItems.Add(item);

			Report.ListViewItems = lvItems;
			
			return true;
		}

		#endregion

		#region IObserver Members
 
		public void ObserverUpdate(object sender, BriraFen.Framework.Java.ObserverUpdateEventArgs e)
		{
		}

		#endregion

		/// <summary>
		/// The column order matches the subitem order in OnLoadData: customer, account number,
		/// percentage difference, foreign-currency balance, euro balance.
		/// </summary>
		private void createLV()
		{
			ColumnHeader header=null;
			
			lv.FullRowSelect = true;
			lv.GridLines = true;
			lv.View = View.Details;

			//
			// Kunde
			// 
			header = new ColumnHeader();
			header.Text  = "Kunde";
			header.Width = 160;
			lv.Columns.Add(header);

			//
			// Kontonummer
			// 
			header = new ColumnHeader();
			header.Text  = "Kontonummer";
			header.Width = 80;
			lv.Columns.Add(header);
			
			//
			// %Differenz
			// 
			header = new ColumnHeader();
			header.Text  = "% +/-";
			header.Width = 70;
			header.TextAlign=HorizontalAlignment.Right;
			lv.Columns.Add(header);

			//
			// FW-Saldo
			// 
			header = new ColumnHeader();
			header.Text  = "FW-Saldo";
			header.Width = 120;
			header.TextAlign=HorizontalAlignment.Right;
			lv.Columns.Add(header);

			//
			// Euro-Saldo
			// 
			header = new ColumnHeader();
			header.Text  = "Euro-Saldo";
			header.Width = 120;
			header.TextAlign=HorizontalAlignment.Right;
			lv.Columns.Add(header);
		}

		/// <summary>
		/// Uses the items currently selected in the combo boxes, not the settings stored in Report.
		/// </summary>
		public bool OnLoadData()
		{
			DataSet ds=null;
			DataSet dsKontakt=null;
			DataRow row=null;
			DataTable tbl=null;
			DataTable tblKontakt=null;
			ListViewItem item=null;
			DateTime tagen;
			int rowCount=0;
			decimal value=0;
			string name="";
			string diffKursfeld=string.Empty;
			Guid[] tag;
			ListItem liBasis=null;
			ListItem liWaehrung=null;

			liBasis = (ListItem)cboAuswertung.SelectedItem;
			liWaehrung = (ListItem)cboWaehrung.SelectedItem;

			// Compares the display text, because the "<Alle>" entry is found by its label.
			string waehrung = liWaehrung.TextValue;
			if(waehrung=="<Alle>")
				waehrung="";

			ds = Report.Factory.GetKurswarnListe(waehrung, (string)liBasis.Value,Report.Kurs);
			lv.Items.Clear();

			//Was soll gesucht werden: Eröffung oder letzer Rollover. E= Eröffnung sonst Rollover
			diffKursfeld=(string)liBasis.Value=="E"?"Diff_Kurs_Eroeffnung_Aktuell":"Diff_Kurs_Letzter_Rollover_Aktuell";
			
			//letztern Kontakte berücksichtigen
			tagen=DateTime.Today.AddDays((double)(tbTage.Value*-1));

			tbl=ds.Tables[0];

			// For each account, asks for contacts between tagen and today; with tbTage at 14, the
			// window runs from 14 days before today up to today. Any returned row removes the
			// account from the list.
			foreach(DataRow tmpRow in tbl.Rows)
			{
				dsKontakt=Report.Factory.GetQuickKurswarnungwithoutKontakt((Guid)tmpRow["KontoId"],tagen,DateTime.Today);
				tblKontakt= dsKontakt.Tables[0];
				if(tblKontakt.Rows.Count>0)
					tmpRow.Delete();
			}

			// Delete only marks accepted rows as deleted; AcceptChanges removes them, so Select
			// and the loop below never read a deleted row, which would throw.
			tbl.AcceptChanges();
			
			// The empty filter keeps every row; rows are sorted by the chosen difference field,
			// largest first.
			DataRow[] _rows = DallelioFactory.Select(tbl,"",diffKursfeld,"DESC");
			rowCount=_rows.Length;

			for(int index=0; index<rowCount; index++)
			{
				row = _rows[index];

				item= new ListViewItem();
				item.ImageIndex=0;

				// The name is built as the trimmed name plus a space plus the firm, then trimmed
				// again; for example, name "X" with an empty firm becomes "X".
				name=row["Kunde_Name"].ToString().Trim()+" "+row["Kunde_Firma"].ToString();
				item.Text=name.Trim();

				// onAddKontakt later reads the customer and account ids back from this tag.
				tag = new Guid[]{(Guid)row["KundeId"],(Guid)row["KontoId"]};
				item.Tag=tag;
				
				item.SubItems.Add(row["Konto_Kontonummer"].ToString().Trim());
				value  = (decimal)row[diffKursfeld];
				// Formatted with two decimals and followed by " %".
				item.SubItems.Add(AppConfig.Format_Betrag(value,2)+" %");
				// The foreign balance shows its currency code, while the euro balance below has no
				// unit.
				item.SubItems.Add(AppConfig.Format_Betrag((decimal)row["Konto_FwSaldo"],2)+" "+(string)row["Konto_Waehrung"]);

				item.SubItems.Add(AppConfig.Format_Betrag((decimal)row["Konto_ESaldo"],2));

				lv.Items.Add(item);
			}

			return true;
		}

		/// <summary>
		/// Builds the list's context menu with the shortcuts Ctrl+A, Ctrl+U and Ctrl+K; the "-"
		/// entry adds a separator line.
		/// </summary>
		private void createMenu()
		{
			XContextMenu menu		= new XContextMenu();

			MenuItem menuMarkAll	= new MenuItem("&Alle markieren", new EventHandler(onMarkAll), Shortcut.CtrlA);
			MenuItem menuReverseMark= new MenuItem("&Markierung umkehren", new EventHandler(onReverseMark), Shortcut.CtrlU);
			
			
			MenuItem menuAddKontakt= new MenuItem("zu Kontakte hinzufügen", new EventHandler(onAddKontakt), Shortcut.CtrlK);

			menu.MenuItems.Add(menuMarkAll);
			menu.MenuItems.Add(menuReverseMark);

			menu.MenuItems.Add("-");

			menu.MenuItems.Add(menuAddKontakt);

			this.lv.ContextMenu = menu;
		}

		/// <summary>
		/// The list reloads only through this link; changing the filters alone does not refresh it.
		/// </summary>
		private void llAnzeigen_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			OnLoadData();
		}


	}
}
