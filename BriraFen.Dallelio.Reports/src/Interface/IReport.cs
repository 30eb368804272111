namespace BriraFen.Dallelio.Reports.Interface
{
	/// <summary>
	/// Ein Bericht des Berichtsmanagers: Daten laden (OnPrint) und ausgeben
	/// als Vorschau, CSV-Export oder Serienbrief.
	/// </summary>
	public interface IReport
	{
		/// <summary>
		/// Gibt an, ob der Bericht in eine CSV-Datei exportiert werden kann
		/// </summary>
		bool CanExport { get; }

		/// <summary>
		/// Gibt an, ob der Bericht als Serienbrief erstellt werden kann
		/// </summary>
		bool CanMailMerge { get; }

		/// <summary>
		/// Gibt an, ob die Vorschau des Berichtes angezeigt werden kann
		/// </summary>
		bool CanPreview { get; }

		/// <summary>
		/// Die Daten des Berichtes (nach OnPrint)
		/// </summary>
		object DataSource { get; }

		/// <summary>
		/// Gibt an, ob die Angaben für den Bericht genügen
		/// </summary>
		bool IsValid { get; }

		/// <summary>
		/// Der Name des Crystal-Reports (BriraFen.Dallelio.Reports.&lt;Name&gt;)
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Lädt die Daten des Berichtes
		/// </summary>
		bool OnPrint();
	}
}
