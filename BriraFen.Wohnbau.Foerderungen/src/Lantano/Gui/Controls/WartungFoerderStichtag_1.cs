/*
 * Binds the tbJahre and tbProzent inputs to the refurbishment term and interest rate of a
 * FoerderStichtag_1: assigning Context or Stichtag loads both values into the controls, and Commit
 * writes them back and marks the stichtag's template as changed.
 */
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
    public class WartungFoerderStichtag_1 : WartungFoerderStichtag_1_vo, IViewerFoerderungWartung
    {
        private FoerderStichtag stichtag;
        public WartungFoerderStichtag_1()
        {
        }

        public object Context { set { this.Stichtag = (FoerderStichtag)value; } }

        private FoerderStichtag_1 FStichtag { get { return this.Stichtag as FoerderStichtag_1; } }

        /// <summary>
        /// Every assignment reloads the controls, so the value must be a FoerderStichtag_1; with
        /// `as`, FStichtag would otherwise be null and Initialize would fail.
        /// </summary>
        public FoerderStichtag Stichtag { get { return stichtag; } set { this.stichtag = value; this.Initialize(); } }

        public void Initialize()
        {
            this.tbJahre.Value = this.FStichtag.WartungLaufzeitSanierung;
            this.tbProzent.Value = this.FStichtag.WartungZinssatzSanierung;
        }

        public void Commit()
        {
            this.FStichtag.WartungZinssatzSanierung = this.tbProzent.Value;
            // The term is narrowed to int when stored.
            this.FStichtag.WartungLaufzeitSanierung = (int)this.tbJahre.Value;
            this.Stichtag.Template.SetChanged();
        }
    }
}
