/*
 * Immutable record of id, label and amount; the label starts as an empty string, but the
 * constructor always overwrites it with the argument.
 */
namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage
{
	public class OekoItem
	{
		private int id;
		private string bezeichnung = "";
		private decimal betrag = 0;

		public OekoItem(int id, string bezeichnung, decimal betrag)
		{
			this.id = id;
			this.bezeichnung = bezeichnung;
			this.betrag = betrag;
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
	}
}
