/*
 * Computes the housing loan for an attic conversion with the same rules as FoerderVorlage_24.
 * Income is limited by person count, the area is capped through FoerderNutzflaeche4, and the rate
 * is 365 per square metre. The loan feeds a single print line, a fixed repayment text carrying the
 * monthly interest, and a timeline of 26 payment periods starting at the completion date. Nothing
 * caches the loan: each of these calls GetDarlehen, which reads the Beratung and Stichtag afresh.
 */
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls;
using System;
using System.Text;
using EinkommenCollection = BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage.EinkommenCollection;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
	public class FoerderVorlage_25 : FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IZeitlinie
	{
		/// <summary>
		/// GetDarlehen writes Personen and Jungfamilie onto this object before reading its cap, so
		/// Foerdernutzflaeche exposes the inputs of the last call.
		/// </summary>
		protected FoerderNutzflaeche4 foerdernutzflaeche;
		protected Konditionen kapitalraten;
		/// <summary>
		/// Replaced with a fresh list on every read of ZinsenUndRaten.
		/// </summary>
		protected Konditionen zinsenUndRaten;
		protected Konditionen zinsen;
		protected EinkommenCollection einkommenCol;

		/// <summary>
		/// Null when the Stichtag's context is not a Beratung; both the income check and the
		/// schedule read through it.
		/// </summary>
		private Beratung Beratung { get { return Stichtag.Context as Beratung; } }

		public FoerderVorlage_25()
		{
			foerdernutzflaeche = new FoerderNutzflaeche4();
		}

		public IPrintableItem[] Darlehen
		{
			get
			{
				IPrintableItem[] result = null;
				PrintableItem item = null;

				item = new PrintableItem(
					"Wohnbauförderungsdarlehen",
					string.Empty,
					GetDarlehen());

				result = new IPrintableItem[1];
				result[0] = item;
				return result;
			}
		}
		public virtual EinkommenCollection EinkommenCol
		{
			get
			{
				// Created on first use and then kept. It holds limits for 1 to 4 persons, e.g.
				// 39240 for one person.
				if (einkommenCol == null)
				{
					einkommenCol = new EinkommenCollection(4310.0m);
					einkommenCol.Add(new EinkommenGrenzeItem(1, 39240.0m));
					einkommenCol.Add(new EinkommenGrenzeItem(2, 58480.0m));
					einkommenCol.Add(new EinkommenGrenzeItem(3, 66180.0m));
					einkommenCol.Add(new EinkommenGrenzeItem(4, 73860.0m));
				}
				return einkommenCol;
			}
		}
		public bool EinkommenUnterEinkommensgrenze
		{
			get
			{
				bool result = false;
				// An income equal to the limit passes, because the test is <=.
				result = Beratung.Einkommen.FoerderbareSummeJahr <= EinkommenCol[Stichtag.Personen].Einkommen;
				return result;
			}
		}
		public FoerderNutzflaeche4 Foerdernutzflaeche
		{
			get { return foerdernutzflaeche; }
		}
		public decimal FoerderungProQM
		{
			get { return 365.0m; }
		}
		public bool Jungfamilie
		{
			// Same Eigenheim section and key as FoerderVorlage_24 uses; an absent key means false.
			get { return Convert.ToBoolean(Context.GetString("Eigenheim", "Jungfamilie", "false")); }
			set { Context.WriteString("Eigenheim", "Jungfamilie", value.ToString()); }
		}
		public virtual IPrintableItem[] Raten
		{
			get
			{
				PrintableItem item = null;
				StringBuilder text = new StringBuilder();
				IPrintableItem[] result = null;

				result = new IPrintableItem[1];

				text.Append(string.Format("\tGesamtlaufzeit: 30 Jahre. 1% Zinsen p.a. für gesamte Laufzeit.\n"));
				text.Append(string.Format("\tZusätzliche Kapital-Tilgungsraten: 1. bis 5. Jahr 0%,\n\t 6. bis 10. Jahr 1%, "));
				text.Append(string.Format("11. bis 15. Jahr 1,5%,\n\t16. bis 20.Jahr 2%, 21. bis 25. Jahr 2,5%, 26. bis 30. Jahr 3%"));

				// The amount printed is the monthly interest from GetZinsen, not the loan itself.
				item = new PrintableItem(
					"Wohnbauförderungsdarlehen für Dachgeschossausbau",
					text.ToString(),
					GetZinsen());

				result[0] = item;
				return result;
			}
		}
		public FoerderStichtag_4 Stichtag { get { return FoerderStichtag as FoerderStichtag_4; } }
		public override Type ViewerType
		{
			get { return typeof(ctlFoerderVorlage_25_100101); }
		}
		public virtual Konditionen ZinsenUndRaten
		{
			get
			{
				Zeitlinie.Monat von = null;
				Zeitlinie.Monat bis = null;

				von = new Zeitlinie.Monat(Beratung.Fertigstellungsdatum);
				zinsenUndRaten = new Konditionen();

				// A 60-month interest-only start, followed by 25 periods of 12 months each, 360
				// months in all.
				bis = von.AddMonths(59);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.083333m, von, bis, "monatliche Rate 0%, Zinsen 1%"));

				von = bis.AddMonths(1);
				// Each period begins the month after the previous one ends, so the timeline has no
				// gaps.
				bis = von.AddMonths(11);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.2500m, von, bis, "monatliche Rate 2%, Zinsen 1%"));

				von = bis.AddMonths(1);
				bis = von.AddMonths(11);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.2483m, von, bis, "monatliche Rate 2%, Zinsen 1%"));

				von = bis.AddMonths(1);
				bis = von.AddMonths(11);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.2467m, von, bis, "monatliche Rate 2%, Zinsen 1%"));

				von = bis.AddMonths(1);
				bis = von.AddMonths(11);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.2450m, von, bis, "monatliche Rate 2%, Zinsen 1%"));

				von = bis.AddMonths(1);
				bis = von.AddMonths(11);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.2433m, von, bis, "monatliche Rate 2%, Zinsen 1%"));

				von = bis.AddMonths(1);
				bis = von.AddMonths(11);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.3250m, von, bis, "monatliche Rate 3%, Zinsen 1%"));

				von = bis.AddMonths(1);
				bis = von.AddMonths(11);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.3225m, von, bis, "monatliche Rate 3%, Zinsen 1%"));

				von = bis.AddMonths(1);
				bis = von.AddMonths(11);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.3200m, von, bis, "monatliche Rate 3%, Zinsen 1%"));

				von = bis.AddMonths(1);
				bis = von.AddMonths(11);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.3175m, von, bis, "monatliche Rate 3%, Zinsen 1%"));

				von = bis.AddMonths(1);
				bis = von.AddMonths(11);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.3150m, von, bis, "monatliche Rate 3%, Zinsen 1%"));

				von = bis.AddMonths(1);
				bis = von.AddMonths(11);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.3958m, von, bis, "monatliche Rate 4%, Zinsen 1%"));

				von = bis.AddMonths(1);
				bis = von.AddMonths(11);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.3925m, von, bis, "monatliche Rate 4%, Zinsen 1%"));

				von = bis.AddMonths(1);
				bis = von.AddMonths(11);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.3892m, von, bis, "monatliche Rate 4%, Zinsen 1%"));

				von = bis.AddMonths(1);
				bis = von.AddMonths(11);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.3858m, von, bis, "monatliche Rate 4%, Zinsen 1%"));

				von = bis.AddMonths(1);
				bis = von.AddMonths(11);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.3825m, von, bis, "monatliche Rate 4%, Zinsen 1%"));

				von = bis.AddMonths(1);
				bis = von.AddMonths(11);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.4625m, von, bis, "monatliche Rate 5%, Zinsen 1%"));

				von = bis.AddMonths(1);
				bis = von.AddMonths(11);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.4583m, von, bis, "monatliche Rate 5%, Zinsen 1%"));

				von = bis.AddMonths(1);
				bis = von.AddMonths(11);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.4542m, von, bis, "monatliche Rate 5%, Zinsen 1%"));

				von = bis.AddMonths(1);
				bis = von.AddMonths(11);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.4500m, von, bis, "monatliche Rate 5%, Zinsen 1%"));

				von = bis.AddMonths(1);
				bis = von.AddMonths(11);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.4458m, von, bis, "monatliche Rate 5%, Zinsen 1%"));

				von = bis.AddMonths(1);
				bis = von.AddMonths(11);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.5250m, von, bis, "monatliche Rate 6%, Zinsen 1%"));

				von = bis.AddMonths(1);
				bis = von.AddMonths(11);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.5200m, von, bis, "monatliche Rate 6%, Zinsen 1%"));

				von = bis.AddMonths(1);
				bis = von.AddMonths(11);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.5150m, von, bis, "monatliche Rate 6%, Zinsen 1%"));

				von = bis.AddMonths(1);
				bis = von.AddMonths(11);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.5100m, von, bis, "monatliche Rate 6%, Zinsen 1%"));

				von = bis.AddMonths(1);
				bis = von.AddMonths(11);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.5050m, von, bis, "monatliche Rate 6%, Zinsen 1%"));

				return zinsenUndRaten;
			}
		}
		public decimal GetDarlehen()
		{
			decimal result = 0;
			decimal flaeche = 0;

			// Above the income limit the result stays 0.
			if (EinkommenUnterEinkommensgrenze)
			{
				foerdernutzflaeche.Personen = Stichtag.Personen;
				foerdernutzflaeche.Jungfamilie = Jungfamilie;
				// Uses the smaller of actual and eligible area. Example: 80 m² actual against a
				// cap of 100 m² gives 80 × 365 = 29200.
				flaeche = Stichtag.Nutzflaeche < foerdernutzflaeche.FoerderNutzflache ? Stichtag.Nutzflaeche : foerdernutzflaeche.FoerderNutzflache;
				result = flaeche * FoerderungProQM;
			}
			return result;
		}
		public virtual Zeitlinie GetZeitlinie()
		{
			Zeitlinie result = null;
			decimal monatsrate = 0;

			result = new Zeitlinie(Bezeichnung);

			foreach (DarlehenZuschussKondition rate in ZinsenUndRaten)
			{
				// The period's percentage of the loan per month, negated for the timeline; the
				// loan is recomputed for every period.
				monatsrate = rate.Prozentsatz * GetDarlehen() / 100;
				result.AddParameter(
					new Zeitlinie.Parameter(
						rate.Bezeichnung,
						rate.Von,
						rate.Bis,
						-monatsrate));
			}
			return result;
		}
		public decimal GetZinsen()
		{
			decimal result = 0;
			// Spreads 1 % a year over 12 months. Example: a loan of 29200 gives about 24.33.
			result = GetDarlehen() * 1m / 100m / 12m;
			return result;
		}
	}
}
