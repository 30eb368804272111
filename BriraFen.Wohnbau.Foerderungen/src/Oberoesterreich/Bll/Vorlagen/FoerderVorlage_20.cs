/*
 * Computes a purchase subsidy in which the loan is scaled by an income percentage instead of being
 * granted in full or not at all. GetFoerderHoehe takes half the purchase price, caps it at
 * Hoechstbetrag, and multiplies it by EinkommenKauf.Prozent. Before that it loads the yearly
 * eligible income, child support and household size from the Beratung and cutoff data. GetRate and
 * GetRate2 derive the monthly repayments from that amount. The inherited Darlehen, Raten and
 * GetZeitlinie reach these overrides through virtual dispatch.
 */
namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen
{
    using System;
    using BriraFen.Wohnbau.Bll;
    using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage;

    public class FoerderVorlage_20 : FoerderVorlage_4
    {
        //--
        public FoerderVorlage_20()
        {
        }

        /// <summary>
        /// Reads FoerderStichtag as FoerderStichtag_4; a cutoff object of another type yields null
        /// here, and the Personen checks below then throw.
        /// </summary>
        private FoerderStichtag_4 Stichtag
        {
            get
            {
                return (this.FoerderStichtag as FoerderStichtag_4);
            }
        }

        public override Type ViewerType
        {
            get
            {
                return typeof(Gui.Controls.ctlFoerderVorlage_20);
            }
        }

        /// <summary>
        /// Supplies EinkommenItemCollection1 instead of the base EinkommenKaufCollection. The base
        /// methods that cast to EinkommenKaufCollection are GetFoerderHoehe and GetRate, and both
        /// are overridden here, so that cast never runs for this class.
        /// </summary>
        protected override EinkommenItemCollection EinkommenKauf
        {
            get
            {
                if (einkommenCol == null)
                {
                    einkommenCol = new EinkommenItemCollection1();
                }
                return einkommenCol;
            }
        }

        //--
        public override decimal GetFoerderHoehe()
        {
            decimal hoehe = 0.0m;
            if (Stichtag.Personen > 0)
            {
                EinkommenKauf.Einkommen = Beratung.Einkommen.FoerderbareSummeJahr;
                EinkommenKauf.KinderAlimente = Stichtag.KinderAlimente;
                EinkommenKauf.Personen = Stichtag.Personen;
                // Example: Kaufpreis 60000 halves to 30000, which is above the 26000 cap, so with
                // Prozent 50 the result is 26000 * 50 / 100 = 13000.
                if ((Kaufpreis / 2) > Hoechstbetrag)
                {
                    hoehe = (Hoechstbetrag * (EinkommenKauf.Prozent / 100));
                }
                else
                {
                    hoehe = ((Kaufpreis / 2) * (EinkommenKauf.Prozent / 100));
                }
            }
            return hoehe;
        }
        //--
        public override decimal GetRate()
        {
            decimal rate = 0.00m;
            if (Stichtag.Personen > 0)
            {
                EinkommenKauf.Einkommen = Beratung.Einkommen.FoerderbareSummeJahr;
                EinkommenKauf.KinderAlimente = Stichtag.KinderAlimente;
                EinkommenKauf.Personen = Stichtag.Personen;
                // With 13000 from the example above, the amount differs from the cap, so the rate
                // is 13000 * 0.64615 / 100 = 83.9995.
                if (GetFoerderHoehe() == Hoechstbetrag)
                {
                    rate = Rate;
                }
                else
                {
                    rate = (GetFoerderHoehe() * (Prozent1 / 100));
                }
            }
            return rate;
        }
        //--
        public override decimal GetRate2()
        {
            decimal rate = 0.00m;
            // No household check is made here: without persons GetFoerderHoehe returns 0, and the
            // percentage branch then yields 0.
            if (GetFoerderHoehe() == Hoechstbetrag)
            {
                rate = Rate2;
            }
            else
            {
                rate = (GetFoerderHoehe() * (Prozent2 / 100));
            }
            return rate;
        }

    }
}
