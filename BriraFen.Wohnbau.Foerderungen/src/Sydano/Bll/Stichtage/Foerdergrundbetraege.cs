/*
 * Maps a household size and an income to a fixed amount by looking both up in a hard-coded band
 * table. Callers set Personen and Einkommen, then read Foerderbetrag. That getter walks the
 * private Tabelle, which is filled on first use and then kept by the instance. A row counts only
 * when its person count equals Personen exactly and Einkommen lies between its lower and upper
 * bound, both inclusive. Any combination that no row covers, such as a person count outside 1 to
 * 10 or an income above the last band, yields 0 instead of an error.
 */
using System.Collections;

namespace BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Stichtage
{
    /// <summary>
    /// Instances share no state. Each keeps its own two inputs and its own copy of the table, so
    /// several instances can be queried with different inputs without affecting each other. The
    /// table is built once per instance, not once for the type.
    /// </summary>
    public class Foerdergrundbetraege
    {
        #region Members

        /// <summary>
        /// Household size, used as an exact key into the table. It defaults to 0, which matches no
        /// row, so Foerderbetrag stays 0 until this is set to a value from 1 to 10.
        /// </summary>
        private int personen;
        /// <summary>
        /// List of Foerdergrundbetrag rows that stays null until Tabelle is first read, and that
        /// happens only through Foerderbetrag. As a non-generic ArrayList it holds its items as
        /// object, and the foreach in Foerderbetrag casts each one back to Foerdergrundbetrag.
        /// </summary>
        private ArrayList tabelle;
        /// <summary>
        /// Starts at zero, which lies in the lowest band of every person count. So once Personen is
        /// set to a value from 1 to 10, a lookup with no income assigned hits the first band of
        /// that count.
        /// </summary>
        private decimal einkommen = 0.0m;

        #endregion


        #region Constructors

        /// <summary>
        /// Does no work. Both inputs keep their defaults of 0 persons and 0 income until the
        /// properties are assigned, and the table is not built here but on the first lookup.
        /// </summary>
        public Foerdergrundbetraege()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Plain setter with no range check. Values outside 1 to 10, including zero and negatives,
        /// are stored as given and only make the lookup find no row.
        /// </summary>
        public int Personen
        {
            get { return personen; }
            set { personen = value; }
        }

        /// <summary>
        /// Stored as given, with no rounding or validation. A negative income lies below the lowest
        /// bound of every group and so leads to a result of 0.
        /// </summary>
        public decimal Einkommen
        {
            get { return einkommen; }
            set { einkommen = value; }
        }

        /// <summary>
        /// Recomputed on every read and never cached, so a later change to Personen or Einkommen
        /// shows up at the next read. Example, taking the constructor arguments in the order count,
        /// lower bound, upper bound, amount: Personen 3 with Einkommen 36000 matches only the row
        /// (3, 35000.01, 37500, 38000), so 38000 is returned. Personen 3 with Einkommen 48000 is
        /// above the highest bound for three persons, 47000, and returns 0.
        /// </summary>
        public decimal Foerderbetrag
        {
            get
            {
                // Stays 0 when no row matches. Callers therefore cannot tell a missing band from a
                // real amount of zero by looking at this value alone.
                decimal result = 0.0m;

                // Scans the whole table on each call, every row of every person count, and does
                // not stop at the first hit.
                foreach (Foerdergrundbetrag fgb in Tabelle)
                {
                    // Both bounds are inclusive. Adjacent bands meet at values such as 17500.00
                    // and 17500.01, so an income with more than two decimal places, for example
                    // 17500.005, satisfies neither band and leaves the result at 0.
                    if (Personen == fgb.Personen && Einkommen <= fgb.Obergrenze && Einkommen >= fgb.Untergrenze)
                    {
                        // No break follows, so if several rows matched, the last one in table
                        // order would win. With the bands as listed, rows for the same person
                        // count do not overlap, so at most one row matches.
                        result = fgb.Foerderbetrag;
                    }
                }

                // Returns either the single matching row's amount or the initial 0.
                return result;
            }
        }

