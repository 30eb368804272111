using System.Collections.Generic;
using BriraFen.Wohnbau.Bll;
using Xunit;

namespace BriraFen.Tests.Bll
{
	// The three loan engines: rate, schedule and effective rate of annuity, Kapitalraten and endfällig loans.
	public class KreditTests
	{
		[Fact]
		public void AnnuitaetGivesTheAnnuityRateItsScheduleAndEffectiveRate()
		{
			// 100.000 over 10 years, 3 % p.a., monthly payment in arrears, 30/360
			AkEngine engine = new AkEngineVariante1(100000m, 120m, 0m, 0, 12, 12, 1, 3m, 0m, 0m);
			int perioden = 0;

			foreach (object periode in engine) perioden++;

			Assert.Equal(120, perioden);
			Assert.Equal(965.61m, engine.RateGesamt);
			Assert.Equal(engine.RateGesamt, engine.RateFix);
			// (1 + 3 %/12)^12 - 1 = 3.04 %, shown with one decimal
			Assert.Equal(3.0m, engine.GetEffektivzins(100000m));
			Assert.Equal(3.04m, decimal.Round(BriraFen.Wohnbau.Bll.KreditAnnuitaetHelper.EffektivZinssatz.Calc(Raten(965.61, 120), 100000, 12), 2));
			Assert.Equal(965.61m * 120, engine.GetGesamtbelastung(engine.RateGesamt, engine.RateFix, 120m, 0m, 0m));
		}

		private static double[] Raten(double rate, int anzahl)
		{
			double[] raten = new double[anzahl];
			for (int i = 0; i < anzahl; i++) raten[i] = rate;
			return raten;
		}

		[Fact]
		public void AnnuitaetWithFeesWithheldHasHigherEffectiveRate()
		{
			AkEngine engine = new AkEngineVariante1(100000m, 120m, 0m, 0, 12, 12, 1, 3m, 0m, 0m);

			// 2 % fees are withheld from the payout: the same rates on 98.000 cost more than 3 %
			Assert.True(engine.GetEffektivzins(98000m) > 3.3m);
		}

		[Fact]
		public void KapitalratenRepaysEqualPrincipalWithInterestOnTheRemainingDebt()
		{
			// 12.000 over 12 months, 6 % p.a. 30/360, 1 % fees added to the loan
			KreditKapitalraten.Engine engine = new KreditKapitalraten.Engine(12000m, 12000m, "EUR", 1m, 1m, 0m, 12m, 0m, 0m, 6m,
				Kredit.Zinsperiode.GetPeriode(Kredit.Zinsperiode.EinMonat), Kredit.ZinstageTyp.GetZinstageTyp(Kredit.ZinstageTyp.Id_30360),
				Periode.GetPeriode(Periode.ID_Monatlich), true);
			KreditKapitalraten.Engine.Tilgungsplan plan = engine.TilgungsplanInstance;

			Assert.Equal(12120m, engine.Kreditbetrag);
			Assert.Equal(1010m, engine.TilgungPeriode);
			Assert.Equal(12120m, plan.GetItem(1).ARestschuld);
			Assert.Equal(60.60m, decimal.Round(plan.GetItem(1).Zinsen, 2));
			Assert.Equal(55.55m, decimal.Round(plan.GetItem(2).Zinsen, 2));
			Assert.Equal(0m, plan.GetItem(12).ERestschuld);
			// interest 6 % on the declining debt: 60.60 * (12+11+...+1)/12 = 393.90
			Assert.Equal(393.90m, decimal.Round(plan.SummeZinsen(), 2));
			Assert.True(plan.GetEffektivzinssatz(12) > 6m);
		}

