/*
 * Renovation template derived from FoerderVorlage_16, with its own stage setting, a choice between
 * two five-tier rate tables, an income test and a single 5 % loan phase. The Foerderhoehe table is
 * picked by the stored UmfassendeEnergetischeSanierung flag. GetsDarlehen and GetZuschuss both
 * look up the tier by CurrentFoerderstufe and use the lesser of actual and recognised costs.
 * Because the base class's DzKonditionen and Stichtag are private, this class redeclares them and
 * overrides every member that reads them, so Raten, GetRate, GetZeitlinie and
 * AnerkannteSanierungskosten use the 5 % terms and the FoerderStichtag_5 data.
 */
using System;
using System.Collections;
using System.Text;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen
{

    public class FoerderVorlage_20 : FoerderVorlage_16
    {

   
        #region PRIVATE MEMBER FIELDS
      
        /// <summary>
        /// Separate from the base class's private fields of the same names. The base's lazily built
        /// tier cache is not used by this class.
        /// </summary>
        private FoerderNutzflaeche3 foerderNutzflaeche;
        private ArrayList foerderhoehe;

        #endregion

        #region CONSTRUCTORS

        public FoerderVorlage_20()
        {
            this.foerderNutzflaeche = new FoerderNutzflaeche3();
        }


        #endregion

        #region PRIVATE METHODS



        #endregion

        #region PROPERTIES

        /// <summary>
        /// Same 1000-per-square-metre rule as the base, but reading area and persons from a
        /// FoerderStichtag_5.
        /// </summary>
        public override decimal AnerkannteSanierungskosten
        {
            get
            {
                decimal nutzflaeche = 0.0M;
                decimal result = 0.0M;

                this.foerderNutzflaeche.Personen = Stichtag.Personen;
                this.foerderNutzflaeche.Rollstuhlfahrer = Stichtag.Rollstuhlfahrer;

                if(this.Stichtag.Nutzflaeche <= this.foerderNutzflaeche.MaxNutzflaeche)
                {
                    nutzflaeche = Stichtag.Nutzflaeche;
                }
                else
                {
                    nutzflaeche = this.foerderNutzflaeche.MaxNutzflaeche;
                }

                result = nutzflaeche * 1000.0M;

                return result;
            }
        }

        public override int CurrentFoerderstufe
        {
            get
            {
                // The stage is stored under this template's own section with default 0, and it is
                // the key matched against the tier ids 0 to 4.
                return Convert.ToInt32(this.Context.GetString("FoerderVorlage_20", "Foerderstufe", "0"));
            }
            set 
            {
                this.Context.WriteString("FoerderVorlage_20", "Foerderstufe", value.ToString());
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
                    // One 240-month phase at 5 % a year of the loan, paid monthly. A loan of 60000
                    // gives 60000 * 5 / 100 / 12 = 250.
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

        /// <summary>
        /// Stages above 3 skip the test. Otherwise monthly income plus half the children's income
        /// must not exceed 5000; for example, 4200 + 1400 / 2 = 4900 passes. Each read below stage
        /// 4 also asserts the "EinkommenZuHoch" rule.
        /// </summary>
        private bool EinkommenOk
        {
            get
            {
                bool result = false;
                decimal eink = 0.0M;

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
        
        public override decimal EnergieausweisBetrag
        {
            get
            {
                return 1200.0M;
            }
        }

        /// <summary>
        /// Not cached: each read builds a new list through one of the two helpers and stores it in
        /// the field.
        /// </summary>
        public override ArrayList Foerderhoehe 
        {
            get
            {
                // SET UP LISTE MIT FÖRDERSÄTZEN OBJEKTKOSTEN ZWISCHEN
                if(!this.UmfassendeEnergetischeSanierung)
                {
                    this.foerderhoehe = this.FoerderhoeheBauteileSanierung;
                }
                else
                {
                    this.foerderhoehe = this.FoerderhoeheUmfassendeEnergetischeSanierung;
                }


                return this.foerderhoehe;
            }
        }
        
        /// <summary>
        /// Tier table used when UmfassendeEnergetischeSanierung is false; same ids and names as the
        /// comprehensive table, with lower percentages.
        /// </summary>
        public virtual ArrayList FoerderhoeheBauteileSanierung
        {
            get
            {
                // SET UP LISTE MIT FÖRDERSÄTZEN OBJEKTKOSTEN ZWISCHEN
                this.foerderhoehe = new ArrayList();

                this.foerderhoehe.Add(new SanierungsItem(0
                    , "Einzelmaßnahmen"
                    , 25000.0M
                    , 20.0M
                    , 40.0M));
                    
                this.foerderhoehe.Add(new SanierungsItem(1
                    , "Öko 1"
                    , 30000.0M
                    , 25.0M
                    , 50.0M));  
                
                this.foerderhoehe.Add(new SanierungsItem(2
                    , "Öko 2"
                    , 35000.0M
                    , 30.0M
                    , 60.0M));
                    
                this.foerderhoehe.Add(new SanierungsItem(3
                    , "Erhaltenswerte Wohnobjekte"
                    , 40000.0M
                    , 35.0M
                    , 70.0M));

                this.foerderhoehe.Add(new SanierungsItem(4
                    , "Öko 3"
                    , 50000.0M
                    , 40.0M
                    , 80.0M));              

                return this.foerderhoehe;
            }

        }
        
        /// <summary>
        /// Tier table for comprehensive energy renovation, with ids 0 to 4 and higher percentage
        /// values than the component table.
        /// </summary>
        public virtual ArrayList FoerderhoeheUmfassendeEnergetischeSanierung
        {
            get
            {
                // SET UP LISTE MIT FÖRDERSÄTZEN OBJEKTKOSTEN ZWISCHEN
                this.foerderhoehe = new ArrayList();

                this.foerderhoehe.Add(new SanierungsItem(0
                    , "Einzelmaßnahmen"
                    , 25000.0M
                    , 25.0M
                    , 60.0M));
                    
                this.foerderhoehe.Add(new SanierungsItem(1
                    , "Öko 1"
                    , 30000.0M
                    , 30.0M
                    , 70.0M));  
                
                this.foerderhoehe.Add(new SanierungsItem(2
                    , "Öko 2"
                    , 35000.0M
                    , 35.0M
                    , 80.0M));
                    
                this.foerderhoehe.Add(new SanierungsItem(3
                    , "Erhaltenswerte Wohnobjekte"
                    , 40000.0M
                    , 40.0M
                    , 90.0M));

                this.foerderhoehe.Add(new SanierungsItem(4
                    , "Öko 3"
                    , 50000.0M
                    , 45.0M
                    , 100.0M));              

                return this.foerderhoehe;
            }

        }

        /// <summary>
        /// The loan is granted only when the lesser of actual and recognised costs exceeds the
        /// tier's Grenze. The stage must match one of the ids 0 to 4; otherwise foerderstufe stays
        /// null and reading Grenze throws NullReferenceException.
        /// </summary>
        public override bool GetsDarlehen
        {
            get
            {
                SanierungsItem foerderstufe = null;
                decimal einzubringendeSanierungskosten =  0.0M;

                foreach(SanierungsItem item in this.Foerderhoehe)
                {
                    if(item.Id ==  this.CurrentFoerderstufe)
                    {
                        foerderstufe = item;
                        break;
                    }
                }

                einzubringendeSanierungskosten = (this.Sanierungskosten <= this.AnerkannteSanierungskosten) ? this.Sanierungskosten : this.AnerkannteSanierungskosten;

                return einzubringendeSanierungskosten > foerderstufe.Grenze;
            }
        }

        /// <summary>
        /// Always a single line from the one loan phase, unlike the base, which combines two phase
        /// amounts from stage 4 upwards.
        /// </summary>
        public override IPrintableItem[] Raten
        {
            get
            {
                IPrintableItem[] result = null;

                if(this.GetsDarlehen)
                {
                    if(this.GetRate() > 0.0M) 
                    {
                        result = new IPrintableItem[1];

                        result[0] = new PrintableItem(this.Bezeichnung
                            , this.DzKonditionen[0].Bezeichnung
                            , this.DzKonditionen[0].Betrag);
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

        private FoerderStichtag_5 Stichtag
        {
            get
            {
                return this.FoerderStichtag as FoerderStichtag_5;
            }
        }

        public bool UmfassendeEnergetischeSanierung
        {
            get
            {
                // Stored as text with default "false". It decides which tier table Foerderhoehe
                // returns, and so changes both the loan threshold and the subsidy rate.
                return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_20", "UmfassendeEnergetischeSanierung", "false"));
            }
            set 
            {
                this.Context.WriteString("FoerderVorlage_20", "UmfassendeEnergetischeSanierung", value.ToString());
            }
        }

        public override Type ViewerType
        {
            get 
            {
                return typeof(ctlFoerderVorlage_20);
            }
        }

        /// <summary>
        /// Same logic as the base but kept here; the certificate amount comes from the override
        /// above, 1200.
        /// </summary>
        public override IPrintableItem[] ZuschuesseEinmalig
        {
            get
            {
                IPrintableItem[] result = null;
                PrintableItem item = null;
                StringBuilder text = new StringBuilder();
                decimal zuschuss = this.GetZuschuss();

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

        #endregion

        #region PUBLIC METHODS

        /// <summary>
        /// Reads this class's DzKonditionen, so the rate is the single 5 % phase amount, or 0
        /// without a loan.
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
        /// Adds the single 5 % phase as a negative monthly amount when a loan is granted and
        /// greater than 0.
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
        
        /// <summary>
        /// When the income test fails, the subsidy is 0. Otherwise it is the lesser of actual and
        /// recognised costs times the tier's percentage; for example, 40000 at 25 gives 10000. An
        /// unmatched stage leaves foerderstufe null and throws.
        /// </summary>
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

                einzubringendeSanierungskosten = (this.Sanierungskosten <= this.AnerkannteSanierungskosten) ? this.Sanierungskosten : this.AnerkannteSanierungskosten;

                result = einzubringendeSanierungskosten *  foerderstufe.ProzentZuschuss / 100;
            
            }

            return result;
        }
        #endregion
    }
}
