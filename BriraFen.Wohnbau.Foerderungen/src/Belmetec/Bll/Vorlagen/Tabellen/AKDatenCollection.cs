/*
 * Keeps AKDatenItem objects in an ArrayList and finds them by their Id rather than by position.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen.Tabellen
{
    public class AKDatenCollection : IEnumerable
    {
        private ArrayList list = new ArrayList();

        public AKDatenCollection() { }

        /// <summary>
        /// Returns the inner list itself, so callers can add objects of other types, and the
        /// indexer's cast would then throw.
        /// </summary>
        public ArrayList List
        {
            get { return list; }
        }

        /// <summary>
        /// A linear search returns the first item with a matching Id, so with duplicate Ids the
        /// later ones are unreachable. A missing Id throws NullReferenceException rather than
        /// returning null.
        /// </summary>
        public AKDatenItem this[int id]
        {
            get
            {
                AKDatenItem retval = null;

                foreach (AKDatenItem o in this)
                {
                    if (o.Id == id)
                    {
                        retval = o;
                        break;
                    }
                }

                if (retval == null)
                    throw new NullReferenceException(string.Format("AKDatenCollection enthält kein Objekt mit der Id {0}", id));

                return retval;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return List.GetEnumerator();
        }

        public void Add(AKDatenItem item)
        {
            list.Add(item);
        }
    }
}
