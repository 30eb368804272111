/*
 * Holds an eco-subsidy form's checkbox answers and two selected class numbers as strings in the
 * shared Context store, and turns them into eco points. Each property reads and writes its value
 * directly through Context on every access, so nothing is cached on the instance and every
 * calculation reflects the latest stored answer. CalculateOekoPunkte adds the energy-measure
 * points, which are looked up in the Stichtag's energy table using CurrentLek.
 * CalculateOekoPunkteSonstiges adds the other-measure points, which are looked up in a second
 * table using CurrentOekokennzahl. OekoPunkte then combines the two sums, counting only a third of
 * the second one.
 */
namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen
{
    using BriraFen.Wohnbau.Bll;
    using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage;
    using System;

    /// <summary>
    /// Overrides the base form's fixed surcharge and point total; all other state lives in the
    /// inherited Context and FoerderStichtag.
    /// </summary>
    public class OekoVorlage_2 : OekoVorlage
    {
        public OekoVorlage_2()
        {
        }

        /// <summary>
        /// The as-cast yields null when the inherited FoerderStichtag is not a FoerderStichtag_2.
        /// Both point calculations dereference it as soon as any flag is set, so such a form must
        /// be tied to a FoerderStichtag_2 before points are read.
        /// </summary>
        public FoerderStichtag_2 Stichtag
        {
            get
            {
                return base.FoerderStichtag as FoerderStichtag_2;
            }
        }

        /// <summary>
        /// Each flag is persisted through value.ToString(), which writes True or False.
        /// Convert.ToBoolean parses that back case-insensitively, and an absent entry falls back to
        /// false. Any other stored text makes the getter throw a FormatException.
        /// </summary>
        public bool GebaeudeLEK
        {
            get
            {
                return Convert.ToBoolean(base.Context.GetString("FoerderVorlage_1", "GebaeudeLEK", "false"));
            }
            set
            {
                base.Context.WriteString("FoerderVorlage_1", "GebaeudeLEK", value.ToString());
            }
        }

        public bool Biomasse
        {
            get
            {
                return Convert.ToBoolean(base.Context.GetString("FoerderVorlage_1", "Biomasse", "false"));
            }
            set
            {
                base.Context.WriteString("FoerderVorlage_1", "Biomasse", value.ToString());
            }
        }

        public bool Fernwaerme
        {
            get
            {
                return Convert.ToBoolean(base.Context.GetString("FoerderVorlage_1", "Fernwaerme", "false"));
            }
            set
            {
                base.Context.WriteString("FoerderVorlage_1", "Fernwaerme", value.ToString());
            }
        }

        public bool Waermepumpe
        {
            get
            {
                return Convert.ToBoolean(base.Context.GetString("FoerderVorlage_1", "Waermepumpe", "false"));
            }
            set
            {
                base.Context.WriteString("FoerderVorlage_1", "Waermepumpe", value.ToString());
            }
        }

        public bool Solaranlage
        {
            get
            {
                return Convert.ToBoolean(base.Context.GetString("FoerderVorlage_1", "Solaranlage", "false"));
            }
            set
            {
                base.Context.WriteString("FoerderVorlage_1", "Solaranlage", value.ToString());
            }
        }

        /// <summary>
        /// Unlike the other flags, this one is stored in section FoerderVorlage rather than
        /// FoerderVorlage_1. Moving it would change where existing saved answers are found.
        /// </summary>
        public bool PassivSolarenergie
        {
            get
            {
                return Convert.ToBoolean(base.Context.GetString("FoerderVorlage", "PassivSolarenergie", "false"));
            }
            set
            {
                base.Context.WriteString("FoerderVorlage", "PassivSolarenergie", value.ToString());
            }
        }

        public bool Wohnraumlueftung
        {
            get
            {
                return Convert.ToBoolean(base.Context.GetString("FoerderVorlage_1", "Wohnraumlueftung", "false"));
            }
            set
            {
                base.Context.WriteString("FoerderVorlage_1", "Wohnraumlueftung", value.ToString());
            }
        }

        /// <summary>
        /// The property name differs from its storage key, which is Gebaeude in FoerderVorlage_1.
        /// Renaming either side would therefore not carry over saved values.
        /// </summary>
        public bool GebaeudeOl3l
        {
            get
            {
                return Convert.ToBoolean(base.Context.GetString("FoerderVorlage_1", "Gebaeude", "false"));
            }
            set
            {
                base.Context.WriteString("FoerderVorlage_1", "Gebaeude", value.ToString());
            }
        }

        public bool Regenwasser
        {
            get
            {
                return Convert.ToBoolean(base.Context.GetString("FoerderVorlage_1", "Regenwasser", "false"));
            }
            set
            {
                base.Context.WriteString("FoerderVorlage_1", "Regenwasser", value.ToString());
            }
        }

        public bool Bodenversiegelung
        {
            get
            {
                return Convert.ToBoolean(base.Context.GetString("FoerderVorlage_1", "Bodenversiegelung", "false"));
            }
            set
            {
                base.Context.WriteString("FoerderVorlage_1", "Bodenversiegelung", value.ToString());
            }
        }

        public bool Wassereinsparung
        {
            get
            {
                return Convert.ToBoolean(base.Context.GetString("FoerderVorlage_1", "Wassereinsparung", "false"));
            }
            set
            {
                base.Context.WriteString("FoerderVorlage_1", "Wassereinsparung", value.ToString());
            }
        }

        public bool Dachbegruenung
        {
            get
            {
                return Convert.ToBoolean(base.Context.GetString("FoerderVorlage_1", "Dachbegruenung", "false"));
            }
            set
            {
                base.Context.WriteString("FoerderVorlage_1", "Dachbegruenung", value.ToString());
            }
        }

        public bool Buchhaltung
        {
            get
            {
                return Convert.ToBoolean(base.Context.GetString("FoerderVorlage_1", "Buchhaltung", "false"));
            }
            set
            {
                base.Context.WriteString("FoerderVorlage_1", "Buchhaltung", value.ToString());
            }
        }

        public bool Abluftanlage
        {
            get
            {
                return Convert.ToBoolean(base.Context.GetString("FoerderVorlage_1", "Abluftanlage", "false"));
            }
            set
            {
                base.Context.WriteString("FoerderVorlage_1", "Abluftanlage", value.ToString());
            }
        }

        /// <summary>
        /// Constant surcharge for this form variant, independent of any stored answer or computed
        /// points.
        /// </summary>
        public override decimal OekoZuschlag
        {
            get
            {
                return 15.0M;
            }
        }

        /// <summary>
        /// Recomputed on every read from the current stored flags, so the result changes as soon as
        /// a flag or a current class is written.
        /// </summary>
        public override int OekoPunkte
        {
            get
            {
                int punkte = this.CalculateOekoPunkte();
                // Integer division truncates, so other measures count only in whole thirds. For
                // example, energy points 5 plus other points 8 give 5 + 2 = 7, and other points
                // below 3 add nothing.
                int sonstige = this.CalculateOekoPunkteSonstiges() / 3;
                return punkte + sonstige;
            }
        }

        /// <summary>
        /// Energy class used as the first GetPunkt argument for every energy measure. It defaults
        /// to 1 when unset, and stored text that is not an integer makes Convert.ToInt32 throw.
        /// </summary>
        public int CurrentLek
        {
            get
            {
                return Convert.ToInt32(base.Context.GetString("FoerderVorlage_1", "CurrentLek", "1"));
            }
            set
            {
                base.Context.WriteString("FoerderVorlage_1", "CurrentLek", value.ToString());
            }
        }

        /// <summary>
        /// Class used as the first GetPunkt argument for every other measure. Like CurrentLek, it
        /// defaults to 1 when unset.
        /// </summary>
        public int CurrentOekokennzahl
        {
            get
            {
                return Convert.ToInt32(base.Context.GetString("FoerderVorlage_1", "CurrentOekokennzahl", "1"));
            }
            set
            {
                base.Context.WriteString("FoerderVorlage_1", "CurrentOekokennzahl", value.ToString());
            }
        }

        /// <summary>
        /// Sums one table value for each selected energy measure, all looked up with the same
        /// CurrentLek and the measure's id from the Stichtag. With no flag set it returns 0 without
        /// touching Stichtag. For example, with only Biomasse and Solaranlage set, the result is
        /// GetPunkt(CurrentLek, IdBiomasse) + GetPunkt(CurrentLek, IdSolaranlage).
        /// </summary>
        public int CalculateOekoPunkte()
        {
            int punkte = 0;
            if (this.GebaeudeLEK)
            {
                // GebaeudeLEK counts here as an ordinary energy measure under the same class as
                // the heating and solar items.
                punkte += this.Stichtag.OekoFoerderKlasseEnergieItems.GetPunkt(this.CurrentLek, this.Stichtag.IdGebaeudeLEK);
            }
            if (this.Biomasse)
            {
                punkte += this.Stichtag.OekoFoerderKlasseEnergieItems.GetPunkt(this.CurrentLek, this.Stichtag.IdBiomasse);
            }
            if (this.Fernwaerme)
            {
                punkte += this.Stichtag.OekoFoerderKlasseEnergieItems.GetPunkt(this.CurrentLek, this.Stichtag.IdFernwaerme);
            }
            if (this.Waermepumpe)
            {
                punkte += this.Stichtag.OekoFoerderKlasseEnergieItems.GetPunkt(this.CurrentLek, this.Stichtag.IdWaermepumpe);
            }
            if (this.Solaranlage)
            {
                punkte += this.Stichtag.OekoFoerderKlasseEnergieItems.GetPunkt(this.CurrentLek, this.Stichtag.IdSolaranlage);
            }
            if (this.Wohnraumlueftung)
            {
                punkte += this.Stichtag.OekoFoerderKlasseEnergieItems.GetPunkt(this.CurrentLek, this.Stichtag.IdWohnraumlueftung);
            }
            if (this.PassivSolarenergie)
            {
                punkte += this.Stichtag.OekoFoerderKlasseEnergieItems.GetPunkt(this.CurrentLek, this.Stichtag.IdPassivSolarenergie);
            }
            return punkte;
        }

        /// <summary>
        /// Works the same way as CalculateOekoPunkte, but uses the FoerderKlasseEnergieItemsSonstig
        /// table keyed by CurrentOekokennzahl. Its raw sum is returned undivided; only OekoPunkte
        /// applies the division by three.
        /// </summary>
        public int CalculateOekoPunkteSonstiges()
        {
            int punkte = 0;
            if (this.GebaeudeOl3l)
            {
                // The Stichtag id used for this flag is named IdGebaeudeOl3lc, unlike the flag
                // itself.
                punkte += this.Stichtag.FoerderKlasseEnergieItemsSonstig.GetPunkt(this.CurrentOekokennzahl, this.Stichtag.IdGebaeudeOl3lc);
            }
            if (this.Regenwasser)
            {
                punkte += this.Stichtag.FoerderKlasseEnergieItemsSonstig.GetPunkt(this.CurrentOekokennzahl, this.Stichtag.IdRegenwasser);
            }
            if (this.Bodenversiegelung)
            {
                punkte += this.Stichtag.FoerderKlasseEnergieItemsSonstig.GetPunkt(this.CurrentOekokennzahl, this.Stichtag.IdBodenversiegelung);
            }
            if (this.Wassereinsparung)
            {
                punkte += this.Stichtag.FoerderKlasseEnergieItemsSonstig.GetPunkt(this.CurrentOekokennzahl, this.Stichtag.IdWassereinsparung);
            }
            if (this.Dachbegruenung)
            {
                punkte += this.Stichtag.FoerderKlasseEnergieItemsSonstig.GetPunkt(this.CurrentOekokennzahl, this.Stichtag.IdDachbegruenung);
            }
            if (this.Buchhaltung)
            {
                punkte += this.Stichtag.FoerderKlasseEnergieItemsSonstig.GetPunkt(this.CurrentOekokennzahl, this.Stichtag.IdBuchhaltung);
            }
            if (this.Abluftanlage)
            {
                punkte += this.Stichtag.FoerderKlasseEnergieItemsSonstig.GetPunkt(this.CurrentOekokennzahl, this.Stichtag.IdAbluftanlage);
            }
            // Zero when no other measure is selected, which leaves OekoPunkte equal to the energy
            // points alone.
            return punkte;
        }
    }
}
