/*
 * Edits the maintenance term and interest rate of a funding cut-off record in the tbJahre and
 * tbProzent inputs. Setting Context or Stichtag stores the record and loads both values into the
 * inputs at once. Commit writes the input values back to the record and marks its template as
 * changed. The record must be a FoerderStichtag_1 for loading and committing to work.
 */
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Stichtage;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls
{
    public class WartungFoerderStichtag_1 : WartungFoerderStichtag_1_vo, IViewerFoerderungWartung
    {
        private FoerderStichtag stichtag;

        public WartungFoerderStichtag_1()
        {
        }

        public object Context
        {
            set
            {
                // Throws InvalidCastException when the value is not a FoerderStichtag.
                Stichtag = (FoerderStichtag)value;
            }
        }

        /// <summary>
        /// Null when Stichtag is not a FoerderStichtag_1, so Initialize and Commit then fail with
        /// NullReferenceException.
        /// </summary>
        private FoerderStichtag_1 FoerderStichtag
        {
            get
            {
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
                // Every assignment reloads the inputs, so edits not yet committed are discarded.
                Initialize();
            }
        }

        public void Initialize()
        {
            tbJahre.Value = FoerderStichtag.WartungLaufzeit;
            tbProzent.Value = FoerderStichtag.WartungZinssatz;

        }

        public void Commit()
        {
            FoerderStichtag.WartungZinssatz = tbProzent.Value;
            FoerderStichtag.WartungLaufzeit = tbJahre.Value;
            // Marks the owning template as changed after both values are written.
            Stichtag.Template.SetChanged();
        }
    }
}
