using System;

namespace BriraFen.UL.Bll
{
	/// <summary>
	/// Erzeugt den Lizenz-String zu Anwendung, Klartext (Hardware/Benutzer) und Datum. Der Client
	/// verwendet ihn als Rechnercode, den der Anwender bei der Registrierung angibt.
	/// </summary>
	public class LicenseKey : ILicenseKey
	{
		public string Generate(string app, string clean, DateTime date)
		{
			return Crypt.Encrypt(clean + "|" + date.ToString("yyyyMMdd"), app);
		}
	}
}
