/*
 * Lets the user edit five calculation settings held in Registry.Instance.Fremdwaehrung through
 * inherited input boxes. Scatter copies the registry values into the boxes, and Commit copies the
 * box values back. Commit only writes after the Adam property has been given a non-null value, so
 * the viewer must set it before committing.
 */
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Wartung.Client.Controls
{
    /// <summary>
    /// Zusammenfassung für KreditEndfaelligControl.
    /// </summary>
    public class KreditEndfaelligControl : BriraFen.Wohnbau.Wartung.Client.Controls.KreditEndfaelligControl_vo, BriraFen.Wohnbau.Wartung.Client.Viewers.ViewKrediteSonstiges.IKreditViewerClient
    {
        #region Variable Defs
        /// <summary>
        /// Set only through the write-only Adam property and read only as the guard in Commit; it
        /// starts as null, so Commit does nothing until it is assigned.
        /// </summary>
        private BriraFen.Wohnbau.Bll.Adam adam = null;
        #endregion

        #region Constructors
        public KreditEndfaelligControl()
        {
        }
        #endregion

        #region IKreditViewerClient-Member
        public BriraFen.Wohnbau.Bll.Adam Adam
        {
            set
            {
                this.adam = value;
            }
        }
        #endregion

        #region IDialogclient Members
        /// <summary>
        /// Verarbeitet am Control vorgenommene Änderungen.
        /// </summary>
        public void Commit()
        {
            // Without an assigned Adam, the edits are dropped and the registry keeps its previous
            // values.
            if (adam != null)
            {
                BriraFen.Wohnbau.Bll.Registry.Instance.Fremdwaehrung.Laufzeit = tbLaufzeit.Value;
                BriraFen.Wohnbau.Bll.Registry.Instance.Fremdwaehrung.Abschlussspesen = tbASpesen.Value;
                BriraFen.Wohnbau.Bll.Registry.Instance.Fremdwaehrung.KalkTTRendite = tbKalkRendite.Value;
                BriraFen.Wohnbau.Bll.Registry.Instance.Fremdwaehrung.KalkZinssatz =tbKalkZinssatz.Value;
                BriraFen.Wohnbau.Bll.Registry.Instance.Fremdwaehrung.KalkTTReserve = tbTilgungstraegerReserve.Value;
            }
        }
        /// <summary>
        /// Übernimmt die Werte vom Registry-Objekt ins Control.
        /// </summary>
        public void Scatter()
        {
            // Reads the same registry object that Commit writes, so calling Scatter after Commit
            // shows the committed values.
            tbLaufzeit.Value = BriraFen.Wohnbau.Bll.Registry.Instance.Fremdwaehrung.Laufzeit;
            tbASpesen.Value = BriraFen.Wohnbau.Bll.Registry.Instance.Fremdwaehrung.Abschlussspesen;
            tbKalkRendite.Value = BriraFen.Wohnbau.Bll.Registry.Instance.Fremdwaehrung.KalkTTRendite;
            tbKalkZinssatz.Value = BriraFen.Wohnbau.Bll.Registry.Instance.Fremdwaehrung.KalkZinssatz;
            tbTilgungstraegerReserve.Value = BriraFen.Wohnbau.Bll.Registry.Instance.Fremdwaehrung.KalkTTReserve;
        }
        #endregion
    }
}
