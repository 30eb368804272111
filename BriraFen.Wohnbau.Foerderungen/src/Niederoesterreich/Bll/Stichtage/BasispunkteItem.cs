/*
 * Read-only row of the Basispunkte table: an Ekz and Av pair and the Punkte that
 * BasispunkteCollection returns for it, where a (0, 0, 0) item stands for no match.
 */
namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage
{
    public class BasispunkteItem
    {
        private int ekz;
        private decimal av;
        private int punkte;

        public BasispunkteItem(int ekz, decimal av, int punkte)
        {
            this.ekz = ekz;
            this.av = av;
            this.punkte = punkte;
        }

        public int Ekz { get { return ekz; } }
        public decimal Av { get { return av; } }
        public int Punkte { get { return punkte; } }
    }
}
