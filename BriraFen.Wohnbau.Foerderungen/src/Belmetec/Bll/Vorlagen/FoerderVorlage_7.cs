/*
 * Defines four funding templates. FoerderVorlage_28 only sets its own viewer and the group-housing
 * flag on top of FoerderVorlage_27. FoerderVorlage_7 is a loan whose amount the user enters, with
 * amounts above 19500 flagged as a broken rule; it is repaid at 2 % over 20 years in half-yearly
 * rates shown as monthly amounts. FoerderVorlage_13 and FoerderVorlage_26 compute that loan amount
 * instead from the entered area, the extension flag Zubau and the household size and existing area
 * in the Stichtag. Whichever Foerderhoehe applies feeds Darlehen, GetRateMtl, Raten and
 * GetZeitlinie of FoerderVorlage_7, so the amount rules alone decide the whole repayment schedule.
 */
namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen
{
    public class FoerderVorlage_28 : FoerderVorlage_27
    {
        public FoerderVorlage_28() : base()
        {
        }



        public override System.Type ViewerType
        {
            get { return typeof(Gui.Controls.ctlFoerderVorlage_19_100401); }
        }

        internal override bool Gruppenwohnbau
        {
            get { return true; }
        }
    }
}

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen
{
    using Bll = BriraFen.Wohnbau.Bll;
    using BriraFen.Wohnbau.Bll;

    public class FoerderVorlage_7 : Bll.FoerderVorlage, Bll.Interfaces.IZeitlinie, Bll.Interfaces.IPrintableRaten, Bll.Interfaces.IPrintableDarlehen
    {
        public FoerderVorlage_7() : base()
        { }
        #region public virtual Properties Overrides

        public override System.Type ViewerType
        {
            get { return typeof(Gui.Controls.ctlFoerderVorlage_6); }
        }

        /// <summary>
        /// Stored under section FoerderVorlage_7; with no entry the default 0 yields a zero loan
        /// and a zero rate.
        /// </summary>
        public virtual decimal Foerderhoehe
        {
            get { return System.Convert.ToDecimal(Context.GetString("FoerderVorlage_7", "Foerderhoehe", "0")); }

            set
            {
                Context.WriteString("FoerderVorlage_7", "Foerderhoehe", value.ToString());

                // The value is written before the check, so an amount above MaxFoerderhoehe is
                // kept and only flagged as broken rule MaxFoerderhoehe.
                BrokenRules.Assert("MaxFoerderhoehe",
                    string.Format("Die maximale Förderhöhe beträgt {0}.", Bll.Format.Betrag(MaxFoerderhoehe, 2)),
                    (value > MaxFoerderhoehe));
            }
        }

        #endregion

        #region IPrintable Members

        public Bll.Interfaces.IPrintableItem[] Darlehen
        {
            get
            {
                Bll.Interfaces.IPrintableItem[] l = null;

                l = new Bll.Interfaces.IPrintableItem[1];
                // The printed loan is the current Foerderhoehe, which the subclasses compute
                // rather than read from Context.
                l[0] = new Bll.PrintableItem(base.Bezeichnung, string.Empty, Foerderhoehe);

                return l;
            }
        }

        public Bll.Interfaces.IPrintableItem[] Raten
        {
            get
            {
                Bll.Interfaces.IPrintableItem[] l = null;

                System.Text.StringBuilder s = null;

                s = new System.Text.StringBuilder();
                s.Append(string.Format("\t{0} Jahre Laufzeit, {1} % Verzinsung", Laufzeit.ToString(), Bll.Format.Betrag(Zinssatz, 3)));

                l = new Bll.Interfaces.IPrintableItem[1];
                l[0] = new Bll.PrintableItem(base.Bezeichnung, s.ToString(), GetRateMtl());

                return l;
            }
        }

        #endregion

        #region Stichtag
        public Stichtage.FoerderStichtag_1 Stichtag
        {
            get { return (FoerderStichtag as Stichtage.FoerderStichtag_1); }
        }

        public decimal MaxFoerderhoehe
        {
            get { return 19500.0m; }
        }
        #endregion

        #region IZeitlinie Members

        public Zeitlinie GetZeitlinie()
        {
            Zeitlinie retval = null;

            Zeitlinie.Monat von = null;
            Zeitlinie.Monat bis = null;

            von = new Zeitlinie.Monat(Stichtag.Beratung.Fertigstellungsdatum);
            // 239 months after the first month gives 240 months inclusive, the 20 years of
            // Laufzeit; the rate is entered negative as an outgoing payment.
            bis = von.AddMonths(239);

            retval = new Zeitlinie(base.Bezeichnung);
            retval.AddParameter(new Zeitlinie.Parameter(Bezeichnung, von, bis, GetRateMtl() * -1));

            return retval;
        }

        #endregion


        #region private Methods

        public decimal GetRateMtl()
        {
            decimal retval = 0;
            Bll.AkEngineFoerderung rate = null;

            // The rate is computed on Foerderhoehe at Zinssatz over Laufzeit years, with half-year
            // periods, the Klm360 day-count type and payment in advance (Vorschuessig).
            // Periode.Monatlich then converts that half-yearly rate to a monthly one, using the
            // same half-year period.
            rate = new Bll.AkEngineFoerderung(Foerderhoehe, 0, 0, Zinssatz,
                Bll.Periode.GetPeriode(Bll.Periode.ID_HalbJahr),
                Bll.Kredit.ZinstageTyp.GetZinstageTyp(Bll.Kredit.ZinstageTyp.Id_Klm360),
                Bll.Periode.GetPeriode(Bll.Periode.ID_HalbJahr),
                Bll.Kredit.ZahlungsweiseTyp.GetZahlungsweiseTyp(Bll.Kredit.ZahlungsweiseTyp.Vorschuessig),
                System.Convert.ToDecimal(Laufzeit));

            retval = rate.GetRate();

            retval = Bll.Periode.Monatlich(retval, Bll.Periode.GetPeriode(Bll.Periode.ID_HalbJahr));

            return retval;
        }

        /// <summary>
        /// The fixed 2 % rate and 20-year term are used both in the rate calculation and in the
        /// Raten text.
        /// </summary>
        public decimal Zinssatz
        {
            get { return 2.0m; }
        }
        public int Laufzeit
        {
            get { return 20; }
        }

        #endregion

    }
}

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen
{
    public class FoerderVorlage_13 : FoerderVorlage_7
    {
        public FoerderVorlage_13() : base() { }

        #region public Properties
        public virtual decimal Nutzflaeche
        {
            // The entered area is stored under section FoerderVorlage, key Nutzflaeche; until one
            // is written it falls back to the Stichtag's area.
            get { decimal retval = 0; retval = System.Convert.ToDecimal(Context.GetString("FoerderVorlage", "Nutzflaeche", Stichtag.Nutzflaeche.ToString())); return retval; }
            set { Context.WriteString("FoerderVorlage", "Nutzflaeche", value.ToString()); }
        }

        public bool Zubau
        {
            get { return System.Convert.ToBoolean(Context.GetString("FoerderVorlage", "Zubau", "false")); }
            set { Context.WriteString("FoerderVorlage", "Zubau", value.ToString()); }
        }
        #endregion

        public override System.Type ViewerType
        {
            get { return typeof(Gui.Controls.ctlFoerderVorlage_13); }
        }

        /// <summary>
        /// Only the getter is overridden. The inherited setter still writes to Context and checks
        /// the maximum, but the value read here is always computed from area, persons and Zubau.
        /// </summary>
        public override decimal Foerderhoehe
        {
            get
            {
                if (Zubau == false)
                {
                    return GetFoerdersatzOhneZubau();
                }
                else
                {
                    return GetFoerdersatzMitZubau();
                }
            }
        }

        private decimal GetFoerdersatzMitZubau()
        {
            decimal retval = 0;

            decimal FoerderbareNutzflaeche = 0;
            decimal GesamtNutzflaeche = 0;
            decimal NutzflaecheZubau = 0;

            int Anzahl10m2Zubau = 0;

            if (Nutzflaeche > 0)
            {
                #region Bestimmung der Nutzflächen
                // FoerderbareNutzflaeche
                if (Stichtag.Personen <= 2)
                {
                    // Up to two persons the eligible area is the entered area minus 40, or 60
                    // above 100 m². From three persons it is 100 plus 10 per further person, at
                    // most 130.
                    if (Nutzflaeche > 100)
                    {
                        FoerderbareNutzflaeche = 60;
                    }
                    else
                    {
                        FoerderbareNutzflaeche = Nutzflaeche - 40;
                    }
                }
                else
                {
                    FoerderbareNutzflaeche = 100 + ((Stichtag.Personen - 2) * 10);

                    if (FoerderbareNutzflaeche > 130)
                    {
                        FoerderbareNutzflaeche = 130;
                    }
                }

                // GesamtNutzflaeche
                GesamtNutzflaeche = Nutzflaeche + Stichtag.Nutzflaeche;
                // The extension counts only up to the eligible area. With 4 persons the limit is
                // 120; existing 70 plus extension 60 is 130 > 120, so 120 - 70 = 50 m² count.
                if (GesamtNutzflaeche > FoerderbareNutzflaeche)
                {
                    NutzflaecheZubau = FoerderbareNutzflaeche - Stichtag.Nutzflaeche;
                }
                else
                {
                    NutzflaecheZubau = GesamtNutzflaeche - Stichtag.Nutzflaeche;
                }
                #endregion

                if (NutzflaecheZubau > 0)
                {
                    #region Ermittlung der Förderhöhe
                    // Fixed steps of 3000, 4500 and 6000 up to 40 m², then 1500 per full 10 m²
                    // above 40, truncated by the int cast. 50 m² gives (50 - 40) / 10 = 1 step, so
                    // 7500, and 59 m² also gives 7500.
                    if (NutzflaecheZubau <= 20)
                    {
                        retval = 3000.0m;
                    }
                    else if (NutzflaecheZubau <= 30)
                    {
                        retval = 4500.0m;
                    }
                    else if (NutzflaecheZubau <= 40)
                    {
                        retval = 6000.0m;
                    }
                    else
                    {
                        Anzahl10m2Zubau = (int)((NutzflaecheZubau - 40) / 10);

                        retval = (Anzahl10m2Zubau * 1500) + 6000;
                    }
                    #endregion
                }
            }

            // A result of 0 is recorded as broken rule Foerdersatz but still returned. This
            // happens when no area is entered or the existing area already reaches the eligible
            // limit.
            BrokenRules.Assert("Foerdersatz", "Förderung mit der Höhe 0 ist ungültig!", retval == 0);

            return retval;
        }

        private decimal GetFoerdersatzOhneZubau()
        {
            decimal retval = 0;

            decimal FoerderbareNutzflaeche = 0;

            int Anzahl10m2 = 0;

            if (Nutzflaeche > 0)
            {
                #region Bestimmung der Nutzflächen
                // Small areas use the same fixed steps as the extension; above 40 m² the amount
                // comes from the counted area minus 40 instead.
                if (Nutzflaeche <= 20)
                {
                    retval = 3000.0m;
                }
                else if (Nutzflaeche <= 30)
                {
                    retval = 4500.0m;
                }
                else if (Nutzflaeche <= 40)
                {
                    retval = 6000.0m;
                }
                else
                {
                    #region Ermittlung der FoerderbareNutzflaeche
                    // Up to two persons the counted area is the entered area minus 40, or 60 above
                    // 100 m².
                    if (Stichtag.Personen <= 2)
                    {
                        if (Nutzflaeche > 100)
                        {
                            FoerderbareNutzflaeche = 100 - 40;
                        }
                        else
                        {
                            FoerderbareNutzflaeche = Nutzflaeche - 40;
                        }
                    }
                    else
                    {
                        // More than five persons exceed 130, and the counted area is then fixed at
                        // 90 (130 - 40) whatever area was entered. Otherwise the smaller of
                        // entered and eligible area, minus 40, counts. Example: area 85 with 3
                        // persons gives min(85, 110) - 40 = 45, so 4 full steps and 6000 + 6000 =
                        // 12000.
                        FoerderbareNutzflaeche = 100 + ((Stichtag.Personen - 2) * 10);

                        if (FoerderbareNutzflaeche > 130)
                        {
                            FoerderbareNutzflaeche = 90;
                        }
                        else
                        {
                            FoerderbareNutzflaeche = System.Math.Min(Nutzflaeche, FoerderbareNutzflaeche) - 40;
                        }
                    }

                    Anzahl10m2 = (int)(FoerderbareNutzflaeche / 10);

                    retval = (Anzahl10m2 * 1500) + 6000;
                    #endregion
                }
                #endregion
            }

            BrokenRules.Assert("Foerdersatz", "Förderung mit der Höhe 0 ist ungültig!", retval == 0);

            return retval;
        }

    }
}

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen
{
    public class FoerderVorlage_26 : FoerderVorlage_13
    {
        public FoerderVorlage_26() : base() { }

        /// <summary>
        /// The eligible area depends on household size alone: 0 with no persons, 100 for one or
        /// two, plus 10 for each further person, capped at MaxFoerderbareNutzflaeche. Four persons
        /// give 120; six give 140, capped to 130.
        /// </summary>
        public decimal FoerderbareNutzflaeche
        {
            get
            {
                decimal s = 0;

                if (Stichtag.Personen > 0)
                {
                    s = 100.0m;
                }

                if (Stichtag.Personen > 2)
                {
                    s = s + 10.0m * (Stichtag.Personen - 2);
                }

                if (s > MaxFoerderbareNutzflaeche)
                {
                    s = MaxFoerderbareNutzflaeche;
                }

                return s;
            }
        }

        /// <summary>
        /// This repeats the FoerderVorlage_13 getter because those calculation methods are private
        /// and not virtual; without it the base getter would call the base methods, not the ones
        /// below.
        /// </summary>
        public override decimal Foerderhoehe
        {
            get
            {
                if (Zubau == false)
                {
                    return GetFoerdersatzOhneZubau();
                }
                else
                {
                    return GetFoerdersatzMitZubau();
                }
            }
        }

        public decimal MaxFoerderbareNutzflaeche
        {
            get { return 130.0m; }
        }

        public override decimal Nutzflaeche
        {
            // The default here is 0, not the Stichtag's area, so without an entry both
            // calculations return 0 and raise the Foerdersatz rule.
            get { decimal retval = 0; retval = System.Convert.ToDecimal(Context.GetString("FoerderVorlage", "Nutzflaeche", "0.0")); return retval; }
            set { Context.WriteString("FoerderVorlage", "Nutzflaeche", value.ToString()); }
        }


        private decimal GetFoerdersatzMitZubau()
        {
            decimal SaNbar = 0;
            decimal Foerdersatz = 0;
            decimal SaN = 0;
            decimal SZ = 0;
            decimal Anzahl10m2Zubau = 0;

            // SaNbar
            if (Stichtag.Personen <= 2)
            {
                // The extension is capped at 100 m² for up to two persons and at 130 m² otherwise,
                // apart from MaxFoerderbareNutzflaeche.
                SaNbar = 100.0m;
            }
            else
            {
                SaNbar = 130.0m;
            }


            decimal NutzflaecheZubau = Nutzflaeche;
            if (NutzflaecheZubau > SaNbar)
            {
                NutzflaecheZubau = SaNbar;
            }

            // SZ
            SZ = FoerderbareNutzflaeche - Stichtag.Nutzflaeche;
            // The counted extension is the smaller of the room left below the eligible area and
            // the capped extension. For 3 persons, existing 70 m² and extension 50 m², that is
            // min(110 - 70, 50) = 40.
            if (NutzflaecheZubau < SZ)
            {
                SZ = NutzflaecheZubau;
            }

            if (SZ > 0.0m)
            {
                #region Förderhöhe lt. Richtlinien
                Foerdersatz = 3000.0m;
                // 3000 covers the first 20 m², and each started further 10 m² adds 1500, rounded
                // up by the remainder test. 40 m² gives 20 / 10 = 2 steps, so 6000; 35 m² gives 1
                // step plus 1 for the remainder, also 6000.
                if (SZ > 20.0m)
                {
                    SaN = SZ - 20.0m;

                    Anzahl10m2Zubau = SaN / 10;
                    Anzahl10m2Zubau = decimal.Truncate(Anzahl10m2Zubau);

                    if (SaN % 10 != 0)
                    {
                        Anzahl10m2Zubau = Anzahl10m2Zubau + 1;
                    }

                    Foerdersatz = Foerdersatz + (Anzahl10m2Zubau * 1500.0m);
                }
                #endregion
            }

            // If the existing area already fills the eligible area, SZ is not positive and the 0
            // result is flagged.
            BrokenRules.Assert("Foerdersatz", "Förderung mit der Höhe 0 ist ungültig!", Foerdersatz == 0);

            return Foerdersatz;
        }

        private decimal GetFoerdersatzOhneZubau()
        {
            decimal Foerdersatz = 0;
            decimal SaNZ = 0;
            decimal SaN = 0;

            decimal Anzahl10m2 = 0;

            if (Nutzflaeche > 0)
            {
                // Basisbetrag
                Foerdersatz = 3000.0m;

                #region Bestimmung der Nutzflächen
                // Nutzfläche
                SaNZ = Nutzflaeche;

                // The counted area is capped at 100 m² for up to two persons and at 130 m²
                // otherwise.
                if (Stichtag.Personen <= 2)
                {
                    if (Nutzflaeche > 100.0m)
                    {
                        SaNZ = 100.0m;
                    }
                }
                else
                {
                    if (Nutzflaeche > 130.0m)
                    {
                        SaNZ = 130.0m;
                    }
                }
                #endregion

                #region Ermittlung der Anzahl 10 m2
                // Nutzfläche - Basis-Nutzfläche
                SaN = SaNZ - 20.0m;

                Anzahl10m2 = SaN / 10;
                Anzahl10m2 = decimal.Truncate(Anzahl10m2);

                // Started 10 m² steps are rounded up only for a positive remainder. Area 85 gives
                // 65, which is 6 full steps plus 1, so 3000 + 7 · 1500 = 13500.
                if (SaN > 0 && SaN % 10 != 0)
                {
                    Anzahl10m2 = Anzahl10m2 + 1;
                }
                #endregion

                Foerdersatz = Foerdersatz + (Anzahl10m2 * 1500.0m);
            }

            BrokenRules.Assert("Foerdersatz", "Förderung mit der Höhe 0 ist ungültig!", Foerdersatz == 0);

            return Foerdersatz;
        }

    }
}
