/*
 * Control layer that stores its own untyped date-record object and views it as a
 * FoerderStichtag_4.
 */
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage;


namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
	public class ctlFoerderStichtag_4 : ctlFoerderStichtag_3
	{
        #region Fields

	    /// <summary>
	    /// Separate from the base class's field: the static type of the reference picks which
	    /// non-virtual FoerderStichtag is set, and the base Beratung never reads this one.
	    /// </summary>
	    private object stichtag;

        #endregion

        #region Construction

        public ctlFoerderStichtag_4()
        {
        }

        #endregion

        #region Properties

        public object FoerderStichtag
        {
            get { return stichtag; }
            set { stichtag = value; }
        }

        private FoerderStichtag_4 Stichtag
        {
            // Null when nothing is set or the object is not a FoerderStichtag_4.
            get { return FoerderStichtag as FoerderStichtag_4; }
        }

        #endregion
	}
}
