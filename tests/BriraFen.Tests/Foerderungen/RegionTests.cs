using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using Xunit;
using static BriraFen.Tests.Foerderungen.FoerderungenFixture;

namespace BriraFen.Tests.Foerderungen
{
	// One Vorlage of the newest Stichtag of a region, computed from the household data of a Beratung.
	[Collection("Foerderungen")]
	public class RegionTests
	{
		private readonly FoerderungenFixture fixture;

		public RegionTests(FoerderungenFixture fixture)
		{
			this.fixture = fixture;
		}

		[Fact]
		public void MeldatiaWohnbeihilfeTakesAtLeast431PerSquareMetreAsReasonable()
		{
			Beratung b = fixture.Beratung(Bundesland.Meldatia, 800m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_6");
			Set(st, "Personen", 2);
			Set(st, "Nutzflaeche", 80m);
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_37");
			Set(v, "Aufwand", 600m);

			// 65 m² count for two persons: 600 / 80 x 65 = 487,50 less the larger of 6,5 % of 800 and 4,31 x 65
			Assert.Equal(207.35m, ((IPrintableZuschuesse)v).Zuschuesse[0].Betrag);
		}

		[Fact]
		public void MeldatiaReasonableShareRisesPerBandAndPerStartedStepAboveTheCap()
		{
			Beratung b = fixture.Beratung(Bundesland.Meldatia, 1650m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_6");
			Set(st, "Personen", 3);

			// three persons: 21,5 % in the band up to 1.640,50 and 22 % up to 1.677
			Assert.Equal(22m, (decimal)Get(st, "GetZumutbarProzent", 1650m));

			// 50 cents above 2.188 start a step of 36,50 and add half a point
			Set(st, "Personen", 7);
			Assert.Equal((decimal)Get(st, "GetZumutbarProzent", 2188m) + 0.5m, (decimal)Get(st, "GetZumutbarProzent", 2188.5m));
			st = Stichtag(b, "FoerderStichtag_5");
			Set(st, "Personen", 7);
			Assert.Equal((decimal)Get(st, "GetZumutbarProzent", 2188m) + 0.5m, (decimal)Get(st, "GetZumutbarProzent", 2188.5m));
		}

		[Fact]
		public void MeldatiaWohnbeihilfeIsNoneWhenTheReasonableCostExceedsTheBasis()
		{
			Beratung b = fixture.Beratung(Bundesland.Meldatia, 800m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_6");
			Set(st, "Personen", 2);
			Set(st, "Nutzflaeche", 80m);

			// 100 / 80 x 65 = 81,25 lie below 4,31 x 65 = 280,15
			Assert.Equal(0m, (decimal)Get(st, "GetWohnbeihilfe", 100m, false, 0m, 800m));
			st = Stichtag(b, "FoerderStichtag_5");
			Set(st, "Personen", 2);
			Set(st, "Nutzflaeche", 80m);
			Assert.Equal(0m, (decimal)Get(st, "GetWohnbeihilfe", 10m, false, 0m, 800m));
		}

		[Fact]
		public void MeldatiaPurchasePriceBetweenTwoBandsTakesTheNextBandsLoan()
		{
			Beratung b = fixture.Beratung(Bundesland.Meldatia, 1500m);
			b.Kaufpreis = 279999.5m;
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_3");
			Set(st, "Nutzflaeche", 100m);

			// 2.799,995 per m² lies between the bands up to 2.799,99 and from 2.800, both 2.000, not the open band's 1.800
			Assert.Equal(2000m, (decimal)Get(Vorlage(st, "FoerderVorlage_7"), "Darlehenfaktor"));
			st = Stichtag(b, "FoerderStichtag_5");
			Set(st, "Nutzflaeche", 100m);
			Assert.Equal(2000m, (decimal)Get(Vorlage(st, "FoerderVorlage_23"), "Darlehenfaktor"));
		}

		[Fact]
		public void MeldatiaLoanRuleCallsOnlyAMonthlyIncomeAboveTheLimitTooHigh()
		{
			// one person: limit 1.940 a month
			Beratung b = fixture.Beratung(Bundesland.Meldatia, 1500m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_1");
			Set(st, "Personen", 1);
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_1");
			Get(v, "GetDarlehen");
			Assert.Null(v.BrokenRules["EinkommenZuHoch"]);
			b.Einkommen.Betrag = 2000m;
			Get(v, "GetDarlehen");
			Assert.NotNull(v.BrokenRules["EinkommenZuHoch"]);
		}

		[Fact]
		public void SteiermarkJungfamilieLoanWithInterestGrantSpreadOverItsTerm()
		{
			Beratung b = fixture.Beratung(Bundesland.Steiermark, 2500m);
			b.Fertigstellungsdatum = new DateTime(2011, 9, 1);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_5");
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_27");
			Set(v, "CurrentFoerderTyp", 1);

			// Kauf geförderte Eigentumswohnung: 15.000 over 10 years, an interest grant of 4.244 in monthly parts
			Assert.Equal(15000m, ((IPrintableDarlehen)v).Darlehen[0].Betrag);
			decimal zuschuss = 4244m / 10m / 12m;
			Assert.Equal(zuschuss, ((IPrintableZuschuesse)v).Zuschuesse[0].Betrag);
			AkEngineFoerderung annuitaet = new AkEngineFoerderung(15000m, 0m, 0m, (decimal)Get(st, "WartungZinssatzJungfamilie"), Periode.GetPeriode(Periode.ID_HalbJahr),
				Kredit.ZinstageTyp.GetZinstageTyp(Kredit.ZinstageTyp.Id_30360), Periode.GetPeriode(Periode.ID_HalbJahr),
				Kredit.ZahlungsweiseTyp.GetZahlungsweiseTyp(Kredit.ZahlungsweiseTyp.Nachschuessig), 10m);
			decimal rate = annuitaet.GetRate() / 6m;
			Assert.Equal(rate, ((IPrintableRaten)v).Raten[0].Betrag);
			Zeitlinie z = ((IZeitlinie)v).GetZeitlinie();
			z.CalculateTimeLine();
			Assert.Equal(120, z.TimeLine.Count);
			Assert.Equal(zuschuss - rate, z.TimeLine[new Zeitlinie.Monat(2021, 8)].Wert);
		}

		[Fact]
		public void SyverexDoorGrantIsAFifthOfTheCostCappedPerLeafAndNeedsAgeAndArea()
		{
			Beratung b = fixture.Beratung(Bundesland.Syverex, 2500m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_5");
			Set(st, "Nutzflaeche", 60m);
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_39");
			Set(v, "Alter", 25);
			Set(v, "AnzahlTuerfluegel", 2);
			Set(v, "Kosten", 1500m);

			Assert.Equal(600m, ((IPrintableZuschuesseEinmalig)v).ZuschuesseEinmalig[0].Betrag);
			Set(v, "Kosten", 3000m);
			Assert.Equal(800m, ((IPrintableZuschuesseEinmalig)v).ZuschuesseEinmalig[0].Betrag);
			Set(v, "Alter", 19);
			Assert.Empty(((IPrintableZuschuesseEinmalig)v).ZuschuesseEinmalig);
			Set(v, "Alter", 20);
			Set(st, "Nutzflaeche", 21m);
			Assert.Empty(((IPrintableZuschuesseEinmalig)v).ZuschuesseEinmalig);
		}

		// Syverex Kleingarten and Pachtgrund loans: above the income limit there is neither repayment nor annuity grant
		[Theory]
		[InlineData("FoerderStichtag_3", "FoerderVorlage_17")]
		[InlineData("FoerderStichtag_4", "FoerderVorlage_26")]
		[InlineData("FoerderStichtag_4", "FoerderVorlage_27")]
		public void SyverexTotalBurdenTakesNoAnnuityGrantAboveTheIncomeLimit(string stichtag, string vorlage)
		{
			Beratung b = fixture.Beratung(Bundesland.Syverex, 10000m);
			FoerderStichtag st = Stichtag(b, stichtag);
			Set(st, "Personen", 2);
			Set(st, "Nutzflaeche", 100m);
			FoerderVorlage v = Vorlage(st, vorlage);
			Set(v, "Bankdarlehen", 50000m);
			Assert.Equal(0m, (decimal)Get(v, "GetMtlGesamtbelastung"));
		}

		[Fact]
		public void SyverexLoanTimelinesEndWithTheirTerm()
		{
			Beratung b = fixture.Beratung(Bundesland.Syverex, 2000m);
			b.Fertigstellungsdatum = new DateTime(2011, 1, 1);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_4");
			Set(st, "Personen", 2);
			Set(st, "Nutzflaeche", 100m);

			// Eigenheim: five years free of repayment, then 25 of rates: 30 years
			Zeitlinie z = ((IZeitlinie)Vorlage(st, "FoerderVorlage_24")).GetZeitlinie();
			z.CalculateTimeLine();
			Assert.Equal(360, z.TimeLine.Count);

			// Pachtgrund: grant and repayment of the bank loan for its 15 years
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_27");
			Set(v, "Bankdarlehen", 50000m);
			Set(v, "Rueckzahlungsrate", 300m);
			z = ((IZeitlinie)v).GetZeitlinie();
			z.CalculateTimeLine();
			Assert.Equal(180, z.TimeLine.Count);
		}

		// THEWOSAN of Stichtag 3 and 4: the extra grant of 20 per m² counts only when it is ticked
		[Theory]
		[InlineData("FoerderStichtag_3", "FoerderVorlage_22", "OekoVorlage_2")]
		[InlineData("FoerderStichtag_4", "FoerderVorlage_30", "OekoVorlage")]
		public void SyverexThewosanExtraGrantOnlyWhenTicked(string stichtag, string vorlage, string oeko)
		{
			Beratung b = fixture.Beratung(Bundesland.Syverex, 2000m);
			FoerderStichtag st = Stichtag(b, stichtag);
			Set(st, "Personen", 2);
			Set(st, "Nutzflaeche", 100m);
			FoerderVorlage v = Vorlage(st, vorlage);
			Set(Get(v, oeko), "Baukosten", 300000m);

			Assert.Empty(((IPrintableZuschuesseEinmalig)v).ZuschuesseEinmalig);
			Set(Get(v, oeko), "Zusatzfoerderung", true);
			Assert.Single(((IPrintableZuschuesseEinmalig)v).ZuschuesseEinmalig);
		}

		// Syverex Kleingarten pages: a monthly instalment the user typed stays when the page opens again, none shows the computed one
		[Theory]
		[InlineData("FoerderStichtag_4", "FoerderVorlage_26")]
		[InlineData("FoerderStichtag_5", "FoerderVorlage_31")]
		[InlineData("FoerderStichtag_5", "FoerderVorlage_34")]
		public void SyverexKleingartenPageKeepsTheTypedInstalment(string stichtag, string vorlage)
		{
			Beratung b = fixture.Beratung(Bundesland.Syverex, 2000m);
			FoerderStichtag st = Stichtag(b, stichtag);
			Set(st, "Personen", 2);
			Set(st, "Nutzflaeche", 100m);
			FoerderVorlage v = Vorlage(st, vorlage);
			Set(v, "Bankdarlehen", 50000m);
			Set(v, "ZinsenProzent", 2m);
			Set(v, "Rueckzahlungsrate", 123.45m);

			Assert.Equal(123.45m, (decimal)Get(Field(Seite(v), "tbRuckzahlungFinanzTyp"), "Value"));
			Assert.Equal(123.45m, (decimal)Get(v, "Rueckzahlungsrate"));
			Set(v, "Rueckzahlungsrate", 0m);
			Assert.Equal(Math.Round((decimal)Get(v, "GetRueckzahlungFinanzTyp"), 2, MidpointRounding.AwayFromZero), (decimal)Get(Field(Seite(v), "tbRuckzahlungFinanzTyp"), "Value"));
		}

		[Fact]
		public void SydanoAlarmGrantIsThirtyPercentUpToThousand()
		{
			Beratung b = fixture.Beratung(Bundesland.Sydano, 2500m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_4");
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_8");
			Set(v, "Kosten", 2000m);

			Assert.Equal(600m, ((IPrintableZuschuesseEinmalig)v).ZuschuesseEinmalig[0].Betrag);
			Set(v, "Kosten", 5000m);
			Assert.Equal(1000m, ((IPrintableZuschuesseEinmalig)v).ZuschuesseEinmalig[0].Betrag);
		}

		// Half the eligible purchase price, at most the base amount, and half of that above an energy index of 72.
		[Theory]
		[InlineData("FoerderStichtag_2")]
		[InlineData("FoerderStichtag_3")]
		[InlineData("FoerderStichtag_4")]
		public void SydanoOldHouseLoanAboveEnergyIndex72IsHalfTheCappedBaseAmount(string stichtag)
		{
			Beratung b = fixture.Beratung(Bundesland.Sydano, 2500m);
			FoerderStichtag st = Stichtag(b, stichtag);
			Set(st, "Personen", 1);
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_7");
			Set(v, "FoerderbarerKaufpreis", 200000m);
			Set(v, "CurrentEnergieKennzahl", 72);
			decimal darlehen = ((IPrintableDarlehen)v).Darlehen[0].Betrag;
			Assert.True(darlehen > 0m && darlehen < 100000m);
			Set(v, "CurrentEnergieKennzahl", 85);
			Assert.Equal(darlehen / 2m, ((IPrintableDarlehen)v).Darlehen[0].Betrag);
		}

		[Fact]
		public void SydanoBaseAmountTablesHaveAnAmountForLargeHouseholds()
		{
			// five persons with 55.500 a year: the last step of the table of 2008
			Beratung b = fixture.Beratung(Bundesland.Sydano, 4625m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_1");
			Set(st, "Personen", 5);
			Assert.Equal(15000m, (decimal)Get(st, "GetFoerderGrundbetrag"));

			// five and six persons with 18.000 a year: the first step of the table of 2009
			st = Stichtag(b, "FoerderStichtag_2");
			foreach (int personen in new[] { 5, 6 })
			{
				Set(st, "Personen", personen);
				Assert.Equal(40000m, (decimal)Get(st, "GetFoerderGrundbetrag", 18000m));
			}
		}

		[Fact]
		public void SydanoBaseAmountOfNinePersonsFallsWithTheIncome()
		{
			// nine persons in the table of 2009: after 37.000 come 35.000 and 22.000, as in the rows of eight and ten persons
			Beratung b = fixture.Beratung(Bundesland.Sydano, 2500m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_2");
			Set(st, "Personen", 9);
			Assert.Equal(35000m, (decimal)Get(st, "GetFoerderGrundbetrag", 68000m));
			Assert.Equal(22000m, (decimal)Get(st, "GetFoerderGrundbetrag", 71000m));
		}

		[Fact]
		public void SydanoNewBuildAreaGrowsTenSquareMetresPerPersonAboveFour()
		{
			Beratung b = fixture.Beratung(Bundesland.Sydano, 2500m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_4");
			Set(st, "Personen", 6);
			Set(st, "Nutzflaeche", 200m);
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_4");
			Set(v, "CurrentGebaeudeteil", 1);

			// 130 m² and 2 x 10 m² at 590 per m²
			Assert.Equal(150m * 590m, ((IPrintableDarlehen)v).Darlehen[0].Betrag);
		}

		// Opening a page shows what was stored and keeps it: a grant entered by hand, a cost, a loan, an energy index,
		// a supplement of a part that is not the first or of an energy index that is not the first.
		[Theory]
		[InlineData("FoerderStichtag_2", "FoerderVorlage_12", "KostenAnschlussFernwaerme", 10000, "ZuschussAnschlussFernwaerme", 100)]
		[InlineData("FoerderStichtag_4", "FoerderVorlage_13", "KostenSonstigeAnlagenErneuerbarerEnergie", 1000, "KostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung", 3000)]
		[InlineData("FoerderStichtag_4", "FoerderVorlage_9", "Kaufpreis", 100000, "HoeheDarlehen", 20000)]
		[InlineData("FoerderStichtag_1", "FoerderVorlage_2", "Gebaeude", 1, "Ekz", 3)]
		[InlineData("FoerderStichtag_4", "FoerderVorlage_4", "CurrentGebaeudeteil", 2, "Oekozuschlag", 800)]
		[InlineData("FoerderStichtag_4", "FoerderVorlage_4", "CurrentEnergieKennzahl", 12, "Oekozuschlag", 5000)]
		public void SydanoPageKeepsTheStoredEntriesOnOpening(string stichtag, string vorlage, string eingabe, int wert, string gespeichert, int betrag)
		{
			Beratung b = fixture.Beratung(Bundesland.Sydano, 2500m);
			FoerderStichtag st = Stichtag(b, stichtag);
			Set(st, "Personen", 3);
			Set(st, "Nutzflaeche", 100m);
			FoerderVorlage v = Vorlage(st, vorlage);
			Set(v, eingabe, wert);
			Set(v, gespeichert, betrag);
			Seite(v);
			Assert.Equal(betrag, Convert.ToDecimal(Get(v, gespeichert)));
		}

		[Fact]
		public void SydanoSolarHotWaterGrantIsProposedAtTheRenewableRate()
		{
			// 30 % of the cost typed in, as for the other solar rows
			Beratung b = fixture.Beratung(Bundesland.Sydano, 2500m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_2");
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_12");
			Control seite = Seite(v);
			Set(Field(seite, "tbKostenWarmwasserSolar"), "Value", 2000m);
			Assert.Equal(600m, (decimal)Get(Field(seite, "tbZuschussWarmwasserSolar"), "Value"));
			Assert.Equal(600m, (decimal)Get(v, "ZuschussWarmwasserSolar"));
		}

			[Fact]
		public void BelmetecRenovationGrantIsInterestOnTheSubsidisedCostShares()
		{
			Beratung b = fixture.Beratung(Bundesland.Belmetec, 2500m);
			b.Fertigstellungsdatum = new DateTime(2011, 6, 1);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_5");
			Set(st, "Nutzflaeche", 100m);
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_24");
			Set(v, "Alter", 30);
			Set(v, "Betrag100", 10000m);
			Set(v, "Betrag70", 30000m);
			Set(v, "KostenEnergieausweis", 500m);

			// 100 m² x 300 allow 30.000: 10.000 in full and 20.000 of the 70 % costs; 5 % of 24.000 a year for ten years
			Assert.Equal(100m, ((IPrintableZuschuesse)v).Zuschuesse[0].Betrag);
			Assert.Equal(350m, ((IPrintableZuschuesseEinmalig)v).ZuschuesseEinmalig[0].Betrag);
			Zeitlinie z = ((IZeitlinie)v).GetZeitlinie();
			z.CalculateTimeLine();
			Assert.Equal(120, z.TimeLine.Count);
			Assert.Equal(100m, z.TimeLine[new Zeitlinie.Monat(2021, 5)].Wert);

			// 180 m² x 300 lie above the cap as well, and the share is cut by the fifth the area lies above 150 m²
			Set(st, "Nutzflaeche", 180m);
			Assert.Equal(94m, (decimal)Get(v, "GetMtlZuschuss"));
			Set(v, "Alter", 19);
			Assert.Equal(0m, (decimal)Get(v, "GetMtlZuschuss"));
		}

		[Fact]
		public void BelmetecRenovationCutsTheShareForTheAreaAbove150OnlyOnce()
		{
			Beratung b = fixture.Beratung(Bundesland.Belmetec, 2500m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_5");
			Set(st, "Nutzflaeche", 240m);
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_24");
			Set(v, "Alter", 30);
			Set(v, "Betrag100", 40000m);

			// 240 m² x 300 reach the cap of 36.000, which is cut by the 60 % the area lies above 150 m²: 5 % of 14.400 a year
			Assert.Equal(60m, (decimal)Get(v, "GetMtlZuschuss"));
		}

		[Fact]
		public void BelmetecRateTakesAnAVRatioAbove08As08()
		{
			Beratung b = fixture.Beratung(Bundesland.Belmetec, 2500m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_4");
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_22");
			Set(v, "Heizwaermebedarf", 15m);
			Set(v, "AV", 0.9m);

			// 15 kWh/m² is the lowest demand of the 0,8 row, where the rate reaches its end value
			Assert.Equal(875m, (decimal)Get(v, "GetFoerdersatz"));
		}

		[Fact]
		public void BelmetecFondsLoanFollowsTheEligibleAndTheAddedArea()
		{
			Beratung b = fixture.Beratung(Bundesland.Belmetec, 2500m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_3");
			Set(st, "Personen", 3);
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_13");
			Set(v, "Nutzflaeche", 150m);

			// three persons: 110 m² count, 6.000 for the first 40 and 1.500 per further 10 m²
			Assert.Equal(16500m, (decimal)Get(v, "Foerderhoehe"));

			st = Stichtag(b, "FoerderStichtag_5");
			Set(st, "Personen", 1);
			Set(st, "Nutzflaeche", 50m);
			v = Vorlage(st, "FoerderVorlage_26");
			Set(v, "Nutzflaeche", 15m);
			// less than 20 m² get the base amount only
			Assert.Equal(3000m, (decimal)Get(v, "Foerderhoehe"));

			// an addition of 10 m² to 50 m² counts with its own area, and reading keeps the entry
			Set(v, "Zubau", true);
			Set(v, "Nutzflaeche", 10m);
			Assert.Equal(3000m, (decimal)Get(v, "Foerderhoehe"));
			Set(v, "Nutzflaeche", 150m);
			Assert.Equal(7500m, (decimal)Get(v, "Foerderhoehe"));
			Assert.Equal(150m, (decimal)Get(v, "Nutzflaeche"));
		}

		[Fact]
		public void BelmetecParkingAddsTheAmountOfOneSpaceNotOneForEachSquareMetre()
		{
			Beratung b = fixture.Beratung(Bundesland.Belmetec, 2500m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_4");
			Set(st, "Personen", 4);
			FoerderVorlage v = (FoerderVorlage)st.GetType().Assembly.CreateInstance("BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen.FoerderVorlage_25");
			v.ObjectFactory = Vorlage(st, "FoerderVorlage_22").ObjectFactory;
			v.FoerderStichtag = st;
			v.CreateFoerderung().Beratung = b;
			decimal ohne = (decimal)Get(v, "GetFoerderung");

			// 640 for an above-ground and 350 for an underground space, not times the 95 m² of four persons
			Set(v, "OberirdischeEinstellplaetze", true);
			Assert.Equal(ohne + 640m, (decimal)Get(v, "GetFoerderung"));
			Set(v, "OberirdischeEinstellplaetze", false);
			Set(v, "UnterirdischeEinstellplaetze", true);
			Assert.Equal(ohne + 350m, (decimal)Get(v, "GetFoerderung"));
		}

		[Fact]
		public void NiederoesterreichWohnbeihilfeRecognisesFourPerSquareMetreOfTheHouseholdArea()
		{
			Beratung b = fixture.Beratung(Bundesland.Niederoesterreich, 1500m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_8");
			Set(st, "Personen", 3);
			Set(st, "Nutzflaeche", 90m);
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_31");
			Set(v, "Wohnungsaufwand", 500m);

			// 50 + 20 + 10 m² for three persons at 4,00 (4,50 in a Mehrfamilienhaus), at most the expense itself
			Assert.Equal(320m, (decimal)Get(v, "GetAnerkennbarerAufwand"));
			decimal zumutbar = (decimal)Get(v, "GetZumutbarerAufwand");
			Assert.True(zumutbar > 0m && zumutbar < 320m);
			Assert.Equal(320m - zumutbar, ((IPrintableZuschuesse)v).Zuschuesse[0].Betrag);
			Set(v, "Mehrfamilienhaus", true);
			Assert.Equal(360m, (decimal)Get(v, "GetAnerkennbarerAufwand"));
			Set(v, "Wohnungsaufwand", 300m);
			Assert.Equal(300m, (decimal)Get(v, "GetAnerkennbarerAufwand"));

			// above 32.640 a year there is none
			b.Einkommen.Betrag = 2721m;
			Assert.Equal(0m, ((IPrintableZuschuesse)v).Zuschuesse[0].Betrag);
		}

		[Fact]
		public void NiederoesterreichHeatingPageKeepsAStoredZeroOfATickedKind()
		{
			Beratung b = fixture.Beratung(Bundesland.Niederoesterreich, 2500m);
			FoerderVorlage v = Vorlage(Stichtag(b, "FoerderStichtag_5"), "FoerderVorlage_19");
			Set(v, "Investitionskosten", 10000m);
			Set(v, "FernwaermeChecked", true);
			Set(v, "FernwaermeWert", 500m);
			Set(v, "EinzelofenChecked", true);
			Set(v, "EinzelofenWert", 0m);

			// opening the page does not put the maximum for the single stove in place of the 0 entered
			Seite(v);
			Assert.Equal(0m, (decimal)Get(v, "EinzelofenWert"));
			Assert.Equal(500m, (decimal)Get(v, "GetZuschuss"));
		}

		[Fact]
		public void NiederoesterreichEigenheimPageKeepsTheEcoOptionsAndTheLocationBonus()
		{
			Beratung b = fixture.Beratung(Bundesland.Niederoesterreich, 2500m);
			FoerderVorlage v = Vorlage(Stichtag(b, "FoerderStichtag_8"), "FoerderVorlage_34");
			Set(v, "CurrentFoerderTyp", 1);
			Set(v, "GruenesDach", true);
			Set(v, "Av", 0.7m);
			Set(v, "Ekz", 8);
			Set(v, "BonusLagequalitaet", 3000m);

			// a flat with a green roof, a passive house with the bonus for its location: opening the page keeps both
			Seite(v);
			Assert.True((bool)Get(v, "GruenesDach"));
			Assert.Equal(3000m, (decimal)Get(v, "BonusLagequalitaet"));
		}

		// a passive house of flats (Wohnungen im Geschossbau) reckons its eco points, so its page offers the eco dialog
		[Theory]
		[InlineData("FoerderStichtag_8", "FoerderVorlage_34")]
		[InlineData("FoerderStichtag_7", "FoerderVorlage_27")]
		public void NiederoesterreichPassiveHouseOfFlatsOffersTheEcoDialog(string stichtag, string vorlage)
		{
			Beratung b = fixture.Beratung(Bundesland.Niederoesterreich, 2500m);
			FoerderVorlage v = Vorlage(Stichtag(b, stichtag), vorlage);
			Set(v, "CurrentFoerderTyp", 1);
			Set(v, "Av", 0.7m);
			Set(v, "Ekz", 8);
			Assert.True(((Control)Field(Seite(v), "pb_Oeko")).Enabled);
		}

		[Fact]
		public void NiederoesterreichSanierungPageTakesTheAgeAndTheEmigrationMunicipality()
		{
			Beratung b = fixture.Beratung(Bundesland.Niederoesterreich, 2500m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_8");
			Set(st, "Nutzflaeche", 100m);
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_35");
			Set(v, "Alter", 30);
			Set(v, "Behindertenmassnahmen", true);
			Set(v, "Sanierungskosten", 20000m);
			decimal zuschuss = (decimal)Get(v, "GetZuschuss");
			Assert.NotEqual(0m, zuschuss);

			Control seite = Seite(v);
			// 30 years are old enough
			Assert.Null(v.BrokenRules["Alter"]);
			// an emigration municipality raises the annuity grant from 3 to 4 %
			((CheckBox)Field(seite, "chkAbwanderungsgemeinde")).Checked = true;
			Assert.True((bool)Get(v, "Abwanderungsgemeinde"));
			Assert.True((decimal)Get(v, "GetZuschuss") > zuschuss);
		}

		[Fact]
		public void NiederoesterreichPhotovoltaicCapsLeaveTheSolarGrantAndNeverLowerTheTotal()
		{
			Beratung b = fixture.Beratung(Bundesland.Niederoesterreich, 2500m);
			FoerderVorlage v = Vorlage(Stichtag(b, "FoerderStichtag_5"), "FoerderVorlage_20");
			Set(v, "InvestitionskostenSolarWaermepumpen", 10000m);
			Set(v, "SolarWarmwasseraufbereitungChecked", true);
			Set(v, "SolarWarmwasseraufbereitungWert", 1000m);
			Set(v, "InvestitionskostenPhotovoltaik", 2000m);
			Set(v, "PhotovoltaikanlageChecked", true);
			Set(v, "PhotovoltaikanlageWert", 500m);

			// 1.000 for solar within 30 % of 10.000, 500 for photovoltaics within 50 % of 2.000
			Assert.Equal(1500m, (decimal)Get(v, "GetZuschuss"));
			// an air conditioner adds up to 30 % of 2.000
			Set(v, "OrtsfesteKlimaanlageChecked", true);
			Set(v, "OrtsfesteKlimaanlageWert", 300m);
			Assert.Equal(1800m, (decimal)Get(v, "GetZuschuss"));
		}

		[Fact]
		public void NiederoesterreichWohnzuschussRecognisesTheActualCostUpToTheCap()
		{
			Beratung b = fixture.Beratung(Bundesland.Niederoesterreich, 1500m);
			foreach (string[] sv in new[] { new[] { "FoerderStichtag_7", "FoerderVorlage_30" }, new[] { "FoerderStichtag_8", "FoerderVorlage_36" } })
			{
				FoerderStichtag st = Stichtag(b, sv[0]);
				Set(st, "Personen", 2);
				Set(st, "Nutzflaeche", 70m);
				FoerderVorlage v = Vorlage(st, sv[1]);

				// 70 m² count for two persons, at 4,50 at most 315, and no more than the expense
				Set(v, "Wohnungsaufwand", 200m);
				Assert.Equal(200m, (decimal)Get(v, "GetAnerkennbarerAufwand"));
				// 140 m² for 1.400 are 10,00 a m², capped at 4,50 for the 70 m² that count
				Set(st, "Nutzflaeche", 140m);
				Set(v, "Wohnungsaufwand", 1400m);
				Assert.Equal(315m, (decimal)Get(v, "GetAnerkennbarerAufwand"));
			}
		}

		[Fact]
		public void NiederoesterreichWohnzuschuss2009AsksTwentyPercentBelow1220AndNeverLessThanNothing()
		{
			Beratung b = fixture.Beratung(Bundesland.Niederoesterreich, 1200m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_5");
			Set(st, "Personen", 1);
			Set(st, "Nutzflaeche", 50m);
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_22");

			// 50 m² at 4,00 and 1,00 less 20 % of 1.200
			Assert.Equal(240m, (decimal)Get(v, "GetZumutbarerAufwand"));
			Assert.Equal(10m, (decimal)Get(v, "GetZuschuss"));
			b.Einkommen.Betrag = 2000m;
			Assert.Equal(0m, (decimal)Get(v, "GetZuschuss"));
		}

		[Fact]
		public void NiederoesterreichWohnstarthilfeIsPaidInTwentyHalfYearParts()
		{
			Beratung b = fixture.Beratung(Bundesland.Niederoesterreich, 2000m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_5");
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_23");
			Set(v, "Kredithoehe", 10000m);

			// 2.000 for a credit of 10.000, over ten years in two parts a year
			Assert.Equal(2000m, (decimal)Get(v, "GetZuschussGesamt"));
			Assert.Equal(100m, (decimal)Get(v, "GetZuschussHJ"));
			Assert.Equal(100m / 6m, ((IPrintableZuschuesse)v).Zuschuesse[0].Betrag);
		}

		[Fact]
		public void NiederoesterreichEigenheimsanierungAbove130SquareMetresCountsTheCostOf130()
		{
			Beratung b = fixture.Beratung(Bundesland.Niederoesterreich, 2000m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_5");
			Set(st, "Nutzflaeche", 200m);
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_25");
			Set(v, "Energieausweis", true);
			Set(v, "Sanierungskosten", 100000m);

			// 130 of 200 m² count: 65.000 of the cost, below the cap of 130 x 660, at 100 %
			Assert.Equal(65000m, (decimal)Get(v, "GetFoerderBetrag"));
		}

		// 130 of 200 m² count once: 130.000 of the cost of 200.000, cut to the cap of 130 x 550
		[Fact]
		public void NiederoesterreichRenovationAbove130SquareMetresReachesTheCapOf130()
		{
			Beratung b = fixture.Beratung(Bundesland.Niederoesterreich, 2000m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_1");
			Set(st, "Nutzflaeche", 200m);
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_5");
			Set(v, "Kosten100", 200000m);
			Assert.Equal(130m * 550m, (decimal)Get(v, "GetDarlehen"));

			// the Eigenheimsanierung of Stichtag 2 pays half of it without an energy certificate
			st = Stichtag(b, "FoerderStichtag_2");
			v = Vorlage(st, "FoerderVorlage_8");
			Set(v, "Sanierungskosten", 200000m);
			Assert.Equal(130m * 550m / 2m, (decimal)Get(v, "GetFoerderBetrag"));
		}

		[Fact]
		public void NiederoesterreichWohnzuschussTimelineEndsWithItsRemovedLoan()
		{
			Beratung b = fixture.Beratung(Bundesland.Niederoesterreich, 2000m);
			b.Fertigstellungsdatum = new DateTime(2011, 1, 1);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_5");
			FoerderVorlage eigenheim = Vorlage(st, "FoerderVorlage_15");
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_17");
			Set(v, "CurrentVorlage", eigenheim.Id.ToString());
			Zeitlinie z = ((IZeitlinie)v).GetZeitlinie();
			z.CalculateTimeLine();
			Assert.Equal(330, z.TimeLine.Count);

			// the Wohnbauförderung is removed from the Beratung as ctlFoerderungen.OnRemove does
			foreach (Foerderung f in b.Foerderungen)
			{
				if (f.Vorlage == eigenheim)
				{
					b.Foerderungen.Remove(f);
					break;
				}
			}
			z = ((IZeitlinie)v).GetZeitlinie();
			z.CalculateTimeLine();
			Assert.Equal(0, z.TimeLine.Count);
		}

		[Fact]
		public void BrimetroLoanLosesATenthPerStartedFiveHundredAboveTheIncomeLimit()
		{
			// two persons: limit 4.450 a month
			Beratung b = fixture.Beratung(Bundesland.Brimetro, 4450m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_8");
			Set(st, "Personen", 2);
			Set(st, "Nutzflaeche", 90m);
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_33");
			Set(v, "Nutzflächenzahl", 40.5m);
			decimal darlehen = ((IPrintableDarlehen)v).Darlehen[0].Betrag;
			Assert.True(darlehen > 0m);
			Assert.Equal(darlehen / 100m / 12m * 1.5m + 0.6m, ((IPrintableRaten)v).Raten[0].Betrag);
			// four periods of five years and one of seven, each starting after the one before
			b.Fertigstellungsdatum = new DateTime(2020, 1, 1);
			Zeitlinie z = ((IZeitlinie)v).GetZeitlinie();
			z.CalculateTimeLine();
			Assert.Equal(324, z.TimeLine.Count);

			b.Einkommen.Betrag = 4451m;
			Assert.Equal(darlehen * 0.9m, (decimal)Get(v, "GetDarlehen"));
			b.Einkommen.Betrag = 4450.5m;
			Assert.Equal(darlehen * 0.9m, (decimal)Get(v, "GetDarlehen"));
			b.Einkommen.Betrag = 4950m;
			Assert.Equal(darlehen * 0.9m, (decimal)Get(v, "GetDarlehen"));
			b.Einkommen.Betrag = 4951m;
			Assert.Equal(darlehen * 0.8m, (decimal)Get(v, "GetDarlehen"));
			b.Einkommen.Betrag = 20000m;
			Assert.Equal(0m, (decimal)Get(v, "GetDarlehen"));
		}

		// Ticking the comprehensive energy renovation keeps the chosen funding stage, in the list as in the Vorlage.
		[Theory]
		[InlineData("FoerderStichtag_7", "FoerderVorlage_28")]
		[InlineData("FoerderStichtag_8", "FoerderVorlage_34")]
		public void BrimetroRenovationPageKeepsTheShownStageWhenTickingTheComprehensiveRenovation(string stichtag, string vorlage)
		{
			Beratung b = fixture.Beratung(Bundesland.Brimetro, 2000m);
			FoerderStichtag st = Stichtag(b, stichtag);
			Set(st, "Personen", 2);
			Set(st, "Nutzflaeche", 100m);
			FoerderVorlage v = Vorlage(st, vorlage);
			Control seite = Seite(v);
			ComboBox stufe = (ComboBox)Field(seite, "cboFoerderstufe");
			stufe.SelectedIndex = 2;
			((CheckBox)Field(seite, "chkUmfassendeEnergetischeSanierung")).Checked = true;
			Assert.Equal(2, (int)Get(v, "CurrentFoerderstufe"));
			Assert.Equal(2, stufe.SelectedIndex);
		}

		// Renovation costs below the loan limit and no energy certificate: the one-off grant the page shows is on the printout too.
		[Theory]
		[InlineData("FoerderStichtag_3", "FoerderVorlage_14")]
		[InlineData("FoerderStichtag_4", "FoerderVorlage_16")]
		[InlineData("FoerderStichtag_5", "FoerderVorlage_20")]
		[InlineData("FoerderStichtag_7", "FoerderVorlage_28")]
		public void BrimetroRenovationPrintoutListsTheGrantThePageShowsWithoutALoan(string stichtag, string vorlage)
		{
			Beratung b = fixture.Beratung(Bundesland.Brimetro, 2000m);
			FoerderStichtag st = Stichtag(b, stichtag);
			Set(st, "Personen", 2);
			Set(st, "Nutzflaeche", 100m);
			FoerderVorlage v = Vorlage(st, vorlage);
			if (vorlage == "FoerderVorlage_28")
			{
				Set(v, "Alter", 30);
			}
			Set(v, "Sanierungskosten", 10000m);
			Control seite = Seite(v);
			Assert.Equal("Einmalzuschuss", ((Control)Field(seite, "lbDarlehen")).Text);
			decimal zuschuss = (decimal)Get(Field(seite, "tbDarlehen"), "Value");
			Assert.True(zuschuss > 0m);
			IPrintableItem[] einmalig = ((IPrintableZuschuesseEinmalig)v).ZuschuesseEinmalig;
			Assert.Single(einmalig);
			Assert.Equal(zuschuss, einmalig[0].Betrag);
		}

		// A loan typed into the new-build or purchase page shows its instalment with the monthly administration cost the Vorlage's rate has.
		[Theory]
		[InlineData("FoerderStichtag_6", "FoerderVorlage_21")]
		[InlineData("FoerderStichtag_7", "FoerderVorlage_29")]
		[InlineData("FoerderStichtag_7", "FoerderVorlage_30")]
		[InlineData("FoerderStichtag_8", "FoerderVorlage_33")]
		public void BrimetroLoanPageShowsTheInstalmentOfATypedLoanWithTheAdministrationCost(string stichtag, string vorlage)
		{
			Beratung b = fixture.Beratung(Bundesland.Brimetro, 2000m);
			FoerderStichtag st = Stichtag(b, stichtag);
			Set(st, "Personen", 2);
			Set(st, "Nutzflaeche", 90m);
			FoerderVorlage v = Vorlage(st, vorlage);
			Control seite = Seite(v);
			TextBox darlehen = (TextBox)Field(seite, "tbDarlehensbetrag");
			darlehen.Focus();
			darlehen.SelectAll();
			foreach (char ziffer in "100000")
			{
				// the key as the field receives it (WM_CHAR)
				Message taste = Message.Create(darlehen.Handle, 0x102, (IntPtr)ziffer, IntPtr.Zero);
				typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(darlehen, new object[] { taste });
			}
			Assert.Equal(100000m, (decimal)Get(darlehen, "Value"));

			// 1,5 % a year of 100.000 over twelve months and 7,20 a year
			Assert.Equal(125.6m, (decimal)Get(Field(seite, "tbMonatlicheRate"), "Value"));
		}

		// Meldatia's renovation pages: above 150 m² only 150 m² count unless the house is a farmhouse, so ticking it raises the loan shown at once.
		[Theory]
		[InlineData("FoerderStichtag_1", "FoerderVorlage_5")]
		[InlineData("FoerderStichtag_3", "FoerderVorlage_10")]
		[InlineData("FoerderStichtag_5", "FoerderVorlage_17")]
		[InlineData("FoerderStichtag_6", "FoerderVorlage_39")]
		public void MeldatiaRenovationPageShowsTheFarmhouseLoanOnTicking(string stichtag, string vorlage)
		{
			Beratung b = fixture.Beratung(Bundesland.Meldatia, 2000m);
			FoerderStichtag st = Stichtag(b, stichtag);
			Set(st, "Personen", 3);
			Set(st, "Nutzflaeche", 200m);
			FoerderVorlage v = Vorlage(st, vorlage);
			Set(v, "CurrentGebaeudeTyp", 0);
			Set(v, "Badeinbau", true);
			Control seite = Seite(v);
			object darlehen = Field(seite, "tbDarlehen");
			decimal gedeckelt = (decimal)Get(darlehen, "Value");
			((CheckBox)Field(seite, "chkBauernhaus")).Checked = true;
			Assert.Equal(Math.Round((decimal)Get(v, "GetFoerderhoehe"), 2, MidpointRounding.AwayFromZero), (decimal)Get(darlehen, "Value"));
			Assert.True((decimal)Get(darlehen, "Value") > gedeckelt);
		}

		// The heating chosen for a first central heating stays when the renovation page opens again.
		[Fact]
		public void MeldatiaRenovationPageKeepsTheStoredHeating()
		{
			Beratung b = fixture.Beratung(Bundesland.Meldatia, 2000m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_3");
			Set(st, "Personen", 3);
			Set(st, "Nutzflaeche", 100m);
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_10");
			Set(v, "CurrentGebaeudeTyp", 0);
			Set(v, "EinbauZentralHeizungOhneFw", true);
			Set(v, "CurrentZentralHeizung", 2);
			Control seite = Seite(v);
			Assert.Equal(2, (int)Get(v, "CurrentZentralHeizung"));
			Assert.Equal(2, ((ComboBox)Field(seite, "cboZentralheizung")).SelectedValue);
		}

		// A measure stored in the Vorlage shows ticked when its page opens again.
		[Theory]
		[InlineData("FoerderStichtag_3", "FoerderVorlage_10", "Dachsanierung", "chkDachsanierung")]
		[InlineData("FoerderStichtag_5", "FoerderVorlage_17", "Energieausweis", "chkKostenEnergieausweis")]
		[InlineData("FoerderStichtag_6", "FoerderVorlage_39", "Energieausweis", "chkKostenEnergieausweis")]
		public void MeldatiaRenovationPageShowsAStoredMeasureTicked(string stichtag, string vorlage, string massnahme, string box)
		{
			Beratung b = fixture.Beratung(Bundesland.Meldatia, 2000m);
			FoerderStichtag st = Stichtag(b, stichtag);
			Set(st, "Personen", 3);
			Set(st, "Nutzflaeche", 100m);
			FoerderVorlage v = Vorlage(st, vorlage);
			Set(v, massnahme, true);
			Assert.True(((CheckBox)Field(Seite(v), box)).Checked);
		}
	}
}
