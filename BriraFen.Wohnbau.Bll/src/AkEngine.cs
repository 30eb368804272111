/*
 * Abstract annuity-loan calculator that fills a list of Periode rows, one per repayment period,
 * with interest, annuity, remaining balance and fees. The constructor converts the decimal inputs
 * to double, shifts the day-count id, fills in defaults, zeroes the base amount when inputs
 * conflict, and creates empty rows. Calculate_Rate1 fills every row at the fixed rate starting
 * from the base amount. Calculate_Rate2 then rewrites the rows after the fixed phase at the
 * variable rate, starting from the balance Rate1 left in the last fixed row, so Rate1 must run
 * first. Enumerating the engine walks the rows.
 */
using System;
using System.Collections.Generic;

namespace BriraFen.Wohnbau.Bll
{
    public abstract class AkEngine : System.Collections.IEnumerable
    {
        private double basisbetrag;
        private double laufzeit_in_jahren;
        private double laufzeit_fix_in_jahren;

        /// <summary>
        /// zahlungsweise 1 zeroes the first period's interest and makes Vor_Nach add rather than
        /// subtract one; rueckzahlung and verzinsung divide yearly figures into repayment and
        /// interest periods.
        /// </summary>
        private int zahlungsweise;
        private int rueckzahlung;
        private int verzinsung;
        private int zinstage;
        private double jahreszins_variabel;
        private double jahreszins_fix;
        private double spesen_abschluss;
        private double laufzeit_in_monaten;
        private double laufzeit_fix_in_monaten;

        public abstract Decimal GetEffektivzins(Decimal auszahlungsbetrag);

        public abstract Decimal GetGesamtbelastung(decimal rate_gesamt, decimal rate_fix, decimal laufzeit_gesamt_monate, decimal laufzeit_fix_monate, decimal spesen_nicht_gesamtbelastung);

        /// <summary>
        /// One row per repayment period, created by InitializeList in the constructor and then
        /// filled in place by the Calculate methods.
        /// </summary>
        private List<KreditAnnuitaetHelper.Periode> perioden = new List<KreditAnnuitaetHelper.Periode>();
        
        public AkEngine(Decimal basisbetrag, Decimal laufzeit_in_monaten, Decimal laufzeit_fix_in_monaten, int zahlungsweise, int rueckzahlung, int verzinsung, int zinstage, Decimal jahreszins_variabel, Decimal jahreszins_fix, Decimal spesen_abschluss)
        {

            this.basisbetrag = (double)basisbetrag;
            this.laufzeit_in_monaten = (double)laufzeit_in_monaten;
            this.laufzeit_fix_in_monaten = (double)laufzeit_fix_in_monaten;
            // Years are derived from months, e.g. 120 months give 10.0 years.
            this.laufzeit_in_jahren = (double)laufzeit_in_monaten / 12d;
            this.laufzeit_fix_in_jahren = (double)laufzeit_fix_in_monaten / 12d;

            this.zahlungsweise = zahlungsweise;
            this.rueckzahlung = rueckzahlung;
            this.verzinsung = verzinsung;

            // An incoming id of 0 becomes 1 and 1 becomes 2, the two ids GetZinstage accepts; 2
            // stays 2, and any other value makes GetZinstage throw once a rate is computed.
            if (zinstage == 0)
                zinstage = 1;
            else if (zinstage == 1)
                zinstage = 2;

            this.zinstage = zinstage;

            this.jahreszins_variabel = (double)jahreszins_variabel;
            this.jahreszins_fix = (double)jahreszins_fix;
            this.spesen_abschluss = (double)spesen_abschluss;

            // A zero fixed rate falls back to the variable rate, so the fixed phase then runs at
            // the variable rate.
            if (this.Jahreszins_Fix == 0)
                this.jahreszins_fix = this.Jahreszins_Variabel;

            // A zero fixed term makes the whole term fixed, e.g. 240 months total and 0 fixed
            // become 240 fixed.
            if (this.Laufzeit_fix_in_Jahren == 0)
            {
                this.laufzeit_fix_in_jahren = this.Laufzeit_in_Jahren;
                this.laufzeit_fix_in_monaten = this.laufzeit_in_monaten;
            }

            // Conflicting inputs (a fixed term longer than the total, or a non-positive amount,
            // variable rate or repayment count) do not throw; the engine carries on with a base
            // amount of 0.
            if (this.Laufzeit_fix_in_Jahren > this.Laufzeit_in_Jahren ||
                this.Basisbetrag <= 0 ||
                this.Jahreszins_Variabel <= 0 ||
                this.Rueckzahlung <= 0)
                this.basisbetrag = 0;

            // The rows exist before any calculation, so the Calculate methods can index them
            // directly.
            this.InitializeList(this.List);
        }

