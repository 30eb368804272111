namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Stichtage
{
	/// <summary>
	/// Informationen zu Nutzflächen- und Höchstbetragsgrenzen sind enthalten.
	/// </summary>
	public class NutzflaechenItem
	{
		private int personen;
		private decimal nutzflaeche = 0.0M;
		private decimal hoechstbetrag = 0.0M;

		/// <summary>
		/// Initialisiert eine neue Instanz von NutzflaechenItem.
		/// </summary>
		public NutzflaechenItem(int personen, decimal nutzflaeche, decimal hoechstbetrag)
		{
			this.nutzflaeche = nutzflaeche;
			this.personen = personen;
			this.hoechstbetrag = hoechstbetrag;
		}

		/// <summary>
		/// Personenzahl.
		/// </summary>
		public int Personen
		{
			get{return this.personen;}
		}

		/// <summary>
		/// Nutzflächengrenze.
		/// </summary>
		public decimal Nutzflaeche
		{
			get{return this.nutzflaeche;}
		}

		/// <summary>
		/// Grenze für Höchstbetrag.
		/// </summary>
		public decimal Hoechstbetrag
		{
			get{return this.hoechstbetrag;}
		}
	}
}
