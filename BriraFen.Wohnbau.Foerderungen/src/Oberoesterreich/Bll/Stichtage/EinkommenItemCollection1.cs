/*
 * Variant of EinkommenItemCollection with higher limits: 37000 for one person, 55000 for two, and
 * 5000 for each further person or KinderAlimente unit. Four persons therefore get 65000.
 */
using System.Collections;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage
{
	/// <summary>
	/// Summary description for EinkommenItemCollection1.
	/// </summary>
	public class EinkommenItemCollection1 : EinkommenItemCollection
	{
		/// <summary>
		/// This field hides the base field, and because Richtwerte is virtual, the inherited lookup
		/// reads only this table.
		/// </summary>
		private ArrayList richtwerte = null;

		public EinkommenItemCollection1()
			:base()
		{

			
		}

		protected override decimal Erhoehung
		{
			get
			{
				return 5000M;
			}
		}

		protected override ArrayList Richtwerte
		{
			get
			{
				if (this.richtwerte == null)
				{
					richtwerte = new ArrayList();

					richtwerte.Add(new EinkommenGrenzeItem(1, 37000M));
					richtwerte.Add(new EinkommenGrenzeItem(2, 55000M));
				}

				return this.richtwerte;
			}
		}
	}
}
