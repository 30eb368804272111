/*
 * Keeps EnergieItems in insertion order and finds them by Id through the indexer, which scans
 * linearly and returns the first item with that Id.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage
{
    public class EnergieCollection : IEnumerable
    {

        #region Member Variables
        ArrayList list = new ArrayList();
        #endregion

        #region Constructors
        public EnergieCollection()
        {

        }
        #endregion

        #region Internal Object Properties
        /// <summary>
        /// Returns the backing list itself, so callers can change the contents without going
        /// through Add.
        /// </summary>
        public ArrayList List{ get{return list;} }
        #endregion
        #region Private Interface Eigenschaften
        /// <summary>
        /// The argument is an Id, not a position; an Id with no item throws NullReferenceException
        /// instead of returning null.
        /// </summary>
        public EnergieItem this[int id]
        {
            get 
            {
                EnergieItem energieItem = null;

                foreach(EnergieItem item in this)
                {
                    if(item.Id == id)
                    {
                        energieItem = item;
                        break;
                    }
                }

                if(energieItem == null)
                    throw new NullReferenceException(string.Format("Kein EnergieItem mit Id {0} vorhanden!", id));

                return energieItem;
            }
        }
        #endregion

        public void Add(EnergieItem item)
        {
            List.Add(item);
        }
        public IEnumerator GetEnumerator()
        {
            return List.GetEnumerator();
        }
    }
}
