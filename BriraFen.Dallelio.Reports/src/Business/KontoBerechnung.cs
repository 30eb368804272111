using System;
using System.Data;

using BriraFen.Framework.Utility;
using BriraFen.Framework.Persistence;
using BriraFen.Dallelio.BusinessObjects;

namespace BriraFen.Dallelio.Reports.Business {
	public class KontoBerechnung {
		// Das DataRow welches zur Berechnung verwendet wird
		private DataRow dr = null;
		// Der Konto welcher den Bericht erstellt
		private Konto konto = null;
		// Das Mailmerge-Objekt
		private MailMerge mm = null;
		// Der gewählte Berichtsstichtag
		private System.DateTime stichtag = DateTime.MinValue;
		// ist NebenGebuehr
		private bool isNebengebuehr = false;
		// der Berechnungsobject
		private KontoCalc calc = null;

		/// <summary>
		/// Die Berechnungsklasse
		/// </summary>
		/// <param name="mm">Das MailMerge-Objekt</param>
		/// <param name="dr">Die DatenRow</param>
		/// <param name="konto">Das KOnto</param>
		/// <param name="stichtag">Der Bericht-Stichtag</param>
		public KontoBerechnung(MailMerge mm,DataRow dr,Konto konto,DateTime stichtag,bool isNebengebuehr) {
			this.dr				= dr;
			this.konto			= konto;
			this.mm				= mm;
			this.stichtag		= stichtag;
			this.isNebengebuehr = isNebengebuehr;

			calc = new KontoCalc(konto,dr,stichtag);
		}

		internal KontoCalc Calc {
			get { return calc; }
		}

		/// <summary>
		/// Das Konto
		/// </summary>
		public Konto Konto {
			get { return konto; }
		}

		/// <summary>
		/// Die DatenRow
		/// </summary>
		public DataRow Row {
			get { return dr; }
		}

		/// <summary>
		/// Das MailMerge-Objekt
		/// </summary>
		public MailMerge MailMerge {
			get { return mm; }
		}

