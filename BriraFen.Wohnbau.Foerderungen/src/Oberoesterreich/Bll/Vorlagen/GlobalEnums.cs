namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen
{
	/// <summary>
	/// Auswahlwerte der Vorlagen (Index der Auswahllisten).
	/// </summary>
	public class GlobalEnums
	{
		public class Foerderung46
		{
			public enum HausArt
			{
				Haus_bis_3_WE = 0,
				Haus_mehr_3_WE = 1,
				Reihenhaus_Miete = 2,
				Wohnheim = 3
			}

			public enum Waermepumpenart
			{
				Erdwaermepumpe = 0,
				WasserWasser = 1,
				Erdwaermesonde = 2,
				LuftWasserWaermepumpe = 3
			}
		}
	}

	/// <summary>
	/// Fördertyp der FoerderVorlage_45.
	/// </summary>
	public enum Foerdertyp
	{
		Mietwohnung = 0,
		Wohnheim = 3
	}
}
