/*
 * Computes subsidies for renovating or extending a dwelling. Inputs are kept as strings in Context
 * under "FoerderVorlage_7": renovation kind, subsidy type, heritage and eco flags, extension area,
 * solar amount, own or borrowed funds, term and interest rate. Term and rate default to values
 * from the current FoerderStichtag_1. Granted checks the area rules, and GetBasis takes the
 * smaller of the funds and the eligible costs. From that basis either an annuity-based monthly
 * rate with a percentage subsidy or a one-time percentage payment is derived. The printable
 * properties and GetZeitlinie show only the branch chosen by CurrentFoerderTyp, except that a
 * positive solar amount is listed as a one-time item in either case.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Utility;
using EinkommenItem = BriraFen.Wohnbau.Foerderungen.Utility.EinkommenItem;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen
{
	public class FoerderVorlage_7 : FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IPrintableZuschuesse, IPrintableZuschuesseEinmalig, IZeitlinie
	{
		/// <summary>
		/// Konstruktor
		/// </summary>
		public FoerderVorlage_7()
		{
		}
		
		public override Type ViewerType
		{
			get
			{
				return (typeof(BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls.ctlFoerderVorlage_7));
			}
		}
		
		/// <summary>
		/// Gibt den FoerderStichtag_1 zurück, welcher von dieser Vorlage verwendet wird.
		/// </summary>
		public FoerderStichtag_1 Stichtag
		{
			get
			{
				return (FoerderStichtag as FoerderStichtag_1);
			}
		}
		
		/// <summary>
		/// Income limits, created on first read; only 1 and 2 persons have entries.
		/// </summary>
		private EinkommenCollection einkommenCol;
		public EinkommenCollection EinkommenCollection
		{
			get 
			{ 
				if(einkommenCol == null)
				{
					einkommenCol = new EinkommenCollection(250.0M);
					einkommenCol.Add(new EinkommenItem(1, 2100M));
					einkommenCol.Add(new EinkommenItem(2, 3500M));
				}
				return einkommenCol; 
			}
		}
		
		/// <summary>
		/// Pairs a person count with the largest usable area counted for it.
		/// </summary>
		public class FoerderNutzflaeche
		{
			public class Collection : System.Collections.IEnumerable
			{
				/// <summary>
				/// Counts above the number of entries map to the last entry, so 6 persons give 110
				/// with four entries. Otherwise the entries are searched for an exact person match,
				/// and a count with no match, such as 0, throws ArgumentException. Because the code
				/// compares with list.Count rather than the highest stored count, entries for 1 to
				/// n must all be present.
				/// </summary>
				public decimal this[int personen] 
				{
					get
					{
						FoerderNutzflaeche result = null;
						if(personen > list.Count)
						{
							result = LastItem;
						}
						else
						{
							foreach(FoerderNutzflaeche item in list)
							{
								if(item.Personen == personen)
								{
									result = item;
									break;
								}
							}
						}
						if(result == null)
						{
							throw new ArgumentException(string.Format("Kein FoerderNutzflaechen Item für {0} Personen gefunden!", personen.ToString()));
						}
						return result.Nutzflaeche;
					}
				}
				public FoerderNutzflaeche LastItem
				{
					get 
					{ 
						// Needs at least one entry; on an empty list the ArrayList index -1
						// throws.
						return (list[list.Count-1] as FoerderNutzflaeche);
					}
				}
				
				public void Add(FoerderNutzflaeche item)
				{
					list.Add(item);
				}
				
				public System.Collections.IEnumerator GetEnumerator()
				{
					return list.GetEnumerator();
				}
				private System.Collections.ArrayList list = new System.Collections.ArrayList();
			}
			
			private int personen;
			private decimal nutzflaeche = 0.0M;
			public FoerderNutzflaeche(int personen, decimal nutzflaeche)
			{
				this.personen = personen;
				this.nutzflaeche = nutzflaeche;
			}
			
			public int Personen
			{
				get{return personen;}
			}
			
			public decimal Nutzflaeche
			{
				get{return nutzflaeche;}
			}
		}
		private FoerderNutzflaeche.Collection fnCol;
		public FoerderNutzflaeche.Collection FoerderNutzflaecheCollection
		{
			get
			{
				if(fnCol == null)
				{
					// Area caps for 1 to 4 persons, built once.
					fnCol = new FoerderNutzflaeche.Collection();
					fnCol.Add(new FoerderNutzflaeche(1, 85M));
					fnCol.Add(new FoerderNutzflaeche(2, 85M));
					fnCol.Add(new FoerderNutzflaeche(3, 95M));
					fnCol.Add(new FoerderNutzflaeche(4, 110M));
				}
				return fnCol;
			}
		}
		
		private System.Collections.ArrayList auswahl;
		public System.Collections.ArrayList Auswahl
		{
			get
			{
				if(auswahl == null)
				{
					auswahl = new ArrayList();
					// The values are the FoerderTypes constants that CurrentFoerderTyp is compared
					// with in the printable properties and GetZeitlinie.
					auswahl.Add(new TextValuePair("Annuitätenzuschuss", FoerderTypes.ANNUITAETENZUSCHUSS));
					auswahl.Add(new TextValuePair("Einmaliger Zuschuss", FoerderTypes.EINMALZUSCHUSS));
				}
				return auswahl;
			}
		}
		
		private System.Collections.ArrayList sanierungsArten;
		public System.Collections.ArrayList SanierungsArten
		{
			get
			{
				if(sanierungsArten == null)
				{
					sanierungsArten = new ArrayList();
					// Values 0 and 1 match CurrentSanierungsArt: 0 is tested by Wohnhaussanierung,
					// 1 by Granted.
					sanierungsArten.Add(new TextValuePair("Wohnhaussanierung", 0));
					sanierungsArten.Add(new TextValuePair("Erweiterung", 1));
				}
				return sanierungsArten;
			}
		}
		
		public int CurrentSanierungsArt
		{
			get
			{
				return Convert.ToInt32(Context.GetString("FoerderVorlage_7", "CurrentSanierungsArt", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_7", "CurrentSanierungsArt", value.ToString());
			}
		}
		
		public int CurrentFoerderTyp
		{
			get
			{
				return Convert.ToInt32(Context.GetString("FoerderVorlage_7", "CurrentFoerderTyp", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_7", "CurrentFoerderTyp", value.ToString());
			}
		}

		public bool Wohnhaussanierung
		{
			// Only 0 counts as a full renovation; any other value selects Erweiterungsflaeche in
			// FoerderbareKosten.
			get{return CurrentSanierungsArt == 0;}
		}

		public bool Denkmalschutz
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_7", "Denkmalschutz", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_7", "Denkmalschutz", value.ToString());
			}
		}
	
		public bool Oekobonus
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_7", "Oekobonus", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_7", "Oekobonus", value.ToString());
			}
		}
	
		public decimal Erweiterungsflaeche
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_7", "Erweiterungsflaeche", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_7", "Erweiterungsflaeche", value.ToString());
			}
		}
	
		public decimal Solaranlage
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_7", "Solaranlage", "0"));
			}
			set
			{
				// Flags amounts above MaxSolaranlageBetrag, which is 3200.
				BrokenRules.Assert("SolaranlageZuHoch", 
					string.Format("Der maximale Förderbetrag für Solaranlagen beträgt {0}!",
					Format.Betrag(MaxSolaranlageBetrag, 2)), (value > MaxSolaranlageBetrag));
				Context.WriteString("FoerderVorlage_7", "Solaranlage", value.ToString());
			}
		}
	
		public decimal EigenFremdmittel
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_7", "EigenFremdmittel", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_7", "EigenFremdmittel", value.ToString());
			}
		}
		
		public virtual decimal MaxSolaranlageBetrag
		{
			get
			{
				return 3200M;
			}
		}
		
		public int Laufzeit
		{
			get
			{
				// When nothing is stored, falls back to the FoerderStichtag_1 maintenance term, so
				// Stichtag is needed even to read the default.
				return Convert.ToInt32(Context.GetString("FoerderVorlage_7", "Laufzeit", Stichtag.WartungLaufzeitSanierung.ToString()));
			}
			set
			{
				// The rule is flagged for terms under 10 years.
				BrokenRules.Assert("UngültigeLaufzeit", "Die Laufzeit des Darlehens muss mindestens 10 Jahre betragen!", (value < 10));
				Context.WriteString("FoerderVorlage_7", "Laufzeit", value.ToString());				
			}
		}
		
		private int LaufzeitZuschuss
		{
			get
			{
				// Subsidy term: the loan term capped at 12 years, so 20 gives 12 and 10 stays 10.
				int result = Laufzeit;
				if(result > 12)
					result = 12;
				return result;
			}
		}
		
		public virtual decimal Zinssatz
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_7", "Zinssatz", Stichtag.WartungZinssatzSanierung.ToString()));
			}
			set
			{
				Context.WriteString("FoerderVorlage_7", "Zinssatz", value.ToString());								
			}
		}
		
		public virtual decimal FoerderbareKosten
		{
			get
			{
				decimal result = 0.0M;
				// Area times a rate per m²: 660 with Denkmalschutz, otherwise 510. The area is the
				// capped Nutzflaeche for a full renovation and Erweiterungsflaeche otherwise; 95
				// m² without Denkmalschutz gives 48450.
				if(Denkmalschutz)
				{
					if(Wohnhaussanierung)
					{
						result = Nutzflaeche * 660.0M;
					}
					else
					{
						result = Erweiterungsflaeche * 660.0M;
					}
				}
				else
				{
					if(Wohnhaussanierung)
					{
						result = Nutzflaeche * 510.0M;
					}
					else
					{
						result = Erweiterungsflaeche * 510.0M;
					}
				}
				return result;
			}
		}
		
		public decimal Nutzflaeche
		{
			get
			{
				decimal result = 0.0M;
				// The Stichtag area capped by the entry for the person count, so 3 persons with
				// 120 m² give 95; 0 when no persons are set.
				if(Stichtag.Personen > 0)
				{ 
					if(Stichtag.Nutzflaeche <= FoerderNutzflaecheCollection[Stichtag.Personen])
					{
						result = Stichtag.Nutzflaeche;
					}
					else
					{
						result = FoerderNutzflaecheCollection[Stichtag.Personen];
					}
				}
				return result;
			}
		}
		
		public decimal MaxErweiterungsflaeche
		{
			get
			{
				return 150.0M;
			}
		}
		
		public virtual bool EinkommenZuHoch
		{
			get
			{
				bool result = false;
				if(Stichtag.Personen > 0)
				{ 
					result = Stichtag.Einkommen > EinkommenCollection[Stichtag.Personen].Grenze;
				}
				return result;
			}
		}
		
		private bool Granted
		{
			get
			{
				bool result = false;
				if(Stichtag.Personen > 0)
				{ 
					// An extension needs at least 10 m² and existing plus extension area of at
					// most 150; any other kind is granted as soon as persons are set.
					if(CurrentSanierungsArt == 1)
					{
						if((Erweiterungsflaeche >= 10) && ((Erweiterungsflaeche + Stichtag.Nutzflaeche) <= 150M))
						{
							result = true;
						}
					}
					else
					{
						result = true;
					}
				}
				// The rule is only flagged once funds or an extension area have been entered, so
				// an empty form shows no error. Reading Granted can therefore change BrokenRules
				// and call Validate, and GetBasis does this on each call.
				if((EigenFremdmittel > 0M) || (Erweiterungsflaeche > 0M))
				{
					BrokenRules.Assert("NutzflaecheUngueltig", "Keine Gewährung der Förderung, da die eingegebene Fläche ungültig ist!", !result);
					Validate();
				}
				return result;
			}
		}

		public IPrintableItem[] Darlehen
		{
			get
			{
				IPrintableItem[] result = null;
				PrintableItem prItem = null;
				if((CurrentFoerderTyp == FoerderTypes.ANNUITAETENZUSCHUSS) && (GetBasis() > 0M))
				{
					result = new IPrintableItem[1];
					prItem = new PrintableItem("Förderbares Darlehen", string.Empty, GetBasis());
					result[0] = prItem;
				}
				else
				{
					result = new IPrintableItem[0];
				}
				return result;
			}
		}
		
		public virtual IPrintableItem[] Raten
		{
			get
			{
				IPrintableItem[] result = null;
				StringBuilder inp = null;
				PrintableItem prItem = null;
				if((CurrentFoerderTyp == FoerderTypes.ANNUITAETENZUSCHUSS) && (GetRate() > 0M))
				{
					result = new IPrintableItem[1];
					inp = new StringBuilder();
					// Zinssatz is shown with three decimals.
					inp.Append(string.Format("\t{0} Jahre Laufzeit, {1} % Zinssatz", Laufzeit.ToString(), Format.Betrag(Zinssatz, 3)));
					prItem = new PrintableItem("Förderbares Darlehen", inp.ToString(), GetRate());
					result[0] = prItem;
				}
				else
				{
					result = new IPrintableItem[0];
				}
				return result;
			}
		}
		
		public IPrintableItem[] Zuschuesse
		{
			get
			{
				IPrintableItem[] result = null;
				StringBuilder inp = null;
				PrintableItem prItem = null;
				if((CurrentFoerderTyp == FoerderTypes.ANNUITAETENZUSCHUSS) && (GetZuschuss() > 0M))
				{
					result = new IPrintableItem[1];
					// Shows LaufzeitZuschuss, so a 20-year loan is printed with a 12-year subsidy
					// term.
					inp = new StringBuilder(string.Format("{0} Jahre Laufzeit", LaufzeitZuschuss.ToString()));
					prItem = new PrintableItem("Annuitätenzuschuss Tiroler WBF", inp.ToString(), GetZuschuss());
					result[0] = prItem;
				}
				else
				{
					result = new IPrintableItem[0];
				}
				return result;
			}
		}

		public virtual IPrintableItem[] ZuschuesseEinmalig
		{
			get
			{
				IPrintableItem[] result = null;
				PrintableItem prItem = null;
				// The solar amount is its own item after the one-time payment. It is also listed
				// alone when the type is not EINMALZUSCHUSS or the payment is 0.
				if((CurrentFoerderTyp == FoerderTypes.EINMALZUSCHUSS) && (GetEinmalZuschuss() > 0M))
				{
					prItem = new PrintableItem("Einmalzuschuss Tiroler WBF", string.Empty, GetEinmalZuschuss());
					if(Solaranlage > 0M)
					{
						result = new IPrintableItem[2];
						result[0] = prItem;
						prItem = new PrintableItem("Einmalzuschuss Tiroler WBF Solaranlage", string.Empty, Solaranlage);
						result[1] = prItem;
					}
					else
					{
						result = new IPrintableItem[1];
						result[0] = prItem;						
					}
				}
				else if(Solaranlage > 0M)
				{
					result = new IPrintableItem[1];
					prItem = new PrintableItem("Einmalzuschuss Tiroler WBF Solaranlage", string.Empty, Solaranlage);
					result[0] = prItem;
				}
				else
				{
					result = new IPrintableItem[0];
				}
				return result; 
			}
		}

		public decimal GetBasis()
		{
			decimal result = 0.0M;
			// 0 when not granted; funds of 60000 against costs of 48450 give 48450, and funds of
			// 30000 give 30000.
			if(Granted)
			{
				if(EigenFremdmittel > FoerderbareKosten)
				{
					result = FoerderbareKosten;
				}
				else
				{
					result = EigenFremdmittel;
				}
			}
			return result;
		}
		
		protected virtual decimal ProzentsatzEinmalzuschuss
		{
			get
			{
				if(Oekobonus)
				{
					return 20.0M;
				}
				else
				{
					return 15.0M;
				}
			}
		}
		
		public virtual decimal GetEinmalZuschuss()
		{
			decimal result = 0.0M;
			// 15 % of the basis, or 20 % with Oekobonus; a basis of 48450 gives 7267.50 or 9690.
			result = GetBasis() * ProzentsatzEinmalzuschuss / 100.0M;
			return result;
		}

		protected virtual decimal ProzentsatzZuschuss
		{
			get
			{
				if(Oekobonus)
				{
					return 30.0M;
				}
				else
				{
					return 25.0M;
				}
			}
		}

		public virtual decimal GetZuschuss()
		{
			decimal result = 0.0M;
			decimal temp = 0.0M;
			temp = ProzentsatzZuschuss;
			// 25 % of a monthly rate, or 30 % with Oekobonus. For terms over 12 years the
			// percentage is taken from GetRateFiktiv, the rate of a 12-year loan on the same
			// basis, matching the 12-year LaufzeitZuschuss.
			if(Laufzeit > 12)
			{
				result = GetRateFiktiv() * temp / 100.0M;
			}
			else
			{
				result = GetRate() * temp / 100.0M;
			}
			return result;
		}

		public virtual decimal GetRate()
		{
			decimal result = 0.0M;
			AkEngineFoerderung ak = null;
			// A new AkEngineFoerderung is built on each call from the basis, Zinssatz and Laufzeit
			// in years, with half-year periods, the 30/360 day type and in-arrears payment.
			ak = new AkEngineFoerderung(
				GetBasis(),
				0.0M, 
				0.0M,
				Zinssatz,
				BriraFen.Wohnbau.Bll.Periode.GetPeriode(BriraFen.Wohnbau.Bll.Periode.ID_HalbJahr),
				BriraFen.Wohnbau.Bll.Kredit.ZinstageTyp.GetZinstageTyp(BriraFen.Wohnbau.Bll.Kredit.ZinstageTyp.Id_30360),
				BriraFen.Wohnbau.Bll.Periode.GetPeriode(BriraFen.Wohnbau.Bll.Periode.ID_HalbJahr),
				BriraFen.Wohnbau.Bll.Kredit.ZahlungsweiseTyp.GetZahlungsweiseTyp(BriraFen.Wohnbau.Bll.Kredit.ZahlungsweiseTyp.Nachschuessig),
				Laufzeit + 0.0M);
			result = ak.GetRate();
			// Periode.Monatlich turns the half-year rate from the engine into the monthly figure
			// used by Raten, GetZuschuss and GetZeitlinie.
			result = BriraFen.Wohnbau.Bll.Periode.Monatlich(result, BriraFen.Wohnbau.Bll.Periode.GetPeriode(BriraFen.Wohnbau.Bll.Periode.ID_HalbJahr));
			return result;
		}

		public decimal GetRateFiktiv()
		{
			decimal result = 0.0M;
			AkEngineFoerderung ak = null;
			ak = new AkEngineFoerderung(
				GetBasis(),
				0.0M, 
				0.0M,
				Zinssatz,
				BriraFen.Wohnbau.Bll.Periode.GetPeriode(BriraFen.Wohnbau.Bll.Periode.ID_HalbJahr),
				BriraFen.Wohnbau.Bll.Kredit.ZinstageTyp.GetZinstageTyp(BriraFen.Wohnbau.Bll.Kredit.ZinstageTyp.Id_30360),
				BriraFen.Wohnbau.Bll.Periode.GetPeriode(BriraFen.Wohnbau.Bll.Periode.ID_HalbJahr),
				BriraFen.Wohnbau.Bll.Kredit.ZahlungsweiseTyp.GetZahlungsweiseTyp(BriraFen.Wohnbau.Bll.Kredit.ZahlungsweiseTyp.Nachschuessig),
				12.0M);
			result = ak.GetRate();
			result = BriraFen.Wohnbau.Bll.Periode.Monatlich(result, BriraFen.Wohnbau.Bll.Periode.GetPeriode(BriraFen.Wohnbau.Bll.Periode.ID_HalbJahr));
			return result;
		}
		
		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie result = null;
			Zeitlinie.Monat startMonat = null;
			Zeitlinie.Monat endMonat = null;
			result = new Zeitlinie(Bezeichnung);
			// For the annuity type, repayment runs Laufzeit*12 months and the subsidy
			// LaufzeitZuschuss*12 months, both counted from the completion month inclusive. A
			// 20-year term gives 240 months of negative rate and 144 months of positive subsidy.
			// The one-time type leaves the timeline empty.
			if(CurrentFoerderTyp == FoerderTypes.ANNUITAETENZUSCHUSS)
			{
				startMonat = new Zeitlinie.Monat(Stichtag.Beratung.Fertigstellungsdatum);
				endMonat = startMonat.AddMonths((Laufzeit*12) - 1);
				result.AddParameter(new Zeitlinie.Parameter("monatliche Rückzahlung Darlehen", startMonat, endMonat, (-GetRate())));
				endMonat = startMonat.AddMonths((LaufzeitZuschuss*12) - 1);
				result.AddParameter(new Zeitlinie.Parameter("monatlicher Annuitätenzuschuss", startMonat, endMonat, (+GetZuschuss())));
			}
			return result;
		}
	}
}
