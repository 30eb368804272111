/*
 * Holds a credit assessment tied to one Beratung: interest rates, a date, a written statement, and
 * a collection of securities and prior charges that produces the sums used to judge coverage. All
 * items sit in one untyped list inside the nested Collection. Every filter or sum property scans
 * that list afresh on each call, so results always reflect the current contents. Securities and
 * prior charges are both Item subclasses, told apart by runtime type and then split further by
 * their Art or Typ code. Clone builds a copy and links it to a given Beratung in both directions.
 */
using System;
using System.Collections;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll.Mapper;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Bll
{
	public class Kreditreferat: DomainObject
	{
		/// <summary>
		/// Stays null until set, and the Beratung getter throws rather than return null, so code
		/// that reads it must set it first.
		/// </summary>
		private Beratung beratung;
		/// <summary>
		/// Starts empty for each instance, and the Items setter can replace it wholesale.
		/// </summary>
		private Collection col = new Collection();

		private decimal zinsAnnuitaet = 0.0m;
		private decimal zinsEndfaellig = 0.0m;
		private decimal zinsTT = 0.0m;
		private decimal prozTTKapital = 0.0m;
		private decimal zinsKapitarraten = 0.0m;

		/// <summary>
		/// Defaults to the date the object is created, without time of day.
		/// </summary>
		private DateTime datum = DateTime.Today;

		private string stellungsnahme = string.Empty;

		public Kreditreferat()
		{
		}
		
		#region Properties

		[Cloneable]
		public Beratung Beratung
		{
			get
			{
				// Throws NullReferenceException with a message instead of returning null, so a
				// missing link fails at the point of access.
				if (beratung == null)
				{
					throw new NullReferenceException("Kreditreferat.Beratung nicht initialisiert!");
				}
				
				return beratung;
			}
			set
			{
				beratung = value;
			}
		}

		[Cloneable]
		public Collection Items
		{
			get
			{
				return col;
			}
			set
			{
				col = value;
			}
		}

		[Cloneable]
		public decimal ZinsAnnuitaet
		{
			get
			{
				return zinsAnnuitaet;
			}
			set
			{
				zinsAnnuitaet = value;
			}
		}

		[Cloneable]
		public decimal ZinsEndfaellig
		{
			get
			{
				return zinsEndfaellig;
			}
			set
			{
				zinsEndfaellig = value;
			}
		}

		[Cloneable]
		public decimal ZinsKapitalraten
		{
			get
			{
				return zinsKapitarraten;
			}
			set
			{
				zinsKapitarraten = value;
			}
		}

		[Cloneable]
		public decimal ZinsTilgungstraeger
		{
			get
			{
				return zinsTT;
			}
			set
			{
				zinsTT = value;
			}
		}

		[Cloneable]
		public decimal ProzentTTKapital
		{
			get
			{
				return prozTTKapital;
			}
			set
			{
				prozTTKapital = value;
			}
		}

		[Cloneable]
		public DateTime Datum
		{
			get
			{
				return datum;
			}
			set
			{
				datum = value;
			}
		}

		[Cloneable]
		public string Stellungsnahme
		{
			get
			{
				return stellungsnahme;
			}
			set
			{
				stellungsnahme = value;
			}
		}
		
		#endregion

		#region ClonecMethods
		
		public void Clone(Beratung b)
		{
			Kreditreferat x = null;

			// The copy is not returned; after this method it can be reached only through
			// b.Kreditreferat.
			x = base.Clone() as Kreditreferat;
			
			// Both links are set so the copy and b point at each other, and this method leaves the
			// original's own beratung field untouched.
			x.Beratung = b;
			b.Kreditreferat = x;
		}

		#endregion

		#region Sammlungsklasse

		/// <summary>
		/// Untyped container for Item objects: Add, Remove and Clear act on one ArrayList, and
		/// every other member derives a fresh ArrayList or a sum from it.
		/// </summary>
		public class Collection
		{
			private ArrayList list = new ArrayList();

			public Collection()
			{
			}

			#region Eigenschaften

			private ArrayList List
			{
				get { return list; }
			}

			public ArrayList Sicherheiten
			{
				get 
				{
					ArrayList col = new ArrayList();
					
					foreach (Item item in List)
					{
						// Membership is decided by a type test, so instances of any class derived
						// from Sicherheit also match.
						if (item is Sicherheit)
						{
							col.Add(item);
						}
					}
					return col;
				}
			}

			public ArrayList Vorlasten
			{
				get 
				{
					ArrayList col = new ArrayList();
					
					foreach (Item item in List)
					{
						if (item is Vorlast)
						{
							col.Add(item);
						}
					}
					return col;
				}
			}

			public ArrayList Vorlasten_Eigene
			{
				get 
				{
					ArrayList col = new ArrayList();
					
					foreach (Item item in List)
					{
						// Eigene means Typ equals ID_EIGENE, and Vorlasten_Fremde takes all
						// others, so an unknown Typ such as 7 counts as fremde and every Vorlast
						// lands in exactly one of the two lists.
						if (item is Vorlast && ((Vorlast)item).IsEigeneVorlast)
						{
							col.Add(item);
						}
					}
					return col;
				}
			}
			public ArrayList Vorlasten_Fremde
			{
				get 
				{
					ArrayList col = new ArrayList();
					
					foreach (Item item in List)
					{
						if (item is Vorlast && !((Vorlast)item).IsEigeneVorlast)
						{
							col.Add(item);
						}
					}
					return col;
				}
			}
			
			public ArrayList Liegenschaften
			{
				get 
				{
					ArrayList col = new ArrayList();
					
					// Built on Sicherheiten, so it filters by type before testing IsLiegenschaft;
					// a new Sicherheit starts with Art ID_LIEGENSCHAFT and is counted here until
					// Art is changed.
					foreach(Sicherheit s in Sicherheiten)
					{
						if (s.IsLiegenschaft)
						{
							col.Add(s);
						}
					}
					
					return col;
				}
			}

			#endregion

			#region GetterSums

			public decimal SummeSicherheiten
			{
				get
				{
					decimal erg = 0.0m;
					
					foreach (Sicherheit s in Sicherheiten)
					{
						erg += s.Betrag;
					}
					return erg;
				}
			}

			public decimal SummeVorlasten
			{
				get
				{
					decimal erg = 0.0m;
					
					foreach (Vorlast v in Vorlasten)
					{
						erg += v.Betrag;
					}
					return erg;
				}
			}

			public decimal SummeAnrechenbar
			{
				get
				{
					// Net security value is securities minus all prior charges, own and
					// third-party alike. Example: securities of 200000 and 50000 with charges of
					// 80000 give 250000 - 80000 = 170000. The result goes negative when charges
					// exceed securities and is 0 for an empty collection.
					return SummeSicherheiten - SummeVorlasten;
				}
			}

			public decimal SummeLiegenschaften
			{
				get
				{
					decimal erg = 0.0m;

					foreach (Sicherheit s in Liegenschaften)
					{
						erg += s.Betrag;
					}

					return erg;
				}
			}

			public decimal SummeVorlasten_Eigene
			{
				get
				{
					decimal erg = 0.0m;

					foreach (Vorlast v in Vorlasten_Eigene)
					{
						erg += v.Betrag;
					}
					return erg;
				}
			}

			public decimal SummeVorlasten_Fremde
			{
				get
				{
					decimal erg = 0.0m;

					foreach (Vorlast v in Vorlasten_Fremde)
					{
						erg += v.Betrag;
					}
					return erg;
				}
			}
			
			#endregion

			#region Public - Methods

			public void Add(Item item)
			{
				List.Add(item);
			}

			public void Remove(Item item)
			{
				// ArrayList.Remove drops only the first entry equal to item and does nothing if it
				// is absent.
				List.Remove(item);
			}

			public void Clear()
			{
				List.Clear();
			}

			/// <summary>
			/// Linear filter on Art using the ID_ constants of Sicherheit; an id that no entry
			/// carries gives an empty list.
			/// </summary>
			public ArrayList GetSicherheitenByArt(int artId)
			{
				ArrayList erg = new ArrayList();
				
				foreach (Sicherheit s in Sicherheiten)
				{
					if (s.Art == artId)
					{
						erg.Add(s);
					}
				}
				
				return erg;			
			}
			#endregion

			#region Klasse Item

			/// <summary>
			/// Shared data of every entry; Betrag is the value that all sum properties add up.
			/// </summary>
			public abstract class Item
			{
				private string text = string.Empty;
				private decimal betrag = 0.0m;
				private string description = string.Empty;
				
				public Item()
				{
				}

				#region Eigenschaften

				public string Text
				{
					get
					{
						return text;
					}
					set
					{
						text = value;
					}
				}

				public string Description
				{
					get
					{
						return description;
					}
					set
					{
						description = value;
					}
				}

				public decimal Betrag
				{
					get
					{
						return betrag;
					}
					set
					{
						betrag = value;
					}
				}
			
				#endregion
			}

			#endregion END

			#region Klasse_Sicherheit

			public class Sicherheit: Item
			{
				public const int ID_LIEGENSCHAFT = 0;
				public const int ID_SPARBUCH = 1;
				public const int ID_BAUSPARKASSE = 2;
				public const int ID_VERSICHERUNG = 3;
				public const int ID_WERTPAPIERE = 4;
				public const int ID_SONSTIGE = 5;
				
				private ArrayList arten = null;
				
				private int art = Sicherheit.ID_LIEGENSCHAFT;

				public Sicherheit()
				{
				}

				#region Properties

				/// <summary>
				/// Lookup table from display text to Art code, used by GetArtById; each Sicherheit
				/// builds its own copy on first access.
				/// </summary>
				public ArrayList Arten
				{
					get
					{ 
						if (arten == null)
						{
							arten = new ArrayList();
							
							arten.Add(new TextValuePair("Liegenschaft", Sicherheit.ID_LIEGENSCHAFT));
							arten.Add(new TextValuePair("Sparbuch", Sicherheit.ID_SPARBUCH));
							arten.Add(new TextValuePair("Bausparkasse", Sicherheit.ID_BAUSPARKASSE));
							arten.Add(new TextValuePair("Versicherung", Sicherheit.ID_VERSICHERUNG));
							arten.Add(new TextValuePair("Wertpapiere", Sicherheit.ID_WERTPAPIERE));
							arten.Add(new TextValuePair("sonstige Sicherheiten", Sicherheit.ID_SONSTIGE));
						}
						return arten;
					}
				}

				public int Art
				{
					get
					{
						return art;
					}
					set
					{
						art = value;
					}
				}
				
				public bool IsLiegenschaft
				{
					get { return Art == ID_LIEGENSCHAFT;}
				}
				
				#endregion

				#region function_GetArt

				public string GetArt()
				{
					return GetArtById(Art);
				}
				
				/// <summary>
				/// Returns the text of the first pair whose Tag equals id, or an empty string when
				/// none does; for example, ID_SPARBUCH (1) yields "Sparbuch".
				/// </summary>
				public string GetArtById(int id)
				{
					string erg = string.Empty;
	
					foreach (TextValuePair getItem in Arten)
					{
						if ((int)getItem.Tag == id)
						{
							erg = getItem.Text;
							break;
						}
					}
					
					return erg;
				}

				#endregion
			}
			#endregion END

			#region Klasse_Vorlast
 
			public class Vorlast: Item
			{
				public const int ID_EIGENE = 0;
				public const int ID_FREMDE = 1;
				
				private ArrayList typen = null;
							
				private int typ = Vorlast.ID_EIGENE;

				public Vorlast()
				{
				}

				#region Properties

				/// <summary>
				/// Built lazily per instance like Arten, mapping the two Typ codes to display text.
				/// </summary>
				public ArrayList Typen
				{
					get
					{ 
						if (typen == null)
						{
							typen = new ArrayList();
							
							typen.Add(new TextValuePair("eigene Vorlast", Vorlast.ID_EIGENE));
							typen.Add(new TextValuePair("fremde Vorlast", Vorlast.ID_FREMDE));
						}
						return typen;
					}
				}

				public int Typ
				{
					get
					{
						return typ;
					}
					set
					{
						typ = value;
					}
				}

				public bool IsEigeneVorlast
				{
					get { return Typ == ID_EIGENE; }
				}
				
				#endregion

				#region function_GetTyp

				public string GetTyp()
				{
					return GetTypById(Typ);
				}
				
				/// <summary>
				/// Same lookup as GetArtById over Typen: ID_FREMDE (1) gives "fremde Vorlast", and
				/// any id other than 0 or 1 gives an empty string.
				/// </summary>
				public string GetTypById(int id)
				{
					string erg = string.Empty;
	
					foreach (TextValuePair getItem in Typen)
					{
						if ((int)getItem.Tag == id)
						{
							erg = getItem.Text;
							break;
						}
					}
					
					return erg;
				}

				#endregion

			}

			#endregion

		}

		#endregion
	}
}
