/*
 * Computes loan figures from a rate in percent and two frequencies, zahlungsweise and verzinsung,
 * which the code multiplies by jahre as counts per year. GetZinstage turns the day-count code into
 * a factor that scales the rate in ieff, Rate and Kn_Stern. m, the ratio of zahlungsweise to
 * verzinsung, chooses between two formulas in ZinsBetrag and Rate.
 */
using System;

namespace BriraFen.Wohnbau.Bll
{
    /// <summary>
    /// Zusammenfassung für Zinsen.
    /// </summary>
    public class Zinsen
    {
        public Zinsen()
        {

        }

        /// <summary>
        /// Total of all payments, e.g. 500 per payment × 10 years × 12 payments = 60000.
        /// </summary>
        public decimal Gesamtbelastung(decimal annuitaet, decimal jahre, int zahlungsweise)
        {
            return annuitaet * jahre * zahlungsweise;
        }

        /// <summary>
        /// Returns 0 for zahlungsweise 0, although verzinsung 0 already throws in m. With zinssatz
        /// 6, zinstage 1 and kreditsumme 100000, verzinsung 12 and zahlungsweise 12 give m = 1 and
        /// ieff = 0.005. Verzinsung 4 gives m = 3 and 6 / 12 / 100 = 0.005. Both give 500.
        /// </summary>
        public decimal ZinsBetrag(decimal kreditsumme, int zahlungsweise, int verzinsung, decimal zinssatz, int zinstage)
        {
            decimal zinsbetrag = 0.0m;
            decimal zins = 0.0m;
            decimal zinstageid = GetZinstage(zinstage);
            decimal m = Zinsen.m(zahlungsweise, verzinsung);
            decimal ieff = 0.0m;


            if (zahlungsweise != 0)
            {
                ieff = this.ieff(zinssatz / verzinsung, zahlungsweise, verzinsung, zinstage);
                zins = m>1?zinssatz * zinstageid / zahlungsweise / 100:ieff;

                zinsbetrag = kreditsumme * zins;
            }

            return zinsbetrag;
        }

        /// <summary>
        /// Compounds basis over jahre × mv periods at p_jahr / mv percent each, scaled by the
        /// day-count factor, e.g. 1000, 1 year, 12, mv 12 and zinstage 1 give 1000 × 1.01^12 ≈
        /// 1126.83. With mv 0, basis is returned unchanged.
        /// </summary>
        public decimal Kn_Stern(decimal basis, decimal jahre, decimal p_jahr, int mv, int ztId)
        {
            decimal kn_stern = 0.0m;



            decimal m = 0.0m;
            decimal zinstage = this.GetZinstage(ztId);
            if (mv != 0)
            {
                m = p_jahr / Convert.ToDecimal(mv);
            }
					
            m = m*zinstage;
            decimal q = Zinsen.q(m);

            kn_stern = Convert.ToDecimal(Convert.ToDouble(basis) * Math.Pow(Convert.ToDouble(q), Convert.ToDouble(jahre) * Convert.ToDouble(mv)));

            return kn_stern;
        }

        /// <summary>
        /// Repayment part of a payment; negative when the interest exceeds the rate.
        /// </summary>
        public decimal Tilgung(decimal zins_betrag, decimal rate)
        {
            decimal tilgung = 0.0m;

            tilgung = rate - zins_betrag;

            return tilgung;
        }

