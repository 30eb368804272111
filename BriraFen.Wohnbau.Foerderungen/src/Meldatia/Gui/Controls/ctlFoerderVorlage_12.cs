/*
 * Windows Forms control that extends ctlFoerderVorlage_11 with no added state, only a private
 * typed view of the inherited FoerderVorlage.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Win32;
using System.Drawing.Imaging;

using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;

using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
    public class ctlFoerderVorlage_12 : ctlFoerderVorlage_11
    {
        #region Instance Fields

        #endregion

        #region Constructors

        /// <summary>
        /// Empty, so any setup comes from the base constructor, which runs first.
        /// </summary>
        public ctlFoerderVorlage_12()
        {
        }

        #endregion

        #region Instance Properties

        private FoerderVorlage_12 Vorlage
        {
            // The as cast yields null, not an exception, when FoerderVorlage is null or not a
            // FoerderVorlage_12.
            get { return FoerderVorlage as FoerderVorlage_12; }
        }

        #endregion
    }
}
