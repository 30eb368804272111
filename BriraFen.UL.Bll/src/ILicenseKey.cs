using System;

namespace BriraFen.UL.Bll
{
    /// <summary>
    /// interface für die zugriffsmethoden auf die erzeugung der schlüsselcodes
    /// </summary>
    public interface ILicenseKey
    {
        /// <summary>
        /// Erzeugt den Lizenz-String.
        /// </summary>
        /// <param name="app">Anwendungsname</param>
        /// <param name="clean">Ein Klartextstring, der die verwendete Hardware eindeutig identifiziert</param>
        /// <param name="date">Datum bis zu dem die Lizenz gültig sein soll</param>
        /// <returns>Lizenz-String</returns>
        string Generate(string app, string clean, DateTime date);
    }
}
