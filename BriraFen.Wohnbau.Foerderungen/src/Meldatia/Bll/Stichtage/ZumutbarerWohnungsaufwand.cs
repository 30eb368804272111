/*
 * Computes a per-household figure from a fixed table keyed by household size and monthly income,
 * then adjusts it for more than six persons, income above the table's top, children, severely
 * disabled children, at least one earner and the Jungfamilie flag. The nested Grenzen class
 * builds, on first access, one static list of 46 income brackets; the first starts at 0, and each
 * following bracket begins 36.5 after the one before, so the table ends at exactly 2188.00. Each
 * Collection instance, when constructed, reads those brackets and creates 276 fixed rows, one per
 * bracket and household size from 1 to 6, each carrying its table value.
 * GetZumutbarerWohnungsaufwand caps the size at 6 and the income at 2188 to find a single row,
 * then applies the adjustments in sequence using the four settable properties. Those properties
 * are read at call time, so callers set them before calling.
 */
using System;
using System.Collections;


namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage
{
    /// <summary>
    /// Zumutbarer Wohnungsaufwand
    /// </summary>
    public class ZumutbarerWohnungsaufwand
    {
        /// <summary>
        /// Household size this row applies to. FillList only creates rows for sizes 1 to 6, and the
        /// lookup compares this value with the caller's size capped at 6.
        /// </summary>
        private int person;
        /// <summary>
        /// Inclusive lower and upper income bounds of the row, copied from a Grenzen bracket. These
        /// initial zeros are always overwritten by the constructor.
        /// </summary>
        private decimal untergrenze = 0.0M;
        private decimal obergrenze = 0.0M;
        /// <summary>
        /// Starting value of the result when this row matches the lookup. It is 0 in many
        /// low-income rows for larger households, for example every six-person row below bracket
        /// 11.
        /// </summary>
        private decimal prozent = 0.0M;

    
        /// <summary>
        /// Stores the four values as given, with no check that untergrenze is at most obergrenze or
        /// that person is positive. There are only getters below, so a row cannot change after
        /// construction, and the lookup table a Collection builds stays exactly as FillList created
        /// it.
        /// </summary>
        public ZumutbarerWohnungsaufwand(int person, decimal untergrenze, decimal obergrenze,decimal prozent)
        {
            this.person = person;
            this.untergrenze = untergrenze;
            this.obergrenze = obergrenze;
            this.prozent = prozent;
        }
    
    
        /// <summary>
        /// Personenanzahl
        /// </summary>
        public int Person
        {
            // Read by the lookup loop to select the column for the capped household size, which is
            // 1 to 6.
            get { return person; }
        }

     
        /// <summary>
        /// Untergrenze des Monatseinkommens
        /// </summary>
        public decimal Untergrenze
        {
            // Compared with >= in the lookup, so an income equal to this bound belongs to this
            // row, e.g. 545.51 matches bracket 1.
            get { return untergrenze; }
        }


        /// <summary>
        /// Obergrenze des Monatseinkommens
        /// </summary>
        public decimal Obergrenze
        {
            // Compared with <=, so the bound itself belongs to this row. The next bracket starts
            // 0.01 higher, e.g. 582.00 ends bracket 1 and 582.01 starts bracket 2.
            get { return obergrenze; }
        }


        /// <summary>
        /// Zumutbare Aufwendungen
        /// </summary>
        public decimal Prozent
        {
            // The lookup copies this into the result before any adjustment, e.g. 3 persons in the
            // 983.51 to 1020.00 bracket start from 15.3.
            get { return prozent; }
        }



    
        /// <summary>
        /// ZumutbarerWohnungsaufwand.Grenzen
        /// </summary>
        public class Grenzen
        {
            #region private-Felder
            /// <summary>
            /// Static list shared by every caller and every Collection instance. Each element is a
            /// decimal[2] holding {lower, upper}. It stays empty until the List getter fills it the
            /// first time it is read.
            /// </summary>
            private static System.Collections.ArrayList list = new System.Collections.ArrayList();
            #endregion


            #region public-Eigenschaften


            /// <summary>
            /// Liste aller Monatsgrenzen
            /// </summary>
            public static System.Collections.ArrayList List
            {
                // The getter fills the list lazily and then returns the same shared instance on
                // every later call, without rebuilding it.
                get
                {
                    #region private-Felder
                    // Both bounds start at 0, so the first bracket begins at 0.00.
                    decimal obergrenze = 0.0M;
                    decimal untergrenze = 0.0M;
                    #endregion

                    #region List_befüllen
                    // The fill runs only while the list is empty. The returned object is the
                    // shared instance, so any entry a caller adds to it stays, and once the list
                    // is non-empty it is never refilled.
                    if (list.Count == 0)
                    {
                        // Upper bound of the first bracket. Every later bound is derived from this
                        // value in fixed 36.5 steps.
                        obergrenze = 545.5M;

                        // Index 0 becomes {0, 545.5}; FillList gives this bracket a value of 0 for
                        // all six household sizes.
                        list.Add(new decimal[] { untergrenze, obergrenze });


                        // i runs from 1 to 45, adding 45 brackets after index 0, so the list holds
                        // 46 entries, indices 0 to 45. FillList reads exactly these indices.
                        for (int i = 1; i < 46; i++)
                        {
                            // Each lower bound is the previous upper bound plus one cent, so
                            // brackets neither overlap nor share a bound, e.g. 545.50 is followed
                            // by 545.51.
                            untergrenze = obergrenze + 0.01M;
                            // Adding 36.49 makes each bracket start exactly 36.5 after the
                            // previous one. Decimal arithmetic keeps the cents exact, so index 45
                            // ends at 545.5 + 45 * 36.5 = 2188.00, the same cap
                            // GetZumutbarerWohnungsaufwand uses.
                            obergrenze = untergrenze + 36.49M;

                            // A new two-element array is built on each pass, so no two entries
                            // share storage.
                            list.Add(new decimal[] { untergrenze, obergrenze });
                        }
                    }
                    #endregion

                    // Returns the shared static instance, not a copy.
                    return list;
                }
            }
            #endregion
            

            #region public-Methoden


            /// <summary>
            /// Liefert die Untergrenze zu einem bestimmten Index der Liste
            /// </summary>
            /// <param name="i">Index</param>
            /// <returns>Untergrenze</returns>
            public static decimal GetUntergrenze(int i)
            {
                #region private-Felder
                // Holds the {lower, upper} pair read from the shared list.
                decimal[] monatsgrenze = null;
                #endregion

                // Reading List triggers the one-time fill if it has not run yet. Per ArrayList's
                // indexer, an index outside 0 to 45 throws ArgumentOutOfRangeException.
                monatsgrenze = (decimal[])List[i];

                // Element 0 is the lower bound, e.g. GetUntergrenze(1) returns 545.51 and
                // GetUntergrenze(45) returns 2151.51.
                return monatsgrenze[0];
            }


            /// <summary>
            /// Liefert die Obergrenze zu einem bestimmten Index der Liste
            /// </summary>
            /// <param name="i">Index</param>
            /// <returns>Obergrenze</returns>
            public static decimal GetObergrenze(int i)
            {
                #region private-Felder
                // Holds the {lower, upper} pair read from the shared list.
                decimal[] monatsgrenze = null;
                #endregion

                // Same lookup as in GetUntergrenze: the first call fills the list, and an index
                // outside 0 to 45 throws.
                monatsgrenze = (decimal[])List[i];

                // Element 1 is the upper bound, e.g. GetObergrenze(0) returns 545.5 and
                // GetObergrenze(45) returns 2188.00.
                return monatsgrenze[1];
            }

            #endregion
        }
    
        
    
        /// <summary>
        /// ZumutbarerWohnungsaufwand.Collection
        /// </summary>
        public class Collection : IEnumerable
        {
            #region private-Felder
            /// <summary>
            /// Per-instance table of 276 rows, ordered by bracket and within each bracket by
            /// household size 1 to 6. For a given size the brackets are disjoint, so at most one
            /// row can match a lookup and the order does not change the result.
            /// </summary>
            private ArrayList list = new ArrayList();
            /// <summary>
            /// Defaults to false, so with no setter call no Jungfamilie deduction is made.
            /// </summary>
            private bool jungfamilie;
            /// <summary>
            /// Defaults to 0, so no child deduction unless set.
            /// </summary>
            private int kinder;
            /// <summary>
            /// Defaults to false, so the earner deduction of 3 is skipped unless set.
            /// </summary>
            private bool mindErwerb;
            /// <summary>
            /// Defaults to 0, so the deduction of 5 per child is skipped unless set.
            /// </summary>
            private int behinderteKinder;
            #endregion
    

            #region Konstruktor


            /// <summary>
            /// Konstruktor
            /// </summary>
            public Collection()
            {
                // Every new Collection builds its own 276 rows. Reading the bracket bounds also
                // triggers the shared static fill in Grenzen the first time any instance is
                // created.
                FillList();
            }

            #endregion

            #region public-Eigenschaften


            /// <summary>
            /// Jungfamilie ja / nein
            /// </summary>
            public bool Jungfamilie
            {
                // Read at calculation time; true subtracts 1 as the last adjustment.
                get { return jungfamilie; }
                set { jungfamilie = value; }
            }


            /// <summary>
            /// Anzahl der im Haushalt lebenden Kinder
            /// </summary>
            public int Kinder
            {
                // The setter accepts any int. The calculation only deducts for values above 0, so
                // 0 or a negative count leaves the result unchanged.
                get { return kinder; }
                set { kinder = value; }
            }


            /// <summary>
            /// mindestens 1 Erwerbstätige Person
            /// </summary>
            public bool MindErwerb
            {
                // Read at calculation time; true subtracts a flat 3, whatever the household size
                // or income.
                get { return mindErwerb; }
                set { mindErwerb = value; }
            }

            
            /// <summary>
            /// Anzahl der stark behinderten Kinder
            /// </summary>
            public int BehinderteKinder
            {
                // Counted separately from Kinder, and both deductions apply, e.g. Kinder = 1 and
                // BehinderteKinder = 1 together subtract 3 + 5 = 8. A value of 0 or below is
                // ignored.
                get { return behinderteKinder; }
                set { behinderteKinder = value; }
            }

            #endregion

            #region public-Methoden

            /// <summary>
            /// Ermittelt den zumutbaren Wohnungsaufwand
            /// </summary>
            /// <param name="personen">Personenanzahl</param>
            /// <param name="einkommen">Monatseinkommen</param>
            /// <returns>Zumutbarer Wohnungsaufwand</returns>
            public decimal GetZumutbarerWohnungsaufwand(int personen, decimal einkommen)
            {
                #region private-Felder
                // Starts at 0, so a non-positive household size returns 0, and a lookup that finds
                // no row leaves 0 before the adjustments.
                decimal aufwand = 0.0M;
                // Income used only for the row lookup, capped at the top bracket's upper bound.
                decimal grenze = 0.0M;
                // Household size used only for the row lookup, capped at 6.
                int personenAnz = 0;
                // Income above 2188; set only when the cap applied.
                decimal mehrEinkommen = 0.0M;
                // Number of started 36.5 steps above 2188.
                int erhoeht = 0;
                // Remainder of the excess after whole 36.5 steps; nonzero means a partly used
                // step.
                decimal rest = 0.0M;
                #endregion

                #region Berechnung
                // A household size of 0 or less skips every step, including the flag deductions,
                // and the method returns 0.
                if (personen > 0)
                {
                    // The table only has columns for 1 to 6 persons, so larger households are
                    // looked up as 6 and corrected afterwards.
                    if (personen > 6)
                    {
                        personenAnz = 6;
                    }
                    else
                    {
                        personenAnz = personen;
                    }


                    // 2188.0 is the upper bound of bracket 45. Capping the income here makes every
                    // higher income match the last bracket, and the excess is handled further
                    // down.
                    if (einkommen > 2188.0M)
                    {
                        grenze = 2188.0M;
                    }
                    else
                    {
                        // Incomes up to 2188, including negative ones, are looked up unchanged.
                        grenze = einkommen;
                    }


                    // Linear scan over the 276 rows. Each element is a ZumutbarerWohnungsaufwand
                    // added by FillList, so the cast in foreach succeeds.
                    foreach (ZumutbarerWohnungsaufwand zWA in list)
                    {
                        // Both bounds are inclusive. An income that falls between two bounds, such
                        // as 545.505, or a negative income matches no row, and aufwand stays 0
                        // before the adjustments.
                        if (personenAnz == zWA.Person && grenze >= zWA.Untergrenze && grenze <= zWA.Obergrenze)
                        {
                            // Example: 2 persons with 1400 fall in bracket 24, 1385.01 to 1421.50,
                            // and start from 22.0.
                            aufwand = zWA.Prozent;
                            // At most one row can match, so stopping here only saves the rest of
                            // the scan.
                            break;
                        }
                    }
                    

                    // Uses the original size, not the capped one, so the correction counts every
                    // person beyond six.
                    if (personen > 6)
                    {
                        // Subtracts 1 per person beyond six, e.g. 8 persons subtract 2 from the
                        // six-person table value.
                        aufwand = aufwand - (personen - 6);
                    }


                    // Tests the original income, not the capped grenze.
                    if (einkommen > 2188.0M)
                    {
                        // Amount above the top of the table, e.g. 2250 gives 62.
                        mehrEinkommen = (einkommen - 2188.0M);

                        // The cast truncates. The excess is positive here, so this is the number
                        // of whole 36.5 steps, e.g. 62 / 36.5 = 1.69 gives 1.
                        erhoeht = (int)(mehrEinkommen / 36.5M);
                        // Decimal remainder, e.g. 62 % 36.5 = 25.5; an exact multiple such as 73
                        // gives 0.
                        rest = mehrEinkommen % 36.5M;

                        // Together with the increment below, this rounds the step count up, so any
                        // started step counts in full.
                        if (rest > 0)
                        {
                            // Example: 2188.01 has an excess of 0.01, giving 0 whole steps and a
                            // remainder of 0.01, so erhoeht becomes 1.
                            erhoeht = erhoeht + 1;
                        }

                        // Adds 0.5 per started step, e.g. 2250 gives 2 steps, +1.0, and 2261 gives
                        // exactly 2 steps, also +1.0. The one-person column rises by the same 0.5
                        // per bracket from bracket 15 to 45.
                        aufwand = aufwand + erhoeht * 0.5M;
                    }

                    // Reads the property, so the value set before the call is used. Counts of 0 or
                    // below skip the deduction.
                    if (Kinder > 0)
                    {
                        // Three or more children use a steeper rate for each child beyond the
                        // second.
                        if (Kinder >= 3)
                        {
                            // The first two children count 6 in total, and each further child 4,
                            // e.g. 3 children subtract (1 * 4) + 6 = 10 and 4 children subtract
                            // 14.
                            aufwand = aufwand - ((Kinder - 2) * 4 + 6);
                        }
                        else
                        {
                            // 3 per child, e.g. 2 children subtract 6. This matches the 6 in the
                            // formula above, so the total steps from 6 at two children to 10 at
                            // three.
                            aufwand = aufwand - (Kinder * 3);
                        }
                    }

                    // Applied after the child deduction. The order does not change the sum, since
                    // every adjustment is a plain addition or subtraction.
                    if (MindErwerb == true)
                    {
                        // Flat deduction of 3.
                        aufwand = aufwand - 3;
                    }

                    // Counts of 0 or below skip this.
                    if (BehinderteKinder > 0)
                    {
                        // 5 per counted child, on top of any deduction through Kinder.
                        aufwand = aufwand - (BehinderteKinder * 5);
                    }

                    // Last adjustment, applied after all others.
                    if (Jungfamilie == true)
                    {
                        // Subtracts 1.
                        aufwand--;
                    }
                }
                #endregion

                // Nothing clamps the result, so it can fall below zero, e.g. bracket 0 with
                // MindErwerb gives -3. Example: 3 persons, 1000, Kinder 1, MindErwerb: bracket 13
                // gives 15.3, then 12.3, then 9.3. Example: 8 persons, 2300: bracket 45 gives
                // 25.0, minus 2 is 23.0, plus 4 steps of 0.5 is 25.0.
                return aufwand;
            }

            #endregion

            #region private-Methoden

            /// <summary>
            /// Private and called only from FillList, so the row set cannot be changed from
            /// outside. No duplicate check is made.
            /// </summary>
            private void Add(ZumutbarerWohnungsaufwand Item)
            {
                // Appends at the end, keeping the bracket-then-size order FillList uses.
                list.Add(Item);
            }
    
    
            /// <summary>
            /// FillList
            /// </summary>
            private void FillList()
            {
                // The constructor is the only caller and the list is new at that point, so it is
                // empty. The guard keeps a second call from appending another 276 rows.
                if (list.Count <= 0)
                {
                    // Bracket 0, 0.00 to 545.50: all six sizes start from 0. This first call to
                    // GetUntergrenze triggers the shared static fill in Grenzen.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(0), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(0), 0M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(0), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(0), 0M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(0), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(0), 0M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(0), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(0), 0M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(0), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(0), 0M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(0), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(0), 0M));
                    // Bracket 1, 545.51 to 582.00: only 1 and 2 persons have a nonzero value, 3.0
                    // and 1.5.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(1), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(1), 3.0M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(1), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(1), 1.5M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(1), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(1), 0M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(1), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(1), 0M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(1), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(1), 0M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(1), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(1), 0M));
                    // Bracket 2, 582.01 to 618.50: 3 persons get their first nonzero value, 1.5.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(2), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(2), 4.0M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(2), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(2), 2.0M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(2), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(2), 1.5M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(2), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(2), 0M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(2), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(2), 0M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(2), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(2), 0M));
                    // Bracket 3, 618.51 to 655.00: 4 persons get their first nonzero value, 2.4.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(3), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(3), 5.0M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(3), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(3), 3.0M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(3), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(3), 2.9M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(3), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(3), 2.4M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(3), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(3), 0M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(3), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(3), 0M));
                    // Bracket 4, 655.01 to 691.50: 5 and 6 persons are still at 0.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(4), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(4), 6.5M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(4), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(4), 5.0M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(4), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(4), 4.3M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(4), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(4), 3.5M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(4), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(4), 0M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(4), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(4), 0M));
                    // Bracket 5, 691.51 to 728.00: e.g. 4 persons with 700 start from 4.6.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(5), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(5), 8.0M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(5), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(5), 6.0M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(5), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(5), 5.7M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(5), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(5), 4.6M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(5), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(5), 0M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(5), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(5), 0M));
                    // Bracket 6, 728.01 to 764.50.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(6), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(6), 9.5M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(6), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(6), 7.0M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(6), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(6), 6.9M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(6), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(6), 5.7M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(6), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(6), 0M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(6), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(6), 0M));
                    // Bracket 7, 764.51 to 801.00: 5 persons get their first nonzero value, 5.6.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(7), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(7), 11.0M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(7), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(7), 8.5M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(7), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(7), 8.1M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(7), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(7), 6.8M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(7), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(7), 5.6M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(7), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(7), 0M));
                    // Bracket 8, 801.01 to 837.50.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(8), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(8), 12.5M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(8), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(8), 10.0M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(8), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(8), 9.3M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(8), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(8), 7.9M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(8), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(8), 6.5M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(8), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(8), 0M));
                    // Bracket 9, 837.51 to 874.00.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(9), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(9), 14.0M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(9), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(9), 11.5M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(9), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(9), 10.5M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(9), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(9), 9.0M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(9), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(9), 7.4M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(9), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(9), 0M));
                    // Bracket 10, 874.01 to 910.50: the last bracket in which 6 persons still
                    // start from 0.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(10), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(10), 15.5M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(10), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(10), 13.0M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(10), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(10), 11.7M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(10), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(10), 10.1M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(10), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(10), 8.3M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(10), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(10), 0M));
                    // Bracket 11, 910.51 to 947.00: 6 persons get their first nonzero value, 8.6.
                    // From here on every size has a nonzero value.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(11), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(11), 17.0M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(11), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(11), 14.0M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(11), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(11), 12.9M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(11), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(11), 11.2M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(11), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(11), 9.2M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(11), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(11), 8.6M));
                    // Bracket 12, 947.01 to 983.50.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(12), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(12), 18.5M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(12), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(12), 15.0M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(12), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(12), 14.1M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(12), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(12), 12.3M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(12), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(12), 10.1M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(12), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(12), 9.5M));
                    // Bracket 13, 983.51 to 1020.00: e.g. 3 persons with 1000 start from 15.3.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(13), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(13), 20.0M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(13), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(13), 16.0M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(13), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(13), 15.3M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(13), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(13), 13.4M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(13), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(13), 11.0M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(13), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(13), 10.4M));
                    // Bracket 14, 1020.01 to 1056.50.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(14), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(14), 21.5M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(14), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(14), 17.0M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(14), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(14), 16.5M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(14), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(14), 14.5M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(14), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(14), 11.9M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(14), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(14), 11.3M));
                    // Bracket 15, 1056.51 to 1093.00: one person starts from 23.0, and from here
                    // that column rises 0.5 per bracket up to 38.0 in bracket 45.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(15), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(15), 23.0M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(15), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(15), 17.5M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(15), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(15), 17.0M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(15), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(15), 15.6M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(15), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(15), 12.8M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(15), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(15), 12.2M));
                    // Bracket 16, 1093.01 to 1129.50.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(16), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(16), 23.5M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(16), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(16), 18.0M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(16), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(16), 17.5M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(16), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(16), 16.1M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(16), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(16), 13.7M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(16), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(16), 13.1M));
                    // Bracket 17, 1129.51 to 1166.00.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(17), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(17), 24.0M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(17), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(17), 18.5M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(17), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(17), 18.0M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(17), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(17), 16.6M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(17), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(17), 14.6M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(17), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(17), 14.0M));
                    // Bracket 18, 1166.01 to 1202.50.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(18), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(18), 24.5M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(18), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(18), 19.0M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(18), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(18), 18.5M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(18), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(18), 17.1M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(18), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(18), 15.5M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(18), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(18), 14.9M));

                    // Bracket 19, 1202.51 to 1239.00.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(19), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(19), 25.0M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(19), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(19), 19.5M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(19), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(19), 19.0M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(19), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(19), 17.6M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(19), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(19), 16.4M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(19), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(19), 15.8M));



                    // Bracket 20, 1239.01 to 1275.50.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(20), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(20), 25.5M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(20), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(20), 20.0M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(20), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(20), 19.5M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(20), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(20), 18.1M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(20), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(20), 17.3M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(20), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(20), 16.2M));
                    // Bracket 21, 1275.51 to 1312.00: e.g. 2 persons with 1300 start from 20.5;
                    // with Kinder 2 and Jungfamilie this ends at 20.5 - 6 - 1 = 13.5.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(21), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(21), 26.0M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(21), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(21), 20.5M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(21), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(21), 20.0M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(21), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(21), 18.5M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(21), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(21), 17.8M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(21), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(21), 16.6M));
                    // Bracket 22, 1312.01 to 1348.50.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(22), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(22), 26.5M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(22), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(22), 21.0M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(22), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(22), 20.5M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(22), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(22), 19.1M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(22), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(22), 18.3M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(22), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(22), 17.0M));

                    // Bracket 23, 1348.51 to 1385.00.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(23), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(23), 27.0M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(23), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(23), 21.5M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(23), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(23), 20.9M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(23), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(23), 19.6M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(23), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(23), 18.8M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(23), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(23), 17.4M));

                    // Bracket 24, 1385.01 to 1421.50: the 2-person value 22.0 is the one reached
                    // by the 1400 example in the lookup.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(24), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(24), 27.5M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(24), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(24), 22.0M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(24), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(24), 21.3M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(24), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(24), 20.1M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(24), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(24), 19.5M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(24), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(24), 17.8M));
                    // Bracket 25, 1421.51 to 1458.00.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(25), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(25), 28.0M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(25), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(25), 22.5M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(25), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(25), 21.7M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(25), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(25), 20.6M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(25), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(25), 19.8M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(25), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(25), 18.2M));
                    // Bracket 26, 1458.01 to 1494.50.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(26), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(26), 28.5M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(26), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(26), 23.0M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(26), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(26), 22.1M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(26), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(26), 21.1M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(26), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(26), 20.3M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(26), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(26), 18.6M));
                    // Bracket 27, 1494.51 to 1531.00.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(27), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(27), 29.0M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(27), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(27), 23.5M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(27), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(27), 22.5M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(27), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(27), 21.6M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(27), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(27), 20.8M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(27), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(27), 19.0M));

                    // Bracket 28, 1531.01 to 1567.50.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(28), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(28), 29.5M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(28), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(28), 24.0M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(28), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(28), 22.8M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(28), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(28), 22.1M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(28), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(28), 21.2M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(28), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(28), 19.4M));
                    // Bracket 29, 1567.51 to 1604.00.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(29), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(29), 30.0M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(29), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(29), 24.5M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(29), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(29), 23.1M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(29), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(29), 22.4M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(29), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(29), 21.5M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(29), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(29), 19.8M));

                    // Bracket 30, 1604.01 to 1640.50.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(30), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(30), 30.5M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(30), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(30), 25.0M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(30), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(30), 23.4M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(30), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(30), 22.7M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(30), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(30), 21.8M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(30), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(30), 20.2M));
                    // Bracket 31, 1640.51 to 1677.00.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(31), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(31), 31.0M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(31), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(31), 25.5M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(31), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(31), 23.7M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(31), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(31), 23.0M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(31), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(31), 22.0M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(31), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(31), 20.6M));

                    // Bracket 32, 1677.01 to 1713.50.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(32), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(32), 31.5M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(32), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(32), 26.0M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(32), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(32), 24.0M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(32), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(32), 23.2M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(32), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(32), 22.2M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(32), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(32), 21.0M));
                    // Bracket 33, 1713.51 to 1750.00.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(33), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(33), 32.0M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(33), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(33), 26.5M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(33), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(33), 24.3M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(33), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(33), 23.4M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(33), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(33), 22.4M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(33), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(33), 21.4M));

                    // Bracket 34, 1750.01 to 1786.50.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(34), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(34), 32.5M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(34), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(34), 27.0M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(34), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(34), 24.6M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(34), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(34), 23.6M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(34), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(34), 22.6M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(34), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(34), 21.8M));
                    // Bracket 35, 1786.51 to 1823.00.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(35), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(35), 33.0M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(35), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(35), 27.5M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(35), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(35), 24.8M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(35), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(35), 23.8M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(35), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(35), 22.8M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(35), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(35), 22.2M));
                    // Bracket 36, 1823.01 to 1859.50.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(36), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(36), 33.5M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(36), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(36), 28.5M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(36), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(36), 25.0M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(36), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(36), 24.0M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(36), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(36), 23.0M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(36), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(36), 22.6M));
                    // Bracket 37, 1859.51 to 1896.00.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(37), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(37), 34.0M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(37), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(37), 29.0M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(37), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(37), 25.5M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(37), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(37), 24.2M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(37), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(37), 23.2M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(37), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(37), 23.0M));
                    // Bracket 38, 1896.01 to 1932.50.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(38), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(38), 34.5M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(38), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(38), 29.5M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(38), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(38), 26.0M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(38), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(38), 24.4M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(38), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(38), 23.4M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(38), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(38), 23.2M));
                    // Bracket 39, 1932.51 to 1969.00.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(39), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(39), 35.0M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(39), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(39), 30.0M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(39), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(39), 26.5M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(39), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(39), 24.6M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(39), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(39), 23.6M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(39), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(39), 23.4M));
                    // Bracket 40, 1969.01 to 2005.50.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(40), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(40), 35.5M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(40), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(40), 30.5M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(40), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(40), 27.0M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(40), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(40), 25.0M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(40), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(40), 23.8M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(40), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(40), 23.6M));

                    // Bracket 41, 2005.51 to 2042.00.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(41), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(41), 36.0M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(41), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(41), 31.0M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(41), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(41), 27.5M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(41), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(41), 25.5M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(41), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(41), 24.0M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(41), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(41), 23.8M));
                    // Bracket 42, 2042.01 to 2078.50.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(42), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(42), 36.5M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(42), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(42), 31.5M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(42), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(42), 28.0M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(42), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(42), 26.0M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(42), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(42), 24.5M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(42), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(42), 24.0M));
                    // Bracket 43, 2078.51 to 2115.00.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(43), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(43), 37.0M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(43), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(43), 32.0M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(43), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(43), 28.5M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(43), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(43), 26.5M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(43), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(43), 25.0M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(43), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(43), 24.3M));
                    // Bracket 44, 2115.01 to 2151.50.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(44), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(44), 37.5M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(44), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(44), 32.5M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(44), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(44), 29.0M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(44), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(44), 27.0M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(44), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(44), 25.5M));
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(44), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(44), 24.6M));

                    // Bracket 45, 2151.51 to 2188.00, the last row block. Every income above 2188
                    // is capped and looked up here before the 0.5 steps are added, e.g. one person
                    // at 2188.01 gets 38.0 + 0.5 = 38.5.
                    Add(new ZumutbarerWohnungsaufwand(01, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(45), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(45), 38.0M));
                    Add(new ZumutbarerWohnungsaufwand(02, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(45), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(45), 33.0M));
                    Add(new ZumutbarerWohnungsaufwand(03, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(45), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(45), 29.5M));
                    Add(new ZumutbarerWohnungsaufwand(04, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(45), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(45), 27.5M));
                    Add(new ZumutbarerWohnungsaufwand(05, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(45), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(45), 26.0M));
                    // Last of the 276 rows. A household of 8 at exactly 2188 starts from this 25.0
                    // and ends at 23.0 after the size correction.
                    Add(new ZumutbarerWohnungsaufwand(06, ZumutbarerWohnungsaufwand.Grenzen.GetUntergrenze(45), ZumutbarerWohnungsaufwand.Grenzen.GetObergrenze(45), 25.0M));
                }
            }

            #endregion

            #region IEnumerable-Members

            /// <summary>
            /// Gets an enumerator (IEnumerator)
            /// </summary>
            /// <returns>Enumerator</returns>
            public IEnumerator GetEnumerator()
            {
                // Yields the rows in the order FillList added them, each a
                // ZumutbarerWohnungsaufwand. Only FillList adds rows, so the list does not change
                // while a caller enumerates it.
                return list.GetEnumerator();
            }
            #endregion
        }
    }
}
