using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using Xunit;
using static BriraFen.Tests.Foerderungen.FoerderungenFixture;

namespace BriraFen.Tests.Foerderungen
{
	// Syverex, Stichtage 3 to 5: the pages of the Vorlagen, opened as DlgFoerderVorlage shows them, with values entered there.
	[Collection("Foerderungen")]
	public class SyverexTests
	{
		private readonly FoerderungenFixture fixture;

		public SyverexTests(FoerderungenFixture fixture)
		{
			this.fixture = fixture;
		}

		private FoerderStichtag Haushalt(string stichtag)
		{
			Beratung b = fixture.Beratung(Bundesland.Syverex, 2000m);
			FoerderStichtag st = Stichtag(b, stichtag);
			Set(st, "Personen", 3);
			Set(st, "Nutzflaeche", 100m);
			return st;
		}

		// The eco pages: a solar box adds its grant to the heat pump's, unticking takes it off again, and another pump keeps it.
		[Fact]
		public void SolarGrantFollowsItsBoxAndStaysWhenThePumpChanges()
		{
			FoerderVorlage v = Vorlage(Haushalt("FoerderStichtag_3"), "FoerderVorlage_18");
			Control seite = Seite(v);
			((CheckBox)Field(seite, "chkSolar")).Checked = true;
			((RadioButton)Field(seite, "rbWPRaumheizung")).Checked = true;
			Assert.Equal(7000m + 1000m, (decimal)Get(v, "SummeWaermepumpe"));

			v = Vorlage(Haushalt("FoerderStichtag_4"), "FoerderVorlage_28");
			seite = Seite(v);
			((RadioButton)Field(seite, "rbWPRaumheizung")).Checked = true;
			CheckBox solar = (CheckBox)Field(seite, "chkSolar2");
			solar.Checked = true;
			solar.Checked = false;
			Assert.Equal(7000m, (decimal)Get(v, "SummeWaermepumpe"));
			solar.Checked = true;
			((RadioButton)Field(seite, "rbWPHorizontalKollektor")).Checked = true;
			Assert.Equal(4500m + 1000m, (decimal)Get(v, "SummeWaermepumpe"));

			v = Vorlage(Haushalt("FoerderStichtag_5"), "FoerderVorlage_36");
			seite = Seite(v);
			ComboBox pumpe = (ComboBox)Field(seite, "cboWaermepumpeMitSolar");
			pumpe.SelectedIndex = 1;
			solar = (CheckBox)Field(seite, "chkSolar2");
			solar.Checked = true;
			solar.Checked = false;
			Assert.Equal(7000m, (decimal)Get(v, "SummeWaermepumpeMitSolar"));
			solar.Checked = true;
			pumpe.SelectedIndex = 3;
			Assert.Equal(4500m + 1000m, (decimal)Get(v, "SummeWaermepumpeMitSolar"));
		}

		// A rate the user entered is still there when the page opens again.
		[Fact]
		public void OpeningThePageKeepsTheEnteredRate()
		{
			// the grant per m² typed in for a Wohnung by floor area
			FoerderVorlage v = Vorlage(Haushalt("FoerderStichtag_4"), "FoerderVorlage_19");
			Set(v, "Nutzflaeche", true);
			Set(v, "FoerderungProQM", 50m);
			Control seite = Seite(v);
			Assert.Equal(50m, (decimal)Get(v, "FoerderungProQM"));
			Assert.Equal(5000m, ((XNumericTextBox)Field(seite, "tbZuschuss")).Value);

			// the monthly repayment typed in on the Pachtgrund pages; a new one shows the computed rate
			v = Vorlage(Haushalt("FoerderStichtag_4"), "FoerderVorlage_27");
			Seite(v);
			decimal berechnet = (decimal)Get(v, "GetRueckzahlungFinanzTyp");
			Assert.NotEqual(0m, berechnet);
			Assert.Equal(Math.Round(berechnet, 2, MidpointRounding.AwayFromZero), (decimal)Get(v, "Rueckzahlungsrate"));
			Set(v, "Rueckzahlungsrate", 300m);
			Seite(v);
			Assert.Equal(300m, (decimal)Get(v, "Rueckzahlungsrate"));
			foreach (string name in new[] { "FoerderVorlage_23", "FoerderVorlage_17" })
			{
				v = Vorlage(Haushalt("FoerderStichtag_3"), name);
				Set(v, "Rueckzahlungsrate", 300m);
				Seite(v);
				Assert.Equal(300m, (decimal)Get(v, "Rueckzahlungsrate"));
			}
		}
	}
}
