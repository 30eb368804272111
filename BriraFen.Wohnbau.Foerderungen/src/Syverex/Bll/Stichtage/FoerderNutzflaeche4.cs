/*
 * Stand-alone area calculation, not derived from FoerderNutzflaeche, that caps both the per-person
 * area and the total after the young-family bonus at 150, so the result never exceeds 150.
 */
namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage
{
	public class FoerderNutzflaeche4
	{

		protected int personen;
		protected bool jungfamilie;

		public FoerderNutzflaeche4()
		{
		}

		public decimal FoerderNutzflache
		{
			get
			{
				decimal retVal = 0;

				retVal = GetFlaecheForPersonen();
				if(Jungfamilie)
				{
					retVal+=15.0M;
				}
				// Second cap: 7 persons give 145, plus 15 makes 160, which is cut to 150.
				if(retVal > MaxFoerderbareFlaeche)
				{
					retVal = MaxFoerderbareFlaeche;
				}
				return retVal;
			}
		}

		public bool Jungfamilie
		{
			get{return jungfamilie;}
			set{jungfamilie = value;}
		}

		private decimal MaxFoerderbareFlaeche
		{
			get
			{
				return 150.0M;
			}
		}

		public int  Personen
		{
			get{return personen;}
			set{personen = value;}
		}

		/// <summary>
		/// This method is not virtual, so a subclass cannot replace the per-person rule.
		/// </summary>
		protected decimal GetFlaecheForPersonen()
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
			if(retVal > MaxFoerderbareFlaeche)
			{
				retVal = MaxFoerderbareFlaeche;
			}
			return retVal;

		}
	}
}
