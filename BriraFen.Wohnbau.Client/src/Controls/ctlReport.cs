/*
 * Displays a report: assigning Report prepares and renders it, then replaces the document view's
 * content with the rendered stream.
 */
using System;

using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Client.Controls
{
	public class ctlReport : ctlReport_vo
	{
		public ctlReport() : base()
		{
			this.Load += new System.EventHandler(this.ctlReport_Load);
		}
		#region event handler
		private void ctlReport_Load(object sender, System.EventArgs e)
		{
		}
		#endregion
		
		/// <summary>
		/// Write-only; each assignment renders the given report again at once.
		/// </summary>
		public ReportAbstract Report
		{
			set
			{
				this.RenderReport(value);
			}
		} // end Report
		
		private void RenderReport(ReportAbstract rpt)
		{
			rpt.Prepare();
			rpt.Render();
			// The old content is cleared before the rendered stream is loaded in the internal
			// Unicode format.
			this.doc.ResetText();
			this.doc.Load(rpt.DocAsStream, TXTextControl.BinaryStreamType.InternalUnicodeFormat, new TXTextControl.LoadSettings());
		} // end RenderReport
	}
}