        /// <summary>
        /// Returns gamma for m &gt; 1 and otherwise delta, which uses the per-payment rate ieff.
        /// ieff is taken from i before i is scaled by the day-count factor, because ieff applies
        /// that factor itself.
        /// </summary>
        public decimal Rate(decimal kreditsumme, decimal zinssatz, int zahlungsweise, int verzinsung, decimal jahre, int zinstage, int vn)
        {
            decimal rate = 0.0m;
            decimal jahreSumme = jahre; 
            decimal zinstageid = this.GetZinstage(zinstage);
            decimal i = zinssatz / verzinsung;
            decimal startQ = 0.0m;
            decimal m = Zinsen.m(zahlungsweise, verzinsung);
            decimal a1 = 0.0m;
            decimal b1 = 0.0m;
            decimal c1 = 0.0m;
            decimal d1 = 0.0m;

            decimal ieff = this.ieff(i, zahlungsweise, verzinsung, zinstage);
            decimal beta = 0.0m;
            decimal gamma = 0.0m;
            decimal delta = 0.0m;

            i = i * zinstageid;
            startQ = Convert.ToDecimal(q(i));

            d1 = Vor_Nach(vn, verzinsung, zahlungsweise);
            a1 = kreditsumme * (1 - startQ);
            b1 = m + d1 * i / 200;
            c1 = 1 - Convert.ToDecimal(Math.Pow(Convert.ToDouble(startQ), Convert.ToDouble(jahreSumme)*Convert.ToDouble(verzinsung)));
            // A zero product, e.g. for zinssatz 0 (q = 1, so c1 = 0) or jahre 0, returns 0 before
            // beta, whose division by ieff has no finite value at a zero rate.
            if(b1*c1 != 0)
            {
                gamma = a1 / (b1 * c1);
            }
            else
            {
                return 0.0m;
            }
				
            beta = Convert.ToDecimal((Math.Pow(1+Convert.ToDouble(ieff), Convert.ToDouble(jahreSumme) * Convert.ToDouble(zahlungsweise)) - 1) / Convert.ToDouble(ieff));
            // vn serves both as the flag tested in Vor_Nach and as a numeric factor here.
            delta = kreditsumme / (1 + ieff * vn) / beta;

            rate = m > 1 ? gamma : delta;
                

            return rate;

        }

        public static decimal Vor_Nach(int vn, int verzinsung, int zahlungsweise)
        {
            decimal vorn = 0.0m;
            decimal m = Zinsen.m(zahlungsweise, verzinsung);
               
            // Gives m + 1 when vn equals Vorschuessig and m − 1 for any other value.
            vorn = vn == Kredit.ZahlungsweiseTyp.Vorschuessig ? m + 1 : m - 1;

            return vorn;
        }

        public static decimal q(decimal p)
        {
            decimal q = 0.0m;

            // Turns a percent into a growth factor, e.g. 6 → 1.06.
            q = 1 + p / 100;

            return q;
        }

        public static decimal m(int zahlungsweise, int verzinsung) 
        { 
            decimal m = 0.0m;

            // Throws DivideByZeroException for verzinsung 0; e.g. 12 and 4 give 3.
            m = Convert.ToDecimal(zahlungsweise) / Convert.ToDecimal(verzinsung);

            return m;
        }

        public decimal GetZinstage(int zinstage)
        {
            decimal ztId = 0.0m;

            switch (zinstage)
            {
                case 0:
                    ztId = 365m/360m;
                    break;
                case 1:
                    ztId = 1;
                    break;
                default:
                    // Any code other than 0 or 1 is rejected.
                    throw new Exception(string.Format("ZinstagId kann nur 0 oder 1 annehmen und nicht {0}",zinstage.ToString()));
            }
            return ztId;
        }


        public decimal ieff(decimal p, int zahlungsweise, int verzinsung, int zinstage)
        {
            decimal ieff = 0.0m;
            decimal zinstageDef = this.GetZinstage(zinstage);

            // Converts the rate p per interest period into a fraction per payment, e.g. 0.5 with
            // 12 and 12 gives 1.005^1 − 1 = 0.005.
            double x = Math.Pow(1+Convert.ToDouble(p)*Convert.ToDouble(zinstageDef)/100,Convert.ToDouble(verzinsung)/Convert.ToDouble(zahlungsweise))-1;
					
            ieff = Convert.ToDecimal(x);

            return ieff;

        }
    }
}
