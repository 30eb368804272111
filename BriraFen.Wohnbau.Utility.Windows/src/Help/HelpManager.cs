using System;
using System.Windows.Forms;
using System.Collections;
using System.Xml;

namespace BriraFen.Wohnbau.Utility.Windows.Help
{
	/// <summary>
	/// Singleton, Manages the Help Files and the Help Context Mapping 
	/// (Identifier -> Help Context) of a Program
	/// </summary>
	public class HelpManager
	{
		private static readonly HelpManager instance = new HelpManager();

		private Hashtable files = new Hashtable();
		private Hashtable context = new Hashtable();
		private int defaultHelpFileId = 0;
		private string helpfile = string.Empty;
		private string hf = string.Empty;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public HelpManager()
		{
		}

		public int Count
		{
			get
			{
				return context.Count;
			}
		}

		public Hashtable HelpContextCollection
		{
			get
			{
				return this.context;
			}
		}

		public ArrayList Files
		{
			get
			{
				ArrayList list = new ArrayList();
				HelpFile hf = null;

				foreach ( DictionaryEntry de in files )
				{
					hf = (HelpFile)de.Value;
					list.Add( new TextValuePair( hf.FileName, hf.Id ) );
				}

				return list;
			}
		}

		public string Folder 
		{
			get 
			{
				return hf;
			}

			set 
			{
				hf = value + (value.EndsWith( "\\" ) ? "" : "\\" );
			}
		}

		public HelpFile DefaultHelpFile
		{
			get
			{
				return this[defaultHelpFileId];
			}
		}

		public HelpFile this[int id]
		{
			get
			{
				return (HelpFile)files[id];
			}
		}

		public HelpContext this[string id]
		{
			get
			{
				return (HelpContext)context[id];
			}
		}

		public static HelpManager Instance
		{
			get
			{
				return instance;
			}
		}

		/// <summary>
		/// Adds a new Helpfile to the internal files hashtable. Call this Method multiple times
		/// until all helpfiles are added.
		/// </summary>
		/// <param name="id">The Id of that Helpfile</param>
		/// <param name="filename">The Filename of the Helpfile</param>
		public void AddFile( int id, string filename )
		{
			HelpFile hf = new HelpFile();

			hf.Id = id;
			hf.FileName = this.Folder + filename;

			files.Add( hf.Id, hf );
		}

		/// <summary>
		/// Adds a new Context to the Hashtable
		/// </summary>
		/// <param name="id">The Id of the Context</param>
		/// <param name="idfile">The Id of the HelpFile (must be previously be added with AddFile())</param>
		/// <param name="mapid">The Mapid of the Context</param>
		public void AddContext( string id, int idfile, int mapid )
		{
			HelpContext hc = null;
			HelpFile hf = null;

			try
			{
				// Get HelpFile-Object first
				hf = (HelpFile)files[idfile];

				if ( hf == null )
					throw new ApplicationException( string.Format( "Kein Helpfile mit der Id {0} vorhanden!", idfile.ToString() ) );

				hc = new HelpContext( id, hf, mapid );
				context.Add( id, hc );
			}
			catch( Exception e )
			{
				throw e;
			}
		}

		/// <summary>
		/// Loads the Contextfile
		/// </summary>
		/// <param name="filename">The filename of the Context File (XML)</param>
		public void Load( string filename )
		{
			XmlDocument doc = null;

			try
			{
				doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.Load( filename );

				helpfile = filename;

				// Kern-Logik in ausgelagerte Methode (andere Implementation von Load()
				loadNodes( doc );
			}
			catch( Exception e )
			{
				throw e;
			}
		}

		/// <summary>
		/// LoadXmml, because for Production Enviroment manches kommt vom Embedded
		/// Resourcen-File!
		/// </summary>
		/// <param name="xml">The Xml-Data</param>
		public void LoadXml( string xml )
		{
			XmlDocument doc = null;

			try
			{
				doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.LoadXml( xml );
			
				// Kern-Logik in ausgelagerte Methode (andere Implementation von Load()
				loadNodes( doc );
			}
			catch( Exception e )
			{
				throw e;
			}
		}

		private void loadNodes( XmlDocument doc )
		{
			XmlNodeList nlist = null;
			XmlNode node = null;

			try
			{
				node = doc.SelectSingleNode( "//help/files" );
				defaultHelpFileId = Convert.ToInt32( node.Attributes["default"].Value );

				nlist = doc.SelectNodes( "//help/files/file" );

				// Die Help-Dateien sammeln
				foreach( XmlNode n in nlist )
				{
					AddFile( 
						Convert.ToInt32( n.Attributes["id"].Value ),
						n.Attributes["name"].Value
						);
				}

				nlist = doc.SelectNodes( "//help/map/context" );

				// Die Zuordnungen einlesen
				foreach( XmlNode n in nlist )
				{
					AddContext( 
						n.Attributes["id"].Value,
						Convert.ToInt32( n.Attributes["file"].Value ),
						Convert.ToInt32( n.Attributes["mapid"].Value ) );
				}
			}
			catch( Exception e )
			{
				throw e;
			}
		}

		/// <summary>
		/// Schreibt eine Kontext-Datei physikalisch
		/// </summary>
		/// <param name="hc">Der zu schreibende Kontext</param>
		public void Write( HelpContext hc )
		{
			XmlDocument doc = null;
			XmlNode node = null, context=null;
			XmlAttribute attr = null;

			try
			{
				if ( helpfile == string.Empty )
					throw new ApplicationException( "Kein Hilfefile verfügbar!" );

				doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.Load( helpfile );

				foreach ( XmlNode n in doc.SelectNodes( "//help/map/context" ) )
				{
					if ( n.Attributes["id"] != null && n.Attributes["id"].Value == hc.Id )
					{
						node = n;
						break;
					}
				}

				if ( node != null )
				{
					// Verbindung löschen wenn null
					if ( hc.Mapid == 0 )
					{
						node.ParentNode.RemoveChild( node );
						this.context.Remove( hc.Id );
					}
					else
					{
						node.Attributes["file"].Value = hc.HelpFile.Id.ToString();
						node.Attributes["mapid"].Value = hc.Mapid.ToString();

						// Eintrag aktualisieren
						this.context[hc.Id] = hc;
					}
				}
				else
				{
					// Keine Verbindung vorhanden, daher ungültig
					if ( hc.Mapid == 0 )
						return;

					// Es gibt noch keine Verbindung für diesen Eintrag, daher muss dieser
					// Neu in der Datei geschrieben werden!
					node = doc.SelectSingleNode( "//help/map" );
					context = doc.CreateElement( "context" );
		
					// Id
					attr = (XmlAttribute)doc.CreateNode( XmlNodeType.Attribute, "id", "" ); 
					attr.Value = hc.Id;
					context.Attributes.Append( attr );

					// File
					attr = (XmlAttribute)doc.CreateNode( XmlNodeType.Attribute, "file", "" );
					attr.Value = hc.HelpFile.Id.ToString();
					context.Attributes.Append( attr );

					// MapId
					attr = (XmlAttribute)doc.CreateNode( XmlNodeType.Attribute, "mapid", "" );
					attr.Value = hc.Mapid.ToString();
					context.Attributes.Append( attr );

					AddContext( hc.Id, hc.HelpFile.Id, hc.Mapid );
					node.AppendChild( context );
				}

				doc.Save( helpfile );
			} 
			catch( Exception e )
			{
				throw e;
			}
		}
	}
}
