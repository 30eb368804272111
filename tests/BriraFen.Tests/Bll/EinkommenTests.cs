using BriraFen.Wohnbau.Bll;
using Xunit;

namespace BriraFen.Tests.Bll
{
	// Household income: monthly total, the part that counts for subsidies, and the XML it is kept in.
	public class EinkommenTests
	{
		[Fact]
		public void IncomeItemsGiveMonthlyAndSubsidisableSums()
		{
			Einkommen e = new Einkommen();
			e.Betrag = 1500m;
			Assert.Equal(1500m, e.Monatlich);
			Assert.Equal(1500m, e.FoerderbareSumme);

			// 14 salaries a year of 1.800 and a yearly other income of 1.200
			e.CreateKostenstelle("Gehalt", 1800m, EinkommenTyp.GetEinkommenTyp(EinkommenTyp.ID_Standard), EinkommenPeriode.GetEinkommenPeriode(EinkommenPeriode.ID_14));
			e.CreateKostenstelle("Vermietung", 1200m, EinkommenTyp.GetEinkommenTyp(EinkommenTyp.ID_Sonstige), EinkommenPeriode.GetEinkommenPeriode(EinkommenPeriode.ID_1));

			Assert.Equal(2200m, e.Monatlich);
			Assert.Equal(2100m, e.FoerderbareSumme);
			Assert.Equal(25200m, e.FoerderbareSummeJahr);
			Assert.Equal(100m, e.SonstigeSumme);

			Einkommen gelesen = new Einkommen();
			gelesen.Content = e.Content;
			Assert.Equal(2, gelesen.Kostenstellen.Count);
			gelesen.Remove((EinkommenItem)gelesen.Kostenstellen[1]);
			Assert.Equal(0m, gelesen.SonstigeSumme);
			Assert.Equal(2100m, gelesen.Monatlich);
		}
	}
}
