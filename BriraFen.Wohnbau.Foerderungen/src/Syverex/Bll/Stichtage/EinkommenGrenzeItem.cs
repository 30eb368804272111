/*
 * Immutable pair of household size and income limit, used as one row of the Richtwerte tables that
 * EinkommenItemCollection.GetEinkommenForPersonen searches.
 */
namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage
{
	public class EinkommenGrenzeItem
	{
		private int personen;
		private decimal einkommen=0;

		public EinkommenGrenzeItem(int personen, decimal einkommen)
		{
			this.personen = personen;
			this.einkommen = einkommen;
		}


		public int Personen
		{
			get{return personen;}
		}

		public decimal Einkommen
		{
			get{return einkommen;}
		}		
	}
}
