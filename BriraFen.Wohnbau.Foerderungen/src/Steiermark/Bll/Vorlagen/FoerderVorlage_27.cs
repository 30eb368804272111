/*
 * This variant of FoerderVorlage_23 offers three subsidy types and pays a fixed maximum interest
 * subsidy spread evenly over the term. CurrentFoerderTyp selects both the list entry and the
 * maximum in MaxZinsenzuschuss, and GetZuschuss turns that maximum into a monthly amount.
 */
using System;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Kredit;

using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen
{
    /// <summary>
    /// Summary description for FoerderVorlage_27.
    /// </summary>
    [Serializable()]
    public class FoerderVorlage_27 : FoerderVorlage_23
    {
        public FoerderVorlage_27()
			:base()
		{
		}

        public new FoerderStichtag_5 Stichtag
        {
            get { return FoerderStichtag as FoerderStichtag_5; }
        }

        public override System.Type ViewerType
        {
            get
            {
                return typeof(BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls.ctlFoerderVorlage_14_090101);
            }
        }

        private System.Collections.ArrayList foerderTyp;

        /// <summary>
        /// The list is built once and cached, and its ids 0 to 2 match the branches of
        /// MaxZinsenzuschuss.
        /// </summary>
        public override System.Collections.ArrayList FoerderTyp
        {
            get
            {
                if (foerderTyp == null)
                {
                    foerderTyp = new System.Collections.ArrayList();

                    foerderTyp.Add(new FoerderDaten(0, 5, "Eigenheim Neuerrichtung/Einrichtungsgegenstände", "für nicht geförderte Eigentumswohnungen,\nBaukostenzuschüsse für Neubau oder Mietwohnung,\nNeu-,Zu- oder Umbau eines Eigenheimes oder einer Wohnung und für Einrichtungsgegenstände", 7500.0M));
                    foerderTyp.Add(new FoerderDaten(1, 10, "Kauf geförderte Eigentumswohnung", "für den Ersterwerb einer geförderten Eigentumswohnng oder Miet(kauf)wohnung\nund Wohnbauscheck-Wohnung und für Einrichtungsgegenstände", 15000.0M));
                    foerderTyp.Add(new FoerderDaten(2, 10, "Kauf nicht gefördertes Eigenheim", "für den Kauf eines nicht geförderten Eigenheimes\nund für Einrichtungsgegenstände", 22500.0M));
                }

                return foerderTyp;
            }
        }

        public decimal MaxZinsenzuschuss
        {
            get
            {
                decimal retVal = 0;

                // Type 0 gives 1069, type 1 gives 4244, and every other value, including unknown
                // ones, gives 6366.
                retVal = (CurrentFoerderTyp == 0) ? 1069.0M : (CurrentFoerderTyp == 1) ?  4244.0M : 6366.0M;
                return retVal;
            }
        }

        public override decimal GetZuschuss()
        {
            decimal retVal = 0;

            // The total is divided by the years and then by 12; for example, type 1 over 10 years
            // gives 4244 / 10 / 12 ≈ 35.37 per month. A Laufzeit of zero makes the division throw.
            retVal = MaxZinsenzuschuss / Laufzeit;
            retVal /= 12; // jährlichen Zuschuss durch Monate dividieren

            return retVal;
        }
    }
}