        protected void InitializeList(List<KreditAnnuitaetHelper.Periode> perioden)
        {
            KreditAnnuitaetHelper.Periode instance = null;

            // Rows start with all values at zero and carry Index 1 to Anzahl_Perioden.
            for (int count = 0; count < this.Anzahl_Perioden; count++)
            {
                instance = new KreditAnnuitaetHelper.Periode(0, 0, 0, 0);
                instance.Index = count + 1;
                perioden.Add(instance);
            }
        }

        protected int Anzahl_Perioden
        {
            get
            {
                int anzahl;
                // Convert.ToInt32 rounds to the nearest integer, with ties to even: 30 months with
                // 12 repayments a year give 30 rows, and 18 months with one yearly repayment give
                // 1.5, which becomes 2.
                anzahl = Convert.ToInt32((Laufzeit_in_Monaten / 12) * Rueckzahlung);
                return anzahl;
            }
        }

        protected int Anzahl_Perioden_Fix
        {
            get
            {
                int anzahl;
                // The fixed count rounds up instead, e.g. 6 months with one yearly repayment give
                // 0.5, which becomes 1.
                anzahl = Convert.ToInt32(Math.Ceiling(Convert.ToDouble((Laufzeit_fix_in_Monaten / 12) * Rueckzahlung)));
                return anzahl;
            }
        }

        protected System.Decimal Gesamtbelastung
        {
            get
            {
                double gesamt = 0;
                foreach (KreditAnnuitaetHelper.Periode periode in this)
                {
                    // Each annuity is rounded to cents before it is added, so the total equals the
                    // sum of the rounded rates.
                    gesamt += Math.Round(periode.Annuitaet, 2);
                }
                return (decimal)gesamt;
            }
        }
        protected List<KreditAnnuitaetHelper.Periode> List
        {
            get { return this.perioden; }
        }

        protected double Basisbetrag
        {
            get { return this.basisbetrag; }
        }

        protected double Laufzeit_in_Monaten
        {
            get { return this.laufzeit_in_monaten; }
        }

        protected double Laufzeit_fix_in_Monaten
        {
            get { return this.laufzeit_fix_in_monaten; }
        }

        protected double Laufzeit_in_Jahren
        {
            get { return this.laufzeit_in_jahren; }
        }

        protected double Laufzeit_fix_in_Jahren
        {
            get { return this.laufzeit_fix_in_jahren; }
        }

        protected Int32 Zahlungsweise
        {
            get { return this.zahlungsweise; }
        }

        protected Int32 Rueckzahlung
        {
            get { return this.rueckzahlung; }
        }

        protected Int32 Verzinsung
        {
            get { return this.verzinsung; }
        }

        protected Int32 Zinstage
        {
            get { return this.zinstage; }
        }

        protected double Jahreszins_Fix
        {
            get { return this.jahreszins_fix; }
        }

        protected double Jahreszins_Variabel
        {
            get { return this.jahreszins_variabel; }
        }

        /// <summary>
        /// RateFix and RateGesamt return 0 unless a subclass overrides them.
        /// </summary>
        public virtual Decimal RateFix
        {
            get
            {
                return 0.0m;
            }
        }

        public virtual Decimal RateGesamt
        {
            get
            {
                return 0.0m;
            }
        }

        protected double Spesen_Abschluss
        {
            get { return this.spesen_abschluss;}
        }

        /// <summary>
        /// Interest for one repayment period on basis. When there are more repayments than interest
        /// postings (pf &gt; 1), it uses the simple pro-rata rate p*zt/rueckzahlung/100; otherwise
        /// it uses the compounded period rate from GetPeriodenZinssatz. E.g. p = 3, 12 repayments
        /// and 4 postings: pf = 3 and zt = 1, giving 0.0025 per month.
        /// </summary>
        internal static double Zinsbetrag(double basis, int rueckzahlung, int verzinsung, double p, int zinstage)
        {
            double zinsbetrag = 0;
            double zs = 0;

            double zt = GetZinstage(zinstage);
            double pf = GetPeriodenFaktor(rueckzahlung, verzinsung);
            double pzs = GetPeriodenZinssatz((p / verzinsung), rueckzahlung, verzinsung, zinstage);

            zs = pf > 1 ? (p * zt / rueckzahlung / 100) : pzs;

            zinsbetrag = basis * zs;

            return zinsbetrag;
        }

