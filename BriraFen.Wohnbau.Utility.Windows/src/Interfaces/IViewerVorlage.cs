/*
 * Extends IViewer with a readable and writable FoerderVorlage typed as object.
 */
namespace BriraFen.Wohnbau.Utility.Windows.Interfaces
{
	public interface IViewerVorlage : IViewer
	{
		object FoerderVorlage { get; set; }
	}
}
