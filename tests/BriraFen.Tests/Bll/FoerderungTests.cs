using BriraFen.Wohnbau.Bll;
using Xunit;

namespace BriraFen.Tests.Bll
{
	// The annuity that subsidy templates and calculatory rates compute with (AkEngineFoerderung).
	public class FoerderungTests
	{
		private static readonly Kredit.ZinstageTyp Tage30360 = Kredit.ZinstageTyp.GetZinstageTyp(Kredit.ZinstageTyp.Id_30360);
		private static readonly Kredit.ZahlungsweiseTyp Nachschuessig = Kredit.ZahlungsweiseTyp.GetZahlungsweiseTyp(Kredit.ZahlungsweiseTyp.Nachschuessig);

		[Fact]
		public void SubsidisedLoanRateIsTheAnnuityOfItsPeriods()
		{
			// 100.000 subsidy loan at 1 % over 25 years, yearly interest and payment: 100000 * 0.01 / (1 - 1.01^-25)
			AkEngineFoerderung jaehrlich = new AkEngineFoerderung(100000m, 0m, 0m, 1m, Periode.GetPeriode(Periode.ID_Jaehrlich), Tage30360,
				Periode.GetPeriode(Periode.ID_Jaehrlich), Nachschuessig, 25m);
			// monthly payment, monthly interest: the same annuity as the annuity loan engine
			AkEngineFoerderung monatlich = new AkEngineFoerderung(100000m, 0m, 0m, 3m, Periode.GetPeriode(Periode.ID_Monatlich), Tage30360,
				Periode.GetPeriode(Periode.ID_Monatlich), Nachschuessig, 10m);
			// half-yearly interest charged on monthly payments costs less than monthly interest
			AkEngineFoerderung halbjaehrlich = new AkEngineFoerderung(100000m, 0m, 0m, 3m, Periode.GetPeriode(Periode.ID_HalbJahr), Tage30360,
				Periode.GetPeriode(Periode.ID_Monatlich), Nachschuessig, 10m);

			Assert.Equal(4540.68m, decimal.Round(jaehrlich.GetRate(), 2));
			Assert.Equal(965.61m, decimal.Round(monatlich.GetRate(), 2));
			Assert.True(halbjaehrlich.GetRate() < monatlich.GetRate());
		}

		[Fact]
		public void InterestFreeSubsidyLoanRepaysThePrincipalInEqualRates()
		{
			// 30.000 subsidy loan at 0 % over 15 years, half-yearly interest and payment: 30000 / 30 half-years
			AkEngineFoerderung zinsfrei = new AkEngineFoerderung(30000m, 0m, 0m, 0m, Periode.GetPeriode(Periode.ID_HalbJahr), Tage30360,
				Periode.GetPeriode(Periode.ID_HalbJahr), Nachschuessig, 15m);

			Assert.Equal(1000m, decimal.Round(zinsfrei.GetRate(), 2));
		}
	}
}
