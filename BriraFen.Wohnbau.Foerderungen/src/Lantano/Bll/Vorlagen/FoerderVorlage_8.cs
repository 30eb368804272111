/*
 * Extends the loan calculation inherited from FoerderVorlage_3 with a subsidy paid over a term of
 * 3 or 5 years. The term is persisted in Context and selects a per-area factor. GetZuschuss
 * multiplies that factor by the capped usable area whenever a loan exists. Zuschuesse turns the
 * amount into a print line, and GetZeitlinie adds it as a monthly parameter to the inherited
 * timeline.
 */
using System;
using System.Data;

using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage;
using BriraFen.Wohnbau.Report.Common;
using System.Text;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen
{
    /// <summary>
    ///020 gemeinnütziges Darlehen
    /// </summary>
    public class FoerderVorlage_8 : FoerderVorlage_3, IPrintableZuschuesse, IZeitlinie
    {
        public FoerderVorlage_8() : base()
        {
        }

        #region Public properties

        /// <summary>
        /// Stored as text under section "FoerderVorlage_8"; falls back to "3" when nothing is
        /// written, so a fresh entry yields a 3-year term.
        /// </summary>
        public int LaufzeitZuschuss
        {
            get
            {
                return Convert.ToInt32(Context.GetString("FoerderVorlage_8", "LaufzeitZuschuss", "3"));
            }
            set { Context.WriteString("FoerderVorlage_8", "LaufzeitZuschuss", value.ToString()); }
        }

        public override Type ViewerType
        {
            get { return typeof(ctlFoerderVorlage_8); }
        }

        public decimal ZuschussFaktor
        {
            get 
            {
                // Any term other than 3 or 5 keeps 0, which makes GetZuschuss return 0 as well.
                decimal retVal = 0.0m;
                
                if (LaufzeitZuschuss == 3)
                {
                    retVal = 2.18m;
                }
				else if (LaufzeitZuschuss == 5)
				{
					retVal = 1.31m;
				}
				return retVal;
			}
		}

		public IPrintableItem[] Zuschuesse
		{
			get
			{
				IPrintableItem[] ret = null;
				PrintableItem pi = null;
				StringBuilder sb = null;

				// A zero subsidy yields an empty array rather than null, so callers can iterate
				// without a null check.
				if (GetZuschuss() > 0.0m)
				{
					sb = new StringBuilder();
					ret = new IPrintableItem[1];
					sb.Append(string.Format("{0} Jahre Laufzeit, {1} pro m", LaufzeitZuschuss.ToString(), Format.Betrag(ZuschussFaktor, 2)));
					pi = new PrintableItem(Bezeichnung, sb.ToString(), GetZuschuss());
					ret[0] = pi;
				}
				else
					ret = new IPrintableItem[0];

				return ret;
			}
		}
		#endregion

		#region Public methods

		public decimal GetZuschuss()
		{
			decimal ck = 0.0m;

			// No subsidy without a loan. The area is capped at FoerderbareNutzflaeche: e.g. 90
			// against 80 at 3 years gives 80 × 2.18 = 174.40.
			if (GetDarlehen() != 0.0m)
			{
				if (LaufzeitZuschuss == 3)
				{
					if (Stichtag.Nutzflaeche <= FoerderbareNutzflaeche)
						ck = Stichtag.Nutzflaeche * ZuschussFaktor;
					else
						ck = FoerderbareNutzflaeche * ZuschussFaktor;
				}
				else if (LaufzeitZuschuss == 5)
				{
					if (Stichtag.Nutzflaeche <= FoerderbareNutzflaeche)
						ck = Stichtag.Nutzflaeche * ZuschussFaktor;
					else
						ck = FoerderbareNutzflaeche * ZuschussFaktor;
				}
			}
			return ck;
		}

		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie ret = null;
			Zeitlinie.Monat monatvon = null;
			Zeitlinie.Monat monatbis = null;

			ret = base.GetZeitlinie();

			monatvon = new Zeitlinie.Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
			// Minus one because the end month is inclusive: a 3-year term runs from month 0 to
			// month 35, i.e. 36 months.
			monatbis = monatvon.AddMonths((this.LaufzeitZuschuss * 12) - 1);
			ret.AddParameter(new Zeitlinie.Parameter("monatlicher Zuschuss", monatvon, monatbis, this.GetZuschuss()));

			return ret;
		}
		#endregion
	}
}
