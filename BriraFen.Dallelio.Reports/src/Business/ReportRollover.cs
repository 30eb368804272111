/*
 * Builds the rollover-date report. OnPrint calls loadData, which asks the factory for rollovers by
 * adviser, currency and date window and keeps only rows whose accounts were selected in a list
 * view. It then appends a one-row Parameter table and stores the DataSet in datasource. Merge
 * reads that DataSet's first table and produces one mail-merge letter per row, setting address,
 * adviser, bank and balance macros and raising a progress event after each letter. ListViewItems
 * must be assigned and OnPrint must succeed before Merge runs.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;

using BriraFen.Framework.Utility;
using BriraFen.Dallelio.Reports.Interface;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.Initializers;
using BriraFen.Dallelio.BusinessObjects.DataLayer;


namespace BriraFen.Dallelio.Reports.Business
{
	public class ReportRollover : ReportNode, IReport
	{

		/// <summary>
		/// The default comes from DieWaehrungen; the parameter text treats an empty ID as all
		/// currencies.
		/// </summary>
		protected string		waehrungID			= DieWaehrungen.DefaultValue;
		/// <summary>
		/// The default window is symmetric around today: with ROMonths 3 it runs from three months
		/// before to three months after today. Both ends are computed once, when the report object
		/// is created.
		/// </summary>
		protected DateTime		startDate			= System.DateTime.Today.AddMonths(-UserSettings.ROMonths);
		protected DateTime		endDate				= System.DateTime.Today.AddMonths(UserSettings.ROMonths);
		/// <summary>
		/// BetreuerID goes into the query, while betreuer is only display text for the parameter
		/// row; the two are set independently.
		/// </summary>
		protected Guid			betreuerID			= System.Guid.Empty;
		protected string		betreuer			= string.Empty;
		protected object		datasource			= null;
		
		/// <summary>
		/// Uses the same column list as the rate-warning report plus Konto_ESaldo and Diff_Tage.
		/// Formatted columns use N5 for rates and N3 for interest and for Diff_Tage.
		/// </summary>
		public ReportRollover() : base ("Rollovertermine", "RolloverViewer")
		{
			ExportColumns.Add(new ExportColumn("Kunde_Kundennummer"));
			ExportColumns.Add(new ExportColumn("Kunde_Name"));
			ExportColumns.Add(new ExportColumn("Kunde_Firma"));
			ExportColumns.Add(new ExportColumn("Kunde_Strasse"));
			ExportColumns.Add(new ExportColumn("Konto_Kontonummer"));
			ExportColumns.Add(new ExportColumn("Konto_FWSaldo"));
			ExportColumns.Add(new ExportColumn("Konto_ESaldo"));
			ExportColumns.Add(new ExportColumn("Konto_Waehrung"));
			ExportColumns.Add(new ExportColumn("KundeId"));
			ExportColumns.Add(new ExportColumn("KontoId"));
			ExportColumns.Add(new ExportColumn("Datum_Grenze_Unten"));
			ExportColumns.Add(new ExportColumn("Datum_Grenze_Oben"));
			ExportColumns.Add(new ExportColumn("BankId"));
			ExportColumns.Add(new ExportColumn("AnsprechId"));
			ExportColumns.Add(new ExportColumn("BetreuerId"));
			ExportColumns.Add(new ExportColumn("Konto_Status"));
			ExportColumns.Add(new ExportColumn("Kunde_Nachname"));
			ExportColumns.Add(new ExportColumn("Konto_KursGewichtet"));
			ExportColumns.Add(new ExportColumn("Konto_ZinsEroeffnung"));
			ExportColumns.Add(new ExportColumn("Konto_RundungFW"));
			ExportColumns.Add(new ExportColumn("Konto_Kursspanne"));
			ExportColumns.Add(new ExportColumn("Konto_KurswarnungO"));
			ExportColumns.Add(new ExportColumn("Konto_KurswarnungU"));
			ExportColumns.Add(new ExportColumn("Konto_RundungArtFW"));
			ExportColumns.Add(new ExportColumn("Konto_ZinsartFW"));
			ExportColumns.Add(new ExportColumn("Konto_ZinsagioFW"));
			ExportColumns.Add(new ExportColumn("Konto_ZinswarnFW"));
			ExportColumns.Add(new ExportColumn("Konto_Datum"));
			ExportColumns.Add(new ExportColumn("Konto_BetragFW"));
			ExportColumns.Add(new ExportColumn("Konto_KursEroeffnungFW"));
			ExportColumns.Add(new ExportColumn("Konto_Laufzeit"));
			ExportColumns.Add(new ExportColumn("Konto_ZinsEuro"));
			ExportColumns.Add(new ExportColumn("Konto_KreditgebuehrFW"));
			ExportColumns.Add(new ExportColumn("Konto_KreditgebuehrEuro"));
			ExportColumns.Add(new ExportColumn("Konto_Devisenkommission"));
			ExportColumns.Add(new ExportColumn("Konto_AbschussspesenFW"));
			ExportColumns.Add(new ExportColumn("Konto_AbschlussspesenEuro"));
			ExportColumns.Add(new ExportColumn("Konto_TilgungEuro"));
			ExportColumns.Add(new ExportColumn("Konto_ZinsmargeEuro"));
			ExportColumns.Add(new ExportColumn("Konto_ZinsartEuro"));
			ExportColumns.Add(new ExportColumn("Konto_RundungEuro"));
			ExportColumns.Add(new ExportColumn("Konto_RundungArtEuro"));
			ExportColumns.Add(new ExportColumn("Konto_IsFixzins"));
			ExportColumns.Add(new ExportColumn("Kunde_BAnrede"));
			ExportColumns.Add(new ExportColumn("Kunde_Plz"));
			ExportColumns.Add(new ExportColumn("Kunde_Ort"));
			ExportColumns.Add(new ExportColumn("Kunde_Nation"));
			ExportColumns.Add(new ExportColumn("Kunde_Telefon1"));
			ExportColumns.Add(new ExportColumn("Kunde_Telefon2"));
			ExportColumns.Add(new ExportColumn("Kunde_Telefon3"));
			ExportColumns.Add(new ExportColumn("Kunde_EMail"));
			ExportColumns.Add(new ExportColumn("Kunde_Fax"));
			ExportColumns.Add(new ExportColumn("Ansprech_Name"));
			ExportColumns.Add(new ExportColumn("Ansprech_Anrede"));
			ExportColumns.Add(new ExportColumn("Ansprech_BAnrede"));
			ExportColumns.Add(new ExportColumn("Ansprech_Telefon"));
			ExportColumns.Add(new ExportColumn("Ansprech_Fax"));
			ExportColumns.Add(new ExportColumn("Ansprech_Mail"));
			ExportColumns.Add(new ExportColumn("Bank_Firma"));
			ExportColumns.Add(new ExportColumn("Bank_BLZ"));
			ExportColumns.Add(new ExportColumn("Bank_Strasse"));
			ExportColumns.Add(new ExportColumn("Bank_Telefon"));
			ExportColumns.Add(new ExportColumn("Betreuer_Anrede"));
			ExportColumns.Add(new ExportColumn("Betreuer_Name"));
			ExportColumns.Add(new ExportColumn("Betreuer_Telefon1"));
			ExportColumns.Add(new ExportColumn("Betreuer_Telefon2"));
			ExportColumns.Add(new ExportColumn("Betreuer_EMail"));
			ExportColumns.Add(new ExportColumn("Konto_DKommRO"));
			ExportColumns.Add(new ExportColumn("Konto_KSpanneRO"));
			ExportColumns.Add(new ExportColumn("Konto_ZinsagioFWRO",  "Konto_ZinsagioFWRO", "{0:N5}"));
			ExportColumns.Add(new ExportColumn("Kurs_Eroeffnung", "Kurs_Eroeffnung",        "{0:N5}"));
			ExportColumns.Add(new ExportColumn("Kurs_Letzter_Rollover", "Kurs_Letzter_Rollover",   "{0:N5}"));
			ExportColumns.Add(new ExportColumn("Kurs_Aktuell", "Kurs_Aktuell",            "{0:N5}"));
			ExportColumns.Add(new ExportColumn("Zins_Eroeffnung", "Zins_Eroeffnung",         "{0:N3}"));
			ExportColumns.Add(new ExportColumn("Zins_Letzter_Rollover", "Zins_Letzter_Rollover",    "{0:N3}"));
			ExportColumns.Add(new ExportColumn("Zins_Aktuell", "Zins_Aktuell",             "{0:N3}"));
			ExportColumns.Add(new ExportColumn("Diff_Kurs_Eroeffnung_Aktuell", "Diff_Kurs_Eroeffnung_Aktuell",  "{0:N5}"));
			ExportColumns.Add(new ExportColumn("Diff_Kurs_Letzter_Rollover_Aktuell", "Diff_Kurs_Letzter_Rollover_Aktuell",  "{0:N5}"));
			ExportColumns.Add(new ExportColumn("DIFF_Zins_Eroeffnung_Aktuell", "DIFF_Zins_Eroeffnung_Aktuell",   "{0:N3}"));
			ExportColumns.Add(new ExportColumn("DIFF_Zins_Letzter_Rollover_Aktuell", "DIFF_Zins_Letzter_Rollover_Aktuell",   "{0:N3}"));
			ExportColumns.Add(new ExportColumn("Diff_Tage", "Diff_Tage",   "{0:N3}"));
		}

		/// <summary>
		/// Starts as null rather than an empty list. loadData reads Count without a null check, so
		/// the selection must be assigned before OnPrint, or a NullReferenceException escapes.
		/// </summary>
		private System.Collections.ArrayList listViewItems = null;
			public  ArrayList ListViewItems
			{
				get {return listViewItems;}
				set {listViewItems = value;}
			}
		/// <summary>
		/// Read-only from outside; only loadData fills it, after a successful load.
		/// </summary>
		public object DataSource
		{
			get{return datasource;}
		}

		public bool CanPreview
		{
			get{return true;}
		}

		public string Name
		{
			get
			{
				return "Rollovertermine"; 
			}
		}

		public bool CanExport
		{
			get{return true;}
		}

		public bool CanMailMerge
		{
			get{return true;}
		}

		public bool IsValid
		{
			get{return true;}
		}

		/// <summary>
		/// Casts datasource to DataSet, so it depends on a prior successful OnPrint. The date and
		/// place macros are set once. Every per-row macro is rewritten on each pass, so one
		/// letter's values do not leak into the next.
		/// </summary>
		public override bool Merge()
		{
			DataSet   ds    = null;
			DataTable dt	= null;
			int       index = 0;
			int       count = 0;
			string	 bank		= string.Empty;
			string	 betreuer	= string.Empty;
			string	 tmpBAnrede = string.Empty;
			DateTime  date		= System.DateTime.Now;
		
			ds = (DataSet)this.datasource;
			dt = ds.Tables[0];
			count = dt.Rows.Count;		

			this.MailMerge.SetMakro("Datum", DateTime.Today.ToShortDateString());
			this.MailMerge.SetMakro("Ort", AppSettings.Ort); // Ort für z.B. "..., den ..." 	

			// Rollover
			foreach (DataRow dr in dt.Rows)
			{	
				// Counting from 1 makes index equal count on the final row, which is what the
				// Merge flag below tests.
				index ++;

				// Bank
				bank = dr["Bank_Firma"].ToString().Trim() + ", Blz: " + dr["Bank_Blz"].ToString().Trim();		
			
				// Betreuer
				betreuer  = dr["Betreuer_Anrede"].ToString().Trim() + " ";
				betreuer +=  dr["Betreuer_Name"].ToString().Trim() + ", Telefon: ";
				betreuer +=  dr["Betreuer_Telefon1"].ToString().Trim() + ", eMail: ";
				betreuer +=  dr["Betreuer_EMail"].ToString().Trim();		
			
				//Anrede im Briefkopf
				tmpBAnrede = dr["Kunde_BAnrede"].ToString().Trim();		
				// Adds a closing "!" only when it is missing, so "Guten Tag" becomes "Guten Tag!".
				if (!tmpBAnrede.EndsWith("!"))
				{
					tmpBAnrede += "!";
				}

				this.MailMerge.SetMakro("Kunde_Firma",		dr["Kunde_Firma"].ToString().Trim());
				this.MailMerge.SetMakro("Kunde_Name",		dr["Kunde_Name"].ToString());
				this.MailMerge.SetMakro("Kunde_Strasse",	dr["Kunde_Strasse"].ToString().Trim());
				this.MailMerge.SetMakro("Kunde_Adresse",	dr["Kunde_Plz"].ToString().Trim() + " " + dr["Kunde_Ort"].ToString().Trim());
				this.MailMerge.SetMakro("Betreuer",			betreuer);
				this.MailMerge.SetMakro("Betreff",			"Fälliger Rollovertermin für Ihr Konto: " + dr["Konto_Kontonummer"].ToString().Trim());
				this.MailMerge.SetMakro("BAnrede",			tmpBAnrede);
				this.MailMerge.SetMakro("Kontonummer",		dr["Konto_Kontonummer"].ToString().Trim());				
				// The cast throws if the column holds DBNull, which stops the merge.
				date = (DateTime)dr["Datum_Grenze_Oben"];
				this.MailMerge.SetMakro("Datum_Grenze_Oben",date.ToShortDateString()); 
				this.MailMerge.SetMakro("Bank",				bank);
				this.MailMerge.SetMakro("Konto_FWSaldo",	dr["Konto_FWSaldo"],   "{0:N2}");
				this.MailMerge.SetMakro("Konto_ESaldo",		dr["Konto_ESaldo"],    "{0:N2}");
				// Unlike the balances, the weighted rate is unboxed to decimal here, so a column
				// of another type or DBNull throws InvalidCastException. It is shown with five
				// decimals.
				this.MailMerge.SetMakro("Konto_KursGewichtet",	(decimal)dr["Konto_KursGewichtet"],    "{0:N5}");
				this.MailMerge.SetMakro("Konto_Waehrung",	dr["Konto_Waehrung"].ToString());				
	
				// The flag is true only for the last row. A false return throws and skips the
				// remaining letters as well as this row's progress event.
				if (!this.MailMerge.Merge(index == count))
					throw new Exception("Fehler beim Erstellen von Dokument...");

				RaiseMailMergeEvent(this, new XEventArgs(new int[2]{index, count}, "MailMerge"));
			}
			return true;
		}
		/// <summary>
		/// Returns exactly what loadData returns; exceptions from the query are not caught here and
		/// reach the caller.
		/// </summary>
		public bool OnPrint()
		{
			bool		isValid		= false;

			isValid = this.loadData();
			
			if(isValid)
			{
				return true;
			}
			else
				return false;
		}

		private bool loadData()
		{
			DataSet				ds    = null;
			DataTable			dt    = null;
			DataRow				dr	  = null;
			bool				found = false;
			Guid[]				belegIDs;
			
			belegIDs = new Guid[2]{new Guid("00000000-0000-0000-0000-000000000000"),
									   new Guid("00000000-0000-0000-0000-000000000000")};
			// DateTime.Today is passed alongside the chosen window. The adviser filter uses
			// BetreuerID, not the Betreuer text.
			ds = this.Factory.Liste_Rollover(this.BetreuerID, this.WaehrungID, this.StartDate, this.EndDate, DateTime.Today);
			
			dt = ds.Tables[0];

			if (this.ListViewItems.Count > 0)
			{

				// Filtering is skipped when the query returns as many rows as items are selected.
				// Otherwise each row whose KontoId matches no item's Tag[1] is deleted. Example: 8
				// rows with 2 matching selections leave 2 rows.
				if (dt.Rows.Count != listViewItems.Count)
				{
					
					foreach (DataRow tmpDR in dt.Rows)
					{
						
						// Each Tag must be a Guid array with at least two elements. found ends
						// true on the first match and false when no item matches.
						foreach (ListViewItem lvItem in ListViewItems)
						{
							
							belegIDs = ((Guid[])lvItem.Tag);
							if (belegIDs[1] == (Guid)tmpDR["KontoId"])
							{
								found = true;
								break;
							}
							else
							{
								found = false;
							}
						}
						if (!found)
						{
							// Delete marks the row; AcceptChanges below commits the deletions, so
							// Table 0 keeps only the matched accounts.
							tmpDR.Delete();				
						}
					}
					ds.AcceptChanges();
				}
				// The Parameter table is added as a second table with one row of header text:
				// currency, the date range as "vom ... bis ...", and the adviser label.
				dt     = new DataTable("Parameter");
				dt.Columns.Add(new DataColumn("Waehrung", typeof (string)));
				dt.Columns.Add(new DataColumn("Zeitraum", typeof (string)));
				dt.Columns.Add(new DataColumn("Betreuer", typeof (string)));
				dr     = dt.NewRow();
				dt.Rows.Add(dr);
				dr["Waehrung"] = this.WaehrungID == "" ? "alle Währungen" : this.waehrungID;
				dr["Zeitraum"] = "vom " + this.StartDate.ToShortDateString() + " bis " + this.EndDate.ToShortDateString();
				// With BetreuerID at its default Guid.Empty, the label reads for all advisers.
				// Otherwise the separately set Betreuer text is shown, even if it is empty.
				dr["Betreuer"] = this.BetreuerID == System.Guid.Empty ? "für alle Betreuer" : this.Betreuer;
				ds.Tables.Add(dt);
	
				this.datasource = ds;

				return true;
			}
			else
			{
				MessageBox.Show("Es wurde kein Datensatz ausgewählt!!\r\n", "Hinweis", 
								MessageBoxButtons.OK, MessageBoxIcon.Information);
				// datasource is left unchanged when nothing is selected.
				return false;
			}
		}

		public BusinessObjects.DataLayer.DallelioFactory Factory
		{
			get{return Root.Factory;}
		}

		public string WaehrungID
		{
			get{return waehrungID;}
			set{waehrungID = value;}
		}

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

		public DateTime StartDate
		{
			get{return startDate;}
			set{startDate = value;}
		}

		public DateTime EndDate
		{
			get{return endDate;}
			set{endDate = value;}
		}
	}
}
