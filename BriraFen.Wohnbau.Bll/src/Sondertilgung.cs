using System;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Zusammenfassende Beschreibung für Sondertilgung.
	///     GetAbzinsungsfaktor():  Berechnet für den Tilgungsbetrag der Sondertilgung den Zinsfaktor,
	///                             und kann verwendet werden, um den tatsächlichen Tilgungsbetrag der Sondertilgung,
	///                             der sich am Datum des Kredites minimiert (weil er erst in der Zukunft einbezahlt wird),
	///                             zu berechnen. Die Formel verwendet ein Jahr mit 360 Tagen.
	///     GetAbgezinsterBetrag(): Berechnet den abgezinsten Sondertilgungsbetrag für den Tilgungsplan
	/// </summary>
	public class Sondertilgung : DomainObject
	{
		private decimal abgezinsterBetrag;
		private DateTime datum = DateTime.MinValue;
		private Guid idKredit;

		private Kredit kredit;

		public Guid IdKredit
		{
			get 
			{
				this.idKredit = (Guid)this.kredit.Id;
				return this.idKredit;
			}
		}

		[Cloneable]
		public Kredit Kredit
		{
			get
			{
				if (kredit == null)
					throw new NullReferenceException("Sondertilgung.Kredit ist nicht initialisiert!");
				return this.kredit;
			}
			set{ kredit = value;}
		}

		/// <summary>
		/// Liefert das Datum der Sondertilgung
		/// </summary>
		public DateTime Datum
		{
			get
			{
				if (this.datum == DateTime.MinValue)
					this.datum = DateTime.Today;
				return this.datum;
			}
			set { this.datum = value; }
		}

		/// <summary>
		/// Liefert die Bezeichnung der Sondertilgung
		/// </summary>
		public string Bezeichnung { get; set; }


		/// <summary>
		/// Liefert den Betrag der Sondertilgung
		/// </summary>
		public decimal Betrag { get; set; }

		/// <summary>
		/// Liefert den abgezinsten Betrag der Sondertilgung bezogen auf das Datum der Beratung.
		/// </summary>
		public decimal AbgezinsterBetrag
		{
			get
			{
				this.abgezinsterBetrag = this.GetAbgezinsterBetrag();
				return this.abgezinsterBetrag;
			}
			set{this.abgezinsterBetrag = value;}
		}

		/// <summary>
		/// Kopiert die Sondertilgungsdaten in ein anderes Objekt vom Typ Sondertilgung
		/// </summary>
		/// <param name="target">Sondertilgung</param>
		public void CopyTo(Sondertilgung target)
		{
			target.Bezeichnung = this.Bezeichnung;
			target.Betrag = this.Betrag;
			target.datum = this.datum;
		}
		/// <summary>
		/// Berechnet den abgezinsten Betrag der Sondertilgung bezogen auf das Datum der Beratung.
		/// </summary>
		/// <returns></returns>
		public decimal GetAbgezinsterBetrag()
		{
			decimal dReturn = 0;
			dReturn = this.Betrag * this.GetAbzinsungsfaktor();
			return dReturn;
		}

		/// <summary>
		///     Berechnung des Zinsfaktors; 
		///     Methode: Anzahl der Tage zwischen Sondertilgung und Beratung geteilt durch 360 Tage als Exponent.
		/// </summary>
		public decimal GetAbzinsungsfaktor()
		{
			decimal dReturn = 0;
			decimal dPotenzexponent = 0;
			decimal tageFraction = 0;
			double tageFractionJahrBase;
			double var_Zinssatz = 0;
			double var_Potenzexponent = 0;
			
			var_Zinssatz = 1 + (Convert.ToDouble(this.kredit.Zinssatz)/100);	// 2-> beträgt z.B. 2,04%

			tageFraction = this.GetAnzahlTage(this.Datum, this.Kredit.Beratung.Datum );
			dPotenzexponent = tageFraction / 360;
			
			var_Potenzexponent = Convert.ToDouble(dPotenzexponent);

			tageFractionJahrBase = Math.Pow(var_Zinssatz, var_Potenzexponent);

			dReturn = 1 / Convert.ToDecimal(tageFractionJahrBase);

			return dReturn;
		}

		/// <summary>
		/// Ermittelt die Anzahl der Tage zwischen zwei Datumswerten (als Absolutwert) und liefert sie als Integer zurück.
		/// </summary>
		/// <param name="datumSondertilgung">this.Datum</param>
		/// <param name="datumBeratung">this.Kredit.Beratung.Datum</param>
		/// <returns></returns>
		public int GetAnzahlTage(DateTime datumSondertilgung, DateTime datumBeratung)
		{
			int iReturn = 0;
			TimeSpan diff30;
			diff30 = new TimeSpan();
			diff30 = datumSondertilgung.Subtract(datumBeratung);
			iReturn = Math.Abs(diff30.Days);
			return iReturn;
		}
	}
}
