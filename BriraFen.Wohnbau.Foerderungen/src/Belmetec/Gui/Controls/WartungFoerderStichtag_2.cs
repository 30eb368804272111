/*
 * Subclass of the Stichtag maintenance control that keeps the base loading and committing
 * unchanged.
 */
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Stichtage;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls
{
    public class WartungFoerderStichtag_2 : WartungFoerderStichtag_1
    {
        public WartungFoerderStichtag_2()
        {
        }

        /// <summary>
        /// Returns null unless Stichtag is a FoerderStichtag_2, and the declared return type
        /// requires FoerderStichtag_2 to convert to FoerderStichtag_1.
        /// </summary>
        private FoerderStichtag_1 FoerderStichtag
        {
            get
            {
                return Stichtag as FoerderStichtag_2;
            }
        }
    }
}
