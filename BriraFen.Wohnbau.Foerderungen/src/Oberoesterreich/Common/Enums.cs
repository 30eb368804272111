namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Common.Enums
{
	/// <summary>
	/// Hausart (Index der Liste Hausart der FoerderVorlage_54).
	/// </summary>
	public enum ENHausArt
	{
		Eigenheim_Reihenhaus = 0,
		Mehrfamilienhaus = 1,
		Alten_Pflegeheim = 3
	}
}
