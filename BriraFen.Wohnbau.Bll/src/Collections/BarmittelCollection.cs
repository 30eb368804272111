/*
 * Holds the Barmittel of one Beratung and keeps each item's Beratung link set. Generic Create is
 * blocked: items are made through CreateBarmittel or CreateZwischenfinanzierung, and Add sets
 * Beratung on objects put in directly. The Changed event ignores a handler that is already
 * subscribed, and SetChanged fires the handlers one by one. The read-only properties sum Value and
 * Projektkosten and list Zwischenfinanzierungen by type as printable items.
 */
using System;
using System.Collections;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;

namespace BriraFen.Wohnbau.Bll.Collections
{
	public class BarmittelCollection: DomainObjectCollection
	{
		#region public interface
		
		public BarmittelCollection( Beratung b )
		{
			this.beratung = b;
		}

		/// <summary>
		/// Always throws; the typed create methods below call base.Create directly instead.
		/// </summary>
		public override DomainObject Create( Type type )
		{
			throw new NotImplementedException( "Ein Barmittel kann nur über die Methode BarmittelCollection.Create( Beratung beratung ) erstellt werden!" );
		}

		public Barmittel CreateBarmittel()
		{
			Barmittel b =  base.Create( typeof( Barmittel ) ) as Barmittel;
			b.Beratung = this.Beratung;
			return b;
		}

		/// <summary>
		/// Takes the Mandant from this collection's Beratung, so it throws if no Beratung is set.
		/// </summary>
		public Zwischenfinanzierung CreateZwischenfinanzierung()
		{
			Zwischenfinanzierung zf = base.Create( typeof( Zwischenfinanzierung ) ) as Zwischenfinanzierung;
			zf.Mandant = this.Beratung.Benutzer.Mandant;
			return zf;
		}

		internal void Remove()
		{
			foreach( DomainObject dob in this )
			{
				dob.Remove();
			}
		}


		/// <summary>
		/// Calls each handler through DynamicInvoke with this collection and EventArgs.Empty. An
		/// exception thrown by a handler comes back wrapped in a TargetInvocationException and
		/// stops the handlers after it.
		/// </summary>
		public void SetChanged()
		{
			if( this.barmittel_changed != null )
			{
				foreach( Delegate eachDelegate in this.barmittel_changed.GetInvocationList() )
				{
					eachDelegate.DynamicInvoke(new object[] { this, EventArgs.Empty });
				}
			}
		}



		#endregion

		#region public properties

		/// <summary>
		/// Delegate equality means the same method on the same target, so subscribing that pair
		/// twice still fires it only once. Remove goes straight to the backing field.
		/// </summary>
		public event EventHandler Changed
		{
			add
			{
				bool alreadyRegistered = false;

				if( null != this.barmittel_changed )
				{
					foreach( Delegate eachDelegate in this.barmittel_changed.GetInvocationList() )
					{
						if( eachDelegate == value )
						{
							alreadyRegistered = true;
							break;
						}
					}
				}

				if( false == alreadyRegistered )
				this.barmittel_changed += value;

			}
			remove
			{
				this.barmittel_changed -= value;
			}
		}


		/// <summary>
		/// Beratung is set after base.Add, and reading this.Beratung throws when the collection has
		/// none.
		/// </summary>
		public override void Add( DomainObject obj )
		{
            Barmittel barmittel = null;            
			barmittel = obj as Barmittel;
			base.Add( barmittel );
			barmittel.Beratung = this.Beratung;
		}
		

		//	Properties

	    public decimal Value
		{
			// Sum of each item's Value; 0 for an empty collection.
			get
			{
				decimal result = 0.0M;
				foreach( Barmittel b in this )
				{
					result += b.Value;
				}

				return result;
			}
		}


		/// <summary>
		/// Throws instead of returning null while unset, so callers cannot get a missing Beratung
		/// silently.
		/// </summary>
		public Beratung Beratung
		{
			get
			{
				if( null == beratung )
				{
					throw new Exception( "BarmittelCollection: Beratung ist nicht initialisiert!" );
				}
				else
				{
					return beratung;
				}
			}
			set
			{
				beratung = value;
			}
		}


		public decimal Projektkosten
		{
			get
			{
				decimal result = 0.0M;
				foreach( Barmittel b in this )
				{
					result += b.Projektkosten;
				}			

				return result;
			}
		}

		/// <summary>
		/// Picks the Barmittel whose Zwischenfinanzierung has type IdProjektkosten and labels each
		/// one as its Bezeichnung plus " Zwischenfinanzierung". The result is an empty array, not
		/// null, when nothing matches.
		/// </summary>
		public IPrintableItem[] ZwischenfinanzierungProjektkosten
		{
			get
			{
				IPrintableItem[] items = null;
				IPrintableItem item = null;
				PrintableItem pi = null;
				ArrayList arr = null;

				arr = new ArrayList();
				foreach( Barmittel b in this )
				{
					if( ( b.Zwischenfinanzierung != null )
						&& ( b.Zwischenfinanzierung.Typ.Tag == ZwischenfinanzierungTyp.IdProjektkosten ) )
					{
						item = b.Zwischenfinanzierung;
						if( item == null )
						{
							throw new NotImplementedException
								( String.Format( "{0} implementiert das Interface IPrintableItem nicht!"
								, item.GetType().FullName ) );
						}

						pi = new PrintableItem( b.Bezeichnung + " Zwischenfinanzierung", item.Description, item.Betrag );
						arr.Add( pi );
					}
				}

				items = new IPrintableItem[arr.Count];

				if( arr.Count > 0 )
				{
					items = arr.ToArray( typeof( IPrintableItem) ) as IPrintableItem[];
				}

				return items;
			}
		}

		/// <summary>
		/// Same as ZwischenfinanzierungProjektkosten, but for type IdZinsenrate.
		/// </summary>
		public IPrintableItem[] ZwischenfinanzierungRate
		{
			get
			{
				IPrintableItem[] items = null;
				IPrintableItem item = null;
				PrintableItem pi = null;
				ArrayList arr = null;

				arr = new ArrayList();
				foreach( Barmittel b in this )
				{
					if( ( b.Zwischenfinanzierung != null )
						&& ( b.Zwischenfinanzierung.Typ.Tag == ZwischenfinanzierungTyp.IdZinsenrate ) )
					{
						item = b.Zwischenfinanzierung;
						if( item == null )
						{
							throw new NotImplementedException
								( String.Format( "{0} implementiert das Interface IPrintableItem nicht!"
								, item.GetType().FullName ) );
						}

						pi = new PrintableItem( b.Bezeichnung + " Zwischenfinanzierung", item.Description, item.Betrag );
						arr.Add( pi );
					}
				}

				items = new IPrintableItem[arr.Count];

				if( arr.Count > 0 )
				{
					items = arr.ToArray( typeof( IPrintableItem) ) as IPrintableItem[];
				}

				return items;
			}
		}






		#endregion

		#region private members
		
		private Beratung beratung;

		/// <summary>
		/// Backing delegate for Changed, reached only through its accessors and SetChanged.
		/// </summary>
		event EventHandler barmittel_changed;


		#endregion
	}
}
