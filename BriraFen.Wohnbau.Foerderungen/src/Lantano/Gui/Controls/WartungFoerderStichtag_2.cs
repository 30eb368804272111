/*
 * Subclass that keeps the inherited Initialize and Commit, which still reach the stichtag through
 * the base class's cast to FoerderStichtag_1.
 */
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
    public class WartungFoerderStichtag_2 : WartungFoerderStichtag_1
    {
        public WartungFoerderStichtag_2()
        {
        }

        private FoerderStichtag_2 FStichtag { get { return this.Stichtag as FoerderStichtag_2; } }

    }
}
