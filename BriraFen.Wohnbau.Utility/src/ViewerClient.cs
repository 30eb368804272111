namespace BriraFen.Wohnbau.Utility
{
	/// <summary>
	/// <see cref="ViewerClient"/> enthält den Namen eines Viewers, das zu bearbeitende Objekt und eine Beschreibung.
	/// </summary>
	public class ViewerClient
	{
		private object editObject;
		private string viewer = string.Empty;
		private string description = string.Empty;

		
		/// <summary>
		/// Standardkonstruktor
		/// </summary>
		/// <param name="viewer">Name des Viewers</param>
		/// <param name="editObject">Objekt mit allen nötigen Daten</param>
		/// <param name="description">Beschreibung</param>
		public ViewerClient(string viewer, object editObject, string description)
		{
			this.viewer = viewer;
			this.editObject = editObject;
			this.description = description;
		}


		/// <summary>
		/// Name des Viewers
		/// </summary>
		public string Viewer
		{
			get
			{
				return viewer;
			}
			set
			{
				viewer = value;
			}
		}

		/// <summary>
		/// Beschreibung
		/// </summary>
		public string Description
		{
			get
			{
				return description;
			}
			set
			{
				description = value;
			}
		}

		/// <summary>
		/// Objekt mit allen nötigen Daten
		/// </summary>
		public object EditObject
		{
			get
			{
				return editObject;
			}
			set
			{
				editObject = value;
			}
		}

	}
}
