/*
 * Reuses the FoerderVorlage_7 calculation unchanged, giving it a FoerderStichtag_3-typed Stichtag
 * accessor and its own viewer control.
 */
using System;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Kredit;

using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen
{
	/// <summary>
	/// Summary description for FoerderVorlage_14.
	/// </summary>
    [Serializable()]
	public class FoerderVorlage_14 : FoerderVorlage_7
	{
		public FoerderVorlage_14()
			:base()
		{
		}

        /// <summary>
        /// Hides the base Stichtag with the FoerderStichtag_3 cast; the result is null for any
        /// other Stichtag type.
        /// </summary>
        public new FoerderStichtag_3 Stichtag
        {
            get { return FoerderStichtag as FoerderStichtag_3; }
        }

        public override Type ViewerType
        {
            get
            {
                return typeof(BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls.ctlFoerderVorlage_14_090101);
            }
        }
	}
}
