using System;

namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// Schnittstelle für Quick-TabPages.
	/// </summary>
	internal interface IQuickTabPage
	{
	    /// <summary>
	    /// Meldung an den Benutzer
	    /// </summary>
	    string UserMessage { get; }
	    /// <summary>
	    /// lädt die Daten
	    /// </summary>
	    bool OnLoadData();
	    /// <summary>
	    /// öffnet ein Konto eines Kunden
	    /// </summary>
	    /// <param name="kundenID">eindeutige ID des Kunden</param>
	    /// <param name="kontoID">eindeutige ID des Kontos</param>
	    void OnOpenKonto(System.Guid kundenID, System.Guid kontoID);
	}
}
