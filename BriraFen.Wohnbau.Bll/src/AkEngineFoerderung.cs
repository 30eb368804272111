/*
 * Computes the payment of a subsidised loan in decimal arithmetic, with Periode and Kredit type
 * objects in place of integer codes. GetRate follows the same annuity formula as AkEngine.Rate. It
 * compounds Kreditbetrag with Kn_Stern, picks d_1 when payments outnumber interest postings and
 * r_d otherwise, then adds the per-period share of Abschlussspesen. The fees are set through
 * properties after construction and are read when GetRate runs, so they must be set before it is
 * called.
 */
using System;
using System.Xml.Xsl;
using BriraFen.Wohnbau.Bll;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Bll
{
    public class AkEngineFoerderung
    {
        double basisbetrag;
        decimal spesen_prozent;
        decimal spesen_absolut;
        decimal abschlussspesen;
        decimal einmaligespesen;
        decimal zinssatz;
        decimal jahre;
        Periode verzinsung = Periode.Empty;
        Kredit.ZinstageTyp zinstage = Kredit.ZinstageTyp.GetZinstageTyp(Kredit.ZinstageTyp.Id_Klm360);
        Periode zahlung = Periode.Empty;
        Kredit.ZahlungsweiseTyp zahlungsweise = Kredit.ZahlungsweiseTyp.GetZahlungsweiseTyp(Kredit.ZahlungsweiseTyp.Nachschuessig);
        
        decimal rueckzahlung = 0.0m;
        decimal spesen = 0.0m;

        public AkEngineFoerderung(
            decimal auszahlung, 
            decimal spesen_prozent, 
            decimal spesen_absolut, 
            decimal zinssatz, 
            Periode verzinsung,
            Kredit.ZinstageTyp zinstage,
            Periode zahlung,
            Kredit.ZahlungsweiseTyp zahlungsweise,
            decimal jahre)
        {
            this.jahre = jahre;
            this.basisbetrag = (double)auszahlung;
            this.spesen_prozent = spesen_prozent;
            this.spesen_absolut = spesen_absolut;
            this.zinssatz = zinssatz;

            this.verzinsung = verzinsung;
            this.zinstage = zinstage;
            this.zahlung = zahlung;
            this.zahlungsweise = zahlungsweise;
        }

        public double Basisbetrag
        {
            get { return this.basisbetrag; }
            set { basisbetrag = value; }
        }

        public decimal Abschlussspesen
        {
            get { return this.abschlussspesen; }
            set { abschlussspesen = value; }
        }

        public decimal EinmaligeSpesen
        {
            get { return this.einmaligespesen; }
            set { einmaligespesen = value; }
        }

        public decimal Spesen
        {
            get { return this.spesen; }
            set { spesen = value; }
        }

        public decimal Rueckzahlung
        {
            get { return this.rueckzahlung; }
            set { rueckzahlung = value; }
        }

        /// <summary>
        /// Amount to finance is the payout plus one-off fees, e.g. 100000 + 500 = 100500.
        /// </summary>
        public decimal Kreditbetrag
        {
            get
            {
                decimal r = new decimal();
                r = (decimal)basisbetrag + this.EinmaligeSpesen;
                return r;
            }
        }

        public decimal GetRate()
        {
            decimal r = new decimal();
            decimal n = this.jahre;
            decimal m_x = this.zinstage.Differenz;
            // The rate is divided per interest posting, with Tag used as the yearly count in these
            // formulas.
            decimal p = this.zinssatz / Convert.ToDecimal(this.verzinsung.Tag);
            decimal Q = new decimal();
            decimal f = m(this.zahlung.Tag, this.verzinsung.Tag);
            decimal z_1 = new decimal();
            decimal zi_1 = new decimal();
            decimal n_n = new decimal();
            decimal vn = new decimal();
            // h comes from the rate before the day-count difference is applied, because ieff
            // applies it itself.
            decimal h = ieff(p, zahlung, verzinsung, zinstage);
            decimal d = new decimal();
            decimal d_1 = new decimal();
            decimal r_d = new decimal();
            decimal k_n_stern = new decimal();

            p = p * m_x;
            // At zero interest the payment is a plain division, e.g. 120000 over 10 years of 12
            // payments gives 1000 plus the per-period fee. With n = 0 the general path runs
            // instead and returns 0 at the zero check.
            if (p == 0 && n != 0)
            {
                r = this.Kreditbetrag / (n * Convert.ToDecimal(this.zahlung.Tag));
                return r + Periode.PeriodenWert(this.Abschlussspesen, this.verzinsung, this.zahlung);
            }
            Q = q(p);
            vn = Vor_Nach(this.zahlungsweise.Tag, this.verzinsung.Tag, this.zahlung.Tag);
            k_n_stern = Kn_Stern(this.Kreditbetrag, this.jahre, this.zinssatz, this.verzinsung, this.zinstage);
            zi_1 = k_n_stern * (1 - Q);
            z_1 = f + (vn * p / 200);
            n_n = 1 - Convert.ToDecimal(Math.Pow(Convert.ToDouble(Q), Convert.ToDouble(n) * Convert.ToDouble(this.verzinsung.Tag)));
            // Returns 0, without fees, when the denominator is zero, e.g. when jahre is 0 and Q^0
            // = 1 makes n_n zero.
            if ((z_1 * n_n) != 0)
                d_1 = zi_1 / (z_1 * n_n);
            else
            {
                return 0;
            }
            // d is the annuity factor of h over n*zahlung.Tag periods; r_d divides the compounded
            // amount by 1 + h*zahlungsweise.Tag and by d.
            d = Convert.ToDecimal((Math.Pow((1 + Convert.ToDouble(h)), Convert.ToDouble(n) * Convert.ToDouble(this.zahlung.Tag)) - 1) / Convert.ToDouble(h));
            r_d = k_n_stern / (1 + (h * Convert.ToDecimal(this.zahlungsweise.Tag))) / d;
            // f > 1 means more payments than interest postings, e.g. 12 and 4 give 3.
            r = f > 1 ? d_1 : r_d;
            decimal sp = 0;
            sp = Periode.PeriodenWert(this.Abschlussspesen, this.verzinsung, this.zahlung);
            r = r + sp;
            return r;
        }

        /// <summary>
        /// Effective rate per payment period, (1 + p*Differenz/100)^(verzinsung.Tag/zahlung.Tag) -
        /// 1; e.g. 1 per posting, 4 postings, 12 payments and difference 1 give about 0.003322.
        /// </summary>
        private decimal ieff(decimal p, Periode zahlung, Periode verzinsung, Kredit.ZinstageTyp zinstage)
        {
            decimal ie = 0;
            decimal zt = zinstage.Differenz;
            double ied = Math.Pow((1 + (Convert.ToDouble(p) * Convert.ToDouble(zt) / 100)), (Convert.ToDouble(verzinsung.Tag) / Convert.ToDouble(zahlung.Tag))) - 1;
            ie = Convert.ToDecimal(ied);
            return ie;
        }

        /// <summary>
        /// Compounds basis over jahre*verzinsung.Tag postings. When verzinsung.Tag is 0, the rate
        /// stays 0 and the exponent is 0, so basis comes back unchanged.
        /// </summary>
        private decimal Kn_Stern(decimal basis, decimal jahre, decimal p_jahr, Periode verzinsung, Kredit.ZinstageTyp zt_typ)
        {
            decimal ew = 0;
            decimal p = 0;
            decimal m_x = zt_typ.Differenz;
            decimal Q = 0;
            if(verzinsung.Tag != 0)
                p = p_jahr / Convert.ToDecimal(verzinsung.Tag);
            p = p * m_x;
            Q = q(p);
            ew = Convert.ToDecimal(Convert.ToDouble(basis) * Math.Pow(Convert.ToDouble(Q), Convert.ToDouble(jahre) * Convert.ToDouble(verzinsung.Tag)));
            return ew;
        }

        /// <summary>
        /// Returns f + 1 for mode 1 and f - 1 otherwise, as in AkEngine.Vor_Nach.
        /// </summary>
        private decimal Vor_Nach(int vn, int verzinsung, int zahlung)
        {
            decimal r = 0;
            decimal f = m(zahlung, verzinsung);
            r = vn == 1 ? f + 1 : f - 1;
            return r;
        }

        private decimal q(decimal p)
        {
            decimal r = 0;
            // 1.5 becomes 1.015.
            r = 1 + (p / 100);
            return r;
        }

        private decimal m(int zahlung, int verzinsung)
        {

            decimal f = 0;
            // Payments per interest posting, e.g. 12 over 4 gives 3; a verzinsung of 0 makes this
            // decimal division throw DivideByZeroException.
            f = Convert.ToDecimal(zahlung) / Convert.ToDecimal(verzinsung);
            return f;
        }
    }
}
