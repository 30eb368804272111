/*
 * Holds one tariff template row as read by Adam.GetTarifVorlage, with the constructor arguments in
 * column order 0 to 6. Adam uses only Id, Bausparkasse and Text, and copies the last two onto the
 * loan.
 */
using System;


namespace BriraFen.Wohnbau.ConvertTarife.Bll
{
	class TarifVorlage
	{
		private int laufzeit;
		private int ordinal;
		private Guid id = Guid.Empty;
		private string bausparkasse = string.Empty;
		private string name = "";
		private decimal darlehen = 0.0M;
		private string text = "";

		public TarifVorlage(Guid id, string bausparkasse, string name, decimal darlehen, int laufzeit, string text, int ordinal)
		{
			this.id = id;
			this.bausparkasse = bausparkasse;
			this.name = name;
			this.darlehen = darlehen;
			this.laufzeit = laufzeit;
			this.text = text;
			this.ordinal = ordinal;
		}

		public Guid Id
		{
			get { return id; }
		}

		public string Bausparkasse
		{
			get { return bausparkasse; }
		}

		public string Name
		{
			get { return name; }
		}
		/// <summary>
		/// Filled from column 3 through Convert.ToDecimal, so a database null there throws before
		/// this object exists.
		/// </summary>
		public decimal Darlehen
		{
			get { return darlehen; }
		}

		public int Laufzeit
		{
			get { return laufzeit; }
		}

		public string Text
		{
			get { return text; }
		}

		public int Ordinal
		{
			get { return ordinal; }
		}

	}
}
