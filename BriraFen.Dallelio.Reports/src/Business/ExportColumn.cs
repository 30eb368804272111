namespace BriraFen.Dallelio.Reports.Business {
	/// <summary>
	/// Die Daten für den Datenexport
	/// </summary>
	public class ExportColumn {
		private string name			= string.Empty;
		private string description = string.Empty;
		private string formatString	= string.Empty;
		/// <summary>
		/// Die Klasse für die Exportkolonnen 
		/// </summary>
		/// <param name="columnName">Der Name der Spalte</param>
		/// <param name="columnDescription">Die Beschreibung der Spalte</param>
		/// <param name="formatString">Die Formatierung der Spalte</param>
		public ExportColumn(string columnName,string columnDescription,string formatString) : this( columnName,columnDescription ) {
			this.formatString = formatString;
		}

		public ExportColumn(string columnName,string columnDescription) {
			name		= columnName;
			description	= columnDescription;
		}

		public ExportColumn(string columnName) : this( columnName,columnName)  { }

		#region Properties

		/// <summary>
		/// Der Name der Spalte 
		/// </summary>
		public string Name {
			get { return name; }
			set { name = value; }
		}

		/// <summary>
		/// Die Beschreibung der Spalte
		/// </summary>
		public string Description {
			get { return description; }
			set { description = value; }
		}

		/// <summary>
		/// Die Formatierung der Spalte
		/// </summary>
		public string FormatString {
			get { return formatString; }
		}
		#endregion
	}
}
