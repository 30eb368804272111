/*
 * Computes the renovation subsidy and the loan terms for a template built on FoerderVorlage_14. It
 * uses a lazily built list of five subsidy tiers. Recognised renovation costs are the usable area,
 * capped at a per-household maximum, times a fixed rate. Loan repayment phases start at the
 * completion date taken from the consultation. The private DzKonditionen property turns the
 * current stage and GetDarlehen into one or two monthly-rate phases, and Raten, GetRate and
 * GetZeitlinie each read it afresh, so every read recomputes the loan. Every read through Stichtag
 * assumes the attached FoerderStichtag is a FoerderStichtag_4.
 */
using System;
using System.Collections;
using System.Text;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen
{

    public class FoerderVorlage_16 : FoerderVorlage_14
    {
        #region PRIVATE MEMBER FIELDS

        /// <summary>
        /// Area calculator reused on every read of AnerkannteSanierungskosten, which overwrites its
        /// Personen and Rollstuhlfahrer before asking for MaxNutzflaeche.
        /// </summary>
        private FoerderNutzflaeche3 foerderNutzflaeche;
        /// <summary>
        /// Cache for the tier list; it stays null until Foerderhoehe is first read and is then kept
        /// for the object's lifetime.
        /// </summary>
        private ArrayList foerderhoehe;
   
        #endregion

        #region CONSTRUCTORS

        public FoerderVorlage_16()
        {
            this.foerderNutzflaeche = new FoerderNutzflaeche3();
        }


        #endregion

        #region PUBLIC METHODS
        #endregion

        #region PROPERTIES
      
        public override Type ViewerType
        {
            get 
            {
                return typeof(ctlFoerderVorlage_16);
            }
        }

        /// <summary>
        /// The as-cast yields null when FoerderStichtag is another type, and every member access
        /// through it then throws NullReferenceException.
        /// </summary>
        private FoerderStichtag_4 Stichtag
        {
            get
            {
                return this.FoerderStichtag as FoerderStichtag_4;
            }
        }
        
        public override ArrayList Foerderhoehe 
        {
            get
            {
                // SET UP LISTE MIT FÖRDERSÄTZEN OBJEKTKOSTEN ZWISCHEN
                if(this.foerderhoehe == null)
                {
                    // Built once; later reads return the same list, so changes made by a caller to
                    // the list persist.
                    this.foerderhoehe = new ArrayList();

                    this.foerderhoehe.Add(new SanierungsItem(0
                        , "Einzelmaßnahmen"
                        , 17000.0M
                        , 10.0M
                        , 30.0M));
                    
                    this.foerderhoehe.Add(new SanierungsItem(1
                        , "Öko 1"
                        , 25000.0M
                        , 20.0M
                        , 40.0M));  
                
                    this.foerderhoehe.Add(new SanierungsItem(2
                        , "Öko 2"
                        , 40000.0M
                        , 25.0M
                        , 50.0M));
                    
                    this.foerderhoehe.Add(new SanierungsItem(3
                        , "Erhaltenswerte Wohnobjekte"
                        , 40000.0M
                        , 25.0M
                        , 50.0M));

                    this.foerderhoehe.Add(new SanierungsItem(4
                        , "Öko 3"
                        , 50000.0M
                        , 30.0M
                        , 60.0M));              

                }

                return this.foerderhoehe;
            }
        }
        
        /// <summary>
        /// Rebuilt on each access and calls GetDarlehen once per phase, so callers that read it
        /// several times repeat the loan calculation each time.
        /// </summary>
        private DarlehenZuschussKondition[] DzKonditionen
        {
            get
            {
                DarlehenZuschussKondition[] result = null;

                Zeitlinie.Monat von = null;
                Zeitlinie.Monat bis = null;
            
                if(this.GetsDarlehen)
                {
                    // Stages 0 to 3 get one phase and stages 4 and above get two. The stage value
                    // is not checked against the tier ids here.
                    if(this.CurrentFoerderstufe < 4)
                    {
                        result = new DarlehenZuschussKondition[1];

                        von = new Zeitlinie.Monat(this.Beratung.Fertigstellungsdatum);
                        // AddMonths(239) makes the phase cover 240 months counting the start
                        // month. With a loan of 100000 the monthly amount is 100000 * 5.6 / 100 /
                        // 12 = 466.67.
                        bis = von.AddMonths(239);
                        
                        result[0] = new DarlehenZuschussKondition(5.6M,
                            von, 
                            bis,
                            " 1. - 20. Jahr 1 % Zins, 4,6 % Tilgung",
                            ((this.GetDarlehen() * 5.6M) / 100) / 12);
                    }
                    else
                    {
                        result = new DarlehenZuschussKondition[2];

                        von = new Zeitlinie.Monat(this.Beratung.Fertigstellungsdatum);
                        // First phase of 60 months (start month plus 59) at 4.6 % a year of the
                        // loan, paid monthly.
                        bis = von.AddMonths(59);
                        
                        result[0] = new DarlehenZuschussKondition(4.6M,
                            von, 
                            bis,
                            "1. bis 5. Jahr 0 % Zins, 4,6 % Tilgung,\n6. bis 20. Jahr 1 % Zins, 4,6 % Tilgung",
                            ((this.GetDarlehen() * 4.6M) / 100) / 12);
                        
                        // The second phase starts the month after the first ends and runs 180
                        // months, so both phases together again span 240 months.
                        von = bis.AddMonths(1);
                        bis = von.AddMonths(179);
                        
                        result[1] = new DarlehenZuschussKondition(5.6M,
                            von, 
                            bis,
                            "1 % Zins, 4,6 % Tilgung",
                            ((this.GetDarlehen() * 5.6M) / 100) / 12);
                    }
                }
                else
                {
                    // An empty array rather than null lets GetRate and GetZeitlinie test Length or
                    // iterate without a null check.
                    result = new DarlehenZuschussKondition[0];
                }

                return result;
            }
        }

        public override IPrintableItem[] ZuschuesseEinmalig
        {
            get
            {
                IPrintableItem[]  result = null;
                PrintableItem item = null;
                StringBuilder text = new StringBuilder();
                // The subsidy is computed once here and reused for both the condition and the
                // printed amount.
                decimal zuschuss = this.GetZuschuss();

                // An item is produced when either the certificate is flagged or there is a
                // positive subsidy. With a subsidy of 0 and the certificate set, the item shows
                // just EnergieausweisBetrag.
                if(this.Energieausweis || zuschuss > 0)
                {
                    item = new PrintableItem(this.Bezeichnung + " Gesamtsanierungskonzept"
                        , string.Empty
                        , zuschuss + (this.Energieausweis ? this.EnergieausweisBetrag : 0));

                    result = new IPrintableItem[1];
                    result[0] = item;
                }
                else
                {
                    result = new IPrintableItem[0];
                }

                return result;
            }
        }

        public override IPrintableItem[] Raten
        {
            get
            {
                IPrintableItem[] result = null;
                StringBuilder text = null;

                if(this.GetsDarlehen)
                {
                    if(this.GetRate() > 0.0M) 
                    {
                        result = new IPrintableItem[1];

                        // Below stage 4 the line text is the phase description. From stage 4 on,
                        // the text lists both monthly amounts, but the printed amount is the
                        // first-phase rate.
                        if(this.CurrentFoerderstufe < 4)
                        {
                            result[0] = new PrintableItem(this.Bezeichnung
                                , this.DzKonditionen[0].Bezeichnung
                                , this.DzKonditionen[0].Betrag);
                        }
                        else
                        {
                            text = new StringBuilder();
                            text.Append(string.Format("Tilgung + Zins 1. bis 5. Jahr {0}, 6. bis 20. Jahr {1}"
                                , Format.Betrag(this.DzKonditionen[0].Betrag, 2)
                                , Format.Betrag(this.DzKonditionen[1].Betrag, 2)));

                            result[0] = new PrintableItem(this.Bezeichnung
                                , text.ToString()
                                , this.DzKonditionen[0].Betrag);
                        }
                    } 
                    else
                    {
                        result = new IPrintableItem[0]; 
                    }
                }
                else
                {
                    result = new IPrintableItem[0]; 
                }  
          
                return result;
            }
        }

        public override decimal EnergieausweisBetrag
        {
            get
            {
                // Fixed certificate amount of 600. It is added to the one-off subsidy in
                // ZuschuesseEinmalig.
                return 600.0M;
            }
        }

        public override decimal AnerkannteSanierungskosten
        {
            get
            {
                decimal nutzflaeche = 0.0M;
                decimal result = 0.0M;

                this.foerderNutzflaeche.Personen = Stichtag.Personen;
                this.foerderNutzflaeche.Rollstuhlfahrer = Stichtag.Rollstuhlfahrer;

                // The usable area from the key date is capped at the maximum for the household.
                // For example, 150 m² against a maximum of 130 m² counts as 130 m², giving 130000.
                if(this.Stichtag.Nutzflaeche <= this.foerderNutzflaeche.MaxNutzflaeche)
                {
                    nutzflaeche = Stichtag.Nutzflaeche;
                }
                else
                {
                    nutzflaeche = this.foerderNutzflaeche.MaxNutzflaeche;
                }

                // Recognised costs are 1000 per square metre of the capped area.
                result = nutzflaeche * 1000.0M;

                return result;
            }
        }

        /// <summary>
        /// Returns the monthly amount of the first phase, or 0 when there is no loan and
        /// DzKonditionen is empty.
        /// </summary>
        public override decimal GetRate()
        {
            decimal result = 0.0M;

            if(this.DzKonditionen.Length > 0)
            {
                result = this.DzKonditionen[0].Betrag;
            }

            return result;
        }
        
        /// <summary>
        /// The timeline gets one parameter per loan phase, with the monthly amount negated so that
        /// repayments appear as outgoing payments. With no loan or a zero loan, it stays empty
        /// apart from its name.
        /// </summary>
        public override Zeitlinie GetZeitlinie()
        {
            Zeitlinie result = new Zeitlinie(this.Bezeichnung);

            if(this.GetsDarlehen
                && this.GetDarlehen() > 0.0M)
            {
                foreach(DarlehenZuschussKondition dkZuschuss in this.DzKonditionen)
                {
                    result.AddParameter(new Zeitlinie.Parameter(dkZuschuss.Bezeichnung
                        , dkZuschuss.Von
                        , dkZuschuss.Bis
                        , dkZuschuss.Betrag * -1));
                }
            }
 
            return result;
        }
        #endregion
    }
}
