/*
 * Annuity engine variant that runs the base calculation steps when it is constructed, then reads
 * its results from the period List. The fixed rate is the first period's payment and the overall
 * rate is the last period's. The effective rate is solved from all period payments against a
 * payout. The total charge is built from rates times months, less fees, and scaled by
 * Rueckzahlung.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Bll
{
    public class AkEngineVariante1:AkEngine
    {
        public AkEngineVariante1(Decimal basisbetrag, Decimal laufzeit_in_monaten, Decimal laufzeit_fix_in_monaten, int zahlungsweise, int rueckzahlung, int verzinsung, int zinstage, Decimal jahreszins_variabel, Decimal jahreszins_fix, Decimal spesen_abschluss)
            :
            base(basisbetrag, laufzeit_in_monaten, laufzeit_fix_in_monaten, zahlungsweise, rueckzahlung, verzinsung, zinstage, jahreszins_variabel, jahreszins_fix, spesen_abschluss)
        {
            // Rate1 runs before Rate2, and both get true here, where AkEngineVariante2 passes
            // false.
            base.Calculate_Rate1(true);
            base.Calculate_Rate2(true);

        }

        public override Decimal RateFix
        {
            get 
            {
                Decimal rateFix = 0.0m;

                if (List.Count > 0)
                {
                    // A zero or negative first payment gives 0 rather than a negative rate, and an
                    // empty List gives 0 as well.
                    if (List[0].Annuitaet > 0)
                        rateFix = Math.Round((Decimal)List[0].Annuitaet, 2);    
                }
                else                
                    rateFix = 0.0m;

                return rateFix;
            }
        }

        public override Decimal RateGesamt
        {
            get 
            {
                Int32 count = 0;

                count = List.Count;

                Decimal rateGesamt = 0.0m;
                
                // count - 1 is the last period, and it is read only when the List is not empty.
                if (List.Count > 0)
                    if (List[count - 1].Annuitaet > 0)
                        rateGesamt = Math.Round((Decimal)List[count - 1].Annuitaet, 2);

                return rateGesamt;
            }
        }

        public override Decimal GetEffektivzins(Decimal auszahlungsbetrag)
        {
            List<Double> zahlungen = new List<Double>();
            Decimal result = 0.0m;

            // Payments enter the array in List order, one per period.
            foreach (KreditAnnuitaetHelper.Periode periode in List)
            {
                zahlungen.Add(periode.Annuitaet);
            }
            if (Basisbetrag > 0 && auszahlungsbetrag > 0)
                result = Math.Round(KreditAnnuitaetHelper.EffektivZinssatz.Calc(zahlungen.ToArray(), (Double)auszahlungsbetrag, Rueckzahlung), 1);
            else
                result = 0.0m;

            return result;
        }

        public override Decimal GetGesamtbelastung(decimal rate_gesamt, decimal rate_fix, decimal laufzeit_gesamt_monate, decimal laufzeit_fix_monate, decimal spesen_nicht_gesamtbelastung)
        {
            Decimal gb = 0.0m;

            // A fixed term of 0 means the whole term runs at one rate. A fixed term at or above
            // the total is clamped to it with the overall rate, so the remaining months below are
            // never negative.
            if (laufzeit_fix_monate == 0)
                laufzeit_fix_monate = laufzeit_gesamt_monate;

            if (rate_fix == 0)
                rate_fix = rate_gesamt;

            if (laufzeit_fix_monate >= laufzeit_gesamt_monate)
            {
                laufzeit_fix_monate = laufzeit_gesamt_monate;
                rate_fix = rate_gesamt;
            }

            if (rate_gesamt > 0 && rate_fix > 0 && laufzeit_gesamt_monate > 0 && laufzeit_fix_monate > 0 && laufzeit_fix_monate <= laufzeit_gesamt_monate)
            {
                // Example: rate_fix 500 over 60 months and rate_gesamt 550 over the remaining 180
                // months give 30000 + 99000 = 129000. Fees of 300, or of -300 since the sign is
                // dropped, leave 128700. If any check fails, gb stays 0.
                gb = rate_fix * laufzeit_fix_monate + (rate_gesamt * (laufzeit_gesamt_monate - laufzeit_fix_monate));
                gb = gb - Math.Abs(spesen_nicht_gesamtbelastung);
            }

            // With Rueckzahlung 12 the divisor is 1, and with Rueckzahlung 1 it is 12.
            gb = gb / (12 / Rueckzahlung);

            return gb;
        }

    }
}
