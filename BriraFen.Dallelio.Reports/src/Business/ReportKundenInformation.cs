/*
 * Produces a mail-merge letter for each selected customer, covering exchange-rate and interest
 * results for each of that customer's accounts. OnPrint must run first: it fills a CacheServer
 * with the collected customer ids, because CacheServer is only a cast of DataSource, which is null
 * until then. Merge then walks the ids in collection order and fetches each customer from the
 * cache. For each customer, MergeKunde sums the account figures, sets the letter macros and merges
 * a cover sheet, then calls MergeKonto once per account. Merge and MergeKunde share the customer
 * and account counters, and Merge resets them in its finally block.
 */
namespace BriraFen.Dallelio.Reports.Business {
	using System;
	using System.Data;
	using System.Collections;
		
	using BriraFen.Framework.Utility;
	using BriraFen.Dallelio.BusinessObjects;
	using BriraFen.Dallelio.BusinessObjects.DataLayer;
	using TXTextControl;
	
	/// <summary>
	/// Summary for ReportKundenInformation.
	/// </summary>
	public class ReportKundenInformation : ReportNode, Interface.IReport {

		/// <summary>
		/// Raised after each customer is merged, with the customer as sender and arguments holding
		/// the zero-based counter, the customer total and the customer's description.
		/// </summary>
		private XEventHandler onKundeMerged;
		public event XEventHandler OnKundeMerged {
			add { onKundeMerged += value;}
			remove { onKundeMerged -= value;}
		}
		/// <summary>
		/// Raised after each account is merged. The total is read from CacheServer.Konten at the
		/// start of Merge, and the counter keeps running across customers instead of restarting for
		/// each one.
		/// </summary>
		private XEventHandler onKontoMerged;
		public event XEventHandler OnKontoMerged {
			add { onKontoMerged += value;}
			remove { onKontoMerged -= value;}
		}

		private object datasource = null;
		private DateTime stichtag = DateTime.Today;
		private bool isNebengebuehr = false;
		private bool isTTraeger = false;
		/// <summary>
		/// Ordered customer Guids. The first entry decides which customer gets the initial
		/// cover-sheet flag, and the last entry decides which customer's final account gets the
		/// closing merge flag.
		/// </summary>
		private ArrayList kundenIdCollection = new ArrayList();
		/// <summary>
		/// Progress counters for the events. They are only meaningful while Merge runs, and its
		/// finally block sets them back to zero.
		/// </summary>
		private int countKunde = 0;
		private int counterKunde = 0;
		private int countKonto = 0;
		private int counterKonto = 0;
		private BriraFen.Dallelio.BusinessObjects.Zins zins = null;
		private BriraFen.Dallelio.BusinessObjects.Kurs kurs = null;
		public ReportKundenInformation() : base("Kundeninformation","KundenInformationViewer") { }

		/// <summary>
		/// Lazily loads the rate for Factory.Kurse.Max_Date on first read and keeps it. Setting it
		/// beforehand overrides that, and the value is passed to Konto_Information for every
		/// account.
		/// </summary>
		public Kurs Kurs {
			get {
				if(kurs == null) {
					kurs = Factory.Kurse.GetKurs(Factory.Kurse.Max_Date);
				}
				return kurs;
			}
			set { kurs = value; }
		}
		/// <summary>
		/// Lazily loads the interest record for Factory.Zinsen.Max_Date on first read, the same way
		/// as Kurs.
		/// </summary>
		public Zins Zins {
			get {
				if(zins == null) {
					zins = Factory.Zinsen.GetZins(Factory.Zinsen.Max_Date);
				}
				return zins;
			}
			set { zins = value;}
		}




		public ArrayList KundenIDCollection {
			get { return kundenIdCollection;}
		}
		public DallelioFactory Factory {
			get { return Root.Factory;}
		}
		public DateTime Stichtag {
			get { return stichtag; }
			set { stichtag = value; }
		}
		public bool CanPreview {
			get { return false; }
		}

