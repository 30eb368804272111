/*
 * Loan template for the Wohnung case: interest rate and term are stored as text in the context
 * under the section FoerderVorlage_3 and default to the Stichtag values for Wohnung, while the
 * loan factor depends on the family data.
 */
using System;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen
{
	/// <summary>
	/// Summary description for FoerderVorlage_3.
	/// </summary>
	public class FoerderVorlage_3 : FoerderVorlage_1
	{
		public FoerderVorlage_3() : base()
		{
		}

		public override Type ViewerType
		{
			get { return typeof(BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls.ctlFoerderVorlage_3); }
		}

		public override decimal Zinssatz
		{
			get
			{
				return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_3", "Zinssatz", 
					this.Stichtag.WartungZinssatzWohnung.ToString()));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_3", "Zinssatz", value.ToString());
			}
		}

		public override int Laufzeit
		{
			get
			{
				return Convert.ToInt32(this.Context.GetString("FoerderVorlage_3", "Laufzeit", 
					this.Stichtag.WartungLaufzeitWohnung.ToString()));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_3", "Laufzeit", value.ToString());
			}
		}

		public override decimal Darlehenfaktor
		{
			get
			{
                decimal dFaktor = 0;

				// The Jungfamilie test applies only to fewer than three children, so any household
				// with three or more children gets 1700; for example, Jungfamilie with 2 children
				// gives 1500, and no Jungfamilie with 1 child gives 1300.
				if (this.Stichtag.Jungfamilie == true && this.Stichtag.Kinder < 3)
				{
					dFaktor = Convert.ToDecimal(1500);
				}
				else if (this.Stichtag.Kinder >= 3)
				{
					dFaktor = Convert.ToDecimal(1700);
				}
				else
				{
					dFaktor = Convert.ToDecimal(1300);
				}

				return dFaktor;
			}
		}
	}
}
