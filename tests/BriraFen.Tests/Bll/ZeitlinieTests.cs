/*
 * Builds time lines with Linie, each holding one constant monthly value over a span of months. It
 * checks how a ZeitlinieCollection merges them month by month, how KumulierteZeitlinie charts a
 * collection as positive burdens and averages it per year, how Monat rolls months over year ends,
 * and how Invertiert flips the sign of a line.
 */
using System.Drawing;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Charting;
using Xunit;

namespace BriraFen.Tests.Bll
{
	// The monthly cash-flow time line that loans, subsidies and budgets add to, its cumulation and chart.
	public class ZeitlinieTests
	{
		private static Zeitlinie Linie(string name, int vonJahr, int vonMonat, int monate, decimal wert)
		{
			Zeitlinie z = new Zeitlinie(name);
			Zeitlinie.Monat von = new Zeitlinie.Monat(vonJahr, vonMonat);
			// The end month is inclusive, so it is the start plus monate - 1: 24 months from
			// 2009/11 end in 2011/10.
			z.AddParameter(new Zeitlinie.Parameter("monatliche Rate", von, von.AddMonths(monate - 1), wert));
			return z;
		}

		[Fact]
		public void CumulatedTimeLineSumsTheLinesMonthByMonthAndGivesAChart()
		{
			ZeitlinieCollection zc = new ZeitlinieCollection();
			zc.Name = "monatl. Finanzierungsbelastung";
			zc.AddZeitlinie(Linie("Kredit", 2009, 11, 24, -500m));
			zc.AddZeitlinie(Linie("Förderung", 2010, 1, 12, -200m));
			zc.CalculateTimeLine();

			// Begin is the earliest start of the lines and End their latest end; months print
			// without a leading zero.
			Assert.Equal("2009/11", zc.Begin.ToString());
			Assert.Equal("2011/10", zc.End.ToString());
			Assert.Equal(24, zc.TimeLine.Count);
			Assert.Equal(-500m, zc.TimeLine[new Zeitlinie.Monat(2009, 12)].Wert);
			// Both lines cover January 2010, so -500 + -200 gives -700.
			Assert.Equal(-700m, zc.TimeLine[new Zeitlinie.Monat(2010, 1)].Wert);
			Assert.Equal(-500m, zc.TimeLine[new Zeitlinie.Monat(2011, 1)].Wert);
			// A month after End has no entry at all, so the lookup gives null rather than zero.
			Assert.Null(zc.TimeLine[new Zeitlinie.Monat(2011, 11)]);
			// In June 2010 both lines contribute, so there are two details.
			Assert.Equal(2, zc.GetValueDetails(new Zeitlinie.Monat(2010, 6)).Count);

			ZeitlinieCollection chart = new ZeitlinieCollection();
			// The chart takes a collection of lines, so the summed collection is wrapped as its
			// single line.
			chart.AddZeitlinie(zc);
			KumulierteZeitlinie k = new KumulierteZeitlinie();
			k.Zeitlinien = chart;
			// burdens are charted as positive amounts
			Assert.Equal(500m, k.Anfangsbelastung);
			// The worst month, -700, is charted as 700.
			Assert.Equal(700m, k.MaxValue);
			Image image = k.AsImage;
			Assert.NotNull(image);
			Assert.True(image.Width > 0);
		}

		[Fact]
		public void YearlyAveragesOfAChartHoldOnlyItsOwnYears()
		{
			KumulierteZeitlinie erste = new KumulierteZeitlinie();
			erste.Zeitlinien = new ZeitlinieCollection();
			erste.Zeitlinien.AddZeitlinie(Linie("Kredit", 2009, 1, 12, -100m));
			KumulierteZeitlinie zweite = new KumulierteZeitlinie();
			zweite.Zeitlinien = new ZeitlinieCollection();
			zweite.Zeitlinien.AddZeitlinie(Linie("Kredit", 2020, 1, 24, -300m));

			// Each chart is built and read on its own. The second chart's two years must not bring
			// extra years into the first, and the first's 2009 must not appear in the second.
			Assert.Single(erste.Jahresbelastung);
			BriraFen.Wohnbau.Utility.TextValuePair[] jahre = zweite.Jahresbelastung;

			Assert.Equal(2, jahre.Length);
			Assert.Equal("2020", jahre[0].Text);
			Assert.Equal("2021", jahre[1].Text);
		}

		[Fact]
		public void MonthOutsideOneToTwelveRollsIntoTheNeighbourYear()
		{
			// SonstigeDZ ends a period in "month - 1" of the next movement, which is 0 in January
			Assert.Equal("2009/12", new Zeitlinie.Monat(2010, 0).ToString());
			// Adding 12 months to 2010/2 lands on the same month a year later.
			Assert.Equal("2011/2", new Zeitlinie.Monat(2010, 2).AddMonths(12).ToString());
			Assert.True(new Zeitlinie.Monat(2010, 1).IsGreater(new Zeitlinie.Monat(2009, 12)));
		}

		[Fact]
		public void InvertedLineShowsBurdensAsPositiveValues()
		{
			Zeitlinie z = Linie("Kredit", 2010, 1, 3, -300m);
			z.Invertiert = true;

			// With Invertiert set, the -300 monthly burden reads as 300 in each of its 3 months.
			Assert.Equal(300m, z.TimeLine[0].Wert);
			Assert.Equal(3, z.TimeLine.Count);
		}

		[Fact]
		public void SummedLineOfACollectionCarriesAllParameters()
		{
			ZeitlinieCollection zc = new ZeitlinieCollection();
			zc.AddZeitlinie(Linie("Kredit", 2010, 1, 12, -100m));
			zc.AddZeitlinie(Linie("Kredit", 2010, 1, 24, -50m));

			Assert.Equal(2, zc.Zeitlinien.Count);
			// The summed line ends at the later of the two ends, 2011/12. In 2010/5 it holds -100
			// + -50.
			Assert.Equal("2011/12", zc.Zeitlinie.End.ToString());
			Assert.Equal(-150m, zc.Zeitlinie.TimeLine[new Zeitlinie.Monat(2010, 5)].Wert);
		}
	}
}
