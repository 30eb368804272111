/*
 * Holds the cost items of one Beratung and one KostenTyp, either absolute amounts or percentages.
 * Create assigns both to every new item and refuses percentage items unless allowed. ValueAbsolut
 * and ValueProzent sum the two kinds separately. KostenTyp must be set before Create is called,
 * since its getter throws while it is null.
 */
using System;
using System.Collections.Generic;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;

namespace BriraFen.Wohnbau.Bll.Collections
{
	public class KostenItemCollection : DomainObjectCollection
	{
		private bool canProzent;
		private KostenTyp kostenTyp;
		private Beratung beratung;

		public KostenItemCollection(Beratung b)
		{
			// The setter accepts null; only reading Beratung later throws.
			this.Beratung = b;
		}

		public Beratung Beratung
		{
			get
			{
				if (beratung == null)
				{
					throw new NullReferenceException("KostenItemCollection.Beratung nicht initialisiert.");
				}
				else
				{
					return beratung;
				}
			}
			set
			{
				this.beratung = value;
			}
		}

		internal KostenTyp KostenTyp
		{
			get
			{
				if (kostenTyp == null)
				{
					throw new NullReferenceException ("KosteItemCollection.KostenTyp nicht initialisiert");
				}
				else
				{
					return this.kostenTyp;
				}
			}
			set{kostenTyp = value;}
		}

		public bool CanProzent{get{return this.canProzent;} set{this.canProzent = value;}}

		public decimal ValueAbsolut
		{
			get
			{
				decimal val = new decimal ();
				foreach (object obj in this)
				{
					// The exact type must match, so instances of subclasses of KostenItemAbsolut
					// are not counted.
					if (obj.GetType().Equals(typeof(KostenItemAbsolut)))
					{
						KostenItemAbsolut kia  = obj as KostenItemAbsolut;
						val += kia.Value;
					}
				}
				return val;
			}
		}

		public decimal ValueProzent
		{
			get
			{
				decimal val = new decimal ();
				foreach (object obj in this)
				{
					// The exact type must match here as well; an empty collection gives 0.
					if (obj.GetType().Equals(typeof(KostenItemProzent)))
					{
						KostenItemProzent kia  = obj as KostenItemProzent;
						val += kia.Value;
					}
				}
				return val;
			}
		}

		public void Remove()
		{
			// The foreach casts every member to IKostenItem, and anything that is not a
			// KostenItemProzent takes the absolute branch.
			foreach (IKostenItem kia in this)
			{
				if (kia is KostenItemProzent)
				{
					(kia as KostenItemProzent).Remove();
				}
				else
				{
					(kia as KostenItemAbsolut).Remove();
				}
			}
		}

		public KostenItemAbsolut CreateAbsolut()
		{
			return Create(typeof(KostenItemAbsolut)) as KostenItemAbsolut;
		}

		public KostenItemProzent CreateProzent()
		{
			return Create(typeof(KostenItemProzent)) as KostenItemProzent;
		}

		public override DomainObject Create(Type type)
		{
			KostenItem ki = null;
			
			// A percentage item is refused only when the CanProzent flag is false and
			// KostenTyp.CanProzent also rejects the type, so either one permits it. Because of
			// short-circuit evaluation, the KostenTyp property is read only once the first two
			// conditions hold.
			if (!this.CanProzent && typeof(KostenItemProzent).IsAssignableFrom(type) && !KostenTyp.CanProzent(this.KostenTyp))
			{
				throw new ArgumentException ("KostenItemProzent darf nicht erstellt werden.");
			}

			ki  = base.Create(type) as KostenItem;

			ki.KostenTyp = this.KostenTyp;
			// Every created item gets the collection's KostenTyp and Beratung, so both getters
			// must succeed here or creation throws.
			ki.Beratung = this.Beratung;
			return ki;
		}

		public override void Add(DomainObject obj)
		{
			KostenItem ki = null;
			ki = obj as KostenItem;
			base.Add (ki);
			ki.Beratung = this.Beratung;
		}
	}
}
