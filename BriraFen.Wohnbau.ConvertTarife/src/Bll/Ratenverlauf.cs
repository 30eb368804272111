/*
 * Holds one instalment entry: an id, the owning loan id, a month count and a rate, all read-only
 * after construction. Adam writes these same values through SQL parameters without creating this
 * class.
 */
using System;


namespace BriraFen.Wohnbau.ConvertTarife.Bll
{
	class Ratenverlauf
	{
		private int monate;
		private Guid id = Guid.Empty;
		private Guid idBauspardarlehen = Guid.Empty;
		private decimal rate = 0.0M;

		public Ratenverlauf(Guid id, Guid idBauspardarlehen, int monate, decimal rate)
		{
			this.id = id;
			this.idBauspardarlehen = idBauspardarlehen;
			this.monate = monate;
			this.rate = rate;
		}

		public Guid Id
		{
			get { return id; }
		}

		public Guid IdBauspardarlehen
		{
			get { return idBauspardarlehen; }
		}

		public int Monate
		{
			get { return monate; }
		}

		public decimal Rate
		{
			get { return rate; }
		}
	}
}