        /// <summary>
        /// Compounds basis over jahre*mv postings at p_jahr/mv per posting, scaled by the day-count
        /// factor; e.g. 1000 for 2 years at 4 % with one posting a year and factor 1 gives
        /// 1000*1.04^2 = 1081.6.
        /// </summary>
        internal static double Endwert(double basis, double jahre, double p_jahr, int mv, int ztId)
        {
            double ew = 0;
            double p = 0;

            double zt = GetZinstage(ztId);
            p = p_jahr / Convert.ToDouble(mv);
            p = p * zt;
            double Q = GetAbzinsungsfaktor(p);

            ew = basis * Math.Pow(Q, jahre * Convert.ToDouble(mv));
            return ew;
        }

        /// <summary>
        /// The principal part is the payment minus its interest, and it is negative when the
        /// interest exceeds the payment.
        /// </summary>
        internal static double Tilgung(double zins_betrag, double rate)
        {
            double t = 0;
            t = rate - zins_betrag;
            return t;
        }

        /// <summary>
        /// Payment per repayment period; callers pass Endwert's compounded amount as basis. With pf
        /// &gt; 1 it returns d_1, which spreads the interest share basis*(1-Q) over the postings,
        /// using vn to correct for the repayments inside each posting. Otherwise it returns r_d:
        /// basis divided by 1 + h*zahlungsweise and by the annuity factor d of the period rate h
        /// over jahre*rueckzahlung periods.
        /// </summary>
        internal static double Rate(double basis, double p_jahr, int rueckzahlung, int verzinsung, double jahre, int zinstage, int zahlungsweise)
        {
            double r = 0;
            double n = jahre;
            double m_x = GetZinstage(zinstage);
            double p = p_jahr / Convert.ToDouble(verzinsung);
            double Q = 0;
            double f = GetPeriodenFaktor(rueckzahlung, verzinsung);
            double z_1 = 0;
            double zi_1 = 0;
            double n_n = 0;
            double vn = 0;
            double h = GetPeriodenZinssatz(p, rueckzahlung, verzinsung, zinstage);
            double d = 0;
            double d_1 = 0;
            double r_d = 0;

            // The day-count factor is applied to p only after h is computed, because
            // GetPeriodenZinssatz applies it itself.
            p = p * m_x;
            Q = GetAbzinsungsfaktor(p);
            vn = Vor_Nach(zahlungsweise, verzinsung, rueckzahlung);
            zi_1 = basis * (1 - Q);
            z_1 = f + (vn * p / 200);
            n_n = 1 - Math.Pow(Q, n * Convert.ToDouble(verzinsung));
            d_1 = zi_1 / (z_1 * n_n);
            d = (Math.Pow((1 + h), n * Convert.ToDouble(rueckzahlung)) - 1) / h;
            r_d = basis / (1 + (h * Convert.ToDouble(zahlungsweise))) / d;

            r = f > 1 ? d_1 : r_d;
            return r;
        }
      
        internal static double Vor_Nach(int zahlungsweise, int verzinsung, int rueckzahlung)
        {
            double vn = 0;
            double f = GetPeriodenFaktor(rueckzahlung, verzinsung);
            // vn is pf + 1 for zahlungsweise 1 and pf - 1 otherwise; e.g. pf = 3 gives 4 or 2.
            vn = zahlungsweise == 1 ? f + 1 : f - 1;
            return vn;
        }

        internal static double GetAbzinsungsfaktor(double zinssatz_pro_jahr)
        {
            double f = 0;
            // Turns a percentage into a growth factor, e.g. 1.5 gives 1.015.
            f = 1 + (zinssatz_pro_jahr / 100);
            return f;
        }

        internal static double GetPeriodenFaktor(int rueckzahlung, int verzinsung)
        {

            double f = 0;
            // Repayments per interest posting, e.g. 12 and 4 give 3, while 1 and 4 give 0.25.
            f = Convert.ToDouble(rueckzahlung) / Convert.ToDouble(verzinsung);
            return f;
        }

        /// <summary>
        /// Maps the shifted day-count id to a factor that scales rates: id 1 gives 365/360 and id 2
        /// gives 1; any other id throws.
        /// </summary>
        internal static double GetZinstage(int zinstage)
        {
            double zt = 0;
            int ztId = zinstage;

            switch (ztId)
            {
                case 1: //360

                    zt = 1.0138888888888888888888888889d;
                    break;
                case 2: //365

                    zt = 1;
                    break;
                default:

                    throw new Exception(string.Format("ZinstagId kann nur 1 oder 2 annehmen und nicht {0}", zinstage.ToString()));
            }
            return zt;
        }

