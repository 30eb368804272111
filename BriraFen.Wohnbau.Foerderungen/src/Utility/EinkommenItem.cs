namespace BriraFen.Wohnbau.Foerderungen.Utility
{
	/// <summary>
	/// Einkommensgrenze für eine Anzahl von Personen.
	/// </summary>
	public class EinkommenItem
	{
		private int personen = 0;
		private decimal grenze = 0.0M;

		/// <summary>
		/// Initialisierung.
		/// </summary>
		/// <param name="personen">Anzahl der Personen</param>
		/// <param name="grenze">Einkommensgrenze</param>
		public EinkommenItem(int personen, decimal grenze)
		{
			this.personen = personen;
			this.grenze = grenze;
		}

		/// <summary>
		/// Anzahl der Personen.
		/// </summary>
		public int Personen
		{
			get { return personen; }
		}

		/// <summary>
		/// Einkommensgrenze.
		/// </summary>
		public decimal Grenze
		{
			get { return grenze; }
		}
	}
}
