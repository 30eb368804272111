/*
 * Holds a Barmittel and a Zwischenfinanzierung in two independent settable slots. CreateBarmittel
 * replaces both with new instances built directly with new, not through an ObjectFactory.
 */
using BriraFen.Wohnbau.Bll.Collections;
using BriraFen.Wohnbau.Bll.Mapper;

namespace BriraFen.Wohnbau.Bll
{
    /// <summary>
    /// Summary description for BarmittelManager.
    /// </summary>
    public class BarmittelManager
    {
        private Barmittel bm;
        private Zwischenfinanzierung zf;

        public BarmittelManager()
        {

        }

        public Barmittel Barmittel
        {
            get
            {
                return bm;
            }
            set
            {
                bm = value;
            }
        }
        public Zwischenfinanzierung Zwischenfinanzierung
        {
            get
            {
                return zf;
            }
            set
            {
                zf = value;
            }
        }

        public void CreateBarmittel()
        {
            bm = new Barmittel();
            // The new Zwischenfinanzierung is not assigned to the new Barmittel, so the sync of
            // Beratung and Betrag does not apply between them.
            zf = new Zwischenfinanzierung();
        }
    }
}
