/*
 * Holds one condition of a tariff template and turns a loan amount into an instalment rate.
 */
using System;


namespace BriraFen.Wohnbau.ConvertTarife.Bll
{
	class TarifKondition
	{
		private TarifVorlage tarifVorlage;
		private Guid id = Guid.Empty;
		private decimal faktor = 0.0M;
		private int laufzeit;
		private int ordinal;

		public TarifKondition(Guid id, TarifVorlage tarifVorlage, decimal faktor, int laufzeit, int ordinal)
		{
			this.id = id;
			this.tarifVorlage = tarifVorlage;
			this.faktor = faktor;
			this.laufzeit = laufzeit;
			this.ordinal = ordinal;

		}

		public Guid Id
		{
			get { return id; }
		}

		public TarifVorlage TarifVorlage
		{
			get { return tarifVorlage; }
		}

		public decimal Faktor
		{
			get { return faktor; }
		}

		public int Laufzeit
		{
			get { return laufzeit; }
		}

		public int Ordinal
		{
			get { return ordinal; }
		}

		/// <summary>
		/// Treats Faktor as per mille of the loan: 50000 with factor 6.5 gives 325. No rounding is
		/// applied, so the decimal keeps every digit of the division.
		/// </summary>
		public decimal GetRate(decimal darlehen)
		{
			decimal ret = 0.0M;
			ret = (darlehen * Faktor) / 1000;
			return ret;
		}
	}
}
