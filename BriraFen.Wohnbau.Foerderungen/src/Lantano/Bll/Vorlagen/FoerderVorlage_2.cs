/*
 * Extends FoerderVorlage_1 with one-time grants: a fixed amount per child beyond the second and
 * per KinderZukunft entry, each granted only when GetDarlehen is non-zero. Oeko plus both grants
 * forms the sum of additional grants. ZuschuesseEinmalig lists the housing cheque when it is the
 * chosen option and positive, and lists that sum when both it and the cheque are positive. The
 * timeline comes from the base class unchanged.
 */
using System;
using System.Text;
using System.Collections;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen
{
    public class FoerderVorlage_2 : FoerderVorlage_1, IPrintableZuschuesseEinmalig, IZeitlinie
    {
        private decimal mehrKindZuschuss = (decimal)0.0;
        private decimal kinderZukunftZuschuss = (decimal)0.0;

        public FoerderVorlage_2()
        {
            // Fixed per-child amounts for the two additional grants.
            mehrKindZuschuss = (decimal)2200.0;
            kinderZukunftZuschuss = (decimal)1500.0;
        }

        private decimal MehrKindZuschuss { get { return this.mehrKindZuschuss; } }

        private decimal KinderZukunftZuschuss { get { return this.kinderZukunftZuschuss; } }

        #region IPrintableZuschuesseEinmalig Member

        public BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] ZuschuesseEinmalig
        {
            get
            {
                IPrintableItem[] result = null;
                PrintableItem item = null;
                PrintableItem itemZusatz = null;
                ArrayList ar = null;

                ar = new ArrayList();
                // The cheque is listed only when it is the selected option and its amount is
                // positive.
                if (this.DarlehenZuschuss == this.ID_Wohnbauscheck && this.GetWohnbauscheck() > (decimal)0.0)
                {
                    item = new PrintableItem("Wohnbauscheck der Tiroler WBF", string.Empty, this.GetWohnbauscheck());
                    ar.Add(item);
                }
                // The additional grants are listed whenever their sum and the cheque amount are
                // positive, whatever option DarlehenZuschuss holds.
                if (this.GetSummeZusatzfoerderungen() > (decimal)0.0 && this.GetWohnbauscheck() > (decimal)0.0)
                {
                    itemZusatz = new PrintableItem("Zusatzförderungen - Einmalzuschuss", string.Empty, this.GetSummeZusatzfoerderungen());
                    ar.Add(itemZusatz);
                }

                if (ar.Count > 0)
                {
                    result = new IPrintableItem[ar.Count];
                    // Converts the list to a typed array; with no entries an empty array, never
                    // null, is returned.
                    result = ar.ToArray(typeof(IPrintableItem)) as IPrintableItem[];
                }
                else
                    result = new IPrintableItem[0];

                return result;
            }
        }

        #endregion

        public int KinderZukunft
        {
            // Count for the second child grant, stored in the shared "Wbf" section under
            // "KinderZuschuss".
            get { return Convert.ToInt32(this.Context.GetString("Wbf", "KinderZuschuss", "0")); }
            set { this.Context.WriteString("Wbf", "KinderZuschuss", value.ToString()); }
        }

        public decimal GetMehrkindZuschuss()
        {
            decimal total = (decimal)0.0;
            decimal count = (decimal)0.0;

            // nur wenn Förderung (Darlehen) wird der Zuschuss gewährt
            if (this.GetDarlehen() != (decimal)0.0)
            {
                // Only children beyond the second count: 4 children give 2 × 2200 = 4400, and two
                // or fewer give 0.
                count = this.Stichtag.Kinder - 2;
                if (count > (decimal)0.0)
                    total = count * this.MehrKindZuschuss;
            }

            return total;
        }

        public decimal GetKinderZukunftZuschuss()
        {
            // KinderZukunft × 1500, e.g. 2 gives 3000, and 0 whenever GetDarlehen is zero.
            decimal total = (decimal)0.0;

            // nur wenn Förderung (Darlehen) wird der Zuschuss gewährt
            if (this.GetDarlehen() != (decimal)0.0)
                total = this.KinderZukunft * this.KinderZukunftZuschuss;

            return total;
        }

        public decimal GetSummeZusatzfoerderungen()
        {
            // Oeko from the base class plus both child grants.
            return this.Oeko + this.GetMehrkindZuschuss() + this.GetKinderZukunftZuschuss();
        }

        #region IZeitlinie Member

        public Zeitlinie GetZeitlinie()
        {
            Zeitlinie result = null;
            result = base.GetZeitlinie();

            return result;
        }
        #endregion
    }
}
