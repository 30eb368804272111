namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen
{
	/// <summary>
	/// Haushaltstyp (Index der Haushaltstypen der FoerderVorlage_1).
	/// </summary>
	public enum FoerderHaushaltsTyp
	{
		Standard = 0,
		Mutter_Vater = 1
	}

	/// <summary>
	/// Haushaltsgröße als Index der Einkommensgrenzen.
	/// </summary>
	public enum FHHTyp
	{
		eins,
		zwei,
		drei
	}

	/// <summary>
	/// Energiestandard des Hauses (Index der Liste EnergieHaus).
	/// </summary>
	public enum FoerderEnergieHausTyp
	{
		keines,
		Niedrigenergiehaus,
		SuperNiedrigenergiehaus,
		Passivhaus
	}

	/// <summary>
	/// Förderobjekt der FoerderVorlage_29.
	/// </summary>
	public enum FoerderObjekt_29
	{
		Eigenheim = 0,
		Mehrfamilienhaus = 1
	}

	/// <summary>
	/// Fördertyp der FoerderVorlage_4 (0 = Maßnahmen laut Förderschreiben).
	/// </summary>
	public enum FoerderTyp
	{
		Foerderschreiben = 0
	}

	/// <summary>
	/// Förderart der FoerderVorlage_24/_30 (Index der Liste FoerderArt der FoerderVorlage_8).
	/// </summary>
	public enum FoerderArt
	{
		Neubau = 0,
		Kauf = 2
	}
}
