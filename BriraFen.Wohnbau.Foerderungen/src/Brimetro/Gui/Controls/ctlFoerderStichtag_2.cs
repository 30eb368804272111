/*
 * Extends the cutoff viewer with a wheelchair checkbox for FoerderStichtag_2. Each handler runs
 * the base first, then shows, fills or reads the checkbox.
 */
using BriraFen.Wohnbau.Bll;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;


using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage;



namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
    public class ctlFoerderStichtag_2 : ctlFoerderStichtag_1, IViewerStichtag
    {
        public ctlFoerderStichtag_2()
        {
        }

        /// <summary>
        /// Hides the base class's private accessor; null when the object is not a
        /// FoerderStichtag_2.
        /// </summary>
        private FoerderStichtag_2 Stichtag
        {
            get { return FoerderStichtag as FoerderStichtag_2; }
        }

        #region IViewer Members

        public new IViewer Context
        {
            get { return this; }
        }

        public override bool OnViewerLoad()
        {
            bool valid = false;

            valid = base.OnViewerLoad();

            // The checkbox is only made visible here; it stays hidden in the base viewer.
            this.chkRollstuhl.Visible = true;

            return valid;
        }

        public override bool OnViewerActivate()
        {
            bool valid = false;

            valid = base.OnViewerActivate();

            this.chkRollstuhl.Checked = Stichtag.Rollstuhlfahrer;

            return valid;
        }

        public override bool OnViewerDeactivate()
        {
            bool valid = false;

            valid = base.OnViewerDeactivate();

            // Written after the base has already validated, so this flag does not affect the
            // returned result.
            Stichtag.Rollstuhlfahrer = this.chkRollstuhl.Checked;
            
            return valid;
        }

        #endregion
   }

}
