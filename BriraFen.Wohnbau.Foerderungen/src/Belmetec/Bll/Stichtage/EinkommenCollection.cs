using System;
using System.Collections;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Stichtage
{
	/// <summary>
	/// Stellt die Einkommensgrenzen für 1122/2000 bereit.
	/// </summary>
	public class EinkommenCollection : IEnumerable
	{
		private ArrayList list = new ArrayList();
		private decimal erhoehung = 0.0M;

		/// <summary>
		/// Initialisiert eine neue Instanz von EinkommenCollection.
		/// <param name="erhoehung">Die Erhöhung der Einkommensgrenzen für 5 Familienmitglieder und mehr.</param>
		/// </summary>
		public EinkommenCollection(decimal erhoehung)
		{
			this.erhoehung = erhoehung;
		}

		/// <summary>
		/// Liste der Einkommensitems.
		/// </summary>
		private ArrayList List
		{
			get {return this.list;}
		}

		/// <summary>
		/// Erhöhung der Einkommensgrenzen für mehr als 4 Personen.
		/// </summary>
		private decimal Erhoehung
		{
			get {return this.erhoehung;}
		}

		/// <summary>
		/// Indizierter Zugriff auf ein Item.
		/// Ist das entsprechende Item nicht vorhanden, so wird ein neues mit den erhöhten
		/// Einkommensgrenzen erzeugt und zurückgegeben. Achtung: solche Items sind nur temporär und
		/// werden nicht automatisch aufgenommen, falls nicht Add aufgerufen wird.
		/// </summary>
		public EinkommenItem this[int personen]
		{
			get
			{
				EinkommenItem item = null;
				foreach (EinkommenItem hItem in this)
				{
					if (hItem.Personen == personen)
					{
						item = hItem;
						break;
					}
				}
				
				if (item == null)
				{
					EinkommenItem newItem = null;
					
					item = this.LastItem;
					
					if (item == null)
						throw new NullReferenceException(String.Format("Es wurde keine entsprechendes Einkommenitem zur Personenzahl {0} gefunden!", personen));

					int dif = personen - item.Personen;
					
					decimal darlehenAz = item.DarlehenAz + (dif * this.erhoehung);
					decimal darlehen = item.Darlehen + (dif * this.erhoehung);
					
					newItem = new EinkommenItem(personen, darlehenAz, darlehen);
					item = newItem;
				}
				
				return item;
			}
		}

		/// <summary>
		/// Das letzte Item.
		/// </summary>
		public EinkommenItem LastItem
		{
			get
			{
				EinkommenItem item = null;
				if (this.List.Count > 0)
					item = this.List[this.List.Count-1] as EinkommenItem;
				return item;
			}
		}

		/// <summary>
		/// Ein Einkommenitem hinzufügen.
		/// <param name="item">Das hinzuzufügende Item.</param>
		/// </summary>
		public void Add(EinkommenItem item)
		{
			this.List.Add(item);
		}

		#region IEnumerable-Mitglieder

		/// <summary>
		/// Rückgabe des Enumerators zur Traversierung der Items.
		/// </summary>
		public IEnumerator GetEnumerator ()
		{
			return this.List.GetEnumerator();
		}

		#endregion
	}
}
