using System;
using System.Windows.Forms;

namespace BriraFen.UL.Bll
{
    /// <summary>
    /// interface für die zugriffsmethoden auf das lizenzmanagement
    /// </summary>
    public interface ILicense
    {
        /// <summary>
        /// Für Anwender-Anwendung. Prüft ob registriert, notwendig ist dafür nur der Klartext.
        /// </summary>
        /// <param name="clean">Klartextstring</param>
        /// <returns>true: registriert, false sonst</returns>
        bool IsRegistered(string clean);

        /// <summary>
        /// public, z.B. für Testanwendung.
        /// </summary>
        /// <param name="date">Datum bis zu dem die Lizenz gültig ist</param>
        /// <param name="clean">Klartextstring</param>
        /// <param name="key">Schlüssel, Parameter matchen mit ILicenseKey.Generate</param>
        void Register(DateTime date, string clean, string key);

        /// <summary>
        /// Nur für Administrator.
        /// </summary>
        /// <param name="parent">Parent Form</param>
        /// <param name="title">Titel im Info-Dialog</param>
        /// <param name="key">verschlüsselter String-Key</param>
        void Register(IWin32Window parent, string title, string key);

    }
}
