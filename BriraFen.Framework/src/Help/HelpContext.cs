using System;

namespace BriraFen.Framework.Help
{
	/// <summary>
	/// Class, die einen einzelnen Hilfekontext (in Zuordnung zu einem Id-String und einer Datei ) enthält
	/// </summary>
	public class HelpContext
	{
		#region member

		private string id = string.Empty;
		private HelpFile @file = null;
		private int mapid = 0;

		#endregion

		#region ctor.

		public HelpContext( string id, HelpFile file , int mapid ){
			this.id = id;
			this.file = file;
			this.mapid = mapid;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Id des Kontextes
		/// </summary>
		public string Id{
			get{
				return this.id;
			}
		}
		
		/// <summary>
		/// Zugehörige Helpdatei
		/// </summary>
		public HelpFile HelpFile{
			get{
				return file;
			}
			set{
				this.file = value;
			}
		}

		/// <summary>
		/// gibt an, um welche Hilfeseite aus der hier angegebenen Datei es sich bei diesem Kontext handelt
		/// </summary>
		public int Mapid{
			get{
				return mapid;
			}
			set{
				mapid = value;
			}
		}
		#endregion

	} // end of class
} // end of namespace
