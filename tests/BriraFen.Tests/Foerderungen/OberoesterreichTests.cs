/*
 * These tests check Upper Austrian subsidy Vorlagen for Stichtage 3 to 8. Each test builds a
 * Beratung from the shared fixture, picks a Stichtag and a Vorlage by type name, and sets their
 * inputs through the fixture's Set helper. It then reads computed amounts, instalments and time
 * lines, or opens the Vorlage's page and works its controls. One test commits the Beratung and
 * reads it back through a second Adam session. Because the tests share one fixture through the
 * "Foerderungen" collection, xUnit does not run them in parallel with each other.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using Xunit;
using static BriraFen.Tests.Foerderungen.FoerderungenFixture;

namespace BriraFen.Tests.Foerderungen
{
	// Oberösterreich, Stichtag 8: household data of the Beratung, Vorlagen added with CreateFoerderung, loan, rate and time line.
	[Collection("Foerderungen")]
	public class OberoesterreichTests
	{
		private readonly FoerderungenFixture fixture;

		public OberoesterreichTests(FoerderungenFixture fixture)
		{
			this.fixture = fixture;
		}

		/// <summary>
		/// Passes 0 to the fixture as the household amount and adds a salary paid 14 times a year
		/// instead, so 4800 becomes 67.200 a year. The completion date of March 2012 is where the
		/// time lines below begin.
		/// </summary>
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
			// The loan has to be set from the computed amount before Darlehen, Raten or the time
			// line are read; those are checked against 55.500.
			Set(v, "Darlehensbetrag", hoehe);

			Assert.Equal(55500m, ((IPrintableDarlehen)v).Darlehen[0].Betrag);
			// 1 % a year of 55.500, spread over twelve months: 555 / 12 = 46,25.
			Assert.Equal(46.25m, ((IPrintableRaten)v).Raten[0].Betrag);
			Zeitlinie z = ((IZeitlinie)v).GetZeitlinie();
			// The time line runs for 30 years, from 2012-03 to 2042-02, in five rate periods.
			z.CalculateTimeLine();
			Assert.Equal(5, z.ParameterList.Count);
			Assert.Equal(new Zeitlinie.Monat(2012, 3), z.Begin);
			Assert.Equal(new Zeitlinie.Monat(2042, 2), z.End);
			// The last month of the first five years still pays 1 %. From 2017-03 the rate is 2,5
			// % (55.500 × 0,025 / 12 = 115,625), and by the end it is 10,5 % (485,625).
			Assert.Equal(-46.25m, z.TimeLine[new Zeitlinie.Monat(2017, 2)].Wert);
			Assert.Equal(-115.625m, z.TimeLine[new Zeitlinie.Monat(2017, 3)].Wert);
			Assert.Equal(-485.625m, z.TimeLine[new Zeitlinie.Monat(2042, 2)].Wert);
			// the Foerderung keeps the inputs in its content
			Assert.Contains("55500", ((Foerderung)v.Context).Content);
		}

		[Fact]
		public void EigenheimLoanLapsesAboveThirtyPercentOverTheLimitAndBelowTheArea()
		{
			// 6200 × 14 = 86.800 a year, which is above 130 % of 65.000 (84.500).
			Beratung b = Haushalt(6200m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_8");
			Set(st, "Personen", 4);
			Set(st, "Nutzflaeche", 120m);
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_48");

			// 86.800 a year is more than 130 % of 65.000
			Assert.Equal(0m, (decimal)Get(v, "GetFoerderhoehe"));
			Assert.True((bool)Get(v, "EinkommenZuHoch"));
			Assert.False(v.IsValid);

			// A second reason to lapse is an area below 80 m². The message names that floor even
			// though the income case already gives 0.
			Set(st, "Nutzflaeche", 79m);
			Assert.Equal(0m, (decimal)Get(v, "GetFoerderhoehe"));
			Assert.Contains("80m²", v.ValidationMessage);
		}

		[Fact]
		public void WohnbeihilfeIsTheRecognisedLessTheReasonableExpense()
		{
			// This test sets the household amount directly rather than through Haushalt.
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
			// 350 − 264,75 = 85,25 is paid as a one-off item.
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
			// The Beratung is committed only after FoerderModus is set, so the row is stored with
			// the Vorlagen of this plug-in.
			fixture.Adam.Commit();

			// the Foerderung row keeps the Vorlage's id and content; the Stichtag's inputs stay in the Beratung
			Adam neu = new Adam();
			neu.ConnectionString = fixture.Adam.ConnectionString;
			Kunde kunde = neu.Login(Mandant.Default, "Admin", Benutzer.DefaultAdminPasswort).Mandant.OpenKunde((Guid)fixture.Kunde.Id);
			// If no stored Beratung has the same id, this stays null and the first assertion below
			// throws.
			Beratung gelesen = null;
			foreach (Vorhaben vorhaben in kunde.Vorhaben)
			{
				foreach (Beratung beratung in vorhaben.Beratungen)
				{
					if (beratung.Id.Equals(b.Id)) gelesen = beratung;
				}
			}
			Assert.Equal(1, gelesen.Foerderungen.Count);
			// The type name read back must match the Vorlage created above, which shows that the
			// Vorlage was rebuilt from its saved id.
			Assert.Equal("FoerderVorlage_48", ((Foerderung)gelesen.Foerderungen[0]).Vorlage.GetType().Name);
			Assert.Equal(55500m, gelesen.SummeDarlehenFoerderungen);
			Assert.Equal(46.25m, gelesen.RatenFoerderungen[0].Betrag);
		}

		[Fact]
		public void EigenheimRepaymentIsTheLabelledPercentOfTheLoan()
		{
			Beratung b = Haushalt(4800m);
			FoerderVorlage v = Vorlage(Stichtag(b, "FoerderStichtag_5"), "FoerderVorlage_26");
			Set(v, "Darlehensbetrag", 120000m);

			// 1 % a year of 120.000 in the first five years, then 2,5 %
			Zeitlinie z = ((IZeitlinie)v).GetZeitlinie();
			z.CalculateTimeLine();
			// 120.000 × 1 % / 12 = 100. Sixty months later, at 2017-03, the rate is 2,5 %: 120.000
			// × 0,025 / 12 = 250.
			Assert.Equal(-100m, z.TimeLine[new Zeitlinie.Monat(2012, 3)].Wert);
			Assert.Equal(-250m, z.TimeLine[new Zeitlinie.Monat(2017, 3)].Wert);
		}

		[Fact]
		public void NeubauStartingRateIsTheYearlyPercentOfTheLoanPerMonth()
		{
			Beratung b = Haushalt(4800m);
			FoerderVorlage v = Vorlage(Stichtag(b, "FoerderStichtag_3"), "FoerderVorlage_5");
			Set(v, "Darlehensbetrag", 120000m);

			// 0,701 % a year of 120.000
			Assert.Equal(70.1m, ((IPrintableRaten)v).Raten[0].Betrag);
		}

		[Fact]
		public void KaufRateBelowTheMaximumIsProportionalToTheFixedRate()
		{
			// 2000 × 14 = 28.000 a year for two persons.
			Beratung b = Haushalt(2000m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_6");
			Set(st, "Personen", 2);
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_38");
			Set(v, "Kaufpreis", 26000m);

			// half the price, 13.000, is half the maximum of 26.000 with its rates 168 and 185
			Assert.Equal(13000m, (decimal)Get(v, "GetFoerderHoehe"));
			// 168 / 2 = 84 and 185 / 2 = 92,50, because both rates scale with the share of the
			// maximum. Rounding to two places absorbs the decimal remainder of the division.
			Assert.Equal(84m, Math.Round((decimal)Get(v, "GetRate"), 2));
			Assert.Equal(92.5m, Math.Round((decimal)Get(v, "GetRate2"), 2));
		}

		[Fact]
		public void SanierungInTheOrtskernIsReckonedBeforeTheAreaIsEntered()
		{
			Beratung b = Haushalt(2000m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_8");
			Set(st, "Personen", 2);
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_57");
			Set(v, "Ortskern", true);
			Set(v, "KostenSanierung", 5000m);

			// No Nutzflaeche is set, so the loan here must be reckoned from the cost alone.
			Assert.Equal(5000m, (decimal)Get(v, "DarlehenIntern"));
		}

		[Fact]
		public void SanierungAnnuitySubsidyIsThePercentageOfTheRateThatTheNezGives()
		{
			Beratung b = Haushalt(2000m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_8");
			Set(st, "Personen", 2);
			Set(st, "Nutzflaeche", 100m);
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_57");
			Set(v, "KostenSanierung", 30000m);
			Set(v, "Zinssatz", 3m);

			// a house with up to 3 flats, "35% (NEZ <= 65)"
			Control seite = Seite(v);
			((ComboBox)Field(seite, "cboSanierungsart")).SelectedIndex = 1;
			((ComboBox)Field(seite, "cboNez")).SelectedIndex = 2;
			decimal rate = ((XNumericTextBox)Field(seite, "tbRate")).Value;
			Assert.True(rate > 0m);
			// Both sides are rounded to cents, so the check holds whatever rate the page computed
			// from the 3 % interest.
			Assert.Equal(Math.Round(rate * 0.35m, 2), Math.Round(((XNumericTextBox)Field(seite, "tbZuschuss")).Value, 2));
		}

		[Fact]
		public void ChosenLoanOfTheSecondDwellingStaysWhenTheCaseIsShownAgain()
		{
			Beratung b = Haushalt(4800m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_8");
			Set(st, "Personen", 4);
			Set(st, "Nutzflaeche", 120m);
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_49");

			// the adviser ticks barrier-free and then types the loan the household chose
			Control seite = Seite(v);
			((CheckBox)Field(seite, "chkBarrierefrei")).Checked = true;
			((XNumericTextBox)Field(seite, "tbDarlehen")).Value = 20000m;
			Assert.Equal(20000m, (decimal)Get(v, "Darlehensbetrag"));

			// the case is opened again in a new page
			seite = Seite(v);
			Assert.Equal(20000m, (decimal)Get(v, "Darlehensbetrag"));
			Assert.Equal(20000m, ((XNumericTextBox)Field(seite, "tbDarlehen")).Value);
		}

		// the loan field (BriraFen.Wohnbau.Utility.Windows' number field): an amount pasted with leading blanks (right-click, "Einfügen") keeps its
		// decimal places, and Ctrl+X with nothing selected leaves the amount
		[Fact]
		public void LoanPastedWithLeadingBlanksAndCutWithNothingSelectedStaysRight()
		{
			Beratung b = Haushalt(4800m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_8");
			Set(st, "Personen", 4);
			Set(st, "Nutzflaeche", 120m);
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_49");
			Control seite = Seite(v);
			XNumericTextBox darlehen = (XNumericTextBox)Field(seite, "tbDarlehen");

			// The text has two leading blanks and German separators; it must be read as 20.000,00.
			Clipboard.SetDataObject("  20.000,00");
			darlehen.SelectAll();
			Wartung.WartungTests.Popup(darlehen.ContextMenu);
			// Index 4 is the "Einfügen" entry. Its Enabled state is checked only after the popup
			// has run.
			MenuItem einfuegen = darlehen.ContextMenu.MenuItems[4];
			Assert.True(einfuegen.Enabled);
			einfuegen.PerformClick();
			Assert.Equal(20000m, (decimal)Get(v, "Darlehensbetrag"));

			// An empty selection at position 0 means Ctrl+X has nothing to cut.
			darlehen.Select(0, 0);
			// 0x100 is the Win32 key-down message. ProcessCmdKey is protected on Control, so it is
			// called through reflection.
			Message taste = Message.Create(darlehen.Handle, 0x100, (IntPtr)Keys.X, IntPtr.Zero);
			typeof(Control).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(darlehen, new object[] { taste, Keys.Control | Keys.X });
			Assert.Equal(20000m, (decimal)Get(v, "Darlehensbetrag"));
		}

		[Fact]
		public void OpeningTheEigenheimPageKeepsTheSavedLoan()
		{
			Beratung b = Haushalt(4800m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_8");
			Set(st, "Personen", 4);
			Set(st, "Kinder", 2);
			Set(st, "Nutzflaeche", 120m);
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_48");
			Set(v, "Energietyp", 1);
			Set(v, "Darlehensbetrag", 40000m);
			// Opening the page must keep a loan that is smaller than the full amount.
			Seite(v);
			Assert.Equal(40000m, (decimal)Get(v, "Darlehensbetrag"));

			// no loan chosen yet: the page proposes the full amount
			Set(v, "Darlehensbetrag", 0m);
			Seite(v);
			// With a loan of 0, the page fills in the full 55.500 computed in the first test from
			// the same inputs.
			Assert.Equal(55500m, (decimal)Get(v, "Darlehensbetrag"));
		}

		[Fact]
		public void OpeningTheHeatPumpPageKeepsTheSavedInputs()
		{
			Beratung b = fixture.Beratung(Bundesland.Oberoesterreich, 2000m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_7");
			Set(st, "Personen", 3);
			Set(st, "Nutzflaeche", 100m);
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_46");
			// 4,0 less one step of 0,2 for the integrated hot water
			Set(v, "Jahresarbeitszahl", 3.8m);
			Set(v, "Brauchwasser", true);
			Seite(v);
			Assert.Equal(3.8m, (decimal)Get(v, "Jahresarbeitszahl"));

			st = Stichtag(b, "FoerderStichtag_8");
			v = Vorlage(st, "FoerderVorlage_54");
			Set(v, "Hausart", 2);
			Set(v, "KollektorflaecheProQM", true);
			Seite(v);
			Assert.True((bool)Get(v, "KollektorflaecheProQM"));
		}

		[Fact]
		public void LoanFollowsAnOptionTickedOnTheHousingPage()
		{
			Beratung b = fixture.Beratung(Bundesland.Oberoesterreich, 2000m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_8");
			Set(st, "Personen", 3);
			Set(st, "Nutzflaeche", 100m);
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_45");
			Control seite = Seite(v);
			((CheckBox)Field(seite, "chkBiomasse")).Checked = true;
			decimal hoehe = (decimal)Get(v, "GetFoerderhoehe");
			Assert.True(hoehe > 0m);
			Assert.Equal(hoehe, (decimal)Get(v, "Darlehenshoehe"));
		}
	}
}
