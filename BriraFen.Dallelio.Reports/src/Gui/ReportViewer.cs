/*
 * Shows a Crystal Reports document for the IReport passed in through the write-only Report
 * property, and lets callers run public methods of the form by name through reflection.
 * OnViewerLoad builds the report class from the executing assembly using the report's name, binds
 * the report's data source to it and hands it to the viewer control, so Report must be set before
 * loading.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.DataLayer;
using BriraFen.Dallelio.Reports.Business;
using BriraFen.Dallelio.Reports.Interface;
using BriraFen.Framework.Utility;
using BriraFen.Framework.XTended;
using CrystalDecisions.CrystalReports.Engine;
using System.Reflection;

namespace BriraFen.Dallelio.Reports.Gui
{
	/// <summary>
	/// Zusammenfassung für ReportViewer.
	/// </summary>
	public class ReportViewer : ReportViewer_vo
	{
		private IReport report=null;

		#region property Report

		public IReport Report
		{
			set { report = value; }
		}

		#endregion

		public ReportViewer()
			: base()
		{
		}

		#region Methods

		/// <summary>
		/// Ausführen einer Methode mit den übergebenen Parametern.
		/// </summary>
		/// <param name="methodName">Methodenname</param>
		/// <param name="list">Parameter</param>
		public void Send(string methodName, object[] list)
		{
			Type type=null;
			type=this.GetType();
			// Looks up methodName on the runtime type and calls it on this instance with list as
			// arguments; a missing method or mismatched arguments make reflection throw.
			type.InvokeMember(methodName,System.Reflection.BindingFlags.InvokeMethod,null,this,list);
		}

		/// <summary>
		/// Ist methode member dieses Types?
		/// </summary>
		/// <param name="methodName">Methodenname</param>
		/// <returns></returns>
		public bool IsMethod(string methodName)
		{
			System.Reflection.MethodInfo method;
			bool found=false;

			// GetMethod finds only public methods, and it throws AmbiguousMatchException when the
			// name is overloaded.
			method=GetType().GetMethod(methodName);
			if(!(method==null))
				if(method.Name==methodName)
					found=true;

			return found;
		}

		#endregion

		#region IViewer Members

		/// <summary>
		/// OnViewerLoad
		/// </summary>
		/// <returns></returns>
		public bool OnViewerLoad()
		{
			ReportDocument rpt=null;

			// Each call attaches onExit again.
			pb_exit.Click += new EventHandler(onExit);
			DlgReportManager asd = (DlgReportManager)this.Owner;
			// CreateInstance returns null when no type with this namespace prefix plus the report
			// name exists in the executing assembly, which leads to the exception below.
			rpt = (ReportDocument)Assembly.GetExecutingAssembly().CreateInstance("BriraFen.Dallelio.Reports."+this.report.Name);
			if(rpt == null)
				throw new Exception(string.Format("Der Report {0} konnte nicht aus dem Assembly {1} erstellt werden",this.report.Name+".rpt", Assembly.GetExecutingAssembly().Location));;

			rpt.SetDataSource(report.DataSource);
			this.reportViewer.DisplayGroupTree=false;
			this.reportViewer.ShowGroupTreeButton=false;
			this.reportViewer.ReportSource=rpt;
			this.Text="Berichte";
			this.Icon=Resourcer.GetIcon("BriraFen.Dallelio.Resourcen.Images","ico_report");
			return true;
		}

		#endregion

        protected void onExit(object sender, EventArgs e)
        {
            this.Close();
        }
	}
}
