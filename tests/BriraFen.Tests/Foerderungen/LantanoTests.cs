using System;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using Xunit;
using static BriraFen.Tests.Foerderungen.FoerderungenFixture;

namespace BriraFen.Tests.Foerderungen
{
	// Lantano, Stichtag 7, Fertigstellung eines Wohnobjektes: direct loan or Wohnbauscheck, cut in steps above the income limit (W18).
	[Collection("Foerderungen")]
	public class LantanoTests
	{
		private readonly FoerderungenFixture fixture;

		public LantanoTests(FoerderungenFixture fixture)
		{
			this.fixture = fixture;
		}

		private FoerderVorlage Fertigstellung(decimal einkommen)
		{
			Beratung b = fixture.Beratung(Bundesland.Lantano, einkommen);
			b.Fertigstellungsdatum = new DateTime(2011, 7, 1);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_7");
			Set(st, "Personen", 6);
			Set(st, "Nutzflaeche", 100m);
			return Vorlage(st, "FoerderVorlage_31");
		}

		[Fact]
		public void DirectLoanForSixPersonsIsCutToThreeQuartersJustAboveTheLimit()
		{
			// the limit for six persons is 4.600 (four) + 2 x 300 = 5.200; 5.250 lies in the first 100 above it
			FoerderVorlage v = Fertigstellung(5250m);

			Assert.Equal(7500m, ((IPrintableDarlehen)v).Darlehen[0].Betrag);
			Assert.Equal(6.25m, ((IPrintableRaten)v).Raten[0].Betrag);
			Assert.Empty(((IPrintableZuschuesseEinmalig)v).ZuschuesseEinmalig);
			Zeitlinie z = ((IZeitlinie)v).GetZeitlinie();
			z.CalculateTimeLine();
			Assert.Equal(new Zeitlinie.Monat(2011, 7), z.Begin);
			Assert.Equal(-6.25m, z.TimeLine[new Zeitlinie.Monat(2021, 6)].Wert);
			Assert.Equal(-12.5m, z.TimeLine[new Zeitlinie.Monat(2021, 7)].Wert);
		}

		[Fact]
		public void WohnbauscheckStepsDownPerStartedHundredAboveTheLimit()
		{
			// 35 % of the loan (10.000) as a one-off grant: in full up to the limit, 75 % up to 100 above it, then 50 %
			FoerderVorlage v = Fertigstellung(5200m);
			Set(v, "Wohnbauscheck", true);
			Assert.Equal(3500m, ((IPrintableZuschuesseEinmalig)v).ZuschuesseEinmalig[0].Betrag);
			Assert.Empty(((IPrintableDarlehen)v).Darlehen);

			((Beratung)v.FoerderStichtag.Context).Einkommen.Betrag = 5300m;
			Assert.Equal(2625m, (decimal)Get(v, "GetWohnbauscheck"));
			((Beratung)v.FoerderStichtag.Context).Einkommen.Betrag = 5301m;
			Assert.Equal(1750m, (decimal)Get(v, "GetWohnbauscheck"));
			((Beratung)v.FoerderStichtag.Context).Einkommen.Betrag = 5600m;
			Assert.Equal(0m, (decimal)Get(v, "GetWohnbauscheck"));
			Assert.True((bool)Get(v, "EinkommenZuHoch"));
		}
	}
}
