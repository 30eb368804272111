/*
 * Ordered list of ZuschusssatzItem entries that can be enumerated in insertion order, with an
 * indexer that searches by Id rather than by position.
 */
using System;
using System.Collections;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage
{
	/// <summary>
	/// Summary description for ZuschusssatzCollection.
	/// </summary>
	public class ZuschusssatzCollection : IEnumerable
	{
		private ArrayList list = new ArrayList();

		public ZuschusssatzCollection()
		{
		}

		public ArrayList List
		{
			get
			{
				return this.list;
			}
		}

		/// <summary>
		/// Scans the items in order and returns the first one whose Id matches, so a duplicate Id
		/// hides later entries. An unknown Id throws NullReferenceException. Any
		/// non-ZuschusssatzItem object placed in List breaks the cast during the scan.
		/// </summary>
		public ZuschusssatzItem this[int id]
		{
			get
			{
				ZuschusssatzItem foundItem = null;
				
				foreach(ZuschusssatzItem item in this)
				{
					if (item.Id == id)
					{
						foundItem = item;
						break;
					}
				}

				if (foundItem == null)
				{
					throw new NullReferenceException(string.Format("Kein ZuschusssatzItem mit Id {0} vorhanden!", id));
				}

				return foundItem;
			}
		}

		public void Add(ZuschusssatzItem item)
		{
			this.List.Add(item);
		}

		#region IEnumerable Members

		public IEnumerator GetEnumerator()
		{
			return this.List.GetEnumerator();
		}

		#endregion
	}
}
