using BriraFen.Framework.Utility;

namespace BriraFen.Dallelio.Reports.Business {
	public class ChapterNode : ReportNode {
		#region Konstruktor

		/// <summary>
		/// Der <see cref="ChapterNode"/>-Konstruktor
		/// </summary>
		/// <param name="text">Die Beschriftung des Knotens</param>
		public ChapterNode(string text)
            : base(text, "ChapterViewer") { }

		#endregion
	}
}
