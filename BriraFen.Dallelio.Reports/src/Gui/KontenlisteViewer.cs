/*
 * Presents and edits the filter settings of an account-list report held in EditObject: currency,
 * advisor (Betreuer), bank (Kreditinstitut) and customer (Kunde). OnViewerLoad fills the four
 * drop-downs. It fills the advisor, bank and customer lists from Root.Factory datasets, each
 * starting with an "<Alle>" entry whose value is Guid.Empty. It fills the currency list from
 * DieWaehrungen.ListNew, which starts with an "<Alle>" entry whose value is an empty string.
 * OnViewerActivate copies the report's stored IDs into the selections, and OnViewerDeActivate
 * writes the selections back to the report as IDs and display texts. EditObject must hold a
 * ReportKontenliste before the load call, because Report and Root cast and dereference it.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Framework;
using BriraFen.Framework.Java;
using BriraFen.Framework.UI.Controls;
using BriraFen.Framework.Utility;
using BriraFen.Dallelio.Reports.Business;
using BriraFen.Dallelio.BusinessObjects.Initializers;
using BriraFen.Dallelio.Reports.Gui.Core;


namespace BriraFen.Dallelio.Reports.Gui
{
	/// <summary>
	/// Summary description for KontenlisteViewer.
	/// </summary>
	public class KontenlisteViewer : UserControlBaseClass, Framework.Interfaces.IViewer, IObserver
	{
		protected BriraFen.Framework.UI.Controls.XComboBox cboWaehrung;
		private BriraFen.Framework.UI.Controls.XLabel lbWaehrung;
		private BriraFen.Framework.UI.Controls.XLabel lbBetreuer;
		protected BriraFen.Framework.UI.Controls.XComboBox cboBetreuer;
		private BriraFen.Framework.UI.Controls.XLabel lbKreditinstitut;
		protected BriraFen.Framework.UI.Controls.XComboBox cboKreditinstitut;
		protected BriraFen.Framework.UI.Controls.XComboBox cboKunde;
		private BriraFen.Framework.UI.Controls.XLabel lbKunde;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Holds the report being edited; the host sets it through EditObject, and Report reads it
		/// back as ReportKontenliste.
		/// </summary>
		private Object editObject = null;

		private DateTime minDate = DateTime.MinValue;
		private DateTime maxDate = DateTime.MaxValue;

		public KontenlisteViewer()
		{
			// This call is required by the Windows.Forms Designer.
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

		#region #### IViewer implementation ####
		public StringCollection EnabledMenuItems
		{
			get
			{
				// viewer does not keep track of clipboard and selections, so no menu items are returned
				return null;
			}
		}
		#endregion

		public Object EditObject
		{
			get { return editObject; }
			set { editObject = value; }
		}

		/// <summary>
		/// The direct cast throws InvalidCastException for any other type, and that affects every
		/// viewer method that reads Report or Root.
		/// </summary>
		public ReportKontenliste Report
		{
			get
			{
				return (ReportKontenliste) editObject;
			}
		}

		public RootNode Root
		{
			get { return (Report).Root; }
		}


		#region #### implenentation of abstract methods defined in Viewer ####
		public bool OnViewerLoad()
		{
			// Betreuer
			DataSet dsMitarbeiter = null;
			DataTable dt = null;
			ListItem listItem = null;

			dsMitarbeiter = Root.Factory.GetMitarbeiterList();
			// A null result or one with no tables aborts loading; an empty first table passes and
			// leaves only "<Alle>" in the list.
			if(dsMitarbeiter == null || dsMitarbeiter.Tables.Count == 0)
			{
				throw new Exception("Fehler beim Aufruf on Factory.GetMitarbeiterList()");
			}

			dt = dsMitarbeiter.Tables[0];

			// first add a list item for state any
			cboBetreuer.Items.Add(new ListItem("<Alle>", Guid.Empty));

			for(int i = 0; i < dt.Rows.Count; i++)
			{
				// Joins trimmed first and last name with a space, e.g. "Anna " and " Meier" give
				// "Anna Meier"; the PK column is unboxed to Guid, so a non-Guid key throws.
				listItem = new ListItem(dt.Rows[i]["Vorname"].ToString().Trim() + " " + dt.Rows[i]["Nachname"].ToString().Trim(), (Guid) dt.Rows[i]["PK"]);
				cboBetreuer.Items.Add(listItem);
			}

			cboBetreuer.DisplayMember = "TextValue";
			cboBetreuer.ValueMember = "Value";
			// Index 0 is the "<Alle>" entry, so the list starts unfiltered until OnViewerActivate
			// applies the report's stored ID.
			cboBetreuer.SelectedIndex = 0;
		

			// Waehrungen
			ArrayList arrWaehrungen = DieWaehrungen.ListNew;
            // Unlike the other lists, currency is bound through DataSource, so SelectedValue
            // resolves by ValueMember; string.Empty in the report therefore selects "<Alle>".
            arrWaehrungen.Insert(0, new ListItem("<Alle>", string.Empty));
			this.cboWaehrung.DataSource = arrWaehrungen;

			this.cboWaehrung.DisplayMember="TextValue";
			this.cboWaehrung.ValueMember="Value";

			this.cboWaehrung.SelectedValue = this.Report.WaehrungID;

			// Kreditinstitut
			dsMitarbeiter = Root.Factory.GetBankenList();
			if(dsMitarbeiter == null || dsMitarbeiter.Tables.Count == 0)
			{
				throw new Exception("Fehler beim Aufruf on Factory.GetBankenList()");
			}

			dt = dsMitarbeiter.Tables[0];

			// first add a list item for state any
			cboKreditinstitut.Items.Add(new ListItem("<Alle>", Guid.Empty));

			for(int i = 0; i < dt.Rows.Count; i++)
			{
				// Bank text is Firma1 and Firma2, each trimmed and joined by a space.
				listItem = new ListItem(dt.Rows[i]["Firma1"].ToString().Trim() + " " + dt.Rows[i]["Firma2"].ToString().Trim(), (Guid) dt.Rows[i]["PK"]);
				cboKreditinstitut.Items.Add(listItem);
			}

			cboKreditinstitut.DisplayMember = "TextValue";
			cboKreditinstitut.ValueMember = "Value";
			cboKreditinstitut.SelectedIndex = 0;

			// Kunde
			dsMitarbeiter = Root.Factory.GetKundenList("Nachname", "");
			if(dsMitarbeiter == null || dsMitarbeiter.Tables.Count == 0)
			{
				throw new Exception("Fehler beim Aufruf on Factory.GetKundenList()");
			}

			dt = dsMitarbeiter.Tables[0];

			// first add a list item for state any
			cboKunde.Items.Add(new ListItem("<Alle>", Guid.Empty));

			for(int i = 0; i < dt.Rows.Count; i++)
			{
				listItem = new ListItem(dt.Rows[i]["Vorname"].ToString().Trim() + " " + dt.Rows[i]["Nachname"].ToString().Trim(), (Guid) dt.Rows[i]["PK"]);
				cboKunde.Items.Add(listItem);                
			}

			cboKunde.DisplayMember = "TextValue";
			cboKunde.ValueMember = "Value";
			cboKunde.SelectedIndex = 0;

			return true;			
		}

		public bool OnViewerActivate()
		{

			// Restores the report's saved filters each time the viewer becomes active, so edits
			// kept by OnViewerDeActivate reappear.
			this.cboWaehrung.SelectedValue = Report.WaehrungID;

			// Betreuer
			SelectListItem(this.cboBetreuer, Report.BetreuerID);

            // Kreditinstitut
			SelectListItem(this.cboKreditinstitut, Report.KreditinstitutID);

			// Kunde
			SelectListItem(this.cboKunde, Report.KundeID);

			return true;
		}

		/// <summary>
		/// Selects the first ListItem whose Value equals value by object.Equals, so boxed Guids
		/// match by content; if none matches, the current selection is left unchanged.
		/// </summary>
		private static void SelectListItem(BriraFen.Framework.UI.Controls.XComboBox cbo, object value)
		{
			for(int i = 0; i < cbo.Items.Count; i++)
			{
				if(cbo.Items[i] is ListItem && object.Equals(((ListItem) cbo.Items[i]).Value, value))
				{
					cbo.SelectedIndex = i;
					return;
				}
			}
		}

		public bool OnViewerDeActivate()
		{
            ListItem li = null;

			// Currency stores only its ID; the other three filters store both the Guid and the
			// display text, so the report can show the chosen name.
			Report.WaehrungID = (string)cboWaehrung.SelectedValue;

			// OnViewerLoad set every list to index 0, so SelectedItem is a ListItem here; choosing
			// "<Alle>" stores Guid.Empty with the text "<Alle>".
			li =(ListItem) cboBetreuer.SelectedItem;
			Report.BetreuerID = (Guid) li.Value;
			Report.Betreuer = li.TextValue;

			li =(ListItem) cboKreditinstitut.SelectedItem;
			Report.KreditinstitutID = (Guid) li.Value;
			Report.Kreditinstitut = li.TextValue;

			li = (ListItem) cboKunde.SelectedItem;
			Report.KundeID = (Guid) li.Value;
			Report.Kunde = li.TextValue;

			return true;
		}
		#endregion

		#region IObserver impl.
		public void ObserverUpdate(Object sender, ObserverUpdateEventArgs e)
		{
		}
		#endregion

		#region Designer generierter Code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.cboWaehrung = new BriraFen.Framework.UI.Controls.XComboBox();
            this.lbWaehrung = new BriraFen.Framework.UI.Controls.XLabel();
            this.lbBetreuer = new BriraFen.Framework.UI.Controls.XLabel();
            this.cboBetreuer = new BriraFen.Framework.UI.Controls.XComboBox();
            this.cboKreditinstitut = new BriraFen.Framework.UI.Controls.XComboBox();
            this.lbKreditinstitut = new BriraFen.Framework.UI.Controls.XLabel();
            this.cboKunde = new BriraFen.Framework.UI.Controls.XComboBox();
            this.lbKunde = new BriraFen.Framework.UI.Controls.XLabel();
            this.SuspendLayout();
            // 
            // cboWaehrung
            // 
            this.cboWaehrung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWaehrung.Location = new System.Drawing.Point(92, 80);
            this.cboWaehrung.Name = "cboWaehrung";
            this.cboWaehrung.Size = new System.Drawing.Size(94, 21);
            this.cboWaehrung.TabIndex = 19;
            // 
            // lbWaehrung
            // 
            this.lbWaehrung.Location = new System.Drawing.Point(10, 82);
            this.lbWaehrung.Name = "lbWaehrung";
            this.lbWaehrung.Size = new System.Drawing.Size(67, 20);
            this.lbWaehrung.TabIndex = 18;
            this.lbWaehrung.Text = "Währung";
            this.lbWaehrung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbBetreuer
            // 
            this.lbBetreuer.Location = new System.Drawing.Point(10, 34);
            this.lbBetreuer.Name = "lbBetreuer";
            this.lbBetreuer.Size = new System.Drawing.Size(68, 20);
            this.lbBetreuer.TabIndex = 20;
            this.lbBetreuer.Text = "Betreuer";
            this.lbBetreuer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboBetreuer
            // 
            this.cboBetreuer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBetreuer.Location = new System.Drawing.Point(92, 32);
            this.cboBetreuer.Name = "cboBetreuer";
            this.cboBetreuer.Size = new System.Drawing.Size(278, 21);
            this.cboBetreuer.TabIndex = 21;
            // 
            // cboKreditinstitut
            // 
            this.cboKreditinstitut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKreditinstitut.Location = new System.Drawing.Point(92, 8);
            this.cboKreditinstitut.Name = "cboKreditinstitut";
            this.cboKreditinstitut.Size = new System.Drawing.Size(278, 21);
            this.cboKreditinstitut.TabIndex = 23;
            // 
            // lbKreditinstitut
            // 
            this.lbKreditinstitut.Location = new System.Drawing.Point(10, 10);
            this.lbKreditinstitut.Name = "lbKreditinstitut";
            this.lbKreditinstitut.Size = new System.Drawing.Size(68, 20);
            this.lbKreditinstitut.TabIndex = 22;
            this.lbKreditinstitut.Text = "Kreditinstitut";
            this.lbKreditinstitut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboKunde
            // 
            this.cboKunde.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKunde.Location = new System.Drawing.Point(92, 56);
            this.cboKunde.Name = "cboKunde";
            this.cboKunde.Size = new System.Drawing.Size(278, 21);
            this.cboKunde.TabIndex = 25;
            // 
            // lbKunde
            // 
            this.lbKunde.Location = new System.Drawing.Point(10, 58);
            this.lbKunde.Name = "lbKunde";
            this.lbKunde.Size = new System.Drawing.Size(68, 20);
            this.lbKunde.TabIndex = 24;
            this.lbKunde.Text = "Kunde";
            this.lbKunde.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // KontenlisteViewer
            // 
            this.Controls.Add(this.cboKunde);
            this.Controls.Add(this.lbKunde);
            this.Controls.Add(this.cboKreditinstitut);
            this.Controls.Add(this.lbKreditinstitut);
            this.Controls.Add(this.cboBetreuer);
            this.Controls.Add(this.lbBetreuer);
            this.Controls.Add(this.cboWaehrung);
            this.Controls.Add(this.lbWaehrung);
            this.Name = "KontenlisteViewer";
            this.Size = new System.Drawing.Size(508, 122);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
