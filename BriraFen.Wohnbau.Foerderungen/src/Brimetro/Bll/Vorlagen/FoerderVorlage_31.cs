/*
 * Computes a monthly housing allowance from the rent, floor area, household size and income of the
 * attached FoerderStichtag_7 and from values kept in the XML context under the section
 * "FoerderVorlage_31". Wohnbeihilfe subtracts a reasonable housing cost from an eligible rent. The
 * eligible rent caps the rent per square metre and applies it to an area allowed for the household
 * size. The reasonable cost is a percentage of monthly income, found by stepping through an income
 * threshold table. Zuschuesse passes that single amount to printing as one item, and every getter
 * recomputes on each call.
 */
using System;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls;
using BriraFen.Wohnbau.Report;
using BriraFen.Wohnbau.Utility;
using EinkommenCollection = BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage.EinkommenCollection;


namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen
{
    public class FoerderVorlage_31 : FoerderVorlage, IPrintableZuschuesse
    {
        #region private memebers

        /// <summary>
        /// Section name for every value this class stores in Context; values written under one name
        /// are not found after renaming it.
        /// </summary>
        private const string Klassenname = "FoerderVorlage_31";

        protected Konditionen kapitalraten;
        protected Konditionen zinsenUndRaten;
        protected Konditionen zinsen;
        protected IXmlSlave context;
        protected EinkommenCollection einkommenCol;

        #endregion private membes

        #region public properties

        /// <summary>
        /// Income used to pick the percentage: the Stichtag's monthly income plus half of
        /// EinkommenKinder, e.g. 1,000 + 300 / 2 = 1,150. ZumutbarerWohnungsaufwandInEuro applies
        /// the percentage to the monthly income alone.
        /// </summary>
        public decimal Einkommen
        {
            get
            {
                decimal result = 0;

                result = Stichtag.EinkommenMonatlich;
                result += EinkommenKinder / 2;

                return result;
            }
        }

        public decimal EinkommenKinder
        {
            get
            {
                // Falls back to "0" when the key is absent; the text is parsed with the current
                // culture, the same culture ToString uses when the setter writes it.
                return Convert.ToDecimal(Context.GetString(Klassenname, "EinkommenKinder", "0"));
            }
            set
            {
                Context.WriteString(Klassenname, "EinkommenKinder", value.ToString());
            }
        }

        public int Miete
        {
            get
            {
                // Parsed with Convert.ToInt16, which accepts only -32768 to 32767; a larger stored
                // value throws OverflowException on read.
                return Convert.ToInt16(Context.GetString(Klassenname, "Miete", "0"));
            }
            set
            {
                // The rule keyed "Miete" is asserted with value <= 0 as its condition, and
                // Validate runs before the value is written.
                BrokenRules.Assert("Miete", "Die Miete muss größer 0 sein!", value <= 0);
                Validate();

                Context.WriteString(Klassenname, "Miete", value.ToString());
            }
        }

        public decimal MieteFoerderbar
        {
            get
            {
                decimal result = 0;
                decimal miete = 0;
                decimal foerdbareM2 = 0;
                decimal zumMieteProM2 = 0;

                // Both checks keep the division below away from a zero floor area and give 0 when
                // there are no persons.
                if (Stichtag.Nutzflaeche > 0.0M && Stichtag.Personen > 0)
                {
                    decimal mieteProM2 = 0;
                    miete = Convert.ToDecimal(this.Miete);

                    // Despite the local names, foerdbareM2 holds the actual floor area and
                    // zumMieteProM2 the area allowed by GetFoerderbareNutzflaeche.
                    foerdbareM2 = Convert.ToDecimal(Stichtag.Nutzflaeche);
                    zumMieteProM2 = Convert.ToDecimal(GetFoerderbareNutzflaeche());

                    // Rent per actual square metre plus 1.2, capped at MieteProM2, then applied to
                    // the allowed area: rent 400, 80 m² and 2 persons give 400 / 80 + 1.2 = 6.2,
                    // under 6.7, times 70 m² = 434.
                    mieteProM2 = miete / foerdbareM2 + 1.2M;

                    if (mieteProM2 > MieteProM2)
                        mieteProM2 = MieteProM2;

                    result = zumMieteProM2 * mieteProM2;
                }

                return result;
            }
        }

        protected decimal MieteProM2
        {
            get
            {
                return 6.7M;
            }
        }

        public bool MinderungDesHundertSatzes
        {
            get
            {
                return Convert.ToBoolean(Context.GetString(Klassenname, "MinderungDesHundertSatzes", "false"));
            }
            set
            {
                Context.WriteString(Klassenname, "MinderungDesHundertSatzes", value.ToString());
            }
        }

        protected int Startwert
        {
            get
            {
                return 870;
            }
        }

        /// <summary>
        /// Null when the attached stichtag is not a FoerderStichtag_7, and then every calculation
        /// reading it throws NullReferenceException.
        /// </summary>
        public FoerderStichtag_7 Stichtag
        {
            get
            {
                return FoerderStichtag as FoerderStichtag_7;
            }
        }

        public override Type ViewerType
        {
            get
            {
                return typeof(ctlFoerderVorlage_31_eldarex);
            }
        }

        public decimal Wohnbeihilfe
        {
            get
            {
                decimal result = 0;

                if (Stichtag.Nutzflaeche > 0 && Stichtag.Personen > 0)
                {
                    // A difference below 7, including any negative one, gives no allowance;
                    // eligible rent 434 minus reasonable cost 108 yields 326.
                    result = MieteFoerderbar - ZumutbarerWohnungsaufwandInEuro;

                    if (result < 7.0M)
                    {
                        result = 0;
                    }
                }

                return result;
            }
        }

        public decimal ZumutbarerWohnungsaufwandInEuro
        {
            get
            {
                // Example: 9 % of a monthly income of 1,200 is 108.
                return ZumutbarerWohnungsaufwandInProzent * Stichtag.EinkommenMonatlich / 100.0M;
            }
        }

        public int ZumutbarerWohnungsaufwandInProzent
        {
            get
            {
                int result = 0;

                result = GetZumutbarerWohnungsaufwandInProzent(Stichtag.Personen, Einkommen);

                // Lowers the percentage by 10 points, never below 0.
                if (MinderungDesHundertSatzes)
                {
                    result = result - 10;

                    if (result < 0)
                        result = 0;
                }

                return result;
            }
        }

        public IPrintableItem[] Zuschuesse
        {
            get
            {
                IPrintableItem[] result = null;
                PrintableItem pi = null;

                // Bezeichnung comes from the base class; the middle text is left empty.
                pi = new PrintableItem(Bezeichnung, "", Wohnbeihilfe);

                result = new IPrintableItem[1];

                result[0] = pi;

                return result;
            }
        }

        #endregion public properties

        #region public methods

        /// <summary>
        /// Income threshold for a household size and percentage: 870 plus 150 per person beyond the
        /// first plus 20 per percentage point; 2 persons at 9 % give 870 + 150 + 180 = 1,200.
        /// </summary>
        protected int BerechneEinkommenZumutbarerWohnungsaufwand(int personen, int prozent)
        {
            int result = 0;
            int hunderter = 150;
            int zehntel = 20;

            result = this.Startwert + ((personen - 1) * hunderter);

            result += prozent * zehntel;

            return result;
        }

        public decimal GetFoerderbareNutzflaeche()
        {
            decimal result = 0;

            // Allowed area: none for 0 persons, 50 m² for one, 70 m² for two and 10 m² more per
            // further person, so 4 persons get 90 m².
            if (Stichtag.Personen >= 1)
            {
                result = 50.0M;
            }

            if (Stichtag.Personen >= 2)
            {
                result += 20.0M;
            }

            if (Stichtag.Personen > 2)
            {
                result += 10.0M * (Stichtag.Personen - 2);
            }

            return result;
        }

        public int GetZumutbarerWohnungsaufwandInProzent(int personen, decimal einkommen)
        {
            int result = 0;

            // Returns the first percentage from 0 whose threshold reaches the income, capped at
            // 40. With 2 persons and income 1,200 the loop stops at 9 because 1,200 < 1,200 is
            // false; an income up to 1,020 gives 0, and above 1,800 the cap of 40 applies.
            while (result < 40 && BerechneEinkommenZumutbarerWohnungsaufwand(personen, result) < einkommen)
            {
                result++;
            }

            return result;
        }

        #endregion public methods
    }
}
