/*
 * Works out an amount for a household from its income, its person count and a few flags, using a
 * built-in table of income bands for each person count. Callers set Einkommen, Personen, Kinder
 * and the flags through the properties, then read Aufwand. Aufwand scans the lazily built Tabelle
 * for rows whose Personen matches, takes the MaxAufwand of the row whose Untergrenze–Obergrenze
 * range holds the income, and may cut it to 60 or 70 percent. The table is built on first access
 * and kept in a field for later reads on the same instance.
 */
using System.Collections;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage
{
	/// <summary>
	/// Holds the inputs of one calculation as mutable state plus the cached table. Aufwand is
	/// recomputed on every read from the current property values, so changing a property and
	/// reading Aufwand again gives a fresh result without any reset step.
	/// </summary>
	public class WohnbeihilfeAufwand
	{
		/// <summary>
		/// Lazily built list of WohnbeihilfeItem rows. It stays null until Tabelle is first read
		/// and is then reused for the life of the instance.
		/// </summary>
		private ArrayList tabelle;
		/// <summary>
		/// Income that Aufwand compares against each matching row's bounds. It starts at zero, and
		/// a freshly constructed object keeps that value until Einkommen is set.
		/// </summary>
		private decimal einkommen = 0.0m;
		/// <summary>
		/// Person count used to pick rows from the table. Its default is 0, which matches no row
		/// group, so Aufwand yields 0 until this is set to a value from 1 to 11.
		/// </summary>
		private int personen;
		private bool jungfamilie;
		private bool verminErwerb;
		private bool behKind;
		/// <summary>
		/// Number of children. Only the test Kinder &gt; 3 in Aufwand reads it, so any value of 4
		/// or more has the same effect and values up to 3 have none.
		/// </summary>
		private int kinder;
		/// <summary>
		/// Leaves every input at its default. With Personen at 0, reading Aufwand right after
		/// construction returns 0.
		/// </summary>
		public WohnbeihilfeAufwand()
		{
		}
		/// <summary>
		/// Income fed into the band lookup. The setter does no checking, so a negative value is
		/// stored as given and simply matches no band.
		/// </summary>
		public decimal Einkommen
		{
			get { return einkommen; }
			set { einkommen = value; }
		}
		/// <summary>
		/// Selects which row group Aufwand searches. Values above 11 skip the lookup entirely, and
		/// values from 1 to 11 each have rows in the table.
		/// </summary>
		public int Personen
		{
			get { return personen; }
			set { personen = value; }
		}
		/// <summary>
		/// When true, and VerminderterErwerb is false, this switches on the 70 percent reduction in
		/// Aufwand.
		/// </summary>
		public bool Jungfamilie
		{
			get { return jungfamilie; }
			set { jungfamilie = value; }
		}
		/// <summary>
		/// When true, this takes precedence over the other reduction flags and applies the 60
		/// percent factor in Aufwand.
		/// </summary>
		public bool VerminderterErwerb
		{
			get { return verminErwerb; }
			set { verminErwerb = value; }
		}
		/// <summary>
		/// When true, and VerminderterErwerb is false, this switches on the 70 percent reduction,
		/// the same as Jungfamilie or more than three children.
		/// </summary>
		public bool BehindertesKind
		{
			get { return behKind; }
			set { behKind = value; }
		}
		/// <summary>
		/// Child count checked against the threshold of three in Aufwand.
		/// </summary>
		public int Kinder
		{
			get { return kinder; }
			set { kinder = value; }
		}
		/// <summary>
		/// Returns the table amount for the current inputs. It returns 0 when Personen is above 11
		/// or has no rows, and -1 when rows exist for Personen but none holds the income. Otherwise
		/// it returns MaxAufwand, possibly scaled down. The getter is virtual, so a derived class
		/// can replace the whole rule.
		/// </summary>
		public virtual decimal Aufwand
		{
			get
			{
				// Starts at zero so that a person count with no rows ends with 0. Scaling 0 by
				// either factor still gives 0.
				decimal aufwand = 0.0m;
				// Set once any row with a matching person count is seen. It tells "no rows for
				// this count" apart from "rows exist but the income fits none".
				bool berechnungsblock = false;
				// Set only when a row with both a matching person count and a matching income band
				// is found.
				bool gefunden = false;
				// Person counts above 11 skip the lookup and the scaling and fall straight through
				// to return 0. The table holds groups only for 1 through 11.
				if (Personen <= 11) 
				{
					// Linear scan over all 330 rows in insertion order. Rows for other person
					// counts are visited and ignored, and the scan ends at the first full match.
					foreach (WohnbeihilfeItem whk in this.Tabelle) 
					{
						// Only rows for exactly this person count take part. A value such as 0 or
						// a negative count matches nothing and leaves both flags false.
						if (Personen == whk.Personen) 
						{
							// Marked before the income test, so one matching person count is
							// enough to turn a later miss into the -1 result.
							berechnungsblock = true;
							// Both bounds are inclusive. An income equal to a row's Untergrenze or
							// its Obergrenze matches that row.
							if (einkommen >= whk.Untergrenze && einkommen <= whk.Obergrenze) 
							{
								aufwand = whk.MaxAufwand;
								gefunden = true;
								// Stops at the first row that fits. If bands ever overlapped, the
								// row added earlier to the table would win.
								break;
							}
						}
					}
					// A matching person group exists but no band holds the income, for example an
					// income below the group's first band or above its last.
					if (berechnungsblock && !gefunden) 
					{
						// The marker is returned at once. If control went on to the scaling step,
						// a reduced household would get -0.6 or -0.7 instead of -1, and callers
						// comparing with -1 would miss it.
						aufwand = -1m;
						return aufwand;
					}
					// Scaling runs both when a band was found and when no row matched the person
					// count. In the second case the value is still 0.
					if (VerminderterErwerb) 
					{
						// Reduces the amount to 60 percent. For example, a MaxAufwand of 100.00
						// becomes 60.00. Because of the else, this factor never combines with the
						// 70 percent one.
						aufwand = aufwand * 60m / 100m;
					}
					else if (Jungfamilie || BehindertesKind || Kinder > 3) 
					{
						// Reduces the amount to 70 percent when any of these holds, including four
						// or more children. A MaxAufwand of 9.59 becomes 9.59 * 70 / 100 = 6.713.
						// The decimal result keeps three places and is not rounded to cents here.
						aufwand = aufwand * 70m / 100m;
					}
				}
				// Returns the found amount, possibly scaled, or 0 when no row group applied or
				// when Personen was above 11.
				return aufwand;
			}
		}
		/// <summary>
		/// Supplies the lookup rows to Aufwand. The getter is protected and virtual, so a derived
		/// class can swap in a different table while keeping the same lookup and scaling logic.
		/// </summary>
		protected virtual ArrayList Tabelle
		{
			get
			{
				// Builds the list only on first access. Every later read finds the field set and
				// returns the same list.
				if (tabelle == null) 
				{
					// The field is assigned before any rows are added. If a constructor below
					// threw, the field would already hold a partly filled list, and later reads
					// would not rebuild it.
					tabelle = new ArrayList();
					// Rows are grouped by their first constructor argument, 30 rows each for 1
					// through 11, 330 rows in all. Within a group each row's second value is 0.01
					// above the previous row's third value, the bands step up by about 40, and the
					// fourth value rises from row to row.
					tabelle.Add(new WohnbeihilfeItem(1, 439.74m, 479.7m, 4.4m));
					tabelle.Add(new WohnbeihilfeItem(1, 479.71m, 519.67m, 9.59m));
					tabelle.Add(new WohnbeihilfeItem(1, 519.68m, 559.64m, 15.59m));
					tabelle.Add(new WohnbeihilfeItem(1, 559.65m, 599.61m, 22.39m));
					tabelle.Add(new WohnbeihilfeItem(1, 599.62m, 639.58m, 29.98m));
					tabelle.Add(new WohnbeihilfeItem(1, 639.59m, 679.55m, 38.38m));
					tabelle.Add(new WohnbeihilfeItem(1, 679.56m, 719.52m, 47.57m));
					tabelle.Add(new WohnbeihilfeItem(1, 719.53m, 759.49m, 57.56m));
					tabelle.Add(new WohnbeihilfeItem(1, 759.50m, 799.46m, 68.36m));
					tabelle.Add(new WohnbeihilfeItem(1, 799.47m, 839.43m, 79.95m));
					tabelle.Add(new WohnbeihilfeItem(1, 839.44m, 879.40m, 92.34m));
					tabelle.Add(new WohnbeihilfeItem(1, 879.41m, 919.37m, 105.53m));
					tabelle.Add(new WohnbeihilfeItem(1, 919.38m, 959.34m, 119.52m));
					tabelle.Add(new WohnbeihilfeItem(1, 959.35m, 999.31m, 134.31m));
					tabelle.Add(new WohnbeihilfeItem(1, 999.32m, 1039.28m, 149.90m));
					tabelle.Add(new WohnbeihilfeItem(1, 1039.29m, 1079.25m, 166.29m));
					tabelle.Add(new WohnbeihilfeItem(1, 1079.26m, 1119.22m, 183.47m));
					tabelle.Add(new WohnbeihilfeItem(1, 1119.23m, 1159.19m, 201.46m));
					tabelle.Add(new WohnbeihilfeItem(1, 1159.20m, 1199.16m, 220.25m));
					tabelle.Add(new WohnbeihilfeItem(1, 1199.17m, 1239.13m, 239.83m));
					tabelle.Add(new WohnbeihilfeItem(1, 1239.14m, 1279.10m, 260.22m));
					tabelle.Add(new WohnbeihilfeItem(1, 1279.11m, 1319.07m, 281.40m));
					tabelle.Add(new WohnbeihilfeItem(1, 1319.08m, 1359.04m, 303.39m));
					tabelle.Add(new WohnbeihilfeItem(1, 1359.05m, 1399.01m, 326.17m));
					tabelle.Add(new WohnbeihilfeItem(1, 1399.02m, 1438.98m, 349.76m));
					tabelle.Add(new WohnbeihilfeItem(1, 1438.99m, 1478.95m, 374.14m));
					tabelle.Add(new WohnbeihilfeItem(1, 1478.96m, 1518.92m, 399.32m));
					tabelle.Add(new WohnbeihilfeItem(1, 1518.93m, 1558.59m, 425.30m));
					tabelle.Add(new WohnbeihilfeItem(1, 1558.60m, 1598.86m, 452.08m));
					// Final row of the first group. The next row starts the group whose first
					// argument is 2, and the scan in Aufwand simply skips rows whose count
					// differs.
					tabelle.Add(new WohnbeihilfeItem(1, 1598.87m, 1638.83m, 479.66m));

					// Each later group starts and ends at a higher pair of values than the one
					// before. Its first row begins at 759.50 here, then 839.44, 919.38 and so on,
					// moving up about 80 per group.
					tabelle.Add(new WohnbeihilfeItem(2, 759.50m, 799.46m, 7.60m));
					tabelle.Add(new WohnbeihilfeItem(2, 799.47m, 839.43m, 15.99m));
					tabelle.Add(new WohnbeihilfeItem(2, 839.44m, 879.40m, 25.18m));
					tabelle.Add(new WohnbeihilfeItem(2, 879.41m, 919.37m, 35.18m));
					tabelle.Add(new WohnbeihilfeItem(2, 919.38m, 959.34m, 45.97m));
					tabelle.Add(new WohnbeihilfeItem(2, 959.35m, 999.31m, 57.56m));
					tabelle.Add(new WohnbeihilfeItem(2, 999.32m, 1039.28m, 69.95m));
					tabelle.Add(new WohnbeihilfeItem(2, 1039.29m, 1079.25m, 83.14m));
					tabelle.Add(new WohnbeihilfeItem(2, 1079.26m, 1119.22m, 97.13m));
					tabelle.Add(new WohnbeihilfeItem(2, 1119.23m, 1159.19m, 111.92m));
					tabelle.Add(new WohnbeihilfeItem(2, 1159.20m, 1199.16m, 127.51m));
					tabelle.Add(new WohnbeihilfeItem(2, 1199.17m, 1239.13m, 143.90m));
					tabelle.Add(new WohnbeihilfeItem(2, 1239.14m, 1279.10m, 161.09m));
					tabelle.Add(new WohnbeihilfeItem(2, 1279.11m, 1319.07m, 179.08m));
					tabelle.Add(new WohnbeihilfeItem(2, 1319.08m, 1359.04m, 198.86m));
					tabelle.Add(new WohnbeihilfeItem(2, 1359.05m, 1399.01m, 217.45m));
					tabelle.Add(new WohnbeihilfeItem(2, 1399.02m, 1438.98m, 237.83m));
					tabelle.Add(new WohnbeihilfeItem(2, 1438.99m, 1478.95m, 259.02m));
					tabelle.Add(new WohnbeihilfeItem(2, 1478.96m, 1518.92m, 281.00m));
					tabelle.Add(new WohnbeihilfeItem(2, 1518.93m, 1558.59m, 303.79m));
					tabelle.Add(new WohnbeihilfeItem(2, 1558.60m, 1598.86m, 327.37m));
					tabelle.Add(new WohnbeihilfeItem(2, 1598.87m, 1638.83m, 351.75m));
					tabelle.Add(new WohnbeihilfeItem(2, 1638.84m, 1678.80m, 376.93m));
					tabelle.Add(new WohnbeihilfeItem(2, 1678.81m, 1718.77m, 402.91m));
					tabelle.Add(new WohnbeihilfeItem(2, 1718.78m, 1758.74m, 429.70m));
					tabelle.Add(new WohnbeihilfeItem(2, 1758.75m, 1798.71m, 457.28m));
					tabelle.Add(new WohnbeihilfeItem(2, 1798.72m, 1838.68m, 485.65m));
					tabelle.Add(new WohnbeihilfeItem(2, 1838.69m, 1878.65m, 514.83m));
					tabelle.Add(new WohnbeihilfeItem(2, 1878.66m, 1918.62m, 544.81m));
					tabelle.Add(new WohnbeihilfeItem(2, 1918.63m, 1958.59m, 575.59m));

					// Third group. Its 30 rows run from 839.44 to 2038.53 in the same pattern of
					// adjacent, roughly 40-wide ranges.
					tabelle.Add(new WohnbeihilfeItem(3, 839.44m, 879.40m, 8.39m));
					tabelle.Add(new WohnbeihilfeItem(3, 879.41m, 919.37m, 17.59m));
					tabelle.Add(new WohnbeihilfeItem(3, 919.38m, 959.34m, 27.58m));
					tabelle.Add(new WohnbeihilfeItem(3, 959.35m, 999.31m, 38.37m));
					tabelle.Add(new WohnbeihilfeItem(3, 999.32m, 1039.28m, 49.97m));
					tabelle.Add(new WohnbeihilfeItem(3, 1039.29m, 1079.25m, 62.36m));
					tabelle.Add(new WohnbeihilfeItem(3, 1079.26m, 1119.22m, 75.55m));
					tabelle.Add(new WohnbeihilfeItem(3, 1119.23m, 1159.19m, 89.54m));
					tabelle.Add(new WohnbeihilfeItem(3, 1159.20m, 1199.16m, 104.33m));
					tabelle.Add(new WohnbeihilfeItem(3, 1199.17m, 1239.13m, 119.92m));
					tabelle.Add(new WohnbeihilfeItem(3, 1239.14m, 1279.10m, 136.31m));
					tabelle.Add(new WohnbeihilfeItem(3, 1279.11m, 1319.07m, 153.49m));
					tabelle.Add(new WohnbeihilfeItem(3, 1319.08m, 1359.04m, 171.48m));
					tabelle.Add(new WohnbeihilfeItem(3, 1359.05m, 1399.01m, 190.27m));
					tabelle.Add(new WohnbeihilfeItem(3, 1399.02m, 1438.98m, 209.85m));
					tabelle.Add(new WohnbeihilfeItem(3, 1438.99m, 1478.95m, 230.24m));
					tabelle.Add(new WohnbeihilfeItem(3, 1478.96m, 1518.92m, 251.42m));
					tabelle.Add(new WohnbeihilfeItem(3, 1518.93m, 1558.59m, 273.41m));
					tabelle.Add(new WohnbeihilfeItem(3, 1558.60m, 1598.86m, 296.19m));
					tabelle.Add(new WohnbeihilfeItem(3, 1598.87m, 1638.83m, 319.77m));
					tabelle.Add(new WohnbeihilfeItem(3, 1638.84m, 1678.80m, 344.16m));
					tabelle.Add(new WohnbeihilfeItem(3, 1678.81m, 1718.77m, 369.34m));
					tabelle.Add(new WohnbeihilfeItem(3, 1718.78m, 1758.74m, 395.32m));
					tabelle.Add(new WohnbeihilfeItem(3, 1758.75m, 1798.71m, 422.10m));
					tabelle.Add(new WohnbeihilfeItem(3, 1798.72m, 1838.68m, 449.68m));
					tabelle.Add(new WohnbeihilfeItem(3, 1838.69m, 1878.65m, 478.06m));
					tabelle.Add(new WohnbeihilfeItem(3, 1878.66m, 1918.62m, 507.24m));
					tabelle.Add(new WohnbeihilfeItem(3, 1918.63m, 1958.59m, 537.22m));
					tabelle.Add(new WohnbeihilfeItem(3, 1958.60m, 1998.56m, 567.99m));
					tabelle.Add(new WohnbeihilfeItem(3, 1998.57m, 2038.53m, 599.57m));

					// Fourth group. It begins at 919.38, one group-step above the third group's
					// start.
					tabelle.Add(new WohnbeihilfeItem(4, 919.38m, 959.34m, 9.19m));
					tabelle.Add(new WohnbeihilfeItem(4, 959.35m, 999.31m, 19.19m));
					tabelle.Add(new WohnbeihilfeItem(4, 999.32m, 1039.28m, 29.98m));
					tabelle.Add(new WohnbeihilfeItem(4, 1039.29m, 1079.25m, 41.57m));
					tabelle.Add(new WohnbeihilfeItem(4, 1079.26m, 1119.22m, 53.96m));
					tabelle.Add(new WohnbeihilfeItem(4, 1119.23m, 1159.19m, 67.15m));
					tabelle.Add(new WohnbeihilfeItem(4, 1159.20m, 1199.16m, 81.14m));
					tabelle.Add(new WohnbeihilfeItem(4, 1199.17m, 1239.13m, 95.93m));
					tabelle.Add(new WohnbeihilfeItem(4, 1239.14m, 1279.10m, 111.52m));
					tabelle.Add(new WohnbeihilfeItem(4, 1279.11m, 1319.07m, 127.91m));
					tabelle.Add(new WohnbeihilfeItem(4, 1319.08m, 1359.04m, 145.10m));
					tabelle.Add(new WohnbeihilfeItem(4, 1359.05m, 1399.01m, 163.09m));
					tabelle.Add(new WohnbeihilfeItem(4, 1399.02m, 1438.98m, 181.87m));
					tabelle.Add(new WohnbeihilfeItem(4, 1438.99m, 1478.95m, 201.46m));
					tabelle.Add(new WohnbeihilfeItem(4, 1478.96m, 1518.92m, 221.84m));
					tabelle.Add(new WohnbeihilfeItem(4, 1518.93m, 1558.59m, 243.03m));
					tabelle.Add(new WohnbeihilfeItem(4, 1558.60m, 1598.86m, 265.01m));
					tabelle.Add(new WohnbeihilfeItem(4, 1598.87m, 1638.83m, 287.80m));
					tabelle.Add(new WohnbeihilfeItem(4, 1638.84m, 1678.80m, 311.38m));
					tabelle.Add(new WohnbeihilfeItem(4, 1678.81m, 1718.77m, 335.76m));
					tabelle.Add(new WohnbeihilfeItem(4, 1718.78m, 1758.74m, 360.94m));
					tabelle.Add(new WohnbeihilfeItem(4, 1758.75m, 1798.71m, 386.93m));
					tabelle.Add(new WohnbeihilfeItem(4, 1798.72m, 1838.68m, 413.71m));
					tabelle.Add(new WohnbeihilfeItem(4, 1838.69m, 1878.65m, 441.29m));
					tabelle.Add(new WohnbeihilfeItem(4, 1878.66m, 1918.62m, 469.67m));
					tabelle.Add(new WohnbeihilfeItem(4, 1918.63m, 1958.59m, 498.84m));
					tabelle.Add(new WohnbeihilfeItem(4, 1958.60m, 1998.56m, 528.82m));
					tabelle.Add(new WohnbeihilfeItem(4, 1998.57m, 2038.53m, 559.60m));
					tabelle.Add(new WohnbeihilfeItem(4, 2038.54m, 2078.50m, 591.18m));
					tabelle.Add(new WohnbeihilfeItem(4, 2078.51m, 2118.47m, 623.55m));

					// Fifth group. It begins at 999.32 and its last row ends at 2198.41.
					tabelle.Add(new WohnbeihilfeItem(5, 999.32m, 1039.28m, 9.99m));
					tabelle.Add(new WohnbeihilfeItem(5, 1039.29m, 1079.25m, 20.79m));
					tabelle.Add(new WohnbeihilfeItem(5, 1079.26m, 1119.22m, 32.38m));
					tabelle.Add(new WohnbeihilfeItem(5, 1119.23m, 1159.19m, 44.77m));
					tabelle.Add(new WohnbeihilfeItem(5, 1159.20m, 1199.16m, 57.96m));
					tabelle.Add(new WohnbeihilfeItem(5, 1199.17m, 1239.13m, 71.95m));
					tabelle.Add(new WohnbeihilfeItem(5, 1239.14m, 1279.10m, 86.74m));
					tabelle.Add(new WohnbeihilfeItem(5, 1279.11m, 1319.07m, 102.33m));
					tabelle.Add(new WohnbeihilfeItem(5, 1319.08m, 1359.04m, 118.72m));
					tabelle.Add(new WohnbeihilfeItem(5, 1359.05m, 1399.01m, 135.91m));
					tabelle.Add(new WohnbeihilfeItem(5, 1399.02m, 1438.98m, 153.89m));
					tabelle.Add(new WohnbeihilfeItem(5, 1438.99m, 1478.95m, 172.68m));
					tabelle.Add(new WohnbeihilfeItem(5, 1478.96m, 1518.92m, 192.26m));
					tabelle.Add(new WohnbeihilfeItem(5, 1518.93m, 1558.59m, 212.65m));
					tabelle.Add(new WohnbeihilfeItem(5, 1558.60m, 1598.86m, 233.84m));
					tabelle.Add(new WohnbeihilfeItem(5, 1598.87m, 1638.83m, 255.82m));
					tabelle.Add(new WohnbeihilfeItem(5, 1638.84m, 1678.80m, 278.60m));
					tabelle.Add(new WohnbeihilfeItem(5, 1678.81m, 1718.77m, 302.19m));
					tabelle.Add(new WohnbeihilfeItem(5, 1718.78m, 1758.74m, 326.57m));
					tabelle.Add(new WohnbeihilfeItem(5, 1758.75m, 1798.71m, 351.75m));
					tabelle.Add(new WohnbeihilfeItem(5, 1798.72m, 1838.68m, 377.73m));
					tabelle.Add(new WohnbeihilfeItem(5, 1838.69m, 1878.65m, 404.51m));
					tabelle.Add(new WohnbeihilfeItem(5, 1878.66m, 1918.62m, 432.09m));
					tabelle.Add(new WohnbeihilfeItem(5, 1918.63m, 1958.59m, 460.47m));
					tabelle.Add(new WohnbeihilfeItem(5, 1958.60m, 1998.56m, 489.65m));
					tabelle.Add(new WohnbeihilfeItem(5, 1998.57m, 2038.53m, 519.63m));
					tabelle.Add(new WohnbeihilfeItem(5, 2038.54m, 2078.50m, 550.41m));
					tabelle.Add(new WohnbeihilfeItem(5, 2078.51m, 2118.47m, 581.98m));
					tabelle.Add(new WohnbeihilfeItem(5, 2118.48m, 2158.44m, 614.36m));
					tabelle.Add(new WohnbeihilfeItem(5, 2158.45m, 2198.41m, 647.54m));

					// Sixth group. It begins at 1079.26 and keeps the 30-row layout shared by
					// every group.
					tabelle.Add(new WohnbeihilfeItem(6, 1079.26m, 1119.22m, 10.79m));
					tabelle.Add(new WohnbeihilfeItem(6, 1119.23m, 1159.19m, 22.38m));
					tabelle.Add(new WohnbeihilfeItem(6, 1159.20m, 1199.16m, 34.78m));
					tabelle.Add(new WohnbeihilfeItem(6, 1199.17m, 1239.13m, 47.97m));
					tabelle.Add(new WohnbeihilfeItem(6, 1239.14m, 1279.10m, 61.96m));
					tabelle.Add(new WohnbeihilfeItem(6, 1279.11m, 1319.07m, 76.75m));
					tabelle.Add(new WohnbeihilfeItem(6, 1319.08m, 1359.04m, 92.34m));
					tabelle.Add(new WohnbeihilfeItem(6, 1359.05m, 1399.01m, 108.72m));
					tabelle.Add(new WohnbeihilfeItem(6, 1399.02m, 1438.98m, 125.91m));
					tabelle.Add(new WohnbeihilfeItem(6, 1438.99m, 1478.95m, 143.90m));
					tabelle.Add(new WohnbeihilfeItem(6, 1478.96m, 1518.92m, 162.69m));
					tabelle.Add(new WohnbeihilfeItem(6, 1518.93m, 1558.59m, 182.27m));
					tabelle.Add(new WohnbeihilfeItem(6, 1558.60m, 1598.86m, 202.66m));
					tabelle.Add(new WohnbeihilfeItem(6, 1598.87m, 1638.83m, 223.84m));
					tabelle.Add(new WohnbeihilfeItem(6, 1638.84m, 1678.80m, 245.83m));
					tabelle.Add(new WohnbeihilfeItem(6, 1678.81m, 1718.77m, 268.61m));
					tabelle.Add(new WohnbeihilfeItem(6, 1718.78m, 1758.74m, 292.19m));
					tabelle.Add(new WohnbeihilfeItem(6, 1758.75m, 1798.71m, 316.58m));
					tabelle.Add(new WohnbeihilfeItem(6, 1798.72m, 1838.68m, 341.76m));
					tabelle.Add(new WohnbeihilfeItem(6, 1838.69m, 1878.65m, 367.74m));
					tabelle.Add(new WohnbeihilfeItem(6, 1878.66m, 1918.62m, 394.52m));
					tabelle.Add(new WohnbeihilfeItem(6, 1918.63m, 1958.59m, 422.10m));
					tabelle.Add(new WohnbeihilfeItem(6, 1958.60m, 1998.56m, 450.48m));
					tabelle.Add(new WohnbeihilfeItem(6, 1998.57m, 2038.53m, 479.66m));
					tabelle.Add(new WohnbeihilfeItem(6, 2038.54m, 2078.50m, 509.64m));
					tabelle.Add(new WohnbeihilfeItem(6, 2078.51m, 2118.47m, 540.41m));
					tabelle.Add(new WohnbeihilfeItem(6, 2118.48m, 2158.44m, 571.99m));
					tabelle.Add(new WohnbeihilfeItem(6, 2158.45m, 2198.41m, 604.37m));
					tabelle.Add(new WohnbeihilfeItem(6, 2198.42m, 2238.38m, 637.54m));
					tabelle.Add(new WohnbeihilfeItem(6, 2238.39m, 2278.35m, 671.52m));


					// Seventh group. It begins at 1159.20, and its rows continue past 2278.35 up
					// to 2358.29.
					tabelle.Add(new WohnbeihilfeItem(7, 1159.20m, 1199.16m, 11.59m));
					tabelle.Add(new WohnbeihilfeItem(7, 1199.17m, 1239.13m, 23.98m));
					tabelle.Add(new WohnbeihilfeItem(7, 1239.14m, 1279.10m, 37.17m));
					tabelle.Add(new WohnbeihilfeItem(7, 1279.11m, 1319.07m, 51.16m));
					tabelle.Add(new WohnbeihilfeItem(7, 1319.08m, 1359.04m, 65.95m));
					tabelle.Add(new WohnbeihilfeItem(7, 1359.05m, 1399.01m, 81.54m));
					tabelle.Add(new WohnbeihilfeItem(7, 1399.02m, 1438.98m, 97.93m));
					tabelle.Add(new WohnbeihilfeItem(7, 1438.99m, 1478.95m, 115.12m));
					tabelle.Add(new WohnbeihilfeItem(7, 1478.96m, 1518.92m, 133.11m));
					tabelle.Add(new WohnbeihilfeItem(7, 1518.93m, 1558.59m, 151.89m));
					tabelle.Add(new WohnbeihilfeItem(7, 1558.60m, 1598.86m, 171.48m));
					tabelle.Add(new WohnbeihilfeItem(7, 1598.87m, 1638.83m, 191.86m));
					tabelle.Add(new WohnbeihilfeItem(7, 1638.84m, 1678.80m, 213.05m));
					tabelle.Add(new WohnbeihilfeItem(7, 1678.81m, 1718.77m, 235.03m));
					tabelle.Add(new WohnbeihilfeItem(7, 1718.78m, 1758.74m, 257.82m));
					tabelle.Add(new WohnbeihilfeItem(7, 1758.75m, 1798.71m, 281.40m));
					tabelle.Add(new WohnbeihilfeItem(7, 1798.72m, 1838.68m, 305.78m));
					tabelle.Add(new WohnbeihilfeItem(7, 1838.69m, 1878.65m, 330.96m));
					tabelle.Add(new WohnbeihilfeItem(7, 1878.66m, 1918.62m, 356.95m));
					tabelle.Add(new WohnbeihilfeItem(7, 1918.63m, 1958.59m, 383.73m));
					tabelle.Add(new WohnbeihilfeItem(7, 1958.60m, 1998.56m, 411.31m));
					tabelle.Add(new WohnbeihilfeItem(7, 1998.57m, 2038.53m, 439.69m));
					tabelle.Add(new WohnbeihilfeItem(7, 2038.54m, 2078.50m, 468.86m));
					tabelle.Add(new WohnbeihilfeItem(7, 2078.51m, 2118.47m, 498.84m));
					tabelle.Add(new WohnbeihilfeItem(7, 2118.48m, 2158.44m, 529.62m));
					tabelle.Add(new WohnbeihilfeItem(7, 2158.45m, 2198.41m, 561.20m));
					tabelle.Add(new WohnbeihilfeItem(7, 2198.42m, 2238.38m, 593.57m));
					tabelle.Add(new WohnbeihilfeItem(7, 2238.39m, 2278.35m, 626.75m));
					tabelle.Add(new WohnbeihilfeItem(7, 2278.36m, 2318.32m, 660.72m));
					tabelle.Add(new WohnbeihilfeItem(7, 2318.33m, 2358.29m, 695.50m));

					// Eighth group. It begins at 1239.14 and ends at 2438.23.
					tabelle.Add(new WohnbeihilfeItem(8, 1239.14m, 1279.10m, 12.39m));
					tabelle.Add(new WohnbeihilfeItem(8, 1279.11m, 1319.07m, 25.58m));
					tabelle.Add(new WohnbeihilfeItem(8, 1319.08m, 1359.04m, 39.57m));
					tabelle.Add(new WohnbeihilfeItem(8, 1359.05m, 1399.01m, 54.36m));
					tabelle.Add(new WohnbeihilfeItem(8, 1399.02m, 1438.98m, 69.95m));
					tabelle.Add(new WohnbeihilfeItem(8, 1438.99m, 1478.95m, 86.34m));
					tabelle.Add(new WohnbeihilfeItem(8, 1478.96m, 1518.92m, 103.53m));
					tabelle.Add(new WohnbeihilfeItem(8, 1518.93m, 1558.59m, 121.51m));
					tabelle.Add(new WohnbeihilfeItem(8, 1558.60m, 1598.86m, 140.30m));
					tabelle.Add(new WohnbeihilfeItem(8, 1598.87m, 1638.83m, 159.89m));
					tabelle.Add(new WohnbeihilfeItem(8, 1638.84m, 1678.80m, 180.27m));
					tabelle.Add(new WohnbeihilfeItem(8, 1678.81m, 1718.77m, 201.46m));
					tabelle.Add(new WohnbeihilfeItem(8, 1718.78m, 1758.74m, 223.44m));
					tabelle.Add(new WohnbeihilfeItem(8, 1758.75m, 1798.71m, 246.23m));
					tabelle.Add(new WohnbeihilfeItem(8, 1798.72m, 1838.68m, 269.81m));
					tabelle.Add(new WohnbeihilfeItem(8, 1838.69m, 1878.65m, 294.19m));
					tabelle.Add(new WohnbeihilfeItem(8, 1878.66m, 1918.62m, 319.37m));
					tabelle.Add(new WohnbeihilfeItem(8, 1918.63m, 1958.59m, 345.35m));
					tabelle.Add(new WohnbeihilfeItem(8, 1958.60m, 1998.56m, 372.13m));
					tabelle.Add(new WohnbeihilfeItem(8, 1998.57m, 2038.53m, 399.71m));
					tabelle.Add(new WohnbeihilfeItem(8, 2038.54m, 2078.50m, 428.09m));
					tabelle.Add(new WohnbeihilfeItem(8, 2078.51m, 2118.47m, 457.27m));
					tabelle.Add(new WohnbeihilfeItem(8, 2118.48m, 2158.44m, 487.25m));
					tabelle.Add(new WohnbeihilfeItem(8, 2158.45m, 2198.41m, 518.03m));
					tabelle.Add(new WohnbeihilfeItem(8, 2198.42m, 2238.38m, 549.61m));
					tabelle.Add(new WohnbeihilfeItem(8, 2238.39m, 2278.35m, 581.98m));
					tabelle.Add(new WohnbeihilfeItem(8, 2278.36m, 2318.32m, 615.16m));
					tabelle.Add(new WohnbeihilfeItem(8, 2318.33m, 2358.29m, 649.13m));
					tabelle.Add(new WohnbeihilfeItem(8, 2358.30m, 2398.26m, 683.91m));
					tabelle.Add(new WohnbeihilfeItem(8, 2398.27m, 2438.23m, 719.48m));

					// Ninth group. It begins at 1319.08 and ends at 2518.17.
					tabelle.Add(new WohnbeihilfeItem(9, 1319.08m, 1359.04m, 13.19m));
					tabelle.Add(new WohnbeihilfeItem(9, 1359.05m, 1399.01m, 27.18m));
					tabelle.Add(new WohnbeihilfeItem(9, 1399.02m, 1438.98m, 41.97m));
					tabelle.Add(new WohnbeihilfeItem(9, 1438.99m, 1478.95m, 57.56m));
					tabelle.Add(new WohnbeihilfeItem(9, 1478.96m, 1518.92m, 73.95m));
					tabelle.Add(new WohnbeihilfeItem(9, 1518.93m, 1558.59m, 91.14m));
					tabelle.Add(new WohnbeihilfeItem(9, 1558.60m, 1598.86m, 109.12m));
					tabelle.Add(new WohnbeihilfeItem(9, 1598.87m, 1638.83m, 127.91m));
					tabelle.Add(new WohnbeihilfeItem(9, 1638.84m, 1678.80m, 147.50m));
					tabelle.Add(new WohnbeihilfeItem(9, 1678.81m, 1718.77m, 167.88m));
					tabelle.Add(new WohnbeihilfeItem(9, 1718.78m, 1758.74m, 189.07m));
					tabelle.Add(new WohnbeihilfeItem(9, 1758.75m, 1798.71m, 211.05m));
					tabelle.Add(new WohnbeihilfeItem(9, 1798.72m, 1838.68m, 233.83m));
					tabelle.Add(new WohnbeihilfeItem(9, 1838.69m, 1878.65m, 257.57m));
					tabelle.Add(new WohnbeihilfeItem(9, 1878.66m, 1918.62m, 281.80m));
					tabelle.Add(new WohnbeihilfeItem(9, 1918.63m, 1958.59m, 306.98m));
					tabelle.Add(new WohnbeihilfeItem(9, 1958.60m, 1998.56m, 332.96m));
					tabelle.Add(new WohnbeihilfeItem(9, 1998.57m, 2038.53m, 359.74m));
					tabelle.Add(new WohnbeihilfeItem(9, 2038.54m, 2078.50m, 387.32m));
					tabelle.Add(new WohnbeihilfeItem(9, 2078.51m, 2118.47m, 415.70m));
					tabelle.Add(new WohnbeihilfeItem(9, 2118.48m, 2158.44m, 444.88m));
					tabelle.Add(new WohnbeihilfeItem(9, 2158.45m, 2198.41m, 474.86m));
					tabelle.Add(new WohnbeihilfeItem(9, 2198.42m, 2238.38m, 505.64m));
					tabelle.Add(new WohnbeihilfeItem(9, 2238.39m, 2278.35m, 537.21m));
					tabelle.Add(new WohnbeihilfeItem(9, 2278.36m, 2318.32m, 569.59m));
					tabelle.Add(new WohnbeihilfeItem(9, 2318.33m, 2358.29m, 602.77m));
					tabelle.Add(new WohnbeihilfeItem(9, 2358.30m, 2398.26m, 636.74m));
					tabelle.Add(new WohnbeihilfeItem(9, 2398.27m, 2438.23m, 671.52m));
					tabelle.Add(new WohnbeihilfeItem(9, 2438.24m, 2478.20m, 709.09m));
					tabelle.Add(new WohnbeihilfeItem(9, 2478.21m, 2518.17m, 743.46m));

					// Tenth group. It begins at 1399.02 and ends at 2598.11.
					tabelle.Add(new WohnbeihilfeItem(10, 1399.02m, 1438.98m, 13.99m));
					tabelle.Add(new WohnbeihilfeItem(10, 1438.99m, 1478.95m, 28.78m));
					tabelle.Add(new WohnbeihilfeItem(10, 1478.96m, 1518.92m, 44.37m));
					tabelle.Add(new WohnbeihilfeItem(10, 1518.93m, 1558.59m, 60.76m));
					tabelle.Add(new WohnbeihilfeItem(10, 1558.60m, 1598.86m, 77.95m));
					tabelle.Add(new WohnbeihilfeItem(10, 1598.87m, 1638.83m, 95.93m));
					tabelle.Add(new WohnbeihilfeItem(10, 1638.84m, 1678.80m, 114.72m));
					tabelle.Add(new WohnbeihilfeItem(10, 1678.81m, 1718.77m, 134.30m));
					tabelle.Add(new WohnbeihilfeItem(10, 1718.78m, 1758.74m, 154.69m));
					tabelle.Add(new WohnbeihilfeItem(10, 1758.75m, 1798.71m, 175.88m));
					tabelle.Add(new WohnbeihilfeItem(10, 1798.72m, 1838.68m, 197.86m));
					tabelle.Add(new WohnbeihilfeItem(10, 1838.69m, 1878.65m, 220.64m));
					tabelle.Add(new WohnbeihilfeItem(10, 1878.66m, 1918.62m, 244.23m));
					tabelle.Add(new WohnbeihilfeItem(10, 1918.63m, 1958.59m, 268.61m));
					tabelle.Add(new WohnbeihilfeItem(10, 1958.60m, 1998.56m, 293.79m));
					tabelle.Add(new WohnbeihilfeItem(10, 1998.57m, 2038.53m, 319.77m));
					tabelle.Add(new WohnbeihilfeItem(10, 2038.54m, 2078.50m, 346.55m));
					tabelle.Add(new WohnbeihilfeItem(10, 2078.51m, 2118.47m, 374.13m));
					tabelle.Add(new WohnbeihilfeItem(10, 2118.48m, 2158.44m, 402.51m));
					tabelle.Add(new WohnbeihilfeItem(10, 2158.45m, 2198.41m, 431.69m));
					tabelle.Add(new WohnbeihilfeItem(10, 2198.42m, 2238.38m, 461.67m));
					tabelle.Add(new WohnbeihilfeItem(10, 2238.39m, 2278.35m, 492.45m));
					tabelle.Add(new WohnbeihilfeItem(10, 2278.36m, 2318.32m, 524.02m));
					tabelle.Add(new WohnbeihilfeItem(10, 2318.33m, 2358.29m, 556.40m));
					tabelle.Add(new WohnbeihilfeItem(10, 2358.30m, 2398.26m, 589.58m));
					tabelle.Add(new WohnbeihilfeItem(10, 2398.27m, 2438.23m, 623.55m));
					tabelle.Add(new WohnbeihilfeItem(10, 2438.24m, 2478.20m, 658.32m));
					tabelle.Add(new WohnbeihilfeItem(10, 2478.21m, 2518.17m, 693.90m));
					tabelle.Add(new WohnbeihilfeItem(10, 2518.18m, 2558.14m, 730.27m));
					tabelle.Add(new WohnbeihilfeItem(10, 2558.15m, 2598.11m, 767.44m));

					// Eleventh and last group. It begins at 1478.96, and no rows follow for 12 or
					// more, which matches the Personen <= 11 guard in Aufwand.
					tabelle.Add(new WohnbeihilfeItem(11, 1478.96m, 1518.92m, 14.79m));
					tabelle.Add(new WohnbeihilfeItem(11, 1518.93m, 1558.59m, 30.38m));
					tabelle.Add(new WohnbeihilfeItem(11, 1558.60m, 1598.86m, 46.77m));
					tabelle.Add(new WohnbeihilfeItem(11, 1598.87m, 1638.83m, 63.95m));
					tabelle.Add(new WohnbeihilfeItem(11, 1638.84m, 1678.80m, 81.94m));
					tabelle.Add(new WohnbeihilfeItem(11, 1678.81m, 1718.77m, 100.73m));
					tabelle.Add(new WohnbeihilfeItem(11, 1718.78m, 1758.74m, 120.31m));
					tabelle.Add(new WohnbeihilfeItem(11, 1758.75m, 1798.71m, 140.70m));
					tabelle.Add(new WohnbeihilfeItem(11, 1798.72m, 1838.68m, 161.88m));
					tabelle.Add(new WohnbeihilfeItem(11, 1838.69m, 1878.65m, 183.87m));
					tabelle.Add(new WohnbeihilfeItem(11, 1878.66m, 1918.62m, 206.65m));
					tabelle.Add(new WohnbeihilfeItem(11, 1918.63m, 1958.59m, 230.24m));
					tabelle.Add(new WohnbeihilfeItem(11, 1958.60m, 1998.56m, 254.62m));
					tabelle.Add(new WohnbeihilfeItem(11, 1998.57m, 2038.53m, 279.80m));
					tabelle.Add(new WohnbeihilfeItem(11, 2038.54m, 2078.50m, 305.78m));
					tabelle.Add(new WohnbeihilfeItem(11, 2078.51m, 2118.47m, 332.56m));
					tabelle.Add(new WohnbeihilfeItem(11, 2118.48m, 2158.44m, 360.14m));
					tabelle.Add(new WohnbeihilfeItem(11, 2158.45m, 2198.41m, 388.52m));
					tabelle.Add(new WohnbeihilfeItem(11, 2198.42m, 2238.38m, 417.70m));
					tabelle.Add(new WohnbeihilfeItem(11, 2238.39m, 2278.35m, 447.68m));
					tabelle.Add(new WohnbeihilfeItem(11, 2278.36m, 2318.32m, 478.46m));
					tabelle.Add(new WohnbeihilfeItem(11, 2318.33m, 2358.29m, 510.03m));
					tabelle.Add(new WohnbeihilfeItem(11, 2358.30m, 2398.26m, 542.41m));
					tabelle.Add(new WohnbeihilfeItem(11, 2398.27m, 2438.23m, 575.58m));
					tabelle.Add(new WohnbeihilfeItem(11, 2438.24m, 2478.20m, 609.56m));
					tabelle.Add(new WohnbeihilfeItem(11, 2478.21m, 2518.17m, 644.33m));
					tabelle.Add(new WohnbeihilfeItem(11, 2518.18m, 2558.14m, 679.91m));
					tabelle.Add(new WohnbeihilfeItem(11, 2558.15m, 2598.11m, 716.28m));
					// In this row and the next, the second and third values are 0.01 apart at the
					// seam, just like the rows before, so the group stays contiguous up to its
					// last value of 2678.05.
					tabelle.Add(new WohnbeihilfeItem(11, 2598.12m, 2636.08m, 753.45m));
					tabelle.Add(new WohnbeihilfeItem(11, 2636.09m, 2678.05m, 791.43m));
				}
				// Returns the same ArrayList instance each time. Any rows a caller or a derived
				// class adds or removes stay in place for every later Aufwand read on this object.
				return tabelle;
			}
		}
	}
}
