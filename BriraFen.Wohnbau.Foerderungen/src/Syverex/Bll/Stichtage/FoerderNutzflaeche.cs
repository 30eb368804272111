/*
 * Computes the subsidised floor area from household size, plus a flat 15 for a young family;
 * subclasses replace only the per-person part by overriding GetFlaecheForPersonen.
 */
namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage
{
	public class FoerderNutzflaeche
	{

		protected int personen;
		protected bool jungfamilie;

		public FoerderNutzflaeche()
		{
		}

		public int  Personen
		{
			get{return personen;}
			set{personen = value;}
		}

		public bool Jungfamilie
		{
			get{return jungfamilie;}
			set{jungfamilie = value;}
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
				return retVal;
			}
		}

		/// <summary>
		/// Beyond two persons each extra person adds 15, so 4 persons give 70 + 2 × 15 = 100, or
		/// 115 with Jungfamilie.
		/// </summary>
		protected virtual decimal GetFlaecheForPersonen()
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
			return retVal;

		}
	}
}
