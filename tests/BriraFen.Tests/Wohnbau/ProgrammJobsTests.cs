using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BriraFen.Wohnbau;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client;
using BriraFen.Wohnbau.Client.Helpers;
using BriraFen.Wohnbau.Datenbank.Neu;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using DbUpdater = BriraFen.Wohnbau.Datenbank.Update.DbUpdater;
using Xunit;

namespace BriraFen.Tests.Wohnbau
{
	// Jobs of the Wohnbau program, each run through the running main window.
	[Collection("Wohnbau")]
	public class ProgrammJobsTests
	{
		private readonly WohnbauProgramm p;

		public ProgrammJobsTests(WohnbauProgramm programm)
		{
			p = programm;
		}

		// Answers every message box until disposed and keeps its text (a timer of the program's UI thread, where the boxes run).
		private IDisposable Meldungen(List<string> texte, DialogResult result)
		{
			Timer timer = p.Run(() => new Timer());
			timer.Interval = 100;
			timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
				{
					if (f.GetType().Name == "MessageBoxForm" && f.Visible && f.DialogResult == DialogResult.None)
					{
						FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
						texte.Add(text != null ? (string)text.GetValue(f) : f.Text);
						f.DialogResult = result;
						return;
					}
				}
			};
			p.Run(delegate { timer.Start(); });
			return timer;
		}

		private void Abmelden()
		{
			p.Run(delegate
			{
				p.Explorer.Adam.CurrentKunde = null;
				if (p.Explorer.Adam.IsConnected) p.Explorer.OnLogin();
			});
		}

		private void NeueBeratung()
		{
			p.Anmelden();
			p.Run(delegate
			{
				p.Explorer.Adam.CurrentKunde = null;
				p.Explorer.OnNew();
				Control inhalt = WohnbauProgramm.Finde<Panel>(p.Explorer, "content");
				WohnbauProgramm.Finde<TextBox>(inhalt, "tbKundennummer").Text = "P" + Guid.NewGuid().ToString("N").Substring(0, 6);
				WohnbauProgramm.Finde<TextBox>(inhalt, "tbName1").Text = "Muster";
				p.Explorer.OnSave();
				// a click on the consultation in the tree
				TreeView tv = WohnbauProgramm.Finde<TreeView>(p.Explorer, "tv");
				tv.SelectedNode = tv.Nodes[0].Nodes[0].Nodes[0];
			});
			Assert.NotNull(p.Run(() => p.Explorer.Adam.CurrentBeratung));
		}

		// Logging in to a database one version older than the client updates it for an admin only; a newer database
		// is refused as "Client zu alt"; a refusal logs out.
		[Fact]
		public void AnmeldenPrueftUndAktualisiertDieDatenbankversion()
		{
			string host = new System.Data.SqlClient.SqlConnectionStringBuilder(p.Connection).DataSource;
			string database = "WohnbauAlt" + Guid.NewGuid().ToString("N").Substring(0, 8);
			WohnbauEngine engine = new WohnbauEngine("server=" + host + ";uid=sa;pwd=", database, WohnbauEngine.DefaultMandant);
			engine.Connect();
			engine.Execute();
			engine.Commit();
			string connection = p.Connection.Replace(new System.Data.SqlClient.SqlConnectionStringBuilder(p.Connection).InitialCatalog, database);
			int max = new DbUpdater(connection).MaxScriptNumber;
			Func<string, object> scalar = delegate(string sql)
			{
				using (System.Data.SqlClient.SqlConnection c = new System.Data.SqlClient.SqlConnection(connection))
				{
					c.Open();
					System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql, c);
					cmd.Parameters.AddWithValue("@pwd", Benutzer.DefaultAdminPasswort);
					return cmd.ExecuteScalar();
				}
			};
			// the last update script creates the rate schedules
			scalar("DROP TABLE [dbo].[Ratenverlauf]");
			scalar("UPDATE [dbo].[VersionControl] SET [Database] = " + (max - 1));
			scalar("INSERT INTO [dbo].[Benutzer] ([Id], [IdMandant], [Name], [LoginName], [Passwort], [Rollen]) VALUES ('" + Guid.NewGuid() + "', 'B2430B41-26DA-4C2A-95D8-0D0F56A9C333', 'Berater', 'Berater', @pwd, '')");

