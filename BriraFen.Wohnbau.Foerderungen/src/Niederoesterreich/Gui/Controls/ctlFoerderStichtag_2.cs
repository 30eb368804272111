/*
 * Edits the household figures of a FoerderStichtag_2 held in the untyped FoerderStichtag property.
 * OnViewerActivate copies the record's values into the controls and also shows the advisory's
 * yearly fundable income. OnViewerDeactivate writes the inputs back, marks the advisory changed,
 * validates and returns the result. No change handlers are attached, so values move only on
 * activate and deactivate.
 */
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
	public class ctlFoerderStichtag_2 : ctlFoerderStichtag_1_vo, 
        BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewerStichtag
	{
        #region Fields

	    private object stichtag;

        #endregion

        #region Construction

        public ctlFoerderStichtag_2()
        {
        }

        #endregion
        #region Properties

        public object FoerderStichtag
        {
            get { return stichtag; }
            set { stichtag = value; }
        }

        /// <summary>
        /// The as cast yields null for any other type, and every member that reads Stichtag would
        /// then throw NullReferenceException.
        /// </summary>
        private FoerderStichtag_2 Stichtag
        {
            get { return FoerderStichtag as FoerderStichtag_2; }
        }

        /// <summary>
        /// The advisory is reached through the record's Context, so Stichtag must be set before
        /// this is read.
        /// </summary>
        private Beratung Beratung
        {
            get { return Stichtag.Context as Beratung; }
        }

        public IViewer Context
        {
            get { return null; }
        }

        #endregion

        #region Methods

        public virtual bool OnViewerLoad()
        {
            return true;
        }

        public virtual bool OnViewerDeactivate()
        {
            // tbEinkommen is not read back: income is shown only.
            Stichtag.Nutzflaeche = tbNutzflaeche.Value;
            // The casts drop any fraction, so 2.7 would become 2.
            Stichtag.Personen = (int)tbPersonen.Value;
            Stichtag.Kinder = (int)tbKinder.Value;
            Stichtag.BehinderteKinder = (int)tbBehKinder.Value;
            Stichtag.Jungfamilie = chkJungfamilie.Checked;
            Stichtag.VermindertErwerb = chkverminErwerb.Checked;

            // SetChanged runs before Validate, so the advisory is flagged changed even when
            // validation fails.
            Beratung.SetChanged();
            Stichtag.Validate();

            return Stichtag.IsValid;
        }

        public virtual bool OnViewerActivate()
        {
            tbEinkommen.Value = Beratung.Einkommen.FoerderbareSummeJahr;
            tbNutzflaeche.Value = Stichtag.Nutzflaeche;
            tbPersonen.Value = Stichtag.Personen;
            tbKinder.Value = Stichtag.Kinder;
            tbBehKinder.Value = Stichtag.BehinderteKinder;
            chkJungfamilie.Checked = Stichtag.Jungfamilie;
            chkverminErwerb.Checked = Stichtag.VermindertErwerb;

            return true;
        }

        #endregion
    }
}
