namespace BriraFen.Wohnbau.Utility.Conversion
{
	/// <summary>
	/// Hausart einer Förderung, wie sie als CurrentHausart (int) gespeichert wird:
	/// 0 Einfamilienhaus, 1 Mehrfamilienhaus.
	/// </summary>
	public enum HausArtVarEnum
	{
		hausart_EFH = 0,
		hausart_MFH = 1
	}
}