		/// <summary>
		/// Belegt die Makros gemäß der MailMerge-Vorlage
		/// </summary>
		public bool Merge() {
			// Hilfsobject für die Einzelberechnung
			Konto			konto					= null;
			// Exportdatum
			DateTime		exportdatum				= DateTime.Now;
			// Stichtag
			DateTime		stichtag				= DateTime.Now;
			// Bankname
			string			bank					= string.Empty;

			/// <summary>
			/// Zugeordnete Betreuer
			/// </summary>
			string Betreuer = string.Empty;
			/// <summary>
			/// Kurs Aktuell
			/// </summary>
			decimal Kurs_Aktuell = new decimal(0);
			/// <summary>
			/// Fremdwährungs-Stichtagssaldo zum gewählten Stichtag
			/// </summary>
			decimal FW_Stichtagssaldo = new decimal(0);
			/// <summary>
			/// Zins zum gewählten Stichtag
			/// </summary>
			decimal Zins_Aktuell = new decimal(0);
			/// <summary>
			/// Einsatzbetrag zum gewichteten Kurs
			/// </summary>
			decimal EEinsatz = new decimal(0);
			/// <summary>
			/// Euro-Saldo der Anlage
			/// </summary>
			decimal EEuro = new decimal(0);
			/// <summary>
			/// Kurs-Gewichtet
			/// </summary>
			decimal K_GEW = new decimal(0);
			/// <summary>
			/// Euro-Saldo der Anlage
			/// </summary>
			decimal KE_EEuro = new decimal(0);
			/// <summary>
			/// Euro-Saldo am Stichtag
			/// </summary>
			decimal E_EuroSt = new decimal(0);
			/// <summary>
			/// Fiktiver Kurs-GoV
			/// </summary>
			decimal FKov = new decimal(0);
			/// <summary>
			/// Aktueller Kurs-GoV
			/// </summary>
			decimal AKov = new decimal(0);
			/// <summary>
			/// Fremdzins
			/// </summary>
			decimal Zins_FW = new decimal(0);
			/// <summary>
			/// EUR-Zins
			/// </summary>
			decimal ZinsEuro = new decimal(0);
			/// <summary>
			/// Zinsen vor Nachteil
			/// </summary>
			decimal ZVN = new decimal(0);
			/// <summary>
			/// Kurs-GoV gesamt
			/// </summary>
			decimal KursgoverlustGesamt = new decimal(0);
			/// <summary>
			/// Kurs- und Zins-GoV
			/// </summary>
			decimal KursZinsGov = new decimal(0);
			/// <summary>
			/// Information bzw. Hinweise
			/// </summary>
			string info = string.Empty;
			DataRow buf = null;
			try {
				konto = this.Konto;
				buf = dr;

				// bank
				bank = konto.AnsprechPartner.Bank.Firma_Full.Trim();
				// Betreuer
				Betreuer = konto.Betreuer.Betreuer_Full.Trim();
				// Grenzzeitpunkt
				exportdatum = (DateTime)buf["Datum_Grenze_Unten"];
				// Valuta-/Termindatum
				stichtag = (DateTime)buf["Datum_Grenze_Oben"];
				// Kurs Aktuell ist immer vorhanden
				Kurs_Aktuell = (decimal)buf["Kurs_Aktuell"];

				#region Euro-Berechnungen

				// Endsaldo Euro
				EEuro = this.Calc.EuroSaldoAktuell;
				// aktuelle Kursdisparität
				K_GEW = (decimal)buf["Diff_Kurs_Gewichtet_Aktuell"];

				// FW-Saldo am Stichtag
				FW_Stichtagssaldo = konto.FWSaldo;

				// Euro-Saldo am Stichtag EUR
				E_EuroSt = konto.ESaldo;
				// Einsatzbetrag
				EEinsatz = konto.EEBetrag_GewKurs;
				// Euro-Saldo AUSGANGSZeitpunkt
				KE_EEuro = konto.ESaldo_KE_GewKurs;
				
				// Fiktiver Kurs-GoV
				FKov = konto.FKursGewinnVerlustAbs( KE_EEuro,EEuro );

				// Aktueller Kurs-GoV
				AKov = konto.RealGoV;

				// Kurs-GoV
				if( Konto.IsEuro == false ) KursgoverlustGesamt = konto.KursGewinnVerlustGesamt( FKov,AKov );

				// Fremdzins-Betrag
				Zins_FW = konto.Zins_Betrag;
				// Euro-Zinsbetrag
				ZinsEuro = konto.Zins_Betrag_Euro;

				// Zinsen vor Nachteil
				ZVN = konto.ZinsenVorNachteilGesamt;
				// Kurs- und Zins GoV
				KursZinsGov = konto.KursundZinsGesamtGewinn( KursgoverlustGesamt,ZVN );

				#endregion
				Zins_Aktuell = (decimal)buf["Zins_Aktuell"];
				// Stammdaten
				#region Stammdaten
				// kein Rollovertermin
				if(konto.Datum.Date == this.stichtag.Date ) {
					// Kurs in die Eröffnung setzten
					Kurs_Aktuell	= konto.EKurs;
					// kein Zinstermin bzw. kein Rollovertermin
					// Endsaldo Bank
					EEuro = konto.ESaldo;
					// Zins gerundet setzen
					Zins_Aktuell = konto.Zinssatz_gerundet( konto.EZins,konto.RundungID );
					// Disparität Null setzen
					// kein Termin, wir sind am Tagesstichtag
					K_GEW = new decimal(0);
					// fiktiver Kurs-GoV
					FKov = new decimal(0);
					// fiktiver Kurs-GoV
					KursgoverlustGesamt = new decimal(0);
					// Kurs- und Zins GoV
					KursZinsGov = konto.KursundZinsGesamtGewinn( KursgoverlustGesamt,ZVN );
				}
				#endregion
				#region HinweisSaldo
				// besonders für letzten Rollovere oder Zinstermin wichtig
				if(exportdatum == stichtag && FW_Stichtagssaldo == new decimal(0) ) {
					if(konto.IsEuro) info = "Kein weiterer Zinstermin!";
					// Fremdwährungszins
					else info = "Kein weiterer Rollovertermin!";
				}
				else {
					if(konto.IsEuro) info =  "Nächster Zinstermin: " + stichtag.ToShortDateString();
					// Fremdwährungszins
					else info = "Nächster Rollovertermin: " + stichtag.ToShortDateString();
				}
				#endregion

				this.MailMerge.SetMakro("Betreuer",Betreuer);
				this.MailMerge.SetMakro("Kontonummer",konto.KtoNr);
				this.MailMerge.SetMakro("Bank",bank);
				this.MailMerge.SetMakro("Konto_FWSaldo",FW_Stichtagssaldo,"{0:N2} " + konto.WaehrungID);
				this.MailMerge.SetMakro("Konto_ESaldo",E_EuroSt,"{0:N2} EUR");
				this.MailMerge.SetMakro("Konto_Waehrung",konto.WaehrungID);
				this.MailMerge.SetMakro("Konto_Information","Kontonummer: "+konto.KtoNr.Trim()+ " bei " + bank);
				this.MailMerge.SetMakro("Datum_KE",konto.Datum.ToShortDateString());
				this.MailMerge.SetMakro("FWSaldo_KE",konto.FWBetrag,"{0:N2} " + konto.WaehrungID);
				this.MailMerge.SetMakro("Datum_Akt",this.stichtag.ToShortDateString());
				this.MailMerge.SetMakro("FWSaldo_Akt",FW_Stichtagssaldo,"{0:N2} " + konto.WaehrungID);
				this.MailMerge.SetMakro("Kurs_Gew",konto.Kurs_Gewichtet,"{0:N5}");
				this.MailMerge.SetMakro("ESaldo_KE",EEinsatz,"{0:N2} EUR");
				this.MailMerge.SetMakro("Kurs_Akt",Kurs_Aktuell,"{0:N5}" );
				this.MailMerge.SetMakro("ESaldo_Akt",EEuro,"{0:N2} EUR");
				this.MailMerge.SetMakro("Diff_Kurs",Math.Abs( K_GEW ),"{0:N2} %" );
				this.MailMerge.SetMakro("FKursGoV_D", K_GEW < new decimal(0) ? "fiktiver Kursverlust" : "fiktiver Kursgewinn" );
				this.MailMerge.SetMakro("FKurs_Gov",Math.Abs( FKov ),"{0:N2} EUR" );
				this.MailMerge.SetMakro("RKursGoV_D", AKov < new decimal(0) ? "Kursverlust" : "Kursgewinn" );
				this.MailMerge.SetMakro("RKurs_GoV",Math.Abs( AKov ),"{0:N2} EUR" );
				this.MailMerge.SetMakro("Kurs_GoV",Math.Abs( KursgoverlustGesamt ),"{0:N2} EUR");
				this.MailMerge.SetMakro("Zins_KE",buf["Zins_Eroeffnung"],"{0:N3}" );
				this.MailMerge.SetMakro("Zins_LRO",buf["Zins_Letzter_Rollover"],"{0:N3}" );
				this.MailMerge.SetMakro("Zins_Akt",Zins_Aktuell,"{0:N3}" );
				this.MailMerge.SetMakro("Datum_LRO",exportdatum.ToShortDateString() );
				this.MailMerge.SetMakro("ZinsRate_KE",konto.ZinsenRate_Eroeffnung( isNebengebuehr ),"{0:N2} EUR" );
				this.MailMerge.SetMakro("ZinsRate_LRO",konto.ZinsenRate_LetzterRollover( isNebengebuehr ),"{0:N2} EUR" );
				this.MailMerge.SetMakro("ZinsRate_Akt",konto.ZinsenRate_Stichtag( EEuro,Zins_Aktuell,isNebengebuehr ),"{0:N2} EUR" );
				this.MailMerge.SetMakro("Zinsen_FW",Zins_FW,"{0:N2} EUR" );
				this.MailMerge.SetMakro("Zinsen_EUR",ZinsEuro,"{0:N2} EUR" );
				this.MailMerge.SetMakro("ZinsenVoN_D", ZVN < new decimal(0) ? "Zinsnachteil" : "Zinsvorteil" );
				this.MailMerge.SetMakro("Zinsen_VoN",Math.Abs( ZVN ),"{0:N2} EUR" );

				this.MailMerge.SetMakro("GoV_Kurs_D",KursgoverlustGesamt < new decimal(0) ? "Kursverlust" : "Kursgewinn" );
				this.MailMerge.SetMakro("GoV_Zins_D",ZVN < new decimal(0) ? "Zinsverlust" : "Zinsgewinn" );
				this.MailMerge.SetMakro("GesamtGoV_D",KursZinsGov < new decimal(0) ? "Gesamtverlust" : "Gesamtgewinn" );
				this.MailMerge.SetMakro("Gesamt_GoV",Math.Abs( KursZinsGov ),"{0:N2} EUR" );
				this.MailMerge.SetMakro("Rollover_Information",info);
			} catch( Exception ex ) {throw ex;}
			return true;
		}
	}
}
