/*
 * Maps income ranges to amounts: each Sozialpauschale is one fixed range with its Betrag, and
 * SozialpauschaleList collects them in insertion order and returns the amount of the range that
 * holds a given income.
 */
namespace BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Stichtage {
    using System.Collections;
    public class Sozialpauschale {
        private decimal untergrenze = (decimal)0.0;
        private decimal obergrenze = (decimal)0.0;
        private decimal betrag = (decimal)0.0;
        #region constructor --------------------------------------------------------
        public Sozialpauschale(decimal untergrenze, decimal obergrenze, decimal betrag) {
            this.untergrenze = untergrenze;
            this.obergrenze = obergrenze;
            this.betrag = betrag;
        }
        #endregion constructor -----------------------------------------------------
        #region properties ---------------------------------------------------------
        /// <summary>
        /// Einkommen Untergrenze
        /// </summary>
        public decimal Untergrenze {
            get { return untergrenze; }
        }
        /// <summary>
        /// Einkommen Obergrenze
        /// </summary>
        public decimal Obergrenze {
            get { return obergrenze; }
        }
        /// <summary>
        /// Betrag
        /// </summary>
        public decimal Betrag {
            get { return betrag; }
        }
        #endregion properties ------------------------------------------------------
    }
    public class SozialpauschaleList : IEnumerable {
        private ArrayList list = new ArrayList();
        public SozialpauschaleList() { }
        /// <summary>
        /// Exposes the backing list directly; the foreach in GetSteigerungsbetrag casts each
        /// element to Sozialpauschale, so only such objects may be added through it.
        /// </summary>
        public ArrayList List {
            get { return list; }
        }
        /// <summary>
        /// Scans every entry with inclusive bounds and keeps the last match, so overlapping ranges
        /// resolve to the one added later; with no match or an empty list it returns 0. Example:
        /// ranges 0-1000 with 50 and 1000-2000 with 30 give 30 for an income of 1000.
        /// </summary>
        public decimal GetSteigerungsbetrag(decimal pkEinkommen) {
            decimal rval = (decimal)0.0;
            foreach (Sozialpauschale sp in this) {
                if (pkEinkommen >= sp.Untergrenze && pkEinkommen <= sp.Obergrenze) {
                    rval = sp.Betrag;
                }
            }
            return rval;
        }
        public IEnumerator GetEnumerator() {
            return this.List.GetEnumerator();
        }
        public void Add(Sozialpauschale item) {
            this.List.Add(item);
        }
    }
}
