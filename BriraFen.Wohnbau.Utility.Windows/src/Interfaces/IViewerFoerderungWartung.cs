/*
 * Viewer contract: a write-only Context object is set, then Commit is called.
 */
namespace BriraFen.Wohnbau.Utility.Windows.Interfaces
{
	public interface IViewerFoerderungWartung
	{
		object Context { set; }
		void Commit();
	}
}
