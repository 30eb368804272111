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
	}
}
