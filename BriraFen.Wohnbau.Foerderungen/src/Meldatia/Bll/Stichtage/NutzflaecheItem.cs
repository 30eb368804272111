/*
 * Maps household sizes to a usable floor area. NutzflaecheItem pairs a person count with an area,
 * and the nested Collection keeps these pairs in the order Add receives them. Collection's indexer
 * looks up an exact match up to the last entry, and extends linearly beyond it. It also adds a
 * fixed surcharge when the barrier-free flag is set.
 */
using System;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage
{
    public class NutzflaecheItem
    {
        private int personen; // Number
        private decimal nutzflaeche; // Currency
        
        public NutzflaecheItem(int personen, decimal nutzflaeche)
        {
            this.personen = personen;
            this.nutzflaeche = nutzflaeche;
        }

        public int Personen
        {
            get
            {
                return this.personen;
            }
        }
        
        public decimal Nutzflaeche
        {
            get
            {
                return this.nutzflaeche;
            }
        }

        /// <summary>
        /// Area table for one set of parameters. ErweiterungsFlaeche is the area added per person
        /// beyond the last entry.
        /// </summary>
        public class Collection
        {
            private bool behindertengerecht;
            private decimal erweiterungsFlaeche = (decimal)0.0;
            private System.Collections.ArrayList list = new System.Collections.ArrayList();

            public Collection(decimal erweiterungsFlaeche, bool behindertengerecht)
            {
                this.ErweiterungsFlaeche = erweiterungsFlaeche;
                this.Behindertengerecht = behindertengerecht;
            }

            private System.Collections.ArrayList List
            {
                get
                {
                    return this.list;
                }
            }

            public decimal ErweiterungsFlaeche
            {
                get
                {
                    return this.erweiterungsFlaeche;
                }
                set
                {
                    this.erweiterungsFlaeche = value;
                }
            }

            public bool Behindertengerecht
            {
                get
                {
                    return this.behindertengerecht;
                }
                set
                {
                    this.behindertengerecht = value;
                }
            }

            /// <summary>
            /// Throws NullReferenceException when the list is empty or its final element is null.
            /// The indexer therefore throws for any positive count on an empty table.
            /// </summary>
            public NutzflaecheItem LastItem
            {
                get
                {
                    NutzflaecheItem rtn = null;
                    if (this.List.Count > 0)
                    {
                        rtn = this.List[this.List.Count - 1] as NutzflaecheItem;
                    }
                    if (rtn == null)
                    {
                        throw new NullReferenceException("Die Liste ist nicht gefüllt!");
                    }
                    return rtn;
                }
            }

            /// <summary>
            /// A count of zero or less yields 0, with no surcharge. A count up to the last entry
            /// that has no matching entry also yields 0 before the surcharge.
            /// </summary>
            public decimal this[int personen]
            {
                get
                {
                    decimal rtn = (decimal)0.0;
                    if (personen > 0)
                    {
                        // Relies on the last added entry having the highest Personen, because only
                        // counts above it use the extension formula.
                        if (personen <= this.LastItem.Personen)
                        {
                            foreach (NutzflaecheItem item in this.List)
                            {
                                if (personen == item.Personen)
                                {
                                    rtn = item.Nutzflaeche;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // Example: last entry 4 persons with 90, ErweiterungsFlaeche 15,
                            // request for 6 gives 90 + 2 * 15 = 120.
                            rtn = this.LastItem.Nutzflaeche
                                + (personen - this.LastItem.Personen)
                                * this.ErweiterungsFlaeche;
                        }
                        // The surcharge applies to both the exact and the extended result, so the
                        // example above becomes 140.
                        if (this.Behindertengerecht)
                        {
                            rtn += +(decimal)20.0; // m2
                        }
                    }
                    return rtn;
                }
            }

            public void Add(NutzflaecheItem item)
            {
                this.List.Add(item);
            }
        }
    }
}
