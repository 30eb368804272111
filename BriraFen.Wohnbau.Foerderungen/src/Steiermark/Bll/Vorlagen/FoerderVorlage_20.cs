/*
 * Models a single renovation loan whose cost, term, interest rate and support type are read from
 * and written to the Context store under the section "FoerderVorlage_20", with defaults when
 * nothing is stored. GetRate and GetZuschuss each build an AkEngineFoerderung from the same cost,
 * rate and term, using half-yearly periods, a 30/360 day count and payment in arrears, and pass
 * the engine's rate through Periode.Monatlich. The print properties Darlehen, Raten and Zuschuesse
 * and the timeline from GetZeitlinie recompute these values on every access. Only the FoerderArt
 * list is cached. Raten and GetZeitlinie depend on the Stichtag cast succeeding.
 */
namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen
{
    #region using

    using System;
    using System.Collections;
    using System.Text;
    using BriraFen.Wohnbau.Bll;
    using BriraFen.Wohnbau.Bll.Interfaces;
    using static BriraFen.Wohnbau.Bll.Kredit;
    using BriraFen.Wohnbau.Utility;
    using BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls;
    using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage;

    #endregion using

    public class FoerderVorlage_20 : FoerderVorlage, IPrintableDarlehen, IZeitlinie, IPrintableRaten, IPrintableZuschuesse
    {
        #region protected fields

        protected ArrayList foerderArt = null;

        #endregion protected fields

        public FoerderVorlage_20()
        {
            
        }

        #region public properties

        /// <summary>
        /// Stored as a string, so Convert.ToInt16 throws OverflowException for a stored value
        /// outside the short range. The value picks the default rate in Zinssatz and the subsidy
        /// formula in GetZuschuss.
        /// </summary>
        public int CurrentFoerderArt
        {
            get { return System.Convert.ToInt16(Context.GetString("FoerderVorlage_20", "CurrentFoerderArt", "0")); }
            set { Context.WriteString("FoerderVorlage_20", "CurrentFoerderArt", value.ToString()); }
        }
        

        #region IPrintableDarlehen Members

        public IPrintableItem[] Darlehen
        {
            get
            {
                IPrintableItem[] printableItems = null;
                printableItems = new IPrintableItem[1];
                // The loan line shows the renovation cost itself as the amount, with no detail
                // text.
                printableItems[0] = new PrintableItem(Bezeichnung, string.Empty, Sanierungskosten);
                return printableItems;
            }
        }

        #endregion IPrintableDarlehen Members

        /// <summary>
        /// Built on first read and kept for the instance; it offers only the entry with value 0.
        /// </summary>
        public ArrayList FoerderArt
        {
            get
            {
                if (foerderArt == null)
                {
                    foerderArt = new ArrayList();
                    foerderArt.Add(new TextValuePair("Förderdarlehen", 0));
                }
                return foerderArt;
            }
        }

        /// <summary>
        /// Term in years, default 10 when nothing is stored; it feeds both engine calls and the
        /// length of the timeline.
        /// </summary>
        public int Laufzeit
        {
            get { return System.Convert.ToInt16(Context.GetString("FoerderVorlage_20", "Laufzeit", "10")); }
        }

        #region IPrintableRaten Members

        public IPrintableItem[] Raten
        {
            get
            {
                IPrintableItem[] printableItems = null;
                StringBuilder stringBuilder = null;
                // The percentage shown is Stichtag.WartungZinssatzSanierung formatted with three
                // decimals, while the amount comes from GetRate.
                stringBuilder = new StringBuilder(string.Format("\t{0} Jahre Laufzeit, {1} % Zinssatz", this.Laufzeit.ToString(), BriraFen.Wohnbau.Bll.Format.Betrag(Stichtag.WartungZinssatzSanierung, 3)));
                printableItems = new IPrintableItem[1];
                printableItems[0] = new PrintableItem(Bezeichnung, stringBuilder.ToString(), GetRate());
                return printableItems;
            }
        }

        #endregion IPrintableRaten Members

        /// <summary>
        /// With nothing stored, GetRate and GetZuschuss both work with a cost of zero.
        /// </summary>
        public decimal Sanierungskosten
        {
            get { return System.Convert.ToDecimal(Context.GetString("FoerderVorlage_20", "Sanierungskosten", "0.0")); }
            set { Context.WriteString("FoerderVorlage_20", "Sanierungskosten", value.ToString()); }
        }

        /// <summary>
        /// The as-cast yields null when FoerderStichtag is of another type, and Raten and
        /// GetZeitlinie would then throw on member access.
        /// </summary>
        public FoerderStichtag_3 Stichtag
        {
            get { return FoerderStichtag as FoerderStichtag_3; }
        }

        public override Type ViewerType
        {
            get { return typeof(ctlFoerderVorlage_20_090101); }
        }

        /// <summary>
        /// The default is 5.0 for CurrentFoerderArt 0 and 0.5 for any other value; a value stored
        /// under "Verzinsung" replaces either default.
        /// </summary>
        public decimal Zinssatz
        {
            get
            {
                decimal defaultZinssatz = 0;
                if (CurrentFoerderArt == 0)
                    defaultZinssatz = 5.0m;
                else
                    defaultZinssatz = (decimal)0.5;

                return System.Convert.ToDecimal(Context.GetString("FoerderVorlage_20", "Verzinsung", defaultZinssatz.ToString()));
            }
        }

        #region IPrintableZuschuesse Members

        public IPrintableItem[] Zuschuesse
        {
            get
            {
                IPrintableItem[] printableItems = null;
                StringBuilder stringBuilder = null;
                stringBuilder = new StringBuilder(string.Format("\t{0} Jahre Laufzeit", this.Laufzeit));
                printableItems = new IPrintableItem[1];
                printableItems[0] = new PrintableItem(Bezeichnung, stringBuilder.ToString(), GetZuschuss());
                return printableItems;
            }
        }

        #endregion IPrintableZuschuesse Members


        #endregion public properties

        #region public methods

        /// <summary>
        /// Rate minus subsidy, e.g. a rate of 1000 and a subsidy of 160 give 840.
        /// </summary>
        public decimal GetGesamtbelastung()
        {
            return GetRate() - GetZuschuss();
        }

        /// <summary>
        /// The annuity engine runs over Sanierungskosten at Zinssatz for Laufzeit years, with
        /// half-yearly periods, 30/360 days and payment in arrears. The two zero arguments are the
        /// same in both engine calls of this class.
        /// </summary>
        public decimal GetRate()
        {
            AkEngineFoerderung engine = null;
            decimal rate = 0;
            engine = new AkEngineFoerderung(Sanierungskosten,
                0.0m,
                0.0m,
                Zinssatz,
                Periode.GetPeriode(Periode.ID_HalbJahr),
                ZinstageTyp.GetZinstageTyp(ZinstageTyp.Id_30360),
                Periode.GetPeriode(Periode.ID_HalbJahr),
                ZahlungsweiseTyp.GetZahlungsweiseTyp(ZahlungsweiseTyp.Nachschuessig),
                Laufzeit);
            rate = engine.GetRate();
            // The engine's per-period rate goes through Periode.Monatlich with the half-yearly
            // period, giving the figure the timeline labels as the monthly rate.
            rate = Periode.Monatlich(rate, Periode.GetPeriode(Periode.ID_HalbJahr));
            return rate;
        }

        #region IZeitlinie Members

        public Zeitlinie GetZeitlinie()
        {
            Zeitlinie zeitlinie = null;
            Zeitlinie.Monat beginnMonat = null;
            Zeitlinie.Monat endeMonat = null;
            zeitlinie = new Zeitlinie(Bezeichnung);
            beginnMonat = new Zeitlinie.Monat(Stichtag.Beratung.Fertigstellungsdatum);
            // The end month is inclusive: with Laufzeit 10 the range covers 120 months, from the
            // start month to 119 months later.
            endeMonat = beginnMonat.AddMonths(Laufzeit * 12 - 1);
            // The rate is entered as a negative value and the subsidy as a positive value over the
            // same months.
            zeitlinie.AddParameter(new Zeitlinie.Parameter("monatliche Rate", beginnMonat, endeMonat, -GetRate()));
            zeitlinie.AddParameter(new Zeitlinie.Parameter("monatlicher Zuschuss", beginnMonat, endeMonat, GetZuschuss()));
            return zeitlinie;
        }

        #endregion IZeitlinie Members

        /// <summary>
        /// Repeats the GetRate engine setup to obtain the monthly annuity, then picks the formula
        /// by CurrentFoerderArt.
        /// </summary>
        public decimal GetZuschuss()
        {
            decimal sanierungskosten = 0;
            decimal jahresZuschuss = 0;
            decimal annuitaet = 0;

            AkEngineFoerderung engine = null;
            sanierungskosten = Sanierungskosten;

            engine = new AkEngineFoerderung(sanierungskosten,
                0.0m,
                0.0m,
                Zinssatz,
                Periode.GetPeriode(Periode.ID_HalbJahr),
                ZinstageTyp.GetZinstageTyp(ZinstageTyp.Id_30360),
                Periode.GetPeriode(Periode.ID_HalbJahr),
                ZahlungsweiseTyp.GetZahlungsweiseTyp(ZahlungsweiseTyp.Nachschuessig),
                Laufzeit);
            annuitaet = engine.GetRate();
            annuitaet = Periode.Monatlich(annuitaet, Periode.GetPeriode(Periode.ID_HalbJahr));

            // For CurrentFoerderArt 1 the subsidy is half the monthly annuity. Otherwise it is the
            // cost times the fixed factor divided by 6, e.g. 100000 × 0.0096215 / 6 ≈ 160.36.
            if (CurrentFoerderArt == 1)
                jahresZuschuss = annuitaet / 2;
            else
                jahresZuschuss = sanierungskosten * 0.0096215m / 6;

            return jahresZuschuss;
        }

        public decimal GetZuschussDarlehen()
        {
            decimal zuschussDarlehen = 0.0m;
            // Rate times Zinssatz divided by 1200, e.g. a rate of 500 at 5 gives 500 × 5 / 1200 ≈
            // 2.08.
            zuschussDarlehen = GetRate() * Zinssatz / 1200;
            return zuschussDarlehen;
        }

        #endregion public methods
    }
}
