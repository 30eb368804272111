/*
 * Holds one Klasse/Punkte pair and also a list of further EnergieItem entries that can be
 * enumerated and searched by class. With the parameterless constructor, the container's own klasse
 * and punkte stay 0, and only the list entries count.
 */
using System;
using System.Collections;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen
{
    public class EnergieItem : IEnumerable
    {
        int klasse;
        int punkte;

        System.Collections.ArrayList list = new System.Collections.ArrayList();

        public EnergieItem()
        {
        }

        public EnergieItem(int klasse, int punkte)
        {
            this.klasse = klasse;
            this.punkte = punkte;
        }

        public int Klasse
        {
            get
            {
                return klasse;
            }
        }

        public int Punkte
        {
            get
            {
                return punkte;
            }
        }

        public System.Collections.ArrayList List
        {
            get
            {
                return list;
            }
        }

        /// <summary>
        /// Searches the list from the start and ignores this instance's own klasse. With
        /// duplicates, the first added entry wins: Add(3,10) then Add(3,20) gives this[3] == 10.
        /// </summary>
        public int this[int klasse]
        {
            get
            {
                EnergieItem itemfound = null;

                foreach (EnergieItem item in this.List)
                {
                    if (item.Klasse == klasse)
                    {
                        itemfound = item;
                        break;
                    }
                }

                // A class with no entry throws rather than returning 0.
                if (itemfound == null)
                    throw new ArgumentException(string.Format("EnergieItem mit Klasse {0} nicht gefunden", klasse));

                return itemfound.Punkte;
            }
        }

        #region IEnumerable Members

        public System.Collections.IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }

        /// <summary>
        /// Appends without checking for an existing entry of the same class.
        /// </summary>
        public void Add(EnergieItem ei)
        {
            List.Add(ei);
        }

        #endregion
    }
}
