/*
 * Renovation-subsidy template that works out a loan, a one-off grant, a monthly rate and a
 * repayment timeline, and exposes them as printable items and an IZeitlinie. Costs, age, stage and
 * flags are persisted in Context under "FoerderVorlage_28", while persons, wheelchair users, area
 * and income come from the FoerderStichtag_7 stage. Foerderhoehe picks one of two five-stage
 * tables and GetsDarlehen decides whether a loan exists at all. GetDarlehen and GetZuschuss apply
 * the chosen stage's percentages to the recognised costs, and GetRate, DzKonditionen, Raten and
 * GetZeitlinie derive from the loan. Nothing is cached.
 */
using System;
using System.Collections;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Zeitlinie;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls;
using BriraFen.Wohnbau.Utility.Windows;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen
{
    public class FoerderVorlage_28 : FoerderVorlage, IPrintableDarlehen , IPrintableZuschuesseEinmalig, IPrintableRaten , IZeitlinie 
    {
        #region Member Variables

        /// <summary>
        /// Holds whichever stage table was built last; the table getters overwrite it on every
        /// read, so it serves only as scratch storage.
        /// </summary>
        ArrayList foerderhoehe;
        /// <summary>
        /// Shared calculator for the maximum subsidised area; AnerkannteSanierungskosten and
        /// FoerderbareNutzflaeche write its inputs before reading MaxNutzflaeche, so its output
        /// depends on the last values written.
        /// </summary>
        FoerderNutzflaeche6 foerderNutzflaeche;

        #endregion

        #region Confstructor
        
        public FoerderVorlage_28() : base()
        {
            this.foerderNutzflaeche = new FoerderNutzflaeche6();
        }

        #endregion

        #region Properties

        public int Alter
        {
            get { return Convert.ToInt32(this.Context.GetString("FoerderVorlage_28", "Alter", "0")); }
            set { this.Context.WriteString("FoerderVorlage_28", "Alter", value.ToString()); }
        }
        
        public bool AlterOK
        {
            // Alter defaults to 0, so until an age of at least 20 is stored, GetDarlehen, GetRate
            // and GetZuschuss return zero and GetZeitlinie returns a timeline with no entries.
            get { return (this.Alter >= this.Mindestalter); }
        }

        public decimal AnerkannteSanierungskosten
        {
            get
            {
                decimal nfl = new decimal(0.0);
                decimal ak = new decimal(0.0);

                // With no renovation costs the recognised amount stays 0. Otherwise it is 1,000
                // per square metre of area, with the area limited to MaxNutzflaeche, then capped
                // at costs plus the purchase share. For example, area 90 with a maximum of 80
                // gives 80,000, and 60,000 + 10,000 lowers it to 70,000.
                if (this.Sanierungskosten > 0.0M)
                {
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
                    ak = nfl * 1000.0M;
                }
                if (this.Sanierungskosten + this.AnteiligeKaufkosten < ak)
                {
                    ak = this.Sanierungskosten + this.AnteiligeKaufkosten;
                }

                return ak;
            }
        }

        public decimal AnteiligeKaufkosten
        {
            get { return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_28", "AnteiligeKaufkosten", "0")); }
            set { this.Context.WriteString("FoerderVorlage_28", "AnteiligeKaufkosten", value.ToString()); }
        }


        public Beratung Beratung
        {
            get { return this.FoerderStichtag.Context as Beratung; }
        }

        public int CurrentFoerderstufe
        {
            get { return Convert.ToInt32(this.Context.GetString("FoerderVorlage_28", "CurrentFoerderstufe", "0")); }
            set { this.Context.WriteString("FoerderVorlage_28", "CurrentFoerderstufe", value.ToString()); }
        }

        public IPrintableItem[] Darlehen
        {
            get
            {
                IPrintableItem[] pit = null;
                // Both branches return an array, empty when there is no loan, so callers can
                // iterate without a null check.
                if (this.GetsDarlehen && this.GetDarlehen() > 0.0M)
                {
                    pit = new IPrintableItem[1];
                    pit[0] = new PrintableItem(this.Bezeichnung, string.Empty, this.GetDarlehen());
                }
                else
                {
                    pit = new IPrintableItem[0];
                }
                return pit;
            }
        }

        DarlehenZuschussKondition [] DzKonditionen
        {
            get
            {
                DarlehenZuschussKondition [] kond = null;
                StringBuilder kb = null;
                Monat m1 = null;
                Monat m2 = null;
                if (this.GetsDarlehen)
                {
                    kond = new DarlehenZuschussKondition[1];
                    
                    m1 = new Monat(this.Beratung.Fertigstellungsdatum );
                    // The start month plus 239 gives 240 months inclusive, the 20 years in the
                    // text and in Laufzeit.
                    m2 = m1.AddMonths(239);
                    kb = new StringBuilder();
                    kb.Append("1. - 20. Jahr 0 % Zins, ");
                    kb.Append(this.ProzentAnnuitaet.ToString());
                    kb.Append(" % Annuität");

                    // The condition's amount is GetRate(), which already includes the monthly
                    // administrative share.
                    kond[0] = new DarlehenZuschussKondition( ProzentAnnuitaet, m1, m2, kb.ToString(), GetRate());
                }
                else
                {
                    kond = new DarlehenZuschussKondition[0];
                }
                return kond;
            }
        }

        bool EinkommenOk
        {
            get
            {
                bool ok = false;
                decimal einkommen = new decimal(0);

                if (this.CurrentFoerderstufe > 3)
                {
                    ok = true;
                }
                else
                {
                    einkommen = this.Stichtag.EinkommenMonatlich;
                    einkommen += (this.GehaltKinder / 2);
                    // Stages with an id above 3 bypass the limit; otherwise monthly income plus
                    // half of GehaltKinder must be at most 5,000. Each read re-asserts the
                    // EinkommenZuHoch rule, with a condition that is true exactly when the check
                    // fails, and calls Validate. Every calculation that reads this property
                    // therefore refreshes validation.
                    if (einkommen <= this.EinkommenObergrenzeMonatlich)
                    {
                        ok = true;
                    }

                    this.BrokenRules.Assert("EinkommenZuHoch", "Keine Gewährung der Förderung, da Einkommen zu hoch!", ok != true);
                    this.Validate();
                } 

	            return ok ;
            }
        }

        decimal EinkommenObergrenzeMonatlich
        {
            get { return 5000.0M; }
        }

        public bool Energieausweis
        {
            get { return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_28", "Energieausweis", "false")); }
            set { this.Context.WriteString("FoerderVorlage_28", "Energieausweis", value.ToString()); }
        }
        public decimal EnergieausweisBetrag
        {
            get { return 1200.0M; }
        }

        public decimal FoerderbareNutzflaeche
        {
            get
            {
                // Inputs are written to the shared calculator before MaxNutzflaeche is read, so
                // the result reflects the current stage data; BaulicheAbgeschlossseneWohnungen is
                // forced to false here.
                this.foerderNutzflaeche.BaulicheAbgeschlossseneWohnungen = false;
                this.foerderNutzflaeche.Personen = this.Stichtag.Personen;
                this.foerderNutzflaeche.Rollstuhlfahrer = this.Stichtag.Rollstuhlfahrer;
                return this.foerderNutzflaeche.MaxNutzflaeche;
            }
        }

        public ArrayList Foerderhoehe
        {
            get
            {
                // UmfassendeEnergetischeSanierung switches to the second table, whose two
                // percentage columns are higher at every stage.
                if (this.UmfassendeEnergetischeSanierung == false)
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

        public ArrayList FoerderhoeheBauteileSanierung
        {
            get
            {
                this.foerderhoehe = new ArrayList();
                // Ids 0 to 4 are the values CurrentFoerderstufe must hold, and only id 4 exceeds 3
                // and so skips the income limit; the first amount per stage, from 25,000 to
                // 50,000, is the same in both tables.
                this.foerderhoehe.Add(new SanierungsItem(0, "Förderstufe 1", 25000.0M, 10.0M, 20.0M));
                this.foerderhoehe.Add(new SanierungsItem(1, "Förderstufe 2", 30000.0M, 15.0M, 30.0M));
                this.foerderhoehe.Add(new SanierungsItem(2, "Förderstufe 3", 35000.0M, 20.0M, 40.0M));
                this.foerderhoehe.Add(new SanierungsItem(3, "Förderstufe 4", 40000.0M, 25.0M, 50.0M));
                this.foerderhoehe.Add(new SanierungsItem(4, "Förderstufe 5", 50000.0M, 30.0M, 60.0M));

                return this.foerderhoehe;
            }
        }

        public ArrayList FoerderhoeheUmfassendeEnergetischeSanierung
        {
            get
            {
                this.foerderhoehe = new ArrayList();
                this.foerderhoehe.Add(new SanierungsItem(0, "Förderstufe 1", 25000.0M, 17.5M, 40.0M));
                this.foerderhoehe.Add(new SanierungsItem(1, "Förderstufe 2", 30000.0M, 22.5M, 50.0M));
                this.foerderhoehe.Add(new SanierungsItem(2, "Förderstufe 3", 35000.0M, 30.0M, 65.0M));
                this.foerderhoehe.Add(new SanierungsItem(3, "Förderstufe 4", 40000.0M, 35.0M, 75.0M));
                this.foerderhoehe.Add(new SanierungsItem(4, "Förderstufe 5", 50000.0M, 40.0M, 85.0M));

                return this.foerderhoehe;
            }
        }

        public decimal GehaltKinder
        {
            get { return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_28", "GehaltKinder", "0.0")); }
            set { this.Context.WriteString("FoerderVorlage_28", "GehaltKinder", value.ToString()); }
        }

        public bool GetsDarlehen
        {
            get
             {
                SanierungsItem fi = null;
                bool getsDarlehen = false;
                decimal saKosten = new decimal(0.0);
                
                // CurrentFoerderstufe must match a table Id, or fi stays null and the Grenze
                // comparison throws NullReferenceException.
                foreach (SanierungsItem item in this.Foerderhoehe)
                {
                    if (item.Id == this.CurrentFoerderstufe)
                    {
                        fi = item;
                        break;
                    }
                }

                // The smaller of the costs and the recognised costs is compared with the stage's
                // Grenze, and a loan exists only when it is strictly greater; e.g. 30,000 against
                // a Grenze of 30,000 gives no loan. Age and income are not checked here, only in
                // GetDarlehen.
                saKosten = (this.Sanierungskosten <= this.AnerkannteSanierungskosten ) ? this.Sanierungskosten : this.AnerkannteSanierungskosten;

                if (saKosten <= fi.Grenze)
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

        public bool KaufLetzte2Jahre
        {
            get { return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_28", "KaufLetzte2Jahre", "false"));}
            set { this.Context.WriteString("FoerderVorlage_28", "KaufLetzte2Jahre", value.ToString()); }
        }

        public int Laufzeit
        {
            get { return 20; }
        }

        public int Mindestalter
        {
            get { return 20; }
        }

        public decimal Nutzflaeche
        {
            get { return this.Stichtag.Nutzflaeche; }
        }

        public decimal ProzentAnnuitaet
        {
            get { return 5.0M; }
        }

        public IPrintableItem[] Raten
        {
            get
            {
                IPrintableItem[] ris = null;

                // A rate line is added only when a loan exists and the rate is positive; GetRate
                // is zero whenever age or income fails, which leaves the array empty.
                if (this.GetsDarlehen)
                {
                    if (this.GetRate() > 0.0M)
                    {
                        ris = new IPrintableItem[1];
                        ris[0] = new PrintableItem(this.Bezeichnung, this.DzKonditionen[0].Bezeichnung, this.DzKonditionen[0].Betrag);
                    }
                    else
                    {
                        ris = new IPrintableItem[0];
                    }
                }
                else
                {
                    ris = new IPrintableItem[0];
                }
                return ris;
            }
        }

        public decimal Sanierungskosten
        {
            get { return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_28", "Sanierungskosten", "0")); }
            set { this.Context.WriteString("FoerderVorlage_28", "Sanierungskosten", value.ToString()); }
        }

        FoerderStichtag_7 Stichtag
        {
            get { return (this.FoerderStichtag as FoerderStichtag_7); }
        }

        public decimal Verwaltungskosten
        {
            get { return 7.2M; }
        }

        public bool UmfassendeEnergetischeSanierung
        {
            get { return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_28", "UmfassendeEnergetischeSanierung", "false")); }
            set { this.Context.WriteString("FoerderVorlage_28", "UmfassendeEnergetischeSanierung", value.ToString()); }
        }

        public override Type ViewerType
        {
            get { return typeof(ctlFoerderVorlage_28_eldarex); }
        }

        public IPrintableItem[] ZuschuesseEinmalig
        {
            get
            {
                PrintableItem pitem = null; ;
                IPrintableItem[] pitems = null;

                // The label appends " Gesamtsanierungskonzept" to Bezeichnung; GetZuschuss runs
                // twice, each time re-evaluating the income rule.
                if (this.GetZuschuss() > 0)
                {
                    pitem = new PrintableItem(this.Bezeichnung + " Gesamtsanierungskonzept", string.Empty, this.GetZuschuss());
                    pitems = new IPrintableItem[1];
                    pitems[0] = pitem;
                }
                else
                {
                    pitems = new IPrintableItem[0];
                }
                return pitems;
            }
        }

        #endregion

        #region Methods

        public decimal GetDarlehen()
        {
            decimal dl = new decimal(0);
            decimal gesamtsumme = new decimal(0);
            SanierungsItem fi = null;

            if (this.AlterOK && this.EinkommenOk)
            {
                foreach (SanierungsItem item in this.Foerderhoehe)
                {
                    if (item.Id == this.CurrentFoerderstufe)
                    {
                        fi = item;
                        break;
                    }
                }
 
                gesamtsumme = this.Sanierungskosten + this.AnteiligeKaufkosten;
                // When costs are positive, AnerkannteSanierungskosten never exceeds this sum, so
                // the base is in effect the recognised costs; e.g. 70,000 at a ProzentDarlehen of
                // 20 gives a 14,000 loan.
                gesamtsumme = gesamtsumme <= this.AnerkannteSanierungskosten ? gesamtsumme : this.AnerkannteSanierungskosten;
                dl = gesamtsumme * fi.ProzentDarlehen;
                dl /= 100.0M;
            }

            return dl;
        }

        public decimal GetRate()
        {
            decimal r = new decimal(0);
            if (this.AlterOK && this.EinkommenOk)
            {
                // The annual 5 % annuity on the loan is spread over 12 months, and 7.2 / 12 = 0.60
                // administration is added; e.g. 14,000 gives 700 / 12 ≈ 58.33 + 0.60 ≈ 58.93 per
                // month.
                r = this.GetDarlehen() * this.ProzentAnnuitaet / 100.0M;
                r /= 12;
                r += this.Verwaltungskosten / 12; 
            }
            return r;
        }

        public Zeitlinie GetZeitlinie()
        {
            Zeitlinie zl = new Zeitlinie(this.Bezeichnung);
            // Entries are negated so repayments appear as outflows; without a loan the timeline
            // carries only its Bezeichnung and no parameters.
            if (this.AlterOK && this.GetsDarlehen && this.GetDarlehen() > 0.0M )
            {
                foreach (DarlehenZuschussKondition item in this.DzKonditionen )
                {
                    zl.AddParameter(new Parameter(item.Bezeichnung, item.Von, item.Bis, item.Betrag * -1));
                }
            }
            return zl;
        }

        public decimal GetZuschuss()
        {
            decimal z = new decimal(0);
            decimal gesamt_sk = new decimal(0);
            SanierungsItem fi = null;
            decimal anerkannteKosten = new decimal(0);

            if (this.AlterOK && this.EinkommenOk)
            {
                foreach (SanierungsItem item in this.Foerderhoehe)
                {
                    if (item.Id == this.CurrentFoerderstufe)
                    {
                        fi = item;
                        break;
                    }
                }

                gesamt_sk = this.Sanierungskosten + this.AnteiligeKaufkosten;
                anerkannteKosten = gesamt_sk <= this.AnerkannteSanierungskosten ? gesamt_sk : this.AnerkannteSanierungskosten;
                // Uses the same base as the loan. The 1,200 energy-certificate amount is added
                // only when age and income pass and Energieausweis is set. For example, 70,000 at
                // 40 % gives 28,000, and adding 1,200 makes 29,200.
                z = anerkannteKosten * fi.ProzentZuschuss / 100.0M;

                if (this.Energieausweis)
                {
                    z += this.EnergieausweisBetrag;
                }
            }

            return z;
        }
        #endregion
    }
}
