namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen
{
	/// <summary>
	/// Fördertyp der FoerderVorlage_27: Eigenheim oder Wohnungen im Geschossbau.
	/// </summary>
	public enum FoerderungsTyp
	{
		Haus = 0,
		Grund = 1
	}
}
