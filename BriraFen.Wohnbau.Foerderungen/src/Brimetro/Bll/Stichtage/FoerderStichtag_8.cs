/*
 * Raises the income-limit table for one to four persons. Everything else is inherited from
 * FoerderStichtag_7.
 */
namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage
{
	/// <summary>
	/// Einkommensgrenze für Förderung, ab 01.01.2012.
	/// </summary>
	public class FoerderStichtag_8 : FoerderStichtag_7
	{
		/// <summary>
		/// Cache for the table below, built once per instance on first access.
		/// </summary>
		private EinkommenCollection einkommenCol;
		

		/// <summary>
		/// Konstruktion.
		/// </summary>
		public FoerderStichtag_8()
		{
			base.Bezeichnung = "Brimetro, ab 01.01.2012";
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
					einkommenCol.Add(new EinkommenGrenzeItem(1, 2700.0M));
					einkommenCol.Add(new EinkommenGrenzeItem(2, 4450.0M));
					// The three-person limit equals the two-person 4450; five or more persons get
					// 4800, because the increment is 0.
					einkommenCol.Add(new EinkommenGrenzeItem(3, 4450.0M));
					einkommenCol.Add(new EinkommenGrenzeItem(4, 4800.0M));
				}
				return einkommenCol;
			}
		}
	}
}
