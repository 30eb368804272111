/*
 * EffektivZinssatz derives an annual effective rate from a series of per-period payments and the
 * paid-out amount. It steps the per-period rate upward until the discounted payments no longer
 * exceed the payout, interpolates between the last two steps, and then compounds the result to a
 * year. Periode holds one row of a repayment schedule and offers static conversions between
 * payment frequencies, given as payments per year (1, 2, 4 or 12).
 */
using System;
using System.Text;

namespace BriraFen.Wohnbau.Bll.KreditAnnuitaetHelper
{
	/// <summary>
	/// Berechnet den effektiven Zinssatz eines Annuitätenkredites.
	/// </summary>
    public class EffektivZinssatz
    {
        #region Fields

        /// <summary>
        /// Backs Auszahlungsbetrag.
        /// </summary>
        private decimal kreditbetrag;
        private decimal summe;
        private decimal zinssatz;
        
        #endregion

        #region Properties

		private decimal Auszahlungsbetrag
		{
            get { return kreditbetrag; }
            set { kreditbetrag = value; }
		}
		
        private decimal Summe
		{
            get { return summe; }
            set { summe = value; }
		}

        private decimal Zinssatz
        {
            get { return zinssatz; }
            set { zinssatz = value; }
        }

        #endregion

        #region Internal Methods

		/// <summary>
		/// Discounts payment k (counting from 1) by (1 + zinssatz / 100)^k. It adds the results
		/// onto the summe field and returns that field, so callers must reset Summe first, as Calc
		/// does on each step.
		/// </summary>
		private decimal GetAbgezinsterWert(double[] raten)
		{
            decimal tmpBasis = 0.0M;
            double abgezinst = 0.0;
            double index = 1.0;
			double a = double.MinValue;
            tmpBasis = (this.zinssatz / 100) + 1;
            foreach (double d in raten)
            {
                double betrag = (double)d;
                a = System.Math.Pow(System.Convert.ToDouble(tmpBasis), index);
				abgezinst= betrag/a;

				summe += (decimal)abgezinst;
				index++;
			}
			return summe;
		}

		/// <summary>
		/// Negative while the discounted payments still exceed the payout, meaning the tried rate
		/// is too low.
		/// </summary>
		private decimal GetBarwert()
		{
			decimal barwert = 0.0M;
            barwert = kreditbetrag - summe;
			return barwert;
		}

		/// <summary>
		/// Diese Methode liefert:
        /// (1) - den nominellen Zinssatz zu einem vorgegebenem Annuitätenkredit (Tilgungsplan z.B.)
        /// (2) Den effektiven Zinssatz (wichtig für Arbeiterkammer etc.) p.a. in % = ((1+nomineller Zinssatz) ^rueckzahlungPeriode) - 1
        ///  (Vorgehen: ("Rückzahlungsperiode" = Tillgungsperiode))
		/// </summary>
		public static decimal Calc(double[] raten, double auszahlungsbetrag, int rueckzahlungPeriode)
		{
			// The search is linear at 0.001 percentage points per step, so a periodic rate of 0.5
			// % takes about 500 steps. The loop ends at the first step whose present value is not
			// negative.
			EffektivZinssatz effektivZinssatz = new EffektivZinssatz();
            decimal barwertTmp = 0.0M;
            decimal barwert = 0.0M;
			decimal bezugsgroesse = 0.0M;
			decimal zinssatz = 0.0M;
			decimal schrittWerte = 0.0M;
			decimal zinssatzTmp = 0.0M;
            double zinssatzFloat = 0.0;
            double potenz = 0.0;

			effektivZinssatz.Auszahlungsbetrag = (decimal)auszahlungsbetrag;
			effektivZinssatz.Zinssatz = 0M;
			schrittWerte = 0.001M;

			do
			{
				effektivZinssatz.Summe = 0M;
				effektivZinssatz.Zinssatz += schrittWerte;
                effektivZinssatz.Summe = effektivZinssatz.GetAbgezinsterWert(raten);
				barwert = effektivZinssatz.GetBarwert();
				
				if ( barwert < 0 )
				{
					zinssatzTmp = effektivZinssatz.Zinssatz;
					
					barwertTmp = barwert;
				}
			} while (barwert < 0);

            // Linear interpolation between the last negative step and the current one. Example:
            // -60 at 0.417 and 20 at 0.418 give 0.418 + 20 * (0.417 - 0.418) / (60 + 20) =
            // 0.41775.
            bezugsgroesse = barwert * ( zinssatzTmp - effektivZinssatz.Zinssatz );
            bezugsgroesse /= System.Math.Abs( barwertTmp ) + barwert;
            bezugsgroesse += effektivZinssatz.Zinssatz;
            zinssatzFloat = System.Convert.ToDouble( bezugsgroesse ) / 100;
            zinssatzFloat++;
            // Compounds the periodic rate over the periods per year; any value other than 12, 4 or
            // 2 is treated as yearly. Example: 0.5 % monthly gives 1.005^12 - 1 ≈ 6.168 %.
            potenz = rueckzahlungPeriode == 12 ? 12 :
                        rueckzahlungPeriode == 4 ? 4 :
                            rueckzahlungPeriode == 2 ? 2 : 1;
            zinssatzFloat = System.Math.Pow( zinssatzFloat, potenz );
            zinssatzFloat--;
            zinssatzFloat *= 100;

            zinssatz = System.Convert.ToDecimal( zinssatzFloat );

			return zinssatz;
		}
		#endregion
    }

