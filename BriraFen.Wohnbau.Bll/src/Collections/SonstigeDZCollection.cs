/*
 * Holds the SonstigeDZ entries of one Beratung and turns them into printable lists and sums. New
 * entries come from the typed creators, which set the owning Beratung, a monthly Periode and a
 * type, while Create(Type) is blocked. Each list property filters the entries by type tag or by
 * Zwischenfinanzierung type, copies title, description and an amount into new PrintableItem
 * objects, and returns an empty array when nothing matches. The Beratung must be set before
 * creating or adding, because its getter throws while it is null.
 */
using System;
using System.Collections;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll.Collections
{
	/// <summary>
	/// Zusammenfassung für SonstigeDZCollection.
	/// </summary>
	public class SonstigeDZCollection : DomainObjectCollection
	{
		/// <summary>
		/// Owner stamped onto every entry made or added here; it may be null after construction,
		/// and then the Beratung getter throws.
		/// </summary>
		private Beratung beratung;

		public SonstigeDZCollection(Beratung b)
		{
			this.beratung = b;
		}

		/// <summary>
		/// Blocked so that entries only come from Create(bool) or CreateZuschussZuDarlehen, which
		/// fill in Beratung, Periode and Typ.
		/// </summary>
		public override DomainObject Create( Type type )
		{
			throw new NotImplementedException( "Ein SonstigeDZ kann nur über die Methode BeratungCollection.Create( Beratung beratung ) erstellt werden!" );
		}

		/// <summary>
		/// Builds a monthly Zuschuss entry straight from the ObjectFactory instead of through
		/// base.Create, unlike Create(bool).
		/// </summary>
		public SonstigeDZ CreateZuschussZuDarlehen()
		{
			SonstigeDZ obj = null;
			obj = this.ObjectFactory.CreateObject( typeof( SonstigeDZ ) ) as SonstigeDZ;
			obj.Beratung = this.Beratung;
			obj.Periode = Periode.GetPeriode( Periode.ID_Monatlich );
			obj.Typ = SonstigeDZTyp.GetSonstigeDZTyp( SonstigeDZTyp.ID_Zuschuss );
			return obj;
		}

		/// <summary>
		/// Calls base.Create directly because this class's own Create(Type) throws; isDarlehen
		/// picks Darlehen over Zuschuss, and Periode is monthly either way.
		/// </summary>
		public SonstigeDZ Create( bool isDarlehen )
		{
			SonstigeDZ obj = null;
			obj = base.Create( typeof( SonstigeDZ ) ) as SonstigeDZ;
			obj.Beratung = this.Beratung;
			obj.Periode = Periode.GetPeriode( Periode.ID_Monatlich );
			if ( isDarlehen )
			{
				obj.Typ = SonstigeDZTyp.GetSonstigeDZTyp( SonstigeDZTyp.ID_Darlehen );
			}
			else
			{
				obj.Typ = SonstigeDZTyp.GetSonstigeDZTyp( SonstigeDZTyp.ID_Zuschuss );
			}
			return obj;
		}

		/// <summary>
		/// Asks each entry in turn to remove itself.
		/// </summary>
		internal void Remove()
		{
			foreach ( SonstigeDZ item in this )
			{
				item.Remove();
			}
		}

		/// <summary>
		/// Sets Beratung on the item and on its linked Sdz after the base add, so the item needs a
		/// non-null Sdz and this collection's Beratung must already be set.
		/// </summary>
		public override void Add(DomainObject obj)
		{
			SonstigeDZ sdz = null;
			sdz = obj as SonstigeDZ;
			base.Add (sdz);
			sdz.Beratung = this.Beratung;
			sdz.Sdz.Beratung = this.Beratung;
		}

		/// <summary>
		/// Takes entries tagged Darlehen or DarlehenZuschuss, with amounts converted by
		/// GetValueMonatlich; a DarlehenZuschuss entry appears here and its linked Sdz in
		/// ZuschuesseDarlehenmitZuschuss.
		/// </summary>
		public IPrintableItem[] Darlehen
		{
			get
			{
				ArrayList list = null;
				IPrintableItem[] arr = null;
				IPrintableItem pr = null;
				PrintableItem pi = null;

				list = new ArrayList();
				int count = 0;

				foreach ( SonstigeDZ sdz in this )
				{
					if ( sdz.Typ.Tag == SonstigeDZTyp.ID_Darlehen || sdz.Typ.Tag == SonstigeDZTyp.ID_DarlehenZuschuss )
					{
						pr = sdz;
						if ( pr != null )
						{
							pi = new PrintableItem( pr.Title, pr.Description, sdz.GetValueMonatlich() );
							list.Add( pi );
						}
					}
				}
				count = list.Count;
				// No match yields a zero-length array instead of null, so callers can loop without
				// a check.
				if ( count > 0 )
				{
					arr = new IPrintableItem[ count ];
					arr =  list.ToArray( typeof( IPrintableItem ) ) as IPrintableItem[];
				}
				else
				{
					arr = new IPrintableItem[ 0 ];
				}
				return arr;
			}
		}

		/// <summary>
		/// Same pattern as Darlehen, but only for the plain Zuschuss tag.
		/// </summary>
		public IPrintableItem[] Zuschuesse
		{
			get
			{
				ArrayList list = null;
				IPrintableItem[] arr = null;
				IPrintableItem pr = null;
				PrintableItem pi = null;

				list = new ArrayList();
				int count = 0;
				foreach ( SonstigeDZ sdz in this )
				{
					if ( sdz.Typ.Tag == SonstigeDZTyp.ID_Zuschuss )
					{
						pr = sdz;
						if ( pr != null )
						{
							pi = new PrintableItem( pr.Title, pr.Description, sdz.GetValueMonatlich() );
							list.Add( pi );
						}
					}
				}
				count = list.Count;
				if ( count > 0 )
				{
					arr = new IPrintableItem[ count ];
					arr =  list.ToArray( typeof( IPrintableItem ) ) as IPrintableItem[];
				}
				else
				{
					arr = new PrintableItem[ 0 ];
				}
				return arr;
			}
		}

		public IPrintableItem[] Belastungen
		{
			get
			{
				
				ArrayList list = null;
				IPrintableItem[] arr = null;
				IPrintableItem pr = null;
				list = new ArrayList();
				PrintableItem pi = null;
				int count = 0;
				foreach ( SonstigeDZ sdz in this )
				{
					if ( sdz.Typ.Tag == SonstigeDZTyp.ID_Belastung )
					{
						pr = sdz;
						if ( pr != null )
						{
							pi = new PrintableItem( pr.Title, pr.Description, sdz.GetValueMonatlich() );
							list.Add( pi );
						}
					}

				}
				count = list.Count;
				if ( count > 0 )
				{
					arr = new IPrintableItem[ count ];
					arr =  list.ToArray( typeof( IPrintableItem ) ) as IPrintableItem[];
				}
				else
				{
					arr = new PrintableItem[ 0 ];
				}
				return arr;
			}
		}

		/// <summary>
		/// Reads title, description and Value from the linked Sdz rather than the entry and applies
		/// no monthly conversion, so every DarlehenZuschuss entry needs a non-null Sdz here.
		/// </summary>
		public IPrintableItem[] ZuschuesseDarlehenmitZuschuss
		{
			get
			{
				ArrayList list = null;
				IPrintableItem[] arr = null;
				IPrintableItem pr = null;

				list = new ArrayList();
				int count = 0;
				PrintableItem pi = null;
				foreach ( SonstigeDZ sdz in this )
				{
					if ( sdz.Typ.Tag == SonstigeDZTyp.ID_DarlehenZuschuss )
					{
						pr = sdz.Sdz;
						pi = new PrintableItem( pr.Title, pr.Description, sdz.Sdz.Value );
						list.Add( pi );
					}
				}
				count = list.Count;
				if ( count > 0 )
				{
					arr = new IPrintableItem[ count ];
					arr =  list.ToArray( typeof( IPrintableItem ) ) as IPrintableItem[];
				}
				else
				{
					arr = new PrintableItem[ 0 ];
				}
				return arr;
			}
		}

		/// <summary>
		/// One-off subsidies take the linked Sdz's Betrag unconverted and skip entries whose Sdz is
		/// null.
		/// </summary>
		public IPrintableItem[] ZuschuesseEinmalig
		{
			get
			{
				ArrayList list = null;
				IPrintableItem[] arr = null;
				IPrintableItem pr = null;

				list = new ArrayList();
				int count = 0;
				PrintableItem pi = null;
				foreach ( SonstigeDZ sdz in this )
				{
					if ( sdz.Typ.Tag == SonstigeDZTyp.ID_EinmaligZuschuss )
					{
						pr = sdz.Sdz;
						if ( pr != null )
						{
							pi = new PrintableItem( pr.Title, pr.Description, pr.Betrag );
							list.Add( pi );
						}
					}
				}
				count = list.Count;
				if ( count > 0 )
				{
					arr = new IPrintableItem[ count ];
					arr =  list.ToArray( typeof( IPrintableItem ) ) as IPrintableItem[];
				}
				else
				{
					arr = new PrintableItem[ 0 ];
				}
				return arr;
			}
		}

		/// <summary>
		/// For each loan entry with at least one movement, the first movement after sorting has its
		/// Betrag converted by GetValueMonatlich with a monthly period; entries without movements
		/// add nothing.
		/// </summary>
		public IPrintableItem[] RatenDarlehen
		{
			get
			{
				IPrintableItem[] arr = null;
				IPrintableItem pr = null;
				PrintableItem pi = null;
				ArrayList list = null;

				list = new ArrayList();

				foreach ( SonstigeDZ sdz in this )
				{
					if ( sdz.Typ.Tag == SonstigeDZTyp.ID_DarlehenZuschuss || sdz.Typ.Tag == SonstigeDZTyp.ID_Darlehen )
					{
						if ( sdz.BewegungDZ.Count > 0 )
						{
							// Sorts the entry's own BewegungDZ list in place, so its order stays
							// changed after this getter returns.
							sdz.BewegungDZ.Sort();
							pr = sdz.BewegungDZ[ 0 ];
							if ( pr != null )
							{
								pi = new PrintableItem( pr.Title, pr.Description, sdz.GetValueMonatlich( pr.Betrag, Periode.ID_Monatlich ) );
								list.Add( pi );
							}
						}
					}
				}
				arr = new IPrintableItem[ list.Count ];
				if ( list.Count > 0 )
				{
					arr =  list.ToArray( typeof( IPrintableItem ) ) as IPrintableItem[];
				}
				if ( arr == null )
				{
					arr = new IPrintableItem[ 0 ];
				}
				return arr;
			}
		}

		/// <summary>
		/// Lists entries whose Zwischenfinanzierung has the Projektkosten type, labelled with the
		/// entry's Bezeichnung plus " Zwischenfinanzierung" and showing the financing's Betrag
		/// unconverted.
		/// </summary>
		public IPrintableItem[] ZwischenfinanzierungProjektkosten
		{
			get
			{
				IPrintableItem[] arr = null;
				IPrintableItem pr = null;
				PrintableItem pi = null;
				ArrayList list = null;

				list = new ArrayList();

				foreach ( SonstigeDZ sdz in this )
				{
					if ( sdz.Zwischenfinanzierung != null )
					{
						if ( sdz.Zwischenfinanzierung.Typ.Tag == ZwischenfinanzierungTyp.IdProjektkosten )
						{
							pr = sdz.Zwischenfinanzierung;
							if ( pr == null )
							{
								throw new NotImplementedException( string.Format( "{0} implementiert das Interface IPrintableItem nicht!", pr.GetType().FullName ) );
							}
							pi = new PrintableItem( sdz.Bezeichnung + " Zwischenfinanzierung", pr.Description, pr.Betrag );
							list.Add( pi );
						}
					}
				}
				// The array is sized from the match count, so no match gives a zero-length array.
				arr = new IPrintableItem[ list.Count ];
				if ( list.Count > 0 )
				{
					arr =  list.ToArray( typeof( IPrintableItem ) ) as IPrintableItem[];
				}
				return arr;
			}
		}

		/// <summary>
		/// Same as ZwischenfinanzierungProjektkosten, but for the Zinsenrate type.
		/// </summary>
		public IPrintableItem[] ZwischenfinanzierungRate
		{
			get
			{
				IPrintableItem[] arr = null;
				IPrintableItem pr = null;
				PrintableItem pi = null;
				ArrayList list = null;

				list = new ArrayList();

				foreach ( SonstigeDZ sdz in this )
				{
					if ( sdz.Zwischenfinanzierung != null )
					{
						if ( sdz.Zwischenfinanzierung.Typ.Tag == ZwischenfinanzierungTyp.IdZinsenrate )
						{
							pr = sdz.Zwischenfinanzierung;
							if ( pr == null )
							{
								throw new NotImplementedException( string.Format( "{0} implementiert das Interface IPrintableItem nicht!", pr.GetType().FullName ) );
							}
							pi = new PrintableItem( sdz.Bezeichnung + " Zwischenfinanzierung", pr.Description, pr.Betrag );
							list.Add( pi );
						}
					}
				}
				arr = new IPrintableItem[ list.Count ];
				if ( list.Count > 0 )
				{
					arr =  list.ToArray( typeof( IPrintableItem ) ) as IPrintableItem[];
				}
				return arr;


			}
		}

		/// <summary>
		/// Throwing instead of returning null makes the creators and Add fail at once when the
		/// collection was built without a Beratung.
		/// </summary>
		public Beratung Beratung
		{
			get
			{
				if ( this.beratung == null )
				{
					throw new Exception( "SonstigeDZCollection: Beratung ist nicht initialisiert!" );
				}
				return this.beratung;
			}
			set
			{
				this.beratung = value;
			}

		}

		/// <summary>
		/// Hides the base indexer and returns null when the stored object is not a SonstigeDZ.
		/// </summary>
		public new SonstigeDZ this[ Key key ]
		{
			get
			{
				return base[ key ] as SonstigeDZ;
			}
		}

		public new SonstigeDZ this[ int index ]
		{
			get
			{
				return base[ index ] as SonstigeDZ;
			}
		}

		/// <summary>
		/// Sums Projektkosten over all entries whatever their type; an empty collection gives 0.
		/// </summary>
		public decimal Projektkosten
		{
			get
			{
				decimal result = 0.0m;
				foreach ( SonstigeDZ sdz in this )
				{
					result += sdz.Projektkosten;
				}
				return result;
			}
		}

		/// <summary>
		/// Sums the raw Betrag of all entries with no type filter or monthly conversion; entries of
		/// 100 and 250 give 350.
		/// </summary>
		public decimal Value
		{
			get
			{
				decimal result = 0.0m;
				foreach ( SonstigeDZ sdz in this )
				{
					result += sdz.Betrag;
				}
				return result;
			}
		}

	}
}
