/*
 * Builds the data set for a previewable account list, filtered by WaehrungID, BetreuerID,
 * KreditinstitutID and KundeID. OnPrint passes the four filter values to
 * Factory.Liste_Konten_Alle. It then appends a one-row "Parameter" table that describes the active
 * filters in words and gives the number of accounts found. The combined set is stored in
 * DataSource.
 */
using System;
using System.Data;

using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.DataLayer;
using DallelioFactory = BriraFen.Dallelio.BusinessObjects.DataLayer.DallelioFactory;
using BriraFen.Dallelio.Reports.Interface;

using BriraFen.Framework.Utility;


namespace BriraFen.Dallelio.Reports.Business
{
	public class ReportKontenliste : ReportNode, IReport
	{
		protected object		datasource	= null;

		// Filter
		protected string		waehrungID	= string.Empty;
		protected Guid			betreuerID	= Guid.Empty;
		/// <summary>
		/// Display names for the Parameter table. Each must be set together with its matching ID,
		/// because OnPrint prints the name whenever that ID is not Guid.Empty.
		/// </summary>
		protected string		betreuer	= string.Empty;
		protected Guid			kreditInstitutID = Guid.Empty;
		protected string		kreditInstitut = string.Empty;
		protected Guid			kundeID = Guid.Empty;
		protected string		kunde = string.Empty;

		// Datum des letzten Kursdatums
		protected DateTime		stichtag	= DateTime.Today;
		

		public ReportKontenliste():base("Kontenliste", "KontenlisteViewer")
		{
		}

		public DallelioFactory Factory
		{
			get{return base.Root.Factory;}
		}

		#region Filter
		public string WaehrungID
		{
			get{return waehrungID;}
			set{waehrungID = value;}
		}
		#endregion

		#region IReport Members

		public bool CanPreview
		{
			get
			{
				return true;
			}
		}


		public DateTime Stichtag
		{
			get{return stichtag;}
			set{stichtag=value;}
		}

		// Filter
		public Guid BetreuerID
		{
			get{return betreuerID;}
			set{betreuerID = value;}
		}
		public string Betreuer
		{
			get{return betreuer;}
			set{betreuer = value;}
		}
		public Guid KundeID
		{
			get{return kundeID;}
			set{kundeID = value;}
		}
		public string Kunde
		{
			get{return kunde;}
			set{kunde = value;}
		}
		public Guid KreditinstitutID
		{
			get{return kreditInstitutID;}
			set{kreditInstitutID = value;}
		}
		public string Kreditinstitut
		{
			get{return kreditInstitut;}
			set{kreditInstitut = value;}
		}

		public bool CanExport
		{
			get
			{
				return false;
			}
		}

		public bool CanMailMerge
		{
			get
			{
				return false;
			}
		}

		public object DataSource
		{
			get{return datasource;}
			set{datasource=value;}
		}

		public bool OnPrint()
		{
			DataSet ds		= null;
			DataTable dt	= null;
			DataRow row		= null;


			try
			{
				// Any exception in this block is logged and yields false, and DataSource keeps its
				// previous value.
				ds = Factory.Liste_Konten_Alle(WaehrungID, BetreuerID, KreditinstitutID, KundeID);
				dt = new DataTable("Parameter");
				dt.Columns.Add(new DataColumn("Waehrung", typeof(string)));
				dt.Columns.Add(new DataColumn("Betreuer", typeof(string)));
				dt.Columns.Add(new DataColumn("Kreditinstitut", typeof(string)));
				dt.Columns.Add(new DataColumn("Kunde", typeof(string)));
				dt.Columns.Add(new DataColumn("Count", typeof(string)));
				row = dt.NewRow();
				dt.Rows.Add(row);
				// Empty filters print as "all" text: an empty WaehrungID shows "alle Währungen",
				// and a Guid.Empty ID shows the matching "für alle ..." phrase. Otherwise the
				// stored code or display name appears.
				row["Waehrung"]			= this.waehrungID == ""?"alle Währungen":this.waehrungID;
				row["Betreuer"]			= this.betreuerID == Guid.Empty ? "für alle Betreuer" : this.Betreuer;
				row["Kreditinstitut"]	= this.KreditinstitutID == Guid.Empty ? "für alle Kreditinstitute" : this.Kreditinstitut;
				row["Kunde"]			= this.KundeID == Guid.Empty ? "für alle Kunden" : this.Kunde;
				// Count is stored as text. It is taken from the first table, the one
				// Liste_Konten_Alle returned, before Parameter is added after it.
				row["Count"]			= ds.Tables[0].Rows.Count.ToString();
				ds.Tables.Add(dt);

				this.datasource= ds;
				return true;
			}
			catch(Exception exc)
			{
				XLog.WriteLine("Fehler bei ReportKontenliste.OnPrint() -> "+exc.Message);
				return false;
			}
		}

		public bool IsValid
		{
			get{return true;}
		}

		public string Name
		{
			get{return "Kontenliste";}
		}
		#endregion
	}
}
