/*
 * Builds a tree of point-and-interval entries: each LekItem carries its own score and interval
 * text and holds a list of child LekItems, which enumerating the item walks in insertion order.
 */
using System.Collections;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen
{
	/// <summary>
	/// Summary description for LekItem.
	/// </summary>
	public class LekItem : IEnumerable
	{
		private int punkte;
		private string intervall = string.Empty;

		/// <summary>
		/// Child entries are kept untyped in this list, so anything added through the public List
		/// property, not only through Add, is returned by enumeration.
		/// </summary>
		ArrayList list = new ArrayList();

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="punkte"></param>
		/// <param name="intervall"></param>
		public LekItem(int punkte, string intervall)
		{
			this.punkte = punkte;
			this.intervall = intervall;
		}

		public LekItem()
		{
		}

		public int Punkte
		{
			get { return punkte; }
		}

		public string Intervall
		{
			get { return intervall; }
		}

		public ArrayList List
		{
			get { return list; }
		}

		public IEnumerator GetEnumerator()
		{
			return this.List.GetEnumerator();
		}

		public void Add(LekItem item)
		{
			this.List.Add(item);
		}


	}
}
