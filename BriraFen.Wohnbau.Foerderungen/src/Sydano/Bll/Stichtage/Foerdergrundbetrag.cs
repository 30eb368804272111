/*
 * Holds one row of a support table: a number of persons, a household income range from Untergrenze
 * to Obergrenze, and the Förderungsbetrag for that row. All four values are passed to the
 * constructor and exposed only through getters, so a row cannot change after it is created.
 */
namespace BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Stichtage {
    public class Foerdergrundbetrag {
        private int personen;
        private decimal untergrenze = (decimal)0.0;
        private decimal obergrenze = (decimal)0.0;
        private decimal foerderbetrag = (decimal)0.0;
        #region constructor --------------------------------------------------------
        /// <summary>
        /// The field defaults of zero are always overwritten here; no check is made that
        /// untergrenze is at most obergrenze or that personen is positive, so callers must pass a
        /// consistent range.
        /// </summary>
        public Foerdergrundbetrag(int personen, decimal untergrenze, decimal obergrenze, decimal foerderbetrag) {
            this.personen = personen;
            this.untergrenze = untergrenze;
            this.obergrenze = obergrenze;
            this.foerderbetrag = foerderbetrag;
        }
        #endregion constructor -----------------------------------------------------
        #region properties ---------------------------------------------------------
        /// <summary>
        /// Personenanzahl
        /// </summary>
        public int Personen {
            get { return personen; }
        }
        /// <summary>
        /// Haushaltseinkommen Untergrenze
        /// </summary>
        public decimal Untergrenze {
            get { return untergrenze; }
        }
        /// <summary>
        /// Haushaltseinkommen Obergrenze
        /// </summary>
        public decimal Obergrenze {
            get { return obergrenze; }
        }
        /// <summary>
        /// Förderungsbetrag
        /// </summary>
        public decimal Foerderbetrag {
            get { return foerderbetrag; }
        }
        #endregion properties ------------------------------------------------------
    }
}
