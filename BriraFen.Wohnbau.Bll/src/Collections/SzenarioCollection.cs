/*
 * Holds the Szenario objects of one Beratung. Create(Type) always throws, so new ones come from
 * CreateSzenario, which sets a placeholder name, this collection's Beratung and a fresh Items
 * collection. Add also overwrites the Beratung of each added object, and Remove calls Remove on
 * every member.
 */
using System;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll.Collections
{
	public class SzenarioCollection : DomainObjectCollection
	{
        public SzenarioCollection( Beratung b )
		{
			this.beratung = b;
		}

		#region overrides
		public override DomainObject Create(Type type)
		{
			throw new NotImplementedException("Ein Szenario kann nur über die Methode SzenarioCollection.Create( Beratung beratung ) erstellt werden!");
		}
		#endregion

		#region public methods
		public Szenario CreateSzenario()
		{
			Szenario szenario = null;
			szenario = base.Create( typeof(Szenario) ) as Szenario;
			szenario.Name = "<neues Szenario>";
			szenario.Beratung = this.Beratung;
			// Each Szenario gets its own Items collection, constructed with that Szenario itself.
			szenario.Items = new Szenario.Item.Collection(szenario);
			return szenario;
		}
		#endregion

		#region internal methods
		internal void Remove()
		{
			foreach ( DomainObject o in this )
			{
				o.Remove();
			}
		}        
		#endregion

        #region overrides
        public override void Add(DomainObject obj)
		{
			Szenario s = null;
			s = obj as Szenario;
			// Beratung is set after base.Add, so an unset Beratung throws only once the object is
			// already stored.
			base.Add(s);		
			s.Beratung = this.Beratung;
		}
		#endregion

		#region public properties
		public Beratung Beratung
		{
			get
			{
				if ( this.beratung == null )
					throw new Exception("Szenario: Beratung ist nicht initialisiert!");
				return beratung;
			}
			set{ beratung = value; }
		}
		#endregion     

		#region members
		private Beratung beratung;
		#endregion
	}
}
