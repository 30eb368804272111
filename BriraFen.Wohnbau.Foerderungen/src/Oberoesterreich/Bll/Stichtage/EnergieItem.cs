/*
 * Read-only record of one energy surcharge option: Id is the key the EnergieCollection indexer
 * matches, Betrag is the amount, Bezeichnung is the display text and Haus is the house-type label.
 */
namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage
{
	/// <summary>
	/// Summary description for EnergieItem.
	/// </summary>
	public class EnergieItem
	{
		private int id = 0;
		private decimal betrag = 0.0M;
		private string bezeichnung = string.Empty;
		private string haus = string.Empty;

		public EnergieItem(int id, decimal betrag, string bezeichnung, string haus)
		{
			this.id = id;
			this.betrag = betrag;
			this.bezeichnung = bezeichnung;
			this.haus = haus;
		}

		public int Id
		{
			get
			{
				return this.id;
			}
		}

		public decimal Betrag
		{
			get
			{
				return this.betrag;
			}
		}

		public string Bezeichnung
		{
			get
			{
				return this.bezeichnung;
			}
		}

		public string Haus
		{
			get
			{
				return this.haus;
			}
		}
	}
}
