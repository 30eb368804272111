/*
 * Holds one loan row read by Adam: its id, template id, name and loan amount, all fixed at
 * construction.
 */
using System;


namespace BriraFen.Wohnbau.ConvertTarife.Bll
{
	class Bauspardarlehen
	{

		private Guid id = Guid.Empty;
		private Guid idTarifVorlage = Guid.Empty;
		private string name = "";
		private decimal darlehen = 0.0M;
		private Guid idBausparkasse = Guid.Empty;
		private string text = "";

		public Bauspardarlehen(Guid id, Guid idTarifVorlage, string name, decimal darlehen)
		{
			this.id = id;
			this.idTarifVorlage = idTarifVorlage;
			this.name = name;
			this.darlehen = darlehen;
		}

		public Guid Id
		{
			get { return id; }
		}
		public Guid IdTarifVorlage
		{
			get { return idTarifVorlage; }
		}
		public string Name
		{
			get { return name; }
		}

		public decimal Darlehen
		{
			get { return darlehen; }
		}

		/// <summary>
		/// The only settable property; the shown Adam code neither sets nor reads it.
		/// </summary>
		public Guid IdBausparkasse
		{
			get { return idBausparkasse; }
			set { idBausparkasse = value; }
		}

		/// <summary>
		/// Not assigned by the constructor, so it stays the empty string.
		/// </summary>
		public string Text
		{
			get { return text; }
		}
	}
}
