/*
 * Prepares and merges a single account information letter for the customer and account selected on
 * Root. OnPrint builds a CacheServer holding the customer and fetches an account row from
 * Factory.Konto_Information, computed for Stichtag with the latest Kurs and Zins. Merge then picks
 * the template, fills the customer and comment macros, lets KontoBerechnung work on the same
 * MailMerge and row, and merges one document. OnPrint must run before Merge, since Merge reads
 * both the cache and the row that OnPrint stored.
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
	public class ReportKontoInformation : ReportNode, IReport
	{
		private object		datasource		= null;
		/// <summary>
		/// Account row filled by loadData and handed to KontoBerechnung; it is exposed read-only
		/// through the DataRow property.
		/// </summary>
		private DataRow		dr				= null;

		private DateTime	stichtag		= DateTime.Today;
		
		private bool		isNebengebuehr	= false;

		private Zins		zins			= null;
		private Kurs		kurs			= null;

		public ReportKontoInformation():base("Kontoinformation", "KontoViewer")
		{
		}

		public Kurs Kurs
		{
			get
			{
				// Loaded once, on first use, for the newest date in Kurse and then kept for this
				// object's lifetime. Later rate changes are not picked up by this instance.
				if(this.kurs==null)
					this.kurs = Root.Factory.Kurse.GetKurs(Root.Factory.Kurse.Max_Date);
				return this.kurs;
			}
		}

		public Zins Zins
		{
			get
			{
				// Same lazy load as Kurs, using the newest date in Zinsen.
				if(this.zins==null)
					this.zins = Root.Factory.Zinsen.GetZins(Root.Factory.Zinsen.Max_Date);
				return this.zins;
			}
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

		public bool IsNebengebuehr
		{
			get{return isNebengebuehr;}
			set{isNebengebuehr=value;}
		}

		public DataRow DataRow
		{get{return this.dr;}}

		#region IReport Members

		public object DataSource
		{
			get{return this.datasource;}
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

		public bool CanPreview
		{
			get
			{
				return false;
			}
		}

		public bool OnPrint()
		{
			try
			{
				// loadData catches and logs its own errors, so OnPrint returns true even when
				// loading failed.
				loadData();
				return true;
			}
			catch(Exception exc)
			{
				XLog.WriteLine("Fehler in ReportKontoInformation.OnPrint()! "+exc.Message);
				return false;
			}
		}

		private void loadData()
		{
			CacheServer cache = null;
			try
			{
				cache = new CacheServer(this.Root.Factory);
				// Only the customer ID is added to the cache. The account is later read through
				// the cache's customer-and-account indexer.
				cache.Add(this.Root.KundeID);
				this.dr = Factory.Konto_Information(this.Root.KontoID, this.stichtag, this.Kurs, this.Zins);
				this.datasource = cache;
			}
			catch(Exception exc)
			{
				XLog.WriteLine("Fehler in ReportKontoInformation! "+exc.Message);
			}

		}

		public bool IsValid
		{
			get{return true;}
		}

		public string Name
		{
			get{return this.ToString();}
		}
		#endregion
		// Der Druckvorgang erfolgt hier. 
        // Rüchgabeparameter gibt an ob alles korrekt ablief...
		public override bool Merge()
		{
			CacheServer		cache	= null;
			Kunde			kunde	= null;
			Konto			konto	= null;
			string			bAnrede	= string.Empty;
			string			kommentar	= string.Empty;
			DataRow			dr		= null;
			KontoBerechnung	kb		= null;

            try
            {
				// Cache
				cache	= (CacheServer)this.datasource;
				// Both lookups use the IDs currently on Root. A null account aborts the merge with
				// an exception.
				kunde	= cache[this.Root.KundeID];
				konto	= cache[this.Root.KundeID, this.Root.KontoID];
				if(konto==null)
					throw new Exception("Konto kann nicht erstellt werden!");

					// Pfad- Name der Briefvorlage
				if(konto.IsEuro)
					this.MailMerge.Vorlage = AppConfig.GetPath("Dokumente") + this.Description + "E.rtf";
				else
					this.MailMerge.Vorlage = AppConfig.GetPath("Dokumente") + this.Description + ".rtf";
				// By this point the template is chosen: Euro accounts use Description plus
				// "E.rtf", and all others use Description plus ".rtf", both under the Dokumente
				// path.
				dr			= this.dr;
				kb			= new KontoBerechnung(this.MailMerge, this.dr, konto, this.stichtag, this.isNebengebuehr);
				this.MailMerge.SetMakro("Datum", DateTime.Today.ToShortDateString());
                this.MailMerge.SetMakro("Ort", AppSettings.Ort);

				// There is no fallback salutation here, so an empty BriefAnrede becomes just "!".
				bAnrede = kunde.BriefAnrede.ToString().Trim();
				if(!bAnrede.EndsWith("!"))
					bAnrede+="!";

				// The comment text is built from up to three parts: a note when Konto_FWSaldo is
				// positive, a Nebengebühr note for either flag value, and always the disclaimer.
				// The unboxing cast requires the column to hold a decimal.
				if((decimal)dr["Konto_FWSaldo"]>0)
					kommentar +="Die Eurokreditsalden können geringfügig von den tatsächlichen Kreditbeträgen abweichen. ";
				if(this.isNebengebuehr)
					kommentar +="Nebengebühren wurden berücksichtigt! ";
				else
					kommentar +="Nebengebühren wurden nicht berücksichtigt! ";
				kommentar +="Alle Angaben ohne Gewähr!";

				// Daten der Briefvorlage zuordnen...
                this.MailMerge.SetMakro("Kunde_Firma", kunde.Firma1.Trim() + " " + kunde.Firma2.Trim());
                this.MailMerge.SetMakro("Kunde_Name", kunde.Vorname.Trim() +" "+kunde.Nachname.Trim());
                this.MailMerge.SetMakro("Kunde_Strasse", kunde.Strasse);
                this.MailMerge.SetMakro("Kunde_Adresse", kunde.Plz.Trim() + " " + kunde.Ort);
                this.MailMerge.SetMakro("Betreff", (konto.IsEuro? "Ihr Kreditkonto":"Ihr Fremdwährungskreditkonto"));
                this.MailMerge.SetMakro("BAnrede", bAnrede);
                this.MailMerge.SetMakro("Text_Kommentar",kommentar);
				this.MailMerge.Clear();

				// KontoBerechnung merges before the document does, and either failure throws. The
				// catch below rethrows, so callers see exceptions rather than a false result.
				if(!kb.Merge())
					throw new Exception("Fehler beim Mergen von KontoBerechnung");
				
				// Eventueller Fehler beim Mergen wird gezeigt.
				if(!this.MailMerge.Merge(true))
					throw new Exception("Fehler beim Erstellen von Dokument...");	
				// Progress is reported as 1 of 1 because this report produces exactly one
				// document.
				this.RaiseMailMergeEvent(this, new XEventArgs(new int[2]{1,1}, "MailMerge"));
				return true;
            }
			catch(Exception exc){throw exc;}
		}
	}
}
