/*
 * Looks up a funding rate from a table keyed by heat demand and Av value. FoerdersatzCollection
 * holds immutable FoerdersatzItem entries in insertion order, filled through Add. GetFoerdersatz
 * returns the rate of the first entry whose two keys both match exactly.
 */
using System.Collections.Generic;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Stichtage
{
    #region Collections
    public class FoerdersatzCollection : System.Collections.IEnumerable
    {

        /// <summary>
        /// Add only accepts FoerdersatzItem, so the cast in the foreach of GetFoerdersatz holds for
        /// every stored entry.
        /// </summary>
        private System.Collections.ArrayList list = new System.Collections.ArrayList();

        public FoerdersatzCollection()
        {
        }
        
        private System.Collections.ArrayList List
        {
            get
            {
                return list;
            }
        }

        public decimal GetFoerdersatz(decimal heizwaermebedarf, decimal av)
        {
            FoerdersatzItem item = null;

            // Only exact decimal equality counts: 12.5 matches 12.50, but 12.4 finds nothing,
            // since there is no nearest or range match. With duplicate key pairs, the first one
            // added wins.
            foreach (FoerdersatzItem i in this)
            {
                if ((i.Heizwaemebedarf == heizwaermebedarf) && (i.Av == av))
                {
                    item = i;
                    break;
                }
            }
            // A missing pair yields a rate of 0 rather than null or an exception.
            if (item == null)
                item = new FoerdersatzItem(0.0M, 0.0M, 0.0M);

            return item.Foerdersatz;
            
        }
        
        public FoerdersatzItem this[int i]
        {
            get
            {
                // An index outside the list throws ArgumentOutOfRangeException.
                return this.List[i] as FoerdersatzItem;
            }
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return List.GetEnumerator();
        }

        public void Add(FoerdersatzItem item)
        {
            this.List.Add(item);
        }

    }

    #endregion

    #region Une

    public class FoerdersatzItem
    {
        private decimal heizwaermebedarf;
        private decimal av;
        private decimal foerdersatz;

        public FoerdersatzItem(decimal heizwaermebedarf, decimal av, decimal foerdersatz)
        {
            this.heizwaermebedarf = heizwaermebedarf;
            this.av = av;
            this.foerdersatz = foerdersatz;
        }

        public decimal Heizwaemebedarf
        {
            get 
            {
                return this.heizwaermebedarf;
            }
             
        }

        public decimal Av
        {
            get 
            { 
               return this.av;
            }
             
        }

        public decimal Foerdersatz
        {
            get
            {
                return this.foerdersatz;
            }
        }
    }

    #endregion
}
