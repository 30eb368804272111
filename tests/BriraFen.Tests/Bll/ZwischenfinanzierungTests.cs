/*
 * Zwf builds a bridge loan of 60000 at 5 % that is drawn on 2010-01-15 and due on 2010-07-15, and
 * only its type varies between the tests. The Projektkosten type charges the interest of the whole
 * six months at once: 60000 × 5 % × 6/12 = 1500. The Zinsenrate type charges it monthly: 60000 × 5
 * % / 12 = 250 from 2010/1 to 2010/7.
 */
using System;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using Xunit;

namespace BriraFen.Tests.Bll
{
	// Bridge financing of cash, subsidies and other loans: interest into project costs or as a monthly rate.
	public class ZwischenfinanzierungTests
	{
		private static Zwischenfinanzierung Zwf(string typ)
		{
			Zwischenfinanzierung z = new Zwischenfinanzierung();
			z.Betrag = 60000m;
			z.Zinssatz = 5m;
			z.Inanspruchnahme = new DateTime(2010, 1, 15);
			z.Faelligkeit = new DateTime(2010, 7, 15);
			z.Typ = ZwischenfinanzierungTyp.GetTyp(typ);
			return z;
		}

		[Fact]
		public void ProjektkostenTypeAddsTheInterestOfTheWholePeriod()
		{
			Zwischenfinanzierung z = Zwf(ZwischenfinanzierungTyp.IdProjektkosten);

			Assert.Equal(1500m, z.Value);
			Assert.Equal(1500m, ((IPrintableItem)z).Betrag);
			// A Projektkosten bridge loan gives a time line without an end month.
			Assert.Null(z.GetZeitlinie().End);
		}

		[Fact]
		public void ZinsenrateTypeIsPaidMonthlyUntilDue()
		{
			Zwischenfinanzierung z = Zwf(ZwischenfinanzierungTyp.IdZinsenrate);
			Zeitlinie zl = z.GetZeitlinie();

			Assert.Equal(250m, z.Value);
			Assert.Equal("2010/1", zl.Begin.ToString());
			Assert.Equal("2010/7", zl.End.ToString());
			// The monthly interest enters the time line as a burden, so it is negative.
			Assert.Equal(-250m, zl.TimeLine[0].Wert);
			// GetTyp hands out one shared instance per id, so the type can be compared by
			// reference.
			Assert.Same(ZwischenfinanzierungTyp.GetTyp("Z"), z.Typ);
		}
	}
}
