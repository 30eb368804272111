namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage
{
	/// <summary>
	/// Template für den 3. Förderungs-Stichtag in Niederösterreich
	/// </summary>
	public class FoerderStichtag_3 : FoerderStichtag_2
	{
		/// <summary>
		/// Erzeugt eine Instanz der Stammdathen Klasse
		/// </summary>
		public FoerderStichtag_3() : base()
		{
			this.Bezeichnung = "Niederösterreich, ab 01.03.2009";
		}
	}
}
