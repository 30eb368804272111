namespace BriraFen.Wohnbau.Utility.Windows.Interfaces
{
	/// <summary>
	/// Viewer-Interface to manage Viewers in the Windows-Client
	/// </summary>
	public interface IViewer
	{
		IViewer Context { get; }

		bool OnViewerLoad();
		bool OnViewerActivate(); 
		bool OnViewerDeactivate(); 
	}
}
