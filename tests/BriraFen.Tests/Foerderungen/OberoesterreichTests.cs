using System;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using Xunit;
using static BriraFen.Tests.Foerderungen.FoerderungenFixture;

namespace BriraFen.Tests.Foerderungen
{
	// Oberösterreich, Stichtag 8: household data of the Beratung, Vorlagen added with CreateFoerderung, loan, rate and time line (W18).
	[Collection("Foerderungen")]
	public class OberoesterreichTests
	{
		private readonly FoerderungenFixture fixture;

		public OberoesterreichTests(FoerderungenFixture fixture)
		{
			this.fixture = fixture;
		}

		private Beratung Haushalt(decimal gehalt14)
		{
			Beratung b = fixture.Beratung(Bundesland.Oberoesterreich, 0m);
			b.Einkommen.CreateKostenstelle("Gehalt", gehalt14, EinkommenTyp.GetEinkommenTyp(EinkommenTyp.ID_Standard), EinkommenPeriode.GetEinkommenPeriode(EinkommenPeriode.ID_14));
			b.Fertigstellungsdatum = new DateTime(2012, 3, 15);
			return b;
		}

		[Fact]
		public void EigenheimLoanIsReducedByIncomeAndRepaidInFiveSteps()
		{
			Beratung b = Haushalt(4800m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_8");
			Set(st, "Personen", 4);
			Set(st, "Kinder", 2);
			Set(st, "Nutzflaeche", 120m);
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_48");
			Set(v, "Energietyp", 1);

			// 67.200 a year is above the limit of 65.000 for four persons (55.000 + 2 x 5.000) by less than 10 %:
			// 75 % of 54.000 (Niedrigstenergiehaus) + 2 x 10.000 for the children
			decimal hoehe = (decimal)Get(v, "GetFoerderhoehe");
			Assert.Equal(55500m, hoehe);
			Set(v, "Darlehensbetrag", hoehe);

			Assert.Equal(55500m, ((IPrintableDarlehen)v).Darlehen[0].Betrag);
			Assert.Equal(46.25m, ((IPrintableRaten)v).Raten[0].Betrag);
			Zeitlinie z = ((IZeitlinie)v).GetZeitlinie();
			z.CalculateTimeLine();
			Assert.Equal(5, z.ParameterList.Count);
			Assert.Equal(new Zeitlinie.Monat(2012, 3), z.Begin);
			Assert.Equal(new Zeitlinie.Monat(2042, 2), z.End);
			Assert.Equal(-46.25m, z.TimeLine[new Zeitlinie.Monat(2017, 2)].Wert);
			Assert.Equal(-115.625m, z.TimeLine[new Zeitlinie.Monat(2017, 3)].Wert);
			Assert.Equal(-485.625m, z.TimeLine[new Zeitlinie.Monat(2042, 2)].Wert);
			// the Foerderung keeps the inputs in its content
			Assert.Contains("55500", ((Foerderung)v.Context).Content);
		}

		[Fact]
		public void EigenheimLoanLapsesAboveThirtyPercentOverTheLimitAndBelowTheArea()
		{
			Beratung b = Haushalt(6200m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_8");
			Set(st, "Personen", 4);
			Set(st, "Nutzflaeche", 120m);
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_48");

			// 86.800 a year is more than 130 % of 65.000
			Assert.Equal(0m, (decimal)Get(v, "GetFoerderhoehe"));
			Assert.True((bool)Get(v, "EinkommenZuHoch"));
			Assert.False(v.IsValid);

			Set(st, "Nutzflaeche", 79m);
			Assert.Equal(0m, (decimal)Get(v, "GetFoerderhoehe"));
			Assert.Contains("80m²", v.ValidationMessage);
		}

		[Fact]
		public void WohnbeihilfeIsTheRecognisedLessTheReasonableExpense()
		{
			Beratung b = fixture.Beratung(Bundesland.Oberoesterreich, 2000m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_8");
			Set(st, "Personen", 4);
			Set(st, "Kinder", 2);
			Set(st, "Nutzflaeche", 100m);
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_56");
			Set(v, "Wohnungsaufwand", 600m);

			// weight 2,05 + 2 x 0,5 = 3,05 of 540; reasonable 75 % of (2.000 - 1.647); recognised 100 m² (of 110) x 3,50 (of 6,00)
			Assert.Equal(264.75m, (decimal)Get(v, "GetZumutbarerAufwand"));
			Assert.Equal(350m, (decimal)Get(v, "GetAnerkennbarerAufwand"));
			Assert.Equal(85.25m, ((IPrintableZuschuesseEinmalig)v).ZuschuesseEinmalig[0].Betrag);
		}
			[Fact]
		public void SavedFoerderungIsReadBackIntoTheFinancingOverview()
		{
			Beratung b = Haushalt(4800m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_8");
			Set(st, "Personen", 4);
			Set(st, "Kinder", 2);
			Set(st, "Nutzflaeche", 120m);
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_48");
			Set(v, "Energietyp", 1);
			Set(v, "Darlehensbetrag", (decimal)Get(v, "GetFoerderhoehe"));
			// the Vorlagen of this plug-in, not the online subsidy service (FoerderModus "1", the default of a new Beratung)
			b.FoerderModus = "0";
			fixture.Adam.Commit();

			// the Foerderung row keeps the Vorlage's id and content; the Stichtag's inputs stay in the Beratung
			Adam neu = new Adam();
			neu.ConnectionString = fixture.Adam.ConnectionString;
			Kunde kunde = neu.Login(Mandant.Default, "Admin", Benutzer.DefaultAdminPasswort).Mandant.OpenKunde((Guid)fixture.Kunde.Id);
			Beratung gelesen = null;
			foreach (Vorhaben vorhaben in kunde.Vorhaben)
			{
				foreach (Beratung beratung in vorhaben.Beratungen)
				{
					if (beratung.Id.Equals(b.Id)) gelesen = beratung;
				}
			}
			Assert.Equal(1, gelesen.Foerderungen.Count);
			Assert.Equal("FoerderVorlage_48", ((Foerderung)gelesen.Foerderungen[0]).Vorlage.GetType().Name);
			Assert.Equal(55500m, gelesen.SummeDarlehenFoerderungen);
			Assert.Equal(46.25m, gelesen.RatenFoerderungen[0].Betrag);
		}
	}
}
