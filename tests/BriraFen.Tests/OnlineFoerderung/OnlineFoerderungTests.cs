/*
 * The test starts a SQL Server and a subsidy service with StandIn and creates the Wohnbau schema.
 * It runs the facade in a separate application domain whose config file points at that service.
 * Values cross between the domains only through SetData and GetData: the test sets connection, log
 * and beratung, and the callbacks Query and ReadAndClear store ids, error, url, content and
 * cleared. Between the two callbacks, the dialog in the test's own domain opens the portal URL,
 * fills four fields and saves. An OnlineFoerderung in the test domain then parses the content read
 * back.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Collections;
using BriraFen.Wohnbau.Client.Dialogs;
using Xunit;

namespace BriraFen.Tests.OnlineFoerderung
{
	// The online subsidies of a consultation's Bundesland come from the subsidy service (here its stand-in),
	// are filled in on the portal's form and read back into the consultation.
	public class OnlineFoerderungTests
	{
		// The program's config as BriraFen.Wohnbau's App.config and MainForm's service model section give it, pointed at the stand-in.
		// Mono's WCF reads it once per process, so the facade runs in an application domain of its own with this config.
		private static AppDomain ProgramDomain(int port, string folder)
		{
			// The config goes into the service's folder, and both the portal URL and the service
			// endpoint use the port the service was started on.
			string config = Path.Combine(folder, "Wohnbau.config");
			File.WriteAllText(config, "<configuration><appSettings><add key=\"FoerderPortalUrl\" value=\"http://127.0.0.1:" + port + "/wb-frd-wohnbau/Wohnbau.aspx\" /></appSettings>" +
				"<system.serviceModel><client><endpoint address=\"http://127.0.0.1:" + port + "/FoerderService.svc\" binding=\"basicHttpBinding\" " +
				"contract=\"BriraFen.Wbl.Proxy.IFoerderService\" name=\"BasicHttpBinding_IFoerderService\" /></client></system.serviceModel></configuration>");
			AppDomainSetup setup = new AppDomainSetup();
			// The new domain has the test's own base directory, so it loads the same assemblies.
			// Only its configuration file differs.
			setup.ApplicationBase = AppDomain.CurrentDomain.BaseDirectory;
			setup.ConfigurationFile = config;
			return AppDomain.CreateDomain("Wohnbau", null, setup);
		}

		/// <summary>
		/// Call reaches the non-public FoerderFacade singleton through its static Instance field.
		/// Url and Last_Error are read as fields, searched as static or instance. Any other name is
		/// invoked as a non-public instance method with args.
		/// </summary>
		private static object Call(string method, params object[] args)
		{
			Type facade = typeof(DlgOnlineFoerderung).Assembly.GetType("BriraFen.Wohnbau.Client.Proxy.FoerderFacade");
			object instance = facade.GetField("Instance", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
			if (method == "Url" || method == "Last_Error")
				return facade.GetField(method, BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance).GetValue(instance);
			return facade.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(instance, args);
		}

		/// <summary>
		/// Statics are held per application domain, so each domain that needs Registry.Instance to
		/// hold an Adam calls LogIn itself. The Adam is set through the non-public Adam property.
		/// </summary>
		private static void LogIn(string connection)
		{
			Adam adam = new Adam();
			adam.ConnectionString = connection;
			typeof(Registry).GetProperty("Adam", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Registry.Instance, adam, null);
		}

		// In the program's domain: the logged-in user's Registry (proxy settings), then the query of Niederösterreich.
		private static void Query()
		{
			AppDomain d = AppDomain.CurrentDomain;
			// XLog.FileName is static, so it must be set again inside the program's domain.
			BriraFen.Wohnbau.Utility.XLog.FileName = (string)d.GetData("log");
			LogIn((string)d.GetData("connection"));
			// The Bundesland is passed by name and the Beratung id as a string. The result is an
			// array of service objects whose public Id field is read by reflection.
			Array foerderungen = (Array)Call("Read_Metadaten_by_Bundesland", "Niederösterreich", (string)d.GetData("beratung"), new OnlineFoerderungCollection(null));
			// Only a string array and strings are stored, so everything handed back across the
			// domain boundary is serializable.
			d.SetData("ids", foerderungen.Cast<object>().Select(f => (string)f.GetType().GetField("Id").GetValue(f)).ToArray());
			d.SetData("error", Call("Last_Error"));
			d.SetData("url", Call("Url"));
		}

		// In the program's domain: the saved subsidy is read, the service copy cleared and read again.
		private static void ReadAndClear()
		{
			AppDomain d = AppDomain.CurrentDomain;
			d.SetData("content", Call("Read", d.GetData("beratung"), "201"));
			Call("Write", d.GetData("beratung"), "201", "");
			d.SetData("cleared", Call("Read", d.GetData("beratung"), "201"));
		}

		private static Control Feld(Form dlg, string name)
		{
			return (Control)dlg.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg);
		}

		[Fact]
		public void SubsidyIsQueriedFilledInOnThePortalAndReadBack()
		{
			using (StandIn server = new StandIn("SqlServer"))
			using (StandIn service = new StandIn("FoerderService"))
			{
				string master = "Data Source=127.0.0.1," + server.Port + ";User ID=sa;Password=x;Pooling=false";
				BriraFen.Tests.Bll.AdamTests.Execute(master, "CREATE DATABASE Wohnbau");
				BriraFen.Tests.Bll.AdamTests.Execute(master + ";Initial Catalog=Wohnbau", BriraFen.Tests.Bll.AdamTests.Schema());
				string beratung = Guid.NewGuid().ToString();
				AppDomain program = ProgramDomain(service.Port, service.Folder);
				try
				{
					program.SetData("connection", master + ";Initial Catalog=Wohnbau");
					program.SetData("log", Path.Combine(service.Folder, "Wohnbau.debug.xml"));
					program.SetData("beratung", beratung);
					// An empty Last_Error and the single id 201 show that the query reached the
					// service and returned the one subsidy.
					program.DoCallBack(Query);
					Assert.Equal("", program.GetData("error"));
					Assert.Equal(new[] { "201" }, (string[])program.GetData("ids"));

					LogIn(master + ";Initial Catalog=Wohnbau");
					using (DlgOnlineFoerderung dlg = new DlgOnlineFoerderung())
					{
						// The facade's Url is a format string: the Beratung id and the subsidy id
						// 201 fill its arguments 0 and 1.
						dlg.Uri = new Uri(string.Format((string)program.GetData("url"), beratung, "201"));
						dlg.Show();
						TextBox[] felder = Feld(dlg, "pnlFelder").Controls.OfType<TextBox>().ToArray();
						// tbSeite's text is the assertion message, so a page without four fields
						// reports what it showed instead.
						Assert.True(felder.Length == 4, Feld(dlg, "tbSeite").Text);
						// The four entries come back below: 120000 as Darlehensbetrag, 5000 as
						// Einmalzuschuss, and a Rate of 452.25.
						felder[0].Text = "120000";
						felder[1].Text = "25";
						felder[2].Text = "1";
						felder[3].Text = "5000";
						((Button)Feld(dlg, "pbSpeichern")).PerformClick();
						Assert.Contains("Gespeichert", Feld(dlg, "tbSeite").Text);
					}

					// The second Read runs after Write stored an empty text for 201, so cleared
					// shows whether the service copy was overwritten.
					program.DoCallBack(ReadAndClear);
					BriraFen.Wohnbau.Bll.OnlineFoerderung of = new BriraFen.Wohnbau.Bll.OnlineFoerderung();
					of.Content = (string)program.GetData("content");
					Assert.Equal(120000m, of.Darlehensbetrag);
					Assert.Equal(452.25m, of.Rate);
					Assert.Equal(5000m, of.Einmalzuschuss);
					Assert.Single(of.GetZeitlinie().ParameterList);
					Assert.Equal("", program.GetData("cleared"));
				}
				finally
				{
					// Unloading in finally discards the domain's config and statics even when an
					// assertion fails.
					AppDomain.Unload(program);
				}
			}
		}
	}
}
