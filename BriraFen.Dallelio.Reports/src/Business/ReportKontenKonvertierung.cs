/*
 * Produces one conversion-order letter per selected account by mail-merging rows of account data.
 * The caller supplies a DataRow[] through DataSource and the account IDs to include through
 * KontenIDCollection. Merge walks every row and skips those whose KontoID is not in the
 * collection. For each match it fills the letter macros from the row and the target currency, then
 * merges one document. OnPrint loads nothing, so DataSource must be set before Merge is called.
 */
using System;
using System.Data;
using System.Collections;

using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.DataLayer;
using DallelioFactory = BriraFen.Dallelio.BusinessObjects.DataLayer.DallelioFactory;
using BriraFen.Dallelio.Reports.Interface;
using BriraFen.Dallelio.Reports;

using BriraFen.Framework.Utility;


namespace BriraFen.Dallelio.Reports.Business
{
	public class ReportKontenKonvertierung : ReportNode, IReport
	{
        /// <summary>
        /// Holds the rows that Merge reads. Merge casts this to DataRow[], so any other non-null
        /// object assigned here makes Merge throw an InvalidCastException.
        /// </summary>
        private object  datasource			= null;
		// Datum des letzten Kursdatums
		private DateTime stichtag			= DateTime.Today;

		// Ursprungswährung
		protected string waehrungID			= string.Empty;
		// Zielwährung
		protected string waehrungIDTarget	= string.Empty;

        // BetreuerID wenn Betreuer ausgewählt...
        protected Guid betreuerID			= Guid.Empty;

        /// <summary>
        /// Account IDs to print. Merge tests membership with ArrayList.Contains, which compares by
        /// Equals, so entries must be boxed Guid values to match the row's KontoID. The last entry
        /// is also turned back into a Guid through ToString to compute the flag passed to
        /// MailMerge.Merge.
        /// </summary>
        private ArrayList kontenIdCollection = new ArrayList();

		public ReportKontenKonvertierung():base("Konvertierungsauftrag", "KontenKonvertierungViewer")
		{
		}
        

		public DallelioFactory Factory
		{
			get{return base.Root.Factory;}
		}
		public DateTime Stichtag
		{
			get{return stichtag;}
			set{stichtag=value;}
		}
		public string WaehrungID
		{
			get{return waehrungID;}
			set{waehrungID = value;}
		}
		public string WaehrungIDTarget
		{
			get{return waehrungIDTarget;}
			set{waehrungIDTarget = value;}
		}
		public Guid BetreuerID
		{
			get{return betreuerID;}
			set{betreuerID = value;}
		}
		public ArrayList KontenIDCollection
		{
			get{return kontenIdCollection;}
			set{kontenIdCollection = value;}
		}
		#region IReport Members

