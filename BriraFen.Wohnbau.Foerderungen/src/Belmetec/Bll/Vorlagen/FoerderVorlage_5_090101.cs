/*
 * Describes a housing-support template whose loan, grant, rate and term settings are stored as
 * strings under the "Arbeiterkammer" section of the shared Context and read back with defaults on
 * every access. The stored CurrentKategorie picks which hard-coded measure list Massnahmen and
 * AKCollection return, and the stored DarlehenId picks the entry in that list. The Darlehen, Raten
 * and ZuschuesseEinmalig properties each turn the stored switches into zero or one printable item.
 * GetZeitlinie turns the stored Rate and Laufzeit into a monthly outflow that starts at the
 * completion date.
 */
using System;
using System.Text;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen.Tabellen;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Stichtage;
using BriraFen.Wohnbau.Core;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen
{
	/// <summary>
	/// Zusammenfassung für FoerderVorlage_5_090101.
	/// </summary>
	public class FoerderVorlage_5_090101 : FoerderVorlage, IPrintableDarlehen, IPrintableZuschuesseEinmalig, IPrintableRaten, IZeitlinie
	{
		#region members

		private AKDatenCollection kategorien;
		private AKDatenCollection massnahmenAlternativEnergie;
		private AKDatenCollection massnahmenHaus;
		private AKDatenCollection massnahmenSanierung;
		private AKDatenCollection massnahmenWohnung;
		private decimal maximalFoerderbetrag = new decimal(0.0);

		#endregion

		#region properties

		/// <summary>
		/// Liefert die hintergelegte Kollektion
		/// </summary>
		public AKDatenCollection AKCollection
		{
			get
			{
				return Massnahmen;
			}
		}

		/// <summary>
		/// Kategorien
		/// </summary>
		public AKDatenCollection Kategorien
		{
			get
			{
				// The list is rebuilt on every read, so callers get a fresh collection each time
				// and the field only keeps the last one built.
				kategorien = new AKDatenCollection();
				kategorien.Add(new AKDatenItem(0, "Hausbau", 4800.00M, 48, 100.00M));
				kategorien.Add(new AKDatenItem(1, "Erwerb Eigentumswohnung", 3600.00M, 36, 100.00M));
				kategorien.Add(new AKDatenItem(2, "Sanierung / Kanalbau", 3600.00M, 36, 100.00M));
				kategorien.Add(new AKDatenItem(3, "Alternativenergie", 3600.00M, 36, 100.00M));
				return kategorien;
			}
		}

		/// <summary>
		/// Aktuelle Kategorie
		/// </summary>
		public int CurrentKategorie
		{
			get
			{
				// Convert.ToInt16 parses the stored text, so a stored value outside the short
				// range throws OverflowException instead of reaching the switch in Massnahmen.
				return Convert.ToInt16(Context.GetString("Arbeiterkammer", "CurrentKategorie", "0"));
			}
			set
			{
				Context.WriteString("Arbeiterkammer", "CurrentKategorie", value.ToString());
			}
		}
		public int DarlehenId
		{
			get
			{
				// Used as an index into the current category's list, so a valid value depends on
				// CurrentKategorie: 5 fits the Haus list (six entries) but not the Wohnung list
				// (four).
				return Convert.ToInt16(Context.GetString("Arbeiterkammer", "DarlehenId", "0"));
			}
			set
			{
				Context.WriteString("Arbeiterkammer", "DarlehenId", value.ToString());
			}
		}
		
		public FoerderStichtag_3 FoerderStichtag_3
		{
			get
			{
				// The "as" cast yields null when the Stichtag is some other type, and then
				// Zuschusshoehe throws on reading Kinder.
				return FoerderStichtag as FoerderStichtag_3;
			}
		}

		public bool DarlehenManuell
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("Arbeiterkammer", "DarlehenManuell", "false"));
			}
			set
			{
				Context.WriteString("Arbeiterkammer", "DarlehenManuell", value.ToString());
			}
		}

		public override decimal FoerderBetrag
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("Arbeiterkammer", "FoerderBetrag", "0"));
			}
			set
			{
				// The value is stored before the check, so an amount above the maximum is still
				// kept and only flagged through the DarlehenUngueltig rule.
				Context.WriteString("Arbeiterkammer", "FoerderBetrag", value.ToString());
				// The condition is true when the amount is above MaximalFoerderbetrag. That limit
				// lives only in memory and starts at 0, so any positive amount meets it until the
				// limit is set.
				BrokenRules.Assert("DarlehenUngueltig", "Der Darlehensbetrag darf nicht größer als der zuläßige Maximalbetrag sein!", (value > MaximalFoerderbetrag));
			}
		}
		public bool HasDarlehen
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("Arbeiterkammer", "HasDarlehen", "false"));
			}
			set
			{
				Context.WriteString("Arbeiterkammer", "HasDarlehen", value.ToString());
			}
		}
		public decimal Laufzeit
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("Arbeiterkammer", "Laufzeit", "0"));
			}
			set
			{
				Context.WriteString("Arbeiterkammer", "Laufzeit", value.ToString());
			}
		}

		/// <summary>
		/// Förderliste
		/// </summary>
		public AKDatenCollection Massnahmen
		{
			get
			{
				// Values 0 to 3 map to Haus, Wohnung, Sanierung and Alternativenergie in that
				// order, which differs from the order of the Kategorien list (index 1 there is the
				// Eigentumswohnung category, which does match Wohnung here). Any other value
				// throws.
				switch (CurrentKategorie)
				{
					case 0:
						return MassnahmenHaus;
					case 1:
						return MassnahmenWohnung;
					case 2:
						return MassnahmenSanierung;
					case 3:
						return MassnahmenAlternativEnergie;
					default:
						throw new ArgumentException("Ungültige Kategorie");

				}
			}
		}

		/// <summary>
		/// Massnahmenliste Alternativenergie
		/// </summary>
		public AKDatenCollection MassnahmenAlternativEnergie
		{
			get
			{
				massnahmenAlternativEnergie = new AKDatenCollection();
				massnahmenAlternativEnergie.Add(new AKDatenItem(0, "Alternativenergie", 4000, 0, 100));
				return massnahmenAlternativEnergie;
			}
		}

		/// <summary>
		/// Massnahmenliste Haus
		/// </summary>
		public AKDatenCollection MassnahmenHaus
		{
			get
			{
				massnahmenHaus = new AKDatenCollection();
				massnahmenHaus.Add(new AKDatenItem(0, "Hauskauf mit Alternativenergie", 5000, 50, 100));
				massnahmenHaus.Add(new AKDatenItem(1, "Hauskauf ohne Alternativenergie", 4000, 40, 100));
				massnahmenHaus.Add(new AKDatenItem(2, "Hausbau mit Alternativenergie", 6000, 60, 100));
				massnahmenHaus.Add(new AKDatenItem(3, "Hausbau ohne Alternativenergie", 5000, 50, 100));
				massnahmenHaus.Add(new AKDatenItem(4, "Zu- und Ausbau mit Alternativenergie", 5000, 50, 100));
				massnahmenHaus.Add(new AKDatenItem(5, "Zu- und Ausbau ohne Alternativenergie", 4000, 40, 100));
				return massnahmenHaus;
			}
		}

		/// <summary>
		/// Massnahmenliste Sanierung
		/// </summary>
		public AKDatenCollection MassnahmenSanierung
		{
			get
			{
				massnahmenSanierung = new AKDatenCollection();
				massnahmenSanierung.Add(new AKDatenItem(0, "Sanierung mit Alternativenergie", 5000, 50, 100));
				massnahmenSanierung.Add(new AKDatenItem(1, "Sanierung ohne Alternativenergie", 4000, 40, 100));
				massnahmenSanierung.Add(new AKDatenItem(2, "Kanal", 4000, 0, 100));
				return massnahmenSanierung;
			}
		}

		/// <summary>
		/// Massnahmenliste Wohnung
		/// </summary>
		public AKDatenCollection MassnahmenWohnung
		{
			get
			{
				massnahmenWohnung = new AKDatenCollection();
				massnahmenWohnung.Add(new AKDatenItem(0, "Eigentumswohnung mit Alternativenergie", 5000, 50, 100));
				massnahmenWohnung.Add(new AKDatenItem(1, "Eigentumswohnung ohne Alternativenergie", 4000, 40, 100));
				massnahmenWohnung.Add(new AKDatenItem(2, "Genossenschaftswohnung mit Alternativenergie", 5000, 50, 100));
				massnahmenWohnung.Add(new AKDatenItem(3, "Genossenschaftswohnung ohne Alternativenergie", 4000, 40, 100));
				return massnahmenWohnung;
			}
		}
		
		public decimal MaximalFoerderbetrag
		{
			get { return maximalFoerderbetrag; }
			set { maximalFoerderbetrag = value; }
		}
		
		public decimal Rate
		{
			get
			{
				// With nothing stored, the rate reads as 100, the upper edge the setter allows.
				return Convert.ToDecimal(Context.GetString("Arbeiterkammer", "Rate", "100"));
			}
			set
			{
				Context.WriteString("Arbeiterkammer", "Rate", value.ToString());
				// The condition is true for 0, for negatives and for anything above 100. For
				// example, 120 meets it and 50 does not.
				BrokenRules.Assert("RateUngueltig", "Die Rate muss größer als 0 EUR sein und darf maximal 100 EUR betragen!", ((value <= 0) || (value > 100)));
			}
		}
		public bool Zuschuss
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("Arbeiterkammer", "Zuschuss", "false"));
			}
			set
			{
				Context.WriteString("Arbeiterkammer", "Zuschuss", value.ToString());
			}
		}
		public decimal Zuschusshoehe
		{
			get
			{
				// Any positive child count gives the higher one-time grant of 730. Zero or fewer
				// children give 440.
				if (FoerderStichtag_3.Kinder > 0)
					return 730;
				else
					return 440;
			}
		}

		public override System.Type ViewerType
		{
			get
			{
				return typeof(Foerderungen.Belmetec.Gui.Controls.ctlFoerderVorlage_4_090101);
			}
		}

		/// <summary>
		/// Liefert die Darlehen
		/// </summary>
		public IPrintableItem[] Darlehen
		{
			get
			{
				IPrintableItem[] arr = null;
				IPrintableItem item = null;
				StringBuilder sb = null;
				AKDatenItem akItem = null;

				// When HasDarlehen is false, an empty array is returned rather than null, so
				// callers can iterate without checking.
				if (HasDarlehen)
				{
					// This reads the entry from the list of whatever category is current at the
					// time of the call. Changing CurrentKategorie without updating DarlehenId
					// changes which loan is printed.
					akItem = AKCollection[DarlehenId];

					sb = new StringBuilder();
					// Term and monthly rate come from the list entry, not from the stored Laufzeit
					// and Rate that GetZeitlinie uses.
					sb.Append(string.Format("\t{0} Monate Laufzeit, {1} monatliche Rate", akItem.Laufzeit.ToString(), Format.Betrag(akItem.Rate, 2)));


					item = new PrintableItem(Bezeichnung, sb.ToString(), akItem.Darlehen);
					arr = new IPrintableItem[1];
					arr[0] = item;

				}
				else
				{
					arr = new IPrintableItem[0];
				}

				return arr;
			}
		}

		/// <summary>
		/// Liefert die verfügbaren Zuschüsse
		/// </summary>
		public IPrintableItem[] ZuschuesseEinmalig
		{
			get
			{
				IPrintableItem[] arr = null;
				IPrintableItem item = null;

				if (Zuschuss)
				{
					// The grant amount follows the child count through Zuschusshoehe at the moment
					// of printing.
					item = new PrintableItem("Wohnbauzuschuss der Arbeiterkammer", string.Empty, Zuschusshoehe);

					arr = new IPrintableItem[1];
					arr[0] = item;
				}
				else
				{
					arr = new IPrintableItem[0];
				}

				return arr;
			}
		}

		/// <summary>
		/// Liefert die Raten
		/// </summary>
		public IPrintableItem[] Raten
		{
			get
			{
				IPrintableItem[] arr = null;
				IPrintableItem item = null;

				if (HasDarlehen)
				{
					// The printed rate is the rate of the selected list entry, so it can differ
					// from the stored Rate.
					item = new PrintableItem("Wohnbaudarlehen der Arbeiterkammer", string.Empty, AKCollection[DarlehenId].Rate);

					arr = new IPrintableItem[1];
					arr[0] = item;
				}
				else
				{
					arr = new IPrintableItem[0];
				}

				return arr;
			}
		}

		#endregion

		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie rtn = null;
			Zeitlinie.Monat von = null;
			Zeitlinie.Monat bis = null;
			decimal rate = 0;
			int laufzeit = 0;

			rtn = new Zeitlinie("Arbeiterkammerförderung");

			if (HasDarlehen)
			{
				// The cast assumes the Stichtag's context is a Beratung. Any other context type
				// throws InvalidCastException.
				von = new Zeitlinie.Monat(((Beratung)FoerderStichtag.Context).Fertigstellungsdatum);

				// A parameter is added only when the selected entry has a positive loan amount.
				// Otherwise the timeline stays empty even with HasDarlehen set.
				if (GetValue(AKCollection[DarlehenId]) > 0)
				{
					rate = this.Rate;
					// The decimal term is cut to whole months, so a stored 47.9 becomes 47.
					laufzeit = (Int32)this.Laufzeit;
					bis = von.AddMonths(laufzeit);
					// The rate is entered as a negative monthly amount. For example, Rate 100 and
					// Laufzeit 48 give -100 for every month from the completion month up to 48
					// months later.
					rtn.AddParameter(new Zeitlinie.Parameter("Arbeiterkammerdarlehen", von, bis, -rate));
				}

				

			}
			return rtn;
		}

		/// <summary>
		/// Ermittelt die Höhe der Förderung im gegebenen Item
		/// </summary>
		public decimal GetValue(AKDatenItem item)
		{
			decimal rtn = 0.0M;

			rtn = item.Darlehen;
			return rtn;
		}
	}
}
