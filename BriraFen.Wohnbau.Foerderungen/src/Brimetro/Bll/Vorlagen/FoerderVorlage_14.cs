/*
 * Calculates a renovation grant and loan. The recognised costs are the entered Sanierungskosten,
 * capped by the floor area at 800 per m², and the percentages come from the stage chosen in
 * CurrentFoerderstufe. Each amount is paid only if the household income passes EinkommenOk. User
 * inputs such as stage, costs, Energieausweis and GehaltKinder are kept as strings in Context
 * under the section "FoerderVorlage_14" and parsed again on every read. The results are published
 * as printable grant, loan and rate items and as a repayment timeline. The assigned
 * FoerderStichtag must be a FoerderStichtag_3, because nearly every calculation reads it through
 * Stichtag.
 */
using System;
using System.Collections;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Zeitlinie;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls;
using BriraFen.Wohnbau.Utility.Windows;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen
{
    public class FoerderVorlage_14 : FoerderVorlage, IPrintableDarlehen, IPrintableZuschuesseEinmalig, IPrintableRaten, IZeitlinie
    {
        #region Member Variables

        /// <summary>
        /// One reused instance. Its Personen and Rollstuhlfahrer are overwritten from the Stichtag
        /// before each MaxNutzflaeche read, so its result always follows the current Stichtag.
        /// </summary>
        FoerderNutzflaeche3 foerderNutzflaeche;
        /// <summary>
        /// Stays null until Foerderhoehe first builds it. After that the same list is returned for
        /// the life of the object.
        /// </summary>
        ArrayList foerderhoehe;

        #endregion

        #region Construktor

        public FoerderVorlage_14() : base()
        {
            this.foerderNutzflaeche = new FoerderNutzflaeche3();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Puts the Energieausweis item first when both items apply. Returns an empty array rather
        /// than null when there is neither a grant nor an Energieausweis. Each GetZuschuss call
        /// re-evaluates EinkommenOk, together with its BrokenRules entry.
        /// </summary>
        public virtual IPrintableItem[] ZuschuesseEinmalig
        {
            get
            {
                IPrintableItem[] its = null;
                PrintableItem it = null;
                StringBuilder sb = new StringBuilder();
                if (this.GetZuschuss() > 0)
                {
                    if (this.Energieausweis)
                    {
                        it = new PrintableItem(this.Bezeichnung + " Energieausweis", string.Empty, this.EnergieausweisBetrag);
                        its = new IPrintableItem[2];
                        its[0] = it;

                        it = new PrintableItem(this.Bezeichnung + " Einmalzuschuss", string.Empty, this.GetZuschuss());
                        its[1] = it;
                    }
                    else
                    {
                        its = new IPrintableItem[1];
                        it = new PrintableItem(this.Bezeichnung + " Einmalzuschuss", string.Empty, this.GetZuschuss());
                        its[0] = it;
                    }

                }
                else if (this.Energieausweis)
                {
                    it = new PrintableItem(this.Bezeichnung + " Energieausweis", string.Empty, this.EnergieausweisBetrag);
                    its = new IPrintableItem[1];
                    its[0] = it;
                    
                }
                else
                {
                    its = new IPrintableItem[0];
                }
                 
                return its;
            }
        }

        /// <summary>
        /// Yields one item only when GetsDarlehen is true and GetRate is positive, otherwise an
        /// empty array. The printed term and interest text match Laufzeit (20) and the 1 % used
        /// inside GetRate.
        /// </summary>
        public virtual IPrintableItem[] Raten
        {
            get
            {
                IPrintableItem[] items = null;
                if (this.GetsDarlehen)
                {
                    if (this.GetRate() > 0.0M)
                    {
                        items = new IPrintableItem[1];
                        items[0] = new PrintableItem(this.Bezeichnung, "\t20 Jahre Laufzeit, Verzinsung 1 %", this.GetRate());
                    }
                    else
                    {
                        items = new IPrintableItem[0];
                    }
                }
                else
                {
                    items = new IPrintableItem[0];
                }
	            return items;
            }
        }

        /// <summary>
        /// Holds one item only when a loan applies and GetDarlehen is positive, so a failed income
        /// check gives an empty array.
        /// </summary>
        public virtual IPrintableItem[] Darlehen
        {
	        get
	        {
                IPrintableItem[] items = null;
                if (this.GetsDarlehen && this.GetDarlehen() > 0.0M)
                {
                    items = new IPrintableItem[1];
                    items[0] = new PrintableItem(this.Bezeichnung, string.Empty, this.GetDarlehen());
                }
                else
                {
                    items = new IPrintableItem[0];
                }
		        return items;
	        }
        }
        
        /// <summary>
        /// Returns null when the assigned stichtag is of another type.
        /// </summary>
        FoerderStichtag_3 Stichtag
        {
            get { return this.FoerderStichtag as FoerderStichtag_3; }
        }
        /// <summary>
        /// Five stages, looked up by matching Id against CurrentFoerderstufe. Id 0 matches the
        /// default stage that CurrentFoerderstufe returns when nothing is stored.
        /// </summary>
        public virtual ArrayList Foerderhoehe
        {
            get
            {
                if (this.foerderhoehe == null)
                {
                    this.foerderhoehe = new ArrayList();
                    this.foerderhoehe.Add(new SanierungsItem(0, "Regelförderung", 17000.0M, 10.0M, 30.0M));
                    this.foerderhoehe.Add(new SanierungsItem(1, "Öko 1", 25000.0M, 20.0M, 40.0M));
                    this.foerderhoehe.Add(new SanierungsItem(2, "Öko 2", 40000.0M, 25.0M, 50.0M));
                    this.foerderhoehe.Add(new SanierungsItem(3, "Erhaltenswerte Wohnobjekte", 40000.0M, 25.0M, 50.0M));
                    this.foerderhoehe.Add(new SanierungsItem(4, "Öko 3", 50000.0M, 30.0M, 60.0M));
                }
                return this.foerderhoehe;
            }
        }
        /// <summary>
        /// Stored as text. Convert.ToInt32 throws on non-numeric text, and an id with no matching
        /// entry leaves the stage lookups without a SanierungsItem.
        /// </summary>
        public virtual int CurrentFoerderstufe
        {
            get { return Convert.ToInt32(this.Context.GetString("FoerderVorlage_14", "Foerderstufe", "0")); }
            set { this.Context.WriteString("FoerderVorlage_14", "Foerderstufe", value.ToString()); }
        }

        /// <summary>
        /// Uses the smaller of the entered and the recognised costs. A loan is granted only when
        /// that amount is strictly above the stage's Grenze, so costs equal to Grenze give no loan.
        /// </summary>
        public virtual bool GetsDarlehen
        {
	        get
	        {
                SanierungsItem fi = null;
                bool getsDarlehen = false;
                decimal anerkannteSK = new decimal(0.0);

                foreach (SanierungsItem item in this.Foerderhoehe)
                {
                    if (item.Id == this.CurrentFoerderstufe)
                    {
                        fi = item;
                        break;
                    }

                }

                anerkannteSK = (this.Sanierungskosten <= this.AnerkannteSanierungskosten) ? this.Sanierungskosten : this.AnerkannteSanierungskosten;

                if (anerkannteSK <= fi.Grenze)
                {
                    getsDarlehen = false;
                }
                else
                {
                    getsDarlehen = true;
                }

                return getsDarlehen;
            }
        }
        public decimal Sanierungskosten
        {
            get { return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_14", "Sanierungskosten", "0")); }
            set { this.Context.WriteString("FoerderVorlage_14", "Sanierungskosten", value.ToString()); }
        }
        /// <summary>
        /// Limits the floor area to the maximum eligible area and multiplies it by 800. For
        /// example, 90 m² with a maximum of 80 m² gives 80 × 800 = 64000.
        /// </summary>
        public virtual decimal AnerkannteSanierungskosten
        {
            get
            {
                decimal nfl = new decimal(0.0);
                decimal ak = new decimal(0.0);
                
                // These assignments must come before reading MaxNutzflaeche, because the maximum
                // depends on the household size and wheelchair use.
                this.foerderNutzflaeche.Personen = this.Stichtag.Personen;
                this.foerderNutzflaeche.Rollstuhlfahrer = this.Stichtag.Rollstuhlfahrer;

                if (this.Stichtag.Nutzflaeche <= this.foerderNutzflaeche.MaxNutzflaeche)
                {
                    nfl = this.Stichtag.Nutzflaeche;
                }
                else
                {
                    nfl = this.foerderNutzflaeche.MaxNutzflaeche;
                }

                ak = nfl * 800.00M;

                return ak;
            }
        }

        public Beratung Beratung
        {
            get { return this.FoerderStichtag.Context as Beratung; }
        }

        public decimal Nutzflaeche
        {
            get
            {
                return this.Stichtag.Nutzflaeche;
            }
        }

        /// <summary>
        /// Gives the maximum eligible area for the current household, not the actual floor area.
        /// </summary>
        public decimal FoerderbareNutzflaeche
        {
            get
            {
                this.foerderNutzflaeche.Personen = this.Stichtag.Personen;
                this.foerderNutzflaeche.Rollstuhlfahrer = this.Stichtag.Rollstuhlfahrer;
                return this.foerderNutzflaeche.MaxNutzflaeche;
            }
        }

        public override Type ViewerType
        {
            get { return typeof(ctlFoerderVorlage_14); }
        }

        public bool Energieausweis
        {
            get { return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_14", "Energieausweis", "false")); }
            set { this.Context.WriteString("FoerderVorlage_14", "Energieausweis", value.ToString()); }
        }
        public virtual decimal EnergieausweisBetrag
        {
            get { return 300.0M; }
        }

        public int Laufzeit
        {
            get { return 20; }
        }

        public decimal Zinssatz
        {
            get { return 1.0M; }
        }

        /// <summary>
        /// Half of this amount is added to the income in both the EinkommenOk check and the
        /// reduction calculation.
        /// </summary>
        public decimal GehaltKinder
        {
            get { return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_14", "GehaltKinder", "0.0")); }
            set { this.Context.WriteString("FoerderVorlage_14", "GehaltKinder", value.ToString()); }
        }
        
        public EinkommenCollection EinkommenCol
        {
            get {return this.Stichtag.EinkommenCol; }
        }

        /// <summary>
        /// Adds half of GehaltKinder to the monthly income and compares the sum with the limit for
        /// the household size. An income equal to the limit still passes.
        /// </summary>
        bool EinkommenOk
        {
            get
            {
                bool einkommenOk = false;
                decimal einkommen = new decimal(0.0);

	            einkommen = this.Stichtag.EinkommenMonatlich;
                einkommen += (this.GehaltKinder / 2);
	            if (einkommen <= this.EinkommenCol[this.Stichtag.Personen].Einkommen)
                {
                    einkommenOk = true;
                }

                // Registers the rule "EinkommenZuHoch" with the negated result on every read.
                // GetDarlehen and GetZuschuss each read this property, so the assert runs once per
                // call.
                this.BrokenRules.Assert("EinkommenZuHoch", "Keine Gewährung der Förderung, da Einkommen zu hoch!", einkommenOk != true);
                
                return einkommenOk;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Rounds the income excess over the limit up to whole 50-unit steps and caps the result at
        /// 10. For example, an excess of 120 gives 3, an excess of 100 gives 2, and an excess of
        /// 600 gives 12, which is capped to 10.
        /// </summary>
        int GetDarlehensKuerzungInZehntel()
        {
            decimal z = new decimal(0);
            decimal bemessungssumme = new decimal(0.0);
            int zehntel = 0;

            bemessungssumme = this.Beratung.Einkommen.FoerderbareSumme;
            if (this.GehaltKinder > 0.0M)
            {
                bemessungssumme += decimal.Divide(this.GehaltKinder, 2.0M); ;
            }
            
            if (bemessungssumme > this.EinkommenCol[this.Stichtag.Personen].Einkommen)
            {
                z = bemessungssumme - this.EinkommenCol[this.Stichtag.Personen].Einkommen;

                // A leftover below 50 still counts as a full step, so any excess above zero gives
                // at least 1.
                if ((z % 50.0M) != 0)
                {
                    zehntel = ((int)(z / 50.0M)) + 1;
                }
                else
                {
                    zehntel = (int)(z/ 50.0M);
                }
            }

            if (zehntel > 10)
            {
                zehntel = 10;
            }
            return zehntel;
        }

        /// <summary>
        /// Returns 0 when EinkommenOk fails. Otherwise it applies the stage's ProzentDarlehen to
        /// the smaller of the entered and recognised costs; for example, costs of 50000 and 30 %
        /// give 15000.
        /// </summary>
        public virtual decimal GetDarlehen()
        {
            decimal gfkd = new decimal(0.0);
            SanierungsItem fi = null;
            decimal anerkannteSK = new decimal(0.0);

            if (this.EinkommenOk)
            {
                foreach (SanierungsItem item in this.Foerderhoehe)
                {
                    if (item.Id == this.CurrentFoerderstufe)
                    {
                        fi = item;
                        break;
                    }
                }

                anerkannteSK = (this.Sanierungskosten <= this.AnerkannteSanierungskosten) ? this.Sanierungskosten : this.AnerkannteSanierungskosten;
                gfkd = (anerkannteSK) * fi.ProzentDarlehen / 100;
            }

            return gfkd;
        }

        /// <summary>
        /// Mirrors GetDarlehen but applies ProzentZuschuss. It returns 0 when the income check
        /// fails, and ZuschuesseEinmalig then leaves out the grant item.
        /// </summary>
        public virtual decimal GetZuschuss()
        {
            decimal gfz = new decimal(0);
            SanierungsItem fi = null;
            decimal anerkannteSK = new decimal(0);

            if (this.EinkommenOk)
            {
                foreach (SanierungsItem item in this.Foerderhoehe)
                {
                    if (item.Id == this.CurrentFoerderstufe)
                    {
                        fi = item;
                        break;
                    }

                }

                anerkannteSK = (this.Sanierungskosten <= this.AnerkannteSanierungskosten) ? this.Sanierungskosten : this.AnerkannteSanierungskosten;
                gfz = (anerkannteSK) * fi.ProzentZuschuss / 100;
            }

            return gfz;
        }

        /// <summary>
        /// Adds 1 % yearly interest per month to an equal repayment over Laufzeit × 12 months. Both
        /// parts are taken from the full loan amount; for example, 24000 gives 20 + 100 = 120.
        /// </summary>
        public virtual decimal GetRate()
        {
            decimal goid = new decimal(0);
            goid = this.GetDarlehen() * 1 / 100 / 12;
            goid += this.GetDarlehen() / (this.Laufzeit * 12);
            return goid;
        }

        /// <summary>
        /// Adds a timeline entry only when a positive loan applies, otherwise the timeline has no
        /// parameters.
        /// </summary>
        public virtual Zeitlinie GetZeitlinie()
        {
            Zeitlinie zl = new Zeitlinie(this.Bezeichnung);
            Monat von = null;
            Monat bis = null;

            if (this.GetsDarlehen && this.GetDarlehen() > 0.0M)
            {
                von = new Monat(((Beratung)this.Stichtag.Context).Fertigstellungsdatum);
                // Adding 239 months makes the span from von to bis inclusive 240 months, which
                // matches the 20-year Laufzeit.
                bis = von.AddMonths(this.Laufzeit * 12 - 1);

                // The rate is negated so that it appears in the timeline as an outgoing payment.
                zl.AddParameter(new Parameter("monatliche Rate", von, bis, -this.GetRate()));
            }

            return zl;
        }
        #endregion
    }
}
