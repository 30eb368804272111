/*
 * Computes and prints the direct loan for another subsidy template: the Betrag of the selected
 * Grundverbrauch entry times the floor area, limited to FoerderbareNutzflaeche. GetDarlehen caches
 * its result in the Context under "Wbf"/"DarlehensBetrag" until ResetDarlehensbetrag restores -1.
 * DarlehenZinsen and DarlehenAnnuitaet each build four periods from the completion date, once per
 * instance, lasting 120, 120, 60 and 120 months. Raten turns the repayment percentages into
 * monthly amounts. Darlehen and Raten yield an entry only when DarlehenZuschuss equals ID_Darlehen
 * and GetRate is positive.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Zeitlinie;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Utility;
using EinkommenItem = BriraFen.Wohnbau.Foerderungen.Utility.EinkommenItem;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen
{
    /// <summary>
    /// Öko 2007
    /// </summary>
    public class FoerderVorlage_24:FoerderVorlage_16
    {
        #region Field

        /// <summary>
        /// Selection list built on first access; each entry pairs a label with an integer code.
        /// </summary>
        private ArrayList kontrollierteWohnraumlueftung;
        private EinkommenCollection einkommencol;
        /// <summary>
        /// Interest and repayment schedules, each built once on first access and then reused.
        /// </summary>
        private Konditionen darlehenZinsen;
        private Konditionen darlehenRaten;

        #endregion

        #region Properties

        public override IPrintableItem[] Darlehen
        {
            get
            {
                IPrintableItem[] items = null;
                PrintableItem item;
                StringBuilder sb=null;

                // The interest texts for the four periods are fixed strings; they are not read
                // from DarlehenZinsen.
                if (this.DarlehenZuschuss == this.ID_Darlehen && this.GetRate() > 0.0m)
                {
                    sb = new StringBuilder();
                    sb.Append(string.Format("\tLaufzeit: {0} Jahre\n", this.DarlehenLaufzeit.ToString()));
                    sb.Append(string.Format("\tVerzinsung: 1. bis 10 Jahr {0} %, 11. bis 20. Jahr {1} %, \n", "0,5", "1"));
                    sb.Append(string.Format("\t21. bis 25. Jahr {0} %, 26. bis 36. Jahr, {1} %\n", "2", "3,5"));

                    item = new PrintableItem("Direktdarlehen der Tiroler WBF", sb.ToString(), this.GetDarlehen());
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
        public override IPrintableItem[] Raten
        {
            get
            {
                IPrintableItem[] items = null;
                PrintableItem item=null;
                StringBuilder sb = null;
                DarlehenZuschussKondition c = null;
                decimal[] raten = null;

                // One monthly amount per repayment period: percentage × loan / 100 / 12, e.g. 8 %
                // of 60,000 gives 400.00 a month.
                raten = new decimal[this.DarlehenAnnuitaet.List.Count];
                for (int i = 0; i < this.DarlehenAnnuitaet.List.Count; i++)
                {
                    c = this.DarlehenAnnuitaet.List[i] as DarlehenZuschussKondition;
                    raten[i] = c.Prozentsatz * this.GetDarlehen() / 100.0m / 12;
                }                

                if (this.DarlehenZuschuss == this.ID_Darlehen && this.GetRate() > 0.0m)
                {
                    sb = new StringBuilder();

                    // Indexes 0 to 3 follow the order in which DarlehenAnnuitaet adds its periods.
                    sb.Append(string.Format("\tRückzahlung: 1. bis 10 Jahr {0}, 11. bis 20. Jahr {1}, \n", Format.Betrag(raten[0], 2), Format.Betrag(raten[1], 2)));
                    sb.Append(string.Format("\t21. bis 25. Jahr {0}, 26. bis 36. Jahr, {1}\n", Format.Betrag(raten[2], 2), Format.Betrag(raten[3], 2)));

                    item = new PrintableItem("Direktdarlehen der Tiroler WBF", sb.ToString(), this.GetRate());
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
        public override Konditionen  DarlehenZinsen
        {
            get
            {
                if (this.darlehenZinsen == null)
                {
                    Monat mStart = null;
                    Monat mEnde = null;

                    this.darlehenZinsen = new Konditionen();
                    // The schedule starts in the month of the completion date taken from the
                    // Beratung context; AddMonths(119) keeps the end month inclusive, giving 120
                    // months.
                    mStart = new Monat(((Beratung)this.FoerderStichtag.Context).Fertigstellungsdatum);
                    mEnde = mStart.AddMonths(119);
                    //1-10
                    this.darlehenZinsen.Add(new DarlehenZuschussKondition(0.5m, mStart, mEnde, "Zinsen Wohnbauförderung 0,5 %"));
                    mStart = mEnde.AddMonths(1);
                    mEnde = mStart.AddMonths(119);
                    // 11 - 20
                    this.darlehenZinsen.Add(new DarlehenZuschussKondition(1.0m, mStart, mEnde, "Zinsen Wohnbauförderung 1,0 %"));
                    // The third period lasts 60 months and the fourth again 120, so the four
                    // periods cover 420 months in all.
                    mStart = mEnde.AddMonths(1);
                    mEnde = mStart.AddMonths(59);
                    // 21 - 25
                    this.darlehenZinsen.Add(new DarlehenZuschussKondition(2.0m, mStart, mEnde, "Zinsen Wohnbauförderung 2,0 %"));
                    mStart = mEnde.AddMonths(1);
                    mEnde = mStart.AddMonths(119);
                    // 26 - 36
                    this.darlehenZinsen.Add(new DarlehenZuschussKondition(3.5m, mStart, mEnde, "Zinsen Wohnbauförderung 3,5 %"));
                }
                return this.darlehenZinsen;
            }
        }
        public override Konditionen  DarlehenAnnuitaet
        {
            get
            {
                // Same period layout as DarlehenZinsen, with repayment percentages 1, 2, 4 and 8
                // instead of interest rates; the entries hold no monthly amount, so Raten computes
                // one itself.
                if (this.darlehenRaten == null)
                {
                    Monat mStart = null;
                    Monat mEnde = null;

                    this.darlehenRaten = new Konditionen();
                    mStart = new Monat(((Beratung)this.FoerderStichtag.Context).Fertigstellungsdatum);
                    mEnde = mStart.AddMonths(119);
                    //1-10
                    this.darlehenRaten.Add(new DarlehenZuschussKondition(1.0m, mStart, mEnde, "Rückzahlung Wohnbauförderung 1 %"));
                    mStart = mEnde.AddMonths(1);
                    mEnde = mStart.AddMonths(119);
                    // 11 - 20
                    this.darlehenRaten.Add(new DarlehenZuschussKondition(2m, mStart, mEnde, "Rückzahlung Wohnbauförderung 2 %"));
                    mStart = mEnde.AddMonths(1);
                    mEnde = mStart.AddMonths(59);
                    // 21 - 25
                    this.darlehenRaten.Add(new DarlehenZuschussKondition(4m, mStart, mEnde, "Rückzahlung Wohnbauförderung 4 %"));
                    mStart = mEnde.AddMonths(1);
                    mEnde = mStart.AddMonths(119);
                    // 26 - 36
                    this.darlehenRaten.Add(new DarlehenZuschussKondition(8m, mStart, mEnde, "Rückzahlung Wohnbauförderung 8 %"));
                }
                return this.darlehenRaten;
            }
        }
        public override decimal SolaranlageBetrag
        {
            // Fixed amount for this template, not read from the Context.
            get { return 2100.0m; }
        }
        public override EinkommenCollection EinkommenCollection
        {
            get
            {
                if (this.einkommencol == null)
                {
                    // Built once per instance and returned unchanged on later reads.
                    this.einkommencol = new EinkommenCollection(300.0m);
                    this.einkommencol.Add(new EinkommenItem(1, 2400m));
                    this.einkommencol.Add(new EinkommenItem(2, 4000m));
                    this.einkommencol.Add(new EinkommenItem(3, 4300m));
                    this.einkommencol.Add(new EinkommenItem(4, 4600m));
                }
                return this.einkommencol;
            }
        }
        public int Wohnraumlueftung0904
        {
            get 
            {
                // Stored as text in the "Oeko" section. Convert.ToInt16 throws an
                // OverflowException for values outside the short range and a FormatException for
                // non-numeric text.
                return Convert.ToInt16(this.Context.GetString("Oeko", "Wohnraumlueftung0904", "0"));
            }
            set 
            {
                this.Context.WriteString("Oeko", "Wohnraumlueftung0904", value.ToString());
            }
        }
        public virtual ArrayList KontrollierteWohnraumlueftung
        {
            get
            {
                if (this.kontrollierteWohnraumlueftung == null)
                {
                    this.kontrollierteWohnraumlueftung = new ArrayList();
                    // List position and code differ: position 1 carries code 2 and position 2
                    // carries code 1, so callers must use the pair's Value rather than its index.
                    this.kontrollierteWohnraumlueftung.Add(new KeyValuePair<string, int>("keine", 0));
                    this.kontrollierteWohnraumlueftung.Add(new KeyValuePair<string, int>("ja, bis 300m² Nutzfläche", 2));
                    this.kontrollierteWohnraumlueftung.Add(new KeyValuePair<string, int>("ja, über 300m² Nutzfläche", 1));
                }
                return this.kontrollierteWohnraumlueftung;
            }
        }
        public decimal DarlehensBetrag
        {
            get
            {
                // -1 means no loan amount is stored yet, and GetDarlehen then recomputes it.
                return Convert.ToDecimal(this.Context.GetString("Wbf", "DarlehensBetrag", "-1"));
            }
            set
            {
                this.Context.WriteString("Wbf", "DarlehensBetrag", value.ToString());
            }
        }
        public override Type ViewerType
        {
            get { return typeof(ctlFoerderVorlage_24_090401); }
        }
        #endregion

        #region Methods
        public override decimal GetDarlehen()
        {
            decimal darlehen = 0.0m;
            decimal fnf = 0.0m;

            // A stored amount, including a stored 0, is returned without recomputing.
            if (this.DarlehensBetrag != -1) 
            {
                darlehen = this.DarlehensBetrag;
            }
            else if (this.Stichtag.Personen > 0)
            {
                // Use the smaller of the actual and the eligible floor area, e.g. an actual area
                // of 130 with 100 eligible gives 100.
                if (this.Stichtag.Nutzflaeche > this.FoerderbareNutzflaeche) 
                {
                    fnf = this.FoerderbareNutzflaeche;
                }
                else
                {
                    fnf = this.Stichtag.Nutzflaeche;
                }
                                    
                // Loan = Betrag of the entry that Grundverbrauch selects × eligible area, e.g. 450
                // × 100 = 45,000.
                darlehen = (this.GrundverbrauchCollection[this.Grundverbrauch].Betrag * fnf);
            }
            // Caches the result until ResetDarlehensbetrag; it is 0 when Personen is 0 or less.
            this.DarlehensBetrag = darlehen;
            return darlehen;
        }
        public void ResetDarlehensbetrag()
        {
            this.DarlehensBetrag = -1;
        }
        #endregion
    }
}
