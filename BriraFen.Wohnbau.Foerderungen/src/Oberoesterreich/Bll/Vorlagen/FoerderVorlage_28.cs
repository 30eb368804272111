/*
 * Models a housing loan whose grant amount is built from an energy-standard base sum plus fixed
 * supplements for children, barrier-free design, a garage and ecological insulation. The total is
 * scaled by an income percentage. User choices are stored as strings in the XML context under the
 * "FoerderVorlage_28" section. The repayable loan amount, Darlehensbetrag, is a separate stored
 * value. DarlehenVerzinsung turns it into five interest-and-repayment periods over 30 years, and
 * Raten, GetMonatlicheRate and GetZeitlinie all derive monthly payments from those periods as
 * Prozentsatz * Darlehensbetrag / 100 / 12.
 */
namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen
{
    using System;
    using System.Text;
    using BriraFen.Wohnbau.Bll;
    using BriraFen.Wohnbau.Bll.Interfaces;
    using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage;
    using BriraFen.Wohnbau.Foerderungen.Utility;
    public class FoerderVorlage_28 : FoerderVorlage,
            IPrintableDarlehen, IPrintableRaten, IZeitlinie
    {
        /// <summary>
        /// Protected so that subclasses overriding EinkommenCol can keep a different income table
        /// in the same field.
        /// </summary>
        protected EinkommenItemCollection einkommenCol;

        private EnergieCollection energieCol;
        private FoerderStichtag stichtag;
        private IXmlSlave context;
        private Konditionen darlehenVerzinsung;

        /// <summary>
        /// Thirty years, which matches the four 5-year periods plus the final 10-year period built
        /// in DarlehenVerzinsung.
        /// </summary>
        private decimal laufzeit = 30.0m;

        public FoerderVorlage_28()
        {

        }

        public bool BarriereFrei
        {
            get
            {
                // Every flag and number below is kept as text in the context, written with
                // ToString and read back with Convert, both in the current culture; the third
                // argument is the value used when nothing is stored.
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "BarriereFrei", "false"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_28", "BarriereFrei", value.ToString());
            }
        }

        public decimal BarriereFreiBetrag
        {
            get
            {
                return 3000.00m;
            }
        }

        private Beratung Beratung
        {
            get
            {
                return (Stichtag.Context as Beratung);
            }
        }

        private decimal BetragOekologischeDaemmstoffe
        {
            get
            {
                return 5000.00m;
            }
        }

        /// <summary>
        /// Unlike FoerderVorlage_4, the getter returns the field without a check, so every
        /// persisted property fails with a NullReferenceException until a context is assigned.
        /// </summary>
        public override IXmlSlave Context
        {
            get
            {
                return context;
            }
            set
            {
                context = value;
            }
        }

        //IPrintableDarlehen
        public IPrintableItem[] Darlehen
        {
            get
            {
                // Returns a single item carrying the stored Darlehensbetrag; GetFoerderhoehe is
                // not consulted here.
                PrintableItem foerderung = null;
                IPrintableItem[] foerderArray = null;
                foerderArray = new IPrintableItem[1];
                foerderung = new PrintableItem("Wohnbaudarlehen",
                    string.Empty, Darlehensbetrag);
                foerderArray[0] = foerderung;
                return foerderArray;
            }
        }

        public decimal Darlehensbetrag
        {
            get
            {
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_28", "Darlehensbetrag", "0"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_28", "Darlehensbetrag", value.ToString());
            }
        }

        public Konditionen DarlehenVerzinsung
        {

            get
            {
                // Built on first read and cached for the life of the instance, so later changes to
                // the completion date are not reflected.
                if (darlehenVerzinsung == null)
                {
                    Zeitlinie.Monat start1 = null;
                    Zeitlinie.Monat ende1 = null;
                    //--
                    start1 = new Zeitlinie.Monat(Beratung.Fertigstellungsdatum);
                    // Each of the first four periods ends 59 months after its start, so it covers
                    // 60 monthly payments; the next period starts one month later.
                    ende1 = start1.AddMonths(59);
                    darlehenVerzinsung = new Konditionen();
                    darlehenVerzinsung.Add(new DarlehenZuschussKondition(1.0m,
                        start1, ende1, "Landesdarlehen Verzinsung und Tilgung 1 %"));

                    start1 = ende1.AddMonths(1);
                    ende1 = start1.AddMonths(59);
                    darlehenVerzinsung.Add(new DarlehenZuschussKondition(2.5m,
                        start1, ende1, "Landesdarlehen Verzinsung und Tilgung 2,5 %"));

                    start1 = ende1.AddMonths(1);
                    ende1 = start1.AddMonths(59);
                    darlehenVerzinsung.Add(new DarlehenZuschussKondition(5.0m,
                        start1, ende1, "Landesdarlehen Verzinsung und Tilgung 5 %"));

                    start1 = ende1.AddMonths(1);
                    ende1 = start1.AddMonths(59);
                    darlehenVerzinsung.Add(new DarlehenZuschussKondition(7.0m,
                        start1, ende1, "Landesdarlehen Verzinsung und Tilgung 7 %"));

                    start1 = ende1.AddMonths(1);
                    // The last period runs 119 months past its start, covering ten years, which
                    // brings the total to 30 years.
                    ende1 = start1.AddMonths(119);
                    darlehenVerzinsung.Add(new DarlehenZuschussKondition(10.5m,
                        start1, ende1, "Landesdarlehen Verzinsung und Tilgung 10,5 %"));

                }
                return darlehenVerzinsung;
            }
        }

        protected virtual EinkommenItemCollection EinkommenCol
        {
            get
            {
                if (einkommenCol == null)
                {
                    // Base income table; the same inputs (persons, child support, yearly income)
                    // must be set on it before Prozent is read.
                    einkommenCol = new EinkommenItemCollection();
                }
                return einkommenCol;
            }
        }

        public bool Einzelgarage
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "Einzelgarage", "false"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_28", "Einzelgarage", value.ToString());
            }
        }

        public decimal EinzelgarageWert
        {
            get
            {
                return 3000.00m;
            }
        }

        public EnergieCollection EnergieCollection
        {
            get
            {
                if (energieCol == null)
                {
                    // Both entries pass an energy type code first; Energietyp is used to look them
                    // up through GetFoerderbetrag.
                    energieCol = new EnergieCollection();
                    energieCol = new EnergieCollection();
                    energieCol.Add(new EnergieItem(0, 72000.00m, "Niedrigstenergiehaus (<= 30 kWh/m² Nutzfläche)", "Niedrigstenergiehaus"));
                    energieCol.Add(new EnergieItem(1, 77000.00m, "Passivhaus (<= 10 kWh/m² Nutzfläche)", "Passivhaus"));
                }
                return energieCol;
            }
        }

        public int Energietyp
        {
            get
            {
                return Convert.ToInt32(Context.GetString("FoerderVorlage_28", "Energietyp", "0"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_28", "Energietyp", value.ToString());
            }
        }


        public bool FoerderbareFlaeche
        {
            get
            {
                bool result = false;
                // Each read also registers or clears the "Flaeche" broken rule, so merely checking
                // eligibility updates the validation state; 80 m² itself counts as eligible.
                result = (Stichtag.Nutzflaeche >= 80.00m);
                this.BrokenRules.Assert("Flaeche", "Nutzfläche muß größer 80m² sein", !result);
                return result;
            }
        }

        public override FoerderStichtag FoerderStichtag
        {
            get
            {
                if (stichtag == null)
                {
                    // Throws instead of returning null, so a template has to receive its cutoff
                    // data before any calculation or binding reads Stichtag.
                    throw new NullReferenceException("Oberoesterreich.FoerderVorlage_28.FoerderStichtag nicht initialisiert!");
                }
                return stichtag;
            }
            set
            {
                stichtag = value;
            }
        }

        public int KinderNachZusicherung
        {
            get
            {
                return Convert.ToInt32(Context.GetString("FoerderVorlage_28", "KinderNachZusicherung", "0"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_28", "KinderNachZusicherung", value.ToString());
            }
        }

        public decimal Laufzeit
        {
            get
            {
                return laufzeit;
            }
        }

        public bool OekologischeDaemmstoffe
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "OekologischeDaemmstoffe", "false"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_28", "OekologischeDaemmstoffe", value.ToString());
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
                // The array size follows the number of conditions, but the hint below reads
                // indexes 0 to 4, so it expects exactly the five periods from DarlehenVerzinsung.
                decimal[] rates = new decimal[DarlehenVerzinsung.List.Count];
                DarlehenZuschussKondition darlehenKondition = null;
                foerderArray = new IPrintableItem[1];

                for (int i = 0; i < DarlehenVerzinsung.List.Count; i++)
                {
                    darlehenKondition = (DarlehenVerzinsung.List[i] as DarlehenZuschussKondition);
                    // Example: Darlehensbetrag 100000 gives monthly rates of 83.33, 208.33,
                    // 416.67, 583.33 and 875.00 for the five periods.
                    rates[i] = darlehenKondition.Prozentsatz * this.Darlehensbetrag / 100 / 12;
                }

                hinweis.Append(
                    string.Format("\tRückzahlungsraten des Landesdarlehens: ersten 5 Jahre {0},\n" +
                    "\t 6. bis 10. Jahr {1} , 11. bis 15.Jahr {2}, 16. bis 20.Jahr {3}, ab 21. Jahr {4}",
                    Format.Betrag(rates[0], 2), Format.Betrag(rates[1], 2), Format.Betrag(rates[2], 2),
                    Format.Betrag(rates[3], 2), Format.Betrag(rates[4], 2)
                    ));
                // The item amount is the first-period rate from GetMonatlicheRate, while the hint
                // lists all five rates.
                foerderung = new PrintableItem("Wohnbauförderung", hinweis.ToString(), GetMonatlicheRate());
                foerderArray[0] = foerderung;
                return foerderArray;
            }
        }

        private FoerderStichtag_5 Stichtag
        {
            get
            {
                // Cast with as, so a cutoff object of another type gives null and the Personen,
                // Kinder and Nutzflaeche reads throw.
                return (FoerderStichtag as FoerderStichtag_5);
            }
        }

        public bool Tiefgarage
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "Tiefgarage", "false"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_28", "Tiefgarage", value.ToString());
            }
        }

        public decimal TiefgarageWert
        {
            get
            {
                return 6600.00m;
            }
        }

        public override Type ViewerType
        {
            get
            {
                return typeof(Gui.Controls.ctlFoerderVorlage_28_090101);
            }
        }

        public decimal GetFoerderbetrag(int energietyp)
        {
            // Returns the base sum for the chosen energy standard, either 72000 or 77000 in the
            // collection built above.
            return EnergieCollection[energietyp].Betrag;
        }

        //--
        public virtual decimal GetFoerderhoehe()
        {
            decimal hoehe = 0.00m;
            // Fails silently with 0 when the area is below 80 m²; the reason is recorded in
            // BrokenRules by FoerderbareFlaeche.
            if (FoerderbareFlaeche)
            {
                if (Stichtag.Personen > 0)
                {
                    // The income inputs are loaded before any supplement is added, because
                    // EinkommenCol.Prozent is only read at the end.
                    EinkommenCol.Personen = Stichtag.Personen;
                    EinkommenCol.KinderAlimente = Stichtag.KinderAlimente;
                    EinkommenCol.Einkommen = Beratung.Einkommen.FoerderbareSummeJahr;
                    hoehe = GetFoerderbetrag(Energietyp);
                    hoehe += GetFoerderungKinder();
                    hoehe += GetFoerderungKinderNachZusicherung();
                    hoehe += GetFoerderungBarrierefrei();
                    hoehe += GetFoerderungGarage();
                    hoehe += GetFoerderungOekologischeDaemmstoffe();
                    // Example: energy type 0 (72000) with two children (20000) and no other
                    // options gives 92000; at Prozent 80 this becomes 73600.
                    hoehe *= EinkommenCol.Prozent;
                    hoehe /= 100;
                }
                else
                {
                    // Records the "PersonenReq" rule only in this branch, where the asserted
                    // condition is always true, and leaves the amount at 0.
                    this.BrokenRules.Assert("PersonenReq", "Keine Personen in den Stammdaten",
                        (Stichtag.Personen <= 0));
                }
            }
            return hoehe;
        }

        public decimal GetFoerderungBarrierefrei()
        {
            decimal foerderung = 0.00m;
            if (BarriereFrei)
            {
                foerderung = BarriereFreiBetrag;
            }
            return foerderung;
        }

        public decimal GetFoerderungGarage()
        {
            decimal foerderung = new decimal(0);
            // The underground garage wins when both flags are set, so at most one garage
            // supplement (6600 or 3000) is added.
            foerderung = ((Tiefgarage == true) ? TiefgarageWert :
                ((Einzelgarage == true) ? EinzelgarageWert : 0m));
            return foerderung;
        }

        public decimal GetFoerderungKinder()
        {
            decimal foerderung = new decimal(0);
            // Evaluating FoerderbareFlaeche here repeats its BrokenRules assertion; each child
            // counted in the cutoff data adds 10000.
            if (FoerderbareFlaeche)
            {
                foerderung = Stichtag.Kinder * 10000.00m;
            }
            return foerderung;
        }

        public decimal GetFoerderungKinderNachZusicherung()
        {
            decimal foerderung = new decimal(0);
            // Only positive counts add 10000 each; zero or negative stored values add nothing.
            if (KinderNachZusicherung > 0m)
            {
                foerderung = KinderNachZusicherung * 10000.00m;
            }

            return foerderung;
        }

        public decimal GetFoerderungOekologischeDaemmstoffe()
        {
            decimal foerderung = new decimal(0);
            if (OekologischeDaemmstoffe)
            {
                foerderung = BetragOekologischeDaemmstoffe;
            }
            return foerderung;
        }

        //--
        public decimal GetMonatlicheRate()
        {
            // Applies the 1 % rate of the first period: 100000 gives 83.33 per month.
            return Darlehensbetrag * 1m / 100 / 12;
        }

        //--
        public Zeitlinie GetZeitlinie()
        {
            Zeitlinie zeitlinie = null;
            decimal rate = new decimal(0);
            // The timeline is titled with the template's Bezeichnung and gets one entry per
            // condition period.
            zeitlinie = new Zeitlinie(Bezeichnung);
            foreach (DarlehenZuschussKondition zg in DarlehenVerzinsung)
            {
                // Rates are entered as negative values so that the timeline shows them as outgoing
                // payments over each period's start and end month.
                rate = zg.Prozentsatz * this.Darlehensbetrag / 100 / 12;
                zeitlinie.AddParameter(new Zeitlinie.Parameter(zg.Bezeichnung,
                    zg.Von, zg.Bis, -rate));
            }
            return zeitlinie;
        }
    }
}
