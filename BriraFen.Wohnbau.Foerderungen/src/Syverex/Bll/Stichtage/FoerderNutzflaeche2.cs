/*
 * Replaces the per-person area with an explicit three-person step of 85 plus 15 for each further
 * person; the Jungfamilie bonus is still added by the base.
 */
namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage
{
	public class FoerderNutzflaeche2 : BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage.FoerderNutzflaeche
	{
		public FoerderNutzflaeche2() : base()
		{}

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
			else if(Personen == 3)
			{
				retVal = 85.0M;
			}
			else
			{
				// For example, 5 persons give 85 + 2 × 15 = 115.
				retVal = 85.0M + ((Personen - 3) * 15);
			}
			return retVal;

		}
	}
}
