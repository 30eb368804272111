/*
 * Works out the subsidised floor area for the variant that knows about self-contained dwellings.
 * The base figure is 150, or 170 from six persons, and 200 when the dwelling flag is set. It is
 * capped at the actual area and becomes 0 only when the actual area is below the inherited
 * MinNutzflaeche of 30.
 */
namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage
{
	/// <summary>
	/// Formeländerung ab 01.04.2011.
	/// </summary>
	public class FoerderNutzflaeche6 : FoerderNutzflaeche5
	{
		private bool baulichAbgeschlosseneWohnungen;
		/// <summary>
		/// The overridden TatsaechlicheNutzflaeche reads and writes this field, and both
		/// calculations in this class compare against it.
		/// </summary>
		private decimal tatsaechlicheNutzflaeche;

		/// <summary>
		/// Konstruktion.
		/// </summary>
		public FoerderNutzflaeche6()
		{}
		
		/// <summary>
		/// BaulichAbgeschlossseneWohnungen.
		/// </summary>
		public bool BaulicheAbgeschlossseneWohnungen
		{
			get { return baulichAbgeschlosseneWohnungen; }
			set { baulichAbgeschlosseneWohnungen = value; }
		}


		/// <summary>
		/// MaxNutzflaeche.
		/// </summary>
		public override decimal MaxNutzflaeche
		{
			get 
			{
				if(Personen >= 6 || Rollstuhlfahrer)
					return 170;
				
				return 150;
			}
		}

		/// <summary>
		/// TatsaechlicheNutzflaeche.
		/// </summary>
		public override decimal TatsaechlicheNutzflaeche
		{
			get 
			{
				return tatsaechlicheNutzflaeche;
			}
			set 
			{
				tatsaechlicheNutzflaeche = value;
			}
		}

		/// <summary>
		/// Geförderte Fläche lt. Anzahl der Personen.
		/// </summary>
		public override decimal GetFoerderbareNutzflache()
		{
			decimal dReturn = 0;

			dReturn = GetFlaecheForPersonen();

			// Example: 3 persons with 120 actual: 150 is capped to 120.
			if(dReturn > tatsaechlicheNutzflaeche)
				dReturn = tatsaechlicheNutzflaeche; 
	
			// Example: 25 actual is below 30, so the result is 0 whatever the person count.
			if(this.tatsaechlicheNutzflaeche < this.MinNutzflaeche)
				dReturn = 0; 

			return dReturn;
		}


		/// <summary>
		/// Geförderte Fläche lt. Anzahl der Personen.
		/// </summary>
		public override decimal GetFlaecheForPersonen()
		{
			decimal dReturn = 0;

			dReturn = Personen >= 6 ? 170 : 150;

			// Replaces the person-based value completely, so 2 or 8 persons both start from 200.
			if(baulichAbgeschlosseneWohnungen)
				dReturn = 200;

			// The same cap is applied in GetFoerderbareNutzflache, so the cap holds when either
			// method is called alone.
			if(dReturn > tatsaechlicheNutzflaeche)
				dReturn = tatsaechlicheNutzflaeche; 

			return dReturn;
		}
	}
}
