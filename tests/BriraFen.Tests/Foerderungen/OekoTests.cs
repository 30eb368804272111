using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using Xunit;
using static BriraFen.Tests.Foerderungen.FoerderungenFixture;

namespace BriraFen.Tests.Foerderungen
{
	// Eco bonus of a Lantano Vorlage of Stichtag 3: the dialog its page opens adds points for the heating and
	// the district heating amount, and keeps the choice in the Vorlage on OK.
	[Collection("Foerderungen")]
	public class OekoTests
	{
		private readonly FoerderungenFixture fixture;

		public OekoTests(FoerderungenFixture fixture)
		{
			this.fixture = fixture;
		}

		[Fact]
		public void BiomassHeatingAndDistrictHeatingAddToTheEcoGrant()
		{
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			Thread.CurrentThread.CurrentCulture = new CultureInfo("de-AT");
			try
			{
				Beratung b = fixture.Beratung(Bundesland.Lantano, 2000m);
				FoerderStichtag st = Stichtag(b, "FoerderStichtag_3");
				Set(st, "Personen", 3);
				Set(st, "Nutzflaeche", 100m);
				FoerderVorlage v = Vorlage(st, "FoerderVorlage_15");
				Set(v, "Biomasseheizung", true);
				Set(v, "BiomasseFernwaermeItem", 2);

				Form dlg = (Form)v.GetType().Assembly.CreateInstance("BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Dialogs.DlgOeko_1");
				Set(dlg, "Vorlage", v);
				dlg.Show();
				try
				{
					// no base points, 3 for biomass heating below 300 m², 8 per point and m²; 1.500 for district heating up to 100 kW
					decimal flaeche = (decimal)Get(v, "FoerderbareNutzflaeche");
					Assert.Equal(3m, (decimal)Get(dlg, "PunkteSumme"));
					Assert.Equal(3m * 8m * flaeche + 1500m, (decimal)Get(dlg, "FoerderSumme"));

					// connecting to the biomass district heating gives one more point
					((CheckBox)Field(dlg, "chkBiomasseAnschluss")).Checked = true;
					Assert.Equal(4m * 8m * flaeche + 1500m, (decimal)Get(dlg, "FoerderSumme"));
					((Button)Field(dlg, "pb_OK")).PerformClick();
					Assert.Equal(DialogResult.OK, dlg.DialogResult);
					Assert.True((bool)Get(v, "BiomasseAnschluss"));
				}
				finally
				{
					dlg.Dispose();
				}
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = culture;
			}
		}

		// Niederösterreich Eigenheimsanierung of Stichtag 4: its points dialog opens on the stored improvement, and
		// picking the first one stores it
		[Fact]
		public void NiederoesterreichRenovationDialogShowsTheStoredImprovement()
		{
			Beratung b = fixture.Beratung(Bundesland.Niederoesterreich, 2000m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_4");
			Set(st, "Personen", 3);
			Set(st, "Nutzflaeche", 100m);
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_16");
			Set(v, "CurrentBasisPunkt", 2);

			Form dlg = (Form)v.GetType().Assembly.CreateInstance("BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Dialogs.DlgOekoSanierung_100101");
			Set(dlg, "Vorlage", v);
			dlg.Show();
			try
			{
				ComboBox cbo = (ComboBox)Field(dlg, "cboEnergieItem");
				Assert.Equal(2, cbo.SelectedValue);
				cbo.SelectedIndex = 0;
				Assert.Equal(0, (int)Get(v, "CurrentBasisPunkt"));
			}
			finally
			{
				dlg.Dispose();
			}
		}

		// Niederösterreich Eigenheimsanierung of Stichtag 3: ticking the ventilation without heat recovery in its points
		// dialog stores it and adds its 3 points
		[Fact]
		public void NiederoesterreichRenovationDialogCountsTheVentilationWithoutHeatRecovery()
		{
			Beratung b = fixture.Beratung(Bundesland.Niederoesterreich, 2000m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_3");
			Set(st, "Personen", 3);
			Set(st, "Nutzflaeche", 100m);
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_12");
			int punkte = (int)Get(v, "GetPunkte");

			Form dlg = (Form)v.GetType().Assembly.CreateInstance("BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Dialogs.DlgOekoSanierung_090101");
			Set(dlg, "Vorlage", v);
			dlg.Show();
			try
			{
				((CheckBox)Field(dlg, "chkWohnraumlueftungOhneWrg")).Checked = true;
				Assert.True((bool)Get(v, "WohnraumlueftungOhneWrg"));
				Assert.Equal(string.Format("Summe Punkte: {0}", punkte + 3), ((Control)Field(dlg, "lbSummePunkte")).Text);
			}
			finally
			{
				dlg.Dispose();
			}
		}

		// Niederösterreich Errichtung Eigenheim of Stichtag 7: a measure already ticked opens with its points box editable
		[Fact]
		public void NiederoesterreichHousePointsDialogUnlocksTheBoxOfATickedMeasure()
		{
			Beratung b = fixture.Beratung(Bundesland.Niederoesterreich, 2000m);
			FoerderStichtag st = Stichtag(b, "FoerderStichtag_7");
			Set(st, "Personen", 3);
			Set(st, "Nutzflaeche", 100m);
			FoerderVorlage v = Vorlage(st, "FoerderVorlage_27");
			Set(v, "Haus", true);
			Set(v, "GruenesDach", true);

			Form dlg = (Form)v.GetType().Assembly.CreateInstance("BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Dialogs.HousePointsDialog");
			Set(dlg, "Vorlage", v);
			dlg.Show();
			try
			{
				Assert.True(((CheckBox)Field(dlg, "chkBegruentesDach")).Checked);
				TextBox box = (TextBox)Field(dlg, "tbBegruentesDach");
				Assert.False(box.ReadOnly);
				Assert.True(box.TabStop);
				Assert.True(((TextBox)Field(dlg, "tbOekoBaustoffe")).ReadOnly);
			}
			finally
			{
				dlg.Dispose();
			}
		}
	}
}
