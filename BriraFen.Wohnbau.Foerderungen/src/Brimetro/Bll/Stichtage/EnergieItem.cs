/*
 * Read-only record of one energy subsidy option: an id, a label, a base amount, an amount per
 * dwelling unit and a bonus. All of them are set once in the constructor and only read afterwards,
 * so a changed rate needs a new instance.
 */
namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage
{
	/// <summary>
	/// Energieförderung.
	/// </summary>
	public class EnergieItem
	{
		private int id;
		/// <summary>
		/// The empty default is overwritten by the constructor, so Bezeichnung returns whatever
		/// label was passed, null included.
		/// </summary>
		private string bezeichnung = string.Empty;
		private decimal grundFörderung = 0.0M;
		private decimal förderungProWohneinheit = 0.0M;
		private decimal bonus = 0.0M;
		
		/// <summary>
		/// Konstruktion.
		/// </summary>
		public EnergieItem(int id, string bezeichnung, decimal grundFörderung, decimal förderungProWohneinheit, decimal bonus)
		{
			// No checks here: negative or zero amounts are stored exactly as passed.
			this.id = id;
			this.bezeichnung = bezeichnung;
			this.grundFörderung = grundFörderung;
			this.förderungProWohneinheit = förderungProWohneinheit;
			this.bonus = bonus;
		}
	
		/// <summary>
		/// Id.
		/// </summary>
		public int Id
		{
			get { return id; }
		}

		/// <summary>
		/// Bezeichnung.
		/// </summary>
		public string Bezeichnung
		{
			get { return bezeichnung; }
		}

		/// <summary>
		/// FörderungProWohneinheit.
		/// </summary>
		public decimal FörderungProWohneinheit
		{
			get { return förderungProWohneinheit; }
		}

		/// <summary>
		/// GrundFörderung.
		/// </summary>
		public decimal GrundFörderung
		{
			get { return grundFörderung; }
		}

		/// <summary>
		/// Bonus.
		/// </summary>
		public decimal Bonus
		{
			get { return bonus; }
		}
	}
}
