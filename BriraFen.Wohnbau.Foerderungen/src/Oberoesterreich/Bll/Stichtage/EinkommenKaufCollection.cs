/*
 * Income table of 37000 and 51000 that keeps the inherited step of 4000 and answers yes or no
 * instead of giving a Prozent tier.
 */
using System.Collections;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage
{
	public class EinkommenKaufCollection : EinkommenItemCollection
	{
		private ArrayList richtwerte = null;

		public EinkommenKaufCollection()
		{
		
		}

		protected override ArrayList Richtwerte
		{
			get
			{
				if (this.richtwerte == null)
				{
					richtwerte = new ArrayList();

					richtwerte.Add(new EinkommenGrenzeItem(1, 37000M));
					richtwerte.Add(new EinkommenGrenzeItem(2,51000M));
				}

				return this.richtwerte;
			}
		}

		/// <summary>
		/// True when Einkommen is at or below the limit. Three persons get 51000 + 4000 = 55000, so
		/// an income of 55000 still qualifies.
		/// </summary>
		public bool GetsFoerderung()
		{
			decimal einkommengrenze = 0.0M;

			einkommengrenze = this.GetEinkommenForPersonen(this.Personen);

			if (this.Einkommen <= einkommengrenze)
			{
				return true;
			}
			else
			{
				return false;

			}
		}
	}
}
