namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen
{
	/// <summary>
	/// Auswahlwerte der Vorlagen.
	/// </summary>
	public class FoerderContext
	{
		/// <summary>
		/// Gebäudetyp (Index der Liste GebaeudeTyp).
		/// </summary>
		public enum GebaeudeTyp
		{
			Wohnhaus = 0
		}
	}
}
