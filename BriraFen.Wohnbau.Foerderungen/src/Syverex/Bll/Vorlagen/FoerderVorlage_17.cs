/*
 * Extends FoerderVorlage_9 with a bank loan amount and an annuity subsidy on it. The monthly total
 * burden is the loan's half-yearly annuity, converted to a monthly figure, minus a flat 6 %
 * subsidy. The class also supplies its own income-limit table, viewer control and a 15-year
 * schedule of three 60-month periods starting at completion. All payment figures are 0 unless the
 * inherited GetsAnnuitaetenzuschuss flag is set.
 */
using System;
using System.Text;
using System.Drawing.Printing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Bll;
using static BriraFen.Wohnbau.Bll.Kredit;
using BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Utility;
using EinkommenCollection = BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage.EinkommenCollection;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
    /// <summary>
    /// 090101 2%-3%-0%
    /// </summary>
    public class FoerderVorlage_17 : FoerderVorlage_9
    {
        public FoerderVorlage_17()
        {
        }
        #region Properties
        public decimal Bankdarlehen
        {
            get
            {
                // The amount is kept as text in the Context, and an empty store yields 0.
                // Convert.ToDecimal throws FormatException for non-numeric text, and writing and
                // reading both use the current culture's number format.
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_23", "Bankdarlehen", "0"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_23", "Bankdarlehen", value.ToString());
            }
        }
        public override EinkommenCollection EinkommenCol
        {
            get
            {
                if (einkommenCol == null)
                {
                    // Built once and cached: the products give 3700 for the constructor and limits
                    // of 33700, 50210, 56810 and 63420 for items 1 to 4.
                    einkommenCol = new EinkommenCollection(3.7M * 1000);
                    einkommenCol.Add(new EinkommenGrenzeItem(1, 33.7M * 1000));
                    einkommenCol.Add(new EinkommenGrenzeItem(2, 50.21M * 1000));
                    einkommenCol.Add(new EinkommenGrenzeItem(3, 56.81M * 1000));
                    einkommenCol.Add(new EinkommenGrenzeItem(4, 63.42M * 1000));
                }
                return einkommenCol;
            }
        }
        public FoerderStichtag_3 Stichtag_3
        {
            get
            {
                return FoerderStichtag as FoerderStichtag_3;
            }
        }
        public override Type ViewerType
        {
            get
            {
                return typeof(ctlFoerderVorlage_17_090101);
            }
        }
        #endregion
        #region Methods
        public override Konditionen ZinsenUndRaten
        {
            get
            {
                Zeitlinie.Monat von = null;
                Zeitlinie.Monat bis = null;

                von = new Zeitlinie.Monat(Beratung.Fertigstellungsdatum);
                zinsenUndRaten = new Konditionen();
                // The schedule has three consecutive 60-month blocks, 180 months in all; 8.3333M /
                // 100 = 0.083333.
                bis = von.AddMonths(59);
                zinsenUndRaten.Add(new DarlehenZuschussKondition((8.3333M / 100), von, bis, "monatliche Rate 0%, Zinsen 6%"));
                von = bis.AddMonths(1);
                bis = von.AddMonths(59);
                zinsenUndRaten.Add(new DarlehenZuschussKondition((25.0M / 100), von, bis, "monatliche Rate 2%, Zinsen 3%"));
                von = bis.AddMonths(1);
                bis = von.AddMonths(59);
                zinsenUndRaten.Add(new DarlehenZuschussKondition((24.83M / 100), von, bis, "monatliche Rate 2%, Zinsen 0%"));
                return zinsenUndRaten;
            }
        }
        /// <summary>
        /// Diese Methode gibt den Annuitaetenzuschuss (in monatlichen Mitteln) pro Monat zurück.
        /// Berechnet auf Basis des Bankdarlehens.
        /// </summary>
        /// <returns></returns>
        public override decimal GetAnnuitaetenZuschuss()
        {
            decimal iZuschuss = 0M;
            decimal darlehen = 0M;

            darlehen = Bankdarlehen;
            // Example: a Bankdarlehen of 120000 gives 120000 × 6 / 100 / 12 = 600 per month; with
            // the flag off or no loan the result is 0.
            if (GetsAnnuitaetenzuschuss && darlehen > 0)
            {
                //Der Zuschuss wird immer von 6% "gerechnet"
                iZuschuss = darlehen * 6 / 100 / 12;
            }
            return iZuschuss;
        }
        public override decimal GetMtlGesamtbelastung()
        {
            // With GetsAnnuitaetenzuschuss off both terms are 0, so the burden is 0; otherwise it
            // is the monthly loan rate less the subsidy.
            return GetRueckzahlungFinanzTyp() - GetAnnuitaetenZuschuss();
        }
        public override decimal GetRueckzahlungFinanzTyp()
        {
            decimal iRueckzahlung = 0M;
            AkEngineFoerderung ak = null;

            if (GetsAnnuitaetenzuschuss)
            {
                // The engine gets the Bankdarlehen, the inherited ZinsenProzent and Laufzeit,
                // half-yearly periods, a 30/360 day count and payment in arrears.
                // Periode.Monatlich then converts the rate it returns from the half-year period to
                // a monthly figure.
                ak = new AkEngineFoerderung
                    (
                    Bankdarlehen,
                    0, 0, ZinsenProzent,
                    Periode.GetPeriode(Periode.ID_HalbJahr),
                    ZinstageTyp.GetZinstageTyp(ZinstageTyp.Id_30360),
                    Periode.GetPeriode(Periode.ID_HalbJahr), ZahlungsweiseTyp.GetZahlungsweiseTyp(ZahlungsweiseTyp.Nachschuessig),
                    Laufzeit
                    );

                iRueckzahlung = ak.GetRate();
                iRueckzahlung = Periode.Monatlich(iRueckzahlung, Periode.GetPeriode(Periode.ID_HalbJahr));
            }

            return iRueckzahlung;
        }
        #endregion
    }
}
