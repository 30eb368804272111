/*
 * Looks up a subsidy amount from a fixed table keyed by household size and income band. Callers
 * set Personen and Einkommen, then read Foerderbetrag, which scans the private table and returns
 * the amount of a matching row, or 0 when no row matches. The table is built on first access
 * through Tabelle and cached in a field, so each instance builds it at most once. Rows for
 * household sizes 1 to 10 are added partly as literals and partly by loops that step through
 * income bands 1000 or 2500 wide.
 */
using System.Collections;

namespace BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Stichtage
{
	/// <summary>
	/// Holds the two lookup inputs and the lazily built table; neither input is validated, so any
	/// person count or income is accepted and simply finds no row when it is out of range.
	/// </summary>
	public class Foerdergrundbetraege2
	{
		/// <summary>
		/// Null until Tabelle is first read; after that it holds the rows for every household size
		/// and is never replaced.
		/// </summary>
		private ArrayList tabelle;
		/// <summary>
		/// Compared for equality with each row's person count; rows exist only for 1 to 10, so the
		/// default 0 or anything above 10 makes Foerderbetrag return 0.
		/// </summary>
		private int personen;
		/// <summary>
		/// An instance whose income was never set is looked up with an income of 0.
		/// </summary>
		private decimal einkommen = 0.0m;

		#region Kostructoren
		public Foerdergrundbetraege2() {}
		#endregion

		#region Schnittstelle
		public decimal Einkommen
		{
			get
			{
				return einkommen;
			}
			set
			{
				einkommen = value;
			}
		}

		/// <summary>
		/// Computed on every read from the current Personen and Einkommen, so changing either input
		/// changes the result without further calls.
		/// </summary>
		public decimal Foerderbetrag
		{
			get
			{
				// Stays 0 when nothing matches, for example Personen 11, a negative income, or
				// 32500.01 for one person, which lies above that size's top band.
				decimal erg = 0.0m;
				// Reading Tabelle here triggers the one-time build; the scan runs over all rows of
				// all household sizes.
				foreach(Foerdergrundbetrag item in Tabelle)
				{
					// Both limits are inclusive, which is why each band starts 0.01 above the
					// previous end: 21000.00 falls in the band ending at 21000 and 21000.01 in the
					// next. An income with a fraction of a cent between those two values, such as
					// 21000.005, matches neither row.
					if(Personen == item.Personen && Einkommen <= item.Obergrenze && Einkommen >= item.Untergrenze)
					{
						// There is no break, so when ranges of rows for the same person count
						// overlap, the row added last in Tabelle decides the result.
						erg = item.Foerderbetrag;
					}
				}
				return erg;
			}
		}

		public int Personen
		{
			get
			{
				return personen;
			}
			set
			{
				personen = value;
			}
		}
		#endregion

