/*
 * Holds what a tree node attaches to describe its view: a namespace-qualified viewer type name,
 * the object that viewer edits, and three image indices for the opened, closed and sheet states.
 * The constructor only routes its arguments to the matching properties.
 */
namespace BriraFen.Wohnbau.Client.Helpers
{
	public class ViewerInfo
	{
		/// <summary>
		/// Starts as an empty string, but the constructor always overwrites it, with null if null
		/// is passed.
		/// </summary>
		private string viewer = string.Empty;
		private object editObject;
		private int ico_bookopened;
		private int ico_bookclosed;
		private int ico_sheet;

		public ViewerInfo(string viewer, object editObject, int ico_bookopened, int ico_bookclosed, int ico_sheet)
		{
			this.Viewer = viewer;
			this.EditObject = editObject;
			this.Ico_bookOpened = ico_bookopened;
			this.Ico_bookClosed = ico_bookclosed;
			this.Ico_Sheet = ico_sheet;
		}

		public string Viewer
		{
			get { return viewer; }
			set { viewer = value; }
		}
		public object EditObject
		{
			get { return editObject; }
			set { editObject = value; }
		}
		public int Ico_bookOpened
		{
			get { return ico_bookopened; }
			set { ico_bookopened = value; }
		}
		public int Ico_bookClosed
		{
			get { return ico_bookclosed; }
			set { ico_bookclosed = value; }
		}
		public int Ico_Sheet
		{
			get { return ico_sheet; }
			set { ico_sheet = value; }
		}
	}
}
