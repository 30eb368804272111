/*
 * Immutable row pairing a household size with its income limit; EinkommenItemCollection and its
 * subclasses keep these in their Richtwerte tables and look a row up by Personen.
 */
namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage
{
	/// <summary>
	/// Summary description for EinkommenGrenzeItem.
	/// </summary>
	public class EinkommenGrenzeItem
	{
		private int personen = 0;
		private decimal einkommen = 0.0M;

		public EinkommenGrenzeItem(int personen, decimal einkommen)
		{
			this.personen = personen;
			this.einkommen = einkommen;
		}

		public int Personen
		{
			get
			{
				return this.personen;
			}
		}

		public decimal Einkommen
		{
			get
			{
				return this.einkommen;
			}
		}
	}
}
