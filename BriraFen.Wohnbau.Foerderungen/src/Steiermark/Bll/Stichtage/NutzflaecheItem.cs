/*
 * Holds pairs of a person count and a floor area, plus a collection that looks entries up by
 * person count and, on a miss, derives an area from the last-added entry.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage
{
    public class NutzflaecheItem
    {
        public NutzflaecheItem(int personen, decimal nutzflaeche)
        {
            this.personen = personen;
            this.nutzflaeche = nutzflaeche;
        }

        private int personen = 0;
        public int Personen { get { return personen; } }

        private decimal nutzflaeche = 0M;
        public decimal Nutzflaeche { get { return nutzflaeche; } }

        // Collection
        public class Collection : System.Collections.IEnumerable
        {
            /// <summary>
            /// Insertion order matters: the indexer's fallback uses the final element, not the one
            /// with the highest person count.
            /// </summary>
            private ArrayList list = new ArrayList();
            private ArrayList List { get { return list; } }

            public NutzflaecheItem this[int personen]
            {
                get
                {
                    NutzflaecheItem nzItem = null;

                    // Linear scan; with duplicate person counts the first one added wins.
                    foreach (NutzflaecheItem item in List)
                    {
                        if (item.Personen == personen)
                        {
                            nzItem = item;
                            break;
                        }
                    }

                    // Wenn NutzflaecheItem nicht gefunden wurde dann
                    // berechnen wir sie wie folgt:
                    // (Personen - Personen des letzten Eintrags) * 10 + 90.
                    //
                    if (nzItem == null)
                    {
                        NutzflaecheItem nzItemLetzte = null;

                        // On an empty collection nothing can be derived, and the indexer returns
                        // null.
                        if (List.Count > 0)
                        {
                            nzItemLetzte = List[List.Count-1] as NutzflaecheItem;
                            // Example: with the last entry for 4 persons, a request for 6 gives (6
                            // - 4) * 10 + 90 = 110; the derived item is returned but not added to
                            // the list.
                            nzItem = new NutzflaecheItem(personen, (personen - nzItemLetzte.Personen) * 10 + 90);
                        }
                    }

                    return nzItem;
                }
            }

            public IEnumerator GetEnumerator()
            {
                return List.GetEnumerator();
            }

            public void Add(NutzflaecheItem item)
            {
                List.Add(item);
            }
        }

    }
}
