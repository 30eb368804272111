/*
 * Sets up one funding template on top of FoerderVorlage_7: fixed income limits, a photovoltaic
 * amount kept in Context, printable loan terms, a dated repayment schedule and a loan amount
 * computed from usable floor area. The constructor installs a FoerderNutzflaeche3 in
 * foerdernutzflaeche. GetDarlehen later fills that object with the household's persons and
 * Jungfamilie flag to get the area limit. ZinsenUndRaten starts at Beratung.Fertigstellungsdatum
 * and chains periods covering 30 years. Raten prints a matching text and passes GetZinsen() along
 * with it.
 */
using System;
using System.Text;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;

using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
	
	public class FoerderVorlage_15 : FoerderVorlage_7
	{
		// ctor
		public FoerderVorlage_15()
		{
			// GetDarlehen relies on this instance and sets Personen and Jungfamilie on it in each
			// call before reading the area limit.
			foerdernutzflaeche = new FoerderNutzflaeche3();
		}
		
		// eigene 
		public override FoerderStichtag FoerderStichtag
		{
			get { return base.FoerderStichtag; }
			set { base.FoerderStichtag = value; }
		}
		
		public FoerderStichtag_3 Stichtag_3
		{
			// The as-cast yields null when the stored stichtag is not a FoerderStichtag_3.
			get { return FoerderStichtag as FoerderStichtag_3; }
		}
		
		public override EinkommenCollection EinkommenCol
		{
			get 
			{
				// Built on first read and cached in einkommenCol, so later reads return the same
				// collection, including any changes callers make to it.
				if (einkommenCol == null)
				{
					einkommenCol = new EinkommenCollection((decimal)4310.0);
					// Items for keys 1 to 4 carry fixed limits in ascending order; the collection
					// constructor gets its own separate amount.
					einkommenCol.Add(new EinkommenGrenzeItem(1, (decimal)39310.0));
					einkommenCol.Add(new EinkommenGrenzeItem(2, (decimal)58580.0));
					einkommenCol.Add(new EinkommenGrenzeItem(3, (decimal)66280.0));
					einkommenCol.Add(new EinkommenGrenzeItem(4, (decimal)73990.0));
				}
				return einkommenCol;
			}
		}

		public decimal Photovoltaik
		{
			// Stored as text under section FoerderVorlage_15. A missing entry reads as 0, and text
			// that Convert.ToDecimal cannot parse under the current culture throws
			// FormatException.
			get {return Convert.ToDecimal(Context.GetString("FoerderVorlage_15", "Photovoltaik", "0")); }
			// value.ToString() also uses the current culture, so the stored text reads back
			// correctly when the same culture is in effect.
			set {Context.WriteString("FoerderVorlage_15", "Photovoltaik", value.ToString()); }
		}

		// override
		public override Type ViewerType
		{
			get { return typeof(ctlFoerderVorlage_15_090101); }
		}

		public override BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] Raten
		{
			get
			{
				BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] items = null;
				BriraFen.Wohnbau.Bll.PrintableItem it = null;
				StringBuilder bld = new StringBuilder();

				items = new BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[1];

				// The format string has no placeholders, so string.Format returns the text
				// unchanged; it describes 30 years of 1% interest with stepped repayment shares.
				bld.Append(string.Format("\tGesamtlaufzeit: 30 Jahre. 1% Zinsen p.a. für gesamte Laufzeit.\n\tZusätzliche Kapital-Tilgungsraten: 1. bis 5. Jahr 0%,\n\t 6. bis 10. Jahr 1%, 11. bis 15. Jahr 1,5%,\n\t16. bis 20.Jahr 2%, 21. bis 25. Jahr 2,5%, 26. bis 30. Jahr 3%"));
				it = new BriraFen.Wohnbau.Bll.PrintableItem("Wohnbauförderungsdarlehen zur Errichtung von Eigenheimen", bld.ToString(), GetZinsen());

				items[0] = it;

				return items;
			}
		}

		public override Foerderungen.Utility.Konditionen ZinsenUndRaten
		{
			get
			{
				BriraFen.Wohnbau.Bll.Zeitlinie.Monat VonDat = null;
				BriraFen.Wohnbau.Bll.Zeitlinie.Monat BisDat = null;

				// The schedule starts at the Beratung completion date. Every later period begins
				// one month after the previous period's end, so the ranges join without gaps.
				VonDat = new BriraFen.Wohnbau.Bll.Zeitlinie.Monat(Beratung.Fertigstellungsdatum);
				// A new Konditionen is built and stored in zinsenUndRaten on every read, replacing
				// the previous schedule.
				zinsenUndRaten = new Foerderungen.Utility.Konditionen();


				// BisDat lies 59 months after VonDat, so this first inclusive range spans 60
				// months, the five years labelled rate 0%.
				BisDat = VonDat.AddMonths(12*5 - 1);
				zinsenUndRaten.Add(new Foerderungen.Utility.DarlehenZuschussKondition(0.083333M, VonDat, BisDat, "monatliche Rate 0%, Zinsen 1%")); 

				VonDat = BisDat.AddMonths(1);
				// From here each period spans 12 months (VonDat plus 11). The 25 yearly periods
				// after the first 60 months add up to 360 months, matching the 30 years printed in
				// Raten.
				BisDat = VonDat.AddMonths(12-1);
				zinsenUndRaten.Add(new Foerderungen.Utility.DarlehenZuschussKondition(0.2500M, VonDat, BisDat, "monatliche Rate 2%, Zinsen 1%")); 

				VonDat = BisDat.AddMonths(1);
				BisDat = VonDat.AddMonths(12-1);
				zinsenUndRaten.Add(new Foerderungen.Utility.DarlehenZuschussKondition(0.2483M, VonDat, BisDat, "monatliche Rate 2%, Zinsen 1%")); 

				VonDat = BisDat.AddMonths(1);
				BisDat = VonDat.AddMonths(12-1);
				zinsenUndRaten.Add(new Foerderungen.Utility.DarlehenZuschussKondition(0.2467M, VonDat, BisDat, "monatliche Rate 2%, Zinsen 1%")); 

				VonDat = BisDat.AddMonths(1);
				BisDat = VonDat.AddMonths(12-1);
				zinsenUndRaten.Add(new Foerderungen.Utility.DarlehenZuschussKondition(0.2450M, VonDat, BisDat, "monatliche Rate 2%, Zinsen 1%")); 

				VonDat = BisDat.AddMonths(1);
				BisDat = VonDat.AddMonths(12-1);
				zinsenUndRaten.Add(new Foerderungen.Utility.DarlehenZuschussKondition(0.2433M, VonDat, BisDat, "monatliche Rate 2%, Zinsen 1%")); 

				VonDat = BisDat.AddMonths(1);
				BisDat = VonDat.AddMonths(12-1);
				// After every five yearly periods the label's rate steps up and the factor jumps;
				// within each group of five the factor decreases slightly from year to year.
				zinsenUndRaten.Add(new Foerderungen.Utility.DarlehenZuschussKondition(0.3250M, VonDat, BisDat, "monatliche Rate 3%, Zinsen 1%")); 

				VonDat = BisDat.AddMonths(1);
				BisDat = VonDat.AddMonths(12-1);
				zinsenUndRaten.Add(new Foerderungen.Utility.DarlehenZuschussKondition(0.3225M, VonDat, BisDat, "monatliche Rate 3%, Zinsen 1%")); 

				VonDat = BisDat.AddMonths(1);
				BisDat = VonDat.AddMonths(12-1);
				zinsenUndRaten.Add(new Foerderungen.Utility.DarlehenZuschussKondition(0.3200M, VonDat, BisDat, "monatliche Rate 3%, Zinsen 1%")); 

				VonDat = BisDat.AddMonths(1);
				BisDat = VonDat.AddMonths(12-1);
				zinsenUndRaten.Add(new Foerderungen.Utility.DarlehenZuschussKondition(0.3175M, VonDat, BisDat, "monatliche Rate 3%, Zinsen 1%")); 

				VonDat = BisDat.AddMonths(1);
				BisDat = VonDat.AddMonths(12-1);
				zinsenUndRaten.Add(new Foerderungen.Utility.DarlehenZuschussKondition(0.3150M, VonDat, BisDat, "monatliche Rate 3%, Zinsen 1%")); 

				VonDat = BisDat.AddMonths(1);
				BisDat = VonDat.AddMonths(12-1);
				zinsenUndRaten.Add(new Foerderungen.Utility.DarlehenZuschussKondition(0.3958M, VonDat, BisDat, "monatliche Rate 4%, Zinsen 1%")); 

				VonDat = BisDat.AddMonths(1);
				BisDat = VonDat.AddMonths(12-1);
				zinsenUndRaten.Add(new Foerderungen.Utility.DarlehenZuschussKondition(0.3925M, VonDat, BisDat, "monatliche Rate 4%, Zinsen 1%")); 

				VonDat = BisDat.AddMonths(1);
				BisDat = VonDat.AddMonths(12-1);
				zinsenUndRaten.Add(new Foerderungen.Utility.DarlehenZuschussKondition(0.3892M, VonDat, BisDat, "monatliche Rate 4%, Zinsen 1%")); 

				VonDat = BisDat.AddMonths(1);
				BisDat = VonDat.AddMonths(12-1);
				zinsenUndRaten.Add(new Foerderungen.Utility.DarlehenZuschussKondition(0.3858M, VonDat, BisDat, "monatliche Rate 4%, Zinsen 1%")); 

				VonDat = BisDat.AddMonths(1);
				BisDat = VonDat.AddMonths(12-1);
				zinsenUndRaten.Add(new Foerderungen.Utility.DarlehenZuschussKondition(0.3825M, VonDat, BisDat, "monatliche Rate 4%, Zinsen 1%")); 

				VonDat = BisDat.AddMonths(1);
				BisDat = VonDat.AddMonths(12-1);
				zinsenUndRaten.Add(new Foerderungen.Utility.DarlehenZuschussKondition(0.4625M, VonDat, BisDat, "monatliche Rate 5%, Zinsen 1%")); 

				VonDat = BisDat.AddMonths(1);
				BisDat = VonDat.AddMonths(12-1);
				zinsenUndRaten.Add(new Foerderungen.Utility.DarlehenZuschussKondition(0.4583M, VonDat, BisDat, "monatliche Rate 5%, Zinsen 1%")); 

				VonDat = BisDat.AddMonths(1);
				BisDat = VonDat.AddMonths(12-1);
				zinsenUndRaten.Add(new Foerderungen.Utility.DarlehenZuschussKondition(0.4542M, VonDat, BisDat, "monatliche Rate 5%, Zinsen 1%")); 

				VonDat = BisDat.AddMonths(1);
				BisDat = VonDat.AddMonths(12-1);
				zinsenUndRaten.Add(new Foerderungen.Utility.DarlehenZuschussKondition(0.4500M, VonDat, BisDat, "monatliche Rate 5%, Zinsen 1%")); 

				VonDat = BisDat.AddMonths(1);
				BisDat = VonDat.AddMonths(12-1);
				zinsenUndRaten.Add(new Foerderungen.Utility.DarlehenZuschussKondition(0.4458M, VonDat, BisDat, "monatliche Rate 5%, Zinsen 1%")); 

				VonDat = BisDat.AddMonths(1);
				BisDat = VonDat.AddMonths(12-1);
				zinsenUndRaten.Add(new Foerderungen.Utility.DarlehenZuschussKondition(0.5250M, VonDat, BisDat, "monatliche Rate 6%, Zinsen 1%")); 

				VonDat = BisDat.AddMonths(1);
				BisDat = VonDat.AddMonths(12-1);
				zinsenUndRaten.Add(new Foerderungen.Utility.DarlehenZuschussKondition(0.5200M, VonDat, BisDat, "monatliche Rate 6%, Zinsen 1%")); 

				VonDat = BisDat.AddMonths(1);
				BisDat = VonDat.AddMonths(12-1);
				zinsenUndRaten.Add(new Foerderungen.Utility.DarlehenZuschussKondition(0.5150M, VonDat, BisDat, "monatliche Rate 6%, Zinsen 1%")); 

				VonDat = BisDat.AddMonths(1);
				BisDat = VonDat.AddMonths(12-1);
				zinsenUndRaten.Add(new Foerderungen.Utility.DarlehenZuschussKondition(0.5100M, VonDat, BisDat, "monatliche Rate 6%, Zinsen 1%")); 

				VonDat = BisDat.AddMonths(1);
				BisDat = VonDat.AddMonths(12-1);
				// This 25th yearly period ends the schedule at month 360 after the start.
				zinsenUndRaten.Add(new Foerderungen.Utility.DarlehenZuschussKondition(0.5050M, VonDat, BisDat, "monatliche Rate 6%, Zinsen 1%")); 

				return zinsenUndRaten;
			}
		}

		public override decimal GetDarlehen()
		{
			decimal Darlehen = 0;
			decimal Grenze = 0;

			// When EinkommenUnterEinkommensgrenze is false, no loan is granted.
			if (!EinkommenUnterEinkommensgrenze)
				return 0;

			// An area above MaxNutzflaeche also yields 0, since Darlehen keeps its initial value.
			if (Stichtag.Nutzflaeche <= Stichtag.MaxNutzflaeche)
			{
				foerdernutzflaeche.Personen = Stichtag.Personen;
				foerdernutzflaeche.Jungfamilie = this.Jungfamilie;
				Grenze = foerdernutzflaeche.FoerderNutzflache;

				// The loan is the smaller of the actual area and the limit, times FoerderungProQM.
				// For example, area 90 with limit 100 at 500 per m² gives 45000, while area 120
				// with limit 100 gives 50000.
				if (Stichtag.Nutzflaeche < Grenze)
				{
					Darlehen = Stichtag.Nutzflaeche * this.FoerderungProQM;
				}
				else
				{
					Darlehen = Grenze * this.FoerderungProQM;
				}

				// The cap applies last: with MaxDarlehen 40000, the 45000 above becomes 40000.
				if (Darlehen > MaxDarlehen)
				{
					Darlehen = MaxDarlehen;
				}
			}	

			return Darlehen;
		}
	}
}
