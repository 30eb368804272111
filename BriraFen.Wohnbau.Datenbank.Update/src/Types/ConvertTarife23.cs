/*
 * Runs Adam's conversion as updater type ConvertTarife23: Execute creates an Adam with the given
 * connection string and calls Convert.
 */
using BriraFen.Wohnbau.ConvertTarife;

namespace BriraFen.Wohnbau.Datenbank.Update.Types
{
    /// <summary>
    /// Klasse die die Tarifkonvertierung durchführt
    /// </summary>
    class ConvertTarife23 : IUpdaterType
    {
        #region IUpdaterType Members

        public void Execute(string connectionstring)
        {
            Adam convert = null;

            convert = new Adam(connectionstring);
            convert.Convert();
        }

        #endregion
    }
}
