/*
 * Computes the figures of a loan repaid in one sum from savings: the monthly savings needed to
 * reach a target and the interest due on the loan. Callers set the inputs through write-only
 * properties and then read the computed properties. The computed properties are recalculated from
 * the fields on every read.
 */
using System;

namespace BriraFen.Wohnbau.Bll.Formeln
{
    /// <summary>
    /// Zusammenfassung für KreditEndfaelligEngine.
    /// </summary>
    public class KreditEndfaelligEngine
    {
        /// <summary>
        /// Divisor for ZinsenrateMonatlich; it stays 0 until Periode is set, and reading that
        /// property before then throws DivideByZeroException.
        /// </summary>
        int periode = 0;
        decimal erlag = 0.0m;
        decimal rendite = 0.0m;
        decimal jahre = 0.0m;
        decimal reserve =0.0m;
        decimal kreditsumme = 0.0m;
        decimal zinstage_diff = 0.0m;


        public KreditEndfaelligEngine()
        {
        
        }

        public decimal Zinstage_diff
        {
            set
            {
                this.zinstage_diff = value;
            }
        }
        public int Periode
        {
            set
            {
                this.periode = value;
            }
        }

        public decimal Kreditsumme
        {
            set
            {
                this.kreditsumme = value;
            }
        }

        public decimal Reserve
        {
            set
            {
                this.reserve = value;
            }
        }

        public decimal Erlag
        {
            set
            {
                this.erlag = value;
            }
        }

        public decimal Rendite
        {
            set
            {
                this.rendite = value;
            }
        }

        public decimal Jahre
        {
            set
            {
                this.jahre = value;
            }
        }
        public decimal RatenBasis
        {
            get
            {
                // Target the savings must reach: reserve percent of the loan sum, minus erlag.
                return (this.kreditsumme * this.reserve/100) - this.erlag; 
            }
        }

        /// <summary>
        /// Monthly savings over jahre years at rendite percent. RatenBasis is divided by 12 +
        /// 11*i/2 (twelve payments plus the interest they earn within the year) and multiplied by
        /// the sinking-fund factor i/(q^n - 1). At rendite 0 the factor is 1/jahre: RatenBasis
        /// 12000 over 10 years gives 1000 * 0.1 = 100.
        /// </summary>
        public decimal Ansparrate
        {
            get
            {
                decimal ansparrate = 0.0m;
                double nenner = 0.0;
                double zaehler = 0.0;

                nenner = Convert.ToDouble((Convert.ToDouble(this.RatenBasis) / (12.0 + 11.0 * Convert.ToDouble(this.rendite)/200.0)));
                if (this.rendite == 0.0m)
                    zaehler = 1.0 / Convert.ToDouble(this.jahre);
                else
                    zaehler = (1.0 - ((Convert.ToDouble(this.rendite)/100.0 + 1.0)))/(1.0 - Math.Pow(Convert.ToDouble(this.rendite)/100.0 + 1.0, Convert.ToDouble(this.jahre)));

                ansparrate = Convert.ToDecimal(nenner * zaehler);
                return ansparrate;
            }
        }

        public decimal Zinsenrate
            {
                get
                    {
                        decimal zinsenrate = 0.0m;

                        
                        // No division by 100, so zinstage_diff acts as a fraction of the loan sum.
                        zinsenrate = this.kreditsumme * this.zinstage_diff;
                        return zinsenrate;
                    }
            }

        public decimal ZinsenrateMonatlich
        {
            get
            {
                decimal zinsenrate = 0.0m;
                zinsenrate = this.Zinsenrate / this.periode;
                return zinsenrate;
            }
        }
    }
}
