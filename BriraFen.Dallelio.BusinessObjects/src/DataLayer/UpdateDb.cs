/*
 * Reads an XML document of versioned SQL scripts embedded in the assembly and splits it into one
 * ScriptItem per version element. Each ScriptItem holds that version's script texts. The private
 * constructor leaves only static members in use, and Items parses the resource anew on every
 * access.
 */
namespace BriraFen.Dallelio.BusinessObjects.DataLayer
{
	using System;
	using System.Collections.Specialized;
	using System.IO;
	using System.Reflection;
	using System.Xml;


	public class UpdateDb
	{

		private UpdateDb()
		{
		}

		public static string SqlScript
		{
			get
			{
				string sqlScript = string.Empty;
				// The resource name must match the default namespace plus folder and file name. A
				// missing resource raises NullReferenceException with the name in the message.
				// Encoding.Default reads the bytes in the system ANSI code page.
				using( Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream( "BriraFen.Dallelio.BusinessObjects.DataLayer.Update.Script.xml" ) )
				{
					if( stream == null )
					{
						throw new NullReferenceException( string.Format( "Kein Script mit dem Ressourcennamen '{0}' vorhanden!", "BriraFen.Dallelio.BusinessObjects.DataLayer.Update.Script.xml" ) );
					}
					using( StreamReader reader = new StreamReader( stream, System.Text.Encoding.Default ) )
					{
						sqlScript = reader.ReadToEnd();
					}
				}
				return sqlScript;
			}
		}

        private static UpdateDb.ScriptItem[] Items
        {
            get
            {
                // Liste der ScriptItems laden
                XmlNodeList versionNodes = null;
                XmlNodeList scriptNodes = null;
                XmlElement elem = null;
                UpdateDb.ScriptItem[] scriptItems = null;
                UpdateDb.ScriptItem currItem = null;

                XmlDocument document = new XmlDocument();
                document.LoadXml( SqlScript );


                // Alle Versionen finden
                versionNodes = document.SelectNodes( "versions/version" );
                // The array follows document order of versions/version elements.
                scriptItems = new ScriptItem[versionNodes.Count];

                for( int i = 0; i < versionNodes.Count ; i++ )
                {
                    elem = (XmlElement) versionNodes[i];
                    currItem = new ScriptItem( elem.GetAttribute( "number" ) );
                    scriptItems[i] = currItem;

                    // Scripts are matched by the number attribute at any depth. If two versions
                    // share a number, each of their items gets the scripts of both.
                    scriptNodes = document.SelectNodes( "//versions//version[@number='" + elem.GetAttribute( "number" ) + "']//script" );
                    foreach( XmlElement script in scriptNodes )
                    {
                        // Script text is trimmed before it is stored.
                        currItem.Scripts.Add( script.InnerText.Trim() );
                    }
                }

                return scriptItems;
            }
        }

		/// <summary>
		/// Carries one version number and the scripts listed for it. The version is fixed at
		/// construction, while Scripts is a mutable collection filled by Items.
		/// </summary>
		public class ScriptItem
		{
			private StringCollection scripts = new StringCollection();
			private string version = string.Empty;

			public ScriptItem( string version )
			{
				this.version = version;
			}

			public StringCollection Scripts
			{
				get
				{
					return this.scripts;
				}
			}

			public string Version
			{
				get
				{
					return this.version;
				}
			}
		}
	}
}
