/*
 * Defines the loan template for attic extensions on top of FoerderVorlage_8. It supplies its own
 * viewer control, a fixed income-limit table, a single printable rate line and a 30-year schedule
 * of monthly rate factors. The income table is built once and cached in the inherited einkommenCol
 * field. The schedule, by contrast, is rebuilt and stored in the inherited zinsenUndRaten field on
 * every read. The schedule is anchored at the Beratung's Fertigstellungsdatum.
 */
using System;
using System.Text;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;

using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls;
using static BriraFen.Wohnbau.Bll.Zeitlinie;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll;
using BriraFen.Wohnbau.Report.Common;
using EinkommenCollection = BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage.EinkommenCollection;


namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
    /// <summary>
    /// Zusätzliche Dachgeschoßausbauten für eine WBF-Wohnung zum 
    /// Zweck der Schaffung von neuen Wohnräumen.
    /// </summary>
    public class FoerderVorlage_16 : FoerderVorlage_8
    {

        /// <summary>
        /// Der Konstruktor der Klasse.
        /// </summary>
        public FoerderVorlage_16() : base()
        {
            
        }

        #region Basisklasseninstanziiierung
       

        /// <summary>
        /// Muss überschrieben werden. Liefert die ViewerType der Förderstelle.
        /// </summary>
        public override Type ViewerType
        {
            get { return typeof(ctlFoerderVorlage_16_090101); }
        }        

        #endregion

        #region Instanziierungs Vorlagen

      

        /// <summary>
        /// Instanzieirung der Einkommensliste.
        /// </summary>t
        public override EinkommenCollection EinkommenCol
        {
            get
            {
                // The table is built on the first read and the same instance is returned
                // afterwards, so edits to these figures only affect a template whose cache is
                // still empty.
                if (einkommenCol == null)
                {
                    // Für ledige (Person 1) gilt immer die angegebene Grenze
                    einkommenCol = new EinkommenCollection(4130.0m); // für Ledige, kein Kind

                    // Items are numbered 1 to 4, with limits rising from 39310 to 73990; how a
                    // number is matched to a household is decided inside EinkommenCollection.
                    einkommenCol.Add(
                        new EinkommenGrenzeItem(1, 39310.0m));     // steigert sich um auch für ein Kind

                    einkommenCol.Add(
                        new EinkommenGrenzeItem(2, 58580.0m));     // steigert sich um auch für zwei Kind

                    einkommenCol.Add(
                        new EinkommenGrenzeItem(3, 66280.0m));     // steigert sich um auch für drei Kind

                    einkommenCol.Add(
                        new EinkommenGrenzeItem(4, 73990.0m));     // steigert sich um auch für vier+ Kind

                }
                return einkommenCol;
            }

        }

        /// <summary>
        /// Liefert den Stichtag_3.
        /// </summary>
        public FoerderStichtag_3 Stichtag_3
        {
            // The as-cast yields null when the stored FoerderStichtag is not a FoerderStichtag_3.
            get { return (FoerderStichtag as FoerderStichtag_3); }
        }
        #endregion

        #region Implementierung von RSS_Class_Library.Interfaces.IPrintable

        


        /// <summary>
        /// K3.3 - Raten-Liste liefern. Muss überschrieben werden.
        /// </summary>
        public override IPrintableItem[] Raten
        {
            get
            {
                PrintableItem rateItem = default(PrintableItem);
                StringBuilder prots = new StringBuilder();
                IPrintableItem[] raten = null;

                // The result is always exactly one item. Its amount is whatever GetZinsen returns,
                // while the text spells out the repayment steps that ZinsenUndRaten models month
                // by month.
                raten = new IPrintableItem[1];

                prots.Append(string.Format("\tGesamtlaufzeit: 30 Jahre. 1% Zinsen p.a. für gesamte Laufzeit.\n" +
                    "\tZusätzliche Kapital-Tilgungsraten: 1. bis 5. Jahr 0%,\n\t" +
                    " 6. bis 10. Jahr 2%, 11. bis 15. Jahr 3%,\n\t16. bis 20.Jahr 4%, 21. bis 25. Jahr 5%, 26. bis 30. Jahr 6%"));

                rateItem =
                    new PrintableItem("Wohnbauförderungsdarlehen für Dachgeschossausbau", prots.ToString(), this.GetZinsen());

                raten[0] = rateItem;
                return raten;
            }

        }



        /// <summary>
        /// Liefert die Konditionen (monatliche Raten und Zinsen) über die gesamte Laufzeit.
        /// </summary>
        public override Utility.Konditionen ZinsenUndRaten
        {   

            get
            {
                Monat frBeginn = null;
                Monat frEnde = null;
                   // Replaces the inherited field with a fresh list on every read, so each call
                   // starts empty and lists returned earlier are not modified.
                   zinsenUndRaten = new Konditionen();

                frBeginn = new Monat(Beratung.Fertigstellungsdatum);

                // AddMonths(59) makes the first period cover 60 months counting both start and end
                // month, i.e. years 1 to 5 without repayment.
                frEnde = frBeginn.AddMonths(59);


                // The m suffix on the divisor makes these decimal divisions; written as int / int
                // they would truncate to 0. Here 83333 / 1000000 = 0.083333, one twelfth of the 1
                // % interest.
                zinsenUndRaten.Add(new DarlehenZuschussKondition((83333 / 1000000m), frBeginn, frEnde, "monatliche Rate 0%, Zinsen 1%"));

                // Each following period starts the month after the previous end and spans 12
                // months, so the 1 + 25 periods cover 60 + 300 = 360 months without gaps or
                // overlap.
                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                // From year 6 each factor equals (repayment % + 1 % of the balance still owed) /
                // 12. Year 6 gives (2 + 1) / 12 = 0.2500 and year 7 gives (2 + 0.98) / 12 =
                // 0.2483, so the factor falls by about 0.0017 per 2 % year.
                zinsenUndRaten.Add(new DarlehenZuschussKondition((2500 / 10000m), frBeginn, frEnde, "monatliche Rate 2%, Zinsen 1%"));

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((2483 / 10000m), frBeginn, frEnde, "monatliche Rate 2%, Zinsen 1%")); // 2483,33

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((2467 / 10000m), frBeginn, frEnde, "monatliche Rate 2%, Zinsen 1%")); // 2466,67

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((2450 / 10000m), frBeginn, frEnde, "monatliche Rate 2%, Zinsen 1%"));

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((2433 / 10000m), frBeginn, frEnde, "monatliche Rate 2%, Zinsen 1%")); // 2433,33

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                // After five years of 2 % the balance is 0.90, so the 3 % phase starts at (3 +
                // 0.90) / 12 = 0.3250 and then drops by 0.0025 per year.
                zinsenUndRaten.Add(new DarlehenZuschussKondition((3250 / 10000m), frBeginn, frEnde, "monatliche Rate 3%, Zinsen 1%"));

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((3225 / 10000m), frBeginn, frEnde, "monatliche Rate 3%, Zinsen 1%"));

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((3200 / 10000m), frBeginn, frEnde, "monatliche Rate 3%, Zinsen 1%"));

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((3175 / 10000m), frBeginn, frEnde, "monatliche Rate 3%, Zinsen 1%"));

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((3150 / 10000m), frBeginn, frEnde, "monatliche Rate 3%, Zinsen 1%"));

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                // After the 3 % years the balance is 0.75, giving (4 + 0.75) / 12 = 0.3958.
                zinsenUndRaten.Add(new DarlehenZuschussKondition((3958 / 10000m), frBeginn, frEnde, "monatliche Rate 4%, Zinsen 1%")); // 3958,33

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((3925 / 10000m), frBeginn, frEnde, "monatliche Rate 4%, Zinsen 1%"));

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((3892 / 10000m), frBeginn, frEnde, "monatliche Rate 4%, Zinsen 1%")); // 3891,67

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((3858 / 10000m), frBeginn, frEnde, "monatliche Rate 4%, Zinsen 1%")); // 3858,33

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((3825 / 10000m), frBeginn, frEnde, "monatliche Rate 4%, Zinsen 1%"));


                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                // After the 4 % years the balance is 0.55, giving (5 + 0.55) / 12 = 0.4625.
                zinsenUndRaten.Add(new DarlehenZuschussKondition((4625 / 10000m), frBeginn, frEnde, "monatliche Rate 5%, Zinsen 1%"));

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((4583 / 10000m), frBeginn, frEnde, "monatliche Rate 5%, Zinsen 1%")); // 4583,33

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((4542 / 10000m), frBeginn, frEnde, "monatliche Rate 5%, Zinsen 1%")); // 4541,67

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((4500 / 10000m), frBeginn, frEnde, "monatliche Rate 5%, Zinsen 1%"));

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((4458 / 10000m), frBeginn, frEnde, "monatliche Rate 5%, Zinsen 1%")); // 4458,33

                //weiter im FB
                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                // After the 5 % years the balance is 0.30, giving (6 + 0.30) / 12 = 0.5250. Five
                // years at 6 % bring the balance to 0, which matches the end of the schedule at
                // month 360.
                zinsenUndRaten.Add(new DarlehenZuschussKondition((5250 / 10000m), frBeginn, frEnde, "monatliche Rate 6%, Zinsen 1%"));

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((5200 / 10000m), frBeginn, frEnde, "monatliche Rate 6%, Zinsen 1%"));

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((5150 / 10000m), frBeginn, frEnde, "monatliche Rate 6%, Zinsen 1%"));

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((5100 / 10000m), frBeginn, frEnde, "monatliche Rate 6%, Zinsen 1%"));

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((5050 / 10000m), frBeginn, frEnde, "monatliche Rate 6%, Zinsen 1%"));



                
                return zinsenUndRaten;
            }

        }


        #endregion
    }
}
