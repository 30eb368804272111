using System;

namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Zusammenfassung für Kaufpreis.
	/// </summary>
	public class Kaufpreis
	{
		#region private members

		private Kaufnebenkosten kaufnebenkosten = new Kaufnebenkosten();

		#endregion

		#region constructors

		public Kaufpreis()
		{
		}

		#endregion

		#region public properties

		/// <summary>
		/// Gibt die Summe der Kostenitems zurück.
		/// </summary>
		public decimal Value
		{
			get
			{
				decimal value = 0.0M;

				value = this.Betrag + this.Kaufnebenkosten.Value;

				return value;
			}
		}

		/// <summary>
		/// Der Kaufpreis
		/// </summary>
		public decimal Betrag
		{
			get
			{
				return this.kaufnebenkosten.Beratung.Kaufpreis;
			}		
		}

		/// <summary>
		/// Gibt die Kaufnebenkosten des Kaufpreises zurück.
		/// </summary>
		public Kaufnebenkosten Kaufnebenkosten
		{
			get
			{
				if (this.kaufnebenkosten == null)
				{
					throw new NullReferenceException("Kaufpreis.Kaufnebenkosten nicht initialisiert.");
				}

				return this.kaufnebenkosten;
			}
		}
		#endregion
	}
}
