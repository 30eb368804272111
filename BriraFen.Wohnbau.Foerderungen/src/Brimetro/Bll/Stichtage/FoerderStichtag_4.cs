/*
 * Supplies a newer income-limit table for one to four persons. The other rules come from
 * FoerderStichtag_3.
 */
namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage
{
	/// <summary>
	/// Einkommensgrenze für Förderung, ab 01.01.2008.
	/// </summary>
	public class FoerderStichtag_4 : FoerderStichtag_3
	{
		/// <summary>
		/// Own cache, filled on the first call to EinkommenCol and reused afterwards.
		/// </summary>
		private EinkommenCollection einkommenCol;
		

		/// <summary>
		/// Konstruktion.
		/// </summary>
		public FoerderStichtag_4()
		{
			base.Bezeichnung = "Brimetro, ab 01.01.2008";
		}


		/// <summary>
		/// EinkommenGrenze.
		/// </summary>
		public override EinkommenCollection EinkommenCol
		{
			get 
			{
				if(einkommenCol == null)
				{
					einkommenCol = new EinkommenCollection(0.0M);
					einkommenCol.Add(new EinkommenGrenzeItem(1, 2500.0M));
					einkommenCol.Add(new EinkommenGrenzeItem(2, 4000.0M));
					// Two and three persons share 4000; five or more persons fall back to the
					// four-person 4300, because the increment is 0.
					einkommenCol.Add(new EinkommenGrenzeItem(3, 4000.0M));
					einkommenCol.Add(new EinkommenGrenzeItem(4, 4300.0M));
				}
				return einkommenCol;
			}
		}
	}
}
