/*
 * A customer domain object holding name and address strings, a Mandant, a lazily loaded Vorhaben
 * collection and contact data kept as an XML string. The Vorhaben collection is fetched through
 * the mapper registry on first access, and Remove cascades to it only if it was already loaded.
 * Kommunikation falls back to a resource template when empty, and XmlDoc parses that string once
 * and caches the result. Kontakte and WriteKontakt each build a KontaktXmlmapper over this
 * instance. The nested MyMakros exposes the same fields by property name for document
 * placeholders.
 */
using System;
using System.Collections;
using System.Xml;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll.Collections;
using BriraFen.Wohnbau.Bll.Mapper;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Bll
{
	public class Kunde : DomainObject
	{
		private XmlDocument doc;
		/// <summary>
		/// Stays null until assigned; the Mandant getter throws while it is null, so it must be set
		/// before CreateVorhaben(Guid) runs.
		/// </summary>
		private Mandant mandant = null;
		/// <summary>
		/// Bound to this instance in the constructor and returned by Makros.
		/// </summary>
		private MyMakros m;
		
		//Definieren von Cloneable Eigenschaften
		private string kdnr = string.Empty;
		/// <summary>
		/// String fields start empty rather than null, so Description and MyMakros can compare and
		/// measure them unless a setter assigns null.
		/// </summary>
		private string name1 = string.Empty;
		private string name2 = string.Empty;
		private string plz = string.Empty;
		private string anrede = string.Empty;
		private string briefAnrede = string.Empty;
		private string strasse = string.Empty;
		private string ort = string.Empty;
		/// <summary>
		/// An empty value makes the Kommunikation getter substitute the resource template.
		/// </summary>
		private string content = string.Empty;
		private string infoIntern = string.Empty;
		
		//Definieren von Collections
		private VorhabenCollection vorhaben;

		#region Konstruktoren -------------------------------------------------

		public Kunde()
		{
			m = new MyMakros(this);
		}
		#endregion
		
		#region Überschriebene Methoden ------------------------------------------
		public override string ToString()
		{
			// Puts Name2 first: Name1 "Anna", Name2 "Meier" gives "Meier Anna", whereas
			// Description gives "Anna Meier".
			return Name2 + " " + Name1;
		}
		public override void Remove()
		{
			base.Remove ();
			//Falls geladen, die Vorhaben-Ebene einklinken und auch löschen
			if (vorhaben != null)
			{
				Vorhaben.Remove();
			}
		}
		#endregion

		#region Methoden ----------------------------------------------------------
		
		/// <summary>
		/// Erzeugt ein Vorhaben für die bezogene Bundesland-Instanz
		/// </summary>
		/// <param name="b">
		/// Die Bundesland-Instanz, für welche das Vorhaben erzeugt werden soll
		/// </param>
		/// <returns>
		/// Gibt das erzeugte Vorhaben-Objekt zurück
		/// </returns>
		public Vorhaben CreateVorhaben(Bundesland b)
		{
			Vorhaben v;

			if (b == null)
			{
				throw new NullReferenceException("Kunde.CreateVorhaben: Bundesland nicht initialisiert!");
			}
			
			// Reading Vorhaben may load the collection first; the new Vorhaben is then linked back
			// to this customer and gets the placeholder name "<neu>".
			v = this.Vorhaben.Create(b);
			v.Kunde = this;
			
			v.Bezeichnung = "<neu>";
			v.Bundesland = b;

			return v;
		}
		
		/// <summary>
		/// Erzeugt ein Vorhaben für einen angegebenen Bundesland-Wert
		/// </summary>
		/// <param name="idBundesland">
		/// Der Wert des Bundeslandschlüssels für welchen das Vorhaben erzeugt werden soll
		/// </param>
		/// <returns>
		/// Gibt das erzeugte Vorhaben-Objekt zurück
		/// </returns>
		public Vorhaben CreateVorhaben(Guid idBundesland)
		{
			Bundesland b = null;

			// Loads the Bundesland by key and gives it this customer's Mandant before handing it
			// to the overload above.
			b = ObjectFactory.OpenObject(typeof(Bundesland), new Key(idBundesland)) as Bundesland;
			b.Mandant = this.Mandant;

			return CreateVorhaben(b);
		}

		public void WriteKontakt(Kontakt k)
		{
			KontaktXmlmapper m = new KontaktXmlmapper(this);

			m.WriteKontakt(k);
		}

		/// <summary>
		/// Konvertiert die Eigenschaften des Kunden-Objektes in auslesbare Platzhalter für
		/// die Dokumenterstellung
		/// </summary>
		public MyMakros Makros
		{
			get
			{
				return m;
			}
		}
		
		public string Description
		{
			get
			{
				string erg = Name1;

				// Name2 is appended only when non-empty, so no trailing space remains; Name1
				// "Anna" with empty Name2 gives "Anna".
				if (Name2 != string.Empty)
				{
					erg += " "+ Name2;
				}

				return erg;
			}
		}

		#endregion Ende Methoden --------------------------------------------------

		#region Eigenschaften ---------------------------------------------------
		
		[Cloneable]
		public VorhabenCollection Vorhaben
		{
			get
			{
				VorhabenMapper mapper = null;
				
				// Loaded once per instance; later reads return the same collection.
				if (vorhaben == null)
				{
					mapper = ObjectFactory.MapperRegistry[typeof(Vorhaben)] as VorhabenMapper;
					vorhaben = mapper.GetVorhabenEinesKunden(this);
				}
				
				return vorhaben;
			}
		}

		[Cloneable]
		public string Kdnr
		{
			get
			{
				return this.kdnr;
			}
			set
			{
				this.kdnr = value;
			}
		}

		[Cloneable]
		public string Name1
		{
			get
			{
				return this.name1;
			}

			set
			{
				this.name1 = value;
			}
		}

		[Cloneable]
		public string Name2
		{
			get
			{
				return this.name2;
			}

			set
			{
				this.name2 = value;
			}
		}

		[Cloneable]
		public string Anrede
		{
			get
			{
				return this.anrede;
			}

			set
			{
				this.anrede = value;
			}
		}

		[Cloneable]
		public string BriefAnrede
		{
			get
			{
				return this.briefAnrede;
			}

			set
			{
				this.briefAnrede = value;
			}
		}

		[Cloneable]
		public string Plz
		{
			get
			{
				return this.plz;
			}
			set
			{
				this.plz = value;
			}
		}


		[Cloneable]
		public string Ort
		{
			get
			{
				return this.ort;
			}
			set
			{
				this.ort = value;
			}
		}

		[Cloneable]
		public string Strasse
		{
			get
			{
				return this.strasse;
			}
			set
			{
				this.strasse = value;
			}
		}

		/// <summary>
		/// Gibt das interne XmlDocument-Objekt zurück, mit welchem der Kontakt gespeichert wird
		/// </summary>
		public XmlDocument XmlDoc
		{
			get
			{
				if (doc == null)
				{
					doc = new XmlDocument();
					// With no resolver, loading the XML does not fetch external resources.
					doc.XmlResolver = null;
					// Parsed only on first access; setting Kommunikation afterwards does not
					// refresh this cached document.
					doc.LoadXml(Kommunikation);
				}
				
				return doc;
			}
		}

		public ArrayList Kontakte
		{
			get
			{
				// A new mapper is built on every read, so the list reflects the current XmlDoc.
				KontaktXmlmapper m = new KontaktXmlmapper(this);
				return m.Kontakte;
			}
		}

		[Cloneable ]
		public string Kommunikation
		{
			get
			{
				// Assigning string.Empty has no lasting effect, because the next read substitutes
				// the template again.
				if (content == string.Empty)
					content = Resourcer.GetStringFromBinary("BriraFen.Wohnbau.Resourcen.System", "KontaktTemplate");
				return this.content;
			}
			set
			{
				this.content = value;
			}
		}
		
		[Cloneable]
		public Mandant Mandant
		{
			get
			{
				if (mandant == null)
				{
					throw new NullReferenceException("Kunde.Mandant ist nich initialisiert!");
				}
				return this.mandant;
			}

			set
			{
				this.mandant = value;
			}
		}

		[ Cloneable ]
		public string InfoIntern
		{
			get
			{
				return this.infoIntern;
			}
			set
			{
				this.infoIntern = value;
			}
		}

		#endregion Ende Eigenschaften ------------------------------------------

		#region Hilfsklasse_für_Makros

		/// <summary>
		/// Each property reads Kunde values through PropertyGet by name, so renaming a Kunde
		/// property silently breaks the matching string key here.
		/// </summary>
		public class MyMakros:MakroContainer
		{
			public MyMakros(Kunde k) : base (k){}

			public string Kdnr
			{
				get
				{
					return (string)PropertyGet("Kdnr");
				}
			}

			public string Kunde
			{
				get
				{
					// Prefixes Kundenname with the salutation: Anrede "Frau", Name1 "Anna", Name2
					// "Meier" gives "Frau Anna Meier".
					return (string)PropertyGet("Anrede") + " " +  Kundenname;
				}
			}
			
			public string Kundenname
			{
				get
				{
					// With empty Name1 only Name2 is returned, avoiding a leading space.
					if (((string)PropertyGet("Name1")).Length > 0)
					{
						return (string)PropertyGet("Name1") + " " + (string)PropertyGet("Name2");
					}
					else
					{
						return (string)PropertyGet("Name2");
					}
				}
			}

			public string Anrede
			{
				get
				{
					return (string)PropertyGet("Anrede");
				}
			}

			public string Name1
			{
				get
				{
					return (string)PropertyGet("Name1");
				}
			}

			public string Name2
			{
				get
				{
					return (string)PropertyGet("Name2");
				}
			}

			public string Briefanrede
			{
				get
				{
					// The key is the Kunde property name BriefAnrede, not this macro's name.
					return (string)PropertyGet("BriefAnrede");
				}
			}

			public string Strasse
			{
				get
				{
					return (string)PropertyGet("Strasse");
				}
			}

			public string PlzOrt
			{
				get
				{
					// Joins postal code and place with one space, for example "12345" and
					// "Musterstadt" give "12345 Musterstadt".
					return (string)PropertyGet("Plz") + " " + PropertyGet("Ort");
				}
			}
		}
		#endregion
	}
}
