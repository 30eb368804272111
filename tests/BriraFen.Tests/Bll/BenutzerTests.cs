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
			b.RemoveManagerRole();

			Assert.Equal("1;3", b.Roles);
			Assert.True(b.IsAdmin);
			Assert.False(b.IsSysAdmin);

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
	}
}
