/*
 * Works out the maximum Wohnbeihilfe expense for a household from a lookup table of
 * WohnbeihilfeItem rows, keyed by household size and annual income band. Tabelle builds that table
 * on first access and keeps it in a field. Aufwand scans the table using the inherited Personen
 * and Einkommen values. It then applies percentage reductions for the BehindertesKind, Jungfamilie
 * and Kinder values.
 */
using System.Collections;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage
{
	/// <summary>
	/// Daten für die Berechnung des Aufwands werden bei Bedarf initialisiert
	/// </summary>
	public class WohnbeihilfeAufwand_1 : WohnbeihilfeAufwand
	{
		/// <summary>
		/// Null until Tabelle is first read, then filled once and reused for every later access.
		/// </summary>
		private ArrayList tabelle;

		public WohnbeihilfeAufwand_1() {}

		public override decimal Aufwand
		{
			get
			{
				decimal aufwand = 0.0M;
				bool inHaushaltsgroesseIntervall = false;
				bool imEinkommenIntervall = false;

				// Households above eleven persons have no rows, so Aufwand returns 0 for them
				// without scanning.
				if(Personen <= 11)
				{
					foreach(WohnbeihilfeItem item in Tabelle)
					{
						if(Personen == item.Personen)
						{
							inHaushaltsgroesseIntervall = true;

							// Einkommen times twelve is compared against inclusive annual bounds,
							// and the first matching row ends the scan.
							if(this.Einkommen * 12 >= item.Untergrenze && this.Einkommen * 12 <= item.Obergrenze)
							{
								aufwand = item.MaxAufwand;
								imEinkommenIntervall = true;
								break;
							}
						}
					}

					// A household size that has rows but matches no income band yields -1 and
					// skips the reductions. A size with no rows at all, such as zero persons,
					// keeps 0.
					if(inHaushaltsgroesseIntervall && !imEinkommenIntervall)
					{
						aufwand = -1;
						return aufwand;
					}

					// The reductions compound: 100 becomes 60 for BehindertesKind, then 42 if
					// Jungfamilie or three or more Kinder also apply.
					if(BehindertesKind)
					{
						aufwand = aufwand * 60 / 100;
					}

					if(Jungfamilie || Kinder >= 3)
					{
						aufwand = aufwand * 70 / 100;
					}
				}

				return aufwand;
			}
		}


		protected override ArrayList Tabelle
		{
			get
			{
				decimal untergrenze = 0.0M;
				decimal obergrenze = 0.0M;
				decimal intervall = 960.0M;
				decimal betragIntervallschritt = 12.8M;
				decimal betrag = 0.0M;
				decimal betragIntervallschrittHoeher = 0.0M;
				decimal untergrenzeSechstePersonHoeher = 0.0M;
				decimal obergrenzeSechstePersonHoeher = 0.0M;
				decimal betragSechstePerson = 0.0M;
				decimal betragSechstePersonIntervallschrittHoeher = 16.0M;

				if(this.tabelle == null)
				{
					this.tabelle = new ArrayList();

					untergrenze = 5760.0M;
					obergrenze  = 6720.0M;
					betrag = 9.6M;

					// One-person bands are 960 wide and run from 5760 up to 32640, giving 28 rows.
					// The amount starts at 9.6 and its step grows by 3.2 per row, so the first
					// amounts are 9.6, 22.4, 38.4 and 57.6.
					while(obergrenze < 32640.01M)
					{
						this.tabelle.Add(new WohnbeihilfeItem(1, untergrenze, obergrenze, betrag));
						untergrenze = obergrenze + 0.1M;
						obergrenze += intervall;
						betrag += betragIntervallschritt;
						betragIntervallschritt += 3.2M;
					}

					untergrenzeSechstePersonHoeher = 9600.01M;
					obergrenzeSechstePersonHoeher = 10560.0M;
					betragIntervallschrittHoeher = 19.2M;
					betragSechstePersonIntervallschrittHoeher = 16.0M;

					// Each household size from 2 to 11 starts one 960 band higher than the
					// previous size, beginning at 9600.01–10560 for two persons. The start amount
					// and first step rise by 1.6 per extra person: 16.0 and 19.2 for two, 17.6 and
					// 20.8 for three. Every size ends at 32640.
					for(int personen = 2; personen < 12; personen++)
					{
						betragSechstePerson = betragSechstePersonIntervallschrittHoeher;
						betragIntervallschritt = betragIntervallschrittHoeher;
						untergrenze = untergrenzeSechstePersonHoeher;
						obergrenze = obergrenzeSechstePersonHoeher;

						while(obergrenze < 32640.01M)
						{
							this.tabelle.Add(new WohnbeihilfeItem(personen, untergrenze, obergrenze, betragSechstePerson));
							untergrenze = obergrenze + 0.1M;
							obergrenze += intervall;
							betragSechstePerson += betragIntervallschritt;
							betragIntervallschritt += 3.2M;
						}

						betragSechstePersonIntervallschrittHoeher += 1.6M;
						betragIntervallschrittHoeher += 1.6M;

						untergrenzeSechstePersonHoeher += 960.0M;
						obergrenzeSechstePersonHoeher += 960.0M;
					}
				}

				return this.tabelle;
			}
		}
	}
}
