using System;
using System.Collections;
using System.Xml;

using BriraFen.Framework.Utility;

namespace BriraFen.Framework.Help {
	
	/// <summary>
	/// Verwaltung der Hilfedateien und der zugeordneten Hilfekontexte
	/// </summary>
	public class HelpManager{
		#region member

		private static readonly HelpManager instance;
		private Hashtable files = new Hashtable();
		private Hashtable context  = new Hashtable();
		private string helpfile = string.Empty;
		private string hf = string.Empty;
		private int defaultHelpFileId = 0;

		#endregion

		#region ctor.

		public HelpManager() {
		}

		static HelpManager() {
			instance = new HelpManager ();
		}

		#endregion

		#region properties

		/// <summary>
		/// liefert die Anzahl (registriert) Controlle in den Hilfedateien
		/// </summary>
		public int Count{
			get{
				return context.Count;
			}
		}

		/// <summary>
		/// Liefert die Angelegten Kontextstrings als hashtable
		/// </summary>
		public Hashtable HelpContextCollection{
			get{
				return context;
			}
		}

		public ArrayList Files{
			get{
				ArrayList AL = new ArrayList();
				HelpFile HF = null;
				foreach(DictionaryEntry DE in files){
					HF = (HelpFile)DE.Value;
					AL.Add( new TextValuePair(HF.FileName , HF.Id) );

				}
				return AL;
			}
		}

		/// <summary>
		/// Das Verzeichnis, in dem die Hilfedateien liegen
		/// </summary>
		public string Folder{
			get{
				return hf;
			}
			set{
				hf = value + ((value.EndsWith( "\\" ) ? "" : "\\" ));
			}
		}

		/// <summary>
		/// Liefert die Default - Helpdatei
		/// </summary>
		public HelpFile DefaultHelpFile{
			get{
				return this[defaultHelpFileId];
			}
		}

		/// <summary>
		/// Indexer für das Abrufen eines aktuellen Eintrags aus der Liste. Übergeben wird eine Id,
		/// um für diese das zugehörige HelpFile Objekt zu liefern
		/// </summary>
		public HelpFile this[int id]{
			get{
				return (HelpFile)files[id];
			}
		}

		/// <summary>
		/// Indexer für das Abrufen eines aktuellen Eintrags aus der Liste. Übergeben wird ein id-String,
		/// um für diesen das zugehörige HelpContext Objekt zu liefern
		/// </summary>
		public HelpContext this[string id]{
			get{
				return (HelpContext)context[id];
			}
		}

		/// <summary>
		/// Singleton - Zugang
		/// </summary>
		public static HelpManager Instance {
			get{
				return instance;
			}
		}

		#endregion

		#region public methods

		/// <param name="id">die Id der hinzuzufügenden Datei</param>
		public void AddFile(int id , string filename){
			HelpFile hf = new HelpFile();
			hf.Id = id;

			// Den Pfad mit vornhängen , wichtig, da in der help.hlx nur der Dateiname gespeichert ist !
			hf.FileName = Folder + filename;
			files.Add( hf.Id , hf );
			
		} // end AddFile

		public void AddContext( string id , int idfile, int mapid ){
			HelpContext hc = null;
			HelpFile hf = null;
			try{
				hf = (HelpFile)files[idfile];
				if(hf==null){
					throw new Exception(string.Format( "Kein Helpfile mit der Id {0} vorhanden!" , idfile.ToString() ));
				}
				hc = new HelpContext(id , hf , mapid );
				context.Add(id , hc);
			}catch(Exception ex){
				throw new Exception( "Fehler in HelpManager.AddContext( ... ) " + ex.ToString() );
			}
		} // end AddContext

		public void Load(string filename){
			XmlDocument doc = null;
			try{
				doc = new XmlDocument();
				doc.Load(filename);
				helpfile = filename;
				loadNodes(doc);
			}catch(Exception ex){
				throw new Exception( string.Format("Fehler in HelpManager.Load {0}: {1}" , filename , ex.ToString() ));
			}
		} // end Load

		public void LoadXml(string xml){
			XmlDocument doc = null;
			try{
				doc = new XmlDocument();
				doc.LoadXml(xml);
				loadNodes(doc);
			}catch(Exception ex){
				throw new Exception( string.Format("Fehler in HelpManager.LoadXml: {0}" , ex.ToString() ));
			}
		
		} // end LoadXml

		private void loadNodes(XmlDocument doc ){
			XmlNodeList XNL = null;
			XmlNode xn = null;
			try{
				xn = doc.SelectSingleNode( "//help/files" );
				defaultHelpFileId = Convert.ToInt32(xn.Attributes["default"].Value);

				XNL = doc.SelectNodes( "//help/files/file" );
				foreach(XmlNode X in XNL ){
					AddFile(Convert.ToInt32(X.Attributes["id"].Value) , X.Attributes["name"].Value );
				}

				XNL = doc.SelectNodes( "//help/map/context" );
				foreach(XmlNode X in XNL ){
					AddContext(X.Attributes["id"].Value , Convert.ToInt32(X.Attributes["file"].Value) , Convert.ToInt32(X.Attributes["mapid"].Value));
				}

			}catch(Exception ex){
				throw new Exception( string.Format("Fehler in HelpManager.loadNodes {0}" , ex.ToString() ));
			}
		}

		public void Write(HelpContext hc){
			XmlDocument doc = null;
			XmlNode xn = null;
			XmlNode xnNew = null;
			XmlAttribute xa = null;
			try{
				if(helpfile == String.Empty ){
					throw new Exception("Der Helpmanager wurde nicht im 'Designmodus' gestartet (Resourcen.dll" );
				}

				doc = new XmlDocument();
				doc.Load(helpfile);
				xn = doc.SelectSingleNode( "//help/map/context[@id='" + hc.Id + "']" );
				if(xn != null ) {	// Die context.id ist schon mal vorhanden --> überschreiben oder löschen!
					if(hc.Mapid == 0 ){	// reset -> lösche Knoten!
						xn.ParentNode.RemoveChild(xn);
						context.Remove(hc.Id);
					}else{	// änderung --> setzen der neuen Werte
						xn.Attributes["file"].Value = hc.HelpFile.Id.ToString();
						xn.Attributes["mapid"].Value = hc.Mapid.ToString();
						context[hc.Id] = hc;
					}
				}else{	// context.id ist noch nicht vorhanden, also hinzufügen
					if(hc.Mapid == 0) return;
					xn = doc.SelectSingleNode( "//help/map" );
					xnNew = doc.CreateElement( "context" );
					xa = (XmlAttribute)doc.CreateNode(XmlNodeType.Attribute , "id" , "" );
					xa.Value = hc.Id;
					xnNew.Attributes.Append(xa);
					xa = (XmlAttribute)doc.CreateNode(XmlNodeType.Attribute , "file" , "" );
					xa.Value = hc.HelpFile.Id.ToString();
					xnNew.Attributes.Append(xa);
					xa = (XmlAttribute)doc.CreateNode(XmlNodeType.Attribute , "mapid" , "" );
					xa.Value = hc.Mapid.ToString();
					xnNew.Attributes.Append(xa);
					this.AddContext( hc.Id , hc.HelpFile.Id , hc.Mapid );
					xn.AppendChild(xnNew);
				}
				doc.Save(this.helpfile);
			}catch(Exception ex){
				throw new Exception( string.Format("Fehler in HelpManager.Load {0}: {1}" , helpfile , ex.ToString() ));
			}
		}

		#endregion
	} // end of class HelpManager
}