    /// <summary>
    /// One schedule row. The constructor leaves Index at 0 until it is set.
    /// </summary>
    public class Periode
    {
        #region Fields

        int index;
        double restschuld = 0;
        double annuitaet = 0;
        double zinsbetrag = 0;
        double spesen = 0;
        
        #endregion

        #region Constructor

        public Periode(double restschuld, double annuitaet, double zinsbetrag, double spesen)
        {
            this.restschuld = restschuld;
            this.annuitaet = annuitaet;
            this.zinsbetrag = zinsbetrag;
            this.spesen = spesen;
        }
        #endregion

        #region Methods
        
        // rechnet einen Wert von einer Zahlungsweise in die andere um
        public static decimal Monatlich(decimal wert, int periode)
        {
            // The periode argument is payments per year and the value is divided by 12 / periode.
            // Example: quarterly 300 (4) gives 300 / 3 = 100. Any value other than 1, 2, 4 or 12
            // throws NotSupportedException.
            int faktor = 0;

            switch (periode)
            {
                case 1: faktor = 12; break;
                case 2: faktor = 6; break;
                case 4: faktor = 3; break;
                case 12: faktor = 1; break;
                default:
                    throw new NotSupportedException(string.Format("Periode mit dem Wert '{0}' wird nicht unterstützt!",
                        periode.ToString()));
            }

            return wert / faktor;
        }

        /// <summary>
        /// Converts via the monthly amount. Example: yearly 1200 (1) to quarterly (4) is 1200 / 12
        /// = 100, times 3 = 300. Both frequencies must be 1, 2, 4 or 12 or NotSupportedException is
        /// thrown.
        /// </summary>
        public static decimal PeriodenWert(decimal wert, int periode1, int periode2)
        {
            int faktor2 = 0;
            int localperiode2 = 0;

            localperiode2 = periode2;
            wert = Monatlich(wert, periode1);

            switch (localperiode2)
            {
                case 1: faktor2 = 12; break;
                case 2: faktor2 = 6; break;
                case 4: faktor2 = 3; break;
                case 12: faktor2 = 1; break;
                default:
                    throw new NotSupportedException(string.Format("Periode mit dem Wert '{0}' wird nicht unterstützt!",
                        localperiode2.ToString()));
            }

            return wert * faktor2;
        }

        #endregion

        #region Properties

        internal int Index
        {
            get { return this.index; }
            set { this.index = value; }
        }

        internal double Restschuld
        {
            get { return this.restschuld; }
            set { this.restschuld = value; }
        }

        /// <summary>
        /// Restschuld plus this period's repayment part. Example: Restschuld 99310 with Tilgung 690
        /// gives 100000.
        /// </summary>
        internal double Basis { get { return this.Restschuld + this.Tilgung; } }

        internal double Annuitaet
        {
            get { return this.annuitaet; }
            set { this.annuitaet = value; }
        }

        /// <summary>
        /// The share of the annuity left after interest and fees. Example: 1000 - 300 - 10 = 690.
        /// </summary>
        internal double Tilgung { get { return this.Annuitaet - this.Zinsbetrag - this.Spesen; } }

        internal double Zinsbetrag
        {
            get { return this.zinsbetrag; }
            set { this.zinsbetrag = value; }
        }

        internal double Spesen
        {
            get { return this.spesen; }
            set { this.spesen = value; }
        }
        #endregion

        #region Overriden Methods

        public override string ToString()
        {
            StringBuilder buff = new StringBuilder();

            buff.Append(string.Format("Periode: {0}, Basis: {1}, Restschuld: {2}, Annuitaet: {3}, Spesen: {4}, Zinsbetrag {5}, Tilgung {6}",
                this.Index, this.Basis.ToString("N2"), this.Restschuld.ToString("N2"), this.Annuitaet.ToString("N2"), this.Spesen.ToString("N2"), this.Zinsbetrag.ToString("N2"), this.Tilgung.ToString("N2")));
            
            return buff.ToString();
        }
        #endregion
    }
}
