using System.Collections;

namespace BriraFen.Wohnbau.Foerderungen.Utility
{
	/// <summary>
	/// Liste von Konditionen (DarlehenZuschussKondition).
	/// </summary>
	public class Konditionen : IEnumerable
	{
		private ArrayList list = new ArrayList();

		/// <summary>
		/// Liste der Konditionen.
		/// </summary>
		public ArrayList List
		{
			get { return list; }
		}

		/// <summary>
		/// Fügt eine Kondition hinzu.
		/// </summary>
		public void Add(DarlehenZuschussKondition kondition)
		{
			list.Add(kondition);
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
