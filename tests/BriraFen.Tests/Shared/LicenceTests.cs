/*
 * LicenseKey.Generate gives the same first nine characters for equal inputs, and these serve as
 * the machine code. A License for "wb" is not registered for that code. Register throws
 * ArgumentException for a key generated from the code, and the code stays unregistered afterwards.
 */
using System;
using BriraFen.UL.Bll;
using Xunit;

namespace BriraFen.Tests.Shared
{
	// The licence of Wohnbau (WohnbauExplorer.IsRegistered before printing) stays in force: no key passes.
	public class LicenceTests
	{
		[Fact]
		public void LicenceRefusesEveryKeyAndStaysUnregistered()
		{
			string machine = Environment.MachineName + Environment.UserName;
			string code = new LicenseKey().Generate("wb", machine, new DateTime(2099, 1, 1)).Substring(0, 9);
			Assert.Equal(code, new LicenseKey().Generate("wb", machine, new DateTime(2099, 1, 1)).Substring(0, 9));

			ILicense license = BriraFen.UL.License.Create("Data Source=127.0.0.1,1433;Initial Catalog=Wohnbau", "wb");
			Assert.False(license.IsRegistered(code));
			string generated = new LicenseKey().Generate("wb", code, new DateTime(2099, 1, 1));
			Assert.Throws<ArgumentException>(() => license.Register(new DateTime(2099, 1, 1), code, generated));
			Assert.False(license.IsRegistered(code));
		}
	}
}
