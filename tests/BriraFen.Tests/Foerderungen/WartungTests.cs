using System;
using System.Globalization;
using System.Reflection;
using System.Threading;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using Xunit;

namespace BriraFen.Tests.Foerderungen
{
	// Subsidy defaults of the Mandant per Stichtag: the Stichtag's maintenance viewer, as ViewFoerderungDefault
	// creates it, writes the default into the Stichtag's template, which is kept and read again.
	[Collection("Foerderungen")]
	public class WartungTests
	{
		private readonly FoerderungenFixture fixture;

		public WartungTests(FoerderungenFixture fixture)
		{
			this.fixture = fixture;
		}

		// the newest Stichtag of Syverex, from the Bundesländer of the Mandant as ViewFoerderungDefault lists them
		private static FoerderStichtag Neuester(Mandant mandant)
		{
			foreach (Bundesland land in mandant.Bundeslaender)
			{
				if (land.Id.Equals(Bundesland.Syverex)) return (FoerderStichtag)land.FoerderStichtage[0];
			}
			throw new ArgumentException("Syverex");
		}

		[Fact]
		public void DefaultInterestRateIsKeptInTheStichtagTemplate()
		{
			// the number boxes format and read amounts the Austrian way, as the program's users have them
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			Thread.CurrentThread.CurrentCulture = new CultureInfo("de-AT");
			try
			{
				Maintain();
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = culture;
			}
		}

		private void Maintain()
		{
			FoerderStichtag st = Neuester(fixture.User.Mandant);

			IViewerFoerderungWartung viewer = (IViewerFoerderungWartung)Activator.CreateInstance(st.ViewerWartung);
			viewer.Context = st;
			XNumericTextBox prozent = (XNumericTextBox)viewer.GetType().GetField("tbProzent", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(viewer);
			Assert.Equal(3.0m, prozent.Value);
			prozent.Value = 2.75m;
			viewer.Commit();
			fixture.Adam.Commit();

			Adam neu = new Adam();
			neu.ConnectionString = fixture.Adam.ConnectionString;
			Mandant mandant = neu.Login(Mandant.Default, "Admin", Benutzer.DefaultAdminPasswort).Mandant;
			Assert.Equal(2.75m, Neuester(mandant).Template.GetDecimal("Wartung", "WartungZinssatzSanierung", 0m));
		}
	}
}
