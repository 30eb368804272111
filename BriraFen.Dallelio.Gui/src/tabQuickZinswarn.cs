/*
 * Shows a list of accounts with an interest-rate warning as a tab of the DlgQuickInfo dialog.
 * OnViewerLoad fills the currency and evaluation combo boxes, builds the list view columns,
 * attaches the selection handlers and sets the day count to 14. OnLoadData fetches the warning
 * list for the selected currency, the evaluation basis and the owner's rate. It removes each
 * account for which GetQuickZinswarnungwithoutKontakt returns rows in the day window, then lists
 * the rest, largest rate difference first. Selecting a row copies its customer and account IDs to
 * the owner; EditObject must hold a DallelioFactory before either load method runs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using BriraFen.Framework.Utility;
using BriraFen.Framework.UI.Controls;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Java;
using BriraFen.Dallelio.Reports;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.DataLayer;

namespace BriraFen.Dallelio.Gui
{
	public class tabQuickZinswarn : tabQuickZinswarn_vo, IViewer, IObserver, IQuickTabPage       
	{
		/// <summary>
		/// Indexes into the list view's image lists; each row gets state_bad as its image and
		/// state_good or state_bad as its state image.
		/// </summary>
		const int state_bad		= 0;
		const int state_warning = 1;
		const int state_good	= 2;


		#region private member-Variablen
		/// <summary>
		/// Read back through the DallelioFactory property cast, so any object of another type makes
		/// that cast throw InvalidCastException.
		/// </summary>
		object					editObject		= null;
		DlgQuickInfo			owner			= null;
		ListItem				listItem		= null;
		#endregion
		#region Construktor
		public tabQuickZinswarn()
		{
		}
		#endregion

		#region Public Properties

		public DlgQuickInfo Owner
		{
			get { return owner; }
			set { owner = value; }
		}

		/// <summary>
		/// Forwards to the owner dialog, so Owner must be assigned before this is read.
		/// </summary>
		public StringCollection EnabledMenuItems
		{
			get { return owner.EnabledMenuItems; }
		}

		public object EditObject
		{
			get { return editObject; }
			set { editObject = value; }
		}

		public ListItem ListItem
		{
			get { return listItem; }
		}

		/// <summary>
		/// Reads the value of the selected entry; the "&lt;Alle&gt;" entry inserted first yields an
		/// empty string, which goes to GetZinswarnListe as is.
		/// </summary>
		public string Waehrung
		{
			get
			{
				ListItem item;
				item = (ListItem)cboWaehrung.SelectedItem;
				
				return (string)item.Value;
			}
		}

		public DallelioFactory DallelioFactory
		{
			get { return (DallelioFactory)this.EditObject; }
		}
        /// <summary>
        /// Counts the rows left after OnLoadData, e.g. 3 rows give "3 Konten mit Zinswarnung...".
        /// </summary>
        public string UserMessage
        {
            get 
            {
                string message = string.Empty;

                if (this.listView.Items.Count == 0)
                {
                    message = "Keine Konten mit Zinswarnung...";
                }
                else if (this.listView.Items.Count == 1)
                {
                    message = "1 Konto mit Zinswarnung...";
                }
                else
                {
                    message = listView.Items.Count.ToString() + " Konten mit Zinswarnung...";
                }
                


                return message; 
            }
        }
		#endregion

		public void OnOpenKonto(Guid kundenID, Guid kontoID)
		{}

		public bool OnLoadData()
		{
			DataSet				listDataSet		= null;
			DataSet				diffDataSet		= null;
			DateTime		    validDate		= DateTime.MinValue;
			DataRow				DR				= null;
			DataTable			DT				= null;
            DataTable           listDataTable   = null;
			ListViewItem		item			= null;
			int					ii				= 0;
			decimal				diffZins		= 0;
			ListItem			auswertung		= null;
			DataRow[]			drArray			= null;
			
			Guid[]				tagArray		= null;

            string              kunde           = string.Empty;
            string              diffZinsProp    = string.Empty;

            auswertung = (ListItem)cboAuswertung.SelectedItem;

			listDataSet = DallelioFactory.GetZinswarnListe(Waehrung, (string)auswertung.Value, Owner.Zins);

			listView.Items.Clear();

			// Start of the window counted back from today, e.g. tbTage 14 gives the date two weeks
			// before today, ending today.
			validDate = System.DateTime.Today.AddDays((double)tbTage.Value * -1);

			// Value "E" compares against the rate at opening, any other value against the last
			// rollover; the chosen column is both sort key and displayed difference.
			diffZinsProp = (string)auswertung.Value == "E" ? @"Diff_Zins_Eroeffnung_Aktuell":@"Diff_Zins_Letzter_Rollover_Aktuell";
			DT = listDataSet.Tables[0];
			
			// One factory call per listed account; Delete only marks an unchanged row, so the loop
			// keeps enumerating and AcceptChanges removes the marked rows afterwards, before
			// Select reads them.
			foreach (DataRow localDR in DT.Rows)
			{
				diffDataSet = DallelioFactory.GetQuickZinswarnungwithoutKontakt((Guid)localDR["KontoId"], validDate, DateTime.Today);

				listDataTable = diffDataSet.Tables[0];

				if (listDataTable.Rows.Count > 0) localDR.Delete();
			}
			DT.AcceptChanges();

			// Empty filter keeps all remaining rows, sorted by the difference column descending so
			// the largest increase comes first.
			drArray = DallelioFactory.Select(DT, "", diffZinsProp, "DESC");
			ii = drArray.Length;

			for (int i = 0; i < ii; i++)
			{
				DR = drArray[i];

				item = new ListViewItem();

				item.ImageIndex = state_bad;

                kunde = DR["Kunde_Name"].ToString().Trim() + " " + DR["Kunde_Firma"].ToString();
                item.Text = kunde.Trim();

				// Order matters: OnSetOwnerData reads index 0 as customer and index 1 as account.
				tagArray = new Guid[2];
				tagArray[0] = (Guid)DR["KundeId"];
				tagArray[1] = (Guid)DR["KontoId"];

				item.Tag = tagArray;

				item.SubItems.Add(DR["Konto_Kontonummer"].ToString().Trim());

				diffZins = (decimal)DR[diffZinsProp];
				item.SubItems.Add(AppConfig.Format_Betrag(diffZins, 2) + " %");
				item.SubItems.Add(AppConfig.Format_Betrag((decimal)DR["Konto_FwSaldo"], 2) + " " + (string)DR["Konto_Waehrung"]);
				item.SubItems.Add(AppConfig.Format_Betrag((decimal)DR["Konto_ESaldo"], 2));

				// Only a positive difference counts as good, e.g. 0.25 gives state_good while 0 or
				// -0.10 gives state_bad.
				if(diffZins > 0)
				{
					item.StateImageIndex = state_good;
				}
				else
				{
					item.StateImageIndex = state_bad;
				}

				listView.Items.Add(item);
			}

			

			return true;
		}

		public bool OnViewerLoad()
		{
			ArrayList auswertungsList;
			
			auswertungsList = BriraFen.Dallelio.BusinessObjects.Initializers.DieWaehrungen.ListNew;
			// Placing "<Alle>" at index 0 lets SelectedIndex 0 below pick it as the default
			// currency.
			auswertungsList.Insert(0, new ListItem("<Alle>", ""));
			
			this.cboWaehrung.DataSource = auswertungsList;
			this.cboWaehrung.DisplayMember = "TextValue";
			this.cboWaehrung.ValueMember = "Value";
			this.cboWaehrung.SelectedIndex = 0;

			this.cboAuswertung.DataSource = BriraFen.Dallelio.BusinessObjects.Initializers.DieQuickListBasen.List.Clone();
			this.cboAuswertung.DisplayMember = "TextValue";
			this.cboAuswertung.ValueMember = "Value";
			this.cboAuswertung.SelectedValue = BriraFen.Dallelio.BusinessObjects.Initializers.DieQuickListBasen.DefaultValue;

			// Needs EditObject set, since it reads the rate date through the factory.
			lbInfo.Text = "Zinssätze vom: " + this.DallelioFactory.Zinsen.Max_Date.ToShortDateString();

			createLV();

			this.listView.SmallImageList = AppConfig.GetSmallImageList("standard");
			this.listView.LargeImageList = AppConfig.GetLargeImageList("standard");
			this.listView.StateImageList = AppConfig.GetSmallImageList("state");
		
			this.listView.FullRowSelect = true;

			// Handlers and columns are added on every call, so calling this twice would fire
			// events twice and duplicate the columns.
			this.listView.SelectedIndexChanged += new EventHandler(OnSelectedIndexChanged);
			this.listView.DoubleClick += new EventHandler(OnListViewDoubleClick);
			// Overrides the designer's start value of 1.
			tbTage.Value = 14;
			return true;
		}
		
		public void OnListViewDoubleClick(object sender, System.EventArgs e)
		{
			// FocusedItem can be null; OnSetOwnerData then leaves the IDs unchanged, but OnEdit
			// still runs.
			OnSetOwnerData(this.listView.FocusedItem);
			this.owner.OnEdit();
		}
		public void OnSelectedIndexChanged(object sender, System.EventArgs e)
		{
			OnSetOwnerData(this.listView.FocusedItem);
		}

		public void OnSetOwnerData(ListViewItem item)
		{
			if(item != null)
			{
				Guid[] tagArray = (Guid[])item.Tag;

				owner.KundeID = tagArray[0];
				owner.KontoID = tagArray[1];
			}
		}
		private void onLVDoubleClick(object sender, System.EventArgs e)
		{
			if(owner.OnViewerDeActivate())
			{
				owner.DialogResult = DialogResult.OK;
				owner.Close();
			}
		}
		/// <summary>
		/// Column order must match the subitem order in OnLoadData: name, account number,
		/// difference, foreign balance with currency, euro balance.
		/// </summary>
		private void createLV()
		{
			ColumnHeader ch = null;

			listView.FullRowSelect		= true;
			listView.GridLines			= true;
			listView.View				= View.Details;

			ch = new ColumnHeader();
            ch.Text = "Kunde";
			ch.Width = 160;
			listView.Columns.Add(ch);

			ch = new ColumnHeader();
			ch.Text = "Kontonummer";
			ch.Width = 80;
			listView.Columns.Add(ch);

			ch = new ColumnHeader();
			ch.Text = "Steigerung um %";
			ch.Width = 70;
			ch.TextAlign = HorizontalAlignment.Right;
			listView.Columns.Add(ch);

			ch = new ColumnHeader();
			ch.Text = "FW-Saldo";
			ch.Width = 120;
			ch.TextAlign = HorizontalAlignment.Right;
			listView.Columns.Add(ch);

			ch = new ColumnHeader();
			ch.Text = "Euro-Saldo";
			ch.Width = 120;
			ch.TextAlign = HorizontalAlignment.Right;
			listView.Columns.Add(ch);
		}

		#region IViewer Interface Implementation
		public bool OnViewerDeActivate()
		{
			return true;
		}
		public bool OnViewerActivate()
		{
			Select();
			return true;
		}
		#endregion

		#region Java Observer Implementation
		public void ObserverUpdate(object sender, ObserverUpdateEventArgs e)
		{
			string eventType = e.EventType;
			
			switch(eventType)
			{
				case "put your changes here":
					break;
				default:
					break;
			}
		}
		#endregion


	}
}
