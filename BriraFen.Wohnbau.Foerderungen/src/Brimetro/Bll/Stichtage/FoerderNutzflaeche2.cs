namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage
{
	/// <summary>
	/// Basisklasse.
	/// </summary>
	public class FoerderNutzflaeche2 : FoerderNutzflaeche
	{
		/// <summary>
		/// Konstruktion.
		/// </summary>
		public FoerderNutzflaeche2()
		{}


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
			else if(this.Personen == 3)
				dReturn = 80;
			else if(this.Personen >= 4)
				dReturn = 80 + (Personen - 3) * 10;

			return dReturn;
		}

		/// <summary>
		/// MinNutzflaeche.
		/// </summary>
		public override decimal MinNutzflaeche
		{
			get
			{
				return 0;
			}
		}


	}
}
