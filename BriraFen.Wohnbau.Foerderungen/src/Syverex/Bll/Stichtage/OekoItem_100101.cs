/*
 * Immutable record like OekoItem, with a Darlehen amount next to Betrag; all four values are fixed
 * by the constructor and exposed read-only.
 */
namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage
{
	public class OekoItem_100101
	{
		private int id;
		private decimal betrag;
		private decimal darlehen;
		private string bezeichnung = "";

		public OekoItem_100101(int id, string bezeichnung, decimal betrag, decimal darlehen)
		{
			this.id = id;
			this.bezeichnung = bezeichnung;
			this.betrag = betrag;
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

		public decimal Betrag
		{
			get{return betrag;}
		}

		public decimal Darlehen
		{
			get{return darlehen;}
		}
	}
}
