namespace BriraFen.Dallelio.Gui.Interfaces
{
	/// <summary>
	/// Schnittstelle für alle Windows.Form.Controls mit denen Filterparameter eingestellt werden können.
	/// </summary>
	public interface IFilterValues
	{
	    /// <summary>
	    /// weißt ein Liste von einzustellenden  Filterparametern zu.
	    /// </summary>
	    string[] FilterValues{ get; }
	    /// <summary>
	    /// Initialisierung der Filterparameter
	    /// </summary>
	    void Initialize(BriraFen.Dallelio.BusinessObjects.Tilgungstraegerliste liste);
	}
}
