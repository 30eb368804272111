using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Kredit;
using static BriraFen.Wohnbau.Bll.Zeitlinie;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;
using BriraFen.Wohnbau.Utility;
using EinkommenCollection = BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage.EinkommenCollection;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
	/// <summary>
	/// Summary description for FoerderVorlage_27.
	/// </summary>
	public class FoerderVorlage_27 : FoerderVorlage, IPrintableDarlehen, 
		IPrintableRaten, IPrintableZuschuesse, IZeitlinie
	{
		protected Konditionen kapitalraten;
		protected Konditionen zinsenUndRaten;
		protected Konditionen zinsen;
		protected Konditionen zuschuesse;
		protected EinkommenCollection einkommenCol;

		public FoerderVorlage_27()
		{
		}

		/// <summary>
		/// Entspricht der Darlehenssumme wenn die Förderbarkeit gegeben ist.
		/// Bankdarlehen zur Finanzierung der Zinszuschüsse.
		/// </summary>
		public decimal Bankdarlehen
		{
			get {return Convert.ToDecimal(Context.GetString("FoerderVorlage_27", "Bankdarlehen", "0"));}
			set 
			{
				Context.WriteString("FoerderVorlage_27", "Bankdarlehen", value.ToString());
			}
		}

		/// <summary>
		/// Zur Laufzeit korrekter Beratungskontekt wird geliefert
		/// </summary>
		private Beratung Beratung
		{
			get {return this.Stichtag.Context as Beratung;}
		}

		/// <summary>
		/// Förderungsbezeichnung, Förderungsbeschreibung, Förderungsbetrag
		/// überschriebene readonly Eigenschaft aus der Stichtagsbasisklasse
		/// </summary>
		public IPrintableItem[] Darlehen
		{
			get
			{
				IPrintableItem[] fArr = null;
				PrintableItem item = null;

				item = new PrintableItem("Wohnbauförderungsdarlehen", string.Empty,
					Bankdarlehen);
				fArr = new IPrintableItem[1];
				fArr[0] = item;
				return fArr;
			}
		}
		/// <summary>
		/// Darlehenserhöhung für jedes Kind
		/// </summary>
		public decimal DarlehensErhoehungProKind
		{
			get
			{
				return 1820.0M;
			}
		}

		/// <summary>
		/// EinkommenCollection die für diese Vorlage gültig ist
		/// </summary>
		public virtual EinkommenCollection EinkommenCol
		{
			get
			{
				if (einkommenCol == null)
				{
					// Fallback Implementation
					einkommenCol = new EinkommenCollection(3700M);
					einkommenCol.Add(new EinkommenGrenzeItem(1, 33640.00M));
					einkommenCol.Add(new EinkommenGrenzeItem(2, 50120.00M));
					einkommenCol.Add(new EinkommenGrenzeItem(3, 56720.00M));
					einkommenCol.Add(new EinkommenGrenzeItem(4, 63310.00M));
				}
				return einkommenCol;
			}
		}
		/// <summary>
		/// True, wenn die Einkommensgrenze nicht überschritten ist.
		/// </summary>
		public bool EinkommenUnterEinkommensgrenze
		{
			get
			{
				bool retval = false;
				retval = Beratung.Einkommen.FoerderbareSummeJahr <= 
					 EinkommenCol[Stichtag.Personen].Einkommen;

				return retval;
			}
		}
		/// <summary>
		/// True, wenn der Annuitätenzuschuss gewährt wurde.
		/// </summary>
		public bool GetsAnnuitaetenzuschuss
		{
			get
			{
				if (Stichtag.Personen == 0) return false;
				if (! this.EinkommenUnterEinkommensgrenze) return false;

				return true;
			}
		}
		/// <summary>
		/// Laufzeit des Bankdarlehens in Jahren
		/// "15" wenn noch nie gespeichert wurde
		/// </summary>
		public virtual decimal Laufzeit
		{
			get {return Convert.ToDecimal(Context.GetString("FoerderVorlage_27", "Laufzeit", "15"));}
			set 
			{
				Context.WriteString("FoerderVorlage_27", "Laufzeit", Convert.ToString(value));
				BrokenRules.Assert("FoerderLaufzeit", "Die Laufzeit muss größer 0 sein!", value <= 0);
			}
		}
		/// <summary>
		/// Förderungsbezeichnung, Förderungsbeschreibung, Förderungsbetrag
		/// überschriebene readonly Eigenschaft aus der Stichtagsbasisklasse
		/// </summary>
		public IPrintableItem[] Raten
		{
			get
			{
				PrintableItem item = null;
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				IPrintableItem[] fArr = null;
				decimal[] decs = new decimal[1];

				fArr = new IPrintableItem[1];
				decs[0] = this.Rueckzahlungsrate;
				sb.Append(string.Format("\tRückzahlungsrate für die gesamte Laufzeit (" + Laufzeit.ToString() + 
					" Jahre)"));

				item = new PrintableItem("Wohnbauförderungsdarlehen", sb.ToString(), decs[0]);
				fArr[0] = item;
				return fArr;
			}
		}
		/// <summary>
		/// Rückzahlungsrate des Bankdarlehens
		/// </summary>
		public decimal Rueckzahlungsrate
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_27", "Rueckzahlungsrate", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_27", "Rueckzahlungsrate", Convert.ToString(value));
			}
		}
		/// <summary>
		/// Stichtag, zu dem diese Vorlage gehört
		/// </summary>
		public FoerderStichtag_4 Stichtag
		{
			get {return FoerderStichtag as FoerderStichtag_4;}
		}
		/// <summary>
		/// Retourniert den Typ des ViewerControls, das dieser Förderung zugeordnet ist
		/// </summary>
		public override Type ViewerType
		{
			get {return typeof(ctlFoerderVorlage_27_100101);}
		}
		/// <summary>
		/// Zinssatz des Bankdarlehens in Prozent
		/// </summary>
		public decimal ZinsenProzent
		{
			get {return Convert.ToDecimal(Context.GetString("FoerderVorlage_27", "ZinsenProzent", "0"));}
			set
			{
				Context.WriteString("FoerderVorlage_27", "ZinsenProzent", Convert.ToString(value));
				BrokenRules.Assert("FoerderZinssatz", "Der Zinssatz muss größer 0 sein!", value <= 0.0M);
			}
		}
		/// <summary>
		/// Gets the laufzeiten for zinsen and raten
		/// </summary>
		public Konditionen ZinsenUndRaten
		{
			get
			{
				Monat vonMonat, bisMonat;
                
				vonMonat = new Monat(this.Beratung.Fertigstellungsdatum);
				zinsenUndRaten = new Konditionen();
				bisMonat = vonMonat.AddMonths(59);				
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.083333M, vonMonat, bisMonat, "monatliche Rate 0%, Zinsen 6%"));
				vonMonat = bisMonat.AddMonths(1);
				bisMonat = vonMonat.AddMonths(59);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.25M, vonMonat, bisMonat, "monatliche Rate 2%, Zinsen 3%"));
				vonMonat = bisMonat.AddMonths(1);
				bisMonat = vonMonat.AddMonths(59);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.2483M, vonMonat, bisMonat, "monatliche Rate 2%, Zinsen 0%"));

				return zinsenUndRaten;
			}
		}
		/// <summary>
		/// Förderungsbezeichnung, Förderungsbeschreibung, Förderungsbetrag
		/// überschriebene Methode aus der Stichtagsbasisklasse
		/// </summary>
		public IPrintableItem[] Zuschuesse
		{
			get
			{
				PrintableItem item = null;
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				IPrintableItem[] fArr = null;
				decimal[] decs; 
				DarlehenZuschussKondition kond = null;

				decs = new decimal[ZuschuesseListe.List.Count];
				fArr = new IPrintableItem[1];
				for (int i=0; i<ZuschuesseListe.List.Count; i++)
				{
					kond = ZuschuesseListe.List[i] as DarlehenZuschussKondition;
					decs[i] = kond.Prozentsatz * this.Bankdarlehen / 100 / 12;					
				}//foreach			

				sb.Append(String.Format("\tZuschuss zum Landesdarlehen: ersten 5 Jahre {0}," +
					"\n\t folgende 5 Jahre {1}", Format.Betrag(decs[0],2), Format.Betrag(decs[1],2)));

				item = new PrintableItem(this.Bezeichnung, sb.ToString(), decs[0]);
				fArr[0] = item;
				return fArr;
			}
		}
		/// <summary>
		/// Auflistung der Zinskonditionen mit zugehörigen Darlehen
		/// </summary>
		public virtual Konditionen ZuschuesseListe
		{
			get
			{
				Monat vonMonat, bisMonat;
                
				vonMonat = new Monat(this.Beratung.Fertigstellungsdatum);
				zuschuesse = new Konditionen();
				bisMonat = vonMonat.AddMonths(59);				
				zuschuesse.Add(new DarlehenZuschussKondition(6.0M, vonMonat, bisMonat, 
					"Zuschuss 6%"));
				vonMonat = bisMonat.AddMonths(1);
				bisMonat = vonMonat.AddMonths((int)this.Laufzeit*12 - 61);
				zuschuesse.Add(new DarlehenZuschussKondition(3.0M, vonMonat, bisMonat, 
					"Zuschuss 3%"));

				return zuschuesse;
			}
		}


		/// <summary>
		/// 6% vom Bankdarlehen auf 5 Jahre fix.
		/// </summary>
		public decimal GetAnnuitaetenZuschuss()
		{
			decimal retval = 0.0M;
			decimal darlehensSumme = 0.0M;

			darlehensSumme = Bankdarlehen;
			if (darlehensSumme > 0)
			{
				retval = darlehensSumme * 0.06M / 12;
			}//if darlehenssumme > 0

			return retval;
		}

		public decimal GetDarlehen()
		{	
			decimal retval = 0.0M;
			if (this.EinkommenUnterEinkommensgrenze && 
				Stichtag.Nutzflaeche <= Stichtag.MaxNutzflaeche)
			{
				// Momentan wird immer wenn die Einkommensgrenzen und die Nutzflächengrenzen nicht
				// überschritten sind, ein Darlehen von 36.340,-- gewährt.
				retval = 36340.00M;
				retval += this.DarlehensErhoehungProKind * Stichtag.Kinder;
			}//if

			BrokenRules.Assert("FoerderVorlage_27", 
				"Förderbare Nutzfläche wurde überschritten" ,
				Stichtag.Nutzflaeche > 150);
			this.Validate();
			return retval;
		}

		/// <summary>
		/// Gesamtbelastung nach Abzug allfälliger Zuschüsse. Wird bei der Einkommensprüfung herangezogen.
		/// Ist in der Förderungsvorlage aber nicht verwendet.
		/// </summary>
		public decimal GetMtlGesamtbelastung()
		{
			return GetRueckzahlungFinanzTyp() - (this.GetsAnnuitaetenzuschuss ? GetAnnuitaetenZuschuss() : 0.0M);
		}
		/// <summary>
		/// Berechnet die monatliche Rückzahlungsrate des Bankdarlehens.
		/// </summary>
		public virtual decimal GetRueckzahlungFinanzTyp()
		{
			decimal retval = 0.0M;  // Rückzahlung vom Bankdarlehen					
			AkEngineFoerderung akf = null;

			if (this.GetsAnnuitaetenzuschuss)
			{
				akf = new AkEngineFoerderung(this.Bankdarlehen, 0, 0, this.ZinsenProzent, 
					Periode.GetPeriode(Periode.ID_HalbJahr), ZinstageTyp.GetZinstageTyp(ZinstageTyp.Id_30360), 
					Periode.GetPeriode(Periode.ID_HalbJahr), ZahlungsweiseTyp.GetZahlungsweiseTyp(
					ZahlungsweiseTyp.Nachschuessig), this.Laufzeit);
				retval = akf.GetRate();
				retval = Periode.Monatlich(retval, Periode.GetPeriode(Periode.ID_HalbJahr));
			}
			return retval;
		}
		/// <summary>
		/// Retourniert die Zeitlinie auf Basis des IPrintableXXX-Interfaces
		/// </summary>
		/// <returns></returns>
		public virtual Zeitlinie GetZeitlinie()
		{
			Zeitlinie retval = null;
			Monat von, bis;
			decimal zu;

			retval = new Zeitlinie(this.Bezeichnung);

			foreach (DarlehenZuschussKondition dk in this.ZuschuesseListe)
			{
				zu = dk.Prozentsatz * this.Bankdarlehen / 100 / 12;
				retval.AddParameter(new Parameter(dk.Bezeichnung, dk.Von, dk.Bis, zu));
			}//foreach
			if (this.GetsAnnuitaetenzuschuss)
			{
				von = null;
				bis = null;
				if (this.Rueckzahlungsrate != 0.0M)
				{
					von = new Monat(this.Beratung.Fertigstellungsdatum);
					bis = von.AddMonths((int)this.Laufzeit*12 - 1);
					retval.AddParameter(new Parameter(string.Format("Rückzahlung Bankdarlehen {0} %", 
						this.ZinsenProzent), 
						von, bis, -this.Rueckzahlungsrate));
				}//if
			}//if

			return retval;
		}
	}//class
}//namespace
