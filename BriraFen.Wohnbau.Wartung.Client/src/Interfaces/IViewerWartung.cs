namespace BriraFen.Wohnbau.Wartung.Client.Interfaces
{
	/// <summary>
	/// Viewer der Wartung: ein IViewer, dem der WartungExplorer das Objekt seines Knotens übergibt.
	/// </summary>
	public interface IViewerWartung : BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer
	{
		object EditObject { get; set; }
	}
}
