/*
 * Replaces the income-limit table from FoerderStichtag_2 with figures for one to four persons.
 * Every other rule is inherited unchanged.
 */
namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage
{
	/// <summary>
	/// Einkommensgrenze für Förderung, ab 01.01.2007.
	/// </summary>
	public class FoerderStichtag_3 : FoerderStichtag_2
	{
		/// <summary>
		/// A separate cache, because this override never calls the base getter or touches its
		/// private field.
		/// </summary>
		private EinkommenCollection einkommenCol;
		

		/// <summary>
		/// Konstruktion.
		/// </summary>
		public FoerderStichtag_3()
		{
			base.Bezeichnung = "Brimetro, ab 01.01.2007";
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
					einkommenCol.Add(new EinkommenGrenzeItem(1, 2400.0M));
					einkommenCol.Add(new EinkommenGrenzeItem(2, 3900.0M));
					// Three persons share the two-person limit; with increment 0, five or more get
					// 4200.
					einkommenCol.Add(new EinkommenGrenzeItem(3, 3900.0M));
					einkommenCol.Add(new EinkommenGrenzeItem(4, 4200.0M));
				}
				return einkommenCol;
			}
		}
	}
}
