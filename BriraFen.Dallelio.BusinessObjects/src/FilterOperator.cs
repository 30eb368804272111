/*
 * Read-only holder for a filter's name, filter text and viewer name, all set once in the
 * constructor.
 */
namespace BriraFen.Dallelio.BusinessObjects
{
	public class FilterOperator
	{


		#region member vars

		private		string		name = string.Empty;
		private		string		filter = string.Empty;
		private		string		viewer = string.Empty;

		#endregion

		#region constructor

		/// <summary>
		/// Stores the arguments exactly as given, null included, so the empty-string field defaults
		/// never remain.
		/// </summary>
		public FilterOperator( string name, string filter, string viewer)
		{
			this.name = name;
			this.filter = filter;
			this.viewer = viewer;
		}

		#endregion

		#region Properties

		public string Filter
		{
			get
			{
				return filter;
			}
		}

		public string Name
		{
			get
			{
				return name;
			}
		}

		public string Viewer
		{
			get
			{
				return viewer;
			}
		}
		#endregion
	}
}