		#region Interne Funktionen
		/// <summary>
		/// Builds the table on first read and returns the cached list afterwards; Foerderbetrag
		/// reads it for every lookup.
		/// </summary>
		private ArrayList Tabelle
		{
			get
			{
				// temp1 and temp2 carry the moving band start and end through the loops below;
				// each loop sets temp1 again in its initializer.
				decimal temp1 = 0;
				decimal temp2 = 0;
				// The null check keeps the build to once per instance; the list is not rebuilt
				// when Personen or Einkommen change.
				if(tabelle == null)
				{
					tabelle = new ArrayList();
					#region Tabelle in ArrayList füllen
					// 1 Person
					tabelle.Add(new Foerdergrundbetrag(1,0.0m,20000.0m,40000.0m));
					// Bands for one person are written out literally, each beginning one cent
					// above the previous band's end.
					tabelle.Add(new Foerdergrundbetrag(1,20000.01m,21000.0m,39000.0m));
					tabelle.Add(new Foerdergrundbetrag(1,21000.01m,22000.0m,38000.0m));
					tabelle.Add(new Foerdergrundbetrag(1,22000.01m,23000.0m,37000.0m));
					tabelle.Add(new Foerdergrundbetrag(1,23000.01m,24000.0m,36000.0m));
					tabelle.Add(new Foerdergrundbetrag(1,24000.01m,25000.0m,36000.0m));
					tabelle.Add(new Foerdergrundbetrag(1,25000.01m,26000.0m,28000.0m));
					tabelle.Add(new Foerdergrundbetrag(1,26000.01m,27000.0m,28000.0m));
					tabelle.Add(new Foerdergrundbetrag(1,27000.01m,28000.0m,20000.0m));
					tabelle.Add(new Foerdergrundbetrag(1,28000.01m,29000.0m,20000.0m));
					tabelle.Add(new Foerdergrundbetrag(1,29000.01m,30000.0m,19000.0m));
					tabelle.Add(new Foerdergrundbetrag(1,30000.01m,32500.0m,18000.0m));
					// 2 Personen
					tabelle.Add(new Foerdergrundbetrag(2,0.0m,20000.0m,40000.0m));
					// The body overwrites temp1 with the band start, and the step puts the band
					// end back into temp1, so the test compares band ends. Trace: temp1 20000 adds
					// 20000.01 to 21000; the last pass starts with temp1 28000 and adds 28000.01
					// to 29000, after which 29000 ends the loop, giving nine rows.
					for(temp1 = 20000.0m ; temp1 <= 28000.0m ; temp1 = temp2)
					{
						// temp2 has to be taken before temp1 is shifted by 0.01; in the other
						// order every band end would carry the extra cent.
						temp2 = temp1 + 1000.0m;
						temp1 = temp1 + .01m;
						tabelle.Add(new Foerdergrundbetrag(2,temp1,temp2,40000.0m));
					}
					tabelle.Add(new Foerdergrundbetrag(2,28000.01m,29000.0m,39000.0m));
					tabelle.Add(new Foerdergrundbetrag(2,29000.01m,30000.0m,39000.0m));
					tabelle.Add(new Foerdergrundbetrag(2,30000.01m,32500.0m,38000.0m));
					tabelle.Add(new Foerdergrundbetrag(2,32500.01m,35000.0m,38000.0m));
					tabelle.Add(new Foerdergrundbetrag(2,35000.01m,37500.0m,37000.0m));
					tabelle.Add(new Foerdergrundbetrag(2,37500.01m,40000.0m,36000.0m));
					tabelle.Add(new Foerdergrundbetrag(2,40000.01m,42500.0m,31000.0m));
					tabelle.Add(new Foerdergrundbetrag(2,42500.01m,45000.0m,20000.0m));
					tabelle.Add(new Foerdergrundbetrag(2,45000.01m,47500.0m,18000.0m));
					// 3 Personen
					tabelle.Add(new Foerdergrundbetrag(3,0.0m,20000.0m,40000.0m));
					// Same stepping as above, but because the test admits temp1 equal to 30000,
					// the last band added here runs from 30000.01 to 31000.
					for(temp1 = 20000.0m ; temp1 <= 30000 ; temp1 = temp2)
					{
						temp2 = temp1 + 1000.0m;
						temp1 = temp1 + .01m;
						tabelle.Add(new Foerdergrundbetrag(3,temp1,temp2,40000.0m));
					}
					// Switches to 2500-wide bands; restarting temp1 at 30000 makes the first band
					// 30000.01 to 32500, and the last pass, with temp1 37500, adds 37500.01 to
					// 40000.
					for(temp1 = 30000.0m ; temp1 <= 37500.0m ; temp1 = temp2)
					{
						temp2 = temp1 + 2500.0m;
						temp1 = temp1 + .01m;
						tabelle.Add(new Foerdergrundbetrag(3,temp1,temp2,40000.0m));
					}
					tabelle.Add(new Foerdergrundbetrag(3,37500.01m,40000.0m,38000.0m));
					tabelle.Add(new Foerdergrundbetrag(3,40000.01m,42500.0m,38000.0m));
					tabelle.Add(new Foerdergrundbetrag(3,42500.01m,45000.0m,36000.0m));
					tabelle.Add(new Foerdergrundbetrag(3,45000.01m,47500.0m,20000.0m));
					tabelle.Add(new Foerdergrundbetrag(3,47500.01m,50000.0m,20000.0m));
					tabelle.Add(new Foerdergrundbetrag(3,50000.01m,52500.0m,18000.0m));
					// 4 Personen
					tabelle.Add(new Foerdergrundbetrag(4,0.0m,20000.0m,40000.0m));
					for(temp1 = 20000.0m ; temp1 <= 30000 ; temp1 = temp2)
					{
						temp2 = temp1 + 1000.0m;
						temp1 = temp1 + .01m;
						tabelle.Add(new Foerdergrundbetrag(4,temp1,temp2,40000.0m));
					}
					// For four to ten persons, only the upper limit of this 2500 loop and the
					// literal rows after it differ; the 1000 loop before it is the same for each
					// size.
					for(temp1 = 30000.0m ; temp1 <= 40000.0m ; temp1 = temp2)
					{
						temp2 = temp1 + 2500.0m;
						temp1 = temp1 + .01m;
						tabelle.Add(new Foerdergrundbetrag(4,temp1,temp2,40000.0m));
					}
					tabelle.Add(new Foerdergrundbetrag(4,40000.01m,42500.0m,39000.0m));
					tabelle.Add(new Foerdergrundbetrag(4,42500.01m,45000.0m,38000.0m));
					tabelle.Add(new Foerdergrundbetrag(4,45000.01m,47500.0m,36000.0m));
					// From here the amount per band falls as income rises, for example 27000 for
					// four persons between 47500.01 and 50000.
					tabelle.Add(new Foerdergrundbetrag(4,47500.01m,50000.0m,27000.0m));
					tabelle.Add(new Foerdergrundbetrag(4,50000.01m,52500.0m,20000.0m));
					tabelle.Add(new Foerdergrundbetrag(4,52500.01m,55000.0m,18000.0m));
					// 5 Personen
					tabelle.Add(new Foerdergrundbetrag(5,0.0m,20000.0m,40000.0m));
					for(temp1 = 20000.0m ; temp1 <= 30000 ; temp1 = temp2)
					{
						temp2 = temp1 + 1000.0m;
						temp1 = temp1 + .01m;
						tabelle.Add(new Foerdergrundbetrag(5,temp1,temp2,40000.0m));
					}
					for(temp1 = 30000.0m ; temp1 <= 42500.0m ; temp1 = temp2)
					{
						temp2 = temp1 + 2500.0m;
						temp1 = temp1 + .01m;
						tabelle.Add(new Foerdergrundbetrag(5,temp1,temp2,40000.0m));
					}
					tabelle.Add(new Foerdergrundbetrag(5,42500.01m,45000.0m,39000.0m));
					tabelle.Add(new Foerdergrundbetrag(5,45000.01m,47500.0m,39000.0m));
					tabelle.Add(new Foerdergrundbetrag(5,47500.01m,50000.0m,37000.0m));
					tabelle.Add(new Foerdergrundbetrag(5,50000.01m,52500.0m,35000.0m));
					tabelle.Add(new Foerdergrundbetrag(5,52500.01m,55000.0m,22000.0m));
					tabelle.Add(new Foerdergrundbetrag(5,55000.01m,57500.0m,20000.0m));
					tabelle.Add(new Foerdergrundbetrag(5,57500.01m,60000.0m,18000.0m));
					// Five persons get one more band than four, so the table for this size ends at
					// 62500.
					tabelle.Add(new Foerdergrundbetrag(5,60000.01m,62500.0m,15000.0m));
					// 6 Personen
					tabelle.Add(new Foerdergrundbetrag(6,0.0m,20000.0m,40000.0m));
					for(temp1 = 20000.0m ; temp1 <= 30000 ; temp1 = temp2)
					{
						temp2 = temp1 + 1000.0m;
						temp1 = temp1 + .01m;
						tabelle.Add(new Foerdergrundbetrag(6,temp1,temp2,40000.0m));
					}
					for(temp1 = 30000.0m ; temp1 <= 47500.0m ; temp1 = temp2)
					{
						temp2 = temp1 + 2500.0m;
						temp1 = temp1 + .01m;
						tabelle.Add(new Foerdergrundbetrag(6,temp1,temp2,40000.0m));
					}
					tabelle.Add(new Foerdergrundbetrag(6,47500.01m,50000.0m,39000.0m));
					tabelle.Add(new Foerdergrundbetrag(6,50000.01m,52500.0m,39000.0m));
					tabelle.Add(new Foerdergrundbetrag(6,52500.01m,55000.0m,37000.0m));
					tabelle.Add(new Foerdergrundbetrag(6,55000.01m,57500.0m,35000.0m));
					tabelle.Add(new Foerdergrundbetrag(6,57500.01m,60000.0m,22000.0m));
					tabelle.Add(new Foerdergrundbetrag(6,60000.01m,62500.0m,20000.0m));
					tabelle.Add(new Foerdergrundbetrag(6,62500.01m,65000.0m,18000.0m));
					tabelle.Add(new Foerdergrundbetrag(6,65000.01m,67500.0m,15000.0m));
					// 7 Personen
					tabelle.Add(new Foerdergrundbetrag(7,0.0m,20000.0m,40000.0m));
					for(temp1 = 20000.0m ; temp1 <= 30000 ; temp1 = temp2)
					{
						temp2 = temp1 + 1000.0m;
						temp1 = temp1 + .01m;
						tabelle.Add(new Foerdergrundbetrag(7,temp1,temp2,40000.0m));
					}
					for(temp1 = 30000.0m ; temp1 <= 52500.0m ; temp1 = temp2)
					{
						temp2 = temp1 + 2500.0m;
						temp1 = temp1 + .01m;
						tabelle.Add(new Foerdergrundbetrag(7,temp1,temp2,40000.0m));
					}
					tabelle.Add(new Foerdergrundbetrag(7,52500.01m,55000.0m,39000.0m));
					tabelle.Add(new Foerdergrundbetrag(7,55000.01m,57500.0m,38000.0m));
					tabelle.Add(new Foerdergrundbetrag(7,57500.01m,60000.0m,36000.0m));
					tabelle.Add(new Foerdergrundbetrag(7,60000.01m,62500.0m,35000.0m));
					tabelle.Add(new Foerdergrundbetrag(7,62500.01m,65000.0m,22000.0m));
					tabelle.Add(new Foerdergrundbetrag(7,65000.01m,67500.0m,18000.0m));
					tabelle.Add(new Foerdergrundbetrag(7,67500.01m,70000.0m,15000.0m));
					// 8 Personen
					tabelle.Add(new Foerdergrundbetrag(8,0.0m,20000.0m,40000.0m));
					for(temp1 = 20000.0m ; temp1 <= 30000 ; temp1 = temp2)
					{
						temp2 = temp1 + 1000.0m;
						temp1 = temp1 + .01m;
						tabelle.Add(new Foerdergrundbetrag(8,temp1,temp2,40000.0m));
					}
					for(temp1 = 30000.0m ; temp1 <= 55000.0m ; temp1 = temp2)
					{
						temp2 = temp1 + 2500.0m;
						temp1 = temp1 + .01m;
						tabelle.Add(new Foerdergrundbetrag(8,temp1,temp2,40000.0m));
					}
					tabelle.Add(new Foerdergrundbetrag(8,55000.01m,57500.0m,39000.0m));
					tabelle.Add(new Foerdergrundbetrag(8,57500.01m,60000.0m,39000.0m));
					tabelle.Add(new Foerdergrundbetrag(8,60000.01m,62500.0m,38000.0m));
					tabelle.Add(new Foerdergrundbetrag(8,62500.01m,65000.0m,37000.0m));
					tabelle.Add(new Foerdergrundbetrag(8,65000.01m,67500.0m,35000.0m));
					tabelle.Add(new Foerdergrundbetrag(8,67500.01m,70000.0m,22000.0m));
					tabelle.Add(new Foerdergrundbetrag(8,70000.01m,72500.0m,20000.0m));
					tabelle.Add(new Foerdergrundbetrag(8,72500.01m,75000.0m,18000.0m));
					// Eight persons start the falling amounts at 55000.01, later than seven
					// persons, because their 2500 loop runs to 55000.
					tabelle.Add(new Foerdergrundbetrag(8,75000.01m,77500.0m,15000.0m));
					// 9 Personen
					tabelle.Add(new Foerdergrundbetrag(9,0.0m,20000.0m,40000.0m));
					for(temp1 = 20000.0m ; temp1 <= 30000 ; temp1 = temp2)
					{
						temp2 = temp1 + 1000.0m;
						temp1 = temp1 + .01m;
						tabelle.Add(new Foerdergrundbetrag(9,temp1,temp2,40000.0m));
					}
					for(temp1 = 30000.0m ; temp1 <= 60000.0m ; temp1 = temp2)
					{
						temp2 = temp1 + 2500.0m;
						temp1 = temp1 + .01m;
						tabelle.Add(new Foerdergrundbetrag(9,temp1,temp2,40000.0m));
					}
					tabelle.Add(new Foerdergrundbetrag(9,60000.01m,62500.0m,39000.0m));
					tabelle.Add(new Foerdergrundbetrag(9,62500.01m,65000.0m,38000.0m));
					tabelle.Add(new Foerdergrundbetrag(9,65000.01m,67500.0m,37000.0m));
					tabelle.Add(new Foerdergrundbetrag(9,67500.01m,70000.0m,35000.0m));
					tabelle.Add(new Foerdergrundbetrag(9,70000.01m,72500.0m,22000.0m));
					tabelle.Add(new Foerdergrundbetrag(9,72500.01m,75000.0m,20000.0m));
					tabelle.Add(new Foerdergrundbetrag(9,75000.01m,77500.0m,18000.0m));
					tabelle.Add(new Foerdergrundbetrag(9,77500.01m,80000.0m,15000.0m));
					// 10 Personen
					tabelle.Add(new Foerdergrundbetrag(10,0.0m,20000.0m,40000.0m));
					for(temp1 = 20000.0m ; temp1 <= 30000 ; temp1 = temp2)
					{
						temp2 = temp1 + 1000.0m;
						temp1 = temp1 + .01m;
						tabelle.Add(new Foerdergrundbetrag(10,temp1,temp2,40000.0m));
					}
					for(temp1 = 30000.0m ; temp1 <= 65000.0m ; temp1 = temp2)
					{
						temp2 = temp1 + 2500.0m;
						temp1 = temp1 + .01m;
						tabelle.Add(new Foerdergrundbetrag(10,temp1,temp2,40000.0m));
					}
					tabelle.Add(new Foerdergrundbetrag(10,65000.01m,67500.0m,39000.0m));
					tabelle.Add(new Foerdergrundbetrag(10,67500.01m,70000.0m,37000.0m));
					tabelle.Add(new Foerdergrundbetrag(10,70000.01m,72500.0m,35000.0m));
					tabelle.Add(new Foerdergrundbetrag(10,72500.01m,75000.0m,22000.0m));
					tabelle.Add(new Foerdergrundbetrag(10,75000.01m,77500.0m,20000.0m));
					tabelle.Add(new Foerdergrundbetrag(10,77500.01m,80000.0m,18000.0m));
					// The last row of each household size sets its income ceiling; above it, as
					// above 82500 for ten persons, Foerderbetrag returns 0.
					tabelle.Add(new Foerdergrundbetrag(10,80000.01m,82500.0m,15000.0m));
					#endregion
				}
				// The same list object is returned on every call, so a change made to it through
				// this property would show up in later lookups.
				return tabelle;
			}
		}
		#endregion
	}
}
