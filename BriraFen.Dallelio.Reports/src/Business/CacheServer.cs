/*
 * Keeps customer objects loaded through the data factory in a hashtable keyed by their Guid, so
 * report code fetches each customer once and then reads it and its accounts from memory. Add loads
 * on demand, while the indexers and Konten read from the same table and Clear empties it. A lookup
 * only finds what an earlier Add put in.
 */
using System;
using System.Collections;

using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.DataLayer;
using BriraFen.Framework;
using BriraFen.Framework.Utility;
using BriraFen.Framework.Persistence;

namespace BriraFen.Dallelio.Reports.Business {
    /// <summary>
    /// Speichert alle Objekte im Zwischenspeicher, welche für die Anzeige in den Berichten nötig sind.
    /// </summary>
    public class CacheServer {
        #region Variablen

        private DallelioFactory factory = null;
        /// <summary>
        /// Maps each customer's ObjectID to the loaded Kunde. Only Kunde values are ever stored,
        /// which the casts in the indexers and in Konten rely on.
        /// </summary>
        private Hashtable kunden = new Hashtable();

        #endregion
		
        #region Konstruktor

        /// <summary>
        /// Der <see cref="CacheServer"/>-Konstruktor
        /// </summary>
        /// <param name="factory">Die benutzte Datenbankabstraktionsschicht</param>
        public CacheServer(DallelioFactory factory) {
            this.factory = factory;
        }

        #endregion
        #region Methoden

        /// <summary>
        /// Entleert die Liste der geladenen Objekte im Zwischenspeicher.
        /// </summary>
        public void Clear() { kunden.Clear(); }

        public void Add(System.Guid kundenID) {
            Kunde k = null;

            try {
                // An id that is already cached skips the factory, so calling Add twice for one
                // customer loads it only once.
                if(!kunden.ContainsKey( kundenID )) {
                    k = (Kunde)factory.OpenObject("Kunde",kundenID );
                    // The entry is stored under the loaded object's ObjectID rather than the
                    // argument, so the key is whatever id the factory's object carries.
                    kunden.Add( k.ObjectID, k );
                } else {
                    k = (Kunde)Kunden[kundenID];
                }
            } catch(Exception ex) {
                // Load failures are logged and swallowed, so the caller gets no signal and the
                // cache simply stays without that customer.
                XLog.WriteLine(string.Format("Fehler in CacheServer.Add( {0} )",kundenID.ToString()) + ex.Message );
            }
        }

        public IEnumerator GetEnumerator() {
            return kunden.GetEnumerator();
        }

        #endregion
        #region Properties

        public Kunde this[System.Guid kundeID] {
            // Hashtable returns null for an unknown key, so an uncached customer yields null
            // rather than an exception.
            get { return (Kunde)kunden[kundeID]; }
        }

        public int Konten {
            get {
                int result = 0;
                Kunde k = null;
                // Sums the account counts of all cached customers: two customers with 3 and 2
                // accounts give 5, and an empty cache gives 0.
                foreach(DictionaryEntry entry in Kunden ) {
                    k = (Kunde)entry.Value;
                    result += k.Konten.Count;
                }
                return result;
            }
        }

        public Konto this[System.Guid kundeID,System.Guid kontoID] {
            get {
                ListItem li = null;
                Kunde k = null;

                k = (Kunde)Kunden[kundeID];
                Konto konto = null;
                Guid kto = Guid.Empty;
                object o = null;
                if(k != null) {
                    // Account list entries come either as ListItem, with the account Guid in
                    // Value, or as Konto, and their ids are read through GetItemSilent. Only the
                    // matching entry is taken through the list indexer and cast to Konto. The
                    // result is null when the customer is not cached or has no such account.
                    for(int i=0;i<k.Konten.Count;i++) {
                        o = k.Konten.GetItemSilent(i);
                        if(o is ListItem ) {
                            li = (ListItem)o;
                            kto = (System.Guid)li.Value;
                        } else {
                            kto = ((Konto)o).ObjectID;
                        }
                        if(kto == kontoID ) {
                            konto = (Konto)k.Konten[i];
                            break;
                        }
                    }
                }
                return konto; }
        }

        public Hashtable Kunden {
            // Returns the live table, not a copy, so changes made through it alter the cache
            // itself.
            get { return kunden; }
        }

        #endregion
    }
}
