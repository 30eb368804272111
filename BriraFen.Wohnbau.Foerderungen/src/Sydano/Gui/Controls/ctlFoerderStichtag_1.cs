/*
 * Viewer control that edits Nutzflaeche and Personen of a FoerderStichtag_1 and shows the yearly
 * income of its Beratung. OnViewerLoad must run first to set tooltips and attach the TextChanged
 * handlers. From then on, each edit is written straight to the Stichtag and validated.
 * OnViewerActivate fills the fields from the model. OnViewerDeactivate writes the fields back,
 * marks the Beratung changed and returns whether the Stichtag is valid.
 */
using System;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Stichtage;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Controls
{
    public class ctlFoerderStichtag_1 : ctlFoerderStichtag_1_vo, IViewerStichtag
    {
        object foerderStichtag = null;

        public ctlFoerderStichtag_1()
        {
            // The ToolTip belongs to no components container, so it is released here when the
            // control is disposed.
            this.Disposed += delegate { tt.Dispose(); };
        }
        private ToolTip tt = new ToolTip();

        public object FoerderStichtag
        {
            get { return foerderStichtag; }
            set { foerderStichtag = value; }
        }

        public BriraFen.Wohnbau.Bll.Beratung Beratung
        {
            get { return Stichtag.Context as Beratung; }
        }
        #region IViewer Member

        public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
        {
            get { return this; }
        }

        public FoerderStichtag_1 Stichtag
        {
            // Null when FoerderStichtag holds another type; the handlers below then throw.
            get { return (FoerderStichtag as FoerderStichtag_1); }
        }

        public bool OnViewerLoad()
        {
            tt.SetToolTip(tbEinkommen, "Jahresnettoeinkommen");
            tt.SetToolTip(tbNutzflaeche, "Nutzfläche");
            tt.SetToolTip(tbPersonen, "Personenanzahl");

            tbNutzflaeche.TextChanged += new EventHandler(tbNutzflaeche_TextChanged);
            tbPersonen.TextChanged += new EventHandler(tbPersonen_TextChanged);
            return true;
        }


        public bool OnViewerDeactivate()
        {
            Stichtag.Nutzflaeche = tbNutzflaeche.Value;
            // The cast drops any fraction; the field is set up with no decimal digits.
            Stichtag.Personen = (int)tbPersonen.Value;

            Beratung.SetChanged();
            Stichtag.Validate();
            return Stichtag.IsValid;
        }

        public bool OnViewerActivate()
        {
            // Income is only displayed; the field is read-only and its value is never written
            // back.
            tbEinkommen.Value = Beratung.Einkommen.FoerderbareSummeJahr;
            tbNutzflaeche.Value = Stichtag.Nutzflaeche;
            tbPersonen.Value = Stichtag.Personen;
            return true;
        }

        #endregion

        protected void tbNutzflaeche_TextChanged(object sender, EventArgs e)
        {
            Stichtag.Nutzflaeche = Convert.ToDecimal(tbNutzflaeche.Value);
            Stichtag.Validate();

        }

        protected void tbPersonen_TextChanged(object sender, EventArgs e)
        {
            Stichtag.Personen = (int)tbPersonen.Value;
            Stichtag.Validate();
        }
    }
}
