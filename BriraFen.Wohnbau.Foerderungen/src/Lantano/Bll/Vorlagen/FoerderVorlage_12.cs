/*
 * Extends FoerderVorlage_10 with the loan, cheque and start-help calculations and their rate
 * tables. GetDarlehen multiplies the per-square-metre amount of the selected Grundverbrauch row by
 * the usable area, capped at FoerderbareNutzflaeche. GetWohnbauscheck and
 * GetSummeZusatzFoerderungen both build on that loan, and ZuschuesseEinmalig turns their results
 * into printable lines. The tables are created lazily and cached in the fields, and the stored
 * settings live in the "verdichtet" section of base.Context. GrundverbrauchCollection and
 * WohnstarthilfeCollection are virtual, so GetDarlehen and the start-help lookup use whatever
 * table a subclass supplies.
 */
using System;
using System.Collections;
using System.Data;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen
{
	/// <summary>
	/// Summary description for FoerderVorlage_12.
	/// </summary>
	public class FoerderVorlage_12 : FoerderVorlage_10, IPrintableZuschuesseEinmalig, IZeitlinie
    {
        #region Fields (3)

        /// <summary>
        /// Lazy caches for the three tables; each stays null until its property is first read.
        /// </summary>
        private GrundverbrauchCollection col = null;
        private WohnstarthilfeCollection wshcol = null;
        private WbfDarlehenCollection wbfcol = null;

        #endregion Fields

        #region Constructors (1)

        public FoerderVorlage_12() : base()
		{
		}

        #endregion Constructors

        #region Properties (1)

        /// <summary>
        /// Names the control type used to display this template.
        /// </summary>
        public override Type ViewerType
        {
            get { return typeof(Gui.Controls.ctlFoerderVorlage_12); }
        }

        #endregion Properties

        #region Expansions (11)

        // Kerndarlehen 7.5
        public override WbfDarlehenCollection WbfDarlehenCollection
        {
            get 
            {
                // Four rows, ids 1 to 4, pairing each id with 85, 85, 95 or 110; the second
                // decimal is 0 in every row.
                if(this.wbfcol == null)
                {
                    this.wbfcol = new WbfDarlehenCollection();
                    this.wbfcol.Add(new WbfDarlehenItem(1, Convert.ToDecimal(85), Convert.ToDecimal(0.0)));
                    this.wbfcol.Add(new WbfDarlehenItem(2, Convert.ToDecimal(85), Convert.ToDecimal(0.0)));
                    this.wbfcol.Add(new WbfDarlehenItem(3, Convert.ToDecimal(95), Convert.ToDecimal(0.0)));
                    this.wbfcol.Add(new WbfDarlehenItem(4, Convert.ToDecimal(110), Convert.ToDecimal(0.0)));
                }
                return this.wbfcol; 
            }
        }

        // 6.
        public IPrintableItem[] ZuschuesseEinmalig
        {
            get
            {
                // Collects at most two lines: the Wohnbauscheck when that option is chosen, and
                // the one-off supplements when their sum is positive. The result is never null;
                // with nothing to show, an empty array is returned.
                IPrintableItem[] response = null;
                PrintableItem w_pi = null;
                PrintableItem l_pi = null;
                ArrayList al = null;

                al = new ArrayList();
                if(this.DarlehenZuschuss == ID_Wohnbauscheck)
                {
                    // The amount comes from GetWohnbauscheck, which is 40 % of GetDarlehen.
                    w_pi = new PrintableItem("Wohnbauscheck der Tiroler WBF", string.Empty, this.GetWohnbauscheck());
                    al.Add(w_pi);
                }
                // GetSummeZusatzFoerderungen recomputes GetDarlehen on each call, here and again
                // on the next line.
                if(this.GetSummeZusatzFoerderungen() > Convert.ToDecimal(0.0))
                {
                    l_pi = new PrintableItem("Zusatzförderungen - Einmalzuschuss", string.Empty, this.GetSummeZusatzFoerderungen());
                    al.Add(l_pi);
                }
                
                if(al.Count > 0)
                {
                    response = new IPrintableItem[al.Count] ;
                    // ToArray with the interface type yields a typed IPrintableItem[], so the as
                    // cast succeeds.
                    response = al.ToArray(typeof(IPrintableItem)) as IPrintableItem[];
                }
                else
                {
                    response = new IPrintableItem[0] ;
                }
                return response;
            }
        }

        // 3.4
        public virtual GrundverbrauchCollection GrundverbrauchCollection
        {
            get 
            {
                // Five rows run from the largest plot band (id 1, 360 per m²) to the smallest (id
                // 5, 640 per m²). The id is the value that Grundverbrauch stores.
                if(col == null)
                {
                    col = new GrundverbrauchCollection();
                    col.Add(new GrundverbrauchItem(1, "von 351 m² bis 400 m² (€ 360,-)", 360));
                    col.Add(new GrundverbrauchItem(2, "von 301 m² bis 350 m² (€ 430,-)", 430));
                    col.Add(new GrundverbrauchItem(3, "von 251 m² bis 300 m² (€ 500,-)", 500));
                    col.Add(new GrundverbrauchItem(4, "von 201 m² bis 250 m² (€ 570,-)", 570));
                    col.Add(new GrundverbrauchItem(5, "von   0 m² bis 200 m² (€ 640,-)", 640));
                }
                return col; 
            }
        }

        // 8.
        public virtual WohnstarthilfeCollection WohnstarthilfeCollection
        {
            get 
            {
                if(this.wshcol == null)
                {
                    // The constructor value 14600 equals the highest amount in the table below.
                    this.wshcol = new WohnstarthilfeCollection(14600);

                    #region WohnstarthilfeGrenzen
                    // There are eleven income bands, ids 1 to 11, each 150 wide and starting one
                    // cent above the previous upper limit. So an income of 1310.00 falls in band 1
                    // and 1310.01 in band 2; the last band ends at 2810.00.
                    this.wshcol.AddGrenzen(new WohnstarthilfeGrenze(1, Convert.ToDecimal(0.0), Convert.ToDecimal(1310.00)));
                    this.wshcol.AddGrenzen(new WohnstarthilfeGrenze(2, Convert.ToDecimal(1310.01), Convert.ToDecimal(1460.00)));
                    this.wshcol.AddGrenzen(new WohnstarthilfeGrenze(3, Convert.ToDecimal(1460.01), Convert.ToDecimal(1610.00)));
                    this.wshcol.AddGrenzen(new WohnstarthilfeGrenze(4, Convert.ToDecimal(1610.01), Convert.ToDecimal(1760.00)));
                    this.wshcol.AddGrenzen(new WohnstarthilfeGrenze(5, Convert.ToDecimal(1760.01), Convert.ToDecimal(1910.00)));
                    this.wshcol.AddGrenzen(new WohnstarthilfeGrenze(6, Convert.ToDecimal(1910.01), Convert.ToDecimal(2060.00)));
                    this.wshcol.AddGrenzen(new WohnstarthilfeGrenze(7, Convert.ToDecimal(2060.01), Convert.ToDecimal(2210.00)));
                    this.wshcol.AddGrenzen(new WohnstarthilfeGrenze(8, Convert.ToDecimal(2210.01), Convert.ToDecimal(2360.00)));
                    this.wshcol.AddGrenzen(new WohnstarthilfeGrenze(9, Convert.ToDecimal(2360.01), Convert.ToDecimal(2510.00)));
                    this.wshcol.AddGrenzen(new WohnstarthilfeGrenze(10, Convert.ToDecimal(2510.01), Convert.ToDecimal(2660.00)));
                    this.wshcol.AddGrenzen(new WohnstarthilfeGrenze(11, Convert.ToDecimal(2660.01), Convert.ToDecimal(2810.00)));
                    #endregion WohnstarthilfeGrenzen

                    #region WohnstarthilfeItems
                    // Rows are (first value 0 to 4, amount, band id). Band 1 grants 14600 for
                    // every first value. Each higher band lowers the amounts in steps of 1825, and
                    // a larger first value delays the reduction. For example, in band 4 first
                    // value 2 gives 10950 while first value 0 gives 9125.
                    this.wshcol.Add(new WohnstarthilfeItem(0, Convert.ToDecimal(14600), 1));
                    this.wshcol.Add(new WohnstarthilfeItem(1, Convert.ToDecimal(14600), 1));
                    this.wshcol.Add(new WohnstarthilfeItem(2, Convert.ToDecimal(14600), 1));
                    this.wshcol.Add(new WohnstarthilfeItem(3, Convert.ToDecimal(14600), 1));
                    this.wshcol.Add(new WohnstarthilfeItem(4, Convert.ToDecimal(14600), 1));

                    this.wshcol.Add(new WohnstarthilfeItem(0, Convert.ToDecimal(12775), 2));
                    this.wshcol.Add(new WohnstarthilfeItem(1, Convert.ToDecimal(12775), 2));
                    this.wshcol.Add(new WohnstarthilfeItem(2, Convert.ToDecimal(14600), 2));
                    this.wshcol.Add(new WohnstarthilfeItem(3, Convert.ToDecimal(14600), 2));
                    this.wshcol.Add(new WohnstarthilfeItem(4, Convert.ToDecimal(14600), 2));

                    this.wshcol.Add(new WohnstarthilfeItem(0, Convert.ToDecimal(10950), 3));
                    this.wshcol.Add(new WohnstarthilfeItem(1, Convert.ToDecimal(10950), 3));
                    this.wshcol.Add(new WohnstarthilfeItem(2, Convert.ToDecimal(12775), 3));
                    this.wshcol.Add(new WohnstarthilfeItem(3, Convert.ToDecimal(14600), 3));
                    this.wshcol.Add(new WohnstarthilfeItem(4, Convert.ToDecimal(14600), 3));

                    this.wshcol.Add(new WohnstarthilfeItem(0, Convert.ToDecimal(9125), 4));
                    this.wshcol.Add(new WohnstarthilfeItem(1, Convert.ToDecimal(9125), 4));
                    this.wshcol.Add(new WohnstarthilfeItem(2, Convert.ToDecimal(10950), 4));
                    this.wshcol.Add(new WohnstarthilfeItem(3, Convert.ToDecimal(12775), 4));
                    this.wshcol.Add(new WohnstarthilfeItem(4, Convert.ToDecimal(14600), 4));

                    this.wshcol.Add(new WohnstarthilfeItem(0, Convert.ToDecimal(7300), 5));
                    this.wshcol.Add(new WohnstarthilfeItem(1, Convert.ToDecimal(7300), 5));
                    this.wshcol.Add(new WohnstarthilfeItem(2, Convert.ToDecimal(9125), 5));
                    this.wshcol.Add(new WohnstarthilfeItem(3, Convert.ToDecimal(10950), 5));
                    this.wshcol.Add(new WohnstarthilfeItem(4, Convert.ToDecimal(12775), 5));

                    // From band 6 on there is no row for first value 0, from band 9 none for 1,
                    // and from band 10 none for 2. Band 11 has a row only for 4, and every amount
                    // present is a multiple of 1825.
                    this.wshcol.Add(new WohnstarthilfeItem(1, Convert.ToDecimal(5475), 6));
                    this.wshcol.Add(new WohnstarthilfeItem(2, Convert.ToDecimal(7300), 6));
                    this.wshcol.Add(new WohnstarthilfeItem(3, Convert.ToDecimal(9125), 6));
                    this.wshcol.Add(new WohnstarthilfeItem(4, Convert.ToDecimal(10950), 6));

                    this.wshcol.Add(new WohnstarthilfeItem(1, Convert.ToDecimal(3650), 7));
                    this.wshcol.Add(new WohnstarthilfeItem(2, Convert.ToDecimal(5475), 7));
                    this.wshcol.Add(new WohnstarthilfeItem(3, Convert.ToDecimal(7300), 7));
                    this.wshcol.Add(new WohnstarthilfeItem(4, Convert.ToDecimal(9125), 7));

                    this.wshcol.Add(new WohnstarthilfeItem(1, Convert.ToDecimal(1825.0), 8));
                    this.wshcol.Add(new WohnstarthilfeItem(2, Convert.ToDecimal(3650), 8));
                    this.wshcol.Add(new WohnstarthilfeItem(3, Convert.ToDecimal(5475), 8));
                    this.wshcol.Add(new WohnstarthilfeItem(4, Convert.ToDecimal(7300), 8));

                    this.wshcol.Add(new WohnstarthilfeItem(2, Convert.ToDecimal(1825.0), 9));
                    this.wshcol.Add(new WohnstarthilfeItem(3, Convert.ToDecimal(3650), 9));
                    this.wshcol.Add(new WohnstarthilfeItem(4, Convert.ToDecimal(5475), 9));

                    this.wshcol.Add(new WohnstarthilfeItem(3, Convert.ToDecimal(1825.0), 10));
                    this.wshcol.Add(new WohnstarthilfeItem(4, Convert.ToDecimal(3650), 10));

                    this.wshcol.Add(new WohnstarthilfeItem(4, Convert.ToDecimal(1825.0), 11));
                    #endregion WohnstarthilfeItems
                }
                return this.wshcol; 
            }
        }

        // 3.4
        public int Grundverbrauch
        {
            // The property is int, but Convert.ToInt16 throws OverflowException above 32767. The
            // default 1 selects the 360-per-m² row of this class's table.
            get { return Convert.ToInt16(base.Context.GetString("verdichtet", "Grundverbrauch", "1")); }
            set { base.Context.WriteString("verdichtet", "Grundverbrauch", value.ToString()); }
        }
        
        // 4.5
        public decimal Behinderteneinrichtung
        {
            // Written with the current culture's decimal format and parsed back with it. Added
            // into GetSummeZusatzFoerderungen.
            get { return Convert.ToDecimal(base.Context.GetString("verdichtet", "Behinderteneinrichtung", "0")); }
            set { base.Context.WriteString("verdichtet", "Behinderteneinrichtung", value.ToString()); }
        }
        
        // 7.6
        public decimal TatsaechlicheNutzflaeche
        {
            // Unlike the area used in GetDarlehen, this is the uncapped area from the reference
            // data.
            get { return this.Stichtag.Nutzflaeche; }
        }
        
        // 8.
        public decimal Wohnstarthilfe
        {
            // A stored amount added into GetSummeZusatzFoerderungen; nothing here fills it from
            // GetWohnstarthilfeFoerderBetrag.
            get { return Convert.ToDecimal(base.Context.GetString("verdichtet", "Wohnstarthilfe", "0")); }
            set { base.Context.WriteString("verdichtet", "Wohnstarthilfe", value.ToString()); }
        }

        // 1.4
        public override bool EinkommenZuHoch
        {
            get
            {
                bool response = false;

                // With no persons on record the result is false. Otherwise the limit is looked up
                // by number of persons, and only an income above it, not one equal to it, counts
                // as too high.
                if(this.Stichtag.Personen > 0)
                {
                    response = (this.Stichtag.Einkommen > this.EinkommenCollection[this.Stichtag.Personen].Grenze);
                }
                return response; 
            }
        }

        // 15.6
        public new Zeitlinie GetZeitlinie()
        {
            Zeitlinie response = null;

            // Declared new, this hides the base method rather than overriding it. It runs only
            // when called through a FoerderVorlage_12-typed reference and returns the base
            // timeline unchanged.
            response = base.GetZeitlinie();

            return response;
        }

        // 7.5
        public override decimal GetDarlehen()
        {
            decimal response = Convert.ToDecimal(0.0);
            decimal w_darlehen = Convert.ToDecimal(0.0);
            // With no persons, no loan is computed and 0 is returned.
            if(this.Stichtag.Personen > 0)
            {
                // Here response holds the area, capped at FoerderbareNutzflaeche. Example:
                // Grundverbrauch 5 (640 per m²), Nutzflaeche 120 and FoerderbareNutzflaeche 100
                // give 640 × 100 = 64000.
                if(this.Stichtag.Nutzflaeche > this.FoerderbareNutzflaeche)
                response = this.FoerderbareNutzflaeche;
                else
                response = this.Stichtag.Nutzflaeche;
                
                // The row is chosen by the stored Grundverbrauch value. The table is read through
                // the virtual property, so a subclass's rates apply.
                w_darlehen = this.GrundverbrauchCollection[this.Grundverbrauch].Betrag * response;
            }
            return w_darlehen; 
        }

        // 7.
        public override decimal GetWohnbauscheck()
        {
            // 40 % of the loan: a loan of 64000 gives 25600.
            return this.GetDarlehen() * Convert.ToDecimal(40)/Convert.ToDecimal(100); 
        }

        // 10.
        public virtual decimal GetSummeZusatzFoerderungen()
        {
            decimal response = Convert.ToDecimal(0.0);

            // Supplements count only when a loan is granted; with GetDarlehen at 0 the sum is 0
            // whatever is stored.
            if(this.GetDarlehen() != Convert.ToDecimal(0.0))
            {
                // Oeko is inherited; the other two are stored values of this class.
                response = this.Oeko + this.Behinderteneinrichtung + this.Wohnstarthilfe;
            }

            return response;
        }

        // 8.5
        public virtual decimal GetWohnstarthilfeFoerderBetrag()
        {
            decimal response = Convert.ToDecimal(0.0);
            decimal w_brutto = Convert.ToDecimal(0.0);

            // Requires more than one person; a single person gets 0.
            if(this.Stichtag.Personen > 1)
            {
                w_brutto = this.Stichtag.Einkommen;

                // Passes the number of children and the gross income to the band table built
                // above.
                response = this.WohnstarthilfeCollection.GetFoerderbetrag(this.Stichtag.Kinder, w_brutto);
            }

            // Any negative result from the lookup is raised to 0.
            if(response < Convert.ToDecimal(0.0))
            {
                response = Convert.ToDecimal(0.0);
            }

            return response; 
        }

        #endregion Expansions
    }
}
