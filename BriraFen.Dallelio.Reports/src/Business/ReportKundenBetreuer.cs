/*
 * Supplies a customer list for preview and export, optionally limited to one BetreuerID. The
 * constructor registers the fifteen customer columns offered for export. OnPrint fetches the
 * customers from Factory.Liste_Kunden and appends a one-row "Parameter" table with the filter
 * description and the customer count. The resulting set becomes DataSource.
 */
namespace BriraFen.Dallelio.Reports.Business
{
    using System;
    using System.Data;

	using BriraFen.Dallelio.BusinessObjects;
	using BriraFen.Dallelio.BusinessObjects.DataLayer;
	using DallelioFactory = BriraFen.Dallelio.BusinessObjects.DataLayer.DallelioFactory;	using BriraFen.Dallelio.Reports.Interface;
    using BriraFen.Dallelio.Reports;



    public class ReportKundenBetreuer : ReportNode, IReport
    {
        private DataSet	datasource  = null;

		private Guid betreuerID		= Guid.Empty;
		private string betreuer		= string.Empty;

        public ReportKundenBetreuer():base("Kundenliste", "KundenBetreuerViewer")
		{
			this.ExportColumns.Add(new ExportColumn("Kunde_Kundennummer"));
			this.ExportColumns.Add(new ExportColumn("Kunde_Name"));
			this.ExportColumns.Add(new ExportColumn("Kunde_Firma"));
			this.ExportColumns.Add(new ExportColumn("Kunde_Strasse"));
			this.ExportColumns.Add(new ExportColumn("Kunde_Nachname"));
			this.ExportColumns.Add(new ExportColumn("Kunde_Anrede"));
			this.ExportColumns.Add(new ExportColumn("Kunde_BAnrede"));
			this.ExportColumns.Add(new ExportColumn("Kunde_Plz"));
			this.ExportColumns.Add(new ExportColumn("Kunde_Ort"));
			this.ExportColumns.Add(new ExportColumn("Kunde_Nation"));
			this.ExportColumns.Add(new ExportColumn("Kunde_Telefon1"));
			this.ExportColumns.Add(new ExportColumn("Kunde_Telefon2"));
			this.ExportColumns.Add(new ExportColumn("Kunde_Telefon3"));
			this.ExportColumns.Add(new ExportColumn("Kunde_EMail"));
			this.ExportColumns.Add(new ExportColumn("Kunde_Fax"));
        }

		public bool CanExport
		{
			get
			{
				return true;
			}
		}

		public bool CanMailMerge
		{
			get
			{
				return false;
			}
		}

        public bool CanPreview
        {
            get {return true;}
        }
    
        #region IReport Members

        public object DataSource
        {
            get { return this.datasource; }
        }

		public Guid BetreuerID
		{
			get{return this.betreuerID;}
			set{this.betreuerID = value;}
		}

		public string Betreuer
		{
			get{return this.betreuer;}
			set{this.betreuer=value;}
		}

        public string Name
        {
            get { return "ReportKundenliste"; }
        }

        public bool IsValid
        {
            get { return true; }
        }

        public bool OnPrint()
        {
			// There is no try/catch here. A failure in loadData propagates to the caller instead
			// of returning false, and DataSource keeps its previous value.
			this.loadData();
            return true;
        }

		private void loadData()
		{
			DataSet ds		= null;
			DataTable dt	= null;
			DataRow row		= null;

			ds = this.Factory.Liste_Kunden(betreuerID);
			dt = new DataTable("Parameter");
			dt.Columns.Add(new DataColumn("Betreuer", typeof(string)));
			dt.Columns.Add(new DataColumn("Count", typeof(int)));
			row = dt.NewRow();
			dt.Rows.Add(row);
			// Guid.Empty means no filter and prints "für alle Betreuer". Otherwise the Betreuer
			// text is shown, so it must be set together with BetreuerID.
			row["Betreuer"]	= this.betreuerID == Guid.Empty ? "für alle Betreuer" : this.Betreuer;
			// Count is stored as an int here, whereas the account list stores it as a string. It
			// counts the rows of the first table returned by Liste_Kunden.
			row["Count"]	= ds.Tables[0].Rows.Count;
			ds.Tables.Add(dt);

			this.datasource= ds;
		}
        #endregion

		public DallelioFactory Factory
		{
			get{return base.Root.Factory;}
		}
    }
}
