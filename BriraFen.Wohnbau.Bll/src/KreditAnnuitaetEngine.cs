/*
 * Computes an annuity loan: the credit sum after fees, the level payment, the total cost and the
 * effective annual rate. Each result is a read-only property recalculated on every read from the
 * fields. Kreditsumme feeds Kn_Stern, which feeds Rate, then Rueckzahlung and Gesamtbelastung.
 * Eff_P solves for the rate at which the payout and Rueckzahlung balance, and EffektiverZins
 * annualises it. The two calculation helpers are created on first use and reused.
 */
namespace BriraFen.Wohnbau.Bll
{
    public class KreditAnnuitaetEngine
    {
        #region attributes

        /// <summary>
        /// Agio adds the fees to the credit sum; any other agio_disagio value, Disagio included,
        /// deducts them from the payout instead.
        /// </summary>
        public const int Agio = 1;
        public const int Disagio = 0;

        private int agio_disagio = 0;
        private decimal kreditbetrag = 0.0m;
        private EffektivZinssatz.Zinsen zinsen;
        private EffektivZinssatz eZinssatz;

        private decimal spesen_prozent = 0.0m;
        private decimal spesen_absolut = 0.0m;
        /// <summary>
        /// Added to every payment in Rueckzahlung; the constructor does not set it, so it stays 0
        /// unless assigned.
        /// </summary>
        private decimal spesenAbschlussAbsolut = 0.0m;
        private int verzinsung = 0;
        private int zinstage = 0;
        private decimal zinssatz = 0.0m;
        private int zahlungsweise = 0;
        /// <summary>
        /// The constructor always overwrites this default with its vn argument.
        /// </summary>
        private int vn = 1;
        private decimal jahre = 0.0m;

        public KreditAnnuitaetEngine(decimal kreditbetrag, 
                              decimal spesen_prozent,
                              decimal spesen_absolut, 
                              int agio_disagio,
                              decimal zinssatz,
                              int verzinsung,
                              int zinstage,
                              int zahlungsweise,
                              int vn,
                              decimal jahre)
        {
            this.Kreditbetrag = kreditbetrag;
            this.Spesen_Prozent = spesen_prozent;
            this.Spesen_Absolut = spesen_absolut;
            this.agio_disagio = agio_disagio;
            this.zinssatz = zinssatz;
            this.verzinsung = verzinsung;
            this.zinstage = zinstage;
            this.zahlungsweise = zahlungsweise;
            this.vn = vn;
            this.jahre = jahre;

        }
        #endregion

        //==========================================


        #region properties
        public decimal SpesenAbschlussAbsolut
        {
            get { return this.spesenAbschlussAbsolut; }
            set { this.spesenAbschlussAbsolut = value; }
        }

        public decimal Zinssatz
        {
            get { return this.zinssatz; }
            set { this.zinssatz =value; }
        }

        public decimal Jahre
        {
            get { return this.jahre; }
            set { this.jahre = value; }
        }

        public int Verzinsung
        {
            get { return this.verzinsung; }
            set { this.verzinsung = value; }
        }

        public int Zinstage
        {
            get { return this.zinstage; }
            set { this.zinstage = value; }
        }

        public int Zahlungsweise
        {
            get { return this.zahlungsweise; }
            set { this.zahlungsweise = value; }
        }

        public int VN
        {
            get { return this.vn; }
            set { this.vn = value; }
        }

        public EffektivZinssatz.Zinsen Zinsen
        {
            get
            {
                // Created once and reused by every property that calls into it.
                if (this.zinsen == null)
                {
                    this.zinsen = new EffektivZinssatz.Zinsen();
                }
                return this.zinsen;
            }
        }

        public EffektivZinssatz EZinssatz
        {
            get
            {
                if (this.eZinssatz == null)
                {
                    this.eZinssatz = new EffektivZinssatz();
                }
                return this.eZinssatz;
            }
        }

        public decimal Kreditbetrag
        {
            get { return this.kreditbetrag; }
            set { this.kreditbetrag = value; }
        }

        public int Agio_Disagio
        {
            get { return this.agio_disagio; }
            set { this.agio_disagio = value; }
        }

