/*
 * Holds the Beratung objects of one Vorhaben. Create(Benutzer) sets both the Vorhaben and the
 * Benutzer link, and Add sets the Vorhaben on objects put in directly. The Vorhaben getter throws
 * while unset, and the indexers return null for an element that is not a Beratung.
 */
using System;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll.Collections
{
	public class BeratungCollection : DomainObjectCollection
	{
		public BeratungCollection( Vorhaben v )
		{
			this.vorhaben = v;
		}

		/// <summary>
		/// Always throws; use Create(Benutzer) instead.
		/// </summary>
		public override DomainObject Create( Type type )
		{
			throw new NotImplementedException( "Ein Vorhaben kann nur über die Methode BeratungCollection.Create( Benutzer user ) erstellt werden!" );
		}

		public Beratung Create( Benutzer user )
		{
			Beratung b = base.Create( typeof( Beratung ) ) as Beratung;
			b.Vorhaben = this.Vorhaben;
			b.Benutzer = user;
			return b;
		}


		internal void Remove()
		{
			foreach( Beratung b in this )
			{
				b.Remove();
			}
		}

		/// <summary>
		/// The Vorhaben is set after base.Add, so it throws if this collection has no Vorhaben.
		/// </summary>
		public override void Add( DomainObject obj )
		{
			Beratung b = null;

			b = obj as Beratung;
			base.Add( b );
			b.Vorhaben = this.Vorhaben;
		}

		public Vorhaben Vorhaben
		{
			get
			{
				if( null == vorhaben )
				{
					throw new Exception( "BeratungCollection: Vorhaben ist nicht initialisiert!" );
				}
				else
				{
					return vorhaben;
				}
			}
			set
			{
				vorhaben = value;
			}
		}

		public Beratung this[Key key]
		{
			get 
			{ 
				return base[key] as Beratung; 
			}
		}

		public Beratung this[int index]
		{
			get 
			{ 
				return base[index] as Beratung; 
			}
		}

		private Vorhaben vorhaben;
	}
}
