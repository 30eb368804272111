/*
 * Binds the Stammdaten boxes of ctlFoerderStichtag_1_vo to a FoerderStichtag_1 and its Beratung
 * through the viewer interfaces. FoerderStichtag must be set to a FoerderStichtag_1 whose Context
 * is a Beratung before activation; otherwise the as casts yield null and the handlers throw.
 * OnViewerActivate fills the boxes. OnViewerDeactivate writes area, persons and children back,
 * marks the Beratung changed and returns the Stichtag's validity.
 */
using System;
using System.Windows.Forms;


using BriraFen.Wohnbau.Utility.Windows.Interfaces;

using BriraFen.Wohnbau.Report.Common;



using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Core.Bll;

using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
    public class ctlFoerderStichtag_1 : ctlFoerderStichtag_1_vo, IViewerStichtag, IViewer
    {
        #region Local Member Variables
        private object stichtag;
        #endregion

        #region Constructors
        public ctlFoerderStichtag_1()
        {
        }
        #endregion

        #region IViewerStichtag
        public object FoerderStichtag
        {
            get { return stichtag; }
            set { stichtag = value;}
        }
        #endregion

        #region Local Properties
        private FoerderStichtag_1 Stichtag
        {
            get { return this.FoerderStichtag as FoerderStichtag_1; }
        }

        private Beratung Beratung
        {
            get { return this.Stichtag.Context as Beratung; }
        }
        #endregion

        #region IViewer 
        public IViewer Context
        {
            // Always null; no parent viewer is exposed.
            get { return null; }
        }

        public bool OnViewerLoad()
        {
            return (true);
        }

        public bool OnViewerDeactivate()
        {
            // Income is not written back, because its box is read-only and its value comes from
            // the Beratung. The decimal-to-Int32 casts below truncate any fraction.
            this.Stichtag.Nutzflaeche = tbNutzflaeche.Value;
            this.Stichtag.Personen = (Int32)tbPersonen.Value;
            this.Stichtag.Kinder = (Int32)tbKinder.Value;

            // SetChanged runs before Validate, so the Beratung is marked changed even when the
            // values turn out invalid.
            this.Beratung.SetChanged();
            this.Stichtag.Validate();

            return (this.Stichtag.IsValid);
        }

        public bool OnViewerActivate()
        {
            tbEinkommen.Value = this.Beratung.Einkommen.FoerderbareSummeJahr;
            tbNutzflaeche.Value = this.Stichtag.Nutzflaeche;
            tbPersonen.Value = this.Stichtag.Personen;
            tbKinder.Value = this.Stichtag.Kinder;

            return (true);
        }
        #endregion
    }
}
