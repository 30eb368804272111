using BriraFen.Framework.Java;

namespace BriraFen.Framework.Interfaces
{
	/// <summary>
	/// Objekt, das im Explorer angezeigt wird: ViewerName nennt die Viewer-Klasse.
	/// </summary>
	public interface IViewerClient : IObservable
	{
		string ViewerName { get; }
		string Description { get; }
	}
}
