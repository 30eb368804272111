/*
 * Immutable record that pairs an id and label with two amounts, Zuschuss and Darlehen, both set
 * once in the constructor and exposed through read-only properties.
 */
namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage
{
	public class UmfassendeSanierungItem
	{
		private int id;
		private decimal zuschuss;
		private decimal darlehen;
		private string bezeichnung = "";

		public UmfassendeSanierungItem(int id, string bezeichnung, decimal zuschuss, decimal darlehen)
		{
			this.id = id;
			this.bezeichnung = bezeichnung;
			this.zuschuss = zuschuss;
			this.darlehen = darlehen;
		}

		public int Id
		{
			get{return id;}
		}

		public string Bezeichnung
		{
			get{return bezeichnung;}
		}

		public decimal Zuschuss
		{
			get{return zuschuss;}
		}

		public decimal Darlehen
		{
			get{return darlehen;}
		}
	}
}
