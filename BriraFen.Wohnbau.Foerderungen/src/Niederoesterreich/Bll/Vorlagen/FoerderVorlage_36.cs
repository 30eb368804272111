/*
 * Computes a one-off housing grant from household size, household composition, income and housing
 * cost. The eligible floor area follows from the number of persons and is capped at the real floor
 * area. A weighting factor grows with partner, children and other household features. GetZuschuss
 * adds the recognised housing cost and a flat operating-cost share, subtracts the reasonable own
 * contribution and floors the result at zero. The flags and the cost are kept as strings in the
 * Context, while persons, children, floor area and income come from the FoerderStichtag_6 object
 * and its Beratung.
 */
using System;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen
{
	/// <summary>
	/// Definition einer Förderungsvorlage
	/// </summary>
	public class FoerderVorlage_36 : FoerderVorlage, IPrintableZuschuesseEinmalig
	{
		/// <summary>
		/// Erzeugt eine Instanz des FoerderVorlage-Objektes
		/// </summary>
		public FoerderVorlage_36()
		{
		}

		/// <summary>
		/// Alleinerzieher?
		/// </summary>
		public bool Alleinerzieher
		{
			get
			{
				// The stored text is parsed with Convert.ToBoolean, so the setter's "True"/"False"
				// reads back, but any other non-empty text raises FormatException.
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_30", "Alleinerzieher", "false"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_30", "Alleinerzieher", value.ToString());
			}
		}

		/// <summary>
		/// Retourniert die Begrenzung
		/// </summary>
		private decimal Begrenzung
		{
			get
			{
				decimal decReturn = 0.0M;

				// Per-m² ceiling on recognised cost: 4.5 or 4.0, raised by a quarter for a
				// Wohnheim, so 5.625 or 5.0.
				decReturn = this.Wohnbau2009 ? 4.5M : 4.0M;

				if (this.Wohnheim)
				{
					decReturn *= 1.25M;
				}

				return decReturn;
			}
		}

		/// <summary>
		/// Retourniert eine Instanz des Beratung-Objektes
		/// </summary>
		public Beratung Beratung
		{
			get
			{
				return this.Stichtag.Context as Beratung;
			}
		}

		/// <summary>
		/// Partner?
		/// </summary>
		public bool Ehepartner
		{
			get
			{
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_30", "Ehepartner", "false"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_30", "Ehepartner", value.ToString());
			}
		}

		/// <summary>
		/// Retourniert die förderbare Nutzfläche
		/// </summary>
		public decimal FoerderbareNutzflaeche
		{
			get
			{
				decimal decReturn = 0.0M;
				int intRest = 0;

				// Example with 6 persons: 50 + 20 + 10 + 10 + 2 × 15 = 120 m². Zero persons give
				// 0.
				decReturn = this.Stichtag.Personen >= 1 ? 50 : 0;
				if (this.Stichtag.Personen >= 2)
				{
					decReturn += 20; //zweite Person
					decReturn += this.Stichtag.Personen >= 3 ? 10.0M : 0.0M; // dritte Person
					decReturn += this.Stichtag.Personen >= 4 ? 10.0M : 0.0M; // vierte Person
					if (this.Stichtag.Personen >= 5)
					{
						intRest = this.Stichtag.Personen - 4;
						decReturn += intRest * 15M; // für jede weitere Person 15 m²
					}
				}

				// Eligible area never exceeds the real floor area, so a 100 m² flat for 6 persons
				// yields 100, not 120.
				if (decReturn > this.Stichtag.Nutzflaeche)
				{
					decReturn = this.Stichtag.Nutzflaeche;
				}

				return decReturn;
			}
		}

		/// <summary>
		/// Retourniert den Gewichtungsfaktor
		/// </summary>
		public decimal Gewichtungsfaktor
		{
			get
			{
				decimal decReturn = 0.0M;
				decimal decPlus = 0.0M;
				int intPersonen = 0;
				int intKind = 0;

				intPersonen = this.Stichtag.Personen;
				intKind = this.Stichtag.Kinder;

				// Surcharges are counted in percent on top of 100 and divided by 100 at the end.
				// Example with partner and 3 children: 50 + 30 + 35 + 40 = 155, so the factor is
				// 2.55. The third and later children add 40 each on top of the 30 and 35. Disabled
				// children add a flat 10 whatever their count. No branch subtracts, so the factor
				// is never below 1.0.
				decReturn = 100.0M;

				if (this.Ehepartner)
				{
					decPlus += 50.0M;
				}
				if (this.Stichtag.Kinder >= 1)
				{
					decPlus += 30.0M;
				}
				if (this.Stichtag.Kinder >= 2)
				{
					decPlus += 35.0M;
				}
				if (this.Stichtag.Kinder >= 3)
				{
					decPlus += (this.Stichtag.Kinder - 2) * 40.0M;
				}
				if (this.Alleinerzieher)
				{
					decPlus += 10.0M;
				}
				if (this.NahestehendePersonen > 0)
				{
					decPlus += (this.NahestehendePersonen * 10.0M);
				}
				if (this.Stichtag.BehinderteKinder > 0)
				{
					decPlus += 10.0M;
				}
				if (this.Stichtag.VermindertErwerb)
				{
					decPlus += 10.0M;
				}
				decReturn += decPlus;

				decReturn = decReturn / 100.0M;

				return decReturn;
			}
		}

		/// <summary>
		/// Nahestehende Personen
		/// </summary>
		public int NahestehendePersonen
		{
			get
			{
				// Parsed with Convert.ToInt32, so non-numeric stored text raises FormatException.
				return Convert.ToInt32(this.Context.GetString("FoerderVorlage_30", "NahestehendePersonen", "0"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_30", "NahestehendePersonen", value.ToString());
			}
		}

		/// <summary>
		/// Retourniert eine Instanz des FoerderStichtag-Objektes
		/// </summary>
		public FoerderStichtag_6 Stichtag
		{
			get
			{
				// The as-cast yields null when FoerderStichtag is of another type, and every
				// calculation that reads Stichtag then throws NullReferenceException.
				return this.FoerderStichtag as FoerderStichtag_6;
			}
		}

		/// <summary>
		/// Wohnbau2009?
		/// </summary>
		public bool Wohnbau2009
		{
			get
			{
				// Unlike the other flags, this one defaults to true when nothing is stored, which
				// selects the 4.5 ceiling in Begrenzung.
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_30", "Wohnbau2009", "true"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_30", "Wohnbau2009", value.ToString());
			}
		}

		/// <summary>
		/// Wohnheim?
		/// </summary>
		public bool Wohnheim
		{
			get
			{
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_30", "Wohnheim", "false"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_30", "Wohnheim", value.ToString());
			}
		}

		/// <summary>
		/// Gesamtwohnungsaufwand
		/// </summary>
		public decimal Wohnungsaufwand
		{
			get
			{
				return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_30", "Wohnungsaufwand", "0.0"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_30", "Wohnungsaufwand", value.ToString());
			}
		}

		/// <summary>
		/// Providt eine Instanz des Controls, welches der Anwender benutzt,
		/// um diese Engabe zu tätigen
		/// </summary>
		public override Type ViewerType
		{
			get
			{
				return typeof(BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls.ctlFoerderVorlage_36_120101);
			}
		}

		/// <summary>
		/// Retounrniert die Obergrenze für den Wohnbeitrag
		/// </summary>
		private decimal Zumutbar
		{
			get
			{
				WohnungsaufwandZumutbar_20120101 wohnungsaufwand = null;
				decimal decBrutto = 0.0M;

				// Wohnbeitrag-Tabelle auslesen
				decBrutto = this.Stichtag.Beratung.Einkommen.Monatlich;
				// The object's Zumutbar is used as a percentage of monthly income by
				// GetZumutbarerAufwand.
				wohnungsaufwand = new WohnungsaufwandZumutbar_20120101(decBrutto, this.Gewichtungsfaktor);

				return wohnungsaufwand.Zumutbar;
			}
		}

		/// <summary>
		/// Anerkennbarer Wohnungsaufwand
		/// </summary>
		public decimal GetAnerkennbarerAufwand()
		{
			decimal decReturn = 0.0M;

			// Recognised cost is the actual housing cost, limited by eligible area × Begrenzung.
			decReturn = Math.Min(this.FoerderbareNutzflaeche * this.Begrenzung, this.Wohnungsaufwand);

			// When only part of the area is eligible, the cost is first pro-rated per m². Example:
			// cost 800, area 100, eligible 70, ceiling 4.5 gives min(315, 560) = 315. This branch
			// needs the real area to exceed a non-negative eligible area, so the division is never
			// by zero.
			if (this.FoerderbareNutzflaeche < this.Stichtag.Nutzflaeche)
			{
				decReturn = Math.Min(this.FoerderbareNutzflaeche * this.Begrenzung, (this.Wohnungsaufwand / this.Stichtag.Nutzflaeche) * this.FoerderbareNutzflaeche);
			}
			return decReturn;
		}

		/// <summary>
		/// Retourniert den Anteilswert Bewirtschaftungskostenpauschale
		/// </summary>
		/// <returns></returns>
		public decimal GetBetriebskostenpauschale()
		{
			decimal decReturn = 0.0M;

			// Flat share of one currency unit per eligible m².
			decReturn = this.FoerderbareNutzflaeche * 1.0M;

			return decReturn;
		}
		
		/// <summary>
		/// Gewichtetes Einkommen
		/// </summary>
		public decimal GetGewichtetesEinkommen()
		{
			decimal decReturn = 0.0M;

			// The weighting factor is at least 1.0, so this never divides by zero.
			decReturn = this.Stichtag.Beratung.Einkommen.Monatlich / this.Gewichtungsfaktor;

			return decReturn;
		}

		/// <summary>
		/// Zumutbarer Aufwand als decimal
		/// </summary>
		/// <returns></returns>
		public decimal GetZumutbarerAufwand()
		{
			decimal decReturn = 0.0M;

			// Example: income 2000 with Zumutbar 12 gives 240.
			decReturn = this.Stichtag.Beratung.Einkommen.Monatlich * (this.Zumutbar / 100M);

			return decReturn;
		}

		/// <summary>
		/// Retourniert den Zuschuss
		/// </summary>
		public decimal GetZuschuss()
		{
			decimal decReturn = 0.0M;
			decimal decErwAufwand = 0.0M;
			decimal decBewKosten = 0.0M;
			decimal decZumAufwand = 0.0M;

			decErwAufwand = this.GetAnerkennbarerAufwand();
			decBewKosten = this.GetBetriebskostenpauschale();
			decZumAufwand = this.GetZumutbarerAufwand();			
			
			// Example: 315 + 70 − 240 = 145. A negative difference becomes 0.
			decReturn = decErwAufwand + decBewKosten - decZumAufwand;

			if (decReturn < 0.0M)
			{
				decReturn = 0.0M;
			}

			return decReturn;
		}

		/// <summary>
		/// Providt das einmalig gewährte Zuschüsse Element
		/// </summary>
		public IPrintableItem[] ZuschuesseEinmalig
		{
			get
			{
				IPrintableItem[] returnItem = null;
				PrintableItem item = null;
				System.Text.StringBuilder sb = null;

				sb = new System.Text.StringBuilder();
				sb.Append("\teinmalig gewährter Zuschuss");

				// Returns exactly one item, built from GetZuschuss and labelled with Bezeichnung
				// plus the one-off suffix.
				item = new PrintableItem(this.Bezeichnung + " - Einmalzuschuss", sb.ToString(), this.GetZuschuss());
				returnItem = new IPrintableItem[1];
				returnItem[0] = item;
				return returnItem;
			}
		}
	}
}
