/*
 * Windows Forms control layer that stores an untyped date-record object and views it as a
 * FoerderStichtag_3, then takes the Beratung from its Context; the casts give null instead of
 * throwing on a mismatched type.
 */
using System;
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
	public class ctlFoerderStichtag_3 : ctlFoerderStichtag_2
	{
        #region Fields

	    /// <summary>
	    /// Holds whatever was assigned through FoerderStichtag, with no type check on assignment.
	    /// </summary>
	    private object stichtag;

        #endregion

        #region Construction

        public ctlFoerderStichtag_3()
        {
        }
        #endregion

        #region Properties

        public object FoerderStichtag
        {
            get { return stichtag; }
            set { stichtag = value; }
        }

        private FoerderStichtag_3 Stichtag
        {
            get { return FoerderStichtag as FoerderStichtag_3; }
        }

        private Beratung Beratung
        {
            get 
            {
                // Null means nothing was assigned or the object is not a FoerderStichtag_3,
                // because Stichtag casts with as.
                if (Stichtag == null) {
                    throw new ArgumentException("Stichtag ctlFoerderStichtag_3 ist NULL");
                }
                return Stichtag.Context as Beratung;
            }
        }

        #endregion
	}
}
