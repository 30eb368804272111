/*
 * Holds the Eigenleistung items of one Beratung and assigns that Beratung to every item it creates
 * or adds. It also derives a total amount and that total as a percentage of the Beratung's
 * Baukosten. Create and Add rely on the Beratung set by the constructor, while Summe and Prozent
 * only read the items.
 */
using System;
using System.Collections.Generic;

namespace BriraFen.Wohnbau.Bll.Collections
{
	public class EigenleistungCollection : BriraFen.Wohnbau.Core.Bll.DomainObjectCollection
	{
		private Beratung beratung;

		public EigenleistungCollection(Beratung b)
		{
			this.beratung = b;
		}

		public override Core.Bll.DomainObject Create(Type type)
		{
			// The type argument is ignored, so this override always creates an Eigenleistung.
			Eigenleistung el = base.Create(typeof(Eigenleistung)) as Eigenleistung;
			el.Beratung = this.beratung;
			return el;
		}


		public Eigenleistung Create()
		{
			Eigenleistung el = base.Create(typeof(Eigenleistung)) as Eigenleistung;
			el.Beratung = this.beratung;
			return el;
		}


		internal void Remove()
		{
			foreach (Eigenleistung el in this)
			{
				el.Remove();
			}
		}


		public override void Add(Core.Bll.DomainObject obj)
		{
			Eigenleistung el = null;
			el = obj as Eigenleistung;
			base.Add (el);
			// The Beratung property throws when no Beratung is set, and by then the item is
			// already in the collection.
			el.Beratung = this.Beratung;
		}


		public Beratung Beratung
		{
			get
			{
				if(beratung == null)
				{
                    throw new Exception("EigenleistungCollection.Beratung ist nicht initialisiert!");
				}
				else
				{
					return beratung;
				}
				
			}
			set{beratung = value;}
		}


		public Eigenleistung this [BriraFen.Wohnbau.Core.Bll.Key key]
		{
			get{return base[key] as Eigenleistung;}
		}
	
		
		public Eigenleistung this[int index]
		{
			get{return base[index] as Eigenleistung;}
		}
		
		public decimal Summe
		{
			get
			{
				decimal betrag = new decimal(0);
				// An empty collection sums to 0.
				foreach(Eigenleistung el in this)
				{
					betrag += el.Betrag;
				}
				return betrag;
			}
		}

		public int Prozent
		{
			get
			{
				decimal perc = new decimal(0);
				if(this.Beratung.Projektkosten.Baukosten.Value != 0)
				{
					// Example: Summe 20000 and Baukosten 250000 give 8. Convert.ToInt32 rounds
					// half to even, so 8.5 becomes 8. Baukosten of 0 skip the division and give 0.
					perc = (this.Summe / this.Beratung.Projektkosten.Baukosten.Value) * 100;
				}
				return Convert.ToInt32(perc);
			}
		}
	}
}
