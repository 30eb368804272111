/*
 * Feeds AbvPro.Parser two answers as XML strings, an offer and an error, and calls Parse before
 * reading any property. In the offer answer, auszahlungsBetrag is read as Darlehen, and each raten
 * element becomes one entry of Raten in document order, so the first element (260.50) is Raten[0].
 * In the error answer, IsError is set and the message text becomes ErrorMessage.
 */
using BriraFen.Wohnbau.Bll;
using Xunit;

namespace BriraFen.Tests.Bll
{
	// The answer of the building-society calculator (AbvPro): the offer with its rate phases, or its error message.
	public class AbvProTests
	{
		[Fact]
		public void OfferIsReadWithItsRatePhases()
		{
			AbvPro.Parser p = new AbvPro.Parser("<angebot><produkt>Bauspardarlehen Fix</produkt><laufzeit>240</laufzeit>" +
				"<auszahlungsBetrag>40000.00</auszahlungsBetrag><effektivZinssatz>3.95</effektivZinssatz>" +
				"<raten><anzahl>120</anzahl><betrag>260.50</betrag></raten><raten><anzahl>120</anzahl><betrag>200.00</betrag></raten></angebot>");
			p.Parse();

			Assert.False(p.IsError);
			Assert.Equal("Bauspardarlehen Fix", p.Produkt);
			Assert.Equal(240, p.Laufzeit);
			Assert.Equal(40000m, p.Darlehen);
			Assert.Equal(3.95m, p.EffektivZinssatz);
			Assert.Equal(2, p.Raten.Count);
			Assert.Equal(120, p.Raten[1].Anzahl);
			Assert.Equal(260.50m, p.Raten[0].Betrag);
		}

		[Fact]
		public void ErrorAnswerGivesItsMessage()
		{
			AbvPro.Parser p = new AbvPro.Parser("<fehler><message>Darlehen zu hoch</message></fehler>");
			p.Parse();

			Assert.True(p.IsError);
			Assert.Equal("Darlehen zu hoch", p.ErrorMessage);
			// HasError is asked on an empty answer without calling Parse first, and still reports
			// an error.
			Assert.True(new AbvPro.Parser("").HasError());
		}
	}
}
