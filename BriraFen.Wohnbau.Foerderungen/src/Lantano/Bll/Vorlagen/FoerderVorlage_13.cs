/*
 * Computes a grant from a stored term of 3 or 5 years and adds it to the inherited printable data
 * and timeline. The term picks a per-area rate, GetZuschuss multiplies that rate by the smaller of
 * the actual and eligible floor area when a loan exists, and Zuschuesse and GetZeitlinie both
 * reuse that amount. The term is read from the context on every access.
 */
using System;
using System.Data;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen
{
	/// <summary>
	/// Summary description for FoerderVorlage_13.
	/// </summary>
	public class FoerderVorlage_13 : FoerderVorlage_12, IPrintableZuschuesse, IZeitlinie
	{
		public FoerderVorlage_13() : base()
		{
		}

        /// <summary>
        /// With no stored value the default "3" gives 3; stored non-numeric text makes
        /// Convert.ToInt32 throw a FormatException.
        /// </summary>
        public virtual int LaufzeitZuschuss
        {
            get
            {
                return Convert.ToInt32(base.Context.GetString("FoerderVorlage_8",
                                                              "LaufzeitZuschuss",
                                                              "3"));
            }
            set
            {
                // Writes the same section and key the getter reads, so the rate, amount and
                // timeline follow the new term on their next call.
                base.Context.WriteString("FoerderVorlage_8",
                                                              "LaufzeitZuschuss",
                                                              value.ToString());
            }
        }

        public override Type ViewerType
        {
            get { return typeof(Gui.Controls.ctlFoerderVorlage_13); }
        }

        /// <summary>
        /// Term 3 gives 2.18, term 5 gives 1.31, and any other term gives 0.
        /// </summary>
        public virtual decimal ZuschussFaktor
        {
            get
            {
                decimal response = Convert.ToDecimal(0.0);

                if(this.LaufzeitZuschuss == 3)
                {
                    response = Convert.ToDecimal(2.18);
                }
                else if(this.LaufzeitZuschuss == 5)
                {
                    response = Convert.ToDecimal(1.31);
                }
                return response;
            }
        }

        public virtual IPrintableItem[] Zuschuesse
        {
            get
            {
                IPrintableItem[] response = null;
                PrintableItem l_pi = null;
                StringBuilder sb_bezeichnung = null;

                // An amount of zero or less yields an empty array instead of null.
                if(this.GetZuschuss() > Convert.ToDecimal(0.0))
                {
                    sb_bezeichnung = new StringBuilder();
                    response = new IPrintableItem[1];

                    sb_bezeichnung.Append(string.Format("\t{0} Jahre Laufzeit, {1} pro m",this.LaufzeitZuschuss.ToString(),Format.Betrag(this.ZuschussFaktor,2)));
                    l_pi = new PrintableItem("Annuitätenzuschuss Tiroler WBF", sb_bezeichnung.ToString(), this.GetZuschuss());
                    response[0] = l_pi;
                }
                else
                {
                    response = new IPrintableItem[0];
                }
                return response;
            }
        }

        /// <summary>
        /// Returns 0 when there is no loan or the term is neither 3 nor 5. Otherwise the area is
        /// capped at the eligible area: with Nutzflaeche 80, FoerderbareNutzflaeche 75 and term 3,
        /// the result is 75 * 2.18 = 163.50.
        /// </summary>
        public virtual decimal GetZuschuss()
        {
            decimal response = Convert.ToDecimal(0.0);

            if(this.GetDarlehen() != Convert.ToDecimal(0.0))
            {
                if(this.LaufzeitZuschuss == 3)
                {
                    if(this.Stichtag.Nutzflaeche <= this.FoerderbareNutzflaeche)
                        response = this.Stichtag.Nutzflaeche * this.ZuschussFaktor;
                    else
                        response = this.FoerderbareNutzflaeche * this.ZuschussFaktor;
                }
                else if(this.LaufzeitZuschuss == 5)
                {
                    if(this.Stichtag.Nutzflaeche <= this.FoerderbareNutzflaeche)
                        response = this.Stichtag.Nutzflaeche * this.ZuschussFaktor;
                    else
                        response = this.FoerderbareNutzflaeche * this.ZuschussFaktor;
                }
            }
            return response;
        }

        /// <summary>
        /// Hides the base method instead of overriding it, so a call through a base-typed reference
        /// returns the timeline without this parameter.
        /// </summary>
        public new Zeitlinie GetZeitlinie()
        {
            Zeitlinie response = null;
            Zeitlinie.Monat w_beginnZuschuss = null;
            Zeitlinie.Monat w_endeZuschuss = null;

            response = base.GetZeitlinie();

            w_beginnZuschuss = new Zeitlinie.Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
            // The end month is inclusive: a 3-year term ends 35 months after the completion month,
            // which makes 36 months in all.
            w_endeZuschuss = w_beginnZuschuss.AddMonths(this.LaufzeitZuschuss*12 - 1); 
            
            response.AddParameter(new Zeitlinie.Parameter("monatlicher Zuschuss", w_beginnZuschuss, w_endeZuschuss, this.GetZuschuss()));

            return response;
        }
    }
}
