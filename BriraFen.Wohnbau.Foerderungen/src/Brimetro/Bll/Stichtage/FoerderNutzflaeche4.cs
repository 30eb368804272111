namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage
{
	/// <summary>
	/// Bestimmung der geförderten Nutzfläche, ab 01.06.2006.
	/// </summary>
	public class FoerderNutzflaeche4 : FoerderNutzflaeche3
	{
		/// <summary>
		/// Konstruktion.
		/// </summary>
		public FoerderNutzflaeche4()
		{}


		/// <summary>
		/// MaxNutzflaeche.
		/// </summary>
		public override decimal MaxNutzflaeche
		{
			get 
			{
				if(this.Personen < 6 && !Rollstuhlfahrer)
					return 150;
				else
					return 170;
			}
		}

		
		/// <summary>
		/// Geförderte Fläche lt. Anzahl der Personen.
		/// </summary>
		public override decimal GetFlaecheForPersonen()
		{
			decimal dReturn = 0;

			if(this.Personen >= 6)
				dReturn = 170;
			else 
				dReturn = 150;

			return dReturn;
		}
	}
}
