/*
 * Two Integrator instances register different products. The second lists the other program's
 * product with its 16-pixel bitmap but not its own. Unregistering through it also removes the
 * product from the list of a later, fresh Integrator, so registrations outlive the instance that
 * made them.
 */
using System.Drawing;
using System.Linq;
using BriraFen.Come2Gether;
using Xunit;

namespace BriraFen.Tests.Integration
{
	// A product registered by one program is offered to another one in its integration list.
	public class IntegratorTests
	{
		[Fact]
		public void ProductRegisteredByAnotherProgramIsListedWithItsIcon()
		{
			Bitmap icon = new Bitmap(16, 16);
			new Integrator().Register("Test.Dallelio", "Dallelio", "Konten", "/opt/dallelio.exe", "", icon, icon);

			Integrator wohnbau = new Integrator();
			wohnbau.Register("Test.Wohnbau", "Wohnbau", "Finanzierung", "/opt/wohnbau.exe", "", icon, icon);
			Product[] products = wohnbau.GetProducts();

			Product dallelio = products.Single(p => p.Name == "Dallelio");
			Assert.DoesNotContain(products, p => p.Name == "Wohnbau");
			Assert.Equal(16, dallelio.Bitmap16.Width);
			wohnbau.Unregister(dallelio);
			Assert.DoesNotContain(new Integrator().GetProducts(), p => p.Name == "Dallelio");
		}
	}
}
