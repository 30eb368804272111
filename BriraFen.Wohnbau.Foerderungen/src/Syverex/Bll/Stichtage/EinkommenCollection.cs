/*
 * Holds income limits per household size in the order they were added. For any size with no entry,
 * it answers by extrapolating from the last item at a fixed amount per person.
 */
using System.Collections;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage
{
	public class EinkommenCollection : IEnumerable
	{
		private ArrayList list = new ArrayList();
		private decimal betrag=0;

		public EinkommenCollection(decimal betrag)
			: base()
		{
			this.betrag = betrag;
		}

		/// <summary>
		/// Returns the item with the exact person count if there is one. Otherwise it builds a new
		/// item from the last one added: 5 persons with last (4, 67200) and 3920 give 67200 + 1 ×
		/// 3920 = 71120. On an empty list, list[-1] throws.
		/// </summary>
		public EinkommenGrenzeItem this[int personen]
		{
			get
			{
				EinkommenGrenzeItem retVal = null;
				EinkommenGrenzeItem last = null;
				int diff = 0;

				// Haben wir ein fertiges Item?
				foreach(EinkommenGrenzeItem item in this)
				{
					if(item.Personen == personen)
					{
						retVal = item;
						break;
					}
				}
				if(retVal == null)
				{
					last = list[list.Count - 1] as EinkommenGrenzeItem;
					diff = personen - last.Personen;
					retVal = new EinkommenGrenzeItem(personen, last.Einkommen + (diff * this.betrag));
				}
				return retVal;
			}
		}

		public void Add(EinkommenGrenzeItem item)
		{
			list.Add(item);	
		}

		#region IEnumerable Members

		public IEnumerator GetEnumerator()
		{
			return list.GetEnumerator();
		}

		#endregion
	}
}
