/*
 * Holds the Spesen items that belong to one Kredit and computes their totals. Items enter through
 * Create, through Add, or by copying an array of SpesenDefault templates, and each one is given
 * this collection's Kredit. Totals such as Value, Prozent and Absolut sum the items when there are
 * any. Otherwise they fall back to the stored prozent and absolut fields, applied to the basis
 * that the Kredit supplies through ISpesenCollectionBasis. The nested SpesenTypeDescriptor keeps a
 * static list of the allowed Spesen types, and Create checks it before building anything.
 */
using System;
using System.Collections;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll.Collections
{
	public class SpesenCollection : DomainObjectCollection
	{
		/// <summary>
		/// The Kredit is stored without a check; a null one only fails later, when the Kredit
		/// property is read by Create, Add, ConvertTo or the value totals.
		/// </summary>
		public SpesenCollection(Kredit k)
		{
			kredit = k;
		}

		#region overrides
		/// <summary>
		/// Only types registered in SpesenTypeDescriptor pass, matched by full name, so
		/// SpesenAbsolut and SpesenProzent but not their subclasses. A new item starts with this
		/// collection's Typ and Gesamtbelastung 1.
		/// </summary>
		public override DomainObject Create(Type type)
		{
			Spesen s = null;
			if ( !SpesenCollection.SpesenTypeDescriptor.Exists(type) )
			{
				throw new ArgumentException(String.Format("Es gibt keinen SpesenTyp vom Typ '{0}'", type.FullName), "type");
			}

			s = base.Create( type ) as Spesen;
			s.Typ			= this.Typ;
			s.Kredit		= this.Kredit;
			s.Gesamtbelastung = 1;
			return s;
		}

		/// <summary>
		/// Kredit is assigned after base.Add, so the item's previous Kredit is overwritten with
		/// this collection's.
		/// </summary>
		public override void Add(DomainObject obj)
		{
			Spesen s = null;
			s = obj as Spesen;
			base.Add(s);		
			s.Kredit = this.Kredit;
		}
		#endregion

		#region public methods
		public void Add( SpesenDefault[] list )
		{
			// Absolut templates are tested before Prozent ones. A template of any other subtype
			// throws NotSupportedException, and the items already created for earlier entries of
			// the array stay in place.
			foreach ( SpesenDefault o in list )
			{
				if ( o is SpesenDefaultAbsolut )
					CopySpesenDefaultAbsolut2SpesenAbsolut( (SpesenDefaultAbsolut)o );
				else if ( o is SpesenDefaultProzent )
					CopySpesenDefaultProzent2SpesenProzent( (SpesenDefaultProzent)o );
				else
					throw new NotSupportedException(string.Format("Typ {0} wird als SpesenTyp nicht unterstützt!", o.GetType().FullName));
			}
		}
		
		private void CopySpesenDefaultProzent2SpesenProzent(SpesenDefaultProzent source)
		{
			SpesenProzent sp = null;
			
			sp = this.Create( typeof(SpesenProzent) ) as SpesenProzent;
			sp.Bezeichnung = source.Bezeichnung;
			sp.Prozent = source.Prozent;
			// Replaces the Gesamtbelastung of 1 that Create set with the template's value.
			sp.Gesamtbelastung = source.Gesamtbelastung;
		}


		private void CopySpesenDefaultAbsolut2SpesenAbsolut(SpesenDefaultAbsolut source)
		{
			SpesenAbsolut sa = null;
			
			sa = this.Create( typeof(SpesenAbsolut) ) as SpesenAbsolut;
			sa.Bezeichnung = source.Bezeichnung;
			sa.Betrag = source.Betrag;
			sa.Gesamtbelastung = source.Gesamtbelastung;
		}

		
		/// <summary>
		/// Swaps s for a fresh object of the given type at the same index; when s already has
		/// exactly that type it is returned unchanged. The new object comes from ObjectFactory
		/// rather than Create, so it skips the descriptor check and the Gesamtbelastung default,
		/// and it gets its data from s.CopyTo.
		/// </summary>
		public Spesen ConvertTo( Spesen s, System.Type type )
		{
			Spesen others = null;
			int index = 0;

			if ( s.GetType() != type )
			{
				others = base.ObjectFactory.CreateObject(type) as Spesen;
				others.Typ = this.Typ;
				others.Kredit = this.Kredit;
			
				s.CopyTo( others );

				// The index is looked up after the copy, so when s is not in this collection the
				// exception is thrown after the replacement has already been built.
				index = this.IndexOf( s );
				if ( index == -1 )
					throw new NotSupportedException("Es kann kein SpesenObjekt kopiert werden, das nicht in der Liste angemeldet ist!");
					
				// The slot was found before s.Remove(), and the replacement is written into that
				// same slot.
				s.Remove();
				this[ index ] = others;
			}
			else
			{
				others = s;
			}

			return others;
		}
	
		/// <summary>
		/// With items, this is the sum of each item's GetValue(basis). When empty, it uses the
		/// stored fields, because Prozent and Absolut return them only when Count is 0. For
		/// example, basis 200000, prozent 1.5 and absolut 300 give 3000 + 300 = 3300.
		/// </summary>
		public decimal GetValue( decimal basis )
		{
			decimal ret_val = 0.0M;
			
			if ( this.Count > 0 )
			{
				foreach ( Spesen o in this )
				{
					ret_val += o.GetValue( basis );
				}
			}

			else
			{
				ret_val     = basis * this.Prozent / 100;
				ret_val    += this.Absolut;
			}
			
			return ret_val;
		}
		#endregion

		#region public properties
		
		public Spesen.SpesenTyp Typ
		{
			get{ return typ; }
			set{ typ = value; }
		}
		

		/// <summary>
		/// The Kredit getter throws first when no Kredit is set.
		/// </summary>
		public decimal Basis
		{
			get
			{
				SpesenCollection.ISpesenCollectionBasis o = null;

				o = this.Kredit;
				if ( o == null )
					throw new NotImplementedException(String.Format("'{0}' implementiert das Interface SpesenCollection.ISpesenCollectionBasis nicht!", this.Kredit.GetType().FullName ));

				return o.SpesenCollectionBasis;
			}
		}

		public bool HasProzent
		{
			get{ return hasProzent; }
			set{ hasProzent = value; }
		}


		/// <summary>
		/// Builds a new list on each read, holding the SpesenProzent items whose Typ.Tag equals
		/// ID_EinmaligeSpesen; changing that list does not change the collection.
		/// </summary>
		public ArrayList EinmaligProzentCollection
		{
			get
			{
				ArrayList ret_val = null;

				ret_val = new ArrayList();
				foreach ( Spesen sp in this )
				{
					if ( sp is SpesenProzent && sp.Typ.Tag == Spesen.SpesenTyp.ID_EinmaligeSpesen )
						ret_val.Add( sp );
				}

				return ret_val;
			}
		}

		public ArrayList EinmaligAbsolutCollection
		{
			get
			{
				ArrayList ret_val = null;

				ret_val = new ArrayList();
				foreach ( Spesen sp in this )
				{
					if ( sp is SpesenAbsolut && sp.Typ.Tag == Spesen.SpesenTyp.ID_EinmaligeSpesen )
						ret_val.Add( sp );
				}

				return ret_val;
			}
		}


		/// <summary>
		/// Sums the Prozent of the SpesenProzent items with Typ.Tag ID_EinmaligeSpesen. When there
		/// are none, the stored prozent is returned only for an empty collection; a collection that
		/// holds only other items yields 0.
		/// </summary>
		public decimal Prozent
		{
			get
			{
				ArrayList einmalig = null;
				decimal ret_val = 0.0M;

				einmalig = this.EinmaligProzentCollection;
				if ( einmalig.Count > 0 )
				{
					foreach ( SpesenProzent sp in einmalig )
					{
						ret_val += sp.Prozent;
					}
				}
			
				else
				{
					if ( this.Count == 0 )
						ret_val = prozent;
				}

				return ret_val;
			}

			set{ this.prozent = value; }
		}

		/// <summary>
		/// Counts only items with Gesamtbelastung 0, while ProzentGesamtbelastung counts only 1, so
		/// any other value falls into neither. Unlike Prozent, the fallback to the stored prozent
		/// applies whenever no such item exists, even when the collection holds other items.
		/// </summary>
		public decimal ProzentNichtGesamtbelastung
		{
			get
			{
				ArrayList einmalig = null;
				decimal ret_val = 0.0M;

				einmalig = this.EinmaligProzentCollection;
				if ( einmalig.Count > 0 )
				{
					foreach ( SpesenProzent sp in einmalig )
					{
						if ( sp.Gesamtbelastung == 0 )
							ret_val += sp.Prozent;
					}
				}
			
				else
				{
					ret_val = prozent;
				}

				return ret_val;
			}
		}
		
		public decimal ProzentGesamtbelastung
		{
			get
			{
				ArrayList einmalig = null;
				decimal ret_val = 0.0M;

				einmalig = this.EinmaligProzentCollection;
				if ( einmalig.Count > 0 )
				{
					foreach ( SpesenProzent sp in einmalig )
					{
						if ( sp.Gesamtbelastung == 1 )
							ret_val += sp.Prozent;
					}
				}
			
				else
				{
					ret_val = prozent;
				}

				return ret_val;
			}
		}

		/// <summary>
		/// Sums Value, not Betrag, of the matching SpesenAbsolut items. The setters of this
		/// property, AbsolutGesamtbelastung and Absolut all write the same absolut field.
		/// </summary>
		public decimal AbsolutNichtGesamtbelastung
		{
			get
			{
				ArrayList einmalig = null;
				decimal ret_val = 0.0M;

				einmalig = this.EinmaligAbsolutCollection;
				if ( einmalig.Count > 0 )
				{
					foreach ( SpesenAbsolut sa in einmalig )
					{
						if ( sa.Gesamtbelastung == 0 )
							ret_val += sa.Value;
					}
				}
			
				else
				{
					ret_val = absolut;
				}

				return ret_val;
			}

			set{ this.absolut = value; }
		}

		public decimal AbsolutGesamtbelastung
		{
			get
			{
				ArrayList einmalig = null;
				decimal ret_val = 0.0M;

				einmalig = this.EinmaligAbsolutCollection;
				if ( einmalig.Count > 0 )
				{
					foreach ( SpesenAbsolut sa in einmalig )
					{
						if ( sa.Gesamtbelastung == 1 )
							ret_val += sa.Value;
					}
				}
			
				else
				{
					ret_val = absolut;
				}

				return ret_val;
			}

			set{ this.absolut = value; }
		}

		public decimal Absolut
		{
			get
			{
				ArrayList einmalig = null;
				decimal ret_val = 0.0M;

				einmalig = this.EinmaligAbsolutCollection;
				if ( einmalig.Count > 0 )
				{
					foreach ( SpesenAbsolut sp in einmalig )
					{
						ret_val += sp.Value;
					}
				}
			
				else
				{
					if ( this.Count == 0 )
						ret_val = absolut;
				}

				return ret_val;
			}

			set{ this.absolut = value; }
		}

		/// <summary>
		/// Throws when no Kredit has been set, so every reader fails here instead of carrying on
		/// with null.
		/// </summary>
		public Kredit Kredit
		{
			get
			{
				if ( this.kredit == null )
					throw new Exception("SpesenCollection: Kredit ist nicht initialisiert!");
				return kredit;
			}
			set{ kredit = value; }
		}

		public Spesen this[ Key key ]
		{
			get{ return base[ key ] as Spesen; }
		}

		public Spesen this[ int index ]
		{
			get{ return base[ index ] as Spesen; }
			set{ base[ index ] = value; }
		}


		/// <summary>
		/// With items, this is the sum of their Value. When empty, it is the Kredit's
		/// SpesenCollectionBasis times the stored prozent over 100, plus the stored absolut.
		/// </summary>
		public decimal Value
		{
			get
			{
				decimal ret_val = 0.0M;
				SpesenCollection.ISpesenCollectionBasis o = null;

				if ( this.Count > 0 )
				{
					foreach ( Spesen s in this )
					{
						ret_val += s.Value;
					}
				}
				
				else
				{
					o = this.Kredit;
					ret_val = o.SpesenCollectionBasis * Prozent / 100 ;
					ret_val = ret_val + Absolut;
				}

				return ret_val;
			}
		}

		/// <summary>
		/// When the collection is empty, ProzentGesamtbelastung and AbsolutGesamtbelastung fall
		/// back to the same stored fields as Prozent and Absolut, so this equals Value and
		/// ValueNichtGesamtbelastung is 0. With items, only those whose Gesamtbelastung is exactly
		/// 1 are summed.
		/// </summary>
		public decimal ValueGesamtbelastung
		{
			get
			{
				decimal ret_val = 0.0M;
				SpesenCollection.ISpesenCollectionBasis o = null;

				if ( this.Count > 0 )
				{
					foreach ( Spesen s in this )
					{
						if ( s.Gesamtbelastung == 1 )
							ret_val += s.Value;
					}
				}
				
				else
				{
					o = this.Kredit;
					ret_val = o.SpesenCollectionBasis * ProzentGesamtbelastung / 100 ;
					ret_val = ret_val + AbsolutGesamtbelastung;
				}

				return ret_val;
			}
		}

		/// <summary>
		/// Example: items with Value 500 (Gesamtbelastung 1) and 200 (Gesamtbelastung 0) give 700 -
		/// 500 = 200.
		/// </summary>
		public decimal ValueNichtGesamtbelastung
		{
			get{ return this.Value - this.ValueGesamtbelastung; }
		}
		#endregion

		#region members
		private Kredit kredit;
        private bool hasProzent = false;

		private decimal prozent = 0.0M;
		private decimal absolut = 0.0M;
		/// <summary>
		/// Each new collection starts with the Typ looked up for SpesenTyp.Default, which Create
		/// and ConvertTo copy onto new items.
		/// </summary>
		private Spesen.SpesenTyp typ = Spesen.SpesenTyp.GetSpesenTyp( Spesen.SpesenTyp.Default );
		#endregion
		
		#region inner classes
		/// <summary>
		/// Pairs each allowed Spesen type with a name, an id and a viewer name, all kept in one
		/// static list that every collection shares.
		/// </summary>
		public class SpesenTypeDescriptor
		{
			#region constructors
			static SpesenTypeDescriptor()
			{
				// The static list field is initialised before this static constructor body runs,
				// so the entries can be added here. Ids 0 and 1 come from Pauschal and Prozent.
				SpesenTypeDescriptor.List.Add( new SpesenTypeDescriptor( "Pauschal", SpesenTypeDescriptor.Pauschal, typeof(SpesenAbsolut), "SpesenAbsolutControl" ) );
				SpesenTypeDescriptor.List.Add( new SpesenTypeDescriptor( "Prozent", SpesenTypeDescriptor.Prozent, typeof(SpesenProzent), "SpesenProzentControl" ) );
			}

			private SpesenTypeDescriptor( string name, int id, Type type, string viewer )
			{
				this.name = name;
				this.id = id;
				this.type = type;
				this.viewer = viewer;
			}
			#endregion

			#region constants
			public static int Pauschal
			{
				get{ return 0; }
			}

			public static int Prozent
			{
				get{ return 1; }
			}
			#endregion

			#region static properties
			public static ArrayList List
			{
				get{ return SpesenTypeDescriptor.list; }
			}
			#endregion

			#region properties
			public string Name
			{
				get{ return this.name; }
			}

			public int Id
			{
				get{ return this.id; }
			}

			public Type Type
			{
				get{ return this.type; }
			}

			public string Viewer
			{
				get{ return this.viewer; }
			}
			#endregion

			#region public static methods
			/// <summary>
			/// Searches the list in order and returns the first entry with the id, or null when
			/// none matches.
			/// </summary>
			public static SpesenTypeDescriptor GetSpesenTypeById( int id )
			{
				SpesenTypeDescriptor ret_val = null;

				foreach ( SpesenTypeDescriptor std in SpesenTypeDescriptor.List )
				{
					if ( std.Id == id )
					{
						ret_val = std;
						break;
					}
				}

				return ret_val;
			}

			/// <summary>
			/// Compares full names, so only the exact registered type matches. A null type throws
			/// when its FullName is read, and null is returned when nothing matches.
			/// </summary>
			public static SpesenTypeDescriptor GetSpesenTypeByType( Type type )
			{
				SpesenTypeDescriptor ret_val = null;

				foreach ( SpesenTypeDescriptor std in SpesenTypeDescriptor.List )
				{
					if ( std.Type.FullName == type.FullName )
					{
						ret_val = std;
						break;
					}
				}

				return ret_val;
			}

			public static bool Exists( Type type )
			{
				bool ret_val = false;
				ret_val = SpesenTypeDescriptor.GetSpesenTypeByType( type ) != null;
				return ret_val;
			}
			#endregion

			#region variables
			private string name = String.Empty;
			private int id = -1;
			private Type type;
			private string viewer = String.Empty;
			private static ArrayList list = new ArrayList();
			#endregion
		}

		/// <summary>
		/// Kredit implements this, since the Basis and Value getters assign a Kredit to it. It
		/// supplies the amount that the Prozent values are applied to.
		/// </summary>
		public interface ISpesenCollectionBasis
		{
			decimal SpesenCollectionBasis{ get; }
		}
		#endregion
	}
}
