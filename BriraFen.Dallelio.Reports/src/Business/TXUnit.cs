namespace BriraFen.Dallelio.Reports.Business {
	/// <summary>
	/// Längeneinheiten für <see cref="TxDocument.TxConvert(TXUnit,TXUnit,decimal)"/>
	/// </summary>
	public enum TXUnit {
		Twips = 0,
		CM = 1,
		Inch = 2,
		Point = 3,
		TxUnit = 4
	}
}
