using BriraFen.Wohnbau.Report.Common;
using Xunit;

namespace BriraFen.Tests.Reports
{
	// The page rule the report sections rest on: a section that would run over a page boundary starts on a new page.
	public class ReportDocumentTests
	{
		private static void Lines(ReportDocument doc, string text, int count)
		{
			for (int i = 0; i < count; i++)
			{
				doc.Selection.Text = text + " " + i;
				doc.NewLine();
			}
		}

		[Fact]
		public void SectionOverAPageBoundaryStartsOnANewPageAndOneThatFitsStays()
		{
			ReportDocument doc = new ReportDocument();
			doc.Select(-1, 0);
			Lines(doc, "Einleitung", 10);
			doc.SavePosition();
			Lines(doc, "kurz", 5);
			doc.CheckPageBreak();
			Assert.DoesNotContain("\f", doc.Text);

			doc.SavePosition();
			int section = doc.Selection.Start;
			Lines(doc, "Abschnitt", 60);
			doc.CheckPageBreak();
			Assert.Equal(section, doc.Text.IndexOf('\f'));
			doc.Select(section + 1, 0);
			Assert.Equal(2, doc.InputPosition.Page);
		}
	}
}
