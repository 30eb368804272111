/*
 * Holds read-only records for a funding class, an energy item and a points link between the two,
 * each with a small ArrayList-backed collection nested inside it. Foerderklasse and EnergieItem
 * pair an integer id with a display text. Foerderklasse2EnergieItem ties an energy item id to a
 * funding class id and gives a number of points. The collections are filled through Add and then
 * read: the two id/text collections by foreach, and the link collection only through GetPunkt,
 * which looks up the points for one class and item pair.
 */
namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll
{
    using System.Collections;

    public class Foerderklasse
    {
        /// <summary>
        /// Set only by the constructor and exposed through getters without setters, so a record
        /// does not change after it is created.
        /// </summary>
        private int id;
        /// <summary>
        /// The empty default is always overwritten by the constructor, which stores whatever text
        /// is passed, including null.
        /// </summary>
        private string bezeichnung = string.Empty;

        public Foerderklasse(int id, string bezeichnung)
        {
            this.id = id;
            this.bezeichnung = bezeichnung;
        }

        public int Id
        {
             get
            {
                return this.id;
            }
        }

        public string Bezeichnung
        {
             get
            {
                return this.bezeichnung;
            }
        }

        /// <summary>
        /// Keeps Foerderklasse records in insertion order. The public List property hands out the
        /// backing ArrayList itself, so anything done through it shows up at once in enumeration
        /// and Count.
        /// </summary>
        public class Collection : IEnumerable
        {
            private ArrayList list = new ArrayList();

            public void Add(BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Foerderklasse item)
            {
                this.List.Add(item);
            }

            public ArrayList List
            {
                 get
                {
                    return this.list;
                }
            }

            /// <summary>
            /// Uses the ArrayList enumerator, which throws InvalidOperationException if the list is
            /// changed while a foreach over it is running.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return this.List.GetEnumerator();
            }

            public int Count
            {
                 get
                {
                    return this.List.Count;
                }
            }
        }

        /// <summary>
        /// Same id/text shape as Foerderklasse. The collections built from it in FoerderStichtag_6
        /// use the same ids as the IdEnergieItem column of the points tables.
        /// </summary>
        public class EnergieItem
        {
            private int id;
            private string bezeichnung = string.Empty;

            public EnergieItem(int id, string bezeichnung)
            {
                this.id = id;
                this.bezeichnung = bezeichnung;
            }

            public int Id
            {
                 get
                {
                    return this.id;
                }
            }

            public string Bezeichnung
            {
                 get
                {
                    return this.bezeichnung;
                }
            }

            /// <summary>
            /// Unlike Foerderklasse.Collection, this collection's backing list is private, so Add
            /// is the only way to change its contents.
            /// </summary>
            public class Collection : IEnumerable
            {
                public void Add(BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Foerderklasse.EnergieItem item)
                {
                    this.List.Add(item);
                }

                private ArrayList List
                {
                     get
                    {
                        return this.list;
                    }
                }

                private ArrayList list = new ArrayList();

                public IEnumerator GetEnumerator()
                {
                    return this.List.GetEnumerator();
                }

                public int Count
                {
                     get
                    {
                        return this.List.Count;
                    }
                }
            }
        }

        /// <summary>
        /// The constructor takes the energy item id first, then the funding class id, then the
        /// points. GetPunkt takes the two ids in the opposite order.
        /// </summary>
        public class Foerderklasse2EnergieItem
        {
            private int idEnergieItem;
            private int idFoerderItem;
            private int punkte;

            public Foerderklasse2EnergieItem(int idEnergieItem, int idFoerderItem, int punkte)
            {
                this.idEnergieItem = idEnergieItem;
                this.idFoerderItem = idFoerderItem;
                this.punkte = punkte;
            }

            public int IdEnergieItem
            {
                 get
                {
                    return this.idEnergieItem;
                }
            }

            public int IdFoerderItem
            {
                 get
                {
                    return this.idFoerderItem;
                }
            }

            public int Punkte
            {
                 get
                {
                    return this.punkte;
                }
            }

            /// <summary>
            /// This collection does not implement IEnumerable, so its entries can be read only
            /// through GetPunkt.
            /// </summary>
            public class Collection
            {
                public void Add(BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Foerderklasse.Foerderklasse2EnergieItem item)
                {
                    this.List.Add(item);
                }

                /// <summary>
                /// Scans the list in order and returns the points of the first entry whose
                /// IdFoerderItem equals idFoerderKlasse and whose IdEnergieItem equals
                /// idEnergieItem. If a pair was added twice, the first one wins. If nothing
                /// matches, 0 is returned, so a missing pair looks the same as an entry worth 0
                /// points. Example: after Add(new Foerderklasse2EnergieItem(1, 3, 6)), GetPunkt(3,
                /// 1) returns 6, but GetPunkt(1, 3) finds no match and returns 0.
                /// </summary>
                public int GetPunkt(int idFoerderKlasse, int idEnergieItem)
                {
                    int punkte = 0;
                    foreach (BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Foerderklasse.Foerderklasse2EnergieItem item in this.List)
                    {
                        if ((item.IdFoerderItem == idFoerderKlasse) && (idEnergieItem == item.IdEnergieItem))
                        {
                            punkte = item.Punkte;
                            break;
                        }
                    }
                    return punkte;
                }

                private ArrayList List
                {
                     get
                    {
                        return this.list;
                    }
                }

                private ArrayList list = new ArrayList();
            }
        }
    }
}
