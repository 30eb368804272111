/*
 * Holds income limits per household size in the order they were added and looks them up by person
 * count. An exact match on Personen is returned as stored. Otherwise a new item is derived from
 * the last added entry, plus betrag for each extra person.
 */
using System.Collections;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage
{
	/// <summary>
	/// Summenübersicht.
	/// </summary>
	public class EinkommenCollection : IEnumerable
	{
		/// <summary>
		/// List.
		/// </summary>
		private ArrayList list = new ArrayList();
		
		/// <summary>
		/// Betrag zu erhöhen.
		/// </summary>
		private decimal betrag = 0.0M;

		/// <summary>
		/// Konstruktion.
		/// </summary>
		public EinkommenCollection(decimal betrag)
		{
			// The step added per person beyond the last stored entry; with 0.0M, every larger
			// household gets the last entry's limit unchanged.
			this.betrag = betrag;
		}

		/// <summary>
		/// Item.
		/// </summary>
		public EinkommenGrenzeItem this[int personen]
		{
			get
			{
				EinkommenGrenzeItem returnItem =  null;
				EinkommenGrenzeItem lastItem = null;

				int diff = 0;


				foreach(EinkommenGrenzeItem item in this)
				{
					if(item.Personen == personen)
					{
						returnItem = item;
						break;
					}
				}

				if(returnItem == null)
				{
					// Treats the last added item as the highest size, so items must be added in
					// ascending order; on an empty list the index -1 throws.
					lastItem = list[list.Count - 1] as EinkommenGrenzeItem;

					diff = personen - lastItem.Personen;
					// Example with betrag 100, last item (4, 4600) and personen 6: diff is 2, so
					// the result is 4600 + 200 = 4800.
					returnItem = new EinkommenGrenzeItem(personen, lastItem.Einkommen + (diff * betrag));
				}

				return returnItem;
			}
		}


		/// <summary>
		/// Add.
		/// </summary>
		public void Add(EinkommenGrenzeItem item)
		{
			list.Add(item);
		}


		/// <summary>
		/// GetEnumerator.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return list.GetEnumerator();
		}
	}
}