        internal static double GetPeriodenZinssatz(double p, int rueckzahlung, int verzinsung, int zinstage)
        {
            double zs = 0;

            double zt = GetZinstage(zinstage);
            // Effective rate per repayment period from the rate p per posting; e.g. p = 1 with 4
            // postings, 12 repayments and factor 1 gives 1.01^(1/3) - 1 ≈ 0.003322.
            zs = Math.Pow((1 + (p * zt / 100)), (Convert.ToDouble(verzinsung) / Convert.ToDouble(rueckzahlung))) - 1;
            return zs;
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.List.GetEnumerator();
        }

        /// <summary>
        /// Computes the payment a once from the compounded base amount over the whole term. For
        /// each period in turn it then derives the interest, the principal and the new balance from
        /// the previous balance. Every row is written, including those of the variable phase, which
        /// Calculate_Rate2 overwrites later.
        /// </summary>
        protected List<KreditAnnuitaetHelper.Periode> Calculate_Rate1(bool inklASpesen, List<KreditAnnuitaetHelper.Periode> periodenList, double basisbetrag)
        {
            double zb = 0;
            double a = 0;
            double rzb_sum = 0;
            int p = 0;
            double rzb = 0;
            double rs_alt = 0;
            double rs = 0;
            double pf = 0;
            double m = 0;
            double r_fix = 0;
            double sp = 0;

            r_fix = this.Jahreszins_Fix;
            p = this.Anzahl_Perioden;
            rs = basisbetrag;
            double Q = 0;
            Q = GetAbzinsungsfaktor(r_fix / this.Verzinsung * GetZinstage(this.Zinstage));
            double ew = 0;

            ew = Endwert(rs, this.Laufzeit_in_Jahren, r_fix, this.Verzinsung, this.Zinstage);
            a = Rate(ew, r_fix, this.Rueckzahlung, this.Verzinsung, this.Laufzeit_in_Jahren, this.Zinstage, this.Zahlungsweise);
            // Closing fees are spread to a per-repayment amount by PeriodenWert and stored on
            // every row.
            sp = (double)KreditAnnuitaetHelper.Periode.PeriodenWert((decimal)this.Spesen_Abschluss, this.Verzinsung, this.Rueckzahlung);
            pf = GetPeriodenFaktor(rueckzahlung, verzinsung);
            for (int i = 1; i <= p; i++)
            {
                // rzb is zero on the last repayment of each posting period, e.g. at i = 3, 6, 9
                // when pf = 3; rounding to 5 places lets tiny floating-point remainders count as
                // zero.
                rzb = Math.Round(i % pf, 5);
                zb = Zinsbetrag(rs, rueckzahlung, verzinsung, r_fix, this.Zinstage);

                // With zahlungsweise 1 the first period carries no interest.
                if (i == 1)
                    if (this.Zahlungsweise.Equals(1))
                        zb = 0;

                // When several repayments share one posting, interest collects in rzb_sum and is
                // booked in full on the posting's last repayment, and the other rows show 0. E.g.
                // with pf = 3, rows 1 and 2 show 0 and row 3 shows three periods' interest.
                if (pf > 1)
                {
                    rzb_sum += zb;
                    if (rzb == 0)
                    {
                        zb = rzb_sum;
                        rzb_sum = 0;
                    }
                    else
                        zb = 0;
                }

                m = Tilgung(zb, a);

                // If the last row would leave a balance that does not round to 0 at 3 decimals,
                // that balance is added to the row's principal, so the final balance becomes
                // exactly 0 while the stored annuity stays a.
                if (i == p)
                {
                    rs_alt = rs;
                    rs = rs - m;
                    if (Math.Round(rs, 3) != 0)
                    {
                        m = Tilgung(zb, a + rs);
                        rs = rs_alt - m;
                    }
                }
                else
                    rs = rs - m;

                periodenList[i - 1].Zinsbetrag = zb;
                // inklASpesen adds the per-period fee to the stored annuity; Spesen holds the fee
                // either way.
                if (inklASpesen)
                {
                    periodenList[i - 1].Annuitaet = a + sp;
                }
                else
                {
                    periodenList[i - 1].Annuitaet = a;
                }
                periodenList[i - 1].Restschuld = rs;
                periodenList[i - 1].Spesen = sp;

                // rzb_sum is reset after every row when pf < 1, and after each complete posting
                // period otherwise.
                if (pf < 1)
                    rzb_sum = 0;
                else if( i % pf == 0)
                    rzb_sum = 0;
            }
            return periodenList;
        }

