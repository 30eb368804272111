/*
 * Checks three things about Benutzer. First, its Roles string, a ';'-separated list of role
 * numbers that IsAdmin and IsSysAdmin are derived from. Second, the Encrypt/Decrypt round trip of
 * a password. Third, OpenBenutzer on a Mandant, which returns a user of its own Mandant with the
 * same Mandant instance and throws NotSupportedException for a user of another Mandant.
 */
using System;
using BriraFen.Wohnbau.Bll;
using Xunit;

namespace BriraFen.Tests.Bll
{
	// Roles of a user: which users may administrate, and the password as stored.
	public class BenutzerTests
	{
		[Fact]
		public void RolesDecideAdministrationAndManagerRoleIsDropped()
		{
			Benutzer b = new Benutzer();
			b.Roles = "1;2;3";
			// Removes role "2" together with its separator: "1;2;3" becomes "1;3".
			b.RemoveManagerRole();

			Assert.Equal("1;3", b.Roles);
			Assert.True(b.IsAdmin);
			Assert.False(b.IsSysAdmin);

			// The SysAdmin role alone is enough for both IsAdmin and IsSysAdmin.
			b.Roles = Rolle.SysAdmin;
			Assert.True(b.IsAdmin && b.IsSysAdmin);
			b.Roles = Rolle.Benutzer;
			Assert.False(b.IsAdmin);
		}

		[Fact]
		public void PasswordIsStoredEncryptedAndDecryptsBack()
		{
			string stored = Benutzer.Encrypt("geheim");

			Assert.NotEqual("geheim", stored);
			Assert.Equal("geheim", Benutzer.Decrypt(stored));
		}

		// A Mandant opens its own users (the user search of the administration), but not a user of another Mandant.
		[Fact]
		public void UserOfAnotherMandantIsNotOpened()
		{
			using (StandIn server = new StandIn("SqlServer"))
			{
				string master = "Data Source=127.0.0.1," + server.Port + ";User ID=sa;Password=x;Pooling=false";
				string connection = master + ";Initial Catalog=Wohnbau";
				Guid andererMandant = Guid.NewGuid(), eigener = Guid.NewGuid(), fremder = Guid.NewGuid();
				AdamTests.Execute(master, "CREATE DATABASE Wohnbau");
				AdamTests.Execute(connection, AdamTests.Schema());
				// Two Mandanten: the admin belongs to the default one, and a user with role '1'
				// belongs to the other.
				AdamTests.Execute(connection, "INSERT INTO [dbo].[Mandant]([Id],[Name],[InstitutDaten]) VALUES ('" + Mandant.Default + "','Bank','');" +
					"INSERT INTO [dbo].[Mandant]([Id],[Name],[InstitutDaten]) VALUES ('" + andererMandant + "','Andere Bank','');" +
					"INSERT INTO [dbo].[Benutzer]([Id],[IdMandant],[Name],[LoginName],[Passwort],[Rollen],[InstitutDaten]) VALUES ('" + eigener + "','" + Mandant.Default + "','Administrator','Admin','" + Benutzer.DefaultAdminPasswort + "','4','');" +
					"INSERT INTO [dbo].[Benutzer]([Id],[IdMandant],[Name],[LoginName],[Passwort],[Rollen],[InstitutDaten]) VALUES ('" + fremder + "','" + andererMandant + "','Berater','Berater','" + Benutzer.DefaultAdminPasswort + "','1','')");
				Adam adam = new Adam();
				adam.ConnectionString = connection;
				Mandant mandant = adam.Login(Mandant.Default, "Admin", Benutzer.DefaultAdminPasswort).Mandant;

				// Assert.Same shows that the opened user is attached to the very Mandant instance
				// of the login, not to a second copy.
				Assert.Same(mandant, mandant.OpenBenutzer(eigener).Mandant);
				Assert.Throws<NotSupportedException>(() => mandant.OpenBenutzer(fremder));
			}
		}
	}
}
