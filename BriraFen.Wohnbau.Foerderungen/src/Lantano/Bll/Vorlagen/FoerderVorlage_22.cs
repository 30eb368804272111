/*
 * FoerderVorlage_22 takes a direct loan from a person-and-area table, caps it at half the purchase
 * price and persists it under Wbf/DarlehensBetrag in Context. Any stored value other than -1 is
 * returned as a manual or earlier result until ResetDarlehensbetrag clears it. Annuitaeten, Raten
 * and Darlehen derive five repayment segments and printable items from that amount, each calling
 * GetDarlehen again, and GetWohnbauscheck takes 40 % of it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls;
using static BriraFen.Wohnbau.Bll.Zeitlinie;
using BriraFen.Wohnbau.Bll.Interfaces;
using EinkommenItem = BriraFen.Wohnbau.Foerderungen.Utility.EinkommenItem;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen
{
    public class FoerderVorlage_22 : FoerderVorlage_5
    {
        #region members
        /// <summary>
        /// einkommencol and wbfCol are built once on first read; darlehenRaten is replaced on every
        /// Annuitaeten access.
        /// </summary>
        EinkommenCollection einkommencol;
        Konditionen darlehenRaten;
        WbfDarlehenCollection wbfCol;
        #endregion
        #region overridden from FoerderVorlage_5
        protected override Konditionen Annuitaeten
        {
            get
            {
                // Rebuilt on every access instead of cached, so each read costs five GetDarlehen
                // calls and reflects the current loan and completion date.
                Monat mStart;
                Monat mEnd;
                decimal dBetrag;
                darlehenRaten = new Konditionen();
                // FoerderStichtag.Context must be a Beratung; segments of 120, 60, 60, 60 and 120
                // months follow back to back, each starting one month after the previous end.
                mStart = new Monat(((Beratung)FoerderStichtag.Context).Fertigstellungsdatum);
                mEnd = mStart.AddMonths(119);
                // Monthly instalment of the segment: loan × yearly percentage / 100 / 12, e.g.
                // 100,000 at 1 % gives 83.33; decimal division keeps the fraction.
                dBetrag = (GetDarlehen() * 1) / 100 / 12;
                darlehenRaten.Add(new DarlehenZuschussKondition(1.0m, mStart, mEnd, "Rückzahlung Wohnbauförderung 1 %", dBetrag));

                mStart = mEnd.AddMonths(1);
                mEnd = mStart.AddMonths(59);
                dBetrag = (GetDarlehen() * 2) / 100 / 12;
                darlehenRaten.Add(new DarlehenZuschussKondition(2, mStart, mEnd, "Rückzahlung Wohnbauförderung 2 %", dBetrag));

                mStart = mEnd.AddMonths(1);
                mEnd = mStart.AddMonths(59);
                dBetrag = (GetDarlehen() * 4) / 100 / 12;
                darlehenRaten.Add(new DarlehenZuschussKondition(4, mStart, mEnd, "Rückzahlung Wohnbauförderung 4 %", dBetrag));

                mStart = mEnd.AddMonths(1);
                mEnd = mStart.AddMonths(59);
                dBetrag = (GetDarlehen() * 6) / 100 / 12;
                darlehenRaten.Add(new DarlehenZuschussKondition(6, mStart, mEnd, "Rückzahlung Wohnbauförderung 6 %", dBetrag));

                mStart = mEnd.AddMonths(1);
                mEnd = mStart.AddMonths(119);
                dBetrag = (GetDarlehen() * 12) / 100 / 12;
                darlehenRaten.Add(new DarlehenZuschussKondition(12, mStart, mEnd, "Rückzahlung Wohnbauförderung 12 %", dBetrag));
                return darlehenRaten;
            }
        }


        public override IPrintableItem[] Darlehen
        {
            get
            {
                IPrintableItem[] items;
                PrintableItem item;
                StringBuilder description = null;

                // wenn wohnbauscheck, kein direktdarlehen anzeigen!
                if (!Wohnbauscheck && this.GetRate() > 0)
                {
                    // Reached only outside Wohnbauscheck mode with a positive rate; otherwise an
                    // empty array is returned.
                    description = new StringBuilder();
                    description.Append(string.Format("	Laufzeit: {0} Jahre\n", Laufzeit.ToString()));
                    // The interest texts are fixed literals, not taken from any schedule.
                    description.Append(string.Format("	Verzinsung: 1. bis 10 Jahr {0} %, 11. bis 15. Jahr {1} %, \n", "1", "1,5"));
                    description.Append(string.Format("	16. bis 20. Jahr {0} %, 21. bis 25. Jahr, {1} %\n", "3,5", "5,5"));
                    description.Append(string.Format("	26. bis 36. Jahr {0} %\n", "6"));
                    item = new PrintableItem("Direktdarlehen der Tiroler WBF", description.ToString(), GetDarlehen());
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
        public decimal DarlehensBetrag
        {
            // -1 is the not-stored marker checked by GetDarlehen; the section and key names match
            // those used by FoerderVorlage_21.
            get { return Convert.ToDecimal(Context.GetString("Wbf", "DarlehensBetrag", "-1")); }
            set { Context.WriteString("Wbf", "DarlehensBetrag", value.ToString()); }
        }
        public override EinkommenCollection EinkommenCollection
        {
            get
            {
                if (einkommencol == null)
                {
                    // 300 is passed to the collection constructor; each item pairs a person count
                    // with a limit.
                    einkommencol = new EinkommenCollection(300.0m);
                    einkommencol.Add(new EinkommenItem(1, 2400));
                    einkommencol.Add(new EinkommenItem(2, 4000));
                    einkommencol.Add(new EinkommenItem(3, 4300));
                    einkommencol.Add(new EinkommenItem(4, 4600));
                }
                return einkommencol;
            }
        }
        public override IPrintableItem[] Raten
        {
            get
            {
                IPrintableItem[] items;
                PrintableItem item;
                StringBuilder description = null;
                DarlehenZuschussKondition zins;
                decimal[] befRate;

                // Each reference to Annuitaeten in this loop, including the loop condition, builds
                // a fresh five-entry list.
                befRate = new decimal[Annuitaeten.List.Count];


                for (int i = 0; i < Annuitaeten.List.Count; i++)
                {
                    zins = Annuitaeten.List[i] as DarlehenZuschussKondition;
                    // Same formula as the amount stored in each segment, recomputed here for
                    // printing.
                    befRate[i] = zins.Prozentsatz * GetDarlehen() / 100 / 12;
                }

                // wenn wohnbauscheck, keine raten anzeigen!
                if (!Wohnbauscheck && this.GetRate() > 0)
                {
                    // Indexes 0 to 4 rely on Annuitaeten always returning exactly five segments.
                    description = new StringBuilder();
                    description.Append(string.Format("\tRückzahlung: 1. bis 10 Jahr {0}, 11. bis 15. Jahr {1}, \n",
                            BriraFen.Wohnbau.Bll.Format.Betrag(befRate[0], 2),
                            BriraFen.Wohnbau.Bll.Format.Betrag(befRate[1], 2)));
                    description.Append(string.Format("\t16. bis 20. Jahr {0}, 21. bis 25. Jahr, {1}\n",
                            BriraFen.Wohnbau.Bll.Format.Betrag(befRate[2], 2),
                            BriraFen.Wohnbau.Bll.Format.Betrag(befRate[3], 2)));
                    description.Append(string.Format("\t26. bis 36. Jahr {0}\n",
                            BriraFen.Wohnbau.Bll.Format.Betrag(befRate[4], 2)));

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

        public override Type ViewerType
        {
            get
            {
                return typeof(ctlFoerderVorlage_22_090401);
            }
        }
        public override WbfDarlehenCollection WbfDarlehenCollection
        {
            get
            {
                if (wbfCol == null)
                {
                    // Entries for one and two persons appear twice with different second values;
                    // which entry matches is decided inside WbfDarlehenCollection.GetDarlehen.
                    wbfCol = new WbfDarlehenCollection();
                    wbfCol.Add(new WbfDarlehenItem(1, 30, 12000));
                    wbfCol.Add(new WbfDarlehenItem(2, 30, 12000));
                    wbfCol.Add(new WbfDarlehenItem(1, 60, 15000));
                    wbfCol.Add(new WbfDarlehenItem(2, 60, 15000));
                    wbfCol.Add(new WbfDarlehenItem(3, 85, 18000));
                    wbfCol.Add(new WbfDarlehenItem(4, 95, 21000));
                    wbfCol.Add(new WbfDarlehenItem(5, 110, 23000));
                }
                return wbfCol;
            }
        }
        #region wohnbauscheck 21.09.04
        /// <summary>
        /// get darlehen
        /// eventuelles manuelles eingetragen darlehen wird zurückgegeben!
        /// </summary>
        /// <returns></returns>
        public override decimal GetDarlehen()
        // maximal betrag 50%
        {
            decimal dBetrag = 0;
            int personenRest;
            // ab mindestnutzfläche

            // wenn manuell befüllt, eingetragenen betrag verwenden
            if(DarlehensBetrag != -1)
            {
                // A stored amount is returned without recalculation, capping or writing back.
                dBetrag = DarlehensBetrag;
            }
            else
            {
                // berechnung nach stichtag erfolgt (angepasst auf rahmendaten!) !
                if (Stichtag.Personen > 0)
                {
                    // Below 30 m², dBetrag stays 0 and the lookup is skipped.
                    if (this.Stichtag.Nutzflaeche >= 30)
                    {
                        dBetrag = this.WbfDarlehenCollection.GetDarlehen(Stichtag.Personen, Stichtag.Nutzflaeche);
                        if (dBetrag == 0)
                        {   // wichtig ist, wenn die nutzfläche zwischen 30 und 60 liegt, aber standardmäßig 2 personen angelngt sind
                            // dann hingt wird '0' gefunden, daher überhole personennanzahl um 1 verringern
                            personenRest = Stichtag.Personen - 1;
                            // Trace for 2 persons whose first lookup gives 0: the loop asks with 1
                            // person, then stops because personenRest reaches 0. For 1 person it
                            // asks once with 0 persons.
                            do
                            {
                                dBetrag = this.WbfDarlehenCollection.GetDarlehen(personenRest, Stichtag.Nutzflaeche);
                                --personenRest;
                            }
                            while (dBetrag == 0 && personenRest > 0);
                        }
                    }

                    // assert
                    BrokenRules.Assert("MinNutzflaeche", "Keine Gewährung der Förderung, da die Mindestnutzfläche nicht erreicht wurde!", dBetrag == 0);
                    // max 50% darlehen vom preis
                    if (dBetrag > this.Kaufpreis / 2)
                        dBetrag = this.Kaufpreis / 2;
                }
                // The MinNutzflaeche rule receives dBetrag == 0 whether the zero came from the
                // area or from a failed lookup. The 50 % cap turns 18,000 with a Kaufpreis of
                // 30,000 into 15,000, and a Kaufpreis of 0 caps any amount to 0. The result is
                // stored even when 0, also with no persons, so later calls return it until reset.
                DarlehensBetrag = dBetrag;
            }
            return dBetrag;            
        }
        /// <summary>
        /// wohnbauscheck = 40 % des direktdarlehens
        /// ruft darlehen auf
        /// </summary>
        /// <returns></returns>
        public override decimal GetWohnbauscheck()
        {
            decimal var = 0;
            // Goes through GetDarlehen, so a stored amount is used, and a computed one is stored
            // as a side effect; e.g. 15,000 gives 6,000.
            var = GetDarlehen();
            // wohnbauscheck = 40% darlehensbetrag
            var = var * 40 / 100;
            return var;
        }
        /// <summary>
        /// resetiert darlehensbetrag values für raten und direktdarlehen
        /// </summary>
        public void ResetDarlehensbetrag()
        {
            // The next GetDarlehen call recalculates, and Annuitaeten, Raten and Darlehen follow
            // because they call GetDarlehen each time.
            this.DarlehensBetrag = -1;
        }
        #endregion
        #endregion
    }
}
