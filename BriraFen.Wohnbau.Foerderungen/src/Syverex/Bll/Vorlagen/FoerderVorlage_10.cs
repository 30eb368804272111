/*
 * Adjusts the inherited loan template with higher income limits and its own 30-year payment
 * schedule, and names ctlFoerderVorlage_10 as its viewer. The income limits are built once into
 * the inherited einkommencol field on first read. Annuitaeten rebuilds the inherited
 * zinsenUndRaten list on every read, starting at the Beratung's completion month. Stichtag returns
 * the deadline object as FoerderStichtag_2, or null if it is of another type.
 */
#region

using System;
using static BriraFen.Wohnbau.Bll.Zeitlinie;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls;
using EinkommenCollection = BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage.EinkommenCollection;

#endregion

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
    /// <summary>
    /// Wohnungsneubau Ökoförderung Anpassung per 1.Jan.2009
    /// Stichtag 01.01.2009
    /// </summary>
    public class FoerderVorlage_10 : FoerderVorlage_4
    {
        /// <summary>
        /// Constructor for FoerderVorlage_10
        /// </summary>
        public FoerderVorlage_10()
        {
        }


        /// <summary>
        /// Collection of Einkommensgrenzen
        /// </summary>
        protected override EinkommenCollection EinkommenCollection
        {
            get
            {
                // Filled only while the field is null; after that, the stored collection is
                // returned unchanged.
                if (einkommencol == null)
                {
                    // 4305 is applied per person of distance from the last item: 5 persons give
                    // 73710 + 4305 = 78015.
                    einkommencol = new EinkommenCollection(
                        4305.0m);
                    // The steps from 2 to 3 and from 3 to 4 persons are 7680 each, larger than the
                    // per-person amount used beyond 4.
                    einkommencol.Add(new EinkommenGrenzeItem(1, 39150.0m));
                    einkommencol.Add(new EinkommenGrenzeItem(2, 58350.0m));
                    einkommencol.Add(new EinkommenGrenzeItem(3, 66030.0m));
                    einkommencol.Add(new EinkommenGrenzeItem(4, 73710.0m));
                }

                return einkommencol;
            }
        }


        /// <summary>
        /// Get the viewer type for this FV, which is a
        /// ctlFoerderVorlage_10.
        /// </summary>
        public override Type ViewerType
        {
            get { return typeof (ctlFoerderVorlage_10); }
        }

        /// <summary>
        /// Return the valid stichtag as FoerderStichtag_2.
        /// </summary>
        public FoerderStichtag_2 Stichtag
        {
            // Null when FoerderStichtag is not a FoerderStichtag_2.
            get { return FoerderStichtag as FoerderStichtag_2; }
        }

        /// <summary>
        /// Gives monthly percentages of the original loan over 360 months: 60 interest-only months,
        /// then 25 one-year blocks. The capital rate rises by 0.5 points every five years, from 1%
        /// to 3%.
        /// </summary>
        public override Konditionen Annuitaeten
        {
            get
            {
                // Monat is Zeitlinie.Monat through the static using. The schedule starts at the
                // completion month, so Beratung must be available.
                Monat vonmonatjahr = new Monat(Beratung.Fertigstellungsdatum);
                Monat monatjahr = null;
                // Writes into the inherited field, replacing the list from any earlier read.
                zinsenUndRaten = new Konditionen();

                // 59 months after the start is the last of the 60 interest-only months.
                monatjahr = vonmonatjahr.AddMonths(59);

                // 0.083333 is 1% / 12: interest only, with no capital rate.
                this.zinsenUndRaten.Add(new DarlehenZuschussKondition(
                    0.083333m, vonmonatjahr, monatjahr,
                    "monatliche Rate 0%, Zinsen 1%"));

                // Each block starts the month after the previous one ends and spans 12 months, so
                // there are no gaps or overlaps.
                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                // The values match (capital rate + 1% × share still outstanding) / 12. Year 6
                // gives (1 + 1) / 12 = 0.16667, and year 7 gives (1 + 0.99) / 12 = 0.165833,
                // stored as 0.16583.
                this.zinsenUndRaten.Add(new DarlehenZuschussKondition(
                    0.16667m, vonmonatjahr, monatjahr, 
                    "monatliche Rate 1%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                this.zinsenUndRaten.Add(new DarlehenZuschussKondition(
                    0.16583m, vonmonatjahr, monatjahr,
                    "monatliche Rate 1%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                this.zinsenUndRaten.Add(new DarlehenZuschussKondition(
                    0.165m, vonmonatjahr, monatjahr,
                    "monatliche Rate 1%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                this.zinsenUndRaten.Add(new DarlehenZuschussKondition(
                    0.16417m, vonmonatjahr, monatjahr,
                    "monatliche Rate 1%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                this.zinsenUndRaten.Add(new DarlehenZuschussKondition(
                    0.16333m, vonmonatjahr, monatjahr,
                    "monatliche Rate 1%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                // Year 11: 5% has been repaid, so (1.5 + 0.95) / 12 = 0.204167.
                this.zinsenUndRaten.Add(new DarlehenZuschussKondition(
                    0.204167m, vonmonatjahr, monatjahr,
                    "monatliche Rate 1,5%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                this.zinsenUndRaten.Add(new DarlehenZuschussKondition(
                    0.202917m, vonmonatjahr, monatjahr,
                    "monatliche Rate 1,5%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                this.zinsenUndRaten.Add(new DarlehenZuschussKondition(
                    0.201667m, vonmonatjahr, monatjahr,
                    "monatliche Rate 1,5%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                this.zinsenUndRaten.Add(new DarlehenZuschussKondition(
                    0.200417m, vonmonatjahr, monatjahr,
                    "monatliche Rate 1,5%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                this.zinsenUndRaten.Add(new DarlehenZuschussKondition(
                    0.199167m, vonmonatjahr, monatjahr,
                    "monatliche Rate 1,5%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                // Year 16: 12.5% has been repaid, so (2 + 0.875) / 12 = 0.239583.
                this.zinsenUndRaten.Add(new DarlehenZuschussKondition(
                    0.239583m, vonmonatjahr, monatjahr,
                    "monatliche Rate 2%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                this.zinsenUndRaten.Add(new DarlehenZuschussKondition(
                    0.237917m, vonmonatjahr, monatjahr,
                    "monatliche Rate 2%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                this.zinsenUndRaten.Add(new DarlehenZuschussKondition(
                    0.236250m, vonmonatjahr, monatjahr,
                    "monatliche Rate 2%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                this.zinsenUndRaten.Add(new DarlehenZuschussKondition(
                    0.234583m, vonmonatjahr, monatjahr,
                    "monatliche Rate 2%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                this.zinsenUndRaten.Add(new DarlehenZuschussKondition(
                    0.232917m, vonmonatjahr, monatjahr,
                    "monatliche Rate 2%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                // Year 21: 22.5% has been repaid, so (2.5 + 0.775) / 12 = 0.272917.
                this.zinsenUndRaten.Add(new DarlehenZuschussKondition(
                    0.272917m, vonmonatjahr, monatjahr,
                    "monatliche Rate 2,5%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                this.zinsenUndRaten.Add(new DarlehenZuschussKondition(
                    0.270833m, vonmonatjahr, monatjahr,
                    "monatliche Rate 2,5%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                this.zinsenUndRaten.Add(new DarlehenZuschussKondition(
                    0.26875m, vonmonatjahr, monatjahr,
                    "monatliche Rate 2,5%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                this.zinsenUndRaten.Add(new DarlehenZuschussKondition(
                    0.266667m, vonmonatjahr, monatjahr,
                    "monatliche Rate 2,5%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                this.zinsenUndRaten.Add(new DarlehenZuschussKondition(
                    0.264583m, vonmonatjahr, monatjahr,
                    "monatliche Rate 2,5%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                // Year 26: 35% has been repaid, so (3 + 0.65) / 12 = 0.304167. Over years 6 to 30
                // the labelled capital rates add up to 50%, and the last block ends at month 359.
                this.zinsenUndRaten.Add(new DarlehenZuschussKondition(
                    0.304167m, vonmonatjahr, monatjahr,
                    "monatliche Rate 3%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                this.zinsenUndRaten.Add(new DarlehenZuschussKondition(
                    0.301667m, vonmonatjahr, monatjahr,
                    "monatliche Rate 3%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                this.zinsenUndRaten.Add(new DarlehenZuschussKondition(
                    0.299167m, vonmonatjahr, monatjahr,
                    "monatliche Rate 3%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                this.zinsenUndRaten.Add(new DarlehenZuschussKondition(
                    0.296667m, vonmonatjahr, monatjahr,
                    "monatliche Rate 3%, Zinsen 1%"));

                vonmonatjahr = monatjahr.AddMonths(1);
                monatjahr = vonmonatjahr.AddMonths(11);
                this.zinsenUndRaten.Add(new DarlehenZuschussKondition(
                    0.294167m, vonmonatjahr, monatjahr,
                    "monatliche Rate 3%, Zinsen 1%"));

                // Returns the list just built; the next read replaces the field with a new list
                // and leaves this one unchanged.
                return zinsenUndRaten;
            }
        }
    }
}
