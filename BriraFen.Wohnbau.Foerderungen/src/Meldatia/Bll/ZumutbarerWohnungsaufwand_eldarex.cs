/*
 * Builds a table of percentage values keyed by person count (1 to 6) and income band, and computes
 * an adjusted percentage from it. Grenzen lazily creates one shared static list of 46 inclusive
 * income bands: 0 to 545.5 first, then bands 36.5 wide up to 2188.0. The Collection constructor
 * reads those bounds to create 276 ZumutbarerWohnungsaufwand_eldarex rows, six per band. A caller
 * sets Kinder, Alleinerzieher, MindErwerb, BehinderteKinder and Jungfamilie on a Collection and
 * then calls GetZumutbarerWohnungsaufwand. That method caps persons at 6 and income at 2188.0,
 * finds the matching row, extends the value for larger households and incomes, and subtracts point
 * deductions driven by those properties.
 */
namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll
{
    using System;
    using System.Collections;

    /// <summary>
    /// One table row: a person count, an income range from Untergrenze to Obergrenze, and the
    /// Prozent value that applies when both match. The values are set once in the constructor, and
    /// the class exposes only getters, so a row cannot be changed after Collection.FillList creates
    /// it.
    /// </summary>
    public class ZumutbarerWohnungsaufwand_eldarex
    {
        /// <summary>
        /// Person count this row matches. FillList uses 1 to 6, and the lookup compares it with the
        /// caller's count after capping that count at 6.
        /// </summary>
        private int person;
        /// <summary>
        /// The 0.0M initializers are overwritten in the constructor, so every constructed row
        /// carries the values passed in.
        /// </summary>
        private decimal untergrenze = 0.0M;
        private decimal obergrenze = 0.0M;
        /// <summary>
        /// Value in percentage points that GetZumutbarerWohnungsaufwand takes as its starting
        /// point. The filled table holds multiples of 0.5 from 0 up to 38.0.
        /// </summary>
        private decimal prozent = 0.0M;

        /// <summary>
        /// Stores the four values without validation. Nothing checks that untergrenze is at most
        /// obergrenze or that person is positive.
        /// </summary>
        public ZumutbarerWohnungsaufwand_eldarex(int person, decimal untergrenze, decimal obergrenze, decimal prozent)
        {
            this.person = person;
            this.untergrenze = untergrenze;
            this.obergrenze = obergrenze;
            this.prozent = prozent;
        }

        public int Person
        {
            get
            {
                return this.person;
            }
        }

        /// <summary>
        /// Lower income bound, compared inclusively (&gt;=) in the lookup.
        /// </summary>
        public decimal Untergrenze
        {
            get
            {
                return this.untergrenze;
            }
        }

        /// <summary>
        /// Upper income bound, also inclusive. For band 45 this is 2188.0, the same value at which
        /// GetZumutbarerWohnungsaufwand caps income.
        /// </summary>
        public decimal Obergrenze
        {
            get
            {
                return this.obergrenze;
            }
        }

        /// <summary>
        /// Read by the lookup as the starting value before persons, income surcharge and property
        /// deductions are applied.
        /// </summary>
        public decimal Prozent
        {
            get
            {
                return this.prozent;
            }
        }

        /// <summary>
        /// Static holder of the income band bounds shared by every Collection. Each entry is a
        /// two-element decimal array, with the lower bound at index 0 and the upper bound at index
        /// 1; GetUntergrenze and GetObergrenze read them by band index.
        /// </summary>
        public class Grenzen
        {
            /// <summary>
            /// Static, so it is filled on the first read of List and reused afterwards. Every
            /// Collection reads its bounds from this one instance.
            /// </summary>
            private static ArrayList list = new ArrayList();

            /// <summary>
            /// Builds the bands on first access, while the list is empty, and returns the live
            /// ArrayList rather than a copy. Anything a caller adds to or removes from it changes
            /// the bounds that every later lookup and every later FillList sees.
            /// </summary>
            public static ArrayList List
            {
                get
                {
                    // _von holds the current upper bound and _bis the current lower bound. Each
                    // new array is written as {_bis, _von}, so index 0 is the lower bound whatever
                    // the names suggest.
                    decimal _von = 0.0M;
                    decimal _bis = 0.0M;
                    // The empty check makes the filling run once; later reads go straight to the
                    // return.
                    if (list.Count == 0)
                    {
                        // Band 0 runs from 0 to 545.5 inclusive; _bis is still 0 at this point.
                        _von = 545.5M;
                        list.Add(new decimal[2] {_bis, _von});
                        // i runs from 1 through 45, adding 45 bands after band 0, so the list ends
                        // with 46 entries at indexes 0 to 45.
                        for (int i = 1; i < 0x2e; i++)
                        {
                            // Each lower bound starts one cent above the previous upper bound, so
                            // neighbouring bands never share an endpoint. After band 0 the first
                            // lower bound is 545.51.
                            _bis = _von + 0.01M;
                            // Adding 36.49 to the lower bound makes consecutive upper bounds 36.5
                            // apart: band 1 runs 545.51 to 582.00, band 2 runs 582.01 to 618.50,
                            // and band k ends at 545.5 + 36.5 × k. Band 45 therefore ends at
                            // 2188.0.
                            _von = _bis + 36.49M;
                            list.Add(new decimal[2] {_bis, _von});
                        }
                    }
                    return list;
                }
            }

            /// <summary>
            /// Returns the upper bound of band i. i must be 0 to 45; any other index makes the
            /// ArrayList indexer throw ArgumentOutOfRangeException. Going through List first
            /// ensures the bands exist.
            /// </summary>
            public static decimal GetObergrenze(int i)
            {
                decimal[] array = null;
                // The cast expects a decimal[]. An element of another type in the shared list
                // would throw InvalidCastException here.
                array = (decimal[])List[i];
                return array[1];
            }

            /// <summary>
            /// Returns the lower bound of band i, with the same 0 to 45 range. For example,
            /// GetUntergrenze(0) is 0 and GetUntergrenze(1) is 545.51.
            /// </summary>
            public static decimal GetUntergrenze(int i)
            {
                decimal[] array = null;
                array = (decimal[])List[i];
                return array[0];
            }
        }

        /// <summary>
        /// Holds this instance's 276 table rows together with the counts and flags that
        /// GetZumutbarerWohnungsaufwand applies as deductions. Those properties start at false and
        /// 0 and keep their values across calls, so set them before each calculation.
        /// </summary>
        public class Collection : IEnumerable
        {
            /// <summary>
            /// These five fields are written only through their setters and read only by
            /// GetZumutbarerWohnungsaufwand.
            /// </summary>
            private bool alleinerzieher;
            private int behinderteKinder;
            private bool jungfamilie;
            private int kinder;
            private bool mindErwerb;
            /// <summary>
            /// Per-instance row list, filled in band-major order: band 0 for persons 1 to 6, then
            /// band 1 for persons 1 to 6, and so on up to band 45.
            /// </summary>
            private ArrayList list = new ArrayList();

            /// <summary>
            /// Each new Collection builds its own 276 rows. The first one built also triggers
            /// creation of the shared Grenzen bands through the bound lookups.
            /// </summary>
            public Collection()
            {
                this.FillList();
            }

            /// <summary>
            /// Private, so the rows come only from FillList. Callers can read them through the
            /// enumerator but cannot add to them.
            /// </summary>
            private void Add(ZumutbarerWohnungsaufwand_eldarex item)
            {
                this.list.Add(item);
            }

            /// <summary>
            /// Adds six rows per band, for persons 1 to 6, across bands 0 to 45. Within a band,
            /// Prozent never rises from one person to six; for a fixed person count, it never falls
            /// as the band index grows.
            /// </summary>
            private void FillList()
            {
                // Prevents a second copy of the table from being added. FillList is private and
                // called only from the constructor, so the list is empty when this check runs.
                if (this.list.Count <= 0)
                {
                    // Band 0 covers incomes from 0 to 545.5, and every person count gets 0.0 here.
                    // An income in this band therefore starts from zero before deductions.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(0), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(0), 0.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(0), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(0), 0.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(0), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(0), 0.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(0), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(0), 0.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(0), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(0), 0.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(0), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(0), 0.0M));
                    // Band 1 covers 545.51 to 582.00. Only one person gets a value, 1.0; two to
                    // six persons stay at 0.0.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(1), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(1), 1.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(1), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(1), 0.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(1), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(1), 0.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(1), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(1), 0.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(1), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(1), 0.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(1), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(1), 0.0M));
                    // Band 2 covers 582.01 to 618.50: 2.0 for one person, 1.0 for two, and 0.0 for
                    // three or more.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(2), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(2), 2.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(2), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(2), 1.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(2), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(2), 0.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(2), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(2), 0.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(2), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(2), 0.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(2), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(2), 0.0M));
                    // Band 3 covers 618.51 to 655.00, running 3.0, 2.0, 1.0 for one to three
                    // persons and 0.0 for four to six.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(3), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(3), 3.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(3), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(3), 2.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(3), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(3), 1.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(3), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(3), 0.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(3), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(3), 0.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(3), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(3), 0.0M));
                    // Band 4 covers 655.01 to 691.50. One person gets 4.5 and three persons 2.5,
                    // so steps between neighbouring person counts are no longer uniform from here
                    // on.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(4), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(4), 4.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(4), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(4), 3.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(4), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(4), 2.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(4), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(4), 1.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(4), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(4), 0.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(4), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(4), 0.0M));
                    // Band 5 covers 691.51 to 728.00, from 6.0 for one person down to 0.0 for six.
                    // In the worked example on GetZumutbarerWohnungsaufwand, two persons with
                    // income 700 read 4.0 here.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(5), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(5), 6.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(5), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(5), 4.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(5), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(5), 3.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(5), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(5), 2.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(5), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(5), 1.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(5), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(5), 0.0M));
                    // Band 6 covers 728.01 to 764.50. It is the first band where six persons get a
                    // non-zero value, 1.0; one person gets 7.5.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(6), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(6), 7.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(6), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(6), 5.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(6), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(6), 4.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(6), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(6), 3.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(6), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(6), 2.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(6), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(6), 1.0M));
                    // Band 7 covers 764.51 to 801.00: 9.0 for one person, then 6.5, 6.0, 4.0, 3.0
                    // and 2.0.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(7), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(7), 9.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(7), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(7), 6.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(7), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(7), 6.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(7), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(7), 4.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(7), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(7), 3.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(7), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(7), 2.0M));
                    // Band 8 covers 801.01 to 837.50. The one-person value keeps rising by 1.5 per
                    // band, reaching 10.5.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(8), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(8), 10.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(8), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(8), 8.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(8), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(8), 7.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(8), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(8), 5.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(8), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(8), 4.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(8), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(8), 3.0M));
                    // Band 9 covers 837.51 to 874.00, from 12.0 for one person to 4.0 for six.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(9), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(9), 12.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(9), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(9), 9.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(9), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(9), 8.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(9), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(9), 6.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(9), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(9), 5.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(9), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(9), 4.0M));
                    // Band 10 covers 874.01 to 910.50, from 13.5 for one person to 5.0 for six.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(10), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(10), 13.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(10), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(10), 11.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(10), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(10), 9.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(10), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(10), 7.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(10), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(10), 6.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(10), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(10), 5.0M));
                    // Band 11 covers 910.51 to 947.00, from 15.0 for one person to 6.0 for six.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(11), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(11), 15.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(11), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(11), 12.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(11), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(11), 11.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(11), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(11), 8.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(11), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(11), 7.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(11), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(11), 6.0M));
                    // Band 12 covers 947.01 to 983.50: 16.5 for one person, with four to six
                    // persons at 9.0, 8.0 and 7.0.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(12), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(12), 16.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(12), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(12), 13.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(12), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(12), 12.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(12), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(12), 9.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(12), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(12), 8.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(12), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(12), 7.0M));
                    // Band 13 covers 983.51 to 1020.00, from 18.0 for one person to 8.0 for six.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(13), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(13), 18.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(13), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(13), 14.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(13), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(13), 13.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(13), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(13), 10.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(13), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(13), 9.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(13), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(13), 8.0M));
                    // Band 14 covers 1020.01 to 1056.50, from 19.5 for one person to 9.0 for six.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(14), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(14), 19.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(14), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(14), 15.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(14), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(14), 13.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(14), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(14), 11.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(14), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(14), 10.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(14), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(14), 9.0M));
                    // Band 15 covers 1056.51 to 1093.00. Two persons rise only 0.5 here, to 15.5,
                    // while one person still rises 1.5, to 21.0.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(15), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(15), 21.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(15), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(15), 15.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(15), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(15), 14.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(15), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(15), 12.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(15), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(15), 10.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(15), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(15), 9.5M));
                    // Band 16 covers 1093.01 to 1129.50. This is the last band where the
                    // one-person value rises by 1.5, to 22.5.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(16), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(16), 22.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(16), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(16), 16.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(16), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(16), 14.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(16), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(16), 13.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(16), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(16), 11.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(16), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(16), 10.0M));
                    // Band 17 covers 1129.51 to 1166.00, with one person at 24.0. From the next
                    // band on, the one-person value rises by 0.5 per band.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(17), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(17), 24.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(17), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(17), 17.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(17), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(17), 15.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(17), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(17), 13.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(17), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(17), 11.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(17), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(17), 10.5M));
                    // Band 18 covers 1166.01 to 1202.50, with values from 24.5 for one person down
                    // to 11.0 for six.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(18), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(18), 24.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(18), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(18), 17.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(18), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(18), 15.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(18), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(18), 14.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(18), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(18), 12.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(18), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(18), 11.0M));
                    // Band 19 covers 1202.51 to 1239.00. Each person count rises by 0.5 over band
                    // 18, ending at 25.0 for one person and 11.5 for six.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(19), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(19), 25.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(19), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(19), 18.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(19), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(19), 16.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(19), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(19), 14.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(19), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(19), 12.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(19), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(19), 11.5M));
                    // Band 20 covers 1239.01 to 1275.50, from 25.5 for one person to 12.0 for six.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(20), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(20), 25.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(20), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(20), 18.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(20), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(20), 16.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(20), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(20), 15.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(20), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(20), 13.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(20), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(20), 12.0M));
                    // Band 21 covers 1275.51 to 1312.00, from 26.0 for one person to 12.5 for six.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(21), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(21), 26.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(21), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(21), 19.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(21), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(21), 17.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(21), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(21), 15.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(21), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(21), 13.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(21), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(21), 12.5M));
                    // Band 22 covers 1312.01 to 1348.50. Two persons jump a full point here, to
                    // 20.0; the other counts rise by 0.5.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(22), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(22), 26.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(22), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(22), 20.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(22), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(22), 17.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(22), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(22), 16.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(22), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(22), 14.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(22), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(22), 13.0M));
                    // Band 23 covers 1348.51 to 1385.00, from 27.0 for one person to 13.5 for six.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(23), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(23), 27.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(23), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(23), 20.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(23), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(23), 18.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(23), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(23), 16.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(23), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(23), 14.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(23), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(23), 13.5M));
                    // Band 24 covers 1385.01 to 1421.50, from 27.5 for one person to 14.0 for six.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(24), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(24), 27.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(24), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(24), 21.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(24), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(24), 18.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(24), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(24), 17.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(24), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(24), 15.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(24), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(24), 14.0M));
                    // Band 25 covers 1421.51 to 1458.00, from 28.0 for one person to 14.5 for six.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(25), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(25), 28.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(25), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(25), 21.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(25), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(25), 19.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(25), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(25), 17.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(25), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(25), 15.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(25), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(25), 14.5M));
                    // Band 26 covers 1458.01 to 1494.50. Two persons rise a full point, to 22.5,
                    // and six persons reach 15.0.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(26), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(26), 28.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(26), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(26), 22.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(26), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(26), 19.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(26), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(26), 18.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(26), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(26), 16.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(26), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(26), 15.0M));
                    // Band 27 covers 1494.51 to 1531.00, from 29.0 for one person to 15.5 for six.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(27), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(27), 29.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(27), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(27), 23.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(27), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(27), 20.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(27), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(27), 18.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(27), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(27), 16.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(27), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(27), 15.5M));
                    // Band 28 covers 1531.01 to 1567.50, from 29.5 for one person to 16.0 for six.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(28), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(28), 29.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(28), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(28), 23.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(28), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(28), 20.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(28), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(28), 19.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(28), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(28), 17.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(28), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(28), 16.0M));
                    // Band 29 covers 1567.51 to 1604.00, from 30.0 for one person to 16.5 for six.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(29), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(29), 30.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(29), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(29), 24.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(29), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(29), 21.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(29), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(29), 19.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(29), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(29), 17.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(29), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(29), 16.5M));
                    // Band 30 covers 1604.01 to 1640.50. Two persons rise a full point again, to
                    // 25.0; one person is at 30.5.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(30), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(30), 30.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(30), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(30), 25.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(30), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(30), 21.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(30), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(30), 20.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(30), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(30), 18.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(30), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(30), 17.0M));
                    // Band 31 covers 1640.51 to 1677.00, from 31.0 for one person to 17.5 for six.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(31), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(31), 31.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(31), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(31), 25.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(31), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(31), 22.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(31), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(31), 20.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(31), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(31), 18.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(31), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(31), 17.5M));
                    // Band 32 covers 1677.01 to 1713.50, from 31.5 for one person to 18.0 for six.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(32), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(32), 31.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(32), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(32), 26.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(32), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(32), 22.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(32), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(32), 21.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(32), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(32), 19.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(32), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(32), 18.0M));
                    // Band 33 covers 1713.51 to 1750.00, from 32.0 for one person to 18.5 for six.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(33), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(33), 32.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(33), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(33), 26.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(33), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(33), 23.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(33), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(33), 21.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(33), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(33), 19.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(33), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(33), 18.5M));
                    // Band 34 covers 1750.01 to 1786.50, from 32.5 for one person to 19.0 for six.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(34), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(34), 32.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(34), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(34), 27.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(34), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(34), 23.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(34), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(34), 22.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(34), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(34), 20.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(34), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(34), 19.0M));
                    // Band 35 covers 1786.51 to 1823.00, from 33.0 for one person to 19.5 for six.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(35), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(35), 33.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(35), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(35), 27.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(35), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(35), 24.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(35), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(35), 22.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(35), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(35), 20.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(35), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(35), 19.5M));
                    // Band 36 covers 1823.01 to 1859.50. Three persons rise a full point here, to
                    // 25.0; six persons reach 20.0.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(36), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(36), 33.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(36), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(36), 28.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(36), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(36), 25.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(36), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(36), 23.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(36), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(36), 21.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(36), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(36), 20.0M));
                    // Band 37 covers 1859.51 to 1896.00, from 34.0 for one person to 20.5 for six.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(37), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(37), 34.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(37), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(37), 28.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(37), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(37), 25.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(37), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(37), 23.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(37), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(37), 21.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(37), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(37), 20.5M));
                    // Band 38 covers 1896.01 to 1932.50, from 34.5 for one person to 21.0 for six.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(38), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(38), 34.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(38), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(38), 29.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(38), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(38), 26.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(38), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(38), 24.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(38), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(38), 22.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(38), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(38), 21.0M));
                    // Band 39 covers 1932.51 to 1969.00, from 35.0 for one person to 21.5 for six.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(39), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(39), 35.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(39), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(39), 29.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(39), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(39), 26.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(39), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(39), 24.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(39), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(39), 22.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(39), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(39), 21.5M));
                    // Band 40 covers 1969.01 to 2005.50, from 35.5 for one person to 22.0 for six.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(40), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(40), 35.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(40), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(40), 30.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(40), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(40), 27.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(40), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(40), 25.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(40), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(40), 23.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(40), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(40), 22.0M));
                    // Band 41 covers 2005.51 to 2042.00, from 36.0 for one person to 22.5 for six.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(41), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(41), 36.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(41), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(41), 30.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(41), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(41), 27.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(41), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(41), 25.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(41), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(41), 23.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(41), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(41), 22.5M));
                    // Band 42 covers 2042.01 to 2078.50, from 36.5 for one person to 23.0 for six.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(42), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(42), 36.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(42), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(42), 31.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(42), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(42), 28.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(42), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(42), 26.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(42), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(42), 24.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(42), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(42), 23.0M));
                    // Band 43 covers 2078.51 to 2115.00. Five persons rise a full point here, to
                    // 25.0; one person is at 37.0.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(43), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(43), 37.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(43), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(43), 31.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(43), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(43), 28.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(43), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(43), 26.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(43), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(43), 25.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(43), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(43), 23.5M));
                    // Band 44 covers 2115.01 to 2151.50, from 37.5 for one person to 24.0 for six.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(44), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(44), 37.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(44), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(44), 32.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(44), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(44), 29.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(44), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(44), 27.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(44), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(44), 25.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(44), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(44), 24.0M));
                    // Band 45 covers 2151.51 to 2188.00 and is the last band. Any income above
                    // 2188.0 is capped onto it and then gets the half-point surcharge per 36.5 in
                    // the lookup. Six persons read 25.0 here, the starting value in the
                    // eight-person example.
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(1, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(45), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(45), 38.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(2, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(45), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(45), 32.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(3, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(45), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(45), 29.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(4, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(45), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(45), 27.5M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(5, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(45), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(45), 26.0M));
                    this.Add(new ZumutbarerWohnungsaufwand_eldarex(6, ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetUntergrenze(45), ZumutbarerWohnungsaufwand_eldarex.Grenzen.GetObergrenze(45), 25.0M));
                }
            }

            /// <summary>
            /// Returns a percentage-point value for a household of personen with income einkommen:
            /// it reads the matching row, then adjusts it using the instance properties. Worked
            /// case: personen 2, einkommen 700, Kinder 1, all flags false. That income falls in
            /// band 5 (691.51 to 728.00), the row value is 4.0, and one child subtracts 4, giving
            /// 0.0.
            /// </summary>
            public decimal GetZumutbarerWohnungsaufwand(int personen, decimal einkommen)
            {
                // Stays 0 when personen is not positive or when no row matches, for example for a
                // negative income.
                decimal prozent = 0.0M;
                decimal einkommenBegrenzt = 0.0M;
                int personenBegrenzt = 0;
                decimal mehrEinkommen = 0.0M;
                int stufen = 0;
                decimal rest = 0.0M;
                // With zero or negative persons, the whole calculation, including the deductions,
                // is skipped and 0.0 is returned.
                if (personen > 0)
                {
                    // The table only has rows for up to six persons, so larger households read the
                    // six-person row and are adjusted further down.
                    if (personen > 6)
                    {
                        personenBegrenzt = 6;
                    }
                    else
                    {
                        personenBegrenzt = personen;
                    }
                    // Incomes above 2188.0, the top of band 45, read band 45. The uncapped
                    // einkommen is kept for the surcharge step further down.
                    if (einkommen > 2188.0M)
                    {
                        einkommenBegrenzt = 2188.0M;
                    }
                    else
                    {
                        einkommenBegrenzt = einkommen;
                    }
                    // Linear scan over all 276 rows. Bands do not overlap, so at most one row fits
                    // a given person count and income, and the first match ends the loop.
                    foreach (ZumutbarerWohnungsaufwand_eldarex item in this.list)
                    {
                        // Both bounds are inclusive, so 545.5 falls in band 0 and 545.51 in band
                        // 1.
                        if (((personenBegrenzt == item.Person) && (einkommenBegrenzt >= item.Untergrenze)) && (einkommenBegrenzt <= item.Obergrenze))
                        {
                            prozent = item.Prozent;
                            break;
                        }
                    }
                    // Each person beyond six takes one point off the six-person value; personen 8
                    // subtracts 2.
                    if (personen > 6)
                    {
                        prozent -= (personen - 6);
                    }
                    if (einkommen > 2188.0M)
                    {
                        // Only the part of einkommen above 2188.0 counts toward the surcharge.
                        mehrEinkommen = einkommen - 2188.0M;
                        // The cast truncates to the number of full 36.5 steps. mehrEinkommen is
                        // positive here, so this rounds down.
                        stufen = (int)(mehrEinkommen / 36.5M);
                        rest = mehrEinkommen % 36.5M;
                        // Any remainder counts as one more step, so the step count is rounded up;
                        // 2188.01 already gives one step.
                        if (rest > 0)
                        {
                            stufen++;
                        }
                        // Half a point per step continues the 0.5 rise per band that the
                        // one-person column shows from band 17 on. Example: personen 8, einkommen
                        // 3000, no flags. Band 45 gives 25.0 for six persons, two extra persons
                        // subtract 2, and mehrEinkommen 812 is 22 full steps with remainder 9.
                        // That makes 23 steps, adding 11.5, for a result of 34.5.
                        prozent += stufen * 0.5M;
                    }
                    // Each child counted in Kinder takes four points off. Nothing bounds the
                    // result, so it can go below zero.
                    prozent -= (this.Kinder * 4);
                    // Three or more children cost one further point, so Kinder 3 deducts 13 in
                    // total.
                    if (this.Kinder >= 3)
                    {
                        prozent--;
                    }
                    // The deductions from here on are independent and simply add up, so their
                    // order does not change the result.
                    if (this.Alleinerzieher)
                    {
                        prozent--;
                    }
                    // MindErwerb is the largest flat deduction, three points.
                    if (this.MindErwerb)
                    {
                        prozent -= 3M;
                    }
                    // Five points per count in BehinderteKinder, on top of the four per child
                    // counted in Kinder. Zero or negative counts skip this step.
                    if (this.BehinderteKinder > 0)
                    {
                        prozent -= (this.BehinderteKinder * 5);
                    }
                    // Jungfamilie deducts one point, the same as Alleinerzieher.
                    if (this.Jungfamilie)
                    {
                        prozent--;
                    }
                }
                // The value is returned unrounded, with no lower or upper clamp.
                return prozent;
            }

            /// <summary>
            /// Enumerates this instance's rows in insertion order, band by band with persons 1 to 6
            /// inside each band. Elements come out typed as object because the list is non-generic.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return this.list.GetEnumerator();
            }

            /// <summary>
            /// When true, GetZumutbarerWohnungsaufwand takes one point off the result.
            /// </summary>
            public bool Alleinerzieher
            {
                get
                {
                    return this.alleinerzieher;
                }
                set
                {
                    this.alleinerzieher = value;
                }
            }

            /// <summary>
            /// Count used for the five-point deduction; zero or negative values leave the result
            /// unchanged.
            /// </summary>
            public int BehinderteKinder
            {
                get
                {
                    return this.behinderteKinder;
                }
                set
                {
                    this.behinderteKinder = value;
                }
            }

            /// <summary>
            /// When true, one point is taken off the result.
            /// </summary>
            public bool Jungfamilie
            {
                get
                {
                    return this.jungfamilie;
                }
                set
                {
                    this.jungfamilie = value;
                }
            }

            /// <summary>
            /// Count used for the four-point deduction and for the extra point at three or more.
            /// The value is not checked, so a negative count adds points instead of removing them.
            /// </summary>
            public int Kinder
            {
                get
                {
                    return this.kinder;
                }
                set
                {
                    this.kinder = value;
                }
            }

            /// <summary>
            /// When true, three points are taken off the result.
            /// </summary>
            public bool MindErwerb
            {
                get
                {
                    return this.mindErwerb;
                }
                set
                {
                    this.mindErwerb = value;
                }
            }
        }
    }
}
