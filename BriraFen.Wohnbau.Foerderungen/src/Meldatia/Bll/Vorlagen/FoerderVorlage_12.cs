/*
 * Replaces the loan factor of the base template with a value chosen from the family data in
 * Stichtag: 1500 for a young family with fewer than three children, 1700 for three or more
 * children, and 1300 otherwise.
 */
using System;
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen
{
	/// <summary>
	/// Summary description for FoerderVorlage_12.
	/// </summary>
	public class FoerderVorlage_12 : FoerderVorlage_11
	{
		public FoerderVorlage_12() : base()
		{
		}

		public override decimal Darlehenfaktor
		{
			get
			{
				decimal dFaktor = 0;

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
