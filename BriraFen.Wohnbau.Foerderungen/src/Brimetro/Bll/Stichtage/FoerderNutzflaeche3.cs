namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage
{
	/// <summary>
	/// Bestimmung der geförderten Nutzfläche, ab 01.01.2006.
	/// </summary>
	public class FoerderNutzflaeche3 : FoerderNutzflaeche
	{
		private bool rollstuhlfahrer;
		
		/// <summary>
		/// Konstruktion.
		/// </summary>
		public FoerderNutzflaeche3()
		{}


		/// <summary>
		/// Rollstuhlfahrer im Haushalt.
		/// </summary>
		public bool Rollstuhlfahrer
		{
			get 
			{
				return rollstuhlfahrer;
			}
			set 
			{
				rollstuhlfahrer = value;
			}
		}

		/// <summary>
		/// MaxNutzflaeche.
		/// </summary>
		public override decimal MaxNutzflaeche
		{
			get 
			{
				if(this.Personen < 6 && !Rollstuhlfahrer)
					return 130;
				else
					return 150;
			}
		}
	}
}
