/*
 * Edits the interest rate of the interim financing held in Registry.Instance. Every change in the
 * rate box writes the value into the registry and commits it through Adam at once. Nothing is
 * written until Adam has been set.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Wartung.Client.Viewers;
using static BriraFen.Wohnbau.Wartung.Client.Viewers.ViewKrediteSonstiges;

namespace BriraFen.Wohnbau.Wartung.Client.Controls
{
    public class ZwischenfinanzierungControl : ZwischenfinanzierungControl_vo,
		IKreditViewerClient
    {
        private Adam adam;

        public ZwischenfinanzierungControl()
		{
			tbZinssatz.TextChanged += new EventHandler(tbZinssatz_TextChanged);
		}

        /// <summary>
        /// Write-only; while it is unset, Commit does nothing and edits stay only in the text box.
        /// </summary>
        public Adam Adam
        {
            set
            {
                this.adam = value;
            }
        }

        #region IKreditViewer Member

        public void Commit()
        {
            if (adam != null)
            {
                Registry.Instance.Zwischenfinanzierung.Zinssatz = this.tbZinssatz.Value;
                adam.Commit();
            }
        }

        public void Scatter()
        {
            tbZinssatz.Value = Registry.Instance.Zwischenfinanzierung.Zinssatz;
        }

        #endregion
		
        /// <summary>
        /// Runs on every keystroke and also when Scatter loads the value, so that load is committed
        /// too once Adam is set.
        /// </summary>
        private void tbZinssatz_TextChanged(object sender, EventArgs e)
        {
			Commit();
        }
	}
}
