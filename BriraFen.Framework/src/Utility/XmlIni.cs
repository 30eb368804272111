/*
 * Keeps INI-style settings in an XML document that is held in memory and mirrored to one file. A
 * root sections element holds section elements, each named by a name attribute, and each section
 * holds item elements with key and value attributes. The constructor either loads the file or
 * writes a fresh empty root. Every lookup goes through getSection and then getItem, which
 * GetString, WriteString and DeleteEntry share. Writes and deletes call save, which writes the
 * file only when autoFlush is set; otherwise the finalizer writes it.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Collections.Specialized;

namespace BriraFen.Framework.Utility
{
	public class XmlIni
	{
		protected string fileName = string.Empty;
		protected XmlDocument doc = null;
		/// <summary>
		/// Section names in document order, as they are stored. createSection appends to this list,
		/// updateSections rebuilds it from the document, and lastElement reads its last entry.
		/// </summary>
		protected StringCollection sections = new StringCollection();
		/// <summary>
		/// When false, section names are upper-cased before they are stored or looked up, so "Main"
		/// and "MAIN" reach the same section. Item keys are always matched exactly.
		/// </summary>
		protected bool caseSensitive = true;
		/// <summary>
		/// When true, each write or delete saves the file at once. When false, changes stay in
		/// memory until the finalizer runs.
		/// </summary>
		protected bool autoFlush = true;

		/* ****************************************************************************** */
		/* Constructors                                                                   */
		/* ****************************************************************************** */

		public XmlIni( string fileName ):
			this( fileName, true ){}

		/// <summary>
		/// Both shorter constructors default to case-sensitive names and immediate saving.
		/// </summary>
		public XmlIni( string fileName, bool caseSensitive ):
			this( fileName, caseSensitive, true ){}

		public XmlIni( string fileName, bool caseSensitive, bool autoFlush )
		{
			this.fileName = fileName;
			this.caseSensitive = caseSensitive;
			this.autoFlush = autoFlush;
			try
			{
				doc = new XmlDocument();
				// With no resolver, Load does not fetch external resources that the file refers
				// to.
				doc.XmlResolver = null;
				// Prüfe ob um vorhandene XML-Datei handelt
				if( File.Exists( this.fileName ))
				{
					// Lade die XML-Datei
					doc.Load( this.fileName );
					// The section list is rebuilt only after a successful load. A new file keeps
					// the empty collection from the field initializer.
					updateSections();
				}
				// Neue XML-Datei anlegen
				else
				{
					// A missing file is given an empty sections root and written straight away,
					// even when autoFlush is false.
					doc.LoadXml( "<?xml version=\"1.0\" encoding=\"Windows-1252\"?><sections></sections>" );
					doc.Save( this.fileName );
				}
			}
			// Fehler -> Neue XML-Datei anlegen
			catch( XmlException )
			{
				// Malformed XML discards the file's contents by overwriting it with an empty
				// root. Any other failure, such as a file that cannot be read or written, leaves
				// the constructor, and so does a failure of this Save.
				doc.LoadXml( "<?xml version=\"1.0\" encoding=\"Windows-1252\"?><sections></sections>" );
				doc.Save( this.fileName );
			}
		}
		/* ****************************************************************************** */
		/* Finalize                                                                       */
		/* ****************************************************************************** */

		~XmlIni()
		{
			// Only the deferred mode saves here, because with autoFlush every change has already
			// been written.
			if( !autoFlush )
				doc.Save( fileName );
		}
		/* ****************************************************************************** */
		/* Properties the class                                                           */
		/* ****************************************************************************** */

		// Rückgabe des Document Element 
		private XmlElement root
		{
			get{ return doc.DocumentElement;}
		}

		// Rückgabe des letzten Sektion-Elementes
		private XmlElement lastElement
		{
			get
			{
				// When no sections are known, the root element itself is returned.
				if( sections.Count == 0 )
					return root;
				return getSection( sections[ sections.Count - 1 ]);
			}
		}
		/* ****************************************************************************** */
		/* Methods public                                                                 */
		/* ****************************************************************************** */

		// Methode prüft ob die Sektion existiert
		public bool IsSection( string sectionName )
		{
			XmlElement elem = null;
			try
			{
				elem = getSection( sectionName );
				if( elem != null )
					return( true );
				else
					return( false );
			}
			catch( Exception e ){ throw e;}
		}

		// Methode liefert eine Sektion anhand SectionName
		private XmlElement getSection( string sectionName )
		{
			XmlElement elem = null;
			try
			{	// SectionName in UpperCase wandeln
				// This upper-casing must match the one in createSection, or a section written in
				// one case could not be found again.
				if( !caseSensitive )
					sectionName = sectionName.ToUpper();
				// Setze das Suchfilter
				elem = (XmlElement)doc.SelectSingleNode( "//section[@name="+ xpathLiteral( sectionName ) +"]" );
				// Rückgabe
				return elem;
			}
			catch( Exception e ){ throw e;}
		}

		// Methode erstellt eine neue Sektion
		private XmlElement createSection( string sectionName )
		{
			XmlElement elem = null;
			XmlAttribute attrib = null;

			try
			{	// SectionName in UpperCase wandeln
				if( !caseSensitive )
					sectionName = sectionName.ToUpper();
				// Sektion anlegen
				elem = doc.CreateElement( "section" );
				attrib = doc.CreateAttribute( "name" );
				attrib.Value = sectionName;
				elem.Attributes.SetNamedItem( attrib );
				// Sektion anhängen
				doc.DocumentElement.AppendChild( elem );
				// The cached list takes the possibly upper-cased name, so it matches the attribute
				// in the document.
				sections.Add( attrib.Value );
				return( elem );
			}
			catch( Exception e ){ throw e;}
		}

		// Methode liefert einen String zurück (ohne Default-Value)
		public string GetString( string sectionName, string attributeName )
		{
			return( GetString( sectionName, attributeName, String.Empty ));
		}

		// Methode liefert einen String zurück
		public string GetString( string sectionName, string attributeName, string attributeValue )
		{
			XmlNode elem = null;
			try
			{
				// A missing section, a missing item or an empty key keeps the default that was
				// passed in. For example, GetString("A","x","5") returns "5" until
				// WriteString("A","x","7") runs, and after that it returns "7".
				elem = getItem( sectionName, attributeName );
				if( elem != null )
					attributeValue = elem.Attributes.GetNamedItem( "value" ).Value;
				return attributeValue;
			}
			catch( Exception e ) { throw e; }
		}

		// Methode erstellt ein neue Inzeile
		private XmlElement createItem( string sectionName, string attributeName, string attributeValue )
		{
			XmlElement sectionElem = null;
			XmlElement itemElem = null;

			try
			{	// Hole die Sektion
				// The section must already exist; WriteString creates it before calling this
				// method.
				sectionElem = getSection( sectionName );
				// Falls kein Element mit Sektion
				// -> brechen
				if( sectionElem == null )
					throw new Exception( "XmlIni.createItem(...)" );
				// Erstelle ein neue Inizeile
				itemElem = doc.CreateElement( "item" ); 
				// Setze Key
				itemElem.SetAttribute( "key", attributeName );
				// Setze Value
				itemElem.SetAttribute( "value", attributeValue );
				// Hänge Eintrag einer Sektion an
				sectionElem.AppendChild( itemElem );
				// Rückgabe
				return itemElem;		
			}
			catch( Exception e ){ throw e;}
		}

		// Methode schreibt einen String mit Attribute
		public bool WriteString( string sectionName, string attributeName, string attributeValue )
		{
			XmlElement sectionElem = null;
			XmlElement elem = null;
			bool retVal = false;

			try
			{
				// Hole die Section
				sectionElem = getSection( sectionName );
				// Falls kein Element mit SectionName
				// erstellen
				if( sectionElem == null )
				{
					// The section is created before the item lookup because createItem throws when
					// its section is missing.
					sectionElem = createSection( sectionName );
					if( sectionElem == null )
						throw new Exception( string.Format( "Kein Element mit SectionName {0}", sectionName ));
				}
				// Hole ein Eintrag
				elem = getItem( sectionName, attributeName );
				// Erstelle falls kein Eintrag vorhanden
				if( elem == null )
					elem = createItem( sectionName, attributeName, attributeValue );
				// Falls immer noch kein Element vorhanden ist
				if( elem == null )
					throw new Exception( string.Format( "Kein Element mit SectionName {0}, AttributeName {1}", sectionName, attributeName ));
				// Schreibe Wert 
				elem.SetAttribute( "value", attributeValue );
				// For a new item the value was already set by createItem and is written again with
				// the same text. Existing items get their value replaced here.
				save();
				retVal = true;
				return retVal;
			}
			catch( Exception e ){ throw e; }
		}

		// Methode löscht einen Eintrag anhand SectionName und AttributeName
		public bool DeleteEntry( string sectionName, string attributeName )
		{
			XmlElement elem = null;
			bool retVal = false;

			try
			{
				// Hole ein Eintrag
				elem = getItem( sectionName, attributeName );
				// Lösche den Eintrag
				if( elem != null )
				{
					// Only the item is removed. The section stays in place even when it becomes
					// empty.
					elem.ParentNode.RemoveChild( elem );
					save();
					retVal = true;
				}
				else
					retVal = false;
				return retVal;
			}
			catch( Exception e ) { throw e; }
		}

		// Methode löscht eine Sektion anhand SectionName
		public bool DeleteSection( string sectionName )
		{
			XmlElement sectionElem = null;
			bool retVal = false;

			try
			{	// Hole eine Section
				sectionElem = getSection( sectionName );
				// Lösche eine Section
				if( sectionElem != null )
				{
					// The section is removed first, then the cached name list is rebuilt from the
					// document, and only then is the file saved.
					sectionElem.ParentNode.RemoveChild( sectionElem );
					updateSections();
					save();
					retVal = true;
				}
				return retVal;
			}
			catch( Exception e ) { throw e; }
		}

		// Methode löscht alle Section und Einträge
		public void Clear()
		{
			try
			{	doc.LoadXml( "<?xml version=\"1.0\" encoding=\"Windows-1252\"?><sections></sections>" );
				// Clear writes the file whatever autoFlush is set to.
				doc.Save( fileName );
			}
			catch( Exception e ) { throw e; }
		}

		/* ****************************************************************************** */
		/* Methods private                                                                */
		/* ****************************************************************************** */

		private void save()
		{
			try
			{
				// This method is the single point where autoFlush decides whether a change reaches
				// the disk.
				if( autoFlush )
					doc.Save( fileName );
			}
			catch( Exception e ) { throw e; }
		}

		// Builds an XPath string literal that may contain either quote character
		private static string xpathLiteral( string value )
		{
			if( value.IndexOf( '\'' ) < 0 )
				return "'" + value + "'";
			if( value.IndexOf( '"' ) < 0 )
				return "\"" + value + "\"";
			return "concat('" + value.Replace( "'", "',\"'\",'" ) + "')";
		}

		// Methode liefert eine Inizeile anhand SectionName und AttributeName
		private XmlElement getItem( string sectionName, string attributeName ) 
		{
			XmlElement retVal = null;
			XmlElement sectionElem = null;

			try
			{	
				// Hole die Sektion
				sectionElem = getSection( sectionName );
				// When the section is missing, null is returned and the key is never searched.
				if( sectionElem == null )
					return( retVal );

				// An empty key also returns null. Otherwise the key is matched exactly among the
				// section's direct item children, regardless of caseSensitive, and the first match
				// wins.
				if( attributeName == string.Empty )	
					return( retVal );
				// Setze das Kriterium
				retVal = (XmlElement)sectionElem.SelectSingleNode("item[@key="+ xpathLiteral( attributeName ) +"]");
				return retVal;
			}
			catch( Exception e ){ throw e;}
		}
		/* ****************************************************************************** */
		/* Methods protected                                                              */
		/* ****************************************************************************** */

		// Methode aktualisiert Array mit Sectionsnamen
		protected void updateSections()
		{
			try
			{
				// A new collection replaces the old one, so the names of removed sections drop
				// out.
				sections = new StringCollection();
				// Sektionen ermittlen
				foreach( XmlElement elem in doc.SelectNodes( "sections/section" ))
				{
					// The query is relative to the document node, so only section elements
					// directly under the sections root are listed.
					sections.Add( elem.GetAttribute( "name" ));
				}
			}
			catch( Exception e ){ throw e; }
		}

		/* Note: INI - FOR COMPATIBILITY */
		/* Methode liefert alle Attributennamen ein Sektion */
		public ArrayList GetSection( string sectionName )
		{
			// This stays null when the section has no items, so callers get null rather than an
			// empty list.
			ArrayList retArray = null;
			XmlNodeList itemList = null;
			XmlNode sectionElem = null;

			try
			{	// Hole die Sektion
				sectionElem = getSection( sectionName );
				// Unlike GetString, asking for a missing section throws instead of returning a
				// default.
				if( sectionElem == null )
					throw new Exception( string.Format( "XmlIni.GetSection( {0} ): ", sectionName ));
				// Hole alle Inzeilen
				itemList = sectionElem.SelectNodes("item");
				if( itemList.Count > 0  )
				{
					retArray = new ArrayList( itemList.Count - 1 );
					foreach( XmlNode node in itemList )
					{
						// Each item becomes one ListItem built from its key and value, in document
						// order.
						retArray.Add( new ListItem( node.Attributes.GetNamedItem( "key" ).Value,
													node.Attributes.GetNamedItem( "value" ).Value ));
					}
				}
				return retArray;
			}
			catch( Exception e ){ throw e;}
		}
	}
}
