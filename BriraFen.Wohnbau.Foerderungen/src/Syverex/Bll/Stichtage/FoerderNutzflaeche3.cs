/*
 * Uses the same per-person area as the base but caps it at 150; the cap applies before the base
 * adds the Jungfamilie 15, so the total can reach 165.
 */
namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage
{
	public class FoerderNutzflaeche3 : BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage.FoerderNutzflaeche
	{
		public FoerderNutzflaeche3() : base()
		{}

		private decimal MaxFoerderbareFlaeche
		{
			get
			{
				return 150.0M;
			}
		}

		protected override decimal GetFlaecheForPersonen()
		{
			decimal retVal = 0;
			if(Personen == 1)
			{
				retVal = 50.0M;
			}
			else if(Personen == 2)
			{
				retVal = 70.0M;
			}
			else
			{
				retVal = 70.0M + ((Personen - 2) * 15);
			}
			// For example, 8 persons give 70 + 6 × 15 = 160, which is cut to 150.
			if(retVal > MaxFoerderbareFlaeche)
			{
				retVal = MaxFoerderbareFlaeche;
			}
			return retVal;

		}
	}
}