        /// <summary>
        /// Built on first access by the getter below. The rows are grouped by person count from 1
        /// to 10, and each group runs upward in income from 0.00 in adjoining bands. Every row is
        /// checked on each lookup, so the order of the Add calls affects the result only if two
        /// bands were made to overlap.
        /// </summary>
        private ArrayList Tabelle
        {
            get
            {
                // The null check makes the fill run once per instance. Later reads skip this block
                // and return the same list.
                if (tabelle == null)
                {
                    // Created and filled in one pass before it is returned, so Foerderbetrag only
                    // ever iterates a table with all its rows.
                    tabelle = new ArrayList();
                    // One-person group: six bands with listed bounds from 0.00 to 29000.00. With
                    // Personen 1, an income above 29000.00 gives 0.
                    tabelle.Add(new Foerdergrundbetrag(1, 0.0m, 17500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(1, 17500.01m, 20000.0m, 38000.0m));
                    tabelle.Add(new Foerdergrundbetrag(1, 20000.01m, 22500.0m, 37000.0m));
                    tabelle.Add(new Foerdergrundbetrag(1, 22500.01m, 25000.0m, 33000.0m));
                    tabelle.Add(new Foerdergrundbetrag(1, 25000.01m, 27500.0m, 25000.0m));
                    tabelle.Add(new Foerdergrundbetrag(1, 27500.01m, 29000.0m, 18000.0m));

                    // Two-person group: thirteen bands whose bounds end at 43000.00. Incomes above
                    // that return 0 for two persons.
                    tabelle.Add(new Foerdergrundbetrag(2, 0.0m, 17500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(2, 17500.01m, 20000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(2, 20000.01m, 22500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(2, 22500.01m, 25000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(2, 25000.01m, 27500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(2, 27500.01m, 29000.0m, 38500.0m));
                    tabelle.Add(new Foerdergrundbetrag(2, 29000.01m, 30000.0m, 37500.0m));
                    tabelle.Add(new Foerdergrundbetrag(2, 30000.01m, 32500.0m, 37000.0m));
                    tabelle.Add(new Foerdergrundbetrag(2, 32500.01m, 35000.0m, 36000.0m));
                    tabelle.Add(new Foerdergrundbetrag(2, 35000.01m, 37500.0m, 34000.0m));
                    tabelle.Add(new Foerdergrundbetrag(2, 37500.01m, 40000.0m, 33000.0m));
                    tabelle.Add(new Foerdergrundbetrag(2, 40000.01m, 42500.0m, 29000.0m));
                    tabelle.Add(new Foerdergrundbetrag(2, 42500.01m, 43000.0m, 18000.0m));

                    // Three-person group: fifteen bands whose bounds end at 47000.00. Incomes
                    // above that return 0 for three persons.
                    tabelle.Add(new Foerdergrundbetrag(3, 0.0m, 17500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(3, 17500.01m, 20000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(3, 20000.01m, 22500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(3, 22500.01m, 25000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(3, 25000.01m, 27500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(3, 27500.01m, 29000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(3, 29000.01m, 30000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(3, 30000.01m, 32500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(3, 32500.01m, 35000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(3, 35000.01m, 37500.0m, 38000.0m));
                    tabelle.Add(new Foerdergrundbetrag(3, 37500.01m, 40000.0m, 36500.0m));
                    tabelle.Add(new Foerdergrundbetrag(3, 40000.01m, 42500.0m, 36000.0m));
                    tabelle.Add(new Foerdergrundbetrag(3, 42500.01m, 43000.0m, 36000.0m));
                    tabelle.Add(new Foerdergrundbetrag(3, 43000.01m, 45000.0m, 27000.0m));
                    tabelle.Add(new Foerdergrundbetrag(3, 45000.01m, 47000.0m, 18000.0m));

                    // Four-person group: eighteen bands whose bounds end at 51000.00. Incomes
                    // above that return 0 for four persons.
                    tabelle.Add(new Foerdergrundbetrag(4, 0.0m, 17500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(4, 17500.01m, 20000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(4, 20000.01m, 22500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(4, 22500.01m, 25000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(4, 25000.01m, 27500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(4, 27500.01m, 29000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(4, 29000.01m, 30000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(4, 30000.01m, 32500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(4, 32500.01m, 35000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(4, 35000.01m, 37500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(4, 37500.01m, 40000.0m, 38000.0m));
                    tabelle.Add(new Foerdergrundbetrag(4, 40000.01m, 42500.0m, 37000.0m));
                    tabelle.Add(new Foerdergrundbetrag(4, 42500.01m, 43000.0m, 37000.0m));
                    tabelle.Add(new Foerdergrundbetrag(4, 43000.01m, 45000.0m, 36000.0m));
                    tabelle.Add(new Foerdergrundbetrag(4, 45000.01m, 47000.0m, 36000.0m));
                    tabelle.Add(new Foerdergrundbetrag(4, 47000.01m, 47500.0m, 35000.0m));
                    tabelle.Add(new Foerdergrundbetrag(4, 47500.01m, 50000.0m, 25000.0m));
                    tabelle.Add(new Foerdergrundbetrag(4, 50000.01m, 51000.0m, 36000.0m));

                    // Five-person group: twenty-one bands whose bounds end at 56090.00. From here
                    // on, band edges are no longer only multiples of 500.
                    tabelle.Add(new Foerdergrundbetrag(5, 0.0m, 17500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(5, 17500.01m, 20000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(5, 20000.01m, 22500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(5, 22500.01m, 25000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(5, 25000.01m, 27500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(5, 27500.01m, 29000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(5, 29000.01m, 30000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(5, 30000.01m, 32500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(5, 32500.01m, 35000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(5, 35000.01m, 37500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(5, 37500.01m, 40000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(5, 40000.01m, 42500.0m, 38000.0m));
                    tabelle.Add(new Foerdergrundbetrag(5, 42500.01m, 43000.0m, 38000.0m));
                    tabelle.Add(new Foerdergrundbetrag(5, 43000.01m, 45000.0m, 37500.0m));
                    tabelle.Add(new Foerdergrundbetrag(5, 45000.01m, 47000.0m, 37500.0m));
                    tabelle.Add(new Foerdergrundbetrag(5, 47000.01m, 47500.0m, 37000.0m));
                    tabelle.Add(new Foerdergrundbetrag(5, 47500.01m, 50000.0m, 35000.0m));
                    tabelle.Add(new Foerdergrundbetrag(5, 50000.01m, 51000.0m, 35000.0m));
                    tabelle.Add(new Foerdergrundbetrag(5, 51000.01m, 52500.0m, 25000.0m));
                    tabelle.Add(new Foerdergrundbetrag(5, 52500.01m, 55000.0m, 20000.0m));
                    tabelle.Add(new Foerdergrundbetrag(5, 55000.01m, 56090.0m, 15000.0m));

                    // Six-person group: twenty-four bands whose bounds end at 61180.00. It reuses
                    // the 56090 edge from the five-person group as an inner boundary.
                    tabelle.Add(new Foerdergrundbetrag(6, 0.0m, 17500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(6, 17500.01m, 20000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(6, 20000.01m, 22500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(6, 22500.01m, 25000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(6, 25000.01m, 27500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(6, 27500.01m, 29000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(6, 29000.01m, 30000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(6, 30000.01m, 32500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(6, 32500.01m, 35000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(6, 35000.01m, 37500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(6, 37500.01m, 40000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(6, 40000.01m, 42500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(6, 42500.01m, 43000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(6, 43000.01m, 45000.0m, 39000.0m));
                    tabelle.Add(new Foerdergrundbetrag(6, 45000.01m, 47000.0m, 39000.0m));
                    tabelle.Add(new Foerdergrundbetrag(6, 47000.01m, 47500.0m, 38500.0m));
                    tabelle.Add(new Foerdergrundbetrag(6, 47500.01m, 50000.0m, 38000.0m));
                    tabelle.Add(new Foerdergrundbetrag(6, 50000.01m, 51000.0m, 38000.0m));
                    tabelle.Add(new Foerdergrundbetrag(6, 51000.01m, 52500.0m, 37000.0m));
                    tabelle.Add(new Foerdergrundbetrag(6, 52500.01m, 55000.0m, 35000.0m));
                    tabelle.Add(new Foerdergrundbetrag(6, 55000.01m, 56090.0m, 35000.0m));
                    tabelle.Add(new Foerdergrundbetrag(6, 56090.01m, 57500.0m, 25000.0m));
                    tabelle.Add(new Foerdergrundbetrag(6, 57500.01m, 60000.0m, 20000.0m));
                    tabelle.Add(new Foerdergrundbetrag(6, 60000.01m, 61180.0m, 15000.0m));

                    // Seven-person group: twenty-seven bands whose bounds end at 66270.00. Each
                    // higher group keeps the edges of the groups before it and adds new ones on
                    // top.
                    tabelle.Add(new Foerdergrundbetrag(7, 0.0m, 17500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(7, 17500.01m, 20000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(7, 20000.01m, 22500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(7, 22500.01m, 25000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(7, 25000.01m, 27500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(7, 27500.01m, 29000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(7, 29000.01m, 30000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(7, 30000.01m, 32500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(7, 32500.01m, 35000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(7, 35000.01m, 37500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(7, 37500.01m, 40000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(7, 40000.01m, 42500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(7, 42500.01m, 43000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(7, 43000.01m, 45000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(7, 45000.01m, 47000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(7, 47000.01m, 47500.0m, 39500.0m));
                    tabelle.Add(new Foerdergrundbetrag(7, 47500.01m, 50000.0m, 39000.0m));
                    tabelle.Add(new Foerdergrundbetrag(7, 50000.01m, 51000.0m, 39000.0m));
                    tabelle.Add(new Foerdergrundbetrag(7, 51000.01m, 52500.0m, 38500.0m));
                    tabelle.Add(new Foerdergrundbetrag(7, 52500.01m, 55000.0m, 38000.0m));
                    tabelle.Add(new Foerdergrundbetrag(7, 55000.01m, 56090.0m, 38000.0m));
                    tabelle.Add(new Foerdergrundbetrag(7, 56090.01m, 57500.0m, 37000.0m));
                    tabelle.Add(new Foerdergrundbetrag(7, 57500.01m, 60000.0m, 35000.0m));
                    tabelle.Add(new Foerdergrundbetrag(7, 60000.01m, 61180.0m, 35000.0m));
                    tabelle.Add(new Foerdergrundbetrag(7, 61180.01m, 62500.0m, 25000.0m));
                    tabelle.Add(new Foerdergrundbetrag(7, 62500.01m, 65000.0m, 20000.0m));
                    tabelle.Add(new Foerdergrundbetrag(7, 65000.01m, 66270.0m, 15000.0m));

                    // Eight-person group: thirty bands whose bounds end at 71360.00. Incomes above
                    // that return 0 for eight persons.
                    tabelle.Add(new Foerdergrundbetrag(8, 0.0m, 17500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(8, 17500.01m, 20000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(8, 20000.01m, 22500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(8, 22500.01m, 25000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(8, 25000.01m, 27500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(8, 27500.01m, 29000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(8, 29000.01m, 30000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(8, 30000.01m, 32500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(8, 32500.01m, 35000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(8, 35000.01m, 37500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(8, 37500.01m, 40000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(8, 40000.01m, 42500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(8, 42500.01m, 43000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(8, 43000.01m, 45000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(8, 45000.01m, 47000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(8, 47000.01m, 47500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(8, 47500.01m, 50000.0m, 39500.0m));
                    tabelle.Add(new Foerdergrundbetrag(8, 50000.01m, 51000.0m, 39500.0m));
                    tabelle.Add(new Foerdergrundbetrag(8, 51000.01m, 52500.0m, 39000.0m));
                    tabelle.Add(new Foerdergrundbetrag(8, 52500.01m, 55000.0m, 38500.0m));
                    tabelle.Add(new Foerdergrundbetrag(8, 55000.01m, 56090.0m, 38500.0m));
                    tabelle.Add(new Foerdergrundbetrag(8, 56090.01m, 57500.0m, 38000.0m));
                    tabelle.Add(new Foerdergrundbetrag(8, 57500.01m, 60000.0m, 37500.0m));
                    tabelle.Add(new Foerdergrundbetrag(8, 60000.01m, 61180.0m, 37500.0m));
                    tabelle.Add(new Foerdergrundbetrag(8, 61180.01m, 62500.0m, 37000.0m));
                    tabelle.Add(new Foerdergrundbetrag(8, 62500.01m, 65000.0m, 35000.0m));
                    tabelle.Add(new Foerdergrundbetrag(8, 65000.01m, 66270.0m, 35000.0m));
                    tabelle.Add(new Foerdergrundbetrag(8, 66270.01m, 67500.0m, 25000.0m));
                    tabelle.Add(new Foerdergrundbetrag(8, 67500.01m, 70000.0m, 20000.0m));
                    tabelle.Add(new Foerdergrundbetrag(8, 70000.01m, 71360.0m, 15000.0m));

                    // Nine-person group: thirty-three bands whose bounds end at 76450.00. Incomes
                    // above that return 0 for nine persons.
                    tabelle.Add(new Foerdergrundbetrag(9, 0.0m, 17500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(9, 17500.01m, 20000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(9, 20000.01m, 22500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(9, 22500.01m, 25000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(9, 25000.01m, 27500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(9, 27500.01m, 29000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(9, 29000.01m, 30000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(9, 30000.01m, 32500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(9, 32500.01m, 35000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(9, 35000.01m, 37500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(9, 37500.01m, 40000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(9, 40000.01m, 42500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(9, 42500.01m, 43000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(9, 43000.01m, 45000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(9, 45000.01m, 47000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(9, 47000.01m, 47500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(9, 47500.01m, 50000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(9, 50000.01m, 51000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(9, 51000.01m, 52500.0m, 39900.0m));
                    tabelle.Add(new Foerdergrundbetrag(9, 52500.01m, 55000.0m, 39500.0m));
                    tabelle.Add(new Foerdergrundbetrag(9, 55000.01m, 56090.0m, 39500.0m));
                    tabelle.Add(new Foerdergrundbetrag(9, 56090.01m, 57500.0m, 39000.0m));
                    tabelle.Add(new Foerdergrundbetrag(9, 57500.01m, 60000.0m, 38500.0m));
                    tabelle.Add(new Foerdergrundbetrag(9, 60000.01m, 61180.0m, 38500.0m));
                    tabelle.Add(new Foerdergrundbetrag(9, 61180.01m, 62500.0m, 38000.0m));
                    tabelle.Add(new Foerdergrundbetrag(9, 62500.01m, 65000.0m, 37000.0m));
                    tabelle.Add(new Foerdergrundbetrag(9, 65000.01m, 66270.0m, 37000.0m));
                    tabelle.Add(new Foerdergrundbetrag(9, 66270.01m, 67500.0m, 35500.0m));
                    tabelle.Add(new Foerdergrundbetrag(9, 67500.01m, 70000.0m, 25000.0m));
                    tabelle.Add(new Foerdergrundbetrag(9, 70000.01m, 71360.0m, 25000.0m));
                    tabelle.Add(new Foerdergrundbetrag(9, 71360.01m, 72500.0m, 20000.0m));
                    tabelle.Add(new Foerdergrundbetrag(9, 72500.01m, 75000.0m, 18000.0m));
                    tabelle.Add(new Foerdergrundbetrag(9, 75000.01m, 76450.0m, 15000.0m));

                    // Ten-person group: thirty-five bands whose bounds end at 81540.00. No group
                    // exists for more than ten persons, so Personen of 11 or higher always yields
                    // 0 whatever the income.
                    tabelle.Add(new Foerdergrundbetrag(10, 0.0m, 17500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(10, 17500.01m, 20000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(10, 20000.01m, 22500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(10, 22500.01m, 25000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(10, 25000.01m, 27500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(10, 27500.01m, 29000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(10, 29000.01m, 30000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(10, 30000.01m, 32500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(10, 32500.01m, 35000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(10, 35000.01m, 37500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(10, 37500.01m, 40000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(10, 40000.01m, 42500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(10, 42500.01m, 43000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(10, 43000.01m, 45000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(10, 45000.01m, 47000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(10, 47000.01m, 47500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(10, 47500.01m, 50000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(10, 50000.01m, 51000.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(10, 51000.01m, 52500.0m, 40000.0m));
                    tabelle.Add(new Foerdergrundbetrag(10, 52500.01m, 55000.0m, 39900.0m));
                    tabelle.Add(new Foerdergrundbetrag(10, 55000.01m, 56090.0m, 39900.0m));
                    tabelle.Add(new Foerdergrundbetrag(10, 56090.01m, 57500.0m, 39500.0m));
                    tabelle.Add(new Foerdergrundbetrag(10, 57500.01m, 60000.0m, 39000.0m));
                    tabelle.Add(new Foerdergrundbetrag(10, 60000.01m, 61180.0m, 39000.0m));
                    tabelle.Add(new Foerdergrundbetrag(10, 61180.01m, 62500.0m, 38500.0m));
                    tabelle.Add(new Foerdergrundbetrag(10, 62500.01m, 65000.0m, 38000.0m));
                    tabelle.Add(new Foerdergrundbetrag(10, 65000.01m, 66270.0m, 38000.0m));
                    tabelle.Add(new Foerdergrundbetrag(10, 66270.01m, 67500.0m, 37000.0m));
                    tabelle.Add(new Foerdergrundbetrag(10, 67500.01m, 70000.0m, 35000.0m));
                    tabelle.Add(new Foerdergrundbetrag(10, 70000.01m, 71360.0m, 35000.0m));
                    tabelle.Add(new Foerdergrundbetrag(10, 71360.01m, 72500.0m, 25000.0m));
                    tabelle.Add(new Foerdergrundbetrag(10, 72500.01m, 75000.0m, 20000.0m));
                    tabelle.Add(new Foerdergrundbetrag(10, 75000.01m, 76450.0m, 20000.0m));
                    tabelle.Add(new Foerdergrundbetrag(10, 76450.01m, 77500.0m, 15000.0m));
                    tabelle.Add(new Foerdergrundbetrag(10, 77500.01m, 81540.0m, 15000.0m));
                }

                // Returns the same list instance on every read. Because Tabelle is private, only
                // this class can add to or change the rows.
                return tabelle;
            }
        }

        #endregion
    }
}
