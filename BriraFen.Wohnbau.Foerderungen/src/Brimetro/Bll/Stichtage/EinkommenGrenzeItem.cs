namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage
{
	/// <summary>
	/// Summenübersicht.
	/// </summary>
	public class EinkommenGrenzeItem
	{
		private int personen;
		private decimal einkommen = 0.0M;


		/// <summary>
		/// Konstruktion.
		/// </summary>
		public EinkommenGrenzeItem(int personen, decimal einkommen)
		{
			this.personen = personen;
			this.einkommen = einkommen;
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
		}


		/// <summary>
		/// Einkommen.
		/// </summary>
		public decimal Einkommen
		{
			get
			{
				return einkommen;
			}
		}
	}
}
