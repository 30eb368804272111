namespace BriraFen.Wohnbau.Utility.Windows.Help
{
	/// <summary>
	/// Represents a Help Context which specifies the association to a
	/// Help File
	/// </summary>
	public class HelpContext
	{
		private string		id = string.Empty;
		private HelpFile	file;
		private int			mapid;

		/// <summary>
		/// Constructs a new HelpContext with the specified properties
		/// </summary>
		/// <param name="id">The Id of the Context</param>
		/// <param name="file">The Assigned Help File</param>
		/// <param name="mapid">The Mapid of the Context</param>
		public HelpContext( string id, HelpFile file, int mapid )
		{
			this.id = id;
			this.file = file;
			this.mapid = mapid;
		}

		public string Id
		{
			get
			{
				return id;
			}
		}

		public HelpFile HelpFile
		{
			get
			{
				return file;
			}
			set
			{
				file = value;
			}
		}

		public int Mapid
		{
			get
			{
				return mapid;
			}
			set
			{
				mapid = value;
			}
		}
	}
}
