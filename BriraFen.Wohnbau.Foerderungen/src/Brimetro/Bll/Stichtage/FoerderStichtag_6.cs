namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage
{
	/// <summary>
	/// Einkommensgrenze für Förderung, ab 01.04.2010.
	/// </summary>
	public class FoerderStichtag_6 : FoerderStichtag_5
	{
		/// <summary>
		/// Konstruktion.
		/// </summary>
		public FoerderStichtag_6()
		{
			base.Bezeichnung = "Brimetro, ab 01.04.2010";
		}
	}
}
