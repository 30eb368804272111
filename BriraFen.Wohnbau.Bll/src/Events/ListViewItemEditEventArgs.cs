/*
 * Carries an arbitrary Tag object and a label Text for an item edit notification. Both are
 * settable; Tag starts as null and Text as an empty string.
 */
namespace BriraFen.Wohnbau.Bll.Events
{
	/// <summary>
	/// Summary description for ListViewItemEditEventArgs.
	/// </summary>
	public class ListViewItemEditEventArgs
	{
		private object tag;
		private string label = string.Empty;
		#region Constructors
		public ListViewItemEditEventArgs()
		{}
		#endregion Constructors
		#region Properties
		public object Tag
		{
			get {	return tag;	} 
			set {
				tag = value;
			}
		}
		public string Text
		{
			set {	label = value; } 
			get {	return label;  }
		}
		#endregion Properties
	}
}
