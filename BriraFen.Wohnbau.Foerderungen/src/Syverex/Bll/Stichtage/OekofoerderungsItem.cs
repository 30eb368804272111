/*
 * Immutable id, label and amount record with the same shape as OekoItem; the values are set once
 * in the constructor and only read afterwards.
 */
namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage
{
	public class OekofoerderungsItem
	{
		private int id;
		private decimal betrag;
		private string bezeichnung = "";

		public OekofoerderungsItem(int id, string bezeichnung, decimal betrag)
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
