/*
 * Computes a rental housing loan. The loan is granted only if the household's yearly eligible
 * income is within the limit for its size, and it then equals 365 times the smaller of the actual
 * and the eligible usable area. The loan amount drives the monthly 1% interest, two one-element
 * printable lists and a timeline built from a 30-year schedule of dated conditions starting at the
 * completion month. All reads go through FoerderStichtag, which must be a FoerderStichtag_1 whose
 * Context is a Beratung; otherwise the casts yield null and member access throws. The condition
 * fields are rebuilt on every read, while einkommenCol is built once.
 */
using System;
using System.Text;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;
using EinkommenCollection = BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage.EinkommenCollection;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
	/// <summary>
	/// Summary description for FoerderVorlage_1 (Miete Syverex)
	/// </summary>
	public class FoerderVorlage_1 : FoerderVorlage, IPrintableRaten, IPrintableDarlehen, IZeitlinie
	{
		#region Felder
		/// <summary>
		/// Reused across calls; GetDarlehen overwrites its Personen and Jungfamilie before reading
		/// the eligible area.
		/// </summary>
		protected FoerderNutzflaeche	foerdernutzflaeche;
		/// <summary>
		/// Each of these three fields holds the list from the last read of Kapitalraten,
		/// ZinsenUndRaten or DarlehenVerzinsung; every read replaces it with a fresh list.
		/// </summary>
		protected Konditionen			kapitalraten;
		protected Konditionen			zinsenUndRaten;
		protected Konditionen			zinsen; 
		/// <summary>
		/// Filled on first read by whichever of EinkommenCollection or EinkommenCol is read first;
		/// both fill it with the same values.
		/// </summary>
		protected EinkommenCollection	einkommenCol;
		#endregion 
		
		/// <summary>
		/// Standardkonstruktor
		/// </summary>
		public FoerderVorlage_1()
		{
			foerdernutzflaeche = new FoerderNutzflaeche();
		}

		#region Eigenschaften	
	
		/// <summary>
		/// FoerderNutzflaeche von StichtagFoerder_1
		/// </summary>
		public FoerderNutzflaeche Foerdernutzflaeche
		{
			get
			{
				return foerdernutzflaeche;
			}
		}

		/// <summary>
		/// Einkommensgrenzen 
		/// </summary>
		public virtual EinkommenCollection EinkommenCollection
		{
			get 
			{
				if(einkommenCol == null)
				{
					// 3920 is applied per person of distance from the last item when no exact
					// entry exists.
					einkommenCol = new EinkommenCollection(3920.0M); //Basiseinkommen
					
					// Limits for 1 to 4 persons; larger households are extrapolated, e.g. 6
					// persons: 67200 + 2 × 3920 = 75040.
					einkommenCol.Add(new EinkommenGrenzeItem(1,35700.0M));
					einkommenCol.Add(new EinkommenGrenzeItem(2,53200.0M));
					einkommenCol.Add(new EinkommenGrenzeItem(3,60200.0M));
					einkommenCol.Add(new EinkommenGrenzeItem(4,67200.0M));
				}
				return einkommenCol;
			}
			// Replacing the collection also changes the limits used by EinkommenCol and therefore
			// by the income check, since both read einkommenCol.
			set {einkommenCol = value;}
		}

		public override Type ViewerType
		{
			get { return typeof(BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls.ctlFoerderVorlage_1); }
		}
		
		/// <summary>
		/// Beratung von Einkommen holen 
		/// </summary>
		protected Beratung Beratung
		{
			get
			{
				// Null when the Context is not a Beratung; every schedule and the income check
				// then throw on their first member access.
				return (FoerderStichtag_1.Context as BriraFen.Wohnbau.Bll.Beratung);
			}
		}


		/// <summary>
		/// FoerderStichtag geployed
		/// </summary>
		public FoerderStichtag_1 FoerderStichtag_1
		{
			get
			{
				// Null when the deadline object is of another type; GetDarlehen and the income
				// check read it directly, so it must be a FoerderStichtag_1.
				return (FoerderStichtag as FoerderStichtag_1);
			}
		}

		/// <summary>
		/// Jungfamilie Ja/Nein
		/// </summary>
		public bool Jungfamilie
		{
			get
			{
				// Stored as text under section Eigenheim, key Jungfamilie; a missing entry means
				// false. The setter writes True or False, which Convert.ToBoolean reads back; any
				// other stored text throws FormatException.
				return Convert.ToBoolean(Context.GetString("Eigenheim","Jungfamilie","false"));
			}
			set
			{
				Context.WriteString("Eigenheim", "Jungfamilie",value.ToString());
			}
		}
		#endregion

		#region Konditionen
				
		public Konditionen DarlehenVerzinsung
		{
			get
			{
				Zeitlinie.Monat von			  = null;
				Zeitlinie.Monat bis			  = null;

				von							  = new Zeitlinie.Monat(Beratung.Fertigstellungsdatum);
				zinsen						  = new Konditionen();
					
				// Start plus 359 months gives 360 months, i.e. 30 years, at 1% from the completion
				// month.
				bis								 = von.AddMonths(359);
				
				zinsen.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(1.0M,
					von, bis,"Zinsen 1%"));

				return 	zinsen;
			}
		}

		/// <summary>
		/// Konditionen für Kapitalraten
		/// </summary>
		public Konditionen Kapitalraten
		{
			get
			{
				Zeitlinie.Monat	von  = null;
				Zeitlinie.Monat	bis  = null;

				von  = new Zeitlinie.Monat(Beratung.Fertigstellungsdatum);
				kapitalraten = new Konditionen();
				
				// The first 60 months carry no capital rate, and each block spans 60 months. With
				// completion as month 0, 2% runs over months 60–119, 3% over 120–179, and so on
				// until 6% ends at 359, the same last month as DarlehenVerzinsung.
				von	= von.AddMonths(60);
				bis = von.AddMonths(59);

				kapitalraten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(2.0M,
					von, bis,"monatliche Rate 2%"));


				// Each block starts the month after the previous one ends, so blocks neither
				// overlap nor leave gaps.
				von = bis.AddMonths(1);
				bis = von.AddMonths(59);

				kapitalraten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(3.0M,
					von, bis,"monatliche Rate 3%"));

				von = bis.AddMonths(1);
				bis = von.AddMonths(59);

				kapitalraten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(4.0M,
					von, bis,"monatliche Rate 4%"));

				von = bis.AddMonths(1);
				bis = von.AddMonths(59);

				kapitalraten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(5.0M,
					von, bis,"monatliche Rate 5%"));

				von = bis.AddMonths(1);
				bis = von.AddMonths(59);

				kapitalraten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(6.0M,
					von, bis,"monatliche Rate 6%"));

				return 	kapitalraten;
			}
		}

		/// <summary>
		/// Einkommensgrenzen laut Foerderstichtag
		/// </summary>
		public virtual EinkommenCollection EinkommenCol
		{
			get 
			{
				if(einkommenCol == null)
				{
					einkommenCol = new EinkommenCollection(3920.0M); //Basiseinkommen
					
					einkommenCol.Add(new EinkommenGrenzeItem(1,35700.0M));
					einkommenCol.Add(new EinkommenGrenzeItem(2,53200.0M));
					einkommenCol.Add(new EinkommenGrenzeItem(3,60200.0M));
					einkommenCol.Add(new EinkommenGrenzeItem(4,67200.0M));
				}
				return einkommenCol;
			}
		}
		
		#endregion

		#region Override
		/// <summary>
		/// OZ
		/// </summary>
		public override void Validate()
		{
			// Adds no checks of its own.
			base.Validate();
		}

		/// <summary>
		/// Förderbares Jahreseinkommen innerhalb der Einkommensgrenze laut Personenanzahl
		/// </summary>
		public virtual bool EinkommenUnterEinkommensgrenze
		{
			get
			{
				// An income equal to the limit still counts as within it: with 2 persons the limit
				// is 53200, so a yearly income of exactly 53200 qualifies. The lookup uses the
				// stichtag's person count and extrapolates beyond 4 persons.
				if (Beratung.Einkommen.FoerderbareSummeJahr > EinkommenCol[FoerderStichtag_1.Personen].Einkommen)
				{
					return false;
				}
				return true;
			}
		}

		/// <summary>
		/// Darlehen, hängt von den Einkommensgrenzen ab.
		/// </summary>
		/// <returns></returns>
		public virtual decimal GetDarlehen()
		{
			decimal ret			= 0.0M;
			decimal nutzflaeche	= 0.0M;

			// Over the limit, the loan is zero, and so are the interest and every timeline amount
			// derived from it.
			if (!EinkommenUnterEinkommensgrenze)
				return 0.0M;

			// Above the maximum usable area the loan stays 0.
			if (FoerderStichtag_1.Nutzflaeche <= FoerderStichtag_1.MaxNutzflaeche)
			{
				foerdernutzflaeche.Personen = FoerderStichtag_1.Personen;
				foerdernutzflaeche.Jungfamilie = Jungfamilie;
				// The smaller of actual and eligible area is used: with eligible 90, actual 80
				// gives 80 × 365 = 29200, and actual 100 gives 90 × 365 = 32850.
				nutzflaeche = foerdernutzflaeche.FoerderNutzflache;
			
				//Ist die wirkliche Nutzfläche kleiner als die Fördernutzfläche, dann nur diese verrechnen
				if(FoerderStichtag_1.Nutzflaeche < nutzflaeche)
					ret = FoerderStichtag_1.Nutzflaeche * 365;
				else
					//Ansonsten nur die Fördernutzfläche verrechnen
					ret = nutzflaeche * 365.0M;
			}
			
			return ret;
		}

		/// <summary>
		/// Nichts! (Zuschüsse)
		/// </summary>
		/// <returns></returns>
		public virtual decimal GetValue()
		{
			// Always zero; this template's amount lies in GetDarlehen.
			return new decimal(0);
		}

		/// <summary>
		/// Darlehen * Zinsen
		/// </summary>
		/// <returns></returns>
		public virtual decimal GetZinsen()
		{
			decimal summe = 0.0M;

			// One month of 1% yearly interest, Darlehen / 100 / 12: e.g. 32850 gives 27.375. The
			// loan is recomputed on every call, including the income check.
			summe = GetDarlehen() * new decimal(1) / new decimal(100) / new decimal(12);

			return summe;
		}


		/// <summary>
		///	 Zinsen und monatliche Rate
		/// </summary>
		public virtual IPrintableItem[] Raten
		{
			get 
			{
				PrintableItem printit			   = null;
				StringBuilder bezeichnung		   = new StringBuilder();
			
				IPrintableItem[] konds             = null;
			
				konds                              = new IPrintableItem[1];
							
				// Fixed text that restates the Kapitalraten and DarlehenVerzinsung schedules; it
				// does not change if those schedules change.
				bezeichnung.Append("\tGesamtlaufzeit: 30 Jahre. 1% Zinsen p.a. für gesamte Laufzeit.\n");
				bezeichnung.Append("\tZusätzliche Kapital-Tilgungsraten: 1. bis 5. Jahr 0%,\n");
				bezeichnung.Append("\t 6. bis 10. Jahr 2%, 11. bis 15. Jahr 3%,\n");
				bezeichnung.Append("\t16. bis 20.Jahr 4%, 21. bis 25. Jahr 5%, 26. bis 30. Jahr 6%");

				// The amount printed is the monthly interest from GetZinsen, not a rate.
				printit = new PrintableItem("Wohnbauförderungsdarlehen", bezeichnung.ToString(), GetZinsen());
				konds[0] = printit;

				return konds;		
			}
		}

		/// <summary>
		/// Darlehenssumme
		/// </summary>
		public IPrintableItem[] Darlehen
		{
			get 
			{
				IPrintableItem[] ret = null;
				PrintableItem printit = null;
				// One item with an empty description and the full loan amount.
				printit = new PrintableItem("Wohnbauförderungsdarlehen",string.Empty , GetDarlehen());
				ret = new IPrintableItem[1];
				ret[0] = printit;
				return ret;		
			}
		}


		/// <summary>
		/// Zinsen und Rate
		/// </summary>
		public virtual Konditionen ZinsenUndRaten
		{
			get
			{
				Zeitlinie.Monat von			  = null;
				Zeitlinie.Monat bis			  = null;

				// Builds 26 monthly percentages of the original loan over 360 months: one 60-month
				// block followed by 25 one-year blocks.
				von							  = new Zeitlinie.Monat(Beratung.Fertigstellungsdatum);
				zinsenUndRaten				  = new Konditionen();
					
				//Kapitalrate 0% + Zinsen 1% je Jahr (12 Monate) von 1-5. Jahr
				bis						   = von.AddMonths(59);
				// 0.083333 is 1% / 12, i.e. interest only.
				zinsenUndRaten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(
					0.083333M,von, bis,"monatliche Rate 0%, Zinsen 1%"));

				//Kapitalrate 6 - 10 Jahr = 2%
				von							  = bis.AddMonths(1);
				bis							  = von.AddMonths(11);
				// From year 6, the values match (capital rate + 1% × share still outstanding) /
				// 12. Year 6 is (2 + 1) / 12 = 0.25, and each further year at 2% lowers the value
				// by about 0.0017.
				zinsenUndRaten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(0.2500M,
					von, bis,"monatliche Rate 2%, Zinsen 1%"));
				
				von							  = bis.AddMonths(1);
				bis							  = von.AddMonths(11);
				// Years 7 to 10 keep the 2% label; only the percentage changes.
				zinsenUndRaten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(0.2483M,
					von, bis,"monatliche Rate 2%, Zinsen 1%"));

				von							  = bis.AddMonths(1);
				bis							  = von.AddMonths(11);
				zinsenUndRaten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(0.2467M,
					von, bis,"monatliche Rate 2%, Zinsen 1%"));
			
				von							  = bis.AddMonths(1);
				bis							  = von.AddMonths(11);
				zinsenUndRaten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(0.2450M,
					von, bis,"monatliche Rate 2%, Zinsen 1%"));
			
				von							  = bis.AddMonths(1);
				bis							  = von.AddMonths(11);
				zinsenUndRaten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(0.2433M,
					von, bis,"monatliche Rate 2%, Zinsen 1%"));
			
				von							  = bis.AddMonths(1);
				bis							  = von.AddMonths(11);
				// Year 11: 10% has been repaid, so (3 + 0.90) / 12 = 0.325.
				zinsenUndRaten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(0.3250M,
					von, bis,"monatliche Rate 3%, Zinsen 1%"));
			
				von							  = bis.AddMonths(1);
				bis							  = von.AddMonths(11);
				zinsenUndRaten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(0.3225M,
					von, bis,"monatliche Rate 3%, Zinsen 1%"));

				von							  = bis.AddMonths(1);
				bis							  = von.AddMonths(11);
				zinsenUndRaten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(0.3200M,
					von, bis,"monatliche Rate 3%, Zinsen 1%"));
			
				von							  = bis.AddMonths(1);
				bis							  = von.AddMonths(11);
				zinsenUndRaten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(0.3175M,
					von, bis,"monatliche Rate 3%, Zinsen 1%"));
		
				von							  = bis.AddMonths(1);
				bis							  = von.AddMonths(11);
				zinsenUndRaten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(0.3150M, 
					von, bis,"monatliche Rate 3%, Zinsen 1%"));

				von							  = bis.AddMonths(1);
				bis							  = von.AddMonths(11);
				// Year 16: 25% has been repaid, so (4 + 0.75) / 12 = 0.3958.
				zinsenUndRaten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(0.3958M,
					von, bis,"monatliche Rate 4%, Zinsen 1%"));

				von							  = bis.AddMonths(1);
				bis							  = von.AddMonths(11);
				zinsenUndRaten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(0.3925M,
					von, bis,"monatliche Rate 4%, Zinsen 1%"));
			
				von							  = bis.AddMonths(1);
				bis							  = von.AddMonths(11);
				zinsenUndRaten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(0.3892M,
					von, bis,"monatliche Rate 4%, Zinsen 1%"));

				von							  = bis.AddMonths(1);
				bis							  = von.AddMonths(11);
				zinsenUndRaten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(0.3858M,
					von, bis,"monatliche Rate 4%, Zinsen 1%"));
			
				von							  = bis.AddMonths(1);
				bis							  = von.AddMonths(11);
				zinsenUndRaten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(0.3825M,
					von, bis,"monatliche Rate 4%, Zinsen 1%"));

				von							  = bis.AddMonths(1);
				bis							  = von.AddMonths(11);
				// Year 21: 45% has been repaid, so (5 + 0.55) / 12 = 0.4625.
				zinsenUndRaten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(0.4625M,
					von, bis,"monatliche Rate 5%, Zinsen 1%"));

				von							  = bis.AddMonths(1);
				bis							  = von.AddMonths(11);
				zinsenUndRaten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(0.4583M,
					von, bis,"monatliche Rate 5%, Zinsen 1%"));
			
				von							  = bis.AddMonths(1);
				bis							  = von.AddMonths(11);
				zinsenUndRaten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(0.4542M,
					von, bis,"monatliche Rate 5%, Zinsen 1%"));
			
				von							  = bis.AddMonths(1);
				bis							  = von.AddMonths(11);
				zinsenUndRaten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(0.4500M,
					von, bis,"monatliche Rate 5%, Zinsen 1%"));
			
				von							  = bis.AddMonths(1);
				bis							  = von.AddMonths(11);
				zinsenUndRaten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(0.4458M, 
					von, bis,"monatliche Rate 5%, Zinsen 1%"));
			
				von							  = bis.AddMonths(1);
				bis							  = von.AddMonths(11);
				// Year 26: 70% has been repaid, so (6 + 0.30) / 12 = 0.525. Year 30 gives (6 +
				// 0.06) / 12 = 0.505, and the last block ends at month 359.
				zinsenUndRaten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(0.5250M,
					von, bis,"monatliche Rate 6%, Zinsen 1%"));

				von							  = bis.AddMonths(1);
				bis							  = von.AddMonths(11);
						zinsenUndRaten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(0.5200M,
					von, bis,"monatliche Rate 6%, Zinsen 1%"));
			
				von							  = bis.AddMonths(1);
				bis							  = von.AddMonths(11);
				zinsenUndRaten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(0.5150M,
					von, bis,"monatliche Rate 6%, Zinsen 1%"));
			
				von							  = bis.AddMonths(1);
				bis							  = von.AddMonths(11);
				zinsenUndRaten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(0.5100M,
					von, bis,"monatliche Rate 6%, Zinsen 1%"));
			
				von							  = bis.AddMonths(1);
				bis							  = von.AddMonths(11);
				zinsenUndRaten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(0.5050M,
					von, bis,"monatliche Rate 6%, Zinsen 1%"));

				return 	zinsenUndRaten;
			}
		}

		#endregion

		#region IZeitlinie Members

		/// <summary>
		/// Zeitlinie
		/// </summary>
		/// <returns></returns>
		public virtual Zeitlinie GetZeitlinie()
		{
			Zeitlinie zl = null;
			decimal zins = 0;

			// The timeline is named after the template's Bezeichnung.
			zl  = new Zeitlinie(this.Bezeichnung);

			// Each condition becomes a parameter over its own months, with the monthly payment as
			// a negative amount: e.g. 0.25% of 32850 is 82.125, entered as -82.125. ZinsenUndRaten
			// is rebuilt here and GetDarlehen is called once per condition.
			foreach(DarlehenZuschussKondition k in ZinsenUndRaten)
			{
				zins = k.Prozentsatz * this.GetDarlehen() / 100;
				zl.AddParameter(new Zeitlinie.Parameter(k.Bezeichnung, k.Von, k.Bis, -zins)); 
			}
	
			return zl;
		}

		#endregion
	}
}
