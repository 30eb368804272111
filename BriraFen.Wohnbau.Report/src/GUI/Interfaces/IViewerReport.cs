/*
 * Viewer contract that also exposes the object being edited and its report.
 */
using BriraFen.Wohnbau.Report.Common;

namespace BriraFen.Wohnbau.Report.GUI.Interfaces
{
	internal interface IViewerReport : BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer
	{	
		object EditObject {get;set;}		
		ReportAbstract Report{get;set;}
	}
}
