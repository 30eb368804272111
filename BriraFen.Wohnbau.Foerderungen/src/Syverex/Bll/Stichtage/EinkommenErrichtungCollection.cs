/*
 * Replaces the base income-limit table with its own and adds a yes/no check on top of it; the
 * inherited Prozent also reads this table, because Richtwerte is virtual.
 */
using System.Collections;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage
{
	public class EinkommenErrichtungCollection : BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage.EinkommenItemCollection
	{
		private ArrayList richtwerte;

		public EinkommenErrichtungCollection()
			: base()
		{}

		/// <summary>
		/// Built once on first read and then reused; three persons have no row and fall through to
		/// the base formula, 51000 + 4000 = 55000.
		/// </summary>
		protected override ArrayList Richtwerte
		{
			get
			{
				if(richtwerte == null)
				{
					richtwerte = new ArrayList();
					richtwerte.Add(new EinkommenGrenzeItem(1, 37000.0M));
					richtwerte.Add(new EinkommenGrenzeItem(2, 51000.0M));
				}
				return richtwerte;
			}
		}

		/// <summary>
		/// Income equal to the limit passes here, whereas Prozent needs it strictly below the
		/// limit.
		/// </summary>
		public bool GetsFoerderung()
		{
			bool retVal=false;
			decimal grenze = 0;

			grenze = GetEinkommenForPersonen(Personen);

			if(Einkommen <= grenze)
			{
				retVal = true;
			}
			return retVal;
		}
	}
}
