/*
 * Models a subsidy template that keeps fixed income limits and prints one Dachgeschoßausbau item
 * with a fixed conditions text and the amount from GetZinsen. It also lists six consecutive
 * five-year rate blocks starting at the completion date of the Beratung in the Stichtag's context.
 */
using System;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls;
using EinkommenCollection = BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage.EinkommenCollection;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
	public class FoerderVorlage_32 : FoerderVorlage_25
	{
		/// <summary>
		/// Null unless the Stichtag's context is a Beratung; ZinsenUndRaten reads
		/// Fertigstellungsdatum from it without a check.
		/// </summary>
		private Beratung Beratung { get { return Stichtag.Context as Beratung; } }

		public FoerderVorlage_32()
		{
			foerdernutzflaeche = new FoerderNutzflaeche4();
		}

		public override EinkommenCollection EinkommenCol
		{
			get
			{
				// Built once per instance and cached in the inherited field; later gets return the
				// same collection.
				if (einkommenCol == null)
				{
					einkommenCol = new EinkommenCollection(5020.0m);
					einkommenCol.Add(new EinkommenGrenzeItem(1, 45740.0m));
					einkommenCol.Add(new EinkommenGrenzeItem(2, 68160.0m));
					einkommenCol.Add(new EinkommenGrenzeItem(3, 77140.0m));
					einkommenCol.Add(new EinkommenGrenzeItem(4, 86110.0m));
				}
				return einkommenCol;
			}
		}
		public override IPrintableItem[] Raten
		{
			get
			{
				IPrintableItem[] result = null;
				PrintableItem item = null;
				StringBuilder text = new StringBuilder();

				// Always a single-element array; the text is fixed and only the amount from
				// GetZinsen varies.
				result = new IPrintableItem[1];

				text.Append(string.Format("\tGesamtlaufzeit: 30 Jahre. 1% Zinsen p.a. für gesamte Laufzeit.\n"));
				text.Append(string.Format("\tZusätzliche Kapital-Tilgungsraten: 1. bis 5. Jahr 0%,\n\t 6. bis 10. Jahr 2%, "));
				text.Append(string.Format("11. bis 15. Jahr 3%,\n\t16. bis 20.Jahr 4%, 21. bis 25. Jahr 5%, 26. bis 30. Jahr 6%"));

				item = new PrintableItem(
					"Dachgeschoßausbau",
					text.ToString(),
					GetZinsen());

				result[0] = item;
				return result;
			}
		}
		/// <summary>
		/// Hides the base member; null when FoerderStichtag is not a FoerderStichtag_5.
		/// </summary>
		public new FoerderStichtag_5 Stichtag { get { return FoerderStichtag as FoerderStichtag_5; } }
		public override Type ViewerType
		{
			get
			{
				return typeof(ctlFoerderVorlage_32_eldarex);
			}
		}
		public override Konditionen ZinsenUndRaten
		{
			get
			{
				Zeitlinie.Monat von = null;
				Zeitlinie.Monat bis = null;

				von = new Zeitlinie.Monat(Beratung.Fertigstellungsdatum);
				// Rebuilt on every get, replacing the inherited field. AddMonths(59) makes each
				// block 60 months with its last month inclusive, and the next block starts one
				// month later. For completion month M, the six blocks cover M to M+359, the 30
				// years named in Raten.
				zinsenUndRaten = new Konditionen();

				bis = von.AddMonths(59);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.083333m, von, bis, "monatliche Rate 0%, Zinsen 1%"));

				von = bis.AddMonths(1);
				bis = von.AddMonths(59);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.2500m, von, bis, "monatliche Rate 2%, Zinsen 1%"));

				von = bis.AddMonths(1);
				bis = von.AddMonths(59);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.3250m, von, bis, "monatliche Rate 3%, Zinsen 1%"));

				von = bis.AddMonths(1);
				bis = von.AddMonths(59);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.3958m, von, bis, "monatliche Rate 4%, Zinsen 1%"));

				von = bis.AddMonths(1);
				bis = von.AddMonths(59);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.4625m, von, bis, "monatliche Rate 5%, Zinsen 1%"));

				von = bis.AddMonths(1);
				bis = von.AddMonths(59);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.5250m, von, bis, "monatliche Rate 6%, Zinsen 1%"));

				return zinsenUndRaten;
			}
		}
	}
}
