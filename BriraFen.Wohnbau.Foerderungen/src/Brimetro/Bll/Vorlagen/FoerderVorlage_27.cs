/*
 * Renovation-subsidy template built on FoerderVorlage_20 that computes a loan, a one-off grant, a
 * monthly rate and a timeline for one chosen subsidy stage. GetDarlehen and GetZuschuss both look
 * up the stage in Foerderhoehe by CurrentFoerderstufe and apply its percentages to capped costs,
 * gated by the income check in EinkommenOk. DzKonditionen turns the loan into a 20-year repayment
 * condition, which GetRate and GetZeitlinie read. Nothing is cached, so each access recomputes the
 * chain from the values in Context.
 */
using System;
using System.Text;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen
{
    public class FoerderVorlage_27 : FoerderVorlage_20
    {

   
        #region PRIVATE MEMBER FIELDS

        private FoerderNutzflaeche5 foerderNutzflaeche;

        #endregion

        #region CONSTRUCTORS

        public FoerderVorlage_27()
        {
            this.foerderNutzflaeche = new FoerderNutzflaeche5();

        }

        #endregion

        #region PROPERTIES

        /// <summary>
        /// Gibt/Setzt die anteiligen Kaufkosten, die den Sanierungskosten zugerechnet werden.
        /// </summary>
        public decimal AnteiligeKaufkosten
        {
            get
            {
                // Defaults to 0; it is added to Sanierungskosten for the loan base but not for the
                // grant base in GetZuschuss.
                return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_27", "AnteiligeKaufkosten", "0"));
            }
            set 
            {
                this.Context.WriteString("FoerderVorlage_27", "AnteiligeKaufkosten", value.ToString());
            }
        }

        private DarlehenZuschussKondition[] DzKonditionen
        {
            get
            {
                DarlehenZuschussKondition[] result = null;

                Zeitlinie.Monat von = null;
                Zeitlinie.Monat bis = null;
            
                if(this.GetsDarlehen)
                {
                    result = new DarlehenZuschussKondition[1];

                    von = new Zeitlinie.Monat(this.Beratung.Fertigstellungsdatum);
                    // 239 months after the start month gives an inclusive span of 240 months, the
                    // 20 years named in the condition text.
                    bis = von.AddMonths(239);

                    result[0] = new DarlehenZuschussKondition(5.0M,
                        von, 
                        bis,
                        " 1. - 20. Jahr 0 % Zins, 5,0 % Tilgung",
                        ((this.GetDarlehen() * 5.0M) / 100) / 12);
                }
                else
                {
                    result = new DarlehenZuschussKondition[0];
                }

                return result;
            }
        }

        private bool EinkommenOk
        {
            get
            {
                bool result = false;
                decimal eink = 0.0M;

                // Stages with an id above 3 skip the income limit. For the others, monthly income
                // plus half of GehaltKinder must not exceed 5,000; for example, 4,600 + 900 / 2 =
                // 5,050 fails. Each read also records the EinkommenZuHoch rule in BrokenRules,
                // with a condition that is true exactly when the test fails.
                if(this.CurrentFoerderstufe > 3)
                {
                    result = true;
                }
                else
                {
                    eink = Stichtag.EinkommenMonatlich;
                    eink += this.GehaltKinder / 2;

                    if(eink <= 5000.0M)	
                    {
                        result = true;
                    }
                    this.BrokenRules.Assert("EinkommenZuHoch",
                        "Keine Gewährung der Förderung, da Einkommen zu hoch!",
                        !result);
                }

                return result;
            }
        }

        private FoerderStichtag_6 Stichtag
        {
            get
            {
                return this.FoerderStichtag as FoerderStichtag_6;
            }
        }

        public decimal Verwaltungskosten
        {
            get
            {
                return 7.20M;
            }
        }

        public override Type ViewerType
        {
            get 
            {
                return typeof(ctlFoerderVorlage_27_100401);
            }
        }

        #endregion

        #region PUBLIC METHODS

        public override decimal GetDarlehen()
        {
            decimal result = 0M;
            decimal anerkennung = 0M;
            decimal darlehen = 0M;
            SanierungsItem foerderstufe = null;

            if(this.EinkommenOk)
            {
                // CurrentFoerderstufe must match an Id in Foerderhoehe; otherwise foerderstufe
                // stays null and reading its percentage throws NullReferenceException.
                foreach(SanierungsItem item in this.Foerderhoehe)
                {
                    if(item.Id == this.CurrentFoerderstufe)
                    {
                        foerderstufe = item;
                        break;
                    }
                }

                anerkennung = this.Sanierungskosten + this.AnteiligeKaufkosten;
                // Costs plus the purchase share are capped at AnerkannteSanierungskosten; e.g.
                // 40,000 + 5,000 against a cap of 35,000 gives 35,000, and a 20 % stage turns that
                // into a 7,000 loan.
                result = (anerkennung <= this.AnerkannteSanierungskosten) ? anerkennung : this.AnerkannteSanierungskosten;
                darlehen = result * foerderstufe.ProzentDarlehen /100;
            }

            return darlehen;
        }


        public override decimal GetRate()
        {
            decimal result = 0.0M;

            // DzKonditionen is rebuilt on each access, so the loan is recomputed twice here; the
            // rate is the condition's monthly amount plus 7.20 / 12 = 0.60 administration, e.g.
            // 125 + 0.60 = 125.60.
            if(this.DzKonditionen.Length > 0)
            {
                result = this.DzKonditionen[0].Betrag;
                result += this.Verwaltungskosten / 12;
            }

            return result;
        }
        
        public override Zeitlinie GetZeitlinie()
        {
            Zeitlinie result = new Zeitlinie(this.Bezeichnung);

            if(this.GetsDarlehen
                && this.GetDarlehen() > 0.0M)
            {
                foreach(DarlehenZuschussKondition dkZuschuss in this.DzKonditionen)
                {
                    // Amounts are negated so the timeline shows repayments as outgoing.
                    result.AddParameter(new Zeitlinie.Parameter(dkZuschuss.Bezeichnung
                        , dkZuschuss.Von
                        , dkZuschuss.Bis
                        , dkZuschuss.Betrag * -1));
                }
            }
 
            return result;
        }
        
        public override decimal GetZuschuss()
        {
            decimal result = 0.0M;
            SanierungsItem foerderstufe = null;
            decimal einzubringendeSanierungskosten =  0.0M;

            if(this.EinkommenOk)
            {
                foreach(SanierungsItem item in this.Foerderhoehe)
                {
                    if(item.Id ==  this.CurrentFoerderstufe)
                    {
                        foerderstufe = item;
                        break;
                    }
                }

                // Only Sanierungskosten is capped here, without AnteiligeKaufkosten, so the grant
                // base can be lower than the loan base; the same stage-lookup precondition
                // applies.
                einzubringendeSanierungskosten = (this.Sanierungskosten <= this.AnerkannteSanierungskosten) ? this.Sanierungskosten : this.AnerkannteSanierungskosten;

                result = einzubringendeSanierungskosten *  foerderstufe.ProzentZuschuss / 100;
            
            }

            return result;
        }
        #endregion
    }
}
