using System.Collections.Specialized;
using BriraFen.Framework.Java;

namespace BriraFen.Framework.Interfaces
{
	/// <summary>
	/// Viewer, den der ViewerManager fuer einen IViewerClient erzeugt, laedt und aktiviert.
	/// </summary>
	public interface IViewer : IObserver
	{
		object EditObject { get; set; }
		StringCollection EnabledMenuItems { get; }

		bool OnViewerLoad();
		bool OnViewerActivate();
		bool OnViewerDeActivate();
	}
}
