namespace BriraFen.Framework.Help{
	/// <summary>
	/// Objekt, das die Eigenschaften einer Hilfedatei enthält
	/// </summary>
	public class HelpFile{
		#region member
		private string name = string.Empty;
		private int id = 0;
		private string hf = string.Empty;
		#endregion

		#region ctor.

		public HelpFile(){
		}
		#endregion

		#region	properties

		/// <summary>
		/// Filename der Datei
		/// </summary>
		public string FileName{
			get{ 
				return name; 
			}
			set{
				name = value; 
			}
		}

		/// <summary>
		/// Die Id in der Link - Datei .hlx
		/// </summary>
		public int Id{
			get{
				return id;
			}
			set{
				id = value;
			}
		}

		#endregion
	} // end of class HelpFile
} // end of namespace
