using System.Collections.Generic;

namespace BriraFen.UL.Bll
{
    /// <summary>
    /// erwartete funktionalität des zugriffs auf die speichermedien
    /// </summary>
    public interface IDal
    {
        /// <summary>
        /// der geheime schlüssel für dieses speichermedium als hexstring
        /// </summary>
        string Key
        {
            get;
        }

        /// <summary>
        /// nach lizenz in medium suchen
        /// </summary>
        /// <param name="clear">klartext</param>
        /// <returns>gefundene verschlüsselte lizenz und seriennummer als key value pair. 
        /// im falle, wenn nicht zu finden, soll ein leerer string zurückgeliefert werden</returns>
        KeyValuePair<string, string> Find(string clear);

        /// <summary>
        /// krypten bestätigen
        /// </summary>
        /// <param name="clear">klartext</param>
        /// <param name="lizenz">hex-codierte encodierte lizenz</param>
        /// <param name="token">hex-codierte seriennummer</param>
        void Commit(string clear, string lizenz, string token);

    }
}
