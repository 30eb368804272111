using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using Xunit;
using static BriraFen.Tests.Foerderungen.FoerderungenFixture;

namespace BriraFen.Tests.Foerderungen
{
	// Eco bonus of a Lantano Vorlage of Stichtag 3 (job 6): the dialog its page opens adds points for the heating and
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
	}
}
