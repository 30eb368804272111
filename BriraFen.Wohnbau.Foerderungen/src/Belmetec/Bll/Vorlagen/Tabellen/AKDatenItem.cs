/*
 * Holds one table row: an Id that AKDatenCollection uses for lookup, a Bezeichnung, a Darlehen
 * amount, a Laufzeit and a Rate, all readable and writable.
 */
namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen.Tabellen
{
    public class AKDatenItem
    {
        private int id = 0;
        private string bezeichnung = string.Empty;
        private decimal darlehen = 0.0M;
        private decimal rate = 0.0M;
        private int laufzeit = 0;

        /// <summary>
        /// Leaves every field at its default of 0 or an empty string, for callers that set the
        /// properties afterwards.
        /// </summary>
        public AKDatenItem() { }

        /// <summary>
        /// The argument order puts laufzeit before rate, unlike the order of the fields and
        /// properties.
        /// </summary>
        public AKDatenItem(int id, string bezeichnung, decimal darlehen, int laufzeit, decimal rate)
        {
            Id = id;
            Bezeichnung = bezeichnung;
            Darlehen = darlehen;
            Laufzeit = laufzeit;
            Rate = rate;
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        public string Bezeichnung
        {
            get { return bezeichnung; }
            set { bezeichnung = value; }
        }
        public decimal Darlehen
        {
            get { return darlehen; }
            set { darlehen = value; }
        }
        public decimal Rate
        {
            get { return rate; }
            set { rate = value; }
        }
        public int Laufzeit
        {
            get { return laufzeit; }
            set { laufzeit = value; }
        }
    }
}
