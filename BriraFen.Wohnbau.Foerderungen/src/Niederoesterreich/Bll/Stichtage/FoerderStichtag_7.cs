namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage
{
	/// <summary>
	/// Template für den 7. Förderungs-Stichtag in Niederösterreich
	/// </summary>
	public class FoerderStichtag_7 : FoerderStichtag_6
	{
		/// <summary>
		/// Erzeugt eine Instanz der Stammdaten-Klasse
		/// </summary>
		public FoerderStichtag_7() : base()
		{
			this.Bezeichnung = "Niederösterreich, ab 01.07.2011";
		}
	}
}
