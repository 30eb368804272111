/*
 * Binds a FoerderStichtag_1 cutoff object to the income, floor area and person inputs of a viewer
 * control. The host assigns FoerderStichtag; OnViewerLoad and OnViewerActivate copy the values
 * into the controls, and OnViewerDeactivate writes area and persons back, validates, and marks the
 * owning Beratung as changed. The tooltip component is disposed together with the control.
 */
using System;

using BriraFen.Wohnbau.Bll;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;


using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
    public class ctlFoerderStichtag_1 : ctlFoerderStichtag_1_vo, IViewerStichtag
    {
        protected object stichtag = null;
        protected System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip();

        public ctlFoerderStichtag_1()
        {
            // Ties the tooltip's lifetime to this control.
            Disposed += delegate { tt.Dispose(); };
        }

        #region IViewerStichtag Members

        public object FoerderStichtag
        {
            get { return stichtag; }
            set { stichtag = value; }
        }

        private FoerderStichtag_1 Stichtag
        {
            // Null when the assigned object is not a FoerderStichtag_1, and each handler below
            // then throws.
            get { return FoerderStichtag as FoerderStichtag_1; }
        }

        private Beratung Beratung
        {
            get { return Stichtag.Context as Beratung; }
        }

        #endregion

        #region IViewer Members

        public IViewer Context
        {
            get { return this; }
        }

        public virtual bool OnViewerLoad()
        {
            tt.SetToolTip(this.tbEinkommen, "Höhe des Einkommens");
            tt.SetToolTip(this.tbNutzflaeche, "Höhe der Nutzfläche");
            tt.SetToolTip(this.tbPersonen, "Anzahl der Personen");

            tbNutzflaeche.Value = Stichtag.Nutzflaeche;
            tbPersonen.Value = Stichtag.Personen;

            return true;
        }

        public virtual bool OnViewerDeactivate()
        {
            bool valid = false;

            // Any failure is rethrown as WohnbauException naming this method, with the original as
            // inner exception.
            try
            {
                Stichtag.Nutzflaeche = tbNutzflaeche.Value;
                // The cast to int drops any fraction the control holds.
                Stichtag.Personen = (int)tbPersonen.Value;

                // Validation runs after both values are set, so it checks them together; the
                // consultation is marked changed whether or not they are valid.
                Stichtag.Validate();
                Beratung.SetChanged();

                valid = Stichtag.IsValid;
            }
            catch (Exception ex)
            { throw new WohnbauException("ctlFoerderStichtag_1.OnViewerDeactivate", ex); }

            return valid;
        }

        public virtual bool OnViewerActivate()
        {
            // Income is only displayed here and is never written back.
            tbEinkommen.Value = Stichtag.EinkommenJaehrlich;
            tbNutzflaeche.Value = Stichtag.Nutzflaeche;
            tbPersonen.Value = Stichtag.Personen;

            return true;
        }

        #endregion
    }
}
