namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage
{
	/// <summary>
	/// Template für den 6. Förderungs-Stichtag in Niederösterreich
	/// </summary>
	public class FoerderStichtag_6 : FoerderStichtag_5
	{
		/// <summary>
		/// Erzeugt eine Instanz der Stammdathen Klasse
		/// </summary>
		public FoerderStichtag_6() : base()
		{
			this.Bezeichnung = "Niederösterreich, ab 01.01.2011";
		}
	}
}
