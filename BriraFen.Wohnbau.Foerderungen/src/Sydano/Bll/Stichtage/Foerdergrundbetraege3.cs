/*
 * Looks up a base funding amount in a fixed table keyed by household size and income. Callers set
 * Personen and Einkommen, then read Foerderbetrag, which scans the table for a row whose person
 * count matches and whose inclusive income range contains the income. The table is built once per
 * instance on the first read of Tabelle and kept in the tabelle field. Its rows come from explicit
 * Add calls plus, for two to ten persons, a loop that fills the full-amount bands in 1000 steps
 * below 30000 and 2500 steps from 30000 on. Any person count or income with no matching row yields
 * 0.
 */
using System.Collections;

namespace BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Stichtage
	{
	/// <summary>
	/// Procure the correct eligible base amount for scenario as of 09/2025
	/// </summary>	
	public class Foerdergrundbetraege3
		{
		#region Felder

		/// <summary>
		/// Holds Foerdergrundbetrag rows in an untyped list; stays null until Tabelle is first
		/// read, which fills it once and reuses it for every later lookup on this instance.
		/// </summary>
		private ArrayList tabelle;

		/// <summary>
		/// Defaults to 0, which matches no table row, so Foerderbetrag returns 0 until a count from
		/// 1 to 10 is set.
		/// </summary>
		private int personen;

		private decimal einkommen = 0.0M;


		#endregion

		#region Konstruktoren

		/// <summary>
		/// Does nothing; the table is built on demand by Tabelle rather than here.
		/// </summary>
		public Foerdergrundbetraege3 ()
			{
			}

		#endregion

		#region Public-Eigenschaften

		/// <summary>
		/// Determine the household income.
		/// </summary>
		public decimal Einkommen
			{
			get { return einkommen; }
			set { einkommen = value; }
			}

		/// <summary>
		/// Determine the funding amount for the number of persons and the income.
		/// </summary>
		public decimal Foerderbetrag
			{
			// Recomputed on every read by a linear scan, so changing Personen or Einkommen takes
			// effect at once without resetting anything.
			get
				{
				// Stays 0 when no row matches: a person count outside 1 to 10, a negative income,
				// an income above the top band for that size, or an income strictly between two
				// bands such as 22000.005.
				decimal f = 0.0M;
				// Reading Tabelle here is what triggers the one-time build of the list.
				foreach (Foerdergrundbetrag f1 in Tabelle)
					{
					// Both limits are inclusive; bands meet at whole-cent steps (upper 22000.00,
					// next lower 22000.01), so any income in whole cents within the covered range
					// falls into a band.
					if ((Personen == f1.Personen) && (Einkommen <= f1.Obergrenze) && (Einkommen >= f1.Untergrenze))
						{
						// The loop does not break, so if several rows match, the one added last
						// wins.
						f = f1.Foerderbetrag;
						}
					}

				return f;
				}
			}

		/// <summary>
		/// Determine number of persons
		/// </summary>
		public int Personen
			{
			get { return personen; }
			set { personen = value; }
			}

		#endregion

		#region Private-Eigenschaften

		/// <summary>
		/// List containing the base funding amounts by number of persons and income.
		/// </summary>
		private ArrayList Tabelle
			{
			get
				{
				// Lazy build: only the first read finds null and populates the list; later reads
				// skip straight to the return.
				if (tabelle == null)
					{
					tabelle = new ArrayList();

					//
					// 1 Person
					//
					tabelle.Add(new Foerdergrundbetrag(1, 0.0M, 22000.0M, 40000.0M));
					// Example: one person with income 22500 misses the first row (upper 22000) and
					// matches this one, giving 38000.
					tabelle.Add(new Foerdergrundbetrag(1, 22000.01M, 23000.0M, 38000.0M));
					tabelle.Add(new Foerdergrundbetrag(1, 23000.01M, 24000.0M, 36000.0M));
					tabelle.Add(new Foerdergrundbetrag(1, 24000.01M, 25000.0M, 34000.0M));
					tabelle.Add(new Foerdergrundbetrag(1, 25000.01M, 26000.0M, 32000.0M));
					tabelle.Add(new Foerdergrundbetrag(1, 26000.01M, 27000.0M, 30000.0M));
					tabelle.Add(new Foerdergrundbetrag(1, 27000.01M, 28000.0M, 27000.0M));
					tabelle.Add(new Foerdergrundbetrag(1, 28000.01M, 29000.0M, 25000.0M));
					tabelle.Add(new Foerdergrundbetrag(1, 29000.01M, 30000.0M, 22000.0M));
					tabelle.Add(new Foerdergrundbetrag(1, 30000.01M, 32500.0M, 20000.0M));
					// Highest one-person band; one person above 35000 gets 0.
					tabelle.Add(new Foerdergrundbetrag(1, 32500.01M, 35000.0M, 18000.0M));

					//
					// 2 Personen
					//
					tabelle.Add(new Foerdergrundbetrag(2, 0.0M, 22000.0M, 40000.0M));
					// Der Einfachheit halber bis Stufe 29.999
					for (decimal u = 22000.0M, o = 0; u <= 29000.0M; u = o)
						{
						// The step depends on the band's start before the 0.01 shift: below 30000
						// it is 1000, from 30000 on it is 2500. For two persons u runs 22000,
						// 23000 … 29000, giving bands up to 29000.01–30000; then u becomes 30000,
						// exceeds the limit 29000 and the loop ends.
						o = u + (u < 30000.0M ? 1000.0M : 2500.0M);
						// Shifting the lower limit by one cent keeps each band from sharing its
						// start with the previous band's upper limit; o keeps the unshifted value
						// and becomes the next start.
						u += 0.01M;
						// Every generated band pays the same 40000 as the first row, so the full
						// amount extends up to the loop's last upper limit.
						tabelle.Add(new Foerdergrundbetrag(2, u, o, 40000.0M));
						}
					// Continues directly after the loop's last band, which ended at 30000.
					tabelle.Add(new Foerdergrundbetrag(2, 30000.01M, 32500.0M, 38000.0M));
					tabelle.Add(new Foerdergrundbetrag(2, 32500.01M, 35000.0M, 36000.0M));
					tabelle.Add(new Foerdergrundbetrag(2, 35000.01M, 37500.0M, 34000.0M));
					tabelle.Add(new Foerdergrundbetrag(2, 37500.01M, 40000.0M, 32000.0M));
					tabelle.Add(new Foerdergrundbetrag(2, 40000.01M, 42500.0M, 30000.0M));
					tabelle.Add(new Foerdergrundbetrag(2, 42500.01M, 45000.0M, 27000.0M));
					tabelle.Add(new Foerdergrundbetrag(2, 45000.01M, 47500.0M, 25000.0M));
					tabelle.Add(new Foerdergrundbetrag(2, 47500.01M, 50000.0M, 20000.0M));
					tabelle.Add(new Foerdergrundbetrag(2, 50000.01M, 52500.0M, 18000.0M));

					// 3 Personen
					tabelle.Add(new Foerdergrundbetrag(3, 0.0M, 22000.0M, 40000.0M));
					// Der Einfachheit halber bis Stufe 32.499
					for (decimal u = 22000.0M, o = 0; u <= 32500.0M; u = o)
						{
						// With the limit 32500 the loop passes 30000 and switches to 2500 steps:
						// u=30000 gives 30000.01–32500, u=32500 gives 32500.01–35000, then u=35000
						// ends it.
						o = u + (u < 30000.0M ? 1000.0M : 2500.0M);
						u += 0.01M;
						tabelle.Add(new Foerdergrundbetrag(3, u, o, 40000.0M));
						}
					// Picks up at 35000.01, right after the last generated band.
					tabelle.Add(new Foerdergrundbetrag(3, 35000.01M, 37500.0M, 38000.0M));
					tabelle.Add(new Foerdergrundbetrag(3, 37500.01M, 40000.0M, 36000.0M));
					tabelle.Add(new Foerdergrundbetrag(3, 40000.01M, 42500.0M, 33000.0M));
					tabelle.Add(new Foerdergrundbetrag(3, 42500.01M, 45000.0M, 30000.0M));
					tabelle.Add(new Foerdergrundbetrag(3, 45000.01M, 47500.0M, 27000.0M));
					tabelle.Add(new Foerdergrundbetrag(3, 47500.01M, 50000.0M, 25000.0M));
					tabelle.Add(new Foerdergrundbetrag(3, 50000.01M, 52500.0M, 20000.0M));
					tabelle.Add(new Foerdergrundbetrag(3, 52500.01M, 55000.0M, 18000.0M));

					// 4 Personen
					tabelle.Add(new Foerdergrundbetrag(4, 0.0M, 22000.0M, 40000.0M));
					// Der Einfachheit halber bis Stufe 37.499
					for (decimal u = 22000.0M, o = 0; u <= 37500.0M; u = o)
						{
						// Full-amount bands run through 37500.01–40000; the loop stops at u=40000,
						// and the fixed rows start at 40000.01.
						o = u + (u < 30000.0M ? 1000.0M : 2500.0M);
						u += 0.01M;
						tabelle.Add(new Foerdergrundbetrag(4, u, o, 40000.0M));
						}
					tabelle.Add(new Foerdergrundbetrag(4, 40000.01M, 42500.0M, 38000.0M));
					tabelle.Add(new Foerdergrundbetrag(4, 42500.01M, 45000.0M, 36000.0M));
					tabelle.Add(new Foerdergrundbetrag(4, 45000.01M, 47500.0M, 33000.0M));
					tabelle.Add(new Foerdergrundbetrag(4, 47500.01M, 50000.0M, 30000.0M));
					tabelle.Add(new Foerdergrundbetrag(4, 50000.01M, 52500.0M, 27000.0M));
					tabelle.Add(new Foerdergrundbetrag(4, 52500.01M, 55000.0M, 25000.0M));
					tabelle.Add(new Foerdergrundbetrag(4, 55000.01M, 57500.0M, 20000.0M));
					tabelle.Add(new Foerdergrundbetrag(4, 57500.01M, 60000.0M, 18000.0M));

					// 5 Personen
					tabelle.Add(new Foerdergrundbetrag(5, 0.0M, 22000.0M, 40000.0M));
					// Der Einfachheit halber bis Stufe 40.000
					for (decimal u = 22000.0M, o = 0; u <= 40000.0M; u = o)
						{
						// Last generated band is 40000.01–42500, so the fixed rows start at
						// 42500.01.
						o = u + (u < 30000.0M ? 1000.0M : 2500.0M);
						u += 0.01M;
						tabelle.Add(new Foerdergrundbetrag(5, u, o, 40000.0M));
						}
					tabelle.Add(new Foerdergrundbetrag(5, 42500.01M, 45000.0M, 38000.0M));
					tabelle.Add(new Foerdergrundbetrag(5, 45000.01M, 47500.0M, 36000.0M));
					tabelle.Add(new Foerdergrundbetrag(5, 47500.01M, 50000.0M, 33000.0M));
					tabelle.Add(new Foerdergrundbetrag(5, 50000.01M, 52500.0M, 30000.0M));
					tabelle.Add(new Foerdergrundbetrag(5, 52500.01M, 55000.0M, 27000.0M));
					tabelle.Add(new Foerdergrundbetrag(5, 55000.01M, 57500.0M, 25000.0M));
					tabelle.Add(new Foerdergrundbetrag(5, 57500.01M, 60000.0M, 22000.0M));
					tabelle.Add(new Foerdergrundbetrag(5, 60000.01M, 62500.0M, 20000.0M));
					tabelle.Add(new Foerdergrundbetrag(5, 62500.01M, 65000.0M, 18000.0M));

					// 6 Personen
					tabelle.Add(new Foerdergrundbetrag(6, 0.0M, 22000.0M, 40000.0M));
					// Der Einfachheit halber bis Stufe 42.499
					for (decimal u = 22000.0M, o = 0; u <= 42500.0M; u = o)
						{
						// Last generated band is 42500.01–45000; fixed rows follow from 45000.01.
						o = u + (u < 30000.0M ? 1000.0M : 2500.0M);
						u += 0.01M;
						tabelle.Add(new Foerdergrundbetrag(6, u, o, 40000.0M));
						}
					tabelle.Add(new Foerdergrundbetrag(6, 45000.01M, 47500.0M, 38000.0M));
					tabelle.Add(new Foerdergrundbetrag(6, 47500.01M, 50000.0M, 36000.0M));
					tabelle.Add(new Foerdergrundbetrag(6, 50000.01M, 52500.0M, 33000.0M));
					tabelle.Add(new Foerdergrundbetrag(6, 52500.01M, 55000.0M, 30000.0M));
					tabelle.Add(new Foerdergrundbetrag(6, 55000.01M, 57500.0M, 27000.0M));
					tabelle.Add(new Foerdergrundbetrag(6, 57500.01M, 60000.0M, 25000.0M));
					tabelle.Add(new Foerdergrundbetrag(6, 60000.01M, 62500.0M, 22000.0M));
					tabelle.Add(new Foerdergrundbetrag(6, 62500.01M, 65000.0M, 20000.0M));
					tabelle.Add(new Foerdergrundbetrag(6, 65000.01M, 67500.0M, 18000.0M));

					// 7 Personen
					tabelle.Add(new Foerdergrundbetrag(7, 0.0M, 22000.0M, 40000.0M));
					// Der Einfachheit halber bis Stufe 50.000
					for (decimal u = 22000.0M, o = 0; u <= 50000.0M; u = o)
						{
						// Last generated band is 50000.01–52500; fixed rows follow from 52500.01.
						o = u + (u < 30000.0M ? 1000.0M : 2500.0M);
						u += 0.01M;
						tabelle.Add(new Foerdergrundbetrag(7, u, o, 40000.0M));
						}
					tabelle.Add(new Foerdergrundbetrag(7, 52500.01M, 55000.0M, 38000.0M));
					tabelle.Add(new Foerdergrundbetrag(7, 55000.01M, 57500.0M, 36000.0M));
					tabelle.Add(new Foerdergrundbetrag(7, 57500.01M, 60000.0M, 33000.0M));
					tabelle.Add(new Foerdergrundbetrag(7, 60000.01M, 62500.0M, 30000.0M));
					tabelle.Add(new Foerdergrundbetrag(7, 62500.01M, 65000.0M, 27000.0M));
					tabelle.Add(new Foerdergrundbetrag(7, 65000.01M, 67500.0M, 25000.0M));
					tabelle.Add(new Foerdergrundbetrag(7, 67500.01M, 70000.0M, 22000.0M));
					tabelle.Add(new Foerdergrundbetrag(7, 70000.01M, 72500.0M, 20000.0M));
					tabelle.Add(new Foerdergrundbetrag(7, 72500.01M, 75000.0M, 18000.0M));

					// 8 Personen
					tabelle.Add(new Foerdergrundbetrag(8, 0.0M, 22000.0M, 40000.0M));
					// Der Einfachheit halber bis Stufe 52.499
					for (decimal u = 22000.0M, o = 0; u <= 52500.0M; u = o)
						{
						// Last generated band is 52500.01–55000; fixed rows follow from 55000.01.
						o = u + (u < 30000.0M ? 1000.0M : 2500.0M);
						u += 0.01M;
						tabelle.Add(new Foerdergrundbetrag(8, u, o, 40000.0M));
						}
					tabelle.Add(new Foerdergrundbetrag(8, 55000.01M, 57500.0M, 38000.0M));
					tabelle.Add(new Foerdergrundbetrag(8, 57500.01M, 60000.0M, 36000.0M));
					tabelle.Add(new Foerdergrundbetrag(8, 60000.01M, 62500.0M, 33000.0M));
					tabelle.Add(new Foerdergrundbetrag(8, 62500.01M, 65000.0M, 30000.0M));
					tabelle.Add(new Foerdergrundbetrag(8, 65000.01M, 67500.0M, 27000.0M));
					tabelle.Add(new Foerdergrundbetrag(8, 67500.01M, 70000.0M, 25000.0M));
					tabelle.Add(new Foerdergrundbetrag(8, 70000.01M, 72500.0M, 22000.0M));
					tabelle.Add(new Foerdergrundbetrag(8, 72500.01M, 75000.0M, 20000.0M));
					tabelle.Add(new Foerdergrundbetrag(8, 75000.01M, 77500.0M, 18000.0M));

					// 9 Personen
					tabelle.Add(new Foerdergrundbetrag(9, 0.0M, 22000.0M, 40000.0M));
					// Der Einfachheit halber bis Stufe 57.499
					for (decimal u = 22000.0M, o = 0; u <= 57500.0M; u = o)
						{
						// Last generated band is 57500.01–60000; fixed rows follow from 60000.01.
						o = u + (u < 30000.0M ? 1000.0M : 2500.0M);
						u += 0.01M;
						tabelle.Add(new Foerdergrundbetrag(9, u, o, 40000.0M));
						}
					tabelle.Add(new Foerdergrundbetrag(9, 60000.01M, 62500.0M, 38000.0M));
					tabelle.Add(new Foerdergrundbetrag(9, 62500.01M, 65000.0M, 36000.0M));
					tabelle.Add(new Foerdergrundbetrag(9, 65000.01M, 67500.0M, 33000.0M));
					tabelle.Add(new Foerdergrundbetrag(9, 67500.01M, 70000.0M, 30000.0M));
					tabelle.Add(new Foerdergrundbetrag(9, 70000.01M, 77500.0M, 25000.0M));
					tabelle.Add(new Foerdergrundbetrag(9, 72500.01M, 75000.0M, 22000.0M));
					tabelle.Add(new Foerdergrundbetrag(9, 75000.01M, 77500.0M, 20000.0M));
					tabelle.Add(new Foerdergrundbetrag(9, 77500.01M, 80000.0M, 18000.0M));

					// 10 Personen
					tabelle.Add(new Foerdergrundbetrag(10, 0.0M, 22000.0M, 40000.0M));
					// Der Einfachheit halber bis Stufe 62.499
					for (decimal u = 22000.0M, o = 0; u <= 62500.0M; u = o)
						{
						// Last generated band is 62500.01–65000; fixed rows follow from 65000.01.
						o = u + (u < 30000.0M ? 1000.0M : 2500.0M);
						u += 0.01M;
						tabelle.Add(new Foerdergrundbetrag(10, u, o, 40000.0M));
						}
					tabelle.Add(new Foerdergrundbetrag(10, 65000.01M, 67500.0M, 38000.0M));
					tabelle.Add(new Foerdergrundbetrag(10, 67500.01M, 70000.0M, 36000.0M));
					tabelle.Add(new Foerdergrundbetrag(10, 70000.01M, 72500.0M, 33000.0M));
					tabelle.Add(new Foerdergrundbetrag(10, 72500.01M, 75000.0M, 30000.0M));
					tabelle.Add(new Foerdergrundbetrag(10, 75000.01M, 77500.0M, 25000.0M));
					tabelle.Add(new Foerdergrundbetrag(10, 77500.01M, 80000.0M, 20000.0M));
					// Highest row in the table; ten persons above 82500 get 0.
					tabelle.Add(new Foerdergrundbetrag(10, 80000.01M, 82500.0M, 18000.0M));
					}

				// Returns the same cached list on every call; Foerderbetrag only reads it.
				return tabelle;
				}
			}
		#endregion
		}
	}
