/*
 * Computes a purchase subsidy that is either granted in full or not at all. The loan is half the
 * purchase price, capped at 26000, provided the income table reports eligibility. Monthly
 * repayments come from fixed amounts at the cap or from a percentage of the loan otherwise.
 * GetZeitlinie spreads them over 60 months at the first rate and 120 months at the second, 15
 * years in total. Subclasses replace EinkommenKauf and the virtual Get methods, while Darlehen,
 * Raten and GetZeitlinie always route through those virtual methods.
 */
namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen
{
    using System;
    using System.Text;
    using BriraFen.Wohnbau.Bll;
    using BriraFen.Wohnbau.Bll.Interfaces;
    using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage;
    public class FoerderVorlage_4 : FoerderVorlage, IZeitlinie, IPrintableRaten, IPrintableDarlehen
    {
        //--
        private IXmlSlave context;
        private FoerderStichtag stichtag;

        /// <summary>
        /// Shared with subclasses, which fill it with their own collection type through their
        /// EinkommenKauf overrides.
        /// </summary>
        protected EinkommenItemCollection einkommenCol;

        //--

        //--
        public FoerderVorlage_4()
        {
        }

        //--
        public override IXmlSlave Context
        {
            get
            {
                if (context == null)
                {
                    // Fails fast, so Kaufpreis cannot be read or written before a context has been
                    // assigned.
                    throw new NullReferenceException("OOE.FoerderVorlage_4 Context nicht initialisiert!");
                }
                return context;
            }
            set
            {
                context = value;
            }
        }

        /// <summary>
        /// Lazily creates the income table; whatever type an override returns stays in einkommenCol
        /// for the instance.
        /// </summary>
        protected virtual EinkommenItemCollection EinkommenKauf
        {
            get
            {
                if (einkommenCol == null)
                {
                    einkommenCol = new EinkommenKaufCollection();
                }
                return einkommenCol;
            }
        }

        //--
        public override FoerderStichtag FoerderStichtag
        {
            get
            {
                if (stichtag == null)
                {
                    // Every calculation goes through Stichtag and Beratung, so the cutoff data
                    // must be set before any Get method or printout is used.
                    throw new NullReferenceException("OOE.FoerderVorlage_4 FoerderStichtag nicht initialisiert!");
                }
                return stichtag;
            }
            set
            {
                stichtag = value;
            }
        }

        private FoerderStichtag_1 Stichtag
        {
            get
            {
                return (FoerderStichtag as FoerderStichtag_1);
            }
        }

        public override Type ViewerType
        {
            get
            {
                return typeof(Gui.Controls.ctlFoerderVorlage_4);
            }
        }

        //--
        public decimal Kaufpreis
        {
            get
            {
                // Stored under the "Kauf" section as culture-formatted text; it reads as 0 when
                // nothing has been stored.
                return Convert.ToDecimal(Context.GetString("Kauf", "Kaufpreis", "0"));
            }
            set
            {
                Context.WriteString("Kauf", "Kaufpreis", value.ToString());
            }
        }
        //--
        protected Beratung Beratung
        {
            get
            {
                return (Stichtag.Context as Beratung);
            }
        }
        //--
        public decimal Laufzeit
        {
            get
            {
                return 15.0m;
            }
        }
        public decimal Hoechstbetrag
        {
            get
            {
                return 26000.00m;
            }
        }
        //--
        public decimal Prozent1
        {
            get
            {
                // At the cap, 26000 * 0.64615 / 100 = 167.999, which rounds to the fixed Rate of
                // 168; likewise 26000 * 0.71154 / 100 = 185.0004, matching Rate2 of 185.
                return 0.64615m;
            }
        }
        public decimal Prozent2
        {
            get
            {
                return 0.71154m;
            }
        }
        //--
        public decimal Rate
        {
            get
            {
                return 168.00m;
            }
        }
        public decimal Rate2
        {
            get
            {
                return 185.00m;
            }
        }
        //IPrintableDarlehen
        public IPrintableItem[] Darlehen
        {
            get
            {
                PrintableItem foerderung = null;
                IPrintableItem[] foerderArray = null;
                foerderArray = new IPrintableItem[1];
                foerderung = new PrintableItem(Bezeichnung, string.Empty, GetFoerderHoehe());
                foerderArray[0] = foerderung;
                return foerderArray;
            }
        }
        //--
        public IPrintableItem[] Raten
        {
            get
            {
                PrintableItem foerderung = null;
                StringBuilder hinweis = new StringBuilder();
                IPrintableItem[] foerderArray = null;
                foerderArray = new IPrintableItem[1];
                // Shows both repayment phases in the hint, formatted to two decimals, while the
                // item amount itself is the first-phase rate.
                hinweis.Append(string.Format("\tRückzahlungsrate in den ersten fünf Jahren: {0},\n\t ab dem " +
                    "sechsten Jahr {1}", Format.Betrag(GetRate(), 2), Format.Betrag(this.GetRate2(), 2)));
                foerderung = new PrintableItem(Bezeichnung, hinweis.ToString(), GetRate());
                foerderArray[0] = foerderung;
                return foerderArray;
            }
        }

        //--
        public virtual decimal GetFoerderHoehe()
        {
            decimal hoehe = 0.0m;
            if (Stichtag.Personen > 0)
            {
                //einkommensCollection
                EinkommenKauf.Einkommen = Beratung.Einkommen.FoerderbareSummeJahr;
                EinkommenKauf.KinderAlimente = Stichtag.KinderAlimente;
                EinkommenKauf.Personen = Stichtag.Personen;
                // The cast with as yields null if a subclass supplies a different collection
                // without overriding this method, and the call then throws.
                if ((EinkommenKauf as EinkommenKaufCollection).GetsFoerderung())
                {
                    // Example: Kaufpreis 40000 gives 20000, below the cap, so the loan is 20000;
                    // Kaufpreis 80000 gives 40000, which is capped at 26000.
                    if ((Kaufpreis / 2) > Hoechstbetrag)
                    {
                        hoehe = Hoechstbetrag;
                    }
                    else
                    {
                        hoehe = (Kaufpreis / 2);
                    }
                }
            }
            return hoehe;
        }
        //--
        public virtual decimal GetRate()
        {
            decimal rate = 0.00m;
            if (Stichtag.Personen > 0)
            {
                //einkommensCollection
                EinkommenKauf.Einkommen = Beratung.Einkommen.FoerderbareSummeJahr;
                EinkommenKauf.KinderAlimente = Stichtag.KinderAlimente;
                EinkommenKauf.Personen = Stichtag.Personen;
                if ((EinkommenKauf as EinkommenKaufCollection).GetsFoerderung())
                {
                    // The fixed Rate is used only when the loan equals the cap exactly; otherwise
                    // 20000 gives 20000 * 0.64615 / 100 = 129.23.
                    if (GetFoerderHoehe() == Hoechstbetrag)
                    {
                        rate = Rate;
                    }
                    else
                    {
                        rate = (GetFoerderHoehe() * Prozent1) / 100;
                    }
                }
            }
            return rate;
        }
        //--
        public virtual decimal GetRate2()
        {
            decimal rate = 0.00m;
            // No person or income check is made here because GetFoerderHoehe already returns 0 in
            // those cases, and 0 * Prozent2 / 100 is 0; for 20000 the result is 142.308.
            if (GetFoerderHoehe() == Hoechstbetrag)
            {
                rate = Rate2;
            }
            else
            {
                rate = (GetFoerderHoehe() * Prozent2) / 100;
            }
            return rate;
        }
        //--
        public Zeitlinie GetZeitlinie()
        {
            Zeitlinie zeitlinie = null;
            Zeitlinie.Monat beginn1 = null;
            Zeitlinie.Monat ende1 = null;
            //--
            zeitlinie = new Zeitlinie("Kauf Eigentumswohnung/-heim, Dachbodenausbau ");
            //--
            beginn1 = new Zeitlinie.Monat(Beratung.Fertigstellungsdatum);
            // The first phase runs 60 months counting the start month, and the second begins
            // exactly 60 months after the first start.
            ende1 = beginn1.AddMonths(59);
            zeitlinie.AddParameter(new Zeitlinie.Parameter("monatliche Rate",
                beginn1, ende1, -GetRate()));
            beginn1 = beginn1.AddMonths(60);
            // The second phase lasts 120 months, so both phases together match the 15-year
            // Laufzeit; amounts are negated as outgoing payments.
            ende1 = beginn1.AddMonths(119);
            zeitlinie.AddParameter(new Zeitlinie.Parameter("monatliche Rate",
                beginn1, ende1, -GetRate2()));
            return zeitlinie;
        }
    }
}
