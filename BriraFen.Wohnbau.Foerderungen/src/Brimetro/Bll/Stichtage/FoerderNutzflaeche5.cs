namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage
{
	/// <summary>
	/// Formeländerung ab 01.04.2010.
	/// </summary>
	public class FoerderNutzflaeche5 : FoerderNutzflaeche4
	{
		/// <summary>
		/// Konstruktion.
		/// </summary>
		public FoerderNutzflaeche5()
		{}


		/// <summary>
		/// MaxNutzflaeche.
		/// </summary>
		public override decimal MaxNutzflaeche
		{
			get 
			{
				if(this.Personen >= 6 || this.Rollstuhlfahrer)
					return 170;
				else
					return 150;
			}
		}


		/// <summary>
		/// Geförderte Fläche lt. Anzahl der Personen.
		/// </summary>
		public override decimal GetFlaecheForPersonen()
		{
			decimal dReturn = 0;

			if(this.Personen == 1)
				dReturn = 50;
			else if(this.Personen == 2)
				dReturn = 70;
			else
				dReturn = 70 + (10 * (Personen - 2));

			return dReturn;
		}
	}
}
