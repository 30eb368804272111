using System;
using System.IO;
using System.Net;
using System.Reflection;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using Xunit;

namespace BriraFen.Tests.Abv
{
	// The building-society calculator (here its stand-in) computes the loan of the page that the ABV
	// dialog requests; AbvPro then fetches that offer with its password and the VKI, and the parser gives the rates.
	public class AbvTests
	{
		// AbvPro reads AppSettings (the program's config, BriraFen.Wohnbau's App.config) once per process: it runs in a domain of its own.
		private static AppDomain ProgramDomain(int port, string password, string folder)
		{
			string config = Path.Combine(folder, "Wohnbau.config");
			File.WriteAllText(config, "<configuration><appSettings>" +
				"<add key=\"AbvUrl\" value=\"http://127.0.0.1:" + port + "/abv/rechner\" />" +
				"<add key=\"AbvInvokeUrl\" value=\"http://127.0.0.1:" + port + "/abv/invoke/\" />" +
				"<add key=\"AbvPassword\" value=\"" + Crypter.Encrypt(password) + "\" /></appSettings></configuration>");
			AppDomainSetup setup = new AppDomainSetup();
			setup.ApplicationBase = AppDomain.CurrentDomain.BaseDirectory;
			setup.ConfigurationFile = config;
			return AppDomain.CreateDomain("Wohnbau", null, setup);
		}

		// In the program's domain: the logged-in user's proxy settings, then one request with and one without its page.
		private static void Berechnen()
		{
			AppDomain d = AppDomain.CurrentDomain;
			Adam adam = new Adam();
			adam.ConnectionString = (string)d.GetData("connection");
			typeof(Registry).GetProperty("Adam", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Registry.Instance, adam, null);

			AbvPro abv = new AbvPro();
			abv.Darlehen = 50000m;
			abv.Laufzeit = 240;
			using (WebClient page = new WebClient())
				page.DownloadString(abv.GetFullUrl(abv.Darlehen, abv.Laufzeit));	// the page DlgAbv shows
			AbvPro.Parser parser = new AbvPro.Parser(abv.Invoke());
			parser.Parse();
			d.SetData("error", parser.IsError);
			d.SetData("darlehen", parser.Darlehen);
			d.SetData("rate", parser.Raten.Count > 0 ? parser.Raten[0].Betrag : 0m);
			d.SetData("vki", parser.Vki);

			AbvPro ohneSeite = new AbvPro();
			ohneSeite.GetFullUrl(50000m, 240);
			AbvPro.Parser unbekannt = new AbvPro.Parser(ohneSeite.Invoke());
			unbekannt.Parse();
			d.SetData("unbekannt", unbekannt.IsError);
		}

		[Fact]
		public void OfferOfTheRequestedPageIsInvokedWithItsRatesAndVki()
		{
			using (StandIn server = new StandIn("SqlServer"))
			using (StandIn abv = new StandIn("AbvService"))
			{
				string master = "Data Source=127.0.0.1," + server.Port + ";User ID=sa;Password=x;Pooling=false";
				BriraFen.Tests.Bll.AdamTests.Execute(master, "CREATE DATABASE Wohnbau");
				BriraFen.Tests.Bll.AdamTests.Execute(master + ";Initial Catalog=Wohnbau", BriraFen.Tests.Bll.AdamTests.Schema());
				// the stand-in's password is its second argument, the folder StandIn hands it
				AppDomain program = ProgramDomain(abv.Port, abv.Folder, Path.GetTempPath());
				try
				{
					program.SetData("connection", master + ";Initial Catalog=Wohnbau");
					program.DoCallBack(Berechnen);
					Assert.False((bool)program.GetData("error"));
					Assert.Equal(50000m, (decimal)program.GetData("darlehen"));
					Assert.Equal(267.60m, (decimal)program.GetData("rate"));
					Assert.StartsWith("%PDF", System.Text.Encoding.ASCII.GetString((byte[])program.GetData("vki"), 0, 4));
					Assert.True((bool)program.GetData("unbekannt"));
				}
				finally
				{
					AppDomain.Unload(program);
				}
			}
		}
	}
}
