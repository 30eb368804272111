/*
 * Read-only subsidy-rate entry: Id is matched by the ZuschusssatzCollection indexer, Betrag is its
 * amount and Bezeichnung is its display text.
 */
namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage
{
	/// <summary>
	/// Summary description for ZuschusssatzItem.
	/// </summary>
	public class ZuschusssatzItem
	{
		private int id = 0;
		private decimal betrag = 0.0M;
		private string bezeichnung = string.Empty;

		public ZuschusssatzItem(int id, decimal betrag, string bezeichnung)
		{
			this.id = id;
			this.betrag = betrag;
			this.bezeichnung = bezeichnung;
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
	}
}
