using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BriraFen.Tests.Bll;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using Xunit;

namespace BriraFen.Tests.Foerderungen
{
	// A customer of the Mandant on the SQL Server stand-in, with the nine Bundesländer; each test opens a Vorhaben
	// in one of them and a Beratung, and reaches the subsidy plug-in through Bundesland.FoerderStichtage as BriraFen.Wohnbau.Bll does.
	public sealed class FoerderungenFixture : IDisposable
	{
		private readonly StandIn server;
		public readonly Adam Adam;
		public readonly Benutzer User;
		public readonly Kunde Kunde;

		public FoerderungenFixture()
		{
			// BriraFen.Wohnbau.Bll loads the plug-in from the folder of the business layer (the program folder); xunit runs a shadow copy of it
			string folder = Path.GetDirectoryName(typeof(Bundesland).Assembly.Location);
			string plugin = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BriraFen.Wohnbau.Foerderungen.dll");
			File.Copy(plugin, Path.Combine(folder, Path.GetFileName(plugin)), true);

			// the images of the resource assembly, registered as WohnbauExplorer does at start
			string root = AppDomain.CurrentDomain.BaseDirectory;
			while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root);
			Assembly images = Assembly.LoadFrom(Path.Combine(root, "bin", "BriraFen.Wohnbau.Resourcen.dll"));
			Resourcer.AddAssembly("BriraFen.Wohnbau.Resourcen.Images", images);
			Resourcer.AddAssembly("BriraFen.Wohnbau.Resourcen.System", images);

			server = new StandIn("SqlServer");
			string master = "Data Source=127.0.0.1," + server.Port + ";User ID=sa;Password=x;Pooling=false";
			string connection = master + ";Initial Catalog=Wohnbau";
			AdamTests.Execute(master, "CREATE DATABASE Wohnbau");
			AdamTests.Execute(connection, AdamTests.Schema());
			string sql = "INSERT INTO [dbo].[Mandant]([Id],[Name],[InstitutDaten]) VALUES ('" + Mandant.Default + "','Bank','');" +
				"INSERT INTO [dbo].[Benutzer]([Id],[IdMandant],[Name],[LoginName],[Passwort],[Rollen],[InstitutDaten]) VALUES ('" + Guid.NewGuid() + "','" + Mandant.Default + "','Berater','Admin','" + Benutzer.DefaultAdminPasswort + "','4','');";
			foreach (PropertyInfo p in typeof(Bundesland).GetProperties(BindingFlags.Public | BindingFlags.Static))
			{
				if (p.PropertyType == typeof(Guid) && p.Name != "Default")
				{
					sql += "INSERT INTO [dbo].[Bundesland]([Id],[Bezeichnung]) VALUES ('" + p.GetValue(null, null) + "','" + p.Name + "');";
				}
			}
			AdamTests.Execute(connection, sql);

			Adam = new Adam();
			Adam.ConnectionString = connection;
			User = Adam.Login(Mandant.Default, "Admin", Benutzer.DefaultAdminPasswort);
			Kunde = User.Mandant.CreateKunde();
			Kunde.Name1 = "Musterkunde";
			Kunde.Kommunikation = "<Kontakte/>";
		}

		// a new Beratung of a Vorhaben in the Bundesland, with the household's monthly income
		public Beratung Beratung(Guid bundesland, decimal einkommen)
		{
			Vorhaben vorhaben = Kunde.CreateVorhaben(bundesland);
			vorhaben.Bezeichnung = "Eigenheim";
			Beratung beratung = vorhaben.CreateBeratung(User);
			beratung.Bezeichnung = "Förderung";
			beratung.Einkommen.Betrag = einkommen;
			return beratung;
		}

		// the Stichtag of the Bundesland of the Beratung whose class has the name, with the Beratung as its context
		public static FoerderStichtag Stichtag(Beratung beratung, string name)
		{
			foreach (FoerderStichtag s in beratung.Vorhaben.Bundesland.FoerderStichtage)
			{
				if (s.GetType().Name == name)
				{
					s.Context = beratung;
					return s;
				}
			}
			throw new ArgumentException(name);
		}

		// the Vorlage of the Stichtag whose class has the name, added to the Beratung as a Foerderung as ctlFoerderungen.OnAdd does
		public static FoerderVorlage Vorlage(FoerderStichtag stichtag, string name)
		{
			foreach (FoerderVorlage v in stichtag.Vorlagen)
			{
				if (v.GetType().Name == name)
				{
					Foerderung f = v.CreateFoerderung();
					f.Beratung = (Beratung)stichtag.Context;
					f.Beratung.Foerderungen.Add(f);
					return v;
				}
			}
			throw new ArgumentException(name);
		}

		// sets a property of the plug-in's classes, which BriraFen.Wohnbau.Bll loads from the program folder itself
		public static void Set(object o, string property, object value)
		{
			PropertyInfo p = o.GetType().GetProperty(property, BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy);
			p.SetValue(o, p.PropertyType.IsInstanceOfType(value) ? value : Convert.ChangeType(value, p.PropertyType), null);
		}

		public static object Get(object o, string member, params object[] args)
		{
			return o.GetType().InvokeMember(member, BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty | BindingFlags.InvokeMethod, null, o, args);
		}

		// a control or component of a page or dialog, by its field name
		public static object Field(object o, string name)
		{
			return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
		}

		// the Vorlage's page as DlgFoerderVorlage shows it: created from its ViewerType, loaded and activated on a form
		public static Control Seite(FoerderVorlage v)
		{
			IViewerVorlage seite = (IViewerVorlage)Activator.CreateInstance(v.ViewerType);
			seite.FoerderVorlage = v;
			Form form = new Form();
			form.Controls.Add((Control)seite);
			form.Show();
			Assert.True(seite.OnViewerLoad());
			Assert.True(seite.OnViewerActivate());
			return (Control)seite;
		}

		public void Dispose()
		{
			server.Dispose();
		}
	}

	[CollectionDefinition("Foerderungen")]
	public class FoerderungenCollection : ICollectionFixture<FoerderungenFixture>
	{
	}
}
