using CrystalDecisions.CrystalReports.Engine;

namespace BriraFen.Dallelio.Reports
{
	// Die Crystal-Reports der Berichte; der ReportViewer erstellt sie über den Namen
	// des Berichtes (IReport.Name) als "BriraFen.Dallelio.Reports.<Name>".

	/// <summary>
	/// Kontenliste (Liste_Konten_Alle und Parameter)
	/// </summary>
	public class Kontenliste : ReportDocument { }

	/// <summary>
	/// Kundenliste (Liste_Kunden und Parameter)
	/// </summary>
	public class ReportKundenliste : ReportDocument { }

	/// <summary>
	/// Kursinformation (Kennzahlen und Kursgrafik)
	/// </summary>
	public class KursInformation : ReportDocument { }

	/// <summary>
	/// Kurswarnliste (Konten und Parameter)
	/// </summary>
	public class Kurswarnung : ReportDocument { }

	/// <summary>
	/// Rollovertermine (Konten und Parameter)
	/// </summary>
	public class Rollovertermine : ReportDocument { }

	/// <summary>
	/// Zinsinformation (Kennzahlen und Zinsgrafik)
	/// </summary>
	public class ZinsInformation : ReportDocument { }

	/// <summary>
	/// Zinswarnliste (Konten und Parameter)
	/// </summary>
	public class Zinswarnung : ReportDocument { }
}
