using System;
using System.Collections;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using Xunit;
using static BriraFen.Tests.Foerderungen.FoerderungenFixture;

namespace BriraFen.Tests.Foerderungen
{
	// Lantano, Stichtag 7, Fertigstellung eines Wohnobjektes: direct loan or Wohnbauscheck, cut in steps above the income limit.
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
		public void SwitchingToTheWohnbauscheckAndBackKeepsTheLoanOfAPurchase()
		{
			// Stichtag 4, Kauf eines bestehenden Wohnobjektes: the page shows the Wohnbauscheck (40 % of the loan) in the loan box
			Beratung b = fixture.Beratung(Bundesland.Lantano, 2000m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_4");
			Set(st, "Personen", 4);
			Set(st, "Nutzflaeche", 100m);
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_22");
			Set(v, "Kaufpreis", 300000m);
			decimal darlehen = (decimal)Get(v, "GetDarlehen");
			Assert.NotEqual(0m, darlehen);

			Control ctl = (Control)v.GetType().Assembly.CreateInstance("BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls.ctlFoerderVorlage_22_090401");
			Set(ctl, "FoerderVorlage", v);
			using (Form form = new Form())
			{
				form.Controls.Add(ctl);
				form.Show();
				Get(ctl, "OnViewerLoad");
				Get(ctl, "OnViewerActivate");
				((RadioButton)Field(ctl, "rbWohnbauscheck")).Checked = true;
				Assert.Equal(darlehen * 40 / 100, (decimal)Get(Field(ctl, "tbDarlehen"), "Value"));
				((RadioButton)Field(ctl, "rbDarlehen")).Checked = true;
				Assert.Equal(darlehen, (decimal)Get(Field(ctl, "tbDarlehen"), "Value"));
				Assert.Equal(darlehen, (decimal)Get(v, "GetDarlehen"));
			}
		}

		[Fact]
		public void PurchaseOfASubsidisedFlatTakesTheLoanTypedIntoItsPage()
		{
			// Stichtag 5, Kauf einer objektgeförderten Wohnung: the loan box is open for input, and the rate follows it
			Beratung b = fixture.Beratung(Bundesland.Lantano, 2000m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_5");
			Set(st, "Personen", 4);
			Set(st, "Nutzflaeche", 100m);
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_29");
			Control seite = Seite(v);
			Assert.NotEqual(5000m, (decimal)Get(v, "GetDarlehen"));
			Set(Field(seite, "tbHoehe"), "Value", 5000m);
			Assert.Equal(5000m, (decimal)Get(v, "GetDarlehen"));
			Assert.Equal(Math.Round((decimal)Get(v, "GetRate"), 2, MidpointRounding.AwayFromZero), (decimal)Get(Field(seite, "tbRate"), "Value"));
		}

		[Fact]
		public void ScheduleFollowsTheLoanOnceItIsReset()
		{
			// the loan of 7.500 is stored with the first schedule; at the limit and reset it is 10.000 again, and so are the rates
			FoerderVorlage v = Fertigstellung(5250m);
			((IZeitlinie)v).GetZeitlinie();
			((Beratung)v.FoerderStichtag.Context).Einkommen.Betrag = 5200m;
			Get(v, "ResetDarlehensbetrag");
			Zeitlinie z = ((IZeitlinie)v).GetZeitlinie();
			z.CalculateTimeLine();
			Assert.Equal(-10000m / 100m / 12m, z.TimeLine[new Zeitlinie.Monat(2011, 7)].Wert);
		}

		[Fact]
		public void WohnbauscheckStaysItsShareOfTheLoanWhenAskedAgain()
		{
			// Stichtag 4 and 5: 40 % of the loan, 35 % in verdichteter Bauweise (FoerderVorlage_28); GetDarlehen stores the
			// loan, and the cheque is asked for after it
			Beratung b = fixture.Beratung(Bundesland.Lantano, 2000m);
			b.Fertigstellungsdatum = new DateTime(2009, 7, 1);
			string[] namen = { "FoerderVorlage_20", "FoerderVorlage_21", "FoerderVorlage_28", "FoerderVorlage_22" };
			decimal[] anteile = { 0.4m, 0.4m, 0.35m, 0.4m };
			for (int i = 0; i < namen.Length; i++)
			{
				FoerderStichtag st = Stichtag(b, namen[i] == "FoerderVorlage_28" ? "FoerderStichtag_5" : "FoerderStichtag_4");
				Set(st, "Personen", 4);
				Set(st, "Nutzflaeche", 100m);
				FoerderVorlage v = Vorlage(st, namen[i]);
				if (namen[i] == "FoerderVorlage_22")
					Set(v, "Kaufpreis", 300000m);
				decimal darlehen = (decimal)Get(v, "GetDarlehen");
				Assert.True(darlehen > 0m, namen[i]);
				if (namen[i] != "FoerderVorlage_22")
					Get(v, "ResetDarlehensbetrag");
				Assert.Equal(darlehen * anteile[i], (decimal)Get(v, "GetWohnbauscheck"));
				Assert.Equal(darlehen * anteile[i], (decimal)Get(v, "GetWohnbauscheck"));
			}

			// 1 % for ten years from completion, then 1,5 % and 3,5 % for five years each
			IList zinsen = (IList)Get(Get(Vorlage(Stichtag(b, "FoerderStichtag_4"), "FoerderVorlage_21"), "DarlehenZinsen"), "List");
			Assert.Equal(new Zeitlinie.Monat(2024, 6), Get(zinsen[1], "Bis"));
			Assert.Equal(new Zeitlinie.Monat(2029, 6), Get(zinsen[2], "Bis"));
		}

		[Fact]
		public void WohnbeihilfeCountsAtMostTheRealAreaOfASinglePerson()
		{
			// one person in 40 m²: 50 m² count for one person, but never more than the flat has
			string[] stichtage = { "FoerderStichtag_2", "FoerderStichtag_4", "FoerderStichtag_5", "FoerderStichtag_6", "FoerderStichtag_7" };
			string[] vorlagen = { "FoerderVorlage_9", "FoerderVorlage_17", "FoerderVorlage_32", "FoerderVorlage_37", "FoerderVorlage_38" };
			for (int i = 0; i < vorlagen.Length; i++)
			{
				FoerderStichtag st = Stichtag(fixture.Beratung(Bundesland.Lantano, 1000m), stichtage[i]);
				Set(st, "Personen", 1);
				Set(st, "Nutzflaeche", 40m);
				Assert.Equal(40m, (decimal)Get(Vorlage(st, vorlagen[i]), "FoerderbareNutzflaeche"));
			}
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
