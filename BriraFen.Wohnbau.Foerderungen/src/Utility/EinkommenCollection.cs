using System.Collections;

namespace BriraFen.Wohnbau.Foerderungen.Utility
{
	/// <summary>
	/// Einkommensgrenzen nach Anzahl der Personen.
	/// </summary>
	public class EinkommenCollection : IEnumerable
	{
		private ArrayList list = new ArrayList();

		/// <summary>
		/// Erhöhung der Grenze je Person über dem letzten Eintrag.
		/// </summary>
		private decimal betrag = 0.0M;

		/// <summary>
		/// Initialisierung.
		/// </summary>
		/// <param name="betrag">Erhöhung je weiterer Person</param>
		public EinkommenCollection(decimal betrag)
		{
			this.betrag = betrag;
		}

		/// <summary>
		/// Grenze für die Anzahl der Personen; sonst vom letzten Eintrag um betrag je Person fortgeschrieben.
		/// </summary>
		public EinkommenItem this[int personen]
		{
			get
			{
				EinkommenItem lastItem = null;

				foreach (EinkommenItem item in list)
				{
					if (item.Personen == personen)
					{
						return item;
					}
				}

				lastItem = list[list.Count - 1] as EinkommenItem;

				return new EinkommenItem(personen, lastItem.Grenze + ((personen - lastItem.Personen) * betrag));
			}
		}

		/// <summary>
		/// Fügt eine Grenze hinzu.
		/// </summary>
		public void Add(EinkommenItem item)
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
