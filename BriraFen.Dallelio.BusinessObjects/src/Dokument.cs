/*
 * Holds one stored document's metadata and optional binary content, plus a nested, fixed catalogue
 * of document types. Code outside the class gets instances only from Create, which assigns a fresh
 * Guid, and then fills in the properties. The nested Typ class builds its seven entries once in
 * its static constructor and hands out those shared instances by id or by name, throwing when
 * nothing matches. A new document starts with the type whose id is 0.
 */
using System;
using BriraFen.Framework.Utility;

namespace BriraFen.Dallelio.BusinessObjects
{


	public class Dokument
	{

		private Guid			id = Guid.Empty;
		private string			bezeichnung = string.Empty;
		private string			kurzbeschreibung = string.Empty;	
		private byte[]			content = null;
		/// <summary>
		/// This initializer calls GetTypById(0), which first runs Typ's static constructor, so the
		/// catalogue exists before the lookup.
		/// </summary>
		private Typ				typ = Typ.GetTypById(0);
		
		#region constructor
		
		/// <summary>
		/// Private, so Create is the only way for other classes to obtain an instance.
		/// </summary>
		private Dokument()
		{
		}

		#endregion

		#region Properties

		public Guid Id
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}
		public string Bezeichnung
		{
			get
			{
				return this.bezeichnung;
			}
			set
			{
				this.bezeichnung = value;
			}
		}
		public byte[] Content
		{
			get
			{
				return this.content;
			}
			set
			{
				this.content = value;
			}
		}

		public string	Kurzbeschreibung
		{
			get
			{
				return this.kurzbeschreibung;
			}
			set
			{
				this.kurzbeschreibung = value;
			}
		}	

		public Typ DocTyp
		{
			get
			{
				return this.typ;
			}
			set 
			{
				this.typ =  value;
			}
		}

		#endregion

		#region public static methods

		public static Dokument Create()
		{
			Dokument	dok = null;

			dok = new Dokument();
			// Loaders such as Dokumentenmanager.GetData overwrite this new Guid with the stored
			// id.
			dok.Id = System.Guid.NewGuid();
			return dok;
		}

		#endregion

		#region Hilfsklasse

		/// <summary>
		/// Only the static constructor creates instances, so each id maps to exactly one shared
		/// object, and typ values can be compared by reference.
		/// </summary>
		public class Typ
		{

			/// <summary>
			/// Filled once in the static constructor and only read after that.
			/// </summary>
			private static System.Collections.ArrayList	typen = null;

			private string		bezeichnung = string.Empty;
			private int			id = 0;

			/// <summary>
			/// Konstruktor vom Typ private, um wirklich nur die Typen zu bekommen, die vorhanden sind.
			/// </summary>
			private Typ(int id, string bezeichnung)
			{
				this.id = id;
				this.bezeichnung = bezeichnung;
			}

			static Typ()
			{
				typen = new System.Collections.ArrayList();

				Typen.Add(new Typ(0, "unbekannt"));
				Typen.Add(new Typ(1,"pdf"));	
				Typen.Add(new Typ(2,"rtf"));	
				Typen.Add(new Typ(3,"doc"));	
				Typen.Add(new Typ(4,"jpg"));	
				Typen.Add(new Typ(5,"bmp"));	
				Typen.Add(new Typ(6,"xls"));	
			}

			#region Properties
			private static System.Collections.ArrayList Typen
			{
				get
				{
					return typen;
				}
				set
				{
					typen = value;
				}
			}


			public int Id
			{
				get
				{
					return id;
				}
			}

			public string Bezeichnung
			{
				get
				{
					return bezeichnung;
				}
			}

			#endregion

			#region static methods

			/// <summary>
			/// Uses a linear search with string ==, so the match is case-sensitive: "PDF" does not
			/// find "pdf" and throws.
			/// </summary>
			public static Typ GetTypByBezeichnung( string s)
			{
				Typ	typ = null;

				foreach( Typ t in Typen )
				{
					if( t.Bezeichnung == s )
					{
						typ = t;
						break;
					}
				}
				if( typ == null )
				{
					// Unknown names throw instead of returning null, so a caller with free-form
					// input must catch this exception.
					throw new NullReferenceException( string.Format("Typ mit Bezeichnung {0} nicht gefunden!", s) );
				}
				return typ;
			}

			/// <summary>
			/// An id read from the database outside 0 to 6 throws here, which aborts
			/// Dokumentenmanager.GetData.
			/// </summary>
			public static Typ GetTypById( int id )
			{
				Typ	typ = null;

				foreach( Typ t in Typen )
				{
					if( t.Id == id )
					{
						typ = t;
						break;
					}
				}
				if( typ == null )
				{
					throw new NullReferenceException( string.Format("Typ mit Id {0} nicht gefunden!", id.ToString()) );
				}
				return typ;
			}
			#endregion

		}// class Typ

		#endregion

	}
}
