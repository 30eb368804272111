using System;
using System.Collections;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Stichtage
{
	/// <summary>
	/// Stellt Nutzflächen- und Höchstbetragsgrenzen in Abhängigkeit der Personenzahl zur
	/// Verfügung für LLD III und IV.
	/// </summary>
	public class NutzflaecheCollection : IEnumerable
	{
		private ArrayList list = new ArrayList();
		
		/// <summary>
		/// Initialisiert eine neue Instanz von NutzflaecheCollection.
		/// </summary>
		public NutzflaecheCollection()
		{
		}

		/// <summary>
		/// Die Liste der NutzflaecheItems.
		/// </summary>
		private ArrayList List
		{
			get{return this.list;}
		}
			
		/// <summary>
		/// Rückgabe der höchstbetragsgrenze für die entsprechende Personenzahl.
		/// <param name="personen">Personenzahl</param>
		/// </summary>
		public decimal GetHoechstbetrag(int personen)
		{
			NutzflaechenItem item = null;
			
			foreach (NutzflaechenItem hItem in this)
			{
				if (hItem.Personen == personen)
				{
					item = hItem;
					break;
				}
			}
				
			if (item == null)
				item = this.LastItem;

			return item.Hoechstbetrag;
		}

		/// <summary>
		/// Rückgabe der Nutzflächengrenze für die entsprechende Personenzahl.
		/// <param name="personen">Personenzahl</param>
		/// </summary>
		public decimal GetNutzflaeche(int personen)
		{
			NutzflaechenItem item = null;
			
			foreach (NutzflaechenItem hItem in this)
			{
				if (hItem.Personen == personen)
				{
					item = hItem;
					break;
				}
			}
				
			if (item == null)
				item = this.LastItem;

			return item.Nutzflaeche;
		}

		/// <summary>
		/// Indizierter Zugriff auf die NutzflaechenItems.
		/// </summary>
		public NutzflaechenItem this[int i]
		{
			get{return this.List[i] as NutzflaechenItem;}
		}

		/// <summary>
		/// Zugriff auf das letzte NutzflaechenItem.
		/// </summary>
		public NutzflaechenItem LastItem
		{
			get
			{
				if (this.List.Count == 0)
					throw new NullReferenceException("Keine Nutzflächenitems angemeldet");
				
				return this[this.List.Count-1];
			}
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


		/// <summary>
		/// Hinzufügen eines NutzflaechenItems.
		/// <param name="item">Das hinzuzufügende Item.</param>
		/// </summary>
		public void Add(NutzflaechenItem item)
		{
			this.List.Add(item);
		}
	}
}
