/*
 * Holds the lookup tables and the calculation for energy points, base values, Grundverbrauch and
 * WBF loans, plus the stepwise reduction in Wohnstarthilfeberechnung. The item classes are
 * read-only records whose values are set only in their constructors. Each collection wraps an
 * ArrayList, is filled through Add, and is searched linearly by its indexer, which throws when
 * nothing matches. WbfDarlehenCollection picks a loan by Personen and minimum Nutzflaeche, and its
 * last added item also serves every larger person count. Wohnstarthilfeberechnung gets its inputs
 * through setters, and GetFoerderhoehe then derives the amount from Einkommen, the income steps
 * and AnzahlKinder.
 */
using System;
using System.Collections.Generic;
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage
{
    #region Sammlung Energiegrundpunkte
    /// <summary>
    /// Summary description for EnergieGrundpunkt.
    /// </summary>
    public class EnergieGrundpunkt
    {
        /// <summary>
        /// The fields have no setters, so id, bezeichnung and punkte stay fixed once the
        /// constructor has run.
        /// </summary>
        private int id = 0;
        private int punkte = 0;
        private string bezeichnung = string.Empty;

        public EnergieGrundpunkt(int id, string bezeichnung, int punkte) {
            this.id = id;
            this.bezeichnung = bezeichnung;
            this.punkte = punkte;
        }

        #region Eigenschaften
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

        public int Punkte
        {
            get
            {
                return this.punkte;
            }
        }
        #endregion
    }
    #endregion

    #region Sammlung Energiegrundwerte
    /// <summary>
    /// Summary description for EnergieGrundwert.
    /// </summary>
    public class EnergieGrundwert
    {
        /// <summary>
        /// Same shape as EnergieGrundpunkt, but with a decimal Betrag in place of integer Punkte.
        /// </summary>
        private decimal betrag = 0;
        private int id = 0;
        private string bezeichnung = string.Empty;

        public EnergieGrundwert(int id, string bezeichnung, decimal betrag) {
            this.id = id;
            this.bezeichnung = bezeichnung;
            this.betrag = betrag;
        }

        #region Eigenschaften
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

        public decimal Betrag
        {
            get
            {
                return this.betrag;
            }
        }
        #endregion
    }
    #endregion

    #region Sammlung Energiepreise
    /// <summary>
    /// Summary description for EnergieItem.
    /// </summary>
    public class EnergieItem
    {
        /// <summary>
        /// Id is the key that EnergieItemCollection's indexer searches on. Punkte is decimal here,
        /// unlike in EnergieGrundpunkt.
        /// </summary>
        private int id = 0;
        private decimal punkte = 0;

        public EnergieItem(int id, decimal punkte)
        {
            this.id = id;
            this.punkte = punkte;
        }

        #region Eigenschaften
        public int Id
        {
            get
            {
                return this.id;
            }
        }

        public decimal Punkte
        {
            get
            {
                return this.punkte;
            }
        }
        #endregion
    }

    /// <summary>
    /// Summary description for EnergieItemCollection.
    /// </summary>
    public class EnergieItemCollection : System.Collections.IEnumerable
    {
        /// <summary>
        /// The storage is untyped and List is public, so entries can be added without going through
        /// Add. The foreach loops below cast each entry, and any entry that is not an EnergieItem
        /// throws InvalidCastException there.
        /// </summary>
        private System.Collections.ArrayList list = new System.Collections.ArrayList();

        public EnergieItemCollection()
        {
        }

        #region Eigenschaften
        public System.Collections.ArrayList List
        {
            get
            {
                return this.list;
            }
        }

        /// <summary>
        /// Looks up by Id, not by position. The linear scan returns the first item with that Id, so
        /// a later duplicate is never reached. A miss throws NullReferenceException with the Id in
        /// the message.
        /// </summary>
        public EnergieItem this[int id]
        {
            get
            {
                EnergieItem eItem = null;
                foreach (EnergieItem item in List)
                {
                    if (item.Id == id) {
                        eItem = item;
                        break;
                    }
                }
                if (eItem == null) {
                    throw new NullReferenceException(string.Format("Kein Energieitem mit der angegebenen Id {0} vorhanden", id));
                }
                return eItem;
            }
        }
        #endregion
        /// <summary>
        /// Gets the enumerator.
        /// </summary>
        /// <returns>An IEnumerator.</returns>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.List.GetEnumerator();
        }
        /// <summary>
        /// Add does not check for duplicate Ids, and the indexer resolves duplicates to the first
        /// one added.
        /// </summary>
        public void Add(EnergieItem item) {
            this.List.Add(item);
        }
    }
    #endregion

    #region Sammlung Grundverbrauch
    /// <summary>
    /// Summary description for GrundverbrauchCollection.
    /// </summary>
    public class GrundverbrauchCollection : System.Collections.IEnumerable
    {
        /// <summary>
        /// Follows the same pattern as EnergieItemCollection: an untyped ArrayList, exposed through
        /// List and filled through Add.
        /// </summary>
        private System.Collections.ArrayList list = new System.Collections.ArrayList();

        public GrundverbrauchCollection()
        {
        }

        #region Eigenschaften
        /// <summary>
        /// Gets a list of Grundverbrauch items.
        /// </summary>
        public System.Collections.ArrayList List
        {
            get
            {
                return this.list;
            }
        }

        /// <summary>
        /// Gets the specific item from the Grundverbrauch collection.
        /// </summary>
        /// <param name="id">Item id to retrieve.</param>
        /// <returns>Grundverbrauch item.</returns>
        public GrundverbrauchItem this[int id]
        {
            get
            {
                GrundverbrauchItem GVItem = null;
                // Enumerates through this collection's own GetEnumerator, which is the ArrayList's
                // enumerator, so the result is the same as scanning List. The first match wins,
                // and a miss throws.
                foreach (GrundverbrauchItem item in this)
                {
                    if (item.Id == id) {
                        GVItem = item;
                        break;
                    }
                }
                if (GVItem == null) {
                    throw new NullReferenceException(string.Format("GrundverbrauchCollection: Kein GrundverbrauchItem mit Id  {0} vorhanden!", id.ToString()));
                }
                return GVItem;
            }
        }
        #endregion

        #region Membermethoden
        /// <summary>
        /// Adds a grundverbrauch item to the list.
        /// </summary>
        /// <param name="item">Grundverbrauch item to add.</param>
        public void Add(GrundverbrauchItem item)
        {
            this.List.Add(item);
        }
        /// <summary>
        /// Gets the enumerator for the Grundverbrauch collection.
        /// </summary>
        /// <returns>IEnumerator.</returns>
        public System.Collections.IEnumerator GetEnumerator() {
            return this.List.GetEnumerator();
        }
        #endregion
    }
    #endregion

    #region Grundverbrauch Item
    /// <summary>
    /// Summary description for GrundverbrauchItem.
    /// </summary>
    public class GrundverbrauchItem
    {
        #region Private Member
        private decimal betrag = 0.0M;
        private int id = 0;
        /// <summary>
        /// Grenzen is kept as plain text and is neither parsed nor range-checked here.
        /// </summary>
        private string grenzen = string.Empty;
        #endregion

        /// <summary>
        /// Creates a grundverbrauch item.
        /// </summary>
        public GrundverbrauchItem(int id, string grenzen, decimal betrag)
        {
            this.id = id;
            this.grenzen = grenzen;
            this.betrag = betrag;
        }

        #region Eigenschaften
        /// <summary>
        /// Gets the grenzen.
        /// </summary>
        public string Grenzen
        {
            get
            {
                return this.grenzen;
            }
        }
        /// <summary>
        /// Gets the betrag.
        /// </summary>
        public decimal Betrag
        {
            get
            {
                return this.betrag;
            }
        }

        public int Id
        {
            get
            {
                return this.id;
            }
        }
        #endregion
    }
    #endregion

    #region Wartberkeit

    #region WbfDarlehensCollection
    /// <summary>
    /// Summary description for WbfDarlehenCollection.
    /// </summary>
    public class WbfDarlehenCollection : System.Collections.IEnumerable
    {
        /// <summary>
        /// Entries are grouped by Personen, with up to two entries per count that differ in
        /// MinNutzflaeche. The order of insertion matters to LastItem and GetDarlehen.
        /// </summary>
        private System.Collections.ArrayList list = new System.Collections.ArrayList();

        public WbfDarlehenCollection()
        {
        }

        #region Eigenschaften
        public System.Collections.ArrayList List
        {
            get
            {
                return this.list;
            }
        }
        /// <summary>
        /// Returns the last added item. On an empty list the index -1 makes ArrayList throw
        /// ArgumentOutOfRangeException, so the indexer and GetDarlehen need at least one item.
        /// </summary>
        private WbfDarlehenItem LastItem
        {
            get
            {
                return this.List[this.List.Count - 1] as WbfDarlehenItem;
            }
        }

        /// <summary>
        /// Returns the first item whose Personen equals the argument, or the last item if the
        /// argument is above that item's Personen. A count that is neither present nor above the
        /// last item throws NullReferenceException.
        /// </summary>
        public WbfDarlehenItem this[int personen]
        {
            get
            {
                WbfDarlehenItem wbItem = null;
                foreach (WbfDarlehenItem item in this.List)
                {
                    if (item.Personen == personen) {
                        wbItem = item;
                        break;
                    }
                }

                // Compares only with the last added item, so it acts as the upper cap only when
                // items are added in ascending Personen order. This check runs even after a match
                // and can replace that match.
                if (personen > this.LastItem.Personen) {
                    wbItem = this.LastItem;
                }

                if (wbItem == null) {
                    throw new NullReferenceException(string.Format("WbfDarlehenCollection.Indexer: Kein Element mit Id {0} gefunden", personen));
                }
                return wbItem;
            }
        }
        #endregion
        public void Add(WbfDarlehenItem item) {
            this.List.Add(item);
        }

        #region helper
        /// <summary>
        /// Gets the enumerator.
        /// </summary>
        /// <returns>An IEnumerator.</returns>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.List.GetEnumerator();
        }

        /// <summary>
        /// Returns the Darlehen whose MinNutzflaeche band contains minNutzflaeche for the given
        /// person count, or 0 when the area is below every band. Counts above the last item use
        /// that item alone.
        /// </summary>
        public decimal GetDarlehen(int personen, decimal minNutzflaeche) {
            decimal retVal = 0.0M;
            // Holds up to two entries per person count, in the order they were added. A third
            // matching item makes itemd[2] throw IndexOutOfRangeException.
            WbfDarlehenItem[] itemd = new WbfDarlehenItem[2];
            WbfDarlehenItem myItem = null;
            int i = 0;

            if (personen > this.LastItem.Personen) {
                myItem = LastItem;
                if (myItem.MinNutzflaeche <= minNutzflaeche)
                {
                    retVal = myItem.Darlehen;
                }
            }
            else
            {
                foreach (WbfDarlehenItem item in this)
                {
                    if (item.Personen == personen)
                    {
                        itemd[i] = item;
                        i++;
                    }
                }

                // With items (3, 80, 20000) and (3, 90, 25000), area 85 gives 20000, area 95 gives
                // 25000, and area 70 matches neither branch and returns 0. These bands assume the
                // entry added first has the smaller MinNutzflaeche.
                if (itemd[1] != null)
                {
                    if (minNutzflaeche >= itemd[0].MinNutzflaeche && minNutzflaeche < itemd[1].MinNutzflaeche)
                        retVal = itemd[0].Darlehen;
                    else if (minNutzflaeche >= itemd[1].MinNutzflaeche)
                        retVal = itemd[1].Darlehen;
                }
                else
                {
                    // With a single entry, its Darlehen applies once the area reaches
                    // MinNutzflaeche, and the result is 0 otherwise. If no entry matched at all,
                    // itemd[0] is null and this line throws NullReferenceException.
                    if (itemd[0].MinNutzflaeche <= minNutzflaeche) {
                        retVal = itemd[0].Darlehen;
                    }
                }
            }
            return retVal;
        }
        #endregion
    }
    #endregion

    #region WbfDarlehensItem
    /// <summary>
    /// Summary description for WbfDarlehenItem.
    /// </summary>
    public class WbfDarlehenItem
    {
        /// <summary>
        /// The parameterless constructor leaves all three values at 0, and no setters exist to
        /// change them afterwards.
        /// </summary>
        private int personen = 0;
        private decimal minNutzflaeche = 0;
        private decimal darlehen = 0;

        public WbfDarlehenItem()
        {
        }
        public WbfDarlehenItem(int personen, decimal minNutzflaeche, decimal darlehen)
        {
            this.personen = personen;
            this.minNutzflaeche = minNutzflaeche;
            this.darlehen = darlehen;
        }

        #region Eigenschaften
        public int Personen
        {
            get
            {
                return this.personen;
            }
        }

        public decimal MinNutzflaeche
        {
            get
            {
                return this.minNutzflaeche;
            }
        }

        public decimal Darlehen
        {
            get
            {
                return this.darlehen;
            }
        }

        #endregion
    }
    #endregion

    #region Wohnstarthilfeberechnung
    /// <summary>
    /// Summary description for Wohnstarthilfeberechnung.
    /// </summary>
    public class Wohnstarthilfeberechnung
    {
        /// <summary>
        /// These are the inputs to GetFoerderhoehe. All start at zero and must be set through the
        /// properties before the call, SprungEinkommen above all, because it is used as a divisor.
        /// </summary>
        private decimal startwertEinkommen = 0.0M;
        private decimal startwertFoerderung = 0.0M;
        private decimal sprungEinkommen = 0.0M;
        private decimal dezimierungFoerderung = 0.0M;
        private int anzahlKinder = 0;
        private decimal einkommen = 0.0M;

        #region Eigenschaften
        public decimal StartwertEinkommen
        {
            get
            {
                return this.startwertEinkommen;
            }
            set
            {
                this.startwertEinkommen = value;
            }
        }
        public decimal StartwertFoerderung
        {
            get
            {
                return this.startwertFoerderung;
            }
            set
            {
                this.startwertFoerderung = value;
            }
        }
        public decimal SprungEinkommen
        {
            get
            {
                return this.sprungEinkommen;
            }
            set
            {
                this.sprungEinkommen = value;
            }
        }
        public decimal DezimierungFoerderung
        {
            get
            {
                return this.dezimierungFoerderung;
            }
            set
            {
                this.dezimierungFoerderung = value;
            }
        }
        public int AnzahlKinder
        {
            get
            {
                return this.anzahlKinder;
            }
            set
            {
                this.anzahlKinder = value;
            }
        }
        public decimal Einkommen
        {
            get
            {
                return this.einkommen;
            }
            set
            {
                this.einkommen = value;
            }
        }
        #endregion

        /// <summary>
        /// Counts how many income steps Einkommen lies above StartwertEinkommen, rounding up. Each
        /// child beyond the first cancels one step. Each remaining step subtracts
        /// DezimierungFoerderung from StartwertFoerderung, and the result never goes below 0.
        /// </summary>
        public decimal GetFoerderhoehe() {
            decimal darlehen = 0.0M;
            decimal test = 0.0M;
            decimal eintraegeD = 0.0M;
            decimal differenz = 0.0M;
            int abzugKinder = 0;
            int eintraegeI = 0;

            if (this.Einkommen > this.StartwertEinkommen) {
                differenz = (this.Einkommen - this.StartwertEinkommen);
            }

            // Decimal division by a zero SprungEinkommen throws DivideByZeroException, even when
            // differenz is 0.
            eintraegeD = differenz / this.SprungEinkommen;
            // Any fractional part rounds the step count up. For example, 250 / 100 = 2.5 becomes
            // 3.5 after the increment, and the int cast below truncates that to 3.
            test = eintraegeD - Decimal.Truncate(eintraegeD);

            if (test > 0) {
                eintraegeD++;
            }

            if (eintraegeD > 0) {
                // eintraegeD is positive here, so Abs leaves it unchanged. The explicit
                // decimal-to-int cast truncates, and throws OverflowException above int.MaxValue.
                eintraegeI = (int)Math.Abs(eintraegeD);
            }
            else {
                eintraegeI = 0;
            }

            // The first child brings no reduction. Each further child removes one step, and
            // AnzahlKinder 0 is treated like 1.
            abzugKinder = this.AnzahlKinder - 1;
            if (abzugKinder < 0) {
                abzugKinder = 0;
            }

            eintraegeI = eintraegeI - abzugKinder;

            if (eintraegeI < 0) {
                eintraegeI = 0;
            }

            // For example, 3 steps minus 1 for two children leaves 2. With StartwertFoerderung
            // 5000 and DezimierungFoerderung 300 that gives 5000 - 600 = 4400, and a negative
            // result is clamped to 0 below.
            darlehen = this.StartwertFoerderung - (eintraegeI * this.DezimierungFoerderung);

            if (darlehen < 0) {
                darlehen = 0.0M;
            }

            return darlehen;
        }
    }
    #endregion
    #endregion
}
