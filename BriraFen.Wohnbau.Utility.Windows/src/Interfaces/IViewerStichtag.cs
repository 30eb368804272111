/*
 * Extends IViewer with a readable and writable FoerderStichtag typed as object.
 */
namespace BriraFen.Wohnbau.Utility.Windows.Interfaces 
{
	public interface IViewerStichtag : IViewer
	{
		object FoerderStichtag { get; set; }
	}
}