		[Fact]
		public void KapitalratenForeignCurrencyFeeIsTakenOnTheInstalmentWithoutTheFee()
		{
			// 12.000 over 12 months, 6 % p.a. 30/360, 1 % foreign-currency fee on each instalment
			KreditKapitalraten.Engine engine = new KreditKapitalraten.Engine(12000m, 12000m, "EUR", 1m, 0m, 0m, 12m, 1m, 0m, 6m,
				Kredit.Zinsperiode.GetPeriode(Kredit.Zinsperiode.EinMonat), Kredit.ZinstageTyp.GetZinstageTyp(Kredit.ZinstageTyp.Id_30360),
				Periode.GetPeriode(Periode.ID_Monatlich), true);
			KreditKapitalraten.Engine.TilgungsplanItem erste = engine.TilgungsplanInstance.GetItem(1);

			// instalment 1.000 + 60 interest = 1.060, the fee 1 % of it, paid with it
			Assert.Equal(10.60m, decimal.Round(erste.Devisenspesen, 2));
			Assert.Equal(1070.60m, decimal.Round(erste.Annuitaet, 2));
		}

		[Fact]
		public void EndfaelligPaysInterestOnlyPlusTheSavingsRateOfTheRepaymentVehicle()
		{
			// 100.000 bullet loan over 10 years, 3 % p.a. 30/360, quarterly interest; repayment vehicle at 4 % p.a.
			KreditEndfaellig.Engine engine = new KreditEndfaellig.Engine(100000m, 100000m, "EUR", 1m, 0m, 0m, 120m, 0m, 0m, 3m,
				Kredit.Zinsperiode.GetPeriode(Kredit.Zinsperiode.DreiMonate), Kredit.ZinstageTyp.GetZinstageTyp(Kredit.ZinstageTyp.Id_30360),
				0m, 4m, 0m);

			Assert.Equal(750m, engine.ZinsenratePeriode);
			Assert.Equal(250m, engine.ZinsenrateMonatlich);
			// saving 100.000 in 10 years at 4 % needs less than 100.000 / 120 a month, but more than 80 % of it
			Assert.InRange(engine.Ansparrate, 100000m / 120m * 0.8m, 100000m / 120m);
			Assert.Equal(engine.ZinsenrateMonatlich + engine.Ansparrate, engine.MonatlicheBelastung);
		}

		[Fact]
		public void EndfaelligWithoutReturnOfTheRepaymentVehicleSavesTheCapitalInEqualRates()
		{
			// the same 100.000 bullet loan, repayment vehicle at 0 % (the default): 100.000 saved in 120 months
			KreditEndfaellig.Engine engine = new KreditEndfaellig.Engine(100000m, 100000m, "EUR", 1m, 0m, 0m, 120m, 0m, 0m, 3m,
				Kredit.Zinsperiode.GetPeriode(Kredit.Zinsperiode.DreiMonate), Kredit.ZinstageTyp.GetZinstageTyp(Kredit.ZinstageTyp.Id_30360),
				0m, 0m, 0m);

			Assert.Equal(833.33m, engine.Ansparrate);
			Assert.Equal(250m + 833.33m, engine.MonatlicheBelastung);
		}

		[Fact]
		public void RateWithRoundingModeKeineIsNotRounded()
		{
			// base 2.3 and margin 0.75 give 3.05; the default (kaufmännisch, Achtel) rounds it to 3.000
			KreditKapitalraten k = new KreditKapitalraten();
			k.Zinssatz = 2.3m;
			k.Zinsmarge = 0.75m;
			Assert.Equal(3.000m, k.ZinssatzGerundet);

			// "keine Rundung" keeps 3.05 although the step is still Achtel, and the description names no step
			k.ZinsRundung = Kredit.Rundung.GetRundung(Kredit.Rundung.Keine);
			Assert.Equal(3.05m, k.ZinssatzGerundet);
			Assert.DoesNotContain("Achtel", k.ZinsBeschreibung);
		}

		// The text block type the text block dialog starts with (Current) is one of the types it offers (List).
		[Fact]
		public void CurrentTextbausteinTypIsOneOfTheList()
		{
			Assert.Contains(TextbausteinTyp.Current, TextbausteinTyp.List.ToArray());
		}
	}
}
