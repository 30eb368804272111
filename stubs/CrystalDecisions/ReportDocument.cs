// Stand-in of Crystal Reports' report engine (CrystalDecisions.CrystalReports.Engine), not the real product:
// only what BriraFen.Dallelio.Reports' ReportViewer calls. A report document holds the data source it is given (a DataSet or a
// DataTable); the typed reports of a program derive from it, and the viewer control shows its data.
using System;
using System.Data;

namespace CrystalDecisions.CrystalReports.Engine
{
	/// <summary>A report and the data it is filled with.</summary>
	public class ReportDocument
	{
		private object dataSource = null;

		/// <summary>Sets the data of the report: a DataSet or a DataTable.</summary>
		public void SetDataSource(object dataSource)
		{
			if (dataSource != null && !(dataSource is DataSet) && !(dataSource is DataTable))
				throw new ArgumentException("Die Datenquelle muss ein DataSet oder eine DataTable sein.", "dataSource");
			this.dataSource = dataSource;
		}

		/// <summary>The data the report was given (read by the viewer).</summary>
		internal object DataSource
		{
			get { return dataSource; }
		}
	}
}
