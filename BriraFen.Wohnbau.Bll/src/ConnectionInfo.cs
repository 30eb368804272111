/*
 * Reads the connection settings from servers.xml in the application's base directory and caches
 * the parsed document until Write clears it. When the file is missing, the document is loaded from
 * Template in memory instead. Server lists are selected per mandant by XPath. The two indexers
 * search the list of Mandant.Default by name or by position. Write fills the template's
 * placeholders, overwrites the file and drops the cached document, so the next access to Doc
 * reloads it.
 */
using System;
using System.Xml;
using System.IO;
using System.Text;
using System.Collections;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Bll
{
    public class ConnectionInfo
    {
        public static string File_Name = "servers.xml";

        public ConnectionInfo()
        {
        }

        #region private methods
        /// <summary>
        /// The path is relative to the top-level "connection" element, for example
        /// "mandanten/mandant". Every matched node needs "name" and "value" attributes, and any
        /// failure is rethrown as a WohnbauException carrying the full exception text.
        /// </summary>
        private ArrayList GetDataFromFile( string name )
        {
            XmlNode child = null;
            XmlNodeList childs = null;
            
            ArrayList ret_val = new ArrayList();

            try
            {
                child = this.Doc.SelectSingleNode( "connection" );
                childs = child.SelectNodes( name );
                
                foreach ( XmlNode server in childs )
                {
                    ret_val.Add( new TextValuePair( server.Attributes["name"].Value, server.Attributes["value"].Value ) );
                }
            }

            catch ( Exception ex )
            {
                throw new WohnbauException( string.Format( "ConnectionInfo.GetServersFromFile: {0}", ex.ToString() ) );
            }
            
            return ret_val;
        }
        #endregion

        public ArrayList GetServers( Guid mandantId )
        {
            XmlNode connection = null;
            XmlNodeList servers = null;
            XmlNodeList mandants = null;

            string xpath = string.Empty;
            ArrayList list = null;

            ArrayList ret_val = null;
            try
            {
                list = new ArrayList();

                // Guid.ToString gives lowercase text and XPath compares case-sensitively, so
                // mandant values in the file must be stored in uppercase, as Template does.
                xpath = string.Format( "//connection/mandanten/mandant[ @value='{0}' ]",  mandantId.ToString().ToUpper() );
                connection = this.Doc.SelectSingleNode( xpath );
                // An unknown mandant yields an empty list, not null.
                if ( connection != null )
                {
                    // Every child node is read as a server, and each must carry both attributes or
                    // the error is wrapped below.
                    servers = connection.ChildNodes;
                    foreach ( XmlNode server in servers )
                    {
                        string value = server.Attributes["value"].Value;
                        string name  = server.Attributes["name"].Value;

                        list.Add( new TextValuePair( server.Attributes["name"].Value, server.Attributes["value"].Value ) );
                    }
                }

                ret_val = list;
            }
            catch ( Exception ex )
            {
                throw new WohnbauException( "ConnectionInfo.GetServers()", ex );
            }

            return ret_val;
        }


        #region public properties
        public bool Exists 
        { 
            // Checks the disk on every call, so the result can change between calls.
            get{ return System.IO.File.Exists( this.File ); } 
        }

        private string File
        {
            get
            {
                DirectoryInfo info = null;
                info = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);

                string file_name = string.Empty;
                // Combines the base directory with File_Name using a backslash separator.
                file_name = string.Format( "{0}\\{1}", info.FullName, File_Name );

                return file_name;
            }
        }

        public XmlDocument Doc
        {
            get
            {
                string file_name = string.Empty;

                // Loads only once. The cached document stays until Write sets doc back to null.
                if ( doc == null )
                {
                    try
                    {
                        doc = new XmlDocument();
                        doc.XmlResolver = null;
                        // Without a file, the template is loaded with its "{server}" and
                        // "{connectionstring}" placeholders unreplaced, and nothing is written to
                        // disk.
                        if ( this.Exists )
                            doc.Load( this.File );
                        else
                            this.Reset();
                    }
                    catch ( XmlException ex )
                    {
                        // Clearing doc makes the next access retry the load instead of returning a
                        // partly loaded document.
                        doc = null;
                        throw new XmlException( string.Format( "Fehler in servers.xml (Codierung/Umlaute?) --> Dokument konnte nicht geladen werden!: {0}", ex.ToString() ) );
                    }
                    catch
                    {
                        doc = null;
                        throw;
                    }
                }

                return doc;
            }
        }

        public void Reset()
        {
            // Needs doc to be non-null already; calling Reset before Doc has been read throws a
            // NullReferenceException.
            this.doc.LoadXml( Template );
        }


		/// <summary>
		/// Returns the connection string of the first server of the default mandant whose text
		/// equals the name, or an empty string if none matches.
		/// </summary>
		public string this[ string server ]
		{
			get
			{
				ArrayList list = null;
				string ret_val = string.Empty;

				list = this.GetServers(Mandant.Default);

				foreach ( TextValuePair pair in list )
				{
					if ( pair.Text == server )
					{
						ret_val = pair.Tag.ToString();
						break;
					}
				}

				return ret_val;
			}
		}
		
		/// <summary>
		/// A position that is negative or past the end returns an empty string.
		/// </summary>
		public string this[ int serverNo ]
		{
			get
			{
				ArrayList list = null;
				string ret_val = string.Empty;
				TextValuePair tvp = null;

				list = this.GetServers(Mandant.Default);
				for ( int i = 0; i < list.Count; i++ )
				{
					tvp = list[ i ] as TextValuePair;
					if ( i == serverNo ) 
					{
						ret_val = tvp.Tag.ToString();
						break;
					}
				}

				return ret_val;
			}
		}


        public ArrayList Mandanten
        {
            get
            { 
                // An empty cached list counts as unloaded, so it is read from the file again on
                // every get.
                if ( (this.mandanten == null) || (this.mandanten.Count <= 0)  )
                    this.mandanten = this.GetDataFromFile( "mandanten/mandant" ); 
                
                return this.mandanten; 
            }
            set{ this.mandanten = value; }
        }
        #endregion

        public void Write( string server, string connectionstring )
        {
            string content = string.Empty;
            
            content = Template;
            // Escaping keeps quotes, ampersands and angle brackets in the values from breaking the
            // single-quoted attributes of the template.
            content = content.Replace( "{server}", System.Security.SecurityElement.Escape( server ) );
            content = content.Replace( "{connectionstring}", System.Security.SecurityElement.Escape( connectionstring ) );

            // Overwrites the whole file in UTF-8, matching the template's declaration. Only the
            // single Standard mandant is written.
            using ( StreamWriter writer = new StreamWriter( this.File, false, System.Text.Encoding.UTF8 ) )
            {
                writer.Write( content );
            }
            // Only the document cache is cleared, so a list already cached in mandanten stays as
            // it was.
            this.doc = null;
        }



        public static string Template
        {
            get
            {
                System.Text.StringBuilder template = null;
                
                template = new System.Text.StringBuilder();
                
                template.Append( "<?xml version='1.0' encoding='utf-8' ?>" );
                template.Append( Environment.NewLine );
                
                template.Append( "<connection>" );
                template.Append( Environment.NewLine );

                template.Append( "<mandanten>" );
                template.Append( Environment.NewLine );

                // The mandant value is written in uppercase so that GetServers' uppercased lookup
                // finds it.
                template.Append("<mandant name='Standard' value='B2430B41-26DA-4C2A-95D8-0D0F56A9C333'>");
                template.Append( Environment.NewLine );

                template.Append( "<server name='{server}' value='{connectionstring}'/>" );
                template.Append( Environment.NewLine );

                template.Append( "</mandant>" );
                template.Append( Environment.NewLine );

                template.Append( "</mandanten>" );
                template.Append( Environment.NewLine );

                template.Append( "</connection>" );

                return template.ToString();
            }
        }

        #region private members
        private XmlDocument doc;
        private ArrayList mandanten;
        #endregion
    }
}
