/*
 * Holds a range from Untergrenze to Obergrenze together with a MaxFoerderung amount, all fixed
 * once in the constructor.
 */
namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen
{
    public class SanierungNutzflaecheItem
    {
        private decimal untergrenze = 0.0M;
        private decimal obergrenze = 0.0M;
        private decimal maxFoerderung = 0.0M;

        /// <summary>
        /// Stores the values as given without checking that untergrenze lies below obergrenze.
        /// </summary>
        public SanierungNutzflaecheItem(decimal untergrenze, decimal obergrenze, decimal maxFoerderung)
        {
            this.untergrenze = untergrenze;
            this.obergrenze = obergrenze;
            this.maxFoerderung = maxFoerderung;
        }

        public decimal Untergrenze
        {
            get { return untergrenze; }
        }
        public decimal Obergrenze
        {
            get { return obergrenze; }
        }
        public decimal MaxFoerderung
        {
            get { return maxFoerderung; }
        }
    }
}