		/// <summary>
		/// Preview and export are switched off, so this report produces output only through mail
		/// merge.
		/// </summary>
		public bool CanPreview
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
				return true;
			}
		}


		/// <summary>
		/// Always returns true, because nothing is loaded here; the rows must already be in
		/// DataSource.
		/// </summary>
		public bool OnPrint()
		{
			try
			{
				return true;
			}
			catch(Exception exc)
			{
				XLog.WriteLine("Fehler in ReportKontenKonvertierung.OnPrint()! "+exc.Message);
				return false;
			}
		}

		/// <summary>
		/// The conversion is valid only when the two currency codes differ. The comparison is
		/// ordinal and case-sensitive, so two empty codes count as invalid, while "EUR" against
		/// "eur" counts as valid.
		/// </summary>
		public bool IsValid
		{
			get{return (this.WaehrungID!=this.WaehrungIDTarget);}
		}

		public string Name
		{
			get{return this.ToString();}
		}
		#endregion
		// Nur diese Konvertierungen...
		public override bool Merge()
		{
			// Merge returns false only when DataSource holds no rows array; otherwise it returns
			// true. A failed document merge throws and stops the loop, and documents merged before
			// it remain.
			DataRow[]   rows		= null;
			Guid		kontoID		= Guid.Empty;
			int			i			= 0;
			int			MERGECOUNT	= 0;
            string      Betreuer    = string.Empty;
            string      KW          = string.Empty;
            string      KZ          = string.Empty;

			rows = (DataRow[])this.DataSource;
			if(rows!=null)
			{
				// MERGECOUNT is the total row count, not the number of selected accounts. With 10
				// rows and the only selected account in row 3, the progress event reports {3,10}.
				MERGECOUNT = rows.Length;
				// Date and place are set once before the loop and are the same in every letter.
				this.MailMerge.SetMakro("Datum", DateTime.Today.ToShortDateString());
                this.MailMerge.SetMakro("Ort", AppSettings.Ort);

				foreach(DataRow dr in rows)
				{
					// i counts every row, including skipped ones, so the progress position is the
					// row's position within DataSource.
					i++;
					kontoID = (Guid)dr["KontoID"];
                    if(this.kontenIdCollection.Contains(kontoID))
                    {
                        // Daten der Briefvorlage zuordnen...
                        this.MailMerge.SetMakro("Kunde_Firma", dr["Kunde_Firma"].ToString().Trim());
                        this.MailMerge.SetMakro("Kunde_Name", dr["Kunde_Name"].ToString().Trim());
                        this.MailMerge.SetMakro("Kunde_Strasse", dr["Kunde_Strasse"].ToString().Trim());
                        this.MailMerge.SetMakro("Kunde_Adresse", dr["Kunde_Plz"].ToString().Trim()+" "+dr["Kunde_Ort"].ToString().Trim());
                        this.MailMerge.SetMakro("Bank_Firma", dr["Bank_Firma"].ToString().Trim());
                        this.MailMerge.SetMakro("Ansprech_ZH", dr["Ansprech_Anrede"].ToString().Trim()+" "+dr["Ansprech_Name"].ToString().Trim());
                        this.MailMerge.SetMakro("Bank_Strasse", dr["Bank_Strasse"].ToString().Trim());
                        this.MailMerge.SetMakro("Bank_Adresse", dr["Bank_Adresse"].ToString().Trim());
                        this.MailMerge.SetMakro("Betreff", "Konvertierungsauftrag für das Konto: " + dr["Konto_Kontonummer"].ToString().Trim());

                        // Falls back to a generic salutation when the row has none, then makes
                        // sure it ends with "!": "Sehr geehrter Herr X" becomes "Sehr geehrter
                        // Herr X!".
                        string bAnrede = dr["Ansprech_BAnrede"].ToString().Trim();
                        if(bAnrede.Length==0)
                            bAnrede = "Sehr geehrte Damen und Herren!";
                        if(!bAnrede.EndsWith("!"))
                            bAnrede += "!";

                        this.MailMerge.SetMakro("Ansprech_BAnrede", bAnrede);
                        this.MailMerge.SetMakro("Konto_Kontonummer", dr["Konto_Kontonummer"].ToString().Trim());
                        // Maps the account's currency code to its German name plus the code, so
                        // "CHF" becomes "Schweizer Franken (CHF)". An unlisted code leaves the
                        // macro empty rather than showing the bare code.
                        switch(dr["Konto_Waehrung"].ToString().Trim())
                        {
                            case "USD":	KW="Amerikanische Dollar"; break;
                            case "CHF":	KW="Schweizer Franken"; break;
                            case "JPY":	KW="Japanische Yen"; break;
                            case "EUR":	KW="Euro"; break;
                            case "CZK": KW="Tschechische Kronen"; break;
							case "GBP": KW="Britischer Pfund"; break;
							case "CAD": KW="Kanadischer Dollar"; break;
							case "SEK": KW="Schwedische Kronen"; break;
                            default:    KW="";break;
                        }
                        if(KW.Length>0)
                            KW = KW +" (" + dr["Konto_Waehrung"].ToString().Trim() + ")";
                        this.MailMerge.SetMakro("Konto_Waehrung", KW);
                        // Same mapping for the target currency. It comes from the report property,
                        // not from the row, so every letter in one run names the same target.
                        switch(this.WaehrungIDTarget)
                        {
                            case "USD":	KZ ="Amerikanische Dollar"; break;
                            case "CHF":	KZ ="Schweizer Franken"; break;
                            case "JPY":	KZ ="Japanische Yen"; break;
                            case "EUR":	KZ ="Euro"; break;
                            case "CZK": KZ ="Tschechische Kronen"; break;
                            case "GBP": KZ ="Britischer Pfund"; break;
                            case "CAD": KZ ="Kanadischer Dollar"; break;
                            case "SEK": KZ ="Schwedische Kronen"; break;
                            default :	KZ ="";break;
                        }
                        if(KZ.Length>0)
                            KZ = KZ +" (" + this.WaehrungIDTarget.Trim() + ")";
                        this.MailMerge.SetMakro("Konvert_Waehrung", KZ);
                        
                        // The salutation and the name are always joined with a space, so an empty
                        // salutation leaves a leading space before the name.
                        Betreuer = dr["Betreuer_Anrede"].ToString().Trim()+" ";
                        Betreuer += dr["Betreuer_Name"].ToString().Trim();
                        this.MailMerge.SetMakro("Betreuer", Betreuer);

                        // Eventueller Fehler beim Mergen wird gezeigt.
				        if(!this.MailMerge.Merge(new Guid(this.KontenIDCollection[this.KontenIDCollection.Count-1].ToString())==kontoID))
					        throw new Exception("Fehler beim Erstellen von Dokument...");	

                        // The Merge call above receives true only when this row's KontoID equals
                        // the last entry of KontenIDCollection. Indexing Count-1 cannot fail
                        // there, because Contains has already matched an entry. A failed merge
                        // throws, so the progress event is raised only for merged documents.
                        this.RaiseMailMergeEvent(this, new XEventArgs(new int[2]{i,MERGECOUNT}, "MailMerge"));
                    }
				}
				// Returns true even when no row matched the collection and no document was
				// produced.
				return true;
			}
			return false;
		}

	}
}