		public bool IsNebengebuehr {
			get { return isNebengebuehr;}
			set { isNebengebuehr = value;}
		}
		public bool IsTTraeger {
			get { return isTTraeger;}
			set { isTTraeger = value;}
		}
		public object DataSource {
			get { return datasource;}
		}	
		public bool CanExport {
			get { return false;}
		}
		public bool CanMailMerge {
			get { return true;}
		}
		public bool OnPrint() {
			try {
				loadData();
				return true;
			} catch(Exception e) {
				throw e;
			}
		}
		/// <summary>
		/// Creates a new CacheServer on every call and adds each collected id in order.
		/// </summary>
		private void loadData() {
			try {
				// Prepare Data
				datasource = new CacheServer(Root.Factory);
				for(int i=0;i<kundenIdCollection.Count;i++) {
					this.CacheServer.Add((Guid)kundenIdCollection[i]);
				}
			} catch(Exception e) {
				throw e;
			}
		}
		public CacheServer CacheServer {
			get { return (CacheServer)DataSource;}
		}
		public bool IsValid {
			get {
				return (kundenIdCollection.Count > 0);
			}
		}
		public string Name {
			get {
				return this.ToString();
			}
		}
		/// <summary>
		/// Takes the totals, then merges the customers in collection order. A false result from
		/// MergeKunde becomes an exception naming the customer. The event reports the counter
		/// before it is incremented, so the first of three customers reports 0 of 3.
		/// </summary>
		public override bool Merge() {
			Kunde k = null;
			try {
				// Update Counter
				countKonto = CacheServer.Konten;
				countKunde = kundenIdCollection.Count;
				for(int i=0;i < KundenIDCollection.Count;i++) {
					k = CacheServer[(Guid)KundenIDCollection[i]];
					// Merge KundenIDCollection
					if(!MergeKunde(k,i)) {
						throw new Exception(string.Format("Fehler beim Erstellen des Serienbriefes für Kunde {0}",k.Description));
					}
					// Update Counter
					if(onKundeMerged != null) {
						onKundeMerged(k,new BriraFen.Framework.Utility.XEventArgs(new int[] { counterKunde, countKunde },k.Description));
					}
					counterKunde++;
				}
				return true;
			} catch(Exception e) {
				throw e;
			} finally {
				countKunde = 0;
				counterKunde = 0;
				countKonto = 0;
				counterKonto = 0;
			}
		}
		/// <summary>
		/// Makes two passes over the customer's accounts. The first pass fetches one calculation
		/// row per account and stores it in rHash, keyed by ObjectID, so the second pass can reuse
		/// it. If two accounts share an ObjectID, Hashtable.Add throws.
		/// </summary>
		public bool MergeKunde(BriraFen.Dallelio.BusinessObjects.Kunde kunde, int pos) {
			Konto k = null;
			DataRow row = null;
			Hashtable rHash = null;
			
			string anrede_txt = string.Empty;
			decimal fwsaldo_sum = 0.0M;
			decimal saldokurs = 0.0M;
			decimal fwsaldokurs_sum = 0.0M;
			decimal realgov = 0.0M;
			decimal fgov_sum = 0.0M;
			decimal rgov_sum = 0.0M;
			decimal gov_sum = 0.0M;
			decimal kredithoe_sum_eur = 0.0M;
			decimal kredithoe_sum_gch = 0.0M;
			decimal zinsen_relativ = 0.0M;
			decimal zinsen_relativ_eur = 0.0M;
			decimal zinsvn_relativ = 0.0M;
			decimal zinsenvn_relativ_sum = 0.0M;
			decimal tilgungstraeger = 0.0M;
			decimal gesamt_gov = 0.0M;
			string descESalden = string.Empty;
			string descTTraeger = string.Empty;
			string descFiktESalden = string.Empty;
			try {
				rHash = new Hashtable();
				// Guarantees the salutation ends with an exclamation mark without doubling an
				// existing one.
				anrede_txt = kunde.BriefAnrede.ToString().Trim();
				if(!anrede_txt.EndsWith("!")) {
					anrede_txt += "!";
				}
				// Only in this mode is tilgungstraeger loaded. Otherwise it stays 0, so
				// sumfiktESalden equals fwsaldo_sum.
				if(isTTraeger) {
					descESalden = "Aktuell aushaftende Kreditsumme";
					descTTraeger = "Aktuelles Tilgungsträgerkapital";
					tilgungstraeger = kunde.Konten.TilgungstraegerBetrag;
					descFiktESalden = "Fiktiv";
				} else {
					descFiktESalden = "Aktuell";
				}
				string descKommentar = "Die Eurokreditsalden können geringfügig von den tatsächlichen Kreditbeträgen abweichen. ";
				if(IsNebengebuehr) {
					 descKommentar += "Nebengebühren wurden berücksichtigt! ";
				} else {
					 descKommentar += "Nebengebühren wurden nicht berücksichtigt! ";
				}
				
				descKommentar += "Alle Angaben ohne Gewähr!";
				for(int i=0;i < kunde.Konten.Count;i++) {
					k = (Konto)kunde.Konten[i];
					// KontoBerechnung berechnen
					row = Factory.Konto_Information(k.ObjectID,stichtag,Kurs,Zins);
					rHash.Add(k.ObjectID,row);
					// Converts a non-euro balance with Kurs_Aktuell; euro accounts use a rate of
					// 1. For example, FWSaldo 150000 at a rate of 1.5 gives 100000. A rate of zero
					// or less contributes 0. The converted value of this account is added to
					// fwsaldo_sum and also passed to FKursGewinnVerlustAbs.
					if(!k.IsEuro) {
						saldokurs = (decimal)row["Kurs_Aktuell"];
					} else {
						saldokurs = 1;
					}
					if(saldokurs > 0) {
						fwsaldokurs_sum = k.FWSaldo / saldokurs;
					} else {
						fwsaldokurs_sum = 0.0M;
					}
					fwsaldo_sum += fwsaldokurs_sum;
					// SummeFKursGewinnVerlust
					// SummeRKursGewinnVerlust
					
						realgov = k.ESaldo_KE_GewKurs;
						// Fictitious and realised gain or loss are summed separately, and
						// KursGewinnVerlustGesamt combines them into gov_sum.
						decimal fgov = k.FKursGewinnVerlustAbs(realgov,fwsaldokurs_sum);
						decimal rgov = k.RealGoV;
						fgov_sum += fgov;
						rgov_sum += rgov;
						gov_sum += k.KursGewinnVerlustGesamt(fgov,rgov);
										
					// Zinsen
					// Zinsenvornachteil					
				
						kredithoe_sum_gch = k.Zins_Betrag;
						kredithoe_sum_eur = k.Zins_Betrag_Euro;
						zinsen_relativ += kredithoe_sum_gch;
						zinsen_relativ_eur += kredithoe_sum_eur;
								
					// ZinsenVN
						zinsvn_relativ = k.ZinsenVorNachteilGesamt;
						zinsenvn_relativ_sum += zinsvn_relativ;
					// Removes the amounts just added for euro accounts, so zinsen_relativ and
					// zinsenvn_relativ_sum count only non-euro accounts, while zinsen_relativ_eur
					// keeps every account.
					if(k.IsEuro) {
						zinsen_relativ -= kredithoe_sum_gch;
						zinsenvn_relativ_sum -= zinsvn_relativ;
					}
					
				}
				// Uses the last account object to combine the totals. When the customer has no
				// accounts, gesamt_gov stays 0.
				if(k != null) {
					gesamt_gov = k.KursundZinsGesamtGewinn(gov_sum,zinsenvn_relativ_sum);
				}
				
				// Benutzerfelder
				MailMerge.SetMakro("Datum",DateTime.Today.ToShortDateString());
				MailMerge.SetMakro("Ort",BriraFen.Dallelio.BusinessObjects.AppSettings.Ort);
				MailMerge.SetMakro("Kunde_Firma",kunde.Firma1.Trim() + " " + kunde.Firma2.Trim());
				MailMerge.SetMakro("Kunde_Name",kunde.Vorname.Trim() + " " + kunde.Nachname.Trim());
				MailMerge.SetMakro("Kunde_Strasse",kunde.Strasse);
				MailMerge.SetMakro("Kunde_Adresse",kunde.Plz.Trim() + " " + kunde.Ort);
				MailMerge.SetMakro("Banrede",anrede_txt);
				MailMerge.SetMakro("descESalden",descESalden);
				MailMerge.SetMakro("descTTraeger",descTTraeger);
				// The balance and repayment-vehicle sums are only printed in this mode; otherwise
				// the macros are set to empty strings.
				if(isTTraeger) {
					MailMerge.SetMakro("sumESalden",fwsaldo_sum,"{0:N2} EUR");
					MailMerge.SetMakro("sumTTraeger",tilgungstraeger,"{0:N2} EUR");
				} else {
					MailMerge.SetMakro("sumESalden","");
					MailMerge.SetMakro("sumTTraeger","");
				}
					
				MailMerge.SetMakro("descFiktESalden",descFiktESalden);
				// For example, 100000 balance minus 30000 repayment vehicle gives 70000.00 EUR.
				MailMerge.SetMakro("sumfiktESalden",fwsaldo_sum-tilgungstraeger,"{0:N2} EUR");
				
				// Kurse
				MailMerge.SetMakro("sumFKursGoV_D",(fgov_sum < 0) ? "fiktive Kursverluste" : "fiktive Kursgewinne");
				MailMerge.SetMakro("sumFKurs_GoV",Math.Abs(fgov_sum),"{0:N2} EUR");
				MailMerge.SetMakro("sumRKursGoV_D",(rgov_sum < 0) ? "Kursverluste" : "Kursgewinne");
				MailMerge.SetMakro("sumRKurs_GoV",Math.Abs(rgov_sum),"{0:N2} EUR");
				MailMerge.SetMakro("sumKurs_GoV",Math.Abs(gov_sum),"{0:N2} EUR");

				// Zinsen
				MailMerge.SetMakro("sumZinsen_FW",Math.Abs(zinsen_relativ),"{0:N2} EUR");
				MailMerge.SetMakro("sumZinsen_EUR",Math.Abs(zinsen_relativ_eur),"{0:N2} EUR");
				MailMerge.SetMakro("sumZinsenVoN_D",(zinsenvn_relativ_sum < 0) ? "Zinsnachteil" : "Zinsvorteil");
				MailMerge.SetMakro("sumZinsen_VoN",Math.Abs(zinsenvn_relativ_sum) ,"{0:N2} EUR");

				MailMerge.SetMakro("sumGoV_Kurs_D",(gov_sum < 0) ? "Kursverluste" : "Kursgewinne");
				MailMerge.SetMakro("sumGoV_Zins_D",(zinsenvn_relativ_sum < 0) ? "Zinsverluste" : "Zinsgewinne");
				MailMerge.SetMakro("sumGesamtGoV_D",(gesamt_gov < 0) ? "Gesamtverluste" : "Gesamtgewinne");
				MailMerge.SetMakro("sumGesamt_GoV",Math.Abs(gesamt_gov),"{0:N2} EUR");
				
				MailMerge.SetMakro("Text_Kommentar",descKommentar);
				
				
				

				// Deckblatt mergen
				if(kunde.ObjectID != (Guid)KundenIDCollection[0]) {
					MailMerge.MergeDeckblatt(false);
				} else {
					MailMerge.MergeDeckblatt(true);
				}
		
				// KreditInformation mergen
				for(int i=0;i < kunde.Konten.Count;i++) {
					k = (Konto)kunde.Konten[i];
					// Reuses the row cached in the first pass instead of recalculating it.
					if(!MergeKonto(k,(DataRow)rHash[k.ObjectID])) {
						throw new Exception("Fehler beim Mergen von Konto " + k.Description);
					}
					// Update Counter
					if(onKontoMerged != null) {
						onKontoMerged(k,new BriraFen.Framework.Utility.XEventArgs(new int[] { counterKonto, countKonto },k.Description));
					}
					counterKonto++;
				}
				return true;
			} catch(Exception e) {
				throw e;
			}
		}
		/// <summary>
		/// Fills the account placeholders through KontoBerechnung, then picks the template. Euro
		/// accounts use the Dokumente path plus Description plus "E.rtf"; others drop the E.
		/// </summary>
		public bool MergeKonto(BriraFen.Dallelio.BusinessObjects.Konto konto, DataRow row) {
			KontoBerechnung mh = null;
			try {
				// Platzhalter
				mh = new KontoBerechnung(MailMerge,row,konto,stichtag,isNebengebuehr);
				if(!mh.Merge()) {
					throw new Exception("Fehler beim Mergen von KontoBerechnung");
				}
							
				if(konto.IsEuro) {			
					MailMerge.Vorlage = AppConfig.GetPath("Dokumente") + Description + "E.rtf";
				} else {
					MailMerge.Vorlage = AppConfig.GetPath("Dokumente") + Description + ".rtf";
				}
				// Passes true only for the last account of the last customer in the collection.
				// Every other account merges with false.
				if(konto.Kunde.ObjectID != (Guid)KundenIDCollection[KundenIDCollection.Count-1]) {
					MailMerge.Merge(false);
				} else if(konto.ObjectID != ((Konto)konto.Kunde.Konten[konto.Kunde.Konten.Count-1]).ObjectID) {
					MailMerge.Merge(false);
				} else {
					MailMerge.Merge(true);
				}
				return true;
			} catch(Exception e) {
				throw e;
			}
		}	
	}
}
