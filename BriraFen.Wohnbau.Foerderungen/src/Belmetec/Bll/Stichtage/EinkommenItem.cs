namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Stichtage
{
	/// <summary>
	/// Einkommensgrenzen für eine bestimmte Personenzahl.
	/// </summary>
	public class EinkommenItem
	{
		private int personen;
		private decimal darlehenAz = 0.0M;
		private decimal darlehen = 0.0M;

		/// <summary>
		/// Initialisiert eine neue Instanz von EinkommenItem.
		/// <param name="personen">Personenzahl der Haushaltsgemeinschaft.</param>
		/// <param name="darlehenAz">Einkommensgrenze für Darlehen aus allgemeinen Mitteln für kostengünstige Wohnungen.</param>
		/// <param name="darlehen">Einkommensgrenze für Sonderdarlehen.</param>
		/// </summary>
		public EinkommenItem(int personen, decimal darlehenAz, decimal darlehen)
		{
			this.personen = personen;
			this.darlehenAz = darlehenAz;
			this.darlehen = darlehen;
		}

		/// <summary>
		/// Personenzahl der Haushaltsgemeinschaft.
		/// </summary>
		public int Personen
		{
			get {return this.personen;}
		}

		/// <summary>
		/// Einkommensgrenze für Darlehen aus allgemeinen Mitteln für kostengünstige Wohnungen.
		/// </summary>
		public decimal DarlehenAz
		{
			get{return this.darlehenAz;}
		}
		
		/// <summary>
		/// Einkommensgrenze für Sonderdarlehen.
		/// </summary>
		public decimal Darlehen
		{
			get{return this.darlehen;}
		}
	}
}
