namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage
{
	/// <summary>
	/// Geförderte Nutzfläche.
	/// </summary>
	public class FoerderNutzflaeche
	{
		private int personen;
		private decimal tatsaechlicheNutzflaeche;
		
		/// <summary>
		/// Konstruktion.
		/// </summary>
		public FoerderNutzflaeche()
		{
		}
	
		/// <summary>
		/// Anzahl der Personen.
		/// </summary>
		public int Personen
		{
			get 
			{
				return personen;
			}
			set 
			{
				personen = value;
			}
		}

		/// <summary>
		/// TatsaechlicheNutzflaeche.
		/// </summary>
		public virtual decimal TatsaechlicheNutzflaeche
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
		/// MaxNutzflaeche.
		/// </summary>
		public virtual decimal MaxNutzflaeche
		{
			get 
			{
				if(this.Personen < 6)
					return 150;
				else
					return 170;
			}
		}
		
		/// <summary>
		/// MinNutzflaeche.
		/// </summary>
		public virtual decimal MinNutzflaeche
		{
			get { return 30; }
		}


		/// <summary>
		/// Geförderte Fläche lt. Anzahl der Personen.
		/// </summary>
		public virtual decimal GetFoerderbareNutzflache()
		{
			decimal dReturn = 0.0M;

			dReturn = GetFlaecheForPersonen();

			if(this.tatsaechlicheNutzflaeche < this.MinNutzflaeche || this.tatsaechlicheNutzflaeche > this.MaxNutzflaeche)
				dReturn = 0; 

			if(dReturn > tatsaechlicheNutzflaeche)
				dReturn = tatsaechlicheNutzflaeche; 

			return dReturn;
		}


		/// <summary>
		/// Geförderte Fläche lt. Anzahl der Personen.
		/// </summary>
		public virtual decimal GetFlaecheForPersonen()
		{
			decimal dReturn = 0;

			if(this.Personen == 1)
				dReturn = 80;
			else if(this.Personen == 2)
				dReturn = 100;
			else if(this.Personen == 3)
				dReturn = 120;
			else if(this.Personen == 4 || this.Personen == 5)
				dReturn = 130;
			else if(this.Personen >= 6)
				dReturn = 150;

			return dReturn;
		}
	}
}
