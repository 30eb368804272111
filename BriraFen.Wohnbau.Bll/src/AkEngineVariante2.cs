/*
 * Second annuity engine variant, which runs the same base calculation steps with the flag false
 * and works one-off fees in two ways. The effective rate is solved on a separate schedule built
 * for the payout plus Einmalspesen. The total charge adds the fees and a per-period closing fee
 * instead of subtracting fees. The fixed and overall rates are read from the first and last
 * entries of the period List. Einmalspesen is read inside GetEffektivzins and defaults to 0, so it
 * must be set before that call to have any effect.
 */
using System;
using System.Collections.Generic;
using BriraFen.Wohnbau.Core;

namespace BriraFen.Wohnbau.Bll
{
    public class AkEngineVariante2:AkEngine
    {

        protected bool inklASpesen;
        /// <summary>
        /// Added to the payout only when the effective rate's schedule is built, so 0 leaves that
        /// schedule sized for the payout alone.
        /// </summary>
        private decimal einmalspesen = 0.0m;

        private decimal einmalspesenGesamtbelastung = 0.0m;
        
        internal AkEngineVariante2(Decimal basisbetrag, Decimal laufzeit_in_monaten, Decimal laufzeit_fix_in_monaten, int zahlungsweise, int rueckzahlung, int verzinsung, int zinstage, Decimal jahreszins_variabel, Decimal jahreszins_fix, Decimal spesen_abschluss) :
            base(basisbetrag, laufzeit_in_monaten, laufzeit_fix_in_monaten, zahlungsweise, rueckzahlung, verzinsung, zinstage, jahreszins_variabel, jahreszins_fix, spesen_abschluss)
        {
            // die Kalkulation der Rate muss in der Vererbungshierarchie
            // ganz unten gerufen werden, da in der abstrakten Basisklasse
            // nicht bekannt ist, welche Variante gerechnet werden muss
            base.Calculate_Rate1(false);
            // GetEffektivzins repeats both steps later with true, on a separate list.
            base.Calculate_Rate2(false);
        }

        public Decimal Einmalspesen
        {
            get
            {
                return einmalspesen;
            }
            set { einmalspesen = value; }
        }

        public Decimal EinmalspesenGesamtbelastung
        {
            get
            {
                return einmalspesenGesamtbelastung;
            }
            set
            {
                einmalspesenGesamtbelastung = value;
            }
        }

        public override Decimal RateFix
        {
            get
            {
                Decimal rateFix = 0.0m;
                // An empty List or a non-positive first payment gives 0.
                if (List.Count > 0)
                {
                    if (List[0].Annuitaet > 0)
                        rateFix = Math.Round((Decimal)List[0].Annuitaet, 2);
                }
                return rateFix;
            }
        }

        public override Decimal RateGesamt
        {
            get
            {
                int count = 0;
                count = List.Count;

                Decimal rateFix = 0.0m;
                
                if (List.Count > 0)
                {
                    // The variable is named rateFix, but here it holds the last period's payment,
                    // rounded to cents.
                    if (List[count - 1].Annuitaet > 0)
                        rateFix = Math.Round((Decimal)List[count - 1].Annuitaet, 2);
                }
                return rateFix;
            }
        }

        public override Decimal GetEffektivzins(Decimal auszahlungsbetrag)
        {
            List<Double> zahlungen = new List<Double>();
            Decimal result = 0.0m;
            Decimal auszahlungsbetragEiss = auszahlungsbetrag;
            List<KreditAnnuitaetHelper.Periode> periodenList = new List<KreditAnnuitaetHelper.Periode>();

            // The schedule is rebuilt on a new list rather than the engine's List. Rate1 receives
            // the payout plus fees, and Rate2 continues from the list that Rate1 returned.
            auszahlungsbetragEiss = auszahlungsbetrag + Einmalspesen;
            base.InitializeList(periodenList);
            periodenList =  base.Calculate_Rate1(true, periodenList, (Double)auszahlungsbetragEiss);
            periodenList =  base.Calculate_Rate2(true, periodenList);

            foreach (KreditAnnuitaetHelper.Periode periode in periodenList)
            {
                zahlungen.Add(periode.Annuitaet);
            }
            if (this.Basisbetrag > 0 && auszahlungsbetrag > 0)
                result = Math.Round(KreditAnnuitaetHelper.EffektivZinssatz.Calc(zahlungen.ToArray(), (Double)auszahlungsbetrag, base.Rueckzahlung), 1);
            else
                result = 0.0m;
            return result;
        }

        public override Decimal GetGesamtbelastung(decimal rate, decimal rate_fix, decimal laufzeit_gesamt_monate, decimal laufzeit_fix_monate, decimal spesen_Gesamtbelastung)
        {

            Decimal gb = 0.0m;
            decimal sp = 0.0m;

            if (laufzeit_fix_monate == 0)
                laufzeit_fix_monate = laufzeit_gesamt_monate;

            if (rate_fix == 0)
                rate_fix = rate;

            if (laufzeit_fix_monate >= laufzeit_gesamt_monate)
            {
                laufzeit_fix_monate = laufzeit_gesamt_monate;
                rate_fix = rate;
            }

            if (rate > 0 && rate_fix > 0 && laufzeit_gesamt_monate > 0 && laufzeit_fix_monate > 0 && laufzeit_fix_monate <= laufzeit_gesamt_monate)
            {
                gb = rate_fix * laufzeit_fix_monate + (rate * (laufzeit_gesamt_monate - laufzeit_fix_monate));
                // Unlike AkEngineVariante1, the fee amount is added here, with its sign dropped.
                gb = gb + Math.Abs(spesen_Gesamtbelastung);
                sp = KreditAnnuitaetHelper.Periode.PeriodenWert((decimal)base.Spesen_Abschluss, base.Verzinsung, base.Rueckzahlung);
                // sp * fix + sp * (total - fix) equals sp * total, so the per-period value is
                // charged for every month of the term. For example, sp 5 over 240 months adds
                // 1200.
                gb = gb + sp * laufzeit_fix_monate + sp * (laufzeit_gesamt_monate - laufzeit_fix_monate);
            }

            // The sum is scaled by 12 / Rueckzahlung as in AkEngineVariante1, and a failed check
            // leaves 0.
            gb = gb / (12 / Rueckzahlung);

            return gb;
        }
    }
}