			Abmelden();
			List<string> texte = new List<string>();
			try
			{
				Func<string, bool> login = delegate(string user)
				{
					texte.Clear();
					using (Meldungen(texte, DialogResult.No))
					{
						p.Run(delegate
						{
							p.Explorer.Adam.ConnectionString = connection;
							p.Explorer.Adam.Login(Mandant.Default, user, Benutzer.DefaultAdminPasswort);
						});
					}
					bool connected = p.Run(() => p.Explorer.Adam.IsConnected);
					if (connected) Abmelden();
					return connected;
				};

				Assert.False(login("Berater"));
				Assert.Contains(texte, t => t.Contains("[Wohnbau-Admin]"));
				Assert.Equal(max - 1, (int)scalar("SELECT [Database] FROM [dbo].[VersionControl]"));

				Assert.True(login("Admin"));
				Assert.Equal(max, (int)scalar("SELECT [Database] FROM [dbo].[VersionControl]"));
				Assert.Equal(0, (int)scalar("SELECT COUNT(*) FROM [dbo].[Ratenverlauf]"));

				scalar("UPDATE [dbo].[VersionControl] SET [Database] = " + (max + 1));
				Assert.False(login("Admin"));
				Assert.Contains(texte, t => t.Contains("Ihr Client ist älter als die Datenbank"));
			}
			finally
			{
				Abmelden();
				p.Anmelden();
			}
		}

		// "/resetadmin" (Splash.ResetAdmin) gives the Admin row of the database in servers.xml the default password.
		// Mono answers WindowsPrincipal.IsInRole(Administrator) with membership of the group root: true for root, false
		// for other users, who get the message about missing rights and no change.
		[Fact]
		public void ResetAdminSetztDasStandardpasswort()
		{
			p.Scalar("UPDATE [dbo].[Benutzer] SET [LoginName] = 'Chef', [Passwort] = 'x' WHERE [Id] = '0E249061-1908-4813-8D48-6029B6538533'");
			System.Data.SqlClient.SqlConnectionStringBuilder b = new System.Data.SqlClient.SqlConnectionStringBuilder(p.Connection);
			string servers = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConnectionInfo.File_Name);
			File.WriteAllText(servers, "<?xml version='1.0' encoding='utf-8' ?><connection><mandanten><mandant name='Standard' value='B2430B41-26DA-4C2A-95D8-0D0F56A9C333'>"
				+ "<server name='" + b.DataSource + "' value='" + p.Connection + "'/></mandant></mandanten></connection>");
			List<string> texte = new List<string>();
			try
			{
				using (Meldungen(texte, DialogResult.OK)) p.Run(delegate { new Splash.ResetAdmin().Start(); });
			}
			finally
			{
				File.Delete(servers);
			}
			bool admin = new System.Security.Principal.WindowsPrincipal(System.Security.Principal.WindowsIdentity.GetCurrent()).IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
			Assert.Equal(Environment.UserName == "root", admin);
			if (admin)
			{
				Assert.Contains(texte, t => t.Contains("erfolgreich zurückgesetzt"));
				Assert.Equal(Benutzer.DefaultAdminPasswort, p.Scalar("SELECT [Passwort] FROM [dbo].[Benutzer] WHERE [LoginName] = 'Admin'"));
			}
			else
			{
				Assert.Contains(texte, t => t.Contains("Administrationsrechte"));
				p.Scalar("UPDATE [dbo].[Benutzer] SET [LoginName] = 'Admin', [Passwort] = @p0 WHERE [Id] = '0E249061-1908-4813-8D48-6029B6538533'", Benutzer.DefaultAdminPasswort);
			}
		}

		// Drucken needs a consultation; with one it goes to the licence check first, which refuses here, so the
		// report manager is not opened.
		[Fact]
		public void DruckenBrauchtEineBeratungUndDieLizenz()
		{
			NeueBeratung();
			List<string> texte = new List<string>();
			TreeView tv = p.Run(() => WohnbauProgramm.Finde<TreeView>(p.Explorer, "tv"));
			// a click on the customer leaves no consultation selected
			p.Run(delegate { tv.SelectedNode = tv.Nodes[0]; });
			using (Meldungen(texte, DialogResult.OK)) p.Run(delegate { p.Explorer.OnPrint(); });
			Assert.Contains(texte, t => t.Contains("keine Beratung ausgewählt"));

			bool berichte = false, lizenz = false;
			p.Run(delegate
			{
				tv.SelectedNode = tv.Nodes[0].Nodes[0].Nodes[0];
				using (p.Antworte("DlgReportManager", delegate(Form f) { berichte = true; f.Close(); }))
				using (p.Antworte("Form", delegate(Form f) { lizenz = true; f.DialogResult = DialogResult.Cancel; }))
					p.Explorer.OnPrint();
			});
			Assert.True(lizenz);
			Assert.False(berichte);
		}

		// The registration prompt inside Drucken refuses every key it is given; only Abbrechen leaves it.
		[Fact]
		public void RegistrierungLehntJedenSchluesselAb()
		{
			NeueBeratung();
			int eingaben = 0;
			List<string> texte = new List<string>();
			Action<Form> eingabe = null;
			eingabe = delegate(Form f)
			{
				TextBox tb = null;
				foreach (Control c in f.Controls) if (c is TextBox) tb = (TextBox)c;
				if (eingaben == 2)
				{
					f.DialogResult = DialogResult.Cancel;
					return;
				}
				tb.Text = eingaben == 0 ? "12345-67890" : "WB-" + Environment.MachineName;
				eingaben++;
				p.Antworte("Form", eingabe);
				f.DialogResult = DialogResult.OK;
			};
			using (Meldungen(texte, DialogResult.OK))
			{
				p.Run(delegate
				{
					p.Antworte("Form", eingabe);
					Assert.False(p.Explorer.IsRegistered());
				});
			}
			Assert.Equal(2, eingaben);
			Assert.Equal(2, texte.FindAll(t => t.Contains("Lizenzschlüssel ist ungültig")).Count);
		}

		// Optionen closes the customer and opens the maintenance client as a dialog on the same session.
		[Fact]
		public void OptionenOeffnetDenWartungsclient()
		{
			NeueBeratung();
			bool modal = false;
			List<string> texte = new List<string>();
			using (Meldungen(texte, DialogResult.No)) p.Run(delegate
			{
				using (p.Antworte("WartungExplorer", delegate(Form f) { modal = f.Modal; f.Close(); }))
					p.Explorer.OnOptions();
			});
			Assert.Contains(texte, t => t.StartsWith("Änderungen am Kunden"));
			Assert.True(modal);
			Assert.Null(p.Run(() => p.Explorer.Adam.CurrentKunde));
		}

		// View toggles, Sicher Wohnen without its plug-in, the integration drop-down and Beenden.
		[Fact]
		public void AnsichtSicherWohnenIntegrationUndBeenden()
		{
			p.Anmelden();
			List<string> texte = new List<string>();
			// the program has registered itself in the integration list (Come2Gether.xml); the drop-down holds the other products
			List<string> andere = new List<string>();
			string titel = p.Run(() => p.Explorer.Text);
			foreach (BriraFen.Come2Gether.Product product in new BriraFen.Come2Gether.Integrator().GetProducts())
				if (product.Description != titel) andere.Add(product.Name);
			Assert.Equal(andere.Count + 1, new BriraFen.Come2Gether.Integrator().GetProducts().Length);
			p.Run(delegate
			{
				XToolBarButton btn = WohnbauProgramm.Finde<XToolBar>(p.Explorer, "toolBar").Buttons["OnIntegration"] as XToolBarButton;
				Assert.Equal(andere.Count > 0, btn != null);
				if (btn != null) Assert.Equal(andere, new List<MenuItem>(Cast(btn.DropDownMenu.MenuItems)).ConvertAll(m => m.Text));
			});

			p.Run(delegate
			{
				p.Explorer.OnDetailsView();
				Assert.Equal("Details", Adam.Preferences.GetString("Ansicht", "ListView", ""));
				p.Explorer.OnLargeIconView();
				Assert.Equal("LargeIcon", Adam.Preferences.GetString("Ansicht", "ListView", ""));

				Control nav = WohnbauProgramm.Finde<Control>(p.Explorer, "panelNav");
				string toc = Adam.Preferences.GetString("Ansicht", "Toc", "1");
				p.Explorer.OnToggleToc();
				Assert.Equal(toc == "1" ? 0 : p.Explorer.Width / 3, nav.Width);
				p.Explorer.OnToggleToc();

				XToolBar bar = WohnbauProgramm.Finde<XToolBar>(p.Explorer, "toolBar");
				ToolBarAppearance appearance = bar.Appearance;
				p.Explorer.OnToggleToolBarAppearance();
				Assert.NotEqual(appearance, WohnbauProgramm.Finde<XToolBar>(p.Explorer, "toolBar").Appearance);
				p.Explorer.OnToggleToolBarAppearance();
				string style = Adam.Preferences.GetString("ToolBar", "ButtonStyle", "Large");
				p.Explorer.OnToggleToolBarButtonStyle();
				Assert.NotEqual(style, Adam.Preferences.GetString("ToolBar", "ButtonStyle", "Large"));
				p.Explorer.OnToggleToolBarButtonStyle();
			});

			// "Was ist neu?" hands its page to the shell, which opens nothing here; Hilfe is offered only while its help file is
			// in the program folder
			p.Run(delegate
			{
				p.Explorer.OnWhatIsNew();
				Assert.Equal(File.Exists(Path.Combine(Application.StartupPath, "wohnbau.chm")), ((WohnbauMenu)p.Explorer.Menu).GetMenuItemByMethod("OnHelp").Enabled);
			});

			using (Meldungen(texte, DialogResult.OK)) p.Run(delegate { p.Explorer.OnSicherWohnen(); });
			Assert.Contains(texte, t => t.Contains("Sicher Wohnen konnte"));

			texte.Clear();
			using (Meldungen(texte, DialogResult.No)) p.Run(delegate { p.Explorer.OnExit(); });
			Assert.Contains(texte, t => t.Contains("wirklich verlassen"));
			Assert.True(p.Run(() => p.Explorer.Visible));
		}

		private static IEnumerable<MenuItem> Cast(Menu.MenuItemCollection items)
		{
			foreach (MenuItem m in items) yield return m;
		}
	}
}
