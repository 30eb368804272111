/*
 * Ordered list of EnergieItem entries that can be enumerated in insertion order and searched by Id
 * with a linear scan.
 */
using System;
using System.Collections;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage
{
	/// <summary>
	/// Summary description for EnergieCollection.
	/// </summary>
	public class EnergieCollection : IEnumerable
	{
		private ArrayList list = new ArrayList();

		public EnergieCollection()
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
		/// Returns the first item with a matching Id, so duplicate Ids shadow later entries. An Id
		/// that is not present throws NullReferenceException with a message. Entries added through
		/// List that are not EnergieItem fail the cast during the scan.
		/// </summary>
		public EnergieItem this[int id]
		{
			get
			{
				EnergieItem foundItem = null;
				
				foreach(EnergieItem item in this)
				{
					if (item.Id == id)
					{
						foundItem = item;
						break;
					}
				}

				if (foundItem == null)
				{
					throw new NullReferenceException(string.Format("Kein EnergieItem mit Id {0} vorhanden!", id));
				}

				return foundItem;
			}
		}

		public void Add(EnergieItem item)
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
