/*
 * Keeps all calculation from FoerderVorlage_2 and only adds a Stichtag property typed as
 * FoerderStichtag_2 and its own viewer control.
 */
using System;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Kredit;

using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen
{
    /// <summary>
    /// Summary description for FoerderVorlage_7.
    /// </summary>
    [Serializable()]
    public class FoerderVorlage_7 : FoerderVorlage_2
    {
        public FoerderVorlage_7()
			:base()
		{
		}

        /// <summary>
        /// Hides the base Stichtag with new, so code calling through a FoerderVorlage_2 reference
        /// still gets the base property.
        /// </summary>
        public new FoerderStichtag_2 Stichtag
        {
            get { return FoerderStichtag as FoerderStichtag_2; }
        }

        public override Type ViewerType
        {
            get
            {
                return typeof(BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls.ctlFoerderVorlage_7);
            }
        }
    }
}
