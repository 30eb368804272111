/*
 * Shows the maintenance term and rate values of a FoerderStichtag_1 in six inputs and writes edits
 * back. Assigning Context or Stichtag stores the object and refills the inputs through Initialize;
 * Commit copies the inputs into the object and flags its Template as changed.
 */
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Common;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
    public class WartungFoerderStichtag_1 : WartungFoerderStichtag_1_vo, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewerFoerderungWartung
    {
        public WartungFoerderStichtag_1()
        {}

        #region IViewerFoerderungWartung Members

        public object Context
        {
            // A value that is not a FoerderStichtag fails this cast; routing through Stichtag
            // refreshes the inputs.
            set { Stichtag = (FoerderStichtag)value; }
        }

        #endregion

        private FoerderStichtag stichtag;

        public BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage.FoerderStichtag_1 FoerderStichtag_1
        {
            // Yields null for any other FoerderStichtag subtype, so Initialize and Commit need a
            // FoerderStichtag_1.
            get { return Stichtag as BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage.FoerderStichtag_1; }
        }

        public FoerderStichtag Stichtag
        {
            get { return stichtag; }
            set 
            { 
                stichtag = value;
                // Every assignment reloads the inputs, discarding edits not yet committed.
                Initialize();
            }
        }

        #region IViewerFoerderungWartung Members

        public void Initialize()
        {
            tbJahre.Value = FoerderStichtag_1.WartungLaufzeit;
            tbProzent.Value = FoerderStichtag_1.WartungZinssatz;
            tbLaufzeitSuper.Value = FoerderStichtag_1.WartungLaufzeitSuperfoerderung;
            tbZinssatzSuper.Value = FoerderStichtag_1.WartungZinssatzSuperfoerderung;
            tbLaufzeitWohnbeihilfe.Value = FoerderStichtag_1.WartungLaufzeitWohnbeihilfe;
            tbZinssatzWohnbeihilfe.Value = FoerderStichtag_1.WartungZinssatzWohnbeihilfe;
        }

        public void Commit()
        {
            FoerderStichtag_1.WartungZinssatz = tbProzent.Value;
            // The cast drops any fraction, so 12.7 years is stored as 12.
            FoerderStichtag_1.WartungLaufzeit = (int) tbJahre.Value;
            FoerderStichtag_1.WartungZinssatzSuperfoerderung = tbZinssatzSuper.Value;
            FoerderStichtag_1.WartungLaufzeitSuperfoerderung = (int) tbLaufzeitSuper.Value;
            FoerderStichtag_1.WartungLaufzeitWohnbeihilfe = (int)tbLaufzeitWohnbeihilfe.Value;
            FoerderStichtag_1.WartungZinssatzWohnbeihilfe = tbZinssatzWohnbeihilfe.Value;

            // Runs only after all six values are written.
            Stichtag.Template.SetChanged();
        }

        #endregion
    }
}
