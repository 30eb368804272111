/*
 * Defines four housing-subsidy templates: FoerderVorlage_21 with its descendants FoerderVorlage_28
 * and FoerderVorlage_35, plus FoerderVorlage_11. The FoerderVorlage_21 chain computes a loan
 * amount from the stichtag data (persons, usable area, income) and a per-m² amount table. It
 * persists that amount as text under Wbf/DarlehensBetrag in Context, and the printable loan and
 * instalment items are derived from it. A stored value other than -1 acts both as a manual
 * override and as a cache: it is returned unchanged until ResetDarlehensbetrag writes -1 again.
 * FoerderVorlage_28 scales the loan by an income-based percentage, and FoerderVorlage_35 counts
 * its extra subsidies only while a loan exists.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Zeitlinie;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using Format=BriraFen.Wohnbau.Bll.Format;
using EinkommenItem = BriraFen.Wohnbau.Foerderungen.Utility.EinkommenItem;

#endregion

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen
{
    /// <summary>
    /// Loan template whose amount is usable area, capped at FoerderbareNutzflaeche, times the
    /// selected Grundverbrauch amount; interest and repayment follow fixed five-segment schedules
    /// that start at the completion month.
    /// </summary>
    public class FoerderVorlage_21 : FoerderVorlage_15
    {
        /// <summary>
        /// Built on the first read of EinkommenCollection and reused afterwards.
        /// </summary>
        private EinkommenCollection einkommencol;

        private FoerderStichtag foerderStichtag;
        /// <summary>
        /// Schedule caches; once built they keep the start month read from Fertigstellungsdatum at
        /// that moment, so a later change of that date is not reflected.
        /// </summary>
        private Konditionen darlehenZinsen;
        private Konditionen darlehenRaten;
        public FoerderVorlage_21()
        {
        }

        #region override Properties and Methods

        public override IPrintableItem[] Darlehen
        {
            get
            {
                IPrintableItem[] ret = null;
                PrintableItem presult;
                System.Text.StringBuilder sb = null;

                // An item is produced only in loan mode with a positive amount; otherwise an empty
                // array, never null, is returned.
                if (DarlehenZuschuss == ID_Darlehen && GetDarlehen() > 0.0M)
                {
                    sb = new StringBuilder();
                    sb.Append(string.Format("\tLaufzeit: {0} Jahre\n", DarlehenLaufzeit.ToString()));
                    // These rate texts are fixed literals and are not read from DarlehenZinsen, so
                    // a change to either must be mirrored in the other.
                    sb.Append(string.Format("\tVerzinsung: 1. bis 10 Jahr {0} %, 11. bis 15. Jahr {1} %, \n", "1","1,5"));
                    sb.Append(string.Format("\t16. bis 20. Jahr {0} %, 21. bis 25. Jahr, {1} %\n", "3,5","5,5"));
                    sb.Append(string.Format("\t26. bis 36. Jahr {0} %\n", "6"));          
                    presult = new PrintableItem("Direktdarlehen der Tiroler WBF", sb.ToString(), GetDarlehen());
                    ret = new IPrintableItem[1];
                    ret[0] = presult;
                }
                else
                {
                    ret = new IPrintableItem[0];
                }
                return ret;
            }
        }

        public override IPrintableItem[] Raten
        {
            get
            {
                IPrintableItem[] ret = null;
                PrintableItem presult;
                System.Text.StringBuilder sb = null;

                decimal[] raten;
                // One monthly instalment per repayment segment: yearly percentage of the loan
                // divided by 12, e.g. 100,000 at 1 % gives 1,000 / 12 = 83.33 per month.
                raten = new decimal[DarlehenAnnuitaet.List.Count];

                for (int i = 0; i<DarlehenAnnuitaet.List.Count; i++)
                {
                    DarlehenZuschussKondition dzk = DarlehenAnnuitaet.List[i] as DarlehenZuschussKondition;
                    // GetDarlehen is virtual, so in FoerderVorlage_28 and below the reduced amount
                    // from that override is used here.
                    raten[i] =  (((dzk.Prozentsatz*GetDarlehen())/100.0M)/12.0M);             
                }

                if (DarlehenZuschuss == ID_Darlehen && GetRate() > 0.0M)
                {
                    sb = new StringBuilder();                   
                    // Indexes 0 to 4 require at least five segments in DarlehenAnnuitaet, as this
                    // class's table has; a shorter table would throw IndexOutOfRangeException.
                    sb.Append(string.Format("\tRückzahlung: 1. bis 10 Jahr {0}, 11. bis 15. Jahr {1}, \n", Format.Betrag(raten[0],2), Format.Betrag(raten[1],2)));
                    sb.Append(string.Format("\t16. bis 20. Jahr {0}, 21. bis 25. Jahr, {1}\n", Format.Betrag(raten[2],2), Format.Betrag(raten[3],2)));
                    sb.Append(string.Format("\t26. bis 36. Jahr {0}\n", Format.Betrag(raten[4],2))); 
                    presult = new PrintableItem("Direktdarlehen der Tiroler WBF", sb.ToString(),GetRate());
                        
                    ret = new IPrintableItem[1];
                    ret[0] = presult;
                }
                else
                {
                    ret = new IPrintableItem[0];
                }
                return ret;
            }
        }

        public override Konditionen DarlehenZinsen
        {
            get
            {
                if (darlehenZinsen == null)
                {
                    Monat von;
                    Monat bis;

                    darlehenZinsen = new Konditionen();
                    // FoerderStichtag must be assigned and its Context must be a Beratung,
                    // otherwise this throws. Ranges are inclusive, so von plus 119 months spans
                    // 120 months, ten years.
                    von = new Monat(((Beratung) FoerderStichtag.Context).Fertigstellungsdatum);
                    bis = von.AddMonths(119);
                    darlehenZinsen.Add(new DarlehenZuschussKondition(1.0M,  von, bis, "Zinsen Wohnbauförderung 1 %"));
                    // Each further segment starts one month after the previous end; the lengths
                    // are 120, 60, 60, 60 and 120 months, 420 in all.
                    von = bis.AddMonths(1);
                    bis = von.AddMonths(59);
                    darlehenZinsen.Add(new DarlehenZuschussKondition(1.5M, von, bis, "Zinsen Wohnbauförderung 1,5 %"));
                    von = bis.AddMonths(1);
                    bis = von.AddMonths(59);
                    darlehenZinsen.Add(new DarlehenZuschussKondition(3.5M, von, bis, "Zinsen Wohnbauförderung 3,5 %"));
                    von = bis.AddMonths(1);
                    bis = von.AddMonths(59);
                    darlehenZinsen.Add(new DarlehenZuschussKondition(5.5M, von, bis, "Zinsen Wohnbauförderung 5,5 %"));
                    von = bis.AddMonths(1);
                    bis = von.AddMonths(119);                    
                    darlehenZinsen.Add(new DarlehenZuschussKondition(6.0M, von, bis, "Zinsen Wohnbauförderung 6 %"));
                }
                return darlehenZinsen;
            }
        }

        public override Konditionen DarlehenAnnuitaet
        {
            get
            {
                if (darlehenRaten == null)
                {
                    Monat von;
                    Monat bis;

                    darlehenRaten = new Konditionen();
                    // Same segment boundaries as DarlehenZinsen, but holding the yearly repayment
                    // percentages that Raten turns into monthly amounts.
                    von = new Monat(((Beratung) FoerderStichtag.Context).Fertigstellungsdatum);
                    bis = von.AddMonths(119);
                    darlehenRaten.Add(new DarlehenZuschussKondition(1.0M,  von, bis, "Rückzahlung Wohnbauförderung 1 %"));
                    von = bis.AddMonths(1);        
                    bis = von.AddMonths(59);
                    darlehenRaten.Add(new DarlehenZuschussKondition(2.0M, von, bis, "Rückzahlung Wohnbauförderung 2 %"));
                    von = bis.AddMonths(1);
                
                    bis = von.AddMonths(59);
                    darlehenRaten.Add(new DarlehenZuschussKondition(4.0M, von, bis, "Rückzahlung Wohnbauförderung 4 %"));
                    von = bis.AddMonths(1);
                
                    bis = von.AddMonths(59);                    
                    darlehenRaten.Add(new DarlehenZuschussKondition(6.0M, von, bis, "Rückzahlung Wohnbauförderung 6 %"));
                    von = bis.AddMonths(1);
                    bis = von.AddMonths(119);
                    darlehenRaten.Add(new DarlehenZuschussKondition(12.0M, von, bis, "Rückzahlung Wohnbauförderung 12 %"));
                }
                return darlehenRaten;
            }
        }

        /// <summary>
        /// Liefert die Stichtage der Vorlage als Controller der Gui-Komponente
        /// </summary>
        public Stichtage.FoerderStichtag_4 Stichtag
        {
            // as yields null when the assigned stichtag is not a FoerderStichtag_4, and members
            // that then read Stichtag throw NullReferenceException.
            get { return FoerderStichtag as Stichtage.FoerderStichtag_4; }
        }

        public override FoerderStichtag FoerderStichtag
        {
            get { return foerderStichtag; }
            set { foerderStichtag = value; }
        }

        public override Type ViewerType
        {
            get { return typeof (ctlFoerderVorlage_21_090401); }
        }

        public override EinkommenCollection EinkommenCollection
        {
            get
            {
                if (einkommencol == null)
                {
                    // 300 is passed to the collection constructor; each item pairs a person count
                    // with a limit, and FoerderVorlage_28.GetKuerzung reads the Grenze of the
                    // entry for the current person count.
                    einkommencol = new EinkommenCollection(300.0M);
                    einkommencol.Add(new EinkommenItem(1, 2400));
                    einkommencol.Add(new EinkommenItem(2, 4000));
                    einkommencol.Add(new EinkommenItem(3, 4300));
                    einkommencol.Add(new EinkommenItem(4, 4600));
                }
                return einkommencol;
            }
        }

        #endregion

        #region public decimal DarlehensBetrag

        public decimal DarlehensBetrag
        {
            // The default -1 marks that no amount is stored, and every calculation compares
            // against it; Convert.ToDecimal throws FormatException if the stored text is not a
            // number.
            get { return Convert.ToDecimal(Context.GetString("Wbf", "DarlehensBetrag", "-1")); }
            set { Context.WriteString("Wbf", "DarlehensBetrag", value.ToString()); }
        }

        #endregion

        public int Wohnraumlueftung0904
        {
            // Read through Convert.ToInt16, so a stored value outside the Int16 range throws
            // OverflowException.
            get { return Convert.ToInt16(Context.GetString("Oeko", "Wohnraumlueftung0904", "0")); }
            set { Context.WriteString("Oeko", "Wohnraumlueftung0904", value.ToString()); }
        }

        public void ResetDarlehensbetrag()
        {
            // Writes the -1 marker so the next GetDarlehen or GetWohnbauscheck call computes the
            // amount again instead of returning the stored one.
            DarlehensBetrag = -1;
        }

        #region public decimal GetWohnbauscheck()

        public override decimal GetWohnbauscheck()
        {
            decimal ret = 0.0M;

            if (DarlehensBetrag != -1)
            {
                // 40 % of the stored loan, e.g. 50,000 gives 20,000.
                ret = DarlehensBetrag*40.0M/100.0M;
            }
            else
            {
                ret = GetDarlehen()*40.0M/100.0M;
            }

            return ret;
        }

        #endregion

        #region public decimal GetDarlehen()

        public override decimal GetDarlehen()
        {
            decimal ret = 0.0M;

            if (DarlehensBetrag != -1)
            {
                ret = DarlehensBetrag;
            }
            else
            {
                // Computed path: 0 when no persons are set; otherwise capped area times the per-m²
                // amount, e.g. 120 m² capped to 100 m² at 820 gives 82,000.
                decimal nutzflaeche = 0.0M;

                if (Stichtag.Personen > 0)
                {
                    if (Stichtag.Nutzflaeche > FoerderbareNutzflaeche)
                    {
                        nutzflaeche = FoerderbareNutzflaeche;
                    }
                    else
                    {
                        nutzflaeche = Stichtag.Nutzflaeche;
                    }

                    ret = GrundverbrauchCollection[Grundverbrauch].Betrag*nutzflaeche;
                }
                // The computed amount is returned without being written to DarlehensBetrag, so in
                // this class it is recalculated on every call.
                return ret;
            }

            // Reached only on the stored path, where it writes the same value back.
            DarlehensBetrag = ret;
            return ret;
        }

        #endregion
    }

    /// <summary>
    /// Adds an area-band amount table and an income-based reduction of the loan. Members declared
    /// here read Stichtag as FoerderStichtag_5, while inherited FoerderVorlage_21 code still uses
    /// its FoerderStichtag_4 cast.
    /// </summary>
    public class FoerderVorlage_28 : FoerderVorlage_21
    {
        private GrundverbrauchCollection col;
        private WbfDarlehenCollection wbfcol;

        public FoerderVorlage_28()
        {
        }

        public override GrundverbrauchCollection GrundverbrauchCollection
        {
            get
            {
                if (col == null)
                {
                    // Grundverbrauch is passed to this collection's indexer in GetDarlehen and
                    // GetWohnbauscheck to pick the per-m² amount.
                    col = new GrundverbrauchCollection();
                    col.Add(new GrundverbrauchItem(1, "von 351 m² bis 400 m² (€ 500,-)", 500M));
                    col.Add(new GrundverbrauchItem(2, "von 301 m² bis 350 m² (€ 580,-)", 580M));
                    col.Add(new GrundverbrauchItem(3, "von 251 m² bis 300 m² (€ 660,-)", 660M));
                    col.Add(new GrundverbrauchItem(4, "von 201 m² bis 250 m² (€ 740,-)", 740M));
                    col.Add(new GrundverbrauchItem(5, "von   0 m² bis 200 m² (€ 820,-)", 820M));
                    col.Add(new GrundverbrauchItem(6, "kein weiterer Grundverbrauch (€ 500,-)", 500M));
                }
                return col;
            }
        }

        public bool OekologischeBauprodukte
        {
            get { return Convert.ToBoolean(Context.GetString("Oeko", "OekologischeBauprodukte", "false")); }
            set { Context.WriteString("Oeko", "OekologischeBauprodukte", value.ToString()); }
        }

        public new Stichtage.FoerderStichtag_5 Stichtag
        {
            // Hides the base property instead of overriding it, so only code in this class and its
            // subclasses sees the FoerderStichtag_5 cast; null if the stichtag has another type.
            get { return FoerderStichtag as Stichtage.FoerderStichtag_5; }
        }

        public override Type ViewerType
        {
            get { return typeof (ctlFoerderVorlage_28_100401); }
        }

        public override WbfDarlehenCollection WbfDarlehenCollection
        {
            get
            {
                if (wbfcol == null)
                {
                    // Looked up by person count in GetMaximalDarlehen and GetWohnbauscheck.
                    wbfcol = new WbfDarlehenCollection();
                    wbfcol.Add(new WbfDarlehenItem(1, 85, 0.0M));
                    wbfcol.Add(new WbfDarlehenItem(2, 85, 0.0M));
                    wbfcol.Add(new WbfDarlehenItem(3, 95, 0.0M));
                    wbfcol.Add(new WbfDarlehenItem(4, 110, 0.0M));
                }
                return wbfcol;
            }
        }

        public override decimal GetDarlehen()
        {
            bool exec = true;
            decimal nutzflaeche = 0.0M;
            decimal ret = 0.0M;
            int kuerzung = 0;

            if (DarlehensBetrag != -1)
            {
                ret = DarlehensBetrag;
                // A stored amount keeps exec false, so the reduction already applied before it was
                // stored is not applied a second time.
                exec = false;
            }
            else if (Stichtag.Personen > 0)
            {
                if (Stichtag.Nutzflaeche > FoerderbareNutzflaeche)
                {
                    nutzflaeche = FoerderbareNutzflaeche;
                }
                else
                {
                    nutzflaeche = Stichtag.Nutzflaeche;
                }

                ret = GrundverbrauchCollection[Grundverbrauch].Betrag*nutzflaeche;

                // The unreduced amount is written first and then overwritten by the reduced one at
                // the end of the method.
                DarlehensBetrag = ret;
            }



            if (exec)
            {
                // E.g. 82,000 with a percentage of 75 gives 61,500. When Personen is 0 or less,
                // ret is 0 here, so 0 is stored and later calls return 0 until
                // ResetDarlehensbetrag.
                kuerzung = GetKuerzung();

                ret = ret*kuerzung/100;
            }

            DarlehensBetrag = ret;

            return ret;
        }

        /// <summary>
        /// Loan taken from the person-based table instead of from area. A stored amount is returned
        /// unchanged, and 0 is returned unstored while income or persons are not set. Otherwise the
        /// reduced table amount is stored, so a 0 result also persists until reset.
        /// </summary>
        public decimal GetMaximalDarlehen()
        {
            decimal ret = 0.0M;
            int personen = 0;
            int kuerzung = 0;

            if (DarlehensBetrag != -1)
            {
                ret = DarlehensBetrag;
            }
            else if ((EinkommenNotSet == false) && (PersonenNotSet == false))
            {
                if (Stichtag.Nutzflaeche >= WbfDarlehenCollection[Stichtag.Personen].MinNutzflaeche)
                {
                    personen = Stichtag.Personen;

                    if (personen <= 2)
                    {
                        // For one or two persons every entry is checked and the last one with
                        // matching person count and a fitting minimum area wins.
                        foreach (WbfDarlehenItem i in WbfDarlehenCollection)
                        {
                            if ((i.Personen == Stichtag.Personen) && (i.MinNutzflaeche <= Stichtag.Nutzflaeche))
                            {
                                ret = i.Darlehen;
                            }
                        }
                    }
                    else if (Stichtag.Nutzflaeche >= 30.0M)
                    {
                        ret = WbfDarlehenCollection[Stichtag.Personen].Darlehen;
                    }
                }
                else if (Stichtag.Nutzflaeche >= 30.0M)
                {
                    ret = WbfDarlehenCollection[Stichtag.Personen].Darlehen;
                }

                kuerzung = GetKuerzung();

                ret = ret*kuerzung/100;

                DarlehensBetrag = ret;
            }

            return ret;
        }

        /// <summary>
        /// Returns the granted percentage of the loan: 100 when income does not exceed the limit
        /// for the person count. Otherwise the excess counts in started steps of 100: 0.01–100
        /// gives 75, 100.01–200 gives 50, 200.01–300 gives 25, more gives 0.
        /// </summary>
        private int GetKuerzung()
        {
            bool sonderfall = false;
            decimal differenz = 0.0M;
            int mod = 0;
            int ret = 100;

            differenz = Stichtag.Einkommen - EinkommenCollection[Stichtag.Personen].Grenze;

            if (differenz > 0.0M)
            {
                // An exact multiple such as 100 would truncate to 1 and fall into the next step;
                // the decrement keeps it in the lower one, so 100 gives mod 0 and 75 %, while 150
                // gives mod 1 and 50 %.
                if ((differenz%100) == 0.0M)
                {
                    sonderfall = true;
                }
                differenz = differenz/100.0M;
                mod = Convert.ToInt32(System.Math.Truncate(differenz));
                if (sonderfall)
                {
                    mod--;
                }
                switch (mod)
                {
                    case 0:
                        ret = 75;
                        break;
                    case 1:
                        ret = 50;
                        break;
                    case 2:
                        ret = 25;
                        break;
                    default:
                        ret = 0;
                        break;
                }
            }

            return ret;
        }

        /// <summary>
        /// Declared without override, so it hides FoerderVorlage_21.GetWohnbauscheck: calls through
        /// a FoerderVorlage_21 or base-typed reference still run the 40 % version.
        /// </summary>
        public decimal GetWohnbauscheck()
        {
            decimal ret = 0.0M;

            if (DarlehensBetrag != -1)
            {
                ret = DarlehensBetrag*35.0M/100.0M;
            }
            else
            {
                decimal darlehen = 0;

                // GetDarlehen stores its result, so the next call of this method takes the stored
                // 35 % path.
                darlehen = GetDarlehen();

                // If the loan exceeds the table amount for the person count, it becomes the per-m²
                // amount times the minimum area of the last matching entry; with no matching entry
                // the loan is kept.
                if (darlehen > WbfDarlehenCollection[Stichtag.Personen].Darlehen)
                {
                    foreach (WbfDarlehenItem i in WbfDarlehenCollection)
                    {
                        if ((i.Personen == Stichtag.Personen) && (i.MinNutzflaeche <= Stichtag.Nutzflaeche))
                        {
                            darlehen = GrundverbrauchCollection[Grundverbrauch].Betrag*i.MinNutzflaeche;
                        }
                    }
                }

                // E.g. 61,500 gives 21,525.
                ret = darlehen*35.0M/100.0M;
            }

            return ret;
        }
    }

    /// <summary>
    /// Adds flags kept in Context under its own section and counts the extra subsidies only while a
    /// loan exists.
    /// </summary>
    public class FoerderVorlage_35 : FoerderVorlage_28
    {
        public FoerderVorlage_35()
        {
        }

        public bool AnschlussFernwaerme
        {
            // Convert.ToBoolean accepts only True or False in any case and throws FormatException
            // otherwise; bool.ToString writes exactly these, so the setters' values read back.
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_35", "AnschlussFernwaerme", "false")); }
            set { Context.WriteString("FoerderVorlage_35", "AnschlussFernwaerme", value.ToString()); }
        }

        public bool HolzbauweiseErdoel
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_35", "HolzbauweiseErdoel", "false")); }
            set { Context.WriteString("FoerderVorlage_35", "HolzbauweiseErdoel", value.ToString()); }
        }

        public bool HolzbauweiseNachwachsend
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_35", "HolzbauweiseNachwachsend", "false")); }
            set { Context.WriteString("FoerderVorlage_35", "HolzbauweiseNachwachsend", value.ToString()); }
        }

        public bool KontrollierteWohnraumlueftung
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_35", "KontrollierteWohnraumlueftung", "false")); }
            set { Context.WriteString("FoerderVorlage_35", "KontrollierteWohnraumlueftung", value.ToString()); }
        }

        /// <summary>
        /// Liefert die Stichtage der Vorlage als Controller der Gui-Komponente
        /// </summary>
        public new Stichtage.FoerderStichtag_6 Stichtag
        {
            get { return FoerderStichtag as Stichtage.FoerderStichtag_6; }
        }

        public override Type ViewerType
        {
            get { return typeof (ctlFoerderVorlage_35_110401); }
        }

        public override decimal GetSummeZusatzFoerderungen()
        {
            decimal ret = 0M;

            // This runs FoerderVorlage_28.GetDarlehen, which may store the amount as a side
            // effect; with a zero loan none of the extra subsidies count.
            if (GetDarlehen() != 0M)
            {
                ret = Wohnstarthilfe;
                ret += Oeko;
                ret += Behinderteneinrichtung;
            }

            return ret;
        }
    }

    /// <summary>
    /// Adds one-off grants on top of FoerderVorlage_10: an amount per child beyond the second and
    /// an amount per unit of KinderZukunft, both granted only while GetDarlehen is non-zero.
    /// </summary>
    public class FoerderVorlage_11 : FoerderVorlage_10, IPrintableZuschuesseEinmalig, IZeitlinie
    {
        private decimal mehrKindZuschuss = 0.0M;
        private decimal kinderZukunftZuschuss = 0.0M;

        public FoerderVorlage_11()
        {
            // Fixed amounts: 2,200 per child beyond two and 1,500 per unit of KinderZukunft.
            mehrKindZuschuss = 2200.0M;
            kinderZukunftZuschuss = 1500.0M;
        }

        private decimal MehrKindZuschuss
        {
            get { return mehrKindZuschuss; }
        }

        private decimal KinderZukunftZuschuss
        {
            get { return kinderZukunftZuschuss; }
        }


        public override Type ViewerType
        {
            get { return typeof (ctlFoerderVorlage_11); }
        }

        #region IPrintableZuschuesse Members

        public virtual IPrintableItem[] ZuschuesseEinmalig
        {
            get
            {
                IPrintableItem[] ret = null;
                PrintableItem wbfcheck;
                PrintableItem zusatz;
                ArrayList list = null;

                list = new ArrayList();

                // The Wohnbauscheck item needs Wohnbauscheck mode; the extra-subsidy item below
                // needs only a positive sum and a positive Wohnbauscheck, whatever the mode.
                if (DarlehenZuschuss == ID_Wohnbauscheck && GetWohnbauscheck() > 0.0M)
                {
                    wbfcheck = new PrintableItem("Wohnbauscheck der Tiroler WBF", string.Empty, GetWohnbauscheck());
                    list.Add(wbfcheck);
                }

                if ((GetSummeZusatzfoerderungen() > 0.0M) && (GetWohnbauscheck() > 0.0M))
                {
                    zusatz = new PrintableItem("Zusatzförderungen - Einmalzuschuss", string.Empty,
                                               GetSummeZusatzfoerderungen());
                    list.Add(zusatz);
                }

                // Returns an empty array rather than null when neither item applies.
                if (list.Count > 0)
                {
                    ret = new IPrintableItem[list.Count];
                    ret = list.ToArray(typeof (IPrintableItem)) as IPrintableItem[];
                }
                else
                {
                    ret = new IPrintableItem[0];
                }

                return ret;
            }
        }

        #endregion

        public int KinderZukunft
        {
            // Stored under the key KinderZuschuss in the Wbf section; the default 0 yields no
            // grant.
            get { return Convert.ToInt32(Context.GetString("Wbf", "KinderZuschuss", "0")); }
            set { Context.WriteString("Wbf", "KinderZuschuss", value.ToString()); }
        }

        public decimal GetMehrkindZuschuss()
        {
            decimal ret = 0.0M;
            decimal differenz = 0.0M;

            if (GetDarlehen() != 0.0M)
            {
                // E.g. four children give 2 × 2,200 = 4,400; two or fewer give 0.
                differenz = Stichtag.Kinder - 2;

                if (differenz > 0.0M)
                {
                    ret = differenz*MehrKindZuschuss;
                }
            }

            return ret;
        }

        public decimal GetKinderZukunftZuschuss()
        {
            decimal ret = 0.0M;

            if (GetDarlehen() != 0.0M)
            {
                // E.g. KinderZukunft 2 gives 2 × 1,500 = 3,000.
                ret = KinderZukunft*KinderZukunftZuschuss;
            }

            return ret;
        }

        #region public virtual decimal GetSummeZusatzfoerderungen()

        public virtual decimal GetSummeZusatzfoerderungen()
        {
            return Oeko + GetMehrkindZuschuss() + GetKinderZukunftZuschuss();
        }

        #endregion
        
        #region IZeitlinie Members

        public new Zeitlinie GetZeitlinie()
        {
            Zeitlinie ret = null;

            // Returns the base timeline unchanged.
            ret = base.GetZeitlinie();
            
            return ret;
        }

        #endregion
    }
}
