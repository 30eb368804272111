/*
 * Computes the subsidy amounts for this variant of the FoerderVorlage_6 template. Monthly
 * subsidies for bathroom, WC and accessibility work depend on whether the Laufzeit is 10 years. A
 * one-off door subsidy depends on the usable floor area from the FoerderStichtag_2. Zuschuesse
 * packages the summed subsidy as a single printable line.
 */
using System;
using System.Text;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;

using BriraFen.Wohnbau.Bll ;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
    public class FoerderVorlage_12 : FoerderVorlage_6
    {
        #region Construction

        public FoerderVorlage_12()
        {}

        #endregion

        # region User Interface Properties

        public override Type ViewerType
        {
            get { return typeof(ctlFoerderVorlage_12); }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The as-cast yields null when the stored FoerderStichtag is of another type.
        /// </summary>
        public FoerderStichtag_2 Stichtag
        {
            get { return FoerderStichtag as FoerderStichtag_2; }
        }

        public override IPrintableItem[] Zuschuesse
        {
            get
            {
                IPrintableItem[] p = null;
                PrintableItem pi = null;
                StringBuilder sb = null;

                sb = new StringBuilder();

                // With a sum of zero or less the getter returns an empty array rather than null,
                // so callers can iterate the result without a check.
                if (GetSummeZuschuesse() > 0)
                {
                    p = new IPrintableItem[1];

                    sb.Append(String.Format("\tmonatliche Zuschüsse über {0} Jahre Laufzeit", Laufzeit.ToString()));

                    pi = new PrintableItem(this.Bezeichnung, sb.ToString(), GetSummeZuschuesse());
                    p[0] = pi;
                }
                else
                {
                    p = new IPrintableItem[0];
                }

                return p;
            }
        }

        #endregion

        #region Public Methods

        public override decimal GetZuschussBad()
        {
            Decimal dZuschuss = 0.0M;

            // Any Laufzeit other than 10 takes the 9 % rate; e.g. BadBetrag 12000 with Laufzeit 10
            // gives 12000 × 5.5 / 100 / 12 = 55 per month.
            if (Laufzeit == 10)
            {
                dZuschuss = (BadBetrag * 5.5M / 100M) / 12M;
            }
            else
            {
                dZuschuss = (BadBetrag * 9.0M / 100M) / 12M;
            }

            return dZuschuss;
        }


        public override decimal GetZuschussBehindertenMassnahmen()
        {
            Decimal dZuschuss = 0.0M;

            // The amount is only computed when CurrentDEBehindertenMassnahmen is 0; otherwise, and
            // for any Laufzeit other than 10 or 15, the result stays 0.
            if (CurrentDEBehindertenMassnahmen == 0)
            {
                if (Laufzeit == 10)
                {
                    dZuschuss = (Behindertenmassnahmen * 10.0M / 100M) / 12M;
                }
                else if (Laufzeit == 15)
                {
                    dZuschuss = (Behindertenmassnahmen * 6.0M / 100M) / 12M;
                }
            }

            return dZuschuss;
        }

        public override decimal GetEinmalzuschussTuere()
        {
            //if Nutzfläche zwischen größer gleich 22 <= 150
            //20% <= 400
            Decimal dZuschuss = 0M;

            // Both area bounds are inclusive; e.g. Wohnungstuere 1500 gives 300, 3000 gives 600
            // capped to 400, and an area of 21.9 m² gives 0.
            if (Stichtag.Nutzflaeche >= 22.0M && Stichtag.Nutzflaeche <= 150.0M)
            {
                dZuschuss = ((Wohnungstuere) * 20M) / 100M;
                if (dZuschuss > 400M)
                {
                    dZuschuss = 400.0M;
                }
            }

            return dZuschuss;
        }

        public override decimal GetZuschussWC()
        {
            Decimal dZuschuss = 0M;

            // As with the bathroom, any Laufzeit other than 10 uses 9 %; WCBetrag 6000 at Laufzeit
            // 10 gives 6000 × 7 / 100 / 12 = 35 per month.
            if (Laufzeit == 10)
            {
                dZuschuss = ((WCBetrag) * 7.0M / 100M) / 12M;
            }
            else
            {
                dZuschuss = ((WCBetrag) * 9.0M / 100M) / 12M;
            }
            return dZuschuss;
        }

        #endregion

    }
}
