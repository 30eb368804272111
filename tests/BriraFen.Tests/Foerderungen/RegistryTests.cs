using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Threading;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using Xunit;

namespace BriraFen.Tests.Foerderungen
{
	// Choosing the Stichtag of a Bundesland: BriraFen.Wohnbau.Bll loads the plug-in from the program folder and StichtagKonfigurator
	// hands out each region's Stichtage with their Vorlagen; the hosts then create the viewers the classes name.
	[Collection("Foerderungen")]
	public class RegistryTests
	{
		private readonly FoerderungenFixture fixture;

		public RegistryTests(FoerderungenFixture fixture)
		{
			this.fixture = fixture;
		}

		[Fact]
		public void EveryRegisteredStichtagAndVorlageIsCreatedWithItsViewers()
		{
			int stichtage = 0, vorlagen = 0;
			foreach (PropertyInfo p in typeof(Bundesland).GetProperties(BindingFlags.Public | BindingFlags.Static))
			{
				if (p.PropertyType != typeof(Guid) || p.Name == "Default") continue;
				Bundesland land = fixture.Kunde.CreateVorhaben((Guid)p.GetValue(null, null)).Bundesland;
				ArrayList list = land.FoerderStichtage;
				Assert.NotEmpty(list);
				foreach (FoerderStichtag s in list)
				{
					stichtage++;
					Assert.Same(land, s.Bundesland);
					Assert.IsAssignableFrom<IViewerStichtag>(Activator.CreateInstance(s.ViewerType));
					Assert.IsAssignableFrom<IViewerFoerderungWartung>(Activator.CreateInstance(s.ViewerWartung));
					foreach (FoerderVorlage v in s.Vorlagen)
					{
						vorlagen++;
						Assert.Same(s, v.FoerderStichtag);
						Assert.False(string.IsNullOrEmpty(v.Bezeichnung));
						Assert.IsAssignableFrom<IViewerVorlage>(Activator.CreateInstance(v.ViewerType));
						// the mapper finds a saved Foerderung's Vorlage by its id again
						Assert.Equal(v.Id, land.GetVorlageById(v.Id).Id);
					}
				}
			}
			Assert.Equal(56, stichtage);
			Assert.Equal(444, vorlagen);
		}
			// As ctlFoerderungen and DlgFoerderVorlage show them for a Beratung: each Stichtag's page and each Vorlage's page with a new
		// Foerderung, loaded and activated for a household of three on 100 m²; every failure is listed.
		[Fact]
		public void EveryViewerLoadsAndActivatesForAHousehold()
		{
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			Thread.CurrentThread.CurrentCulture = new CultureInfo("de-AT");
			string fehler = string.Empty;
			try
			{
				foreach (PropertyInfo p in typeof(Bundesland).GetProperties(BindingFlags.Public | BindingFlags.Static))
				{
					if (p.PropertyType != typeof(Guid) || p.Name == "Default") continue;
					Beratung b = fixture.Beratung((Guid)p.GetValue(null, null), 2000m);
					foreach (FoerderStichtag s in b.Vorhaben.Bundesland.FoerderStichtage)
					{
						// the household data the Stichtag's page asks for first
						s.Context = b;
						FoerderungenFixture.Set(s, "Personen", 3);
						FoerderungenFixture.Set(s, "Nutzflaeche", 100m);
						try
						{
							IViewerStichtag seite = (IViewerStichtag)Activator.CreateInstance(s.ViewerType);
							seite.FoerderStichtag = s;
							seite.OnViewerLoad();
							seite.OnViewerActivate();
						}
						catch (Exception e)
						{
							fehler += "\n" + s.GetType().FullName + ": " + e.Message;
						}
						foreach (FoerderVorlage v in s.Vorlagen)
						{
							try
							{
								v.CreateFoerderungSilent();
								((Foerderung)v.Context).Beratung = b;
								IViewerVorlage seite = (IViewerVorlage)Activator.CreateInstance(v.ViewerType);
								seite.FoerderVorlage = v;
								seite.OnViewerLoad();
								seite.OnViewerActivate();
							}
							catch (Exception e)
							{
								fehler += "\n" + v.GetType().FullName + ": " + e.Message;
							}
						}
					}
				}
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = culture;
			}
			Assert.True(fehler.Length == 0, fehler);
		}
	}
}
