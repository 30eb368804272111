/*
 * Keeps the Sondertilgung items of one Kredit and writes that Kredit onto each item it adds,
 * creates or converts, so every item points back to its loan. ConvertTo swaps an item for a new
 * instance of another Sondertilgung type in the same slot. It copies the values across and marks
 * the old item removed. Two methods total Betrag and AbgezinsterBetrag over the items.
 */
using System;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll.Collections
{
	public class SondertilgungCollection : DomainObjectCollection
	{
		private Kredit kredit = null;
		
		#region Constructors
		static SondertilgungCollection() {}

		/// <summary>
		/// constructor
		/// </summary>
		public SondertilgungCollection(Kredit k)
		{
			kredit = k;
		}
		#endregion Constructors
		#region Properties
		public Kredit	Kredit
		{
			get 
			{
				// Reading the Kredit property before it is set throws, so Create fails on a
				// collection built with a null Kredit. Add reads the field directly and passes the
				// null on.
				if (kredit == null)
				{
					throw new Exception("SondertilgungCollection.Kredit ist nicht initialisiert!");
				}
				return kredit;
			}
			set 
			{
				kredit = value;
			}
		}
		#endregion Properties

		public Sondertilgung this[Key key]
		{
			get
			{
				return base[key] as Sondertilgung;
			}
		}
		public Sondertilgung this[int index] 
		{
			get { return base[index] as Sondertilgung; }
			set { base[index] = value; }
		}
		
		#region Methods
		public override void Add(DomainObject obj)
		{
			Sondertilgung s = null;
			s = obj as Sondertilgung;
			base.Add(s);
			s.Kredit = kredit;
		}

		/// <summary>
		/// Returns s unchanged when it already has the requested type. Otherwise it returns the
		/// replacement now held at s's old index.
		/// </summary>
		public Sondertilgung ConvertTo(Sondertilgung s, Type type)
		{
			Sondertilgung st = null;
			int position = 0;

			if (s.GetType() == type)
			{ // nothing to do ...
				st = s;
			}
			else
			{
				// das neue Object instanziieren ...
				st = base.ObjectFactory.CreateObject(type) as Sondertilgung;
				// ... den Kredit dem neuen Objekt zuweisen ...
				st.Kredit = kredit;
				// ... und alle Property-Werte kopieren ...
				s.CopyTo(st);
				// nun eliminieren wir die Sondertilgung ...
				// die alte Position finden ...
				position = base.IndexOf(s);
				// If s is not in this collection, the call throws NotSupportedException and the
				// collection is left unchanged.
				if (position == -1)
				{
					throw new NotSupportedException("Es kann kein SondertilgungObjekt kopiert werden, das nicht in der Liste angemeldet ist!");
				}
				else
				{
					// The old item is flagged with Remove before its slot is overwritten through
					// the typed indexer setter.
					s.Remove(); // und anschließend auf remove setzen...
					// .. und das neue object dem Slot zuweisen
					this[position] = st;
				}
			}

			return st;
		}

		public override DomainObject Create(System.Type type)
		{
			Sondertilgung s = null;
			s = base.Create(type) as Sondertilgung;
			s.Kredit = this.Kredit;
			return s;
		}
		/// <summary>
		/// Both sums start at 0, so an empty collection yields 0.
		/// </summary>
		public decimal GetSummeAbgezinsteBetraege()
		{
			decimal result = 0;
			foreach (Sondertilgung s in this)
			{
				result += s.AbgezinsterBetrag;
			}
			return result;
		}
		public decimal GetSummeSondertilgungen()
		{
			decimal result = 0;
			foreach (Sondertilgung s in this)
			{
				result += s.Betrag;
			}
			return result;
		}
		#endregion Methods
	}
}
