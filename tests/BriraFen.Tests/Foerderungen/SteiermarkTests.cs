using System;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using Xunit;
using static BriraFen.Tests.Foerderungen.FoerderungenFixture;

namespace BriraFen.Tests.Foerderungen
{
	// Vorlagen of the Steiermark Stichtage, computed from the household data of a Beratung.
	[Collection("Foerderungen")]
	public class SteiermarkTests
	{
		private readonly FoerderungenFixture fixture;

		public SteiermarkTests(FoerderungenFixture fixture)
		{
			this.fixture = fixture;
		}

		// an income above the top band of 2.521 a month asks the top band's share, more than the maximum allowance
		[Theory]
		[InlineData("FoerderStichtag_3", "FoerderVorlage_18")]
		[InlineData("FoerderStichtag_5", "FoerderVorlage_32")]
		public void SteiermarkWohnbeihilfeIsNoneAboveTheTopIncomeBand(string stichtag, string vorlage)
		{
			Beratung b = fixture.Beratung(Bundesland.Steiermark, 3000m);
			FoerderStichtag st = Stichtag(b, stichtag);
			Set(st, "Personen", 1);
			FoerderVorlage v = Vorlage(st, vorlage);

			Assert.Empty(((IPrintableZuschuesse)v).Zuschuesse);
		}

		// Wohnbauscheck: five persons count 100 m², and children add nothing where the income is too high for the loan
		[Theory]
		[InlineData("FoerderStichtag_3", "FoerderVorlage_15")]
		[InlineData("FoerderStichtag_4", "FoerderVorlage_24")]
		[InlineData("FoerderStichtag_5", "FoerderVorlage_30")]
		public void SteiermarkWohnbauscheckCountsTheAreaOfTheHousehold(string stichtag, string vorlage)
		{
			Beratung b = fixture.Beratung(Bundesland.Steiermark, 1000m);
			FoerderStichtag st = Stichtag(b, stichtag);
			Set(st, "Personen", 5);
			Set(st, "Nutzflaeche", 120m);
			FoerderVorlage v = Vorlage(st, vorlage);
			Set(v, "CurrentFoerderArt", 1);

			Assert.Equal(750m * 100m, (decimal)Get(v, "GetDarlehen"));
			Set(st, "Kinder", 2);
			b.Einkommen.Betrag = 20000m;
			Assert.Equal(0m, (decimal)Get(v, "GetDarlehen"));
		}

		// the Wohnbauscheck of the first Stichtage: two children add nothing where the income is too high for the loan
		[Theory]
		[InlineData("FoerderStichtag_1", "FoerderVorlage_3")]
		[InlineData("FoerderStichtag_2", "FoerderVorlage_8")]
		public void SteiermarkWohnbauscheckGivesNoChildAmountAboveTheIncomeLimit(string stichtag, string vorlage)
		{
			Beratung b = fixture.Beratung(Bundesland.Steiermark, 20000m);
			FoerderStichtag st = Stichtag(b, stichtag);
			Set(st, "Personen", 4);
			Set(st, "Kinder", 2);
			Set(st, "Nutzflaeche", 100m);
			FoerderVorlage v = Vorlage(st, vorlage);

			Assert.Equal(0m, (decimal)Get(v, "GetDarlehen"));
		}

		[Fact]
		public void SteiermarkSanierungWithoutAreaYetComputesTheRate()
		{
			Beratung b = fixture.Beratung(Bundesland.Steiermark, 2000m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_5");
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_16");
			Set(v, "CurrentSanierungsArt", 2);
			Set(v, "Kosten", 50000m);

			Assert.Equal(0m, (decimal)Get(v, "GetRate"));
		}

		[Fact]
		public void SteiermarkRevitalisierungLoanRateRunsAtTheLoansInterest()
		{
			Beratung b = fixture.Beratung(Bundesland.Steiermark, 2000m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_4");
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_20");
			Set(v, "Sanierungskosten", 10000m);

			// 5 % over ten years in half-yearly parts, of which the grant pays 15 %
			AkEngineFoerderung annuitaet = new AkEngineFoerderung(10000m, 0m, 0m, 5m, Periode.GetPeriode(Periode.ID_HalbJahr),
				Kredit.ZinstageTyp.GetZinstageTyp(Kredit.ZinstageTyp.Id_30360), Periode.GetPeriode(Periode.ID_HalbJahr),
				Kredit.ZahlungsweiseTyp.GetZahlungsweiseTyp(Kredit.ZahlungsweiseTyp.Nachschuessig), 10m);
			Assert.Equal(annuitaet.GetRate() / 6m, (decimal)Get(v, "GetRate"));
		}

		[Fact]
		public void SteiermarkRevitalisierungGrantPageKeepsTheStoredAmount()
		{
			Beratung b = fixture.Beratung(Bundesland.Steiermark, 2000m);
			b.Fertigstellungsdatum = new DateTime(2012, 1, 1);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_5");
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_31");
			Set(v, "CurrentFoerderArt", 1);
			Set(v, "Sanierungskosten", 100000m);

			// a grant without an amount yet has no grant to print or to spread over months
			Assert.Equal(0m, ((IPrintableZuschuesse)v).Zuschuesse[0].Betrag);
			Zeitlinie z = ((IZeitlinie)v).GetZeitlinie();
			z.CalculateTimeLine();
			Assert.Equal(0, z.TimeLine.Count);

			// opening the page again keeps the 5.000 a year entered, below the cap of 10 % of the cost
			Set(v, "Darlehenshoehe", 5000m);
			Seite(v);
			Assert.Equal(5000m, (decimal)Get(v, "Darlehenshoehe"));
		}

		// the direct loan's repayment starts with the completion date, also after it has been changed
		[Theory]
		[InlineData("FoerderStichtag_1", "FoerderVorlage_1")]
		[InlineData("FoerderStichtag_5", "FoerderVorlage_26")]
		public void SteiermarkDirectLoanRepaymentFollowsTheCompletionDate(string stichtag, string vorlage)
		{
			Beratung b = fixture.Beratung(Bundesland.Steiermark, 1500m);
			b.Fertigstellungsdatum = new DateTime(2012, 1, 1);
			FoerderStichtag st = Stichtag(b, stichtag);
			Set(st, "Personen", 4);
			Set(st, "Kinder", 3);
			Set(st, "Nutzflaeche", 100m);
			FoerderVorlage v = Vorlage(st, vorlage);
			Set(v, "CurrentHaushaltsTyp", 2);
			Set(v, "HasDirektdarlehen", true);
			Zeitlinie z = ((IZeitlinie)v).GetZeitlinie();
			z.CalculateTimeLine();
			Assert.NotNull(z.TimeLine[new Zeitlinie.Monat(2012, 1)]);

			b.Fertigstellungsdatum = new DateTime(2011, 1, 1);
			z = ((IZeitlinie)v).GetZeitlinie();
			z.CalculateTimeLine();
			Assert.NotNull(z.TimeLine[new Zeitlinie.Monat(2011, 1)]);
		}
	}
}
