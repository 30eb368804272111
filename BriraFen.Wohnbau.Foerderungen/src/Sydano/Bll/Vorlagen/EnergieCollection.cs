/*
 * Stores EnergieItem entries in an untyped ArrayList and looks up a Punkt value by the pair of Id
 * and IdEkz.
 */
using System;
using System.Collections;

namespace BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Vorlagen
{
	public class EnergieCollection : IEnumerable
	{
		private ArrayList list = new ArrayList();

		public EnergieCollection()
		{
		}

		public ArrayList List
		{
			get	{return this.list;}
		}

		public IEnumerator GetEnumerator()
		{
			return this.List.GetEnumerator();
		}

		public void Add(EnergieItem item)
		{
			this.List.Add(item);
		}

		/// <summary>
		/// Returns the Punkt of the first item matching both keys; with no match or an empty
		/// collection, 0 is returned.
		/// </summary>
		public int GetPunktFromItem(Guid id, int idEkz)
		{
			int punkt = 0;
			
			foreach (EnergieItem item in this)
			{
				if ( (item.Id == id) && (item.IdEkz == idEkz))
				{
					punkt = item.Punkt;
					break;
				}
			}

			return punkt;
		}
	}
}
