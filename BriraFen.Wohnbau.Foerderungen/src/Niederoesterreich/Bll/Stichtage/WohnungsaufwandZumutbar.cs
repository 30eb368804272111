/*
 * Returns a percentage for an income from a step table built on first use: Zumutbar takes the
 * Prozent of the first row whose GewichtetesEinkommen is above the income, or 25 once the income
 * reaches the last row.
 */
using System.Collections;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage
{
    public class WohnungsaufwandZumutbar
    {
        private ArrayList tabelle;
        private decimal einkommen;
        public WohnungsaufwandZumutbar(decimal einkommen)
        {
            this.einkommen = einkommen;
        }

        public decimal Zumutbar
        {
            get
            {
                bool found = false;
                decimal zumutbar = 0.0m;

                foreach(WohnungsaufwandZumutbarItem i in Tabelle)
                {
                    // The test is strict. With rows 900, 980, 1060, 1140 and 1220 at 0, 5, 10, 15
                    // and 20, income 950 gives 5, income 980 gives 10, and 1220 or more gives 25.
                    if(einkommen < i.GewichtetesEinkommen)
                    {
                        zumutbar = i.Prozent;
                        found = true;
                        break;
                    }
                }
                if(!found)
                {
                    zumutbar = 25.0m;
                }
                return zumutbar;
            }
        }


        #region Tabelle
        protected ArrayList Tabelle
        {
            get
            {
                decimal basis = 0.0m;
                decimal res = 80.0m;
                decimal startEinkommen = 0.0m;
                decimal startProzent = 0.0m;

                if(tabelle == null)
                {
                    tabelle = new ArrayList();

                    startEinkommen = 900.0m;
                    startProzent = 1220.0m;

                    // Because the test is <=, the last row is 1220, which gives five rows; the
                    // next step, 1300, ends the loop.
                    while(startEinkommen <= startProzent)
                    {

                        tabelle.Add(new WohnungsaufwandZumutbarItem(startEinkommen,basis));
                        startEinkommen += res;
                        basis += 5.0m;
                    }
                }

                return tabelle;
            }
        }
        #endregion
    }
    public class WohnungsaufwandZumutbarItem
    {
        private decimal gewichtetesEinkommen=0.0m;
        private decimal prozent=0.0m;

        public WohnungsaufwandZumutbarItem(decimal gewichtetesEinkommen, decimal prozent)
        {
            this.gewichtetesEinkommen = gewichtetesEinkommen;
            this.prozent = prozent;
        }

        public decimal GewichtetesEinkommen { get { return gewichtetesEinkommen; } }
        public decimal Prozent { get { return prozent; } }


    }
}
