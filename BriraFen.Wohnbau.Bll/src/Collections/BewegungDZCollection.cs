/*
 * Holds the BewegungDZ items of one SonstigeDZ. The two create methods make absolute or percentage
 * items and link them to the owner, and Add links items put in directly. The Open methods load an
 * item by Guid through ObjectFactory, wrapping the Guid in a Key; they neither set SonstigeDZ nor
 * add the item here.
 */
using System;
using BriraFen.Wohnbau.Core.Bll;


namespace BriraFen.Wohnbau.Bll.Collections
{
	public class BewegungDZCollection:DomainObjectCollection
	{
		/// <summary>
		/// Assigns through the property setter. A null owner is accepted here, but any later read
		/// of SonstigeDZ throws.
		/// </summary>
		public BewegungDZCollection( SonstigeDZ s )
		{
			this.SonstigeDZ = s;
		}


		/// <summary>
		/// Always throws; use the typed create methods instead.
		/// </summary>
		public override DomainObject Create( Type type )
		{
			throw new NotImplementedException( "Ein BewegungDZ kann nur über die Methode BewegungDZCollection.Create( SonstigeDZ s ) erstellt werden!" );
		}

		public BewegungAbsolutDZ CreateBewegungDZAbsolut()
		{
			BewegungAbsolutDZ b = base.Create( typeof( BewegungAbsolutDZ ) ) as BewegungAbsolutDZ;
			b.SonstigeDZ = this.SonstigeDZ;
			return b;
		}


		public BewegungProzentDZ CreateBewegungDZProzent()
		{
			BewegungProzentDZ b = base.Create( typeof( BewegungProzentDZ ) ) as BewegungProzentDZ;
			b.SonstigeDZ = this.SonstigeDZ;
			return b;
		}

		public BewegungAbsolutDZ OpenBewegungDZAbsolut( Guid id )
		{
			return base.ObjectFactory.OpenObject( typeof( BewegungAbsolutDZ ), new Key( id ) ) as BewegungAbsolutDZ;
		}

		public BewegungProzentDZ OpenBewegungDZProzent( Guid id )
		{
			return base.ObjectFactory.OpenObject( typeof( BewegungProzentDZ ), new Key( id ) ) as BewegungProzentDZ;
		}


		internal void Remove()
		{
			foreach( BewegungDZ b in this )
			{
				b.Remove();
			}
		}

		/// <summary>
		/// The owner is set after base.Add, so this throws when no SonstigeDZ is set.
		/// </summary>
		public override void Add( DomainObject obj )
		{
			BewegungDZ b = null;
			b = obj as BewegungDZ;
			base.Add( b );
			b.SonstigeDZ = this.SonstigeDZ;
		}


		public SonstigeDZ SonstigeDZ
		{
			get
			{ 
				if( null == sonstigeDZ )
				{
					throw new Exception( "BewegungDZCollection: SonstigeDZ ist nicht initialisiert!" );
				}
				else
				{
					return sonstigeDZ;
				}
			}
			set
			{
				sonstigeDZ = value;
			}
		}


		public BewegungDZ this[Key key]
		{
			get 
			{ 
				return base[key] as BewegungDZ; 
			}
		}

		public BewegungDZ this[int index]
		{
			get 
			{ 
				return base[index] as BewegungDZ; 
			}
		}

		/// <summary>
		/// Returns the element at index 0, or null for an empty collection instead of throwing.
		/// </summary>
		public BewegungDZ FirstBewegungDZ
		{
			get 
			{
				if( this.Count > 0 )
				{
					return this[0];
				}
				else
				{
					return null;
				}
			}
		}

		private SonstigeDZ sonstigeDZ;
	}
}
