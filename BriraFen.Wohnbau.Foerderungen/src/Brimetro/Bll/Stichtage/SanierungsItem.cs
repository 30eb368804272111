/*
 * Read-only description of one renovation subsidy level: an id, a label, a threshold, a grant
 * percentage and a loan percentage. All of them are set once in the constructor.
 */
namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage
{
	/// <summary>
	/// Förderstufe der Sanierung.
	/// </summary>
	public class SanierungsItem
	{
		private int id;
		/// <summary>
		/// The constructor overwrites this default, so a null argument makes Foerderstufe return
		/// null.
		/// </summary>
		private string foerderstufe = string.Empty;
		private decimal grenze = 0.0M;
		/// <summary>
		/// No range check: values above 100 or below 0 are stored unchanged, for the grant and the
		/// loan alike.
		/// </summary>
		private decimal prozentZuschuss = 0.0M;
		private decimal prozentDarlehen = 0.0M;

		/// <summary>
		/// Konstruktion.
		/// </summary>
		public SanierungsItem(int id, string foerderstufe, decimal grenze, decimal prozentZuschuss, decimal prozentDarlehen)
		{
			this.id = id;
			this.foerderstufe = foerderstufe;
			this.grenze = grenze;
			this.prozentZuschuss = prozentZuschuss;
			this.prozentDarlehen = prozentDarlehen;
		}


		/// <summary>
		/// Id.
		/// </summary>
		public int Id
		{
			get { return id; }
		}

		/// <summary>
		/// Foerderstufe.
		/// </summary>
		public string Foerderstufe
		{
			get { return foerderstufe; }
		}

		/// <summary>
		/// Grenze.
		/// </summary>
		public decimal Grenze
		{
			get { return grenze; }
		}

		/// <summary>
		/// ProzentZuschuss.
		/// </summary>
		public decimal ProzentZuschuss
		{
			get { return prozentZuschuss; }
		}

		/// <summary>
		/// ProzentDarlehen.
		/// </summary>
		public decimal ProzentDarlehen
		{
			get { return prozentDarlehen; }
		}
	}
}
