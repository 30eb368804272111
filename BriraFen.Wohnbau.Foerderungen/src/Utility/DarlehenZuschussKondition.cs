using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Foerderungen.Utility
{
	/// <summary>
	/// Kondition eines Darlehens oder Zuschusses für einen Zeitraum.
	/// </summary>
	public class DarlehenZuschussKondition
	{
		private decimal prozentsatz = 0.0M;
		private Zeitlinie.Monat von;
		private Zeitlinie.Monat bis;
		private string bezeichnung = string.Empty;
		private decimal betrag = 0.0M;

		/// <summary>
		/// Initialisierung.
		/// </summary>
		/// <param name="prozentsatz">Prozentsatz</param>
		/// <param name="von">erster Monat</param>
		/// <param name="bis">letzter Monat</param>
		/// <param name="bezeichnung">Bezeichnung</param>
		public DarlehenZuschussKondition(decimal prozentsatz, Zeitlinie.Monat von, Zeitlinie.Monat bis, string bezeichnung)
		{
			this.prozentsatz = prozentsatz;
			this.von = von;
			this.bis = bis;
			this.bezeichnung = bezeichnung;
		}

		/// <summary>
		/// Initialisierung mit Betrag.
		/// </summary>
		public DarlehenZuschussKondition(decimal prozentsatz, Zeitlinie.Monat von, Zeitlinie.Monat bis, string bezeichnung, decimal betrag)
			: this(prozentsatz, von, bis, bezeichnung)
		{
			this.betrag = betrag;
		}

		/// <summary>
		/// Prozentsatz.
		/// </summary>
		public decimal Prozentsatz
		{
			get { return prozentsatz; }
		}

		/// <summary>
		/// Erster Monat.
		/// </summary>
		public Zeitlinie.Monat Von
		{
			get { return von; }
		}

		/// <summary>
		/// Letzter Monat.
		/// </summary>
		public Zeitlinie.Monat Bis
		{
			get { return bis; }
		}

		/// <summary>
		/// Bezeichnung.
		/// </summary>
		public string Bezeichnung
		{
			get { return bezeichnung; }
		}

		/// <summary>
		/// Betrag.
		/// </summary>
		public decimal Betrag
		{
			get { return betrag; }
		}
	}
}
