/*
 * Holds the label text that TreeEventManager.SendEvent sets before raising LabelChanged. Text
 * starts out empty.
 */
namespace BriraFen.Wohnbau.Bll.Events
{
	/// <summary>
	/// Summary description for TreeLabelEventArgs.
	/// </summary>
	public class TreeLabelEventArgs
	{
		private string label = string.Empty;
		#region Constructors
		public TreeLabelEventArgs()
		{}
		#endregion Constructors
		#region Properties
		public string Text
		{
			set 
			{
				label = value; 
			}
			get
			{
				return label; 
			}
		}
		#endregion Properties
	}
}
