/*
 * Models a 30-year loan template. It fixes income limits, prints one item for building an
 * Eigenheim or Reihenhaus with a fixed conditions text and the amount from GetZinsen, and lists
 * six consecutive five-year rate blocks. The blocks start at the completion date of the Beratung
 * found in the context of the FoerderStichtag_5 that Stichtag casts FoerderStichtag to. Both casts
 * must succeed before ZinsenUndRaten is read.
 */
using System;
using System.Text;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls;
using EinkommenCollection = BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage.EinkommenCollection;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
    /// <summary>
    /// Rückzahlungsdauer 30 Jahre
    /// </summary>
    public class FoerderVorlage_35 : FoerderVorlage_24
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public FoerderVorlage_35()
            : base()
        {
            // Runs after the base constructor, so the FoerderNutzflaeche4 assigned here is what
            // the instance keeps in foerdernutzflaeche.
            foerdernutzflaeche = new FoerderNutzflaeche4();
        }

        /// <summary>
        /// Beratung
        /// </summary>
        private Beratung Beratung
        {
            // Null when the context is not a Beratung; ZinsenUndRaten dereferences it without a
            // check.
            get { return this.Stichtag.Context as Beratung; }
        }

        /// <summary>
        /// Einkommensgrenzen 
        /// </summary>
        public override EinkommenCollection EinkommenCol
        {
            get
            {
                // Filled once per instance; the base value and the four items keyed 1 to 4 are
                // then returned on every later get.
                if (einkommenCol == null)
                {
                    einkommenCol = new EinkommenCollection(5020.0M);
                    einkommenCol.Add(new EinkommenGrenzeItem(1, 45740.0M));
                    einkommenCol.Add(new EinkommenGrenzeItem(2, 68160.0M));
                    einkommenCol.Add(new EinkommenGrenzeItem(3, 77140.0M));
                    einkommenCol.Add(new EinkommenGrenzeItem(4, 86110.0M));
                }

                return einkommenCol;
            }
        }

        /// <summary>
        /// Förderstichtag 
        /// </summary>
        public override FoerderStichtag FoerderStichtag
        {
            get
            {
                // Both accessors only delegate to the base property; Stichtag reads through this
                // override.
                return base.FoerderStichtag;
            }
            set
            {
                base.FoerderStichtag = value;
            }
        }

        /// <summary>
        /// Konditionsangaben as IPrintable
        /// </summary>
        public override IPrintableItem[] Raten
        {
            get
            {
                IPrintableItem[] raten = null;
                PrintableItem item = null;
                StringBuilder voraussetzungen = new StringBuilder();

                // Always exactly one item; only the amount from GetZinsen changes between calls.
                raten = new IPrintableItem[1];

                voraussetzungen.Append(string.Format("\tGesamtlaufzeit: 30 Jahre. 1% Zinsen p.a. für gesamte Laufzeit.\n"));
                voraussetzungen.Append(string.Format("\tZusätzliche Kapital-Tilgungsraten: 1. bis 5. Jahr 0%,\n\t 6. bis 10. Jahr 2%, "));
                voraussetzungen.Append(string.Format("11. bis 15. Jahr 3%,\n\t16. bis 20.Jahr 4%, 21. bis 25. Jahr 5%, 26. bis 30. Jahr 6%"));
                item = new PrintableItem("Errichtung eines Eigenheimes bzw. Reihenhauses", voraussetzungen.ToString(), this.GetZinsen());

                raten[0] = item;
                return raten;
            }
        }

        /// <summary>
        /// Stichtag
        /// </summary>
        public FoerderStichtag_5 Stichtag
        {
            // Null when FoerderStichtag is not a FoerderStichtag_5.
            get { return this.FoerderStichtag as FoerderStichtag_5; }
        }

        /// <summary>
        /// ViewerType
        /// </summary>
        public override Type ViewerType
        {
            get
            {
                return typeof(ctlFoerderVorlage_35_eldarex);
            }
        }

        /// <summary>
        /// Aufstellung der Raten
        /// Rückzahlungsdauer 30 Jahre
        /// </summary>
        public override Konditionen ZinsenUndRaten
        {
            get
            {
                Zeitlinie.Monat datum = null;
                Zeitlinie.Monat lastDatum = null;

                datum = new Zeitlinie.Monat(this.Beratung.Fertigstellungsdatum);
                // A new Konditionen replaces the inherited field on every get, so a list returned
                // earlier is a separate object from the one built now.
                zinsenUndRaten = new Konditionen();

                // AddMonths(59) makes each block 60 months with its last month inclusive, and each
                // next block starts one month after the previous end. For completion month M, the
                // blocks run M to M+59, then M+60 to M+119, and so on.
                lastDatum = datum.AddMonths(59);
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.083333M, datum, lastDatum, "monatliche Rate 0%, Zinsen 1%"));

                datum = lastDatum.AddMonths(1);
                lastDatum = datum.AddMonths(59);
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.25M, datum, lastDatum, "monatliche Rate 2%, Zinsen 1%"));

                datum = lastDatum.AddMonths(1);
                lastDatum = datum.AddMonths(59);
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.325M, datum, lastDatum, "monatliche Rate 3%, Zinsen 1%"));

                datum = lastDatum.AddMonths(1);
                lastDatum = datum.AddMonths(59);
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.3958M, datum, lastDatum, "monatliche Rate 4%, Zinsen 1%"));

                datum = lastDatum.AddMonths(1);
                lastDatum = datum.AddMonths(59);
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.4625M, datum, lastDatum, "monatliche Rate 5%, Zinsen 1%"));

                datum = lastDatum.AddMonths(1);
                lastDatum = datum.AddMonths(59);
                // The sixth block ends at M+359, giving the 30 years named in Raten.
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.525M, datum, lastDatum, "monatliche Rate 6%, Zinsen 1%"));

                return zinsenUndRaten;
            }
        }
    }
}
