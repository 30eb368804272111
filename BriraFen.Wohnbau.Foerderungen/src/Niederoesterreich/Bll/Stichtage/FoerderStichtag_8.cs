namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage
{
	/// <summary>
	/// Template für den 8. Förderungs-Stichtag in Niederösterreich
	/// </summary>
	public class FoerderStichtag_8 : FoerderStichtag_7
	{
		/// <summary>
		/// Erzeugt eine Instanz der Stammdaten-Klasse
		/// </summary>
		public FoerderStichtag_8() : base()
		{
			this.Bezeichnung = "Niederösterreich, ab 01.01.2012";
		}
	}
}
