/*
 * Computes a loan as usable area, capped at FoerderbareNutzflaeche, times the per-m² amount of the
 * Grundverbrauch category. From that loan it derives a Wohnbauscheck worth 40 % of it and a
 * one-off sum of Oeko, Behinderteneinrichtung and Wohnstarthilfe. GetDarlehen here checks only
 * that persons are set; it consults neither income nor a stored amount. ZuschuesseEinmalig
 * collects the check and the one-off sum into printable items. The user inputs persist as strings
 * in the Context section "verdichtet". A separate income- and count-based Wohnstarthilfe amount
 * comes from a bracket table.
 */
using System;
using System.Data;
using System.Collections;

using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage;
using BriraFen.Wohnbau.Report.Common;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen
{
    /// <summary>
    ///020 gemeinnütziges Darlehen
    /// </summary>
    public class FoerderVorlage_3 : FoerderVorlage_1, IPrintableZuschuesseEinmalig, IZeitlinie
    {
        private GrundverbrauchCollection col;
        private WohnstarthilfeCollection wshcol;
        private WbfDarlehenCollection wbfcol;

        public FoerderVorlage_3() : base()
        {
        }

        #region Public properties

        public override Type ViewerType
        {
            get { return typeof(ctlFoerderVorlage_2); }
        }
        public override WbfDarlehenCollection WbfDarlehenCollection
        {
            get
            {
                // Four entries for household sizes 1 to 4, built once and cached.
                if (wbfcol == null)
                {
                    wbfcol = new WbfDarlehenCollection();
                    wbfcol.Add(new WbfDarlehenItem(1, 85m, 0.1m));
                    wbfcol.Add(new WbfDarlehenItem(2, 85m, 0.1m));
                    wbfcol.Add(new WbfDarlehenItem(3, 95m, 0.1m));
                    wbfcol.Add(new WbfDarlehenItem(4, 110m, 0.1m));
                }
                return wbfcol;
            }
        }

        public IPrintableItem[] ZuschuesseEinmalig
        {
            get
            {
                IPrintableItem[] ret = null;
                PrintableItem piwbscheck = null;
                PrintableItem picbus = null;
                ArrayList ar = null;

                ar = new ArrayList();
                // The check item appears only when the Wohnbauscheck option is selected.
                if (DarlehenZuschuss == ID_Wohnbauscheck)
                {
                    piwbscheck = new PrintableItem("Wohnbauscheck der Tiroler WBF", string.Empty, GetWohnbauscheck());
                    ar.Add(piwbscheck);
                }
                if (GetSummeZusatzFoerderungen() > 0.0m)//wenn ungleich 0.0m dann GetDarlehen>0.0m (wenn ich ohne nachdenken erweitere, ergeben sich Fehler!
                {
                    picbus = new PrintableItem("Zusatzförderungen - Einmalzuschuss", string.Empty, GetSummeZusatzFoerderungen());
                    ar.Add(picbus);
                }
                if (ar.Count > 0)
                {
                    ret = new IPrintableItem[ar.Count];
                    // ToArray with the element type builds a typed array, so the as-cast yields
                    // IPrintableItem[]. The check comes first, then the one-off sum.
                    ret = ar.ToArray(typeof(IPrintableItem)) as IPrintableItem[];
                }
                else
                    ret = new IPrintableItem[0];
                return ret;
            }
        }
        
        public GrundverbrauchCollection GrundverbrauchCollection
        {
            get
            {
                // Category 1 is the largest plot and 5 the smallest. GetDarlehen multiplies Betrag
                // by area, so category 3 with 100 m² gives 5000.
                if (col == null)
                {
                    col = new GrundverbrauchCollection();
                    col.Add(new GrundverbrauchItem(1, "von 351 m² bis 400 m² (€ 360,-)", 36.0m));
                    col.Add(new GrundverbrauchItem(2, "von 301 m² bis 350 m² (€ 430,-)", 43.0m));
                    col.Add(new GrundverbrauchItem(3, "von 251 m² bis 300 m² (€ 500,-)", 50.0m));
                    col.Add(new GrundverbrauchItem(4, "von 201 m² bis 250 m² (€ 570,-)", 57.0m));
                    col.Add(new GrundverbrauchItem(5, "von   0 m² bis 200 m² (€ 640,-)", 64.0m));
                }
                return col;
            }
        }

        public WohnstarthilfeCollection WohnstarthilfeCollection
        {
            get
            {
                if (wshcol == null)
                {
                    // Eleven consecutive income brackets stepping by 150. Each starts one cent
                    // above the previous upper bound, so 1310.00 falls in bracket 1 and 1310.01 in
                    // bracket 2.
                    wshcol = new WohnstarthilfeCollection(14600.0m);
                    wshcol.AddGrenzen(new WohnstarthilfeGrenze(1, 0.0m, 1310.0m));
                    wshcol.AddGrenzen(new WohnstarthilfeGrenze(2, 1310.01m, 1460.0m));
                    wshcol.AddGrenzen(new WohnstarthilfeGrenze(3, 1460.01m, 1610.0m));
                    wshcol.AddGrenzen(new WohnstarthilfeGrenze(4, 1610.01m, 1760.0m));
                    wshcol.AddGrenzen(new WohnstarthilfeGrenze(5, 1760.01m, 1910.0m));
                    wshcol.AddGrenzen(new WohnstarthilfeGrenze(6, 1910.01m, 2060.0m));
                    wshcol.AddGrenzen(new WohnstarthilfeGrenze(7, 2060.01m, 2210.0m));
                    wshcol.AddGrenzen(new WohnstarthilfeGrenze(8, 2210.01m, 2360.0m));
                    wshcol.AddGrenzen(new WohnstarthilfeGrenze(9, 2360.01m, 2510.0m));
                    wshcol.AddGrenzen(new WohnstarthilfeGrenze(10, 2510.01m, 2660.0m));
                    wshcol.AddGrenzen(new WohnstarthilfeGrenze(11, 2660.01m, 2810.0m));
                    // Each entry takes a value from 0 to 4, an amount and a bracket number. Within
                    // a bracket the amount rises with the first value, while higher brackets give
                    // less, in steps of 1825. Brackets 6 to 11 omit the lower first values.
                    wshcol.Add(new WohnstarthilfeItem(0, 14600.0m, 1));
                    wshcol.Add(new WohnstarthilfeItem(1, 14600.0m, 1));
                    wshcol.Add(new WohnstarthilfeItem(2, 14600.0m, 1));
                    wshcol.Add(new WohnstarthilfeItem(3, 14600.0m, 1));
                    wshcol.Add(new WohnstarthilfeItem(4, 14600.0m, 1));
                    wshcol.Add(new WohnstarthilfeItem(0, 12775.0m, 2));
                    wshcol.Add(new WohnstarthilfeItem(1, 12775.0m, 2));
                    wshcol.Add(new WohnstarthilfeItem(2, 14600.0m, 2));
                    wshcol.Add(new WohnstarthilfeItem(3, 14600.0m, 2));
                    wshcol.Add(new WohnstarthilfeItem(4, 14600.0m, 2));
                    wshcol.Add(new WohnstarthilfeItem(0, 10950.0m, 3));
                    wshcol.Add(new WohnstarthilfeItem(1, 10950.0m, 3));
                    wshcol.Add(new WohnstarthilfeItem(2, 12775.0m, 3));
                    wshcol.Add(new WohnstarthilfeItem(3, 14600.0m, 3));
                    wshcol.Add(new WohnstarthilfeItem(4, 14600.0m, 3));
                    wshcol.Add(new WohnstarthilfeItem(0, 9125.0m, 4));
                    wshcol.Add(new WohnstarthilfeItem(1, 9125.0m, 4));
                    wshcol.Add(new WohnstarthilfeItem(2, 10950.0m, 4));
                    wshcol.Add(new WohnstarthilfeItem(3, 12775.0m, 4));
                    wshcol.Add(new WohnstarthilfeItem(4, 14600.0m, 4));
                    wshcol.Add(new WohnstarthilfeItem(0, 7300.0m, 5));
                    wshcol.Add(new WohnstarthilfeItem(1, 7300.0m, 5));
                    wshcol.Add(new WohnstarthilfeItem(2, 9125.0m, 5));
                    wshcol.Add(new WohnstarthilfeItem(3, 10950.0m, 5));
                    wshcol.Add(new WohnstarthilfeItem(4, 12775.0m, 5));
                    wshcol.Add(new WohnstarthilfeItem(1, 5475.0m, 6));
                    wshcol.Add(new WohnstarthilfeItem(2, 7300.0m, 6));
                    wshcol.Add(new WohnstarthilfeItem(3, 9125.0m, 6));
                    wshcol.Add(new WohnstarthilfeItem(4, 10950.0m, 6));
                    wshcol.Add(new WohnstarthilfeItem(1, 3650.0m, 7));
                    wshcol.Add(new WohnstarthilfeItem(2, 5475.0m, 7));
                    wshcol.Add(new WohnstarthilfeItem(3, 7300.0m, 7));
                    wshcol.Add(new WohnstarthilfeItem(4, 9125.0m, 7));
                    wshcol.Add(new WohnstarthilfeItem(1, 1825.0m, 8));
                    wshcol.Add(new WohnstarthilfeItem(2, 3650.0m, 8));
                    wshcol.Add(new WohnstarthilfeItem(3, 5475.0m, 8));
                    wshcol.Add(new WohnstarthilfeItem(4, 7300.0m, 8));
                    wshcol.Add(new WohnstarthilfeItem(2, 1825.0m, 9));
                    wshcol.Add(new WohnstarthilfeItem(3, 3650.0m, 9));
                    wshcol.Add(new WohnstarthilfeItem(4, 5475.0m, 9));
                    wshcol.Add(new WohnstarthilfeItem(3, 1825.0m, 10));
                    wshcol.Add(new WohnstarthilfeItem(4, 3650.0m, 10));
                    wshcol.Add(new WohnstarthilfeItem(4, 1825.0m, 11));
                }
                return wshcol;
            }
        }

        public int Grundverbrauch
        {
            // Defaults to category 1. Text that does not parse as a number makes Convert.ToInt16
            // throw.
            get { return Convert.ToInt16(Context.GetString("verdichtet", "Grundverbrauch", "1")); }
            set { Context.WriteString("verdichtet", "Grundverbrauch", value.ToString()); }
        }
        public decimal Behinderteneinrichtung
        {
            get { return Convert.ToDecimal(Context.GetString("verdichtet", "Behinderteneinrichtung", "0")); }
            // Both ToString and Convert.ToDecimal use the current culture, so the stored text
            // round-trips within one culture.
            set { Context.WriteString("verdichtet", "Behinderteneinrichtung", value.ToString()); }
        }

        public decimal TatsaechlicheNutzflaeche
        {
            get { return Stichtag.Nutzflaeche; }
        }

        public decimal Wohnstarthilfe
        {
            get { return Convert.ToDecimal(Context.GetString("verdichtet", "Wohnstarthilfe", "0")); }
            set { Context.WriteString("verdichtet", "Wohnstarthilfe", value.ToString()); }
        }

        public Zeitlinie GetZeitlinie()
        {
            Zeitlinie ret = null;

            // Adds nothing to the base timeline.
            ret = base.GetZeitlinie();

            return ret;
        }
        #endregion

        #region Overrides

        public override decimal GetDarlehen()
        {
            decimal nfl = 0.0m;
            decimal dbetrag = 0.0m;

            // Without persons the loan is 0, which also suppresses the check amount and the
            // one-off sum.
            if (Stichtag.Personen > 0)
            {
                if (Stichtag.Nutzflaeche > FoerderbareNutzflaeche)
                    nfl = FoerderbareNutzflaeche;
                else
                    nfl = Stichtag.Nutzflaeche;
                // With 90 m² under the cap and category 2, the loan is 43 × 90 = 3870.
                dbetrag = GrundverbrauchCollection[Grundverbrauch].Betrag * nfl;
            }
            return dbetrag;
        }

        public override decimal GetWohnbauscheck()
        {
            // 40 % of the loan: 3870 gives 1548.
            return GetDarlehen() * 40.0m / 100.0m;
        }

        /// <summary>
        /// Gibt die Summe der zusätzlichen Förderungen zurück.
        /// </summary>
        /// <returns></returns>
        public decimal GetSummeZusatzFoerderungen()
        {
            decimal ret = 0.0m;

            // The one-off sum is paid only alongside a loan.
            if (GetDarlehen() != 0.0m)
                ret = Oeko + Behinderteneinrichtung + Wohnstarthilfe;

            return ret;
        }

        public decimal GetWohnstarthilfeFoerderBetrag()
        {
            decimal foerderbetrag = 0.0m;
            decimal einkommenparameter = 0.0m;

            // Only households of more than one person qualify.
            if (Stichtag.Personen > 1)
            {
                einkommenparameter = Stichtag.Einkommen;
                foerderbetrag = WohnstarthilfeCollection.GetFoerderbetrag(Stichtag.Kinder, einkommenparameter);
            }
            // A negative result from the bracket table is clamped to 0.
            if (foerderbetrag < 0.0m) foerderbetrag = 0.0m;
            return foerderbetrag;
        }
        #endregion
    }
}
