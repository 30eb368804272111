/*
 * Holds the Vorhaben of one Kunde. Create(Type) always throws, so Vorhaben are made through
 * Create(Bundesland), which sets this collection's Kunde and the given Bundesland. Add reassigns
 * the Kunde of each added object after storing it, and Remove calls Remove on each member.
 */
using System;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll.Collections
{
	public class VorhabenCollection : DomainObjectCollection
	{
		public VorhabenCollection( Kunde k )
		{
			this.kunde = k;
		}

		#region overrides
		public override DomainObject Create(Type type)
		{
			throw new NotImplementedException("Ein Vorhaben kann nur über die Methode VorhabenCollection.Create() erstellt werden!");
		}
		#endregion

		#region public methods
		public Vorhaben Create( Bundesland b )
		{
			Vorhaben v = base.Create( typeof(Vorhaben) ) as Vorhaben;
			v.Kunde = this.Kunde;
			v.Bundesland = b;
			return v;
		}
		#endregion

		#region internal methods
		internal void Remove()
		{
			foreach ( Vorhaben v in this )
			{
				v.Remove();
			}
		}
		#endregion

		#region overrides
		public override void Add(DomainObject obj)
		{
			Vorhaben v = null;
			v = obj as Vorhaben;
			base.Add(v);		
			v.Kunde = this.Kunde;
		}
		#endregion

		#region public properties
		/// <summary>
		/// Throws when no Kunde is set, so Create and Add throw instead of assigning a null Kunde;
		/// in Add the object has already been stored by then.
		/// </summary>
		public Kunde Kunde
		{
			get
			{
				if ( this.kunde == null )
					throw new Exception("VorhabenCollection: Kunde wurde nicht initialisiert!");
				return kunde;
			}
			set{ kunde = value; }
		}

		public Vorhaben this[ Key key ]
		{
			get{ return base[ key ] as Vorhaben; }
		}

		public Vorhaben this[ int index ]
		{
			get{ return base[ index ] as Vorhaben; }
		}
		#endregion

		#region members
		private Kunde kunde;
		#endregion
	}
}
