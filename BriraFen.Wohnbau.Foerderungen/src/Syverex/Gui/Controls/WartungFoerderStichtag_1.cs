/*
 * A Windows Forms control for editing the Wartung values of a FoerderStichtag_1: its Sanierung
 * term and rate, its Kleingartenhaus term and rate, and its Sanierung rate for Wohnungen.
 * Assigning Context or Stichtag stores the object and at once loads those values into the input
 * boxes through Initialize. Commit writes the boxes back to the same object and then calls
 * SetChanged on its Template. A stichtag must be assigned before Commit is called.
 */
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
    public class WartungFoerderStichtag_1 : WartungFoerderStichtag_1_vo, IViewerFoerderungWartung
    {
        private FoerderStichtag stichtag;

        public WartungFoerderStichtag_1() : base()
        {
        }

        public object Context
        {
            set
            {
                // The hard cast throws when the value is not a FoerderStichtag.
                Stichtag = (FoerderStichtag)value;
            }
        }

        public FoerderStichtag_1 FoerderStichtag_1
        {
            get
            {
                // Yields null when the stored stichtag is not a FoerderStichtag_1.
                return Stichtag as FoerderStichtag_1;
            }
        }

        public FoerderStichtag Stichtag
        {
            get
            {
                return stichtag;
            }

            set
            {
                stichtag = value;
                // Assigning a stichtag refreshes every box right away, so no separate Initialize
                // call is needed.
                Initialize();
            }
        }

        #region IViewerFoerderungWartung Members

        public void Initialize()
        {
            tbJahre.Value = FoerderStichtag_1.WartungLaufzeitSanierung;
            tbProzent.Value = FoerderStichtag_1.WartungZinssatzSanierung;

            tbLaufzeitEKgwh.Value = FoerderStichtag_1.WartungLaufzeitKleingartenhaus;
            tbZinssatzEkgwh.Value = FoerderStichtag_1.WartungZinssatzKleingartenhaus;

            tbZinssatzSanierungWohnung.Value = FoerderStichtag_1.WartungZinssatzSanierungWohnungen;
            
        }

        public void Commit()
        {
            FoerderStichtag_1.WartungZinssatzSanierung = tbProzent.Value;
            FoerderStichtag_1.WartungLaufzeitSanierung = (int)tbJahre.Value;

            FoerderStichtag_1.WartungLaufzeitKleingartenhaus = (int)tbLaufzeitEKgwh.Value;
            FoerderStichtag_1.WartungZinssatzKleingartenhaus = tbZinssatzEkgwh.Value;

            FoerderStichtag_1.WartungZinssatzSanierungWohnungen = tbZinssatzSanierungWohnung.Value;

            // This runs only after all five values have been written back.
            Stichtag.Template.SetChanged();
        }
        #endregion

    }
}
