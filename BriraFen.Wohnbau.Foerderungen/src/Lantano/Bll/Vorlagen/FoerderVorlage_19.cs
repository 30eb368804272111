/*
 * Models an existing subsidised loan that is taken over. A table of loan laws is built lazily;
 * each law has a validity range of assurance dates, a total term and yearly bands of interest,
 * repayment and annuity percentages. GetFoerderungsgesetz picks the law whose range holds
 * ZusicherungsDatum. Dates and amounts are stored as strings in Context under "FoerderVorlage_19".
 * The elapsed time since the loan contract (LaufzeitBisher) selects the annuity band in GetRate
 * and drives the remaining-term and outstanding-balance figures. GetZeitlinie lays the bands
 * backwards from the end of the term as monthly rate periods.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen
{
    public class FoerderVorlage_19 : FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IZeitlinie
    {
        /// <summary>
        /// Cache for the law table, filled on the first access to Gesetze and kept for the lifetime
        /// of the object.
        /// </summary>
        private List<Foerderungsgesetz> gesetze;

        public FoerderVorlage_19()
        {


        }

        public List<Foerderungsgesetz> Gesetze
        {
            get
            {
                Foerderungsgesetz gesetz = null;

                // Built once, and the list order matters: MinZusicherungDate reads the first
                // entry, and GetFoerderungsgesetz takes the first match. The validity ranges
                // follow one another without gap or overlap, and the last is open-ended with
                // DateTime.MaxValue.
                if (this.gesetze == null)
                {
                    this.gesetze = new List<Foerderungsgesetz>();

                    // WFG 68 - Laufzeit 50 Jahre
                    gesetz = new Foerderungsgesetz("WFG 68 - Laufzeit 50 Jahre", (decimal)50.0, new DateTime(1968, 1, 1), new DateTime(1976, 7, 31));
                    // Each band gives the from-year, to-year, interest, repayment and annuity
                    // percentages. In every band here the annuity equals interest plus repayment,
                    // the bands ascend, and the last to-year equals the law's term.
                    gesetz.AddItem(new FoerderungsgesetzItem((decimal)1.0, (decimal)20.0, (decimal)1.0, (decimal)1.0, (decimal)2.0));
                    gesetz.AddItem(new FoerderungsgesetzItem((decimal)21.0, (decimal)50.0, (decimal)1.0, (decimal)2.0, (decimal)3.0));

                    this.gesetze.Add(gesetz);

                    // WFG 68 - Laufzeit 47 1/2 Jahre
                    gesetz = new Foerderungsgesetz("WFG 68 - Laufzeit 47 1/2 Jahre", (decimal)47.5, new DateTime(1976, 8, 1), new DateTime(1983, 12, 31));
                    gesetz.AddItem(new FoerderungsgesetzItem((decimal)1.0, (decimal)20.0, (decimal)0.5, (decimal)0.5, (decimal)1.0));
                    gesetz.AddItem(new FoerderungsgesetzItem((decimal)21.0, (decimal)47.5, (decimal)0.5, (decimal)3.0, (decimal)3.5));

                    this.gesetze.Add(gesetz);

                    // WFG 84
                    gesetz = new Foerderungsgesetz("WFG 84", (decimal)34.0, new DateTime(1984, 1, 1), new DateTime(1991, 9, 30));
                    gesetz.AddItem(new FoerderungsgesetzItem((decimal)1.0, (decimal)10.0, (decimal)0.5, (decimal)0.5, (decimal)1.0));
                    gesetz.AddItem(new FoerderungsgesetzItem((decimal)11.0, (decimal)20.0, (decimal)1.0, (decimal)1.0, (decimal)2.0));
                    gesetz.AddItem(new FoerderungsgesetzItem((decimal)21.0, (decimal)25.0, (decimal)2.0, (decimal)2.0, (decimal)4.0));
                    gesetz.AddItem(new FoerderungsgesetzItem((decimal)26.0, (decimal)34.0, (decimal)5.0, (decimal)5.0, (decimal)10.0));

                    this.gesetze.Add(gesetz);

                    // WFG 91 - Laufzeit 29 1/4 Jahre
                    gesetz = new Foerderungsgesetz("WFG 91 - Laufzeit 29 1/4 Jahre", (decimal)29.25, new DateTime(1991, 10, 1), new DateTime(1993, 5, 31));
                    gesetz.AddItem(new FoerderungsgesetzItem((decimal)1.0, (decimal)10.0, (decimal)0.5, (decimal)0.5, (decimal)1.0));
                    gesetz.AddItem(new FoerderungsgesetzItem((decimal)11.0, (decimal)15.0, (decimal)1.5, (decimal)1.5, (decimal)3.0));
                    gesetz.AddItem(new FoerderungsgesetzItem((decimal)16.0, (decimal)20.0, (decimal)2.5, (decimal)2.5, (decimal)5.0));
                    gesetz.AddItem(new FoerderungsgesetzItem((decimal)21.0, (decimal)25.0, (decimal)4.0, (decimal)4.0, (decimal)8.0));
                    gesetz.AddItem(new FoerderungsgesetzItem((decimal)26.0, (decimal)29.25, (decimal)6.0, (decimal)6.0, (decimal)12.0));

                    this.gesetze.Add(gesetz);

                    // WFG 91 - Laufzeit 32 Jahre
                    gesetz = new Foerderungsgesetz("WFG 91 - Laufzeit 32 Jahre", (decimal)32.0, new DateTime(1993, 6, 1), new DateTime(1996, 9, 30));
                    gesetz.AddItem(new FoerderungsgesetzItem((decimal)1.0, (decimal)10.0, (decimal)0.5, (decimal)0.5, (decimal)1.0));
                    gesetz.AddItem(new FoerderungsgesetzItem((decimal)11.0, (decimal)15.0, (decimal)1.5, (decimal)0.5, (decimal)2.0));
                    gesetz.AddItem(new FoerderungsgesetzItem((decimal)16.0, (decimal)20.0, (decimal)2.5, (decimal)1.5, (decimal)4.0));
                    gesetz.AddItem(new FoerderungsgesetzItem((decimal)21.0, (decimal)25.0, (decimal)4.0, (decimal)2.0, (decimal)6.0));
                    gesetz.AddItem(new FoerderungsgesetzItem((decimal)26.0, (decimal)32.0, (decimal)6.0, (decimal)6.0, (decimal)12.0));

                    this.gesetze.Add(gesetz);

                    // WFG 91 - Laufzeit 35 Jahre
                    gesetz = new Foerderungsgesetz("WFG 91 - Laufzeit 35 Jahre", (decimal)35.0, new DateTime(1996, 10, 1), DateTime.MaxValue);
                    gesetz.AddItem(new FoerderungsgesetzItem((decimal)1.0, (decimal)10.0, (decimal)1.0, (decimal)0.0, (decimal)1.0));
                    gesetz.AddItem(new FoerderungsgesetzItem((decimal)11.0, (decimal)15.0, (decimal)1.5, (decimal)0.5, (decimal)2.0));
                    gesetz.AddItem(new FoerderungsgesetzItem((decimal)16.0, (decimal)20.0, (decimal)3.5, (decimal)0.5, (decimal)4.0));
                    gesetz.AddItem(new FoerderungsgesetzItem((decimal)21.0, (decimal)25.0, (decimal)5.5, (decimal)0.5, (decimal)6.0));
                    gesetz.AddItem(new FoerderungsgesetzItem((decimal)26.0, (decimal)35.0, (decimal)6.0, (decimal)6.0, (decimal)12.0));

                    this.gesetze.Add(gesetz);
                }

                return this.gesetze;
            }
        }

        public Stichtage.FoerderStichtag_3 Stichtag { get { return this.FoerderStichtag as Stichtage.FoerderStichtag_3; } }
        /// <summary>
        /// Earliest assurance date the table covers, taken from its first entry.
        /// </summary>
        public DateTime MinZusicherungDate { get { return this.Gesetze[0].GueltigVon; } }
        /// <summary>
        /// Cast of the date object's context; GetZeitlinie reads the completion date from it.
        /// </summary>
        public Beratung Beratung { get { return this.Stichtag.Context as Beratung; } }

        public DateTime ZusicherungsDatum
        {
            // Stored as a short date string and parsed back with Convert.ToDateTime under the
            // current culture; today is the default when nothing is stored. The two date
            // properties below work the same way.
            get { return Convert.ToDateTime(this.Context.GetString("FoerderVorlage_19", "ZusicherungsDatum", DateTime.Today.ToShortDateString())); }
            set { this.Context.WriteString("FoerderVorlage_19", "ZusicherungsDatum", value.ToShortDateString()); }
        }

        public DateTime DatumDarlehensvertrag
        {
            get { return Convert.ToDateTime(this.Context.GetString("FoerderVorlage_19", "DatumDarlehensvertrag", DateTime.Today.ToShortDateString())); }
            set { this.Context.WriteString("FoerderVorlage_19", "DatumDarlehensvertrag", value.ToShortDateString()); }
        }

        public DateTime DatumUebernahme
        {
            get { return Convert.ToDateTime(this.Context.GetString("FoerderVorlage_19", "DatumUebernahme", DateTime.Today.ToShortDateString())); }
            set { this.Context.WriteString("FoerderVorlage_19", "DatumUebernahme", value.ToShortDateString()); }
        }

        public decimal Darlehenshoehe
        {
            // Original loan amount, the base for GetRate, GetZeitlinie and
            // GetAushaftendesDarlehen; CurrentDarlehenshoehe is a separately stored figure that
            // only Darlehen reports.
            get { return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_19", "Darlehenshoehe", "0")); }
            set { this.Context.WriteString("FoerderVorlage_19", "Darlehenshoehe", value.ToString()); }
        }

        public decimal CurrentDarlehenshoehe
        {
            get { return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_19", "CurrentDarlehenshoehe", "0")); }
            set { this.Context.WriteString("FoerderVorlage_19", "CurrentDarlehenshoehe", value.ToString()); }
        }

        public override Type ViewerType
        {
            get { return typeof(Foerderungen.Lantano.Gui.Controls.ctlFoerderVorlage_19); }
        }

        private int LaufzeitJahre
        {
            get
            {
                int result;

                // Whole years of the selected law's term, truncated: 47.5 gives 47, 29.25 gives
                // 29.
                result = (int)this.GetFoerderungsgesetz().Laufzeit;
                return result;
            }
        }

        private int LaufzeitMonate
        {
            get
            {
                decimal tmpLaufzeit;
                int result;

                // Fractional part of the term in months: 47.5 gives 6, 29.25 gives 3, whole terms
                // give 0.
                tmpLaufzeit = this.GetFoerderungsgesetz().Laufzeit;
                result = 0;

                // mantisa größer 0?
                if ((tmpLaufzeit - this.LaufzeitJahre) > (decimal)0.0)
                    result = (int)((tmpLaufzeit - this.LaufzeitJahre) * (decimal)12.0);

                return result;
            }
        }

        #region IPrintableDarlehen Member

        public IPrintableItem[] Darlehen
        {
            get
            {
                string beschreibung = string.Format("\t\tBerechnung nach {0},\ngültig von {1} bis {2}",
                                                    this.GetFoerderungsgesetz().Bezeichnung,
                                                    this.GetFoerderungsgesetz().GueltigVon.ToShortDateString(),
                                                    this.GetFoerderungsgesetz().GueltigBis.ToShortDateString());
                IPrintableItem[] result = null;
                IPrintableItem item = null;

                // Reports the stored current amount with an empty description text.
                item = new PrintableItem("Wohnbauförderung", "", this.CurrentDarlehenshoehe);
                result = new IPrintableItem[1];
                result[0] = item;

                return result;
            }
        }

        #endregion

        #region IPrintableRaten Member

        public IPrintableItem[] Raten
        {
            get
            {
                IPrintableItem[] result = null;
                IPrintableItem item = null;

                // Single item carrying the monthly rate for the current loan year.
                item = new PrintableItem("Wohnbauförderung", "", this.GetRate());
                result = new IPrintableItem[1];
                result[0] = item;

                return result;
            }
        }

        #endregion

        public virtual decimal LaufzeitBisher
        {
            get
            {
                decimal result = (decimal)0.0;

                // Elapsed years from contract to takeover are the year difference plus the month
                // difference / 12 plus the day difference / 365.25. Negative parts offset the
                // others: five years apart, with month 3 → 1 and day 15 → 10, gives 5 − 2/12 −
                // 5/365.25 ≈ 4.82.
                DateTime tmp = this.DatumUebernahme;
                result = (tmp.Year - this.DatumDarlehensvertrag.Year) +
                         ((this.DatumUebernahme.Month - this.DatumDarlehensvertrag.Month) / (decimal)12.0) +
                         ((this.DatumUebernahme.Day - this.DatumDarlehensvertrag.Day) / (decimal)365.25);

                return result;
            }
        }

        public decimal Restlaufzeit
        {
            get
            {
                decimal Laufzeit = (decimal)0.0;
                decimal restlaufzeit = (decimal)0.0;

                // Remaining term in months, possibly fractional: a 35-year law gives 420 months,
                // and 4.82 elapsed years leave 420 − 57.84 = 362.16.
                Laufzeit = (this.LaufzeitJahre * 12 + this.LaufzeitMonate);
                restlaufzeit = Laufzeit - this.LaufzeitBisher * (decimal)12.0;

                return restlaufzeit;
            }
        }

        public Foerderungsgesetz GetFoerderungsgesetz()
        {
            Foerderungsgesetz result = null;
            // Returns the first law whose inclusive range holds ZusicherungsDatum, or null when no
            // range does.
            foreach (var gesetz in this.Gesetze)
            {
                if (this.ZusicherungsDatum >= gesetz.GueltigVon && this.ZusicherungsDatum <= gesetz.GueltigBis)
                {
                    result = gesetz;
                    break;
                }
            }

            return result;
        }

        public virtual decimal GetRate()
        {
            decimal result = (decimal)0.0;
            decimal tilgung = (decimal)0.0;
            decimal Jahr = (decimal)0.0;

            // Current loan year: less than one elapsed year counts as year 1, otherwise it is
            // rounded up, so 4.82 gives 5, 10.0 stays 10 and 10.01 becomes 11.
            if (this.LaufzeitBisher < (decimal)1.0)
                Jahr = (decimal)1.0;
            else
            {
                Jahr = this.LaufzeitBisher;
                Jahr = Math.Ceiling(Jahr);
            }

            // The annuity of the band holding that year is used. Past the last band, e.g. year 48
            // under a 47.5-year term, no band matches and the rate becomes 0.
            foreach (var item in this.GetFoerderungsgesetz().Items)
                if (Jahr >= item.Von && Jahr <= item.Bis)
                {
                    tilgung = item.Annuitaet;
                    break;
                }

            // Monthly rate = amount × annuity % / 12, e.g. 100000 at 2 % gives 166.67.
            result = this.Darlehenshoehe * tilgung / (decimal)100.0 / (decimal)12.0;

            return result;
        }

        public Zeitlinie GetZeitlinie()
        {
            Zeitlinie result = null;
            Zeitlinie.Monat vMonat = null;
            Zeitlinie.Monat bMonat = null;
            FoerderungsgesetzItem item = null;
            Zeitlinie.Parameter param = null;

            decimal tmpLaufzeit;

            int zeitijahr = 0;
            int zeitimonat = 0;
            int zeiti;
            decimal rate = (decimal)0.0;

            result = new Zeitlinie("Wohnbauförderung");

            // Last month of the term: contract date plus the whole years, plus the fractional
            // months, minus one.
            vMonat = new Zeitlinie.Monat(this.DatumDarlehensvertrag.AddYears(this.LaufzeitJahre));
            vMonat = vMonat.AddMonths(LaufzeitMonate - 1);

            // Walks the bands from last to first, so each period is placed backwards and ends one
            // month before the later period begins.
            for (int i = this.GetFoerderungsgesetz().Items.Count; i > 0; i--)
            {
                item = this.GetFoerderungsgesetz().Items[i - 1];
                // Period length is (to-year − from-year + 1) × 12 months plus the fractional
                // months, and the start month lies that many months before the end month. Band 26
                // to 35 gives 120; band 26 to 29.25 gives 4 × 12 + 3 = 51.
                zeitijahr = (int)item.Bis - (int)item.Von;

                tmpLaufzeit = item.Bis - item.Von;

                zeitimonat = 0;
                if (tmpLaufzeit - zeitijahr > (decimal)0.0)
                    zeitimonat = (int)((tmpLaufzeit - zeitijahr) * 12);

                zeiti = (zeitijahr + 1) * 12 + zeitimonat;
                bMonat = vMonat.AddMonths(-zeiti);

                //begin 4333: stichtag fertigstellungsdatum
                if (bMonat.Year < Beratung.Fertigstellungsdatum.Year)
                {
                    // Start months before the completion year and month are raised to the
                    // completion month; only the start moves, not the end.
                    bMonat.Year = Beratung.Fertigstellungsdatum.Year;

                    if (bMonat.Month < Beratung.Fertigstellungsdatum.Month)
                        bMonat.Month = Beratung.Fertigstellungsdatum.Month;
                }
                else if (bMonat.Year == Beratung.Fertigstellungsdatum.Year)
                {
                    if (bMonat.Month < Beratung.Fertigstellungsdatum.Month)
                        bMonat.Month = Beratung.Fertigstellungsdatum.Month;
                }
                //end 4333: stichtag fertigstellungsdatum

                rate = (this.Darlehenshoehe * item.Annuitaet / (decimal)1200.0);
                // The band's monthly rate, amount × annuity / 1200, enters the timeline as a
                // negative amount.
                param = new Zeitlinie.Parameter(string.Format("Annuität vom {0}. Jahr bis {1}. Jahr", item.Von.ToString(), item.Bis.ToString()), bMonat, vMonat, -rate);
                result.AddParameter(param);

                vMonat = bMonat.AddMonths(-1);
            }

            return result;
        }

        ///<summary>
        ///Gets the GetAushaftendesDarlehen.
        ///</summary>
        public decimal GetAushaftendesDarlehen()
        {
            decimal result = (decimal)0.0;
            decimal aushaftend;
            FoerderungsgesetzItem item = null;
            int bisher_jahr = 0;
            int bisher_monat = 0;
            decimal gesamt_jahr = (decimal)0.0;
            int gesamt_monat;
            decimal gesamt_tilgung = (decimal)0.0;
            int bisher_gesamt = 0;

            // Elapsed months are the whole years × 12 plus the fractional year in months,
            // truncated, e.g. 12.5 years give 150.
            bisher_jahr = (int)this.LaufzeitBisher;
            bisher_monat = bisher_jahr * 12 + (int)(this.LaufzeitBisher % (decimal)1.0 * (decimal)12.0);

            bisher_gesamt = 0;
            // Walks the bands in order. Each fully elapsed band adds amount × repayment % / 12 per
            // month; the band in progress adds only its elapsed months and ends the loop. The
            // repayment share (Tilgung) is used, not the annuity.
            for (int i = 0; i < this.GetFoerderungsgesetz().Items.Count; i++)
            {
                item = this.GetFoerderungsgesetz().Items[i];
                // Band length is to − from + 1 years, so 26 to 29.25 counts 4.25 years, or 51
                // months.
                gesamt_jahr = item.Bis - item.Von + (decimal)1.0;

                gesamt_monat = (int)gesamt_jahr * 12 + (int)(gesamt_jahr % (decimal)1.0 * (decimal)12.0);

                // passt Gesamtlaufzeit in bisher gelaufene Laufzeit?
                if (bisher_gesamt + gesamt_monat <= bisher_monat)
                {
                    gesamt_tilgung = gesamt_tilgung + this.Darlehenshoehe * item.Tilgung /
                                     (decimal)1200.0 * gesamt_monat;
                    bisher_gesamt = bisher_gesamt + gesamt_monat;
                }
                else
                {
                    gesamt_monat = bisher_monat - bisher_gesamt;
                    gesamt_tilgung = gesamt_tilgung + this.Darlehenshoehe * item.Tilgung /
                                     (decimal)1200.0 * gesamt_monat;
                    break;
                }
            }

            // Example: 100000 under the 35-year law after 150 months. The first band repays 0 %
            // over 120 months, and the second repays 0.5 % over the remaining 30 months, 1250 in
            // all, leaving 98750.
            aushaftend = this.Darlehenshoehe - gesamt_tilgung;
            result = aushaftend;
            return result;
        }

        /// <summary>
        /// Law entry with a name, a total term in years (may be fractional), an inclusive validity
        /// range and its bands. The bands must ascend by year, because GetZeitlinie walks them
        /// backwards and GetAushaftendesDarlehen walks them forwards.
        /// </summary>
        public class Foerderungsgesetz
        {
            string bezeichnung = "";
            decimal laufzeit = (decimal)0.0;
            DateTime gueltigVon = DateTime.Today;
            DateTime gueltigBis = DateTime.Today;
            List<FoerderungsgesetzItem> items = new List<FoerderungsgesetzItem>();

            public Foerderungsgesetz(string bezeichnung, decimal laufzeit, DateTime gueltigVon, DateTime gueltigBis)
            {
                this.bezeichnung = bezeichnung;
                this.laufzeit = laufzeit;
                this.gueltigVon = gueltigVon;
                this.gueltigBis = gueltigBis;
            }

            public string Bezeichnung
            {
                get { return this.bezeichnung; }
                set { this.bezeichnung = value; }
            }

            public decimal Laufzeit
            {
                get { return this.laufzeit; }
                set { this.laufzeit = value; }
            }

            public DateTime GueltigVon
            {
                get { return this.gueltigVon; }
                set { this.gueltigVon = value; }
            }

            public DateTime GueltigBis
            {
                get { return this.gueltigBis; }
                set { this.gueltigBis = value; }
            }

            public List<FoerderungsgesetzItem> Items
            {
                get { return items; }
                set { items = value; }
            }

            public void AddItem(FoerderungsgesetzItem item)
            {
                this.items.Add(item);
            }
        }

        /// <summary>
        /// One band of a law: an inclusive loan-year range with the yearly interest, repayment and
        /// annuity percentages for it.
        /// </summary>
        public class FoerderungsgesetzItem
        {
            decimal von;
            decimal bis;
            decimal zins = (decimal)0.0;
            decimal tilgung = (decimal)0.0;
            decimal annuitaet = (decimal)0.0;

            public FoerderungsgesetzItem(decimal von, decimal bis, decimal zins, decimal tilgung, decimal annuitaet)
            {
                this.von = von;
                this.bis = bis;
                this.zins = zins;
                this.tilgung = tilgung;
                this.annuitaet = annuitaet;
            }

            public decimal Von
            {
                get { return this.von; }
                set { this.von = value; }
            }

            public decimal Bis
            {
                get { return this.bis; }
                set { this.bis = value; }
            }

            public decimal Zins
            {
                get { return this.zins; }
                set { this.zins = value; }
            }

            public decimal Tilgung
            {
                get { return this.tilgung; }
                set { this.tilgung = value; }
            }

            public decimal Annuitaet
            {
                get { return this.annuitaet; }
                set { this.annuitaet = value; }
            }
        }
    }
}
