/*
 * Bundles a tag object, a viewer type and the report it belongs to into one read-only pair; the
 * constructor fixes all three values, and the getters are the only way to read them.
 */
using System;

using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Report.GUI.Utility
{
	/// <summary>
	/// Encapsulates the pair object and Viewer
	/// </summary>
	public class ObjectViewerPair
	{
		#region private fileds
		private System.Object tag;
		private Type viewer;
		private ReportAbstract report;
		#endregion

		#region Construction
		public ObjectViewerPair(Object tag, Type viewer, ReportAbstract report)
		{
			this.tag = tag;
			this.viewer = viewer;
			this.report = report;
		}
		#endregion

		#region properties
		public Object Tag
		{
			get{return tag;}
		}
		public Type Viewer
		{
			get{return viewer;}
		}
	    public ReportAbstract Report
		{
			get {return report;}
		}
        #endregion
	}
}
