/*
 * Edits the four maintenance interest rates of a FoerderStichtag_1. Assigning Context or Stichtag
 * stores the record and immediately copies its rates into the four input boxes. Commit writes the
 * box values back and flags the owning template as changed, so it needs a record to have been
 * assigned first.
 */
using BriraFen.Wohnbau.Bll;

using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;


using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls
{
    public class WartungFoerderStichtag_1 : WartungFoerderStichtag_1_vo, IViewerFoerderungWartung
    {
        #region private Member

        private BriraFen.Wohnbau.Bll.FoerderStichtag stichtag = null;

        #endregion

        #region ctor

        public WartungFoerderStichtag_1()
            : base()
        {

        }

        #endregion

        #region Interfaceimplementierung IViewerControl

        public void Commit()
        {
            this.FoerderStichtag_1.WartungZinssatzEigenheim = tbZinssatz.Value;
            this.FoerderStichtag_1.WartungZinssatzJungfamilie = tbZinssatzHausstand.Value;
            this.FoerderStichtag_1.WartungZinssatzSanierung = tbSanierung.Value;
            this.FoerderStichtag_1.WartungZinssatzEigenheimErweiterung = tbEigenheimErweiterung.Value;
            // Flags the template as changed only after all four rates are written.
            this.FoerderStichtag_1.Template.SetChanged();
        }

        public object Context
        {
            set
            {
                // A value that is not a FoerderStichtag makes this cast throw
                // InvalidCastException.
                Stichtag = (BriraFen.Wohnbau.Bll.FoerderStichtag)value;
            }
        }

        #endregion

        #region Eigenschaften

        public BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage.FoerderStichtag_1 FoerderStichtag_1
        {
            get
            {
                // Null when the assigned record is not a FoerderStichtag_1; in that case
                // Initialize and Commit fail on the null.
                return this.Stichtag as BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage.FoerderStichtag_1;
            }
        }

        public BriraFen.Wohnbau.Bll.FoerderStichtag Stichtag
        {
            get
            {
                return this.stichtag;
            }
            set
            {
                // The field must be stored before Initialize runs, since Initialize reads through
                // FoerderStichtag_1, which depends on this field.
                this.stichtag = value;
                this.Initialize();
            }
        }

        #endregion

        #region private Methods

        private void Initialize()
        {
            this.tbZinssatz.Value = this.FoerderStichtag_1.WartungZinssatzEigenheim;
            this.tbZinssatzHausstand.Value = this.FoerderStichtag_1.WartungZinssatzJungfamilie;
            this.tbSanierung.Value = this.FoerderStichtag_1.WartungZinssatzSanierung;
            this.tbEigenheimErweiterung.Value = this.FoerderStichtag_1.WartungZinssatzEigenheimErweiterung;
        }
        #endregion
    }
}
