/*
 * Extends the ctlFoerderVorlage_10 view with a co-owner checkbox stored in
 * FoerderVorlage_16.MitEigentuemer. The financing group is enabled only while the box is ticked,
 * and each change recalculates.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls
{
    public class ctlFoerderVorlage_16 : ctlFoerderVorlage_10
    {
        public ctlFoerderVorlage_16()
            : base()
        {
        }

        /// <summary>
        /// Declares its own accessor typed to FoerderVorlage_16, because the base one is private;
        /// it is null for any other template type.
        /// </summary>
        private FoerderVorlage_16 Vorlage
        {
            get { return FoerderVorlage as FoerderVorlage_16; }
        }

        #region OnViewer
        public override bool OnViewerLoad()
        {
            base.OnViewerLoad();

            chkMiteigentuemer.Visible = true;
            chkMiteigentuemer.CheckedChanged += new EventHandler(chkMiteigentuemer_CheckedChanged);

            return true;
        }

        /// <summary>
        /// Runs the base first so that the financing type is synced, then sets the checkbox state
        /// and runs a fresh calculation.
        /// </summary>
        public override bool OnViewerActivate()
        {
            base.OnViewerActivate();

            chkMiteigentuemer.Checked = Vorlage.MitEigentuemer;
            gbFinanzierung.Enabled = chkMiteigentuemer.Checked;

            // Berechnung ausführen
            Calculate();

            return true;
        }

        private void chkMiteigentuemer_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.MitEigentuemer = chkMiteigentuemer.Checked;
            gbFinanzierung.Enabled = chkMiteigentuemer.Checked;

            // Berechnung ausführen
            Calculate();
        }
        #endregion

    }
}
