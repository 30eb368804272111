/*
 * Overrides only the income-limit table, again for one to four persons, on top of
 * FoerderStichtag_4.
 */
namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage
{
	/// <summary>
	/// Einkommensgrenze für Förderung, ab 01.01.2009.
	/// </summary>
	public class FoerderStichtag_5 : FoerderStichtag_4
	{
		/// <summary>
		/// Filled lazily by the EinkommenCol getter below; it stays null until that getter first
		/// runs.
		/// </summary>
		private EinkommenCollection einkommenCol;
		

		/// <summary>
		/// Konstruktion.
		/// </summary>
		public FoerderStichtag_5()
		{
			base.Bezeichnung = "Brimetro, ab 01.01.2009";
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
					einkommenCol.Add(new EinkommenGrenzeItem(1, 2600.0M));
					einkommenCol.Add(new EinkommenGrenzeItem(2, 4300.0M));
					// Three persons equal two at 4300; five or more persons get 4600 unchanged,
					// because the increment is 0.
					einkommenCol.Add(new EinkommenGrenzeItem(3, 4300.0M));
					einkommenCol.Add(new EinkommenGrenzeItem(4, 4600.0M));
				}
				return einkommenCol;
			}
		}
	}
}
