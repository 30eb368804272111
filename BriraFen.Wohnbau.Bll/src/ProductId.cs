namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Produktkennung, mit welcher Fehlerberichte an den Fehlerdienst gehen (ER.WF Loader, Parameter "product").
	/// </summary>
	public static class ProductId
	{
		public const int Wohnbau = 2;
	}
}
