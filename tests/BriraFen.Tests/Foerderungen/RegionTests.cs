using System;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using Xunit;
using static BriraFen.Tests.Foerderungen.FoerderungenFixture;

namespace BriraFen.Tests.Foerderungen
{
	// One Vorlage of the newest Stichtag of a region, computed from the household data of a Beratung (W18).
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

			// 180 m² count as 144, and the share is cut by the fifth the area lies above 150 m²
			Set(st, "Nutzflaeche", 180m);
			Assert.Equal(94m, (decimal)Get(v, "GetMtlZuschuss"));
			Set(v, "Alter", 19);
			Assert.Equal(0m, (decimal)Get(v, "GetMtlZuschuss"));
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
	}
}
