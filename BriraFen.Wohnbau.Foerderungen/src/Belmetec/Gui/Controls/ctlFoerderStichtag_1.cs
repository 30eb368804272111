/*
 * Edits one FoerderStichtag_1 record in a WinForms control. Activation fills the boxes from the
 * record and shows the income of the owning Beratung. Deactivation writes the boxes back, marks
 * the Beratung changed and returns the record's validity. FoerderStichtag must hold a
 * FoerderStichtag_1 whose Context is a Beratung first, or the null access is wrapped in a
 * WohnbauException.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls
{
    public class ctlFoerderStichtag_1 : ctlFoerderStichtag_1_vo, IViewerStichtag, IViewer
    {
        public ctlFoerderStichtag_1() : base()
        {
        }

        public Beratung Beratung
        {
            get { return Stichtag.Context as Beratung; }
        }

        /// <summary>
        /// Gets IViewer.
        /// </summary>
        public IViewer Context
        {
            get { return this; }
        }

        FoerderStichtag_1 Stichtag
        {
            // The as cast yields null when the stored object is of another type.
            get { return this.stichtag as FoerderStichtag_1; }
        }

        /// <summary>
        /// Kept untyped so the property below accepts any object.
        /// </summary>
        object stichtag;
        public object FoerderStichtag
        {
            get { return this.stichtag; }
            set { this.stichtag = value; }
        }

        public bool OnViewerLoad()
        {
            bool result = false;

            try
            {
                // Nothing here can throw, so load returns true.
                result = true;
            }
            catch (Exception error)
            {
                throw new WohnbauException("ctlFoerderStichtag_1.OnViewerLoad()", error);
            }

            return result;
        }

        public bool OnViewerDeactivate()
        {
            bool result = false;

            try
            {
                Stichtag.Nutzflaeche = tbNutzflaeche.Value;
                Stichtag.Personen = (int)tbPersonen.Value;
                Stichtag.Kinder = (int)tbKinder.Value;
                // The Beratung is flagged as changed before validation, so even invalid input
                // counts as a change.
                Beratung.SetChanged();

                Stichtag.Validate();

                // The caller gets false when the record fails its own Validate.
                result = Stichtag.IsValid;
            }
            catch (Exception error)
            {
                throw new WohnbauException("ctlFoerderStichtag_1.OnViewerDeactivate", error);
            }

            return result;
        }

        public bool OnViewerActivate()
        {
            bool result = false;

            try
            {
                // Shown scaled by 12, e.g. 1500 gives 18000; deactivation never writes this box
                // back.
                tbEinkommen.Value = (Beratung.Einkommen.FoerderbareSumme * 12);
                tbNutzflaeche.Value = Stichtag.Nutzflaeche;
                tbPersonen.Value = Stichtag.Personen;
                tbKinder.Value = Stichtag.Kinder;

                result = true;
            }
            catch (Exception error)
            {
                throw new WohnbauException("ctlFoerderStichtag_1.OnViewerActivate", error);
            }

            return result;
        }
    }
}
