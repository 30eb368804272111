/*
 * Extends the inherited template with shower (Dusche), Gasheizung and Gasdurchlauferhitzer
 * amounts, and adds a separate term for disability measures. Every input is stored as a string in
 * Context under the section "FoerderVorlage_20". Monthly rates come from AkEngineFoerderung on a
 * half-yearly, 30/360, in-arrears schedule and are then converted to monthly. Each monthly subsidy
 * is a yearly percentage of an amount divided by 12. GetSummeRaten and GetSummeZuschuesse add the
 * inherited items to the new ones, GetBelastung subtracts the two sums, and Zuschuesse prints the
 * subsidy sum as one item.
 */
using System;
using System.Collections;
using System.Text;

using BriraFen.Wohnbau.Bll.Interfaces;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{

    /// <summary>
    /// Laufzeit, Zinssatz, mfbCol and the other GetRate…/GetZuschuss… members are inherited, so
    /// changing them in the base chain changes the sums overridden here.
    /// </summary>
    public class FoerderVorlage_20 : FoerderVorlage_12
    {
        #region Construction
        public FoerderVorlage_20()
        {}
        #endregion

        #region Public Properties

        public ArrayList ArtFoerderungGasdurchlauferhitzer
        {
            get
            {
                ArrayList alArt = null;

                // A new list is built on every call; the values 0 and 1 are the codes that
                // CurrentArtGasdurchlauferhitzer stores.
                alArt = new ArrayList();
                alArt.Add(new TextValuePair("Austausch", 0));
                alArt.Add(new TextValuePair("Umtausch", 1));

                return alArt;
            }
        }

        public ArrayList ArtGasheizung
        {
            get
            {
                ArrayList alArt = null;

                alArt = new ArrayList();
                // The codes 0, 1 and 2 must match the case labels in GetZuschussGasheizung, which
                // switches on CurrentArtGasheizung; the text is only for display.
                alArt.Add(new TextValuePair("Zentralheizung", 0));
                alArt.Add(new TextValuePair("Einzelofen", 1));
                alArt.Add(new TextValuePair("Fernwärmeanschluss und Gasbrennwerttechnik", 2));

                return alArt;
            }
        }

        public decimal DuscheBetrag
        {
            // The value is written with Convert.ToString and read back with Convert.ToDecimal,
            // both in the current culture, so the round trip depends on that culture staying the
            // same; a missing key reads as 0.
            get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_20", "DuscheBetrag", "0")); }
            set { Context.WriteString("FoerderVorlage_20", "DuscheBetrag", Convert.ToString(value)); }
        }

        public int CurrentArtGasdurchlauferhitzer
        {
            get { return Convert.ToInt32(Context.GetString("FoerderVorlage_20", "CurrentArtGasdurchlauferhitzer", "0")); }
            set { Context.WriteString("FoerderVorlage_20", "CurrentArtGasdurchlauferhitzer", Convert.ToString(value)); }
        }

        public int CurrentArtGasheizung
        {
            get { return Convert.ToInt32(Context.GetString("FoerderVorlage_20", "CurrentArtGasheizung", "0")); }
            set { Context.WriteString("FoerderVorlage_20", "CurrentArtGasheizung", Convert.ToString(value)); }
        }

        public int CurrentDEGasheizung
        {
            // GetSummeZuschuesse adds GetZuschussGasheizung only while this is 0; any other stored
            // value leaves the Gasheizung subsidy out of the sum.
            get { return Convert.ToInt32(Context.GetString("FoerderVorlage_20", "CurrentDEGasheizung", "0")); }
            set { Context.WriteString("FoerderVorlage_20", "CurrentDEGasheizung", Convert.ToString(value)); }
        }
        
        
        public decimal GasdurchlauferhitzerBetrag
        {
            get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_20", "GasdurchlauferhitzerBetrag", "0")); }
            set { Context.WriteString("FoerderVorlage_20", "GasdurchlauferhitzerBetrag", Convert.ToString(value)); }
        }

        public decimal GasheizungBetrag
        {
            get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_20", "GasheizungBetrag", "0")); }
            set { Context.WriteString("FoerderVorlage_20", "GasheizungBetrag", Convert.ToString(value)); }
        }

        internal FoerderStichtag_1.MaxFoerderBetrag.Collection MaxFoerderbetraege
        {
            get
            {
                // Built once and cached in the inherited mfbCol field; the ids are 0 to 3, and the
                // amounts are either per-m² rates or fixed caps, as the texts show.
                if (mfbCol == null)
                {
                    mfbCol = new FoerderStichtag_1.MaxFoerderBetrag.Collection();
                    mfbCol.Add(new FoerderStichtag_1.MaxFoerderBetrag(0, "250,-- pro m² Kleinwohnungen 22 - 40 m²", 250.0M));
                    mfbCol.Add(new FoerderStichtag_1.MaxFoerderBetrag(1, "12.000,-- Höchstgrenze", 12000.0M));
                    mfbCol.Add(new FoerderStichtag_1.MaxFoerderBetrag(2, "24.000,-- Wohnungszusammenlegung", 24000.0M));
                    mfbCol.Add(new FoerderStichtag_1.MaxFoerderBetrag(3, "620,-- pro m² Beseitigung Substandard", 620.0M));
                }
                return mfbCol;
            }
        }

        public int LaufzeitBehMassnahmen
        {
            // Defaults to 10 when nothing has been stored yet.
            get { return Convert.ToInt32(Context.GetString("FoerderVorlage_20", "LaufzeitBehMassnahmen", "10")); }
            set
            {
                // The value is written before the check runs, so a term other than 10 or 15 is
                // still stored.
                Context.WriteString("FoerderVorlage_20", "LaufzeitBehMassnahmen", Convert.ToString(value));
                // The condition is true exactly when the term is neither 10 nor 15.
                BrokenRules.Assert("BmUngueltigeLaufzeit", "Die Laufzeit des Darlehens kann nur 10 oder 15 Jahre betragen!", (value != 10) && (value != 15));
            }
        }

        #endregion

        #region User Interface Properties

        public FoerderStichtag_3 Stichtag
        {
            // The as cast yields null when the inherited FoerderStichtag is not a
            // FoerderStichtag_3.
            get { return FoerderStichtag as FoerderStichtag_3; }
        }

        public override Type ViewerType
        {
            get { return typeof(ctlFoerderVorlage_20_090101); }
        }

        public override IPrintableItem[] Zuschuesse
        {
            get
            {
                IPrintableItem[] p = null;
                PrintableItem pi = null;
                StringBuilder sb = null;

                sb = new StringBuilder();

                // One item when the subsidy sum is positive, otherwise an empty array, so nothing
                // is printed for zero; the sum is computed a second time for the item's amount.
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

        public override Decimal GetBelastung()
        {
            // Can be negative when the monthly subsidies exceed the monthly rates.
            return GetSummeRaten() - GetSummeZuschuesse();
        }

        public Decimal GetEinmalzuschussGasheizung()
        {

            // A one-off 30 percent of GasheizungBetrag, e.g. 10000 gives 3000; it is not part of
            // GetSummeZuschuesse.
            return (GasheizungBetrag * 30M / 100M);
        }

        public Decimal GetRateDuscheEinbau()
        {
            Decimal dRate = 0.0M;
            AkEngineFoerderung akeFoerderung = null;

            // The loan amount is DuscheBetrag, with both additional amounts 0, the inherited rate
            // and term, half-yearly periods, 30/360 day count and payment in arrears.
            akeFoerderung = new AkEngineFoerderung(DuscheBetrag,
                                                   0.0M,
                                                   0.0M,
                                                   Zinssatz,
                                                   //Halbjahr
                                                   Periode.GetPeriode(Periode.ID_HalbJahr),
                                                   //30/360
                                                   BriraFen.Wohnbau.Bll.Kredit.ZinstageTyp.GetZinstageTyp(BriraFen.Wohnbau.Bll.Kredit.ZinstageTyp.Id_30360),
                                                   //Halbjahr
                                                   Periode.GetPeriode(Periode.ID_HalbJahr),
                                                   //nachschüssig
                                                   BriraFen.Wohnbau.Bll.Kredit.ZahlungsweiseTyp.GetZahlungsweiseTyp(BriraFen.Wohnbau.Bll.Kredit.ZahlungsweiseTyp.Nachschuessig),
                                                   Laufzeit
                                                   );

            dRate = akeFoerderung.GetRate();
            // The engine returns a half-yearly rate; Periode.Monatlich converts it to the monthly
            // figure used in GetSummeRaten.
            dRate = Periode.Monatlich(dRate, Periode.GetPeriode(Periode.ID_HalbJahr));
            return dRate;
        }

        public Decimal GetRateGasheizung()
        {
            Decimal dRate = 0.0M;
            AkEngineFoerderung akeFoerderung = null;

            // Uses the same schedule as GetRateDuscheEinbau, with GasheizungBetrag as the loan
            // amount.
            akeFoerderung = new AkEngineFoerderung(GasheizungBetrag,
                                                    0.0M,
                                                    0.0M,
                                                    Zinssatz,
                                                    //Halbjahr
                                                    Periode.GetPeriode(Periode.ID_HalbJahr),
                                                    //30/360
                                                    BriraFen.Wohnbau.Bll.Kredit.ZinstageTyp.GetZinstageTyp(BriraFen.Wohnbau.Bll.Kredit.ZinstageTyp.Id_30360),
                                                    //Halbjahr
                                                    Periode.GetPeriode(Periode.ID_HalbJahr),
                                                    //nachschüssig
                                                    BriraFen.Wohnbau.Bll.Kredit.ZahlungsweiseTyp.GetZahlungsweiseTyp(BriraFen.Wohnbau.Bll.Kredit.ZahlungsweiseTyp.Nachschuessig),
                                                    Laufzeit
                                                    );

            dRate = akeFoerderung.GetRate();
            dRate = Periode.Monatlich(dRate, Periode.GetPeriode(Periode.ID_HalbJahr));
            return dRate;
        }

        public override Decimal GetSummeRaten()
        {
            Decimal dRate = 0.0M;

            dRate = GetRateHeizung();
            dRate += GetRateBadEinbau();
            dRate += GetRateWCEinbau();
            dRate += GetRateDuscheEinbau();
            dRate += GetRateSchallfenster();
            dRate += GetRateWaermeschutzfenster();
            dRate += GetRateSonstigeMassnahmen();
            dRate += GetRateBehindertenMassnahme();
            // The Gasheizung rate is added whatever CurrentDEGasheizung holds; only the subsidy
            // depends on it.
            dRate += GetRateGasheizung();

            return dRate;
        }

        public override Decimal GetSummeZuschuesse()
        {
            Decimal dZuschuesse = 0.0M;

            dZuschuesse = GetZuschussHeizung();
            dZuschuesse += GetZuschussBad();
            dZuschuesse += GetZuschussWC();
            dZuschuesse += GetZuschussDusche();
            dZuschuesse += GetZuschussSchallschutzfenster();
            dZuschuesse += GetZuschussWaermeschutzfenster();
            dZuschuesse += GetZuschussSonstigeMassnahmen();
            dZuschuesse += GetZuschussBehindertenMassnahmen();

            //Gasheizung
            if (CurrentDEGasheizung == 0)
            {
                // Reached only when CurrentDEGasheizung is 0.
                dZuschuesse += GetZuschussGasheizung();
            }

            return dZuschuesse;
        }

        public override Decimal GetZuschussBehindertenMassnahmen()
        {
            decimal output = new decimal(0);
            decimal zuschuss = new decimal(0.00);
            
            // Any value other than 0 returns 0.
            if (CurrentDEBehindertenMassnahmen == 0)
            {
                // The yearly percentage is 10 for a 10-year LaufzeitBehMassnahmen and 6 for any
                // other term.
                output = LaufzeitBehMassnahmen == 10 ? 10.0M : 6.0M;
                // The yearly amount is divided by 12, e.g. Behindertenmassnahmen 12000 over 10
                // years gives 12000 * 10 / 100 / 12 = 100 per month.
                zuschuss = (Behindertenmassnahmen * output) / 100M / 12.0M;
            }

            return zuschuss;
        }

        /// <summary>
        /// Dusche Zuschuss
        /// </summary>
        public Decimal GetZuschussDusche()
        {
            // Uses 2 percent for a 10-year Laufzeit and 3 percent for any other, per month; e.g.
            // DuscheBetrag 6000 over 10 years gives 6000 * 2 / 100 / 12 = 10.
            return (DuscheBetrag * (Laufzeit == 10 ? 2.0M : 3.0M)) / 100.0M / 12.0M;
        }

        /// <summary>
        /// Gasheizung Zuschuss
        /// </summary>
        public Decimal GetZuschussGasheizung()
        {
            decimal prozent = new decimal(0);
            decimal zuschuss = new decimal(0);
            // A code outside 0 to 2 matches no case, leaves prozent at 0 and so gives no subsidy.
            switch (CurrentArtGasheizung)
            {
                    //Zentralheizung
                case 0:
                    // Uses 7 percent when Laufzeit is exactly 5 and 4 percent for any other term.
                    prozent = Laufzeit == 5 ? 7.0M : 4.0M;
                    break;
                    //Einzelofen
                case 1:
                    prozent = Laufzeit == 5 ? 3.0M : 2.0M;
                    break;
                    //Fernwärme
                case 2:
                    // This rate is fixed and ignores Laufzeit.
                    prozent = 3.27M;
                    break;
            }

            // For example, GasheizungBetrag 20000 with code 0 and Laufzeit 5 gives 20000 * 7 / 100
            // / 12 = 116.666… per month.
            zuschuss = (GasheizungBetrag * prozent) / 100.0M / 12.0M;

            return zuschuss;
        }
        #endregion
    }
}
