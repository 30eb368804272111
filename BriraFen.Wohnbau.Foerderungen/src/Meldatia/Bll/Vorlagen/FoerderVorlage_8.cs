/*
 * Reuses the loan, income check, repayment and timeline logic of FoerderVorlage_4 and replaces
 * only the per-m² factors with higher ones.
 */
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen
{
	// *************************************************************************************
	public class FoerderVorlage_8 : FoerderVorlage_4
	{
		public FoerderVorlage_8()
		{
		}
		// ---------------------------------------------------------------
		public override decimal Darlehenfaktor
		{
			get
			{
				decimal d = 0.0m;

				// Same precedence as the base: 100 m² gives 75000 for a young family, 85000 with
				// three or more children, 70000 otherwise.
				if(Stichtag.Jungfamilie == true && Stichtag.Kinder < 3)
					d = 750.0m;
				else if(Stichtag.Kinder >= 3)
					d = 850.0m;
				else
					d = 700.0m;
				return d;
			}
		}
		// ---------------------------------------------------------------
	}
	// *************************************************************************************
}
