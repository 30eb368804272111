/*
 * Read-only row of the Wohnbeihilfe lookup table, holding a household size, inclusive annual
 * income bounds and the maximum expense for that band. Its values are set only through the
 * constructor. WohnbeihilfeAufwand_1 creates these rows and matches against them.
 */
namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage
{
	/// <summary>
	/// Beinhaltet max. Aufwand und Untergrenze bzw. Obergrenze für Einkommensintervall für eine best. Personengroesse
	/// </summary>
	public class WohnbeihilfeItem
	{
		private int personen;
		private decimal untergrenze = 0.0M;
		private decimal obergrenze = 0.0M;
		private decimal maxAufwand = 0.0M;

		public WohnbeihilfeItem(int personen, decimal untergrenze, decimal obergrenze, decimal maxAufwand)
		{
			this.personen = personen;
			this.untergrenze = untergrenze;
			this.obergrenze = obergrenze;
			this.maxAufwand = maxAufwand;
		}

		public int Personen {get {return this.personen;}}
		public decimal Untergrenze {get {return this.untergrenze;}}
		public decimal Obergrenze {get {return this.obergrenze;}}
		public decimal MaxAufwand {get {return this.maxAufwand;}}
	}
}
