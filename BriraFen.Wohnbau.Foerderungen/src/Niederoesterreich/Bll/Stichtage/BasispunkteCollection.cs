/*
 * Holds BasispunkteItem rows and returns the Punkte for an Ekz and Av pair. GetBasispunkte snaps
 * Av to a 0.05 step with GetAv, picks an Ekz from the rows with that Av with GetEkz, and returns
 * the Punkte of the first row matching both, or 0 when none does. GetEkz reads rows in insertion
 * order, so the order of Add calls affects the result.
 */
using System;
using System.Collections;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage
{
    public class BasispunkteCollection : IEnumerable
    {
        private ArrayList list = new ArrayList();
        public BasispunkteCollection()
        {

        }

        #region Private Interface Eigenschaften
        private ArrayList List { get { return list; } }
        #endregion

        public int GetBasispunkte(int ekz, decimal av)
        {
            BasispunkteItem item=null;
            decimal avTemp = 0m;
            int ekzTemp = 0;

            foreach(BasispunkteItem i in this)
            {
                // Neither call depends on i, so each pass computes the same pair and the first row
                // equal to it wins.
                avTemp = GetAv(av);
                ekzTemp = GetEkz(ekz, avTemp);

                if(i.Ekz == ekzTemp && i.Av == avTemp)
                {
                    item = i;
                    break;
                }
            }
            // Nicht gefunden. basispunkte == 0
            if(item == null)
            {
                // A zero item makes an unmatched pair yield 0 Punkte.
                item = new BasispunkteItem(0,0,0);
            }

            return item.Punkte;
        }

        public BasispunkteItem this[int i]
        {
            get { return List[i] as BasispunkteItem; }
        }

        /// <summary>
        /// Rounds av to the nearer bound of a 0.05-wide window, checking 0.75–0.8 first and moving
        /// down; values above 0.8 become 0.8, and a value exactly halfway goes to the lower bound.
        /// Example: 0.77 gives diff1 0.03 and diff2 0.02, so 0.75; 0.725 first falls in 0.7–0.75
        /// with both diffs 0.025, so 0.7. Below 0.2 no window matches and 0 is returned.
        /// </summary>
        private decimal GetAv(decimal av)
        {
            bool avFound        = false;
            decimal AVTemp      = 0m;
            decimal startAV     = 0.8m;
            decimal endAV       = 0.75m;
            decimal decreaseAV  = 0.05m;
            decimal lowerLimit  = 0.2m;
            decimal diff1       = 0m;
            decimal diff2       = 0m;

            if(av > startAV)av = startAV;

            while(!avFound)
            {
                if(av <= startAV && av >= endAV)
                {
                    if(av == startAV)
                    {
                        AVTemp = startAV;
                        avFound = true;
                    }
                    else if(av == endAV)
                    {
                        AVTemp = endAV;
                        avFound = true;
                    }
                    else
                    {
                        diff1 = startAV-av;
                        diff2 = av-endAV;
                        AVTemp = ((diff1 < diff2)?startAV:endAV);
                        avFound = true;
                    }
                }

                // After the 0.2–0.25 window, endAV becomes 0.15, which is below lowerLimit, and
                // the loop ends.
                startAV -= decreaseAV;
                endAV -= decreaseAV;

                // Wenn wir unter das untere Limit fallen avFöden auf true setzen.
                if(endAV < lowerLimit)
                    avFound = true;
            }
            return AVTemp;
        }

        /// <summary>
        /// Looks only at rows whose Av equals av, in insertion order, and stops at the first
        /// decision; 0 is returned when no row decides. On a tie the earlier row's Ekz wins.
        /// </summary>
        private int GetEkz(int ekz, decimal av)
        {
            bool ekzFound = false;

            int temp = 0;
            int ekzDiff2 = 0;
            int ekzDiff = 0;
            int EKZTemp = 0;

            foreach(BasispunkteItem i in this)
            {
                if(!ekzFound)
                {
                    if(i.Av == av)
                    {
                        // genau gleich EKZ gefunden.
                        if(i.Ekz == ekz)
                        {
                            EKZTemp = ekz;
                            ekzFound = true;
                        }
                        else
                        {
                            // Wenn EKZ kleiner als 10 ist nehmen wir den Wert 10 zur Basis.
                            if(ekz <= 10 && i.Ekz <= 10)
                            {
                                // Any ekz up to 10 maps to 10 once a row with this Av and an Ekz
                                // of at most 10 is reached.
                                EKZTemp = 10;
                                ekzFound = true;
                            }
                            else if(i.Ekz < ekz && i.Ekz > 0)
                            {
                                // ekzDiff2 is the previous positive Ekz with this Av. Example with
                                // rows 50, 40 and ekz 43: at row 40, temp is 7 and the distance is
                                // 3, so 40; with ekz 46, temp is 4 and the distance is 6, so 50.
                                temp = ekzDiff2 - ekz;
                                ekzDiff = i.Ekz - ekz;
                                EKZTemp = (temp < Math.Abs(ekzDiff) ? ekzDiff2 : (temp == Math.Abs(ekzDiff)? ekzDiff2 : i.Ekz));
                                ekzFound = true;
                            }
                            // Wenn wird noch nicht angekommen sind vielleicht nach einem kleineren EKZ suchen.
                            if(i.Ekz > 0)ekzDiff2 = i.Ekz;
                        }
                    }
                }
            }
            return EKZTemp;
        }

        public IEnumerator GetEnumerator()
        {
            return List.GetEnumerator();
        }
        public void Add(BasispunkteItem item)
        {
            List.Add(item);
        }
    }
}
