/*
 * Calculates a housing subsidy for a purchase. The loan amount is looked up in a fixed table using
 * the household size and usable area from the current FoerderStichtag_1, then capped at half of
 * the stored Kaufpreis. The stored Wohnbauscheck flag decides how the result is reported: either
 * as a loan with a monthly rate, a five-phase repayment schedule and a timeline, or as a one-time
 * payment of 40 % of that loan. Kaufpreis and Wohnbauscheck are kept as strings in Context under
 * the "FoerderVorlage_5" section. The loan table, income table and repayment schedule are created
 * lazily on first access; the printable outputs recompute GetDarlehen on each read, while the
 * schedule keeps the amounts from the moment it was built.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BriraFen.Wohnbau.Bll ;
using static BriraFen.Wohnbau.Bll.Zeitlinie ;
using BriraFen.Wohnbau.Foerderungen.Utility ;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage ;
using BriraFen.Wohnbau.Foerderungen.Lantano.Gui ;
using BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls ;
using BriraFen.Wohnbau.Bll.Interfaces;
using EinkommenItem = BriraFen.Wohnbau.Foerderungen.Utility.EinkommenItem;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen
{
    public class FoerderVorlage_5 : FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IZeitlinie, IPrintableZuschuesseEinmalig
    {
        /// <summary>
        /// Loan table, filled on the first read of WbfDarlehenCollection and reused afterwards.
        /// </summary>
        WbfDarlehenCollection wbfCol ;
        EinkommenCollection einkommenCol ;
        /// <summary>
        /// Repayment schedule cache; null until Annuitaeten is first read, then kept for the life
        /// of the object.
        /// </summary>
        Konditionen annuitaeten = null;
        public FoerderVorlage_5()
            : base()
        {
        }
        #region properties
        public override Type ViewerType
        {
            get
            {
                return typeof (ctlFoerderVorlage_5);
            }
        }
        public virtual WbfDarlehenCollection WbfDarlehenCollection
        {
            get
            {
                // Filled once; the search by person count and area is done by
                // WbfDarlehenCollection.GetDarlehen, which GetDarlehen below calls.
                if (wbfCol == null)
                {
                    // einzelne wbf darlehen anlegen und mittels abfrage erkennen welches der korrekte ist !
                    wbfCol = new WbfDarlehenCollection();
                    wbfCol.Add(new WbfDarlehenItem(1, 30, 18500));
                    wbfCol.Add(new WbfDarlehenItem(2, 30, 18500));
                    wbfCol.Add(new WbfDarlehenItem(1, 60, 22000));
                    wbfCol.Add(new WbfDarlehenItem(2, 60, 22000));
                    wbfCol.Add(new WbfDarlehenItem(3, 85, 27500));
                    wbfCol.Add(new WbfDarlehenItem(4, 95, 31000));
                    wbfCol.Add(new WbfDarlehenItem(5, 110, 33000));
                }
                return wbfCol;
            }
        }
        public virtual EinkommenCollection EinkommenCollection
        {
            get
            {
                if (einkommenCol == null)
                {
                    einkommenCol = new EinkommenCollection(250.0m);
                    einkommenCol.Add(new EinkommenItem(1, 2100));
                    einkommenCol.Add(new EinkommenItem(2, 3500));
                    einkommenCol.Add(new EinkommenItem(3, 3750));
                    einkommenCol.Add(new EinkommenItem(4, 4000));
                }
                return einkommenCol;
            }
        }
        protected virtual Konditionen Annuitaeten
        {
            get
            {
                Monat mStart;
                Monat mEnd;
                decimal Abtragung;
                // Built once from GetDarlehen at first access as five consecutive phases of 120,
                // 60, 60, 60 and 120 months from the completion month, 420 months in all, matching
                // Laufzeit of 35 years. Each phase's monthly amount is the loan times its yearly
                // percentage divided by 12; a loan of 20000 gives 16.67, 33.33, 66.67, 100 and
                // 200.
                if (annuitaeten == null)
                {
                    annuitaeten = new Konditionen();
                    mStart = new Monat(Stichtag.Beratung.Fertigstellungsdatum);
                    // AddMonths(119) keeps the end month inclusive, so start plus 119 spans 120
                    // months.
                    mEnd = mStart.AddMonths(119);
                    Abtragung = (GetDarlehen() * 1) / 100 / 12;
                    annuitaeten.Add(new DarlehenZuschussKondition(1.0m, mStart, mEnd, "1 % Rückzahlung 1. bis 10. Jahr", Abtragung));

                    // Each phase starts one month after the previous end, so phases neither
                    // overlap nor leave a gap.
                    mStart = mEnd.AddMonths(1);
                    mEnd = mStart.AddMonths(59);
                    Abtragung = (GetDarlehen() * 2) / 100 / 12;
                    annuitaeten.Add(new DarlehenZuschussKondition(2.0m, mStart, mEnd, "2 % Rückzahlung 11. bis 15. Jahr", Abtragung));

                    mStart = mEnd.AddMonths(1);
                    mEnd = mStart.AddMonths(59);
                    Abtragung = (GetDarlehen() * 4) / 100 / 12;
                    annuitaeten.Add(new DarlehenZuschussKondition(4.0m, mStart, mEnd, "4 % Rückzahlung 16. bis 20. Jahr", Abtragung));

                    mStart = mEnd.AddMonths(1);
                    mEnd = mStart.AddMonths(59);
                    Abtragung = (GetDarlehen() * 6) / 100 / 12;
                    annuitaeten.Add(new DarlehenZuschussKondition(6.0m, mStart, mEnd, "6 % Rückzahlung 21. bis 26. Jahr", Abtragung));

                    mStart = mEnd.AddMonths(1);
                    mEnd = mStart.AddMonths(119);
                    Abtragung = (GetDarlehen() * 12) / 100 / 12;
                    annuitaeten.Add(new DarlehenZuschussKondition(12.0m, mStart, mEnd, "12 % Rückzahlung 26. bis 35. Jahr", Abtragung));
                }
                return annuitaeten;
            }
        }
        public FoerderStichtag_1 Stichtag
        {
            get
            {
                // Yields null if FoerderStichtag is not a FoerderStichtag_1; GetDarlehen,
                // Annuitaeten and EinkommenZuHoch dereference it without a check, so a
                // FoerderStichtag_1 must be set before using them.
                return FoerderStichtag as FoerderStichtag_1;
            }
        }
        /// <summary>
        /// Kaufpreis
        /// </summary>
        public decimal Kaufpreis
        {
            // Defaults to "0.0", so until a price is stored Kaufpreis is 0 and the 50 % cap in
            // GetDarlehen reduces any loan to 0.
            get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_5", "Kaufpreis", "0.0")); }
            set
            {
                // The third argument is the broken case, matching the message: a price of 0 or
                // less.
                BrokenRules.Assert("Kaufpreis", "Kaufpreis kann nicht kleiner oder gleich 0 sein!", value <= 0);
                Context.WriteString("FoerderVorlage_5", "Kaufpreis", value.ToString()); ;
            }
        }
        /// <summary>
        /// Wohnbauscheck ist eine Direktfinanzierung Darlehen + 40% 
        /// Wohnbau true ist Wohnbauscheck, false ist Direktdarlehen
        /// </summary>
        public bool Wohnbauscheck
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_5", "Wohnbauscheck", "false")); }
            set { Context.WriteString("FoerderVorlage_5", "Wohnbauscheck", value.ToString()); }
        }
        public decimal Laufzeit
        {
            get
            {
                // Fixed at 35 years; Raten prints it, and it equals the 420 months covered by
                // Annuitaeten.
                return 35;
            }
        }
        #endregion
        #region IPrintable methods
        public virtual IPrintableItem[] Darlehen
        {
            get
            {
                IPrintableItem[] items;
                PrintableItem item;

                // wenn wohnbauscheck, kein direktdarlehen anzeigen!
                if (!Wohnbauscheck && this.GetDarlehen() > 0)
                {
                    item = new PrintableItem("Direktdarlehen der Tiroler WBF", string.Empty, GetDarlehen());

                    items = new IPrintableItem[1];
                    items[0] = item;
                }
                else
                {
                    items = new IPrintableItem[0];
                }
                return items;
            }
        }
        public virtual IPrintableItem[] Raten
        {
            get
            {
                IPrintableItem[] items;
                PrintableItem item;
                StringBuilder description = null;

                // wenn wohnbauscheck, keine raten anzeigen!
                if (!Wohnbauscheck && this.GetRate() > 0)
                {
                    description = new StringBuilder();
                    description.Append(
                        string.Format(
                            "\t{0} Jahre Laufzeit, {1} Rückzahlung 1. bis 10. Jahr, {2} Rückzahlung 11. bis 15.Jahr\n\t {3} Rückzahlung 16. bis 20.Jahr, {4} Rückzahlung 21. bis 25. Jahr,\n\t{5} Rückzahlung ab 26. Jahr",
                            this.Laufzeit.ToString(),
                            BriraFen.Wohnbau.Bll.Format.Betrag(((DarlehenZuschussKondition)Annuitaeten.List[0]).Betrag, 2),
                            BriraFen.Wohnbau.Bll.Format.Betrag(((DarlehenZuschussKondition)Annuitaeten.List[1]).Betrag, 2),
                            BriraFen.Wohnbau.Bll.Format.Betrag(((DarlehenZuschussKondition)Annuitaeten.List[2]).Betrag, 2),
                            BriraFen.Wohnbau.Bll.Format.Betrag(((DarlehenZuschussKondition)Annuitaeten.List[3]).Betrag, 2),
                            BriraFen.Wohnbau.Bll.Format.Betrag(((DarlehenZuschussKondition)Annuitaeten.List[4]).Betrag, 2))
                        );

                    // The amount equals the first phase of the schedule, since GetRate also takes
                    // 1 % of the loan divided by 12.
                    item = new PrintableItem("Direktdarlehen der Tiroler WBF", description.ToString(), GetRate());

                    items = new IPrintableItem[1];
                    items[0] = item;

                }
                else
                {
                    items = new IPrintableItem[0];
                }
                return items;
            }
        }
        public IPrintableItem[] ZuschuesseEinmalig
        {
            get
            {
                IPrintableItem[] items;
                PrintableItem item;
                // Only in cheque mode; a loan of 20000 yields one item of 8000.
                if (Wohnbauscheck && this.GetWohnbauscheck() > 0)
                {
                    items = new IPrintableItem[1];
                    item = new PrintableItem("Wohnbauscheck der Tiroler WBF", string.Empty, GetWohnbauscheck());

                    items[0] = item;
                }
                else
                {
                    items = new IPrintableItem[0];
                }
                return items;
            }
        }

        public bool EinkommenZuHoch
        {
            get
            {
                bool retValue = false;

                // With no persons set the income never counts as too high; otherwise the limit is
                // the Grenze of the EinkommenCollection entry for the person count.
                if (Stichtag.Personen > 0)
                    retValue = (Stichtag.Einkommen > EinkommenCollection[Stichtag.Personen].Grenze);

                return retValue;
            }
        }
        #endregion
        #region methods
        /// <summary>
        /// Computed from GetDarlehen on every call, so the area lookup and the 50 % price cap apply
        /// before the 40 % is taken.
        /// </summary>
        public virtual decimal GetWohnbauscheck()
        // wohnbauscheck = 40 % des direktdarlehens
        {
            decimal var = 0;
            // wohnbauscheck = 40% darlehensbetrag
            var = GetDarlehen() * 40 / 100;

            return var;
        }
        /// <summary>
        /// Returns 0 when no persons are set or the area is under 30; otherwise it looks up the
        /// table by persons and area, retries with fewer persons and then caps at half the price.
        /// </summary>
        public virtual decimal GetDarlehen()
        // maximal betrag 50%
        {
            decimal dBetrag = 0;
            int personenRest;
            // ab mindestnutzfläche

            // berechnung nach stichtag erfolgt (angepasst auf rahmendaten!) !
            if (Stichtag.Personen > 0)
            {
                if (this.Stichtag.Nutzflaeche >= 30)
                {
                    dBetrag = this.WbfDarlehenCollection.GetDarlehen(Stichtag.Personen, Stichtag.Nutzflaeche);
                    // A zero lookup is retried with one person fewer each time down to 1; for 3
                    // persons it tries 2 and then 1, stopping at the first nonzero amount or after
                    // the 1-person try.
                    if(dBetrag == 0)
                    {   // wichtig ist, wenn die nutzfläche zwischen 30 und 60 liegt, aber standardmäßig 2 personen angelngt sind
                        // dann hingt wird '0' gefunden, daher überhole personennanzahl um 1 verringern
                        personenRest = Stichtag.Personen - 1;
                        do
                        {
                            dBetrag = this.WbfDarlehenCollection.GetDarlehen(personenRest, Stichtag.Nutzflaeche);
                            --personenRest;
                        }
                        while(dBetrag == 0 && personenRest > 0);
                    }
                }

                // assert
                BrokenRules.Assert("MinNutzflaeche", "Keine Gewährung der Förderung, da die Mindestnutzfläche nicht erreicht wurde!", dBetrag == 0);
                // max 50% darlehen vom preis
                if (dBetrag > this.Kaufpreis / 2)
                    dBetrag = this.Kaufpreis / 2;
            }
            return dBetrag;
        }
        public decimal GetRate()
        // rate = 1% darlehen / 12
        // darlehen = max frei
        {
            decimal var = 0;

            // rate = 1% darlehen / 12
            var = (GetDarlehen()) * 1 / 100 / 12;

            return var;
        }
        public Zeitlinie GetZeitlinie()
        {
            Zeitlinie zeitlinie = null;

            zeitlinie = new Zeitlinie(this.Bezeichnung);
            // In cheque mode the timeline stays empty; otherwise each repayment phase becomes a
            // parameter with its amount negated, so repayments appear as negative values.
            if (!Wohnbauscheck)
            {
                foreach (DarlehenZuschussKondition item in this.Annuitaeten)
                {
                    zeitlinie.AddParameter(new BriraFen.Wohnbau.Bll.Zeitlinie.Parameter(item.Bezeichnung, item.Von, item.Bis, -item.Betrag));
                }
            }

            return zeitlinie;
        }
        #endregion

    }
}