        /// <summary>
        /// Works on the engine's own rows and base amount.
        /// </summary>
        protected void Calculate_Rate1(bool inklASpesen)
        {
            this.Calculate_Rate1(inklASpesen, this.List, this.Basisbetrag);
        }

        protected void Calculate_Rate2(bool inklASpesen)
        {
            this.Calculate_Rate2(inklASpesen, this.List);
        }

        /// <summary>
        /// Rewrites rows p_f to p-1 at the variable rate. It starts from the Restschuld of row p_f
        /// - 1, which Calculate_Rate1 wrote, computes a new payment over the remaining years, and
        /// then runs the same per-row steps as Calculate_Rate1.
        /// </summary>
        protected List<KreditAnnuitaetHelper.Periode> Calculate_Rate2(bool inklASpesen, List<KreditAnnuitaetHelper.Periode> periodenList)
        {
            double zb = 0;
            double a = 0;
            double rzb_sum = 0;
            int p = 0;
            double rzb = 0;
            double rs_alt = 0;
            double rs = 0;
            double pf = 0;
            double m = 0;
            int p_f = 0;
            double r_var = this.Jahreszins_Variabel;
            double laufzeit_var_in_jahren = 0;
            KreditAnnuitaetHelper.Periode current_row = null;
            double spesenAbschlussperiode = 0;

            p = this.Anzahl_Perioden;
            p_f = this.Anzahl_Perioden_Fix;
            // Remaining years, e.g. 240 total and 60 fixed months give 15.
            laufzeit_var_in_jahren = (this.Laufzeit_in_Monaten - this.Laufzeit_fix_in_Monaten) / 12;

            // With no periods the list is returned unchanged.
            if (p > 0)
            {
                rs = periodenList[p_f - 1].Restschuld;
                double Q = 0;
                Q = GetAbzinsungsfaktor(r_var / this.Verzinsung * GetZinstage(this.Zinstage));
                double ew = 0;
                ew = Endwert(rs, laufzeit_var_in_jahren, r_var, this.Verzinsung, this.Zinstage);
                a = Rate(ew, r_var, this.Rueckzahlung, this.Verzinsung, laufzeit_var_in_jahren, this.Zinstage, this.Zahlungsweise);
                spesenAbschlussperiode = (double)KreditAnnuitaetHelper.Periode.PeriodenWert((decimal)this.Spesen_Abschluss, this.Verzinsung, this.Rueckzahlung);
                pf = GetPeriodenFaktor(rueckzahlung, verzinsung);
                // When the fixed term covers the whole term, p_f equals p and no row changes.
                for (int i = p_f; i < p; i++)
                {
                    // i is zero-based here, so i + 1 matches the one-based counter in
                    // Calculate_Rate1.
                    rzb = Math.Round((i + 1) % pf, 5);
                    zb = Zinsbetrag(rs, rueckzahlung, verzinsung, r_var, this.Zinstage);
                    current_row = periodenList[i];



                    if (i == 0)
                        if (this.Zahlungsweise.Equals(1))
                            zb = 0;

                    if (pf > 1)
                    {
                        rzb_sum += zb;
                        if (rzb == 0)
                        {
                            zb = rzb_sum;
                            rzb_sum = 0;
                        }
                        else
                            zb = 0;
                    }

                    m = Tilgung(zb, a);

                    // Same last-row balance correction as in Calculate_Rate1.
                    if (i == p - 1)
                    {
                        rs_alt = rs;
                        rs = rs - m;
                        if (Math.Round(rs, 3) != 0)
                        {
                            m = Tilgung(zb, a + rs);
                            rs = rs_alt - m;
                        }
                    }
                    else
                        rs = rs - m;

                    current_row.Zinsbetrag = zb;
                    if (inklASpesen)
                    {
                        current_row.Annuitaet = a + spesenAbschlussperiode;
                    }
                    else
                    {
                        current_row.Annuitaet = a;
                    }

                    current_row.Restschuld = rs;
                    current_row.Spesen = spesenAbschlussperiode;

                    if (pf < 1)
                        rzb_sum = 0;
                    else if ((i + 1) % pf == 0)
                        rzb_sum = 0;
                }
            }

            return periodenList;
        }     
    }
}
