/*
 * Tree node that carries only chapter text and always uses the "viewEmptySQL" viewer.
 */
namespace BriraFen.Framework.SqlAdmin.Business
{
	/// <summary>
	/// Summary description for ChapterItem.
	/// </summary>
	public class ChapterItem: ViewerNode
	{
		#region ChapterItem ...

        public ChapterItem(string chapter):base(chapter,"viewEmptySQL")
		{
		}
		#endregion
	}
}
