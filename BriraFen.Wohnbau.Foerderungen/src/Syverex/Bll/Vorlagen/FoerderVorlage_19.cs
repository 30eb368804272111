/*
 * Works out a per-m² grant from usable area, income limits and a selected legal paragraph, on top
 * of FoerderVorlage_10. The user's choices are stored as strings in the Context under section
 * FoerderVorlage_19 and parsed on every read. CurrentParagraph selects which of three income-limit
 * tables EinkommenCollection builds, and FoerderBetrag picks 550 or 440 € per m². GetFoerderhoehe
 * combines these with the FoerderStichtag_3 area limits. Annuitaeten supplies the same 30-year
 * schedule of monthly factors as FoerderVorlage_16.
 */
using System;
using System.Collections;
using static BriraFen.Wohnbau.Bll.Zeitlinie;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls;
using BriraFen.Wohnbau.Utility;
using EinkommenCollection = BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage.EinkommenCollection;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
    public class FoerderVorlage_19 : FoerderVorlage_10
    {
        public FoerderVorlage_19()
        {
        }

        public int CurrentParagraph
        {
            get
            {
                // The value is parsed with Convert.ToInt16, so a stored value outside the short
                // range throws OverflowException. 0, 1 and 2 are the values that the Paragraph
                // list offers and the EinkommenCollection switch handles.
                return
                    Convert.ToInt16(Context.GetString(
                                        "FoerderVorlage_19",
                                        "CurrentParagraph",
                                        "0"));
            }

            // The value is written as plain integer text, which the getter parses back.
            set
            {
                Context.WriteString(
                    "FoerderVorlage_19",
                    "CurrentParagraph",
                    value.ToString());
            }
        }

        public bool Dimension
        {
            get
            {
                return
                    Convert.ToBoolean(Context.GetString(
                                          "FoerderVorlage_19",
                                          "Dimension",
                                          "false"));
            }

            set
            {
                Context.WriteString(
                    "FoerderVorlage_19",
                    "Dimension",
                    value.ToString());
            }
        }


        protected override EinkommenCollection EinkommenCollection
        {
            get
            {
                // The table is rebuilt on every read, so a changed CurrentParagraph takes effect
                // immediately. For any value other than 0, 1 or 2 no case matches, and the getter
                // returns the einkommencol field unchanged.
                switch (this.CurrentParagraph)
                {
                    #region case 0 // Par 12 Abs. 15

                    case 0: // Par 12 Abs. 15
                        // The paragraph 12 table has base 4620 and limits for items 1 to 4 from
                        // 42120 to 79280.
                        this.einkommencol = new EinkommenCollection(
                            4620.0m);
                        this.einkommencol.Add(
                            new EinkommenGrenzeItem(1, 42120.0m));
                        this.einkommencol.Add(
                            new EinkommenGrenzeItem(2, 62760.0m));
                        this.einkommencol.Add(
                            new EinkommenGrenzeItem(3, 71010.0m));
                        this.einkommencol.Add(
                            new EinkommenGrenzeItem(4, 79280.0m));
                        break;

                        #endregion

                        #region case 1 // Par 14

                    case 1: // Par 14
                        // The paragraph 14 table has base 4310 and limits for items 1 to 4 from
                        // 39310 to 73990.
                        this.einkommencol = new EinkommenCollection(
                            4310.0m);
                        this.einkommencol.Add(
                            new EinkommenGrenzeItem(1, 39310.0m));
                        this.einkommencol.Add(
                            new EinkommenGrenzeItem(2, 58580.0m));
                        this.einkommencol.Add(
                            new EinkommenGrenzeItem(3, 66280.0m));
                        this.einkommencol.Add(
                            new EinkommenGrenzeItem(4, 73990.0m));
                        break;

                        #endregion

                        #region case 2 // Par 15

                    case 2: // Par 15
                        // The paragraph 15 table has the highest limits of the three: base 4930
                        // and 44930 to 84560.
                        this.einkommencol = new EinkommenCollection(
                            4930.0m);
                        this.einkommencol.Add(
                            new EinkommenGrenzeItem(1, 44930.0m));
                        this.einkommencol.Add(
                            new EinkommenGrenzeItem(2, 66940.0m));
                        this.einkommencol.Add(
                            new EinkommenGrenzeItem(3, 75740.0m));
                        this.einkommencol.Add(
                            new EinkommenGrenzeItem(4, 84560.0m));
                        break;

                        #endregion
                }

                return this.einkommencol;
            }
        }


        /// <summary>
        /// This value is read-only and defaults to 20 when nothing is stored under Erhoehung.
        /// </summary>
        public decimal Erhoehung
        {
            get
            {
                return
                    Convert.ToDecimal(
                        Context.GetString(
                            "FoerderVorlage_19",
                            "Erhoehung",
                            "20"));
            }
        }


        /// <summary>
        /// Offers the two area bands for selection; the values 0 and 1 line up with FoerderBetrag,
        /// which maps 0 to 550 and any other value to 440.
        /// </summary>
        public override ArrayList FlaecheList
        {
            get
            {
                ArrayList alist = new ArrayList();
                alist.Add(
                    new TextValuePair(
                        "Gesamtnutzfläche <= 10000 m² - 550,0 € pro m²",
                        0));
                alist.Add(
                    new TextValuePair(
                        "Gesamtnutzfläche > 10000 m² - 440,0 € pro m² ",
                        1));

                return alist;
            }
        }

        public decimal FoerderBetrag
        {
            get
            {
                // A Gesamtnutzflaeche of 0 selects the 550 band, and any other value the 440 band.
                // For example, 80 m² yields 44000 or 35200 in GetFoerderhoehe.
                if (Gesamtnutzflaeche != 0)
                {
                    return 440.0m;
                }
                else
                {
                    return 550.0m;
                }
            }
        }

        /// <summary>
        /// Parsed from the same Erhoehung entry as the Erhoehung property, but with 60 as the
        /// fallback when nothing is stored.
        /// </summary>
        public decimal FoerderungPassivhaus
        {
            get
            {
                return
                    Convert.ToDecimal(
                        Context.GetString(
                            "FoerderVorlage_19",
                            "Erhoehung",
                            "60"));
            }
        }

        /// <summary>
        /// Parsed from the entry stored under FoerderungPassivhaus, falling back to 20.
        /// </summary>
        public decimal FoerderungNiedrigenergiehaus
        {
            get
            {
                return
                    Convert.ToDecimal(
                        Context.GetString(
                            "FoerderVorlage_19",
                            "FoerderungPassivhaus",
                            "20"));
            }
        }

        /// <summary>
        /// The per-m² amount defaults to 0 and is read and written in the current culture's number
        /// format.
        /// </summary>
        public decimal FoerderungProQM
        {
            get
            {
                return
                    Convert.ToDecimal(Context.GetString(
                                          "FoerderVorlage_19",
                                          "FoerderungProQM",
                                          "0"));
            }

            set
            {
                Context.WriteString(
                    "FoerderVorlage_19",
                    "FoerderungProQM",
                    value.ToString());
            }
        }

        /// <summary>
        /// These flags default to false. Convert.ToBoolean accepts only true or false text,
        /// ignoring case, and throws FormatException otherwise.
        /// </summary>
        public bool Niedrigenergiehaus
        {
            get
            {
                return
                    Convert.ToBoolean(Context.GetString(
                                          "FoerderVorlage_19",
                                          "Niedrigenergiehaus",
                                          "false"));
            }

            set
            {
                Context.WriteString(
                    "FoerderVorlage_19",
                    "Niedrigenergiehaus",
                    value.ToString());
            }
        }

        public bool Nutzflaeche
        {
            get
            {
                return
                    Convert.ToBoolean(Context.GetString(
                                          "FoerderVorlage_19",
                                          "Nutzflaeche",
                                          "false"));
            }

            set
            {
                Context.WriteString(
                    "FoerderVorlage_19",
                    "Nutzflaeche",
                    value.ToString());
            }
        }

        /// <summary>
        /// A new list with labels 12, 14 and 15 and values 0 to 2 is built on every read, matching
        /// the cases in EinkommenCollection.
        /// </summary>
        public ArrayList Paragraph
        {
            get
            {
                ArrayList alist = new ArrayList();
                alist.Add(new TextValuePair("12", 0));
                alist.Add(new TextValuePair("14", 1));
                alist.Add(new TextValuePair("15", 2));

                return alist;
            }
        }

        /// <summary>
        /// Unlike the other flags, this one defaults to true when nothing is stored.
        /// </summary>
        public bool Passivhaus
        {
            get
            {
                return
                    Convert.ToBoolean(Context.GetString(
                                          "FoerderVorlage_19",
                                          "Passivhaus",
                                          "true"));
            }

            set
            {
                Context.WriteString(
                    "FoerderVorlage_19",
                    "Passivhaus",
                    value.ToString());
            }
        }

        public override Type ViewerType
        {
            get { return typeof (ctlFoerderVorlage_19_090101); }
        }


        /// <summary>
        /// The as-cast yields null when the stored FoerderStichtag is not a FoerderStichtag_3.
        /// </summary>
        public FoerderStichtag_3 Stichtag
        {
            get { return FoerderStichtag as FoerderStichtag_3; }
        }

        #region Conditions

        public override Konditionen Annuitaeten
        {
            get
            {
                // The schedule starts at the Beratung's completion month. The first period runs 60
                // months and each later one 12, giving 26 periods over 360 months.
                Monat vonmonatjahr = new Monat(Beratung.Fertigstellungsdatum);
                Monat monatjahr = null;
                // The inherited zinsenUndRaten field is replaced by a new list on each read, so
                // earlier returned lists are left as they were.
                zinsenUndRaten = new Konditionen();

                //allgemeine Auszahlungsphase Zinsen und Annuitäten

                monatjahr = vonmonatjahr.AddMonths(59);

                // The factor 0.083333 = 1 / 12 covers interest only for years 1 to 5.
                zinsenUndRaten.Add(
                    new DarlehenZuschussKondition(
                        0.083333m,
                        vonmonatjahr,
                        monatjahr,
                        "monatliche Rate 0%, Zinsen 1%"));

                // Each later period begins the month after the previous end, and AddMonths(11)
                // spans 12 months counting both ends.
                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                // From year 6 the factor is (repayment % + 1 % of the remaining balance) / 12, so
                // year 6 gives (2 + 1) / 12 = 0.2500. Each 2 % year lowers the balance by 0.02, so
                // the factor falls by about 0.0017.
                zinsenUndRaten.Add(
                    new DarlehenZuschussKondition(
                        0.2500m,
                        vonmonatjahr,
                        monatjahr,
                        "monatliche Rate 2%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                zinsenUndRaten.Add(
                    new DarlehenZuschussKondition(
                        0.2483m,
                        vonmonatjahr,
                        monatjahr,
                        "monatliche Rate 2%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                zinsenUndRaten.Add(
                    new DarlehenZuschussKondition(
                        0.2467m,
                        vonmonatjahr,
                        monatjahr,
                        "monatliche Rate 2%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                zinsenUndRaten.Add(
                    new DarlehenZuschussKondition(
                        0.2450m,
                        vonmonatjahr,
                        monatjahr,
                        "monatliche Rate 2%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                zinsenUndRaten.Add(
                    new DarlehenZuschussKondition(
                        0.2433m,
                        vonmonatjahr,
                        monatjahr,
                        "monatliche Rate 2%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                // The balance is 0.90 after the 2 % years: (3 + 0.90) / 12 = 0.3250, falling by
                // 0.0025 per year.
                zinsenUndRaten.Add(
                    new DarlehenZuschussKondition(
                        0.3250m,
                        vonmonatjahr,
                        monatjahr,
                        "monatliche Rate 3%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                zinsenUndRaten.Add(
                    new DarlehenZuschussKondition(
                        0.3225m,
                        vonmonatjahr,
                        monatjahr,
                        "monatliche Rate 3%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                zinsenUndRaten.Add(
                    new DarlehenZuschussKondition(
                        0.3200m,
                        vonmonatjahr,
                        monatjahr,
                        "monatliche Rate 3%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                zinsenUndRaten.Add(
                    new DarlehenZuschussKondition(
                        0.3175m,
                        vonmonatjahr,
                        monatjahr,
                        "monatliche Rate 3%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                zinsenUndRaten.Add(
                    new DarlehenZuschussKondition(
                        0.3150m,
                        vonmonatjahr,
                        monatjahr,
                        "monatliche Rate 3%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                // The balance is 0.75 after the 3 % years: (4 + 0.75) / 12 = 0.3958.
                zinsenUndRaten.Add(
                    new DarlehenZuschussKondition(
                        0.3958m,
                        vonmonatjahr,
                        monatjahr,
                        "monatliche Rate 4%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                zinsenUndRaten.Add(
                    new DarlehenZuschussKondition(
                        0.3925m,
                        vonmonatjahr,
                        monatjahr,
                        "monatliche Rate 4%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                zinsenUndRaten.Add(
                    new DarlehenZuschussKondition(
                        0.3892m,
                        vonmonatjahr,
                        monatjahr,
                        "monatliche Rate 4%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                zinsenUndRaten.Add(
                    new DarlehenZuschussKondition(
                        0.3858m,
                        vonmonatjahr,
                        monatjahr,
                        "monatliche Rate 4%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                zinsenUndRaten.Add(
                    new DarlehenZuschussKondition(
                        0.3825m,
                        vonmonatjahr,
                        monatjahr,
                        "monatliche Rate 4%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                // The balance is 0.55 after the 4 % years: (5 + 0.55) / 12 = 0.4625.
                zinsenUndRaten.Add(
                    new DarlehenZuschussKondition(
                        0.4625m,
                        vonmonatjahr,
                        monatjahr,
                        "monatliche Rate 5%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                zinsenUndRaten.Add(
                    new DarlehenZuschussKondition(
                        0.4583m,
                        vonmonatjahr,
                        monatjahr,
                        "monatliche Rate 5%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                zinsenUndRaten.Add(
                    new DarlehenZuschussKondition(
                        0.4542m,
                        vonmonatjahr,
                        monatjahr,
                        "monatliche Rate 5%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                zinsenUndRaten.Add(
                    new DarlehenZuschussKondition(
                        0.4500m,
                        vonmonatjahr,
                        monatjahr,
                        "monatliche Rate 5%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                zinsenUndRaten.Add(
                    new DarlehenZuschussKondition(
                        0.4458m,
                        vonmonatjahr,
                        monatjahr,
                        "monatliche Rate 5%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                // The balance is 0.30 after the 5 % years: (6 + 0.30) / 12 = 0.5250, and five 6 %
                // years bring it to 0 at month 360.
                zinsenUndRaten.Add(
                    new DarlehenZuschussKondition(
                        0.5250m,
                        vonmonatjahr,
                        monatjahr,
                        "monatliche Rate 6%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                zinsenUndRaten.Add(
                    new DarlehenZuschussKondition(
                        0.5200m,
                        vonmonatjahr,
                        monatjahr,
                        "monatliche Rate 6%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                zinsenUndRaten.Add(
                    new DarlehenZuschussKondition(
                        0.5150m,
                        vonmonatjahr,
                        monatjahr,
                        "monatliche Rate 6%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                zinsenUndRaten.Add(
                    new DarlehenZuschussKondition(
                        0.5100m,
                        vonmonatjahr,
                        monatjahr,
                        "monatliche Rate 6%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                zinsenUndRaten.Add(
                    new DarlehenZuschussKondition(
                        0.5050m,
                        vonmonatjahr,
                        monatjahr,
                        "monatliche Rate 6%, Zinsen 1%"));

                return zinsenUndRaten;
            }
        }

        /// <summary>
        /// Calculate the fundings amount which is displayed on the second screen.
        /// </summary>
        /// <returns>The funds.</returns>
        public override decimal GetFoerderhoehe()
        {
            // The grant passes three gates: area within the Stichtag's MaxNutzflaeche, yearly
            // eligible income within the table limit, and area within Foerderflaeche. Failing any
            // gate leaves the sum at 0.
            decimal sum = 0.0m;

            // Angaben im Antrag
            // .................

            if (this.Stichtag.Nutzflaeche <= this.Stichtag.MaxNutzflaeche)
            {
                // The limit is looked up by Stichtag.Personen in the table that CurrentParagraph
                // selects, so switching paragraph can move a household across the limit.
                if (Beratung.Einkommen.FoerderbareSummeJahr <=
                    EinkommenCollection[Stichtag.Personen].Einkommen)
                {
                    if (Stichtag.Nutzflaeche <= this.Foerderflaeche)
                    {
                        // Example: 80 m² with a Foerderflaeche of 90 and the 550 band gives 80 ×
                        // 550 = 44000. At 95 m² with the same limit the sum stays 0; it is not
                        // capped at the Foerderflaeche.
                        sum = Stichtag.Nutzflaeche * this.FoerderBetrag;
                    }
                }
                else
                {
                    sum = 0m;
                }
            }

            return sum;
        }

        #endregion
    }
}