        public decimal Spesen_Prozent
        {
            get { return this.spesen_prozent; }
            set { this.spesen_prozent = value; }
        }
        
        public decimal Spesen_Absolut
        {
            get { return this.spesen_absolut; }
            set { this.spesen_absolut = value; }
        }

        //-------------------------------------------

        private decimal Kn_Stern
        {
            get
            {
                // Compounds the credit sum over the term at the nominal rate per interest period;
                // Rate then spreads this end value into level payments.
                return this.Zinsen.Kn_Stern(this.Kreditsumme, this.Jahre, this.Zinssatz, this.Verzinsung, this.Zinstage);
            }
        }

        public decimal Rate
        {
            get
            {
                // Zahlungsweise against Verzinsung decides in Zinsen.Rate between the pro-rata
                // formula (gamma) and the compound formula (delta).
                return this.Zinsen.Rate(this.Kn_Stern, this.Zinssatz, this.Zahlungsweise, this.Verzinsung, this.Jahre, this.Zinstage, this.VN);
            }
        }

        public decimal Gesamtbelastung
        {
            get
            {
                return this.Zinsen.Gesamtbelastung(this.Rueckzahlung , this.Jahre, this.Zahlungsweise);
            }
        }

        public decimal Rueckzahlung
        {
            get
            {
                // Both Gesamtbelastung and the effective rate use this payment including the
                // per-payment fee, not Rate alone.
                return this.Rate + this.SpesenAbschlussAbsolut;
            }
        }

        private decimal Eff_P
        {
            get
            {
                // The payout goes in negated, with a target end value of 0. The solver therefore
                // finds the per-period rate at which the compounded payments exactly offset the
                // compounded payout, and returns it as a nominal annual percentage.
                return this.EZinssatz.Zinssatz(-this.Auszahlungsbetrag, this.Rueckzahlung, this.Jahre, 0.0M, this.Zahlungsweise, this.Verzinsung, this.VN);
            }
        }

        public decimal EffektiverZins
        {
            get
            {
                // Compounds that nominal rate Verzinsung times a year to get the effective annual
                // rate.
                return this.EZinssatz.GetValue(this.Eff_P, this.Verzinsung);
            }
        }

        public decimal Kreditsumme
        {
            get
            {
                return this.GetKreditsumme(this.Kreditbetrag, this.Spesen_Prozent, this.Spesen_Absolut, this.Agio_Disagio);
            }
        }

        public decimal Auszahlungsbetrag
        {
            get
            {
                return this.GetAuszahlungsbetrag(this.Kreditbetrag, this.Spesen_Prozent, this.Spesen_Absolut, this.Agio_Disagio);
            }
        }

        //-------------------------------------------

        public decimal GetKreditsumme(decimal kreditbetrag, decimal spesen_prozent, decimal spesen_absolut, int agio_disagio)
        {
            // Example: 100000 with 2 % and 500 in fees gives 102500 for Agio, otherwise 100000.
            bool isAgio = (agio_disagio == Agio);
            decimal kreditsumme = 0.0m;

            if (isAgio)
            {
                kreditsumme = kreditbetrag + (kreditbetrag * spesen_prozent / 100);
                kreditsumme = kreditsumme + spesen_absolut;
            }
            else
            {
                kreditsumme = kreditbetrag;
            }
            return kreditsumme;
        }

        public decimal GetAuszahlungsbetrag(decimal kreditbetrag, decimal spesen_prozent, decimal spesen_absolut, int agio_disagio)
        {
            // With Agio the full amount is paid out; otherwise the fees come off, so 100000 with 2
            // % and 500 pays out 97500.
            bool isAgio = (agio_disagio == Agio);
            decimal auszahlungsbetrag = 0.0m;

            if (isAgio)
            {
                auszahlungsbetrag = kreditbetrag;
            }
            else
            {
                auszahlungsbetrag = kreditbetrag - (kreditbetrag * spesen_prozent / 100);
                auszahlungsbetrag = auszahlungsbetrag - spesen_absolut;
            }
            return auszahlungsbetrag;
        }

        #endregion
    }
}
