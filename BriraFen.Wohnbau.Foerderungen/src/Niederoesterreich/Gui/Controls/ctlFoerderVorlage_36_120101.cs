/*
 * Binds a panel's inputs to a FoerderVorlage_36 object that the host supplies through
 * FoerderVorlage, and shows the object's computed results in four read-only boxes. OnViewerLoad
 * sets the tooltips and attaches the change handlers. OnViewerActivate copies two flags from the
 * object into their checkboxes. OnViewerDeactivate validates the object and reports whether it is
 * valid. Each handler writes one input into the object and then calls Calculate, so the object is
 * the only state the handlers share, and it must be set before any of these methods or handlers
 * runs.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
    public partial class ctlFoerderVorlage_36_120101 : UserControl, IViewerVorlage, IViewer
    {
        private object foerderVorlage = null;
        private ToolTip tt = new ToolTip();

        #region << Constructor >>

        public ctlFoerderVorlage_36_120101()
        {
            InitializeComponent();
        }

        #endregion
    
        #region << Properties >>

        public object FoerderVorlage
        {
            get { return foerderVorlage; }
            set { foerderVorlage = value; }
        }

        /// <summary>
        /// The "as" cast yields null when FoerderVorlage is unset or holds another type, and every
        /// method below dereferences this property.
        /// </summary>
        public FoerderVorlage_36 Vorlage
        {
            get { return FoerderVorlage as FoerderVorlage_36; }
        }

        /// <summary>
        /// Returns the control itself as its own IViewer.
        /// </summary>
        public IViewer Context
        {
            get { return this; }
        }

        #endregion

        #region << Methods >>

        /// <summary>
        /// Each call adds one more subscription per control, so every later change would run its
        /// handler once per call.
        /// </summary>
        public bool OnViewerLoad()
        {
            tt.SetToolTip(chkAlleinerzieher, "Erhöhung des Jahreseinkommens für eine(n) allein erziehende(r) Förderungswerber(in)");
            tt.SetToolTip(chkEhepartner, "Erhöhung des Jahreseinkommens für den Ehepartner");
            tt.SetToolTip(chkWohnbau2009, "Wohnbauten, deren Benützung ab 1.1. 2009 baubehördlich zulässig ist");
            tt.SetToolTip(chkWohnheim, "Wohnheim oder Wohnun gmit Zusatzförderung");
            tt.SetToolTip(tbAnerkennbarerAufwand, "Anerkennbarer Aufwand");
            tt.SetToolTip(tbBetriebskostenpauschale, "Betriebskostenpauschale");
            tt.SetToolTip(tbNahestehendePersonen, "Anzahl der nahestehenden Personen");
            tt.SetToolTip(tbWohnungsaufwand, "Ihr Wohnungsaufwand");
            tt.SetToolTip(tbZumutbarerAufwand, "Zumutbarer Aufwand");
            tt.SetToolTip(tbZuschuss, "Höhe des Wohnzuschusses Modell 2009");

            chkAlleinerzieher.CheckedChanged += new EventHandler(chkAlleinerzieher_CheckedChanged);
            chkEhepartner.CheckedChanged += new EventHandler(chkEhepartner_CheckedChanged);
            chkWohnbau2009.CheckedChanged += new EventHandler(chkWohnbau2009_CheckedChanged);
            chkWohnheim.CheckedChanged += new EventHandler(chkWohnheim_CheckedChanged);
            tbNahestehendePersonen.TextChanged += new EventHandler(tbNahestehendePersonen_TextChanged);
            tbWohnungsaufwand.TextChanged += new EventHandler(tbWohnungsaufwand_TextChanged);

            return true;
        }

        public bool OnViewerDeactivate()
        {
            Vorlage.Validate();
            return Vorlage.IsValid;
        }

        public bool OnViewerActivate()
        {
            // Setting Checked to a different value raises CheckedChanged, whose handler writes the
            // same flag back and calls Calculate. This can happen before the guard below.
            chkWohnbau2009.Checked = Vorlage.Wohnbau2009;
            chkWohnheim.Checked = Vorlage.Wohnheim;
            
            // With a cost of zero, the result boxes keep their designer zeros or their previous
            // values.
            if (Vorlage.Wohnungsaufwand > 0)
            {
                Calculate();
            }

            return true;
        }

        /// <summary>
        /// Reads all four results from the object's getters and never from the boxes, so any
        /// handler can refresh the whole display in one call.
        /// </summary>
        void Calculate()
        {
            tbAnerkennbarerAufwand.Value = Vorlage.GetAnerkennbarerAufwand();
            tbBetriebskostenpauschale.Value = Vorlage.GetBetriebskostenpauschale();
            tbZumutbarerAufwand.Value = Vorlage.GetZumutbarerAufwand();
            tbZuschuss.Value = Vorlage.GetZuschuss();
        }

        private void chkAlleinerzieher_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Alleinerzieher = chkAlleinerzieher.Checked;
            Calculate();
        }

        private void chkEhepartner_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Ehepartner = chkEhepartner.Checked;
            Calculate();
        }

        private void chkWohnbau2009_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Wohnbau2009 = chkWohnbau2009.Checked;
            Calculate();
        }

        private void chkWohnheim_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Wohnheim = chkWohnheim.Checked;
            Calculate();
        }

        private void tbNahestehendePersonen_TextChanged(object sender, EventArgs e)
        {
            // The cast drops any fraction, for example 2.7 becomes 2, although the box is set to
            // show no decimal digits.
            Vorlage.NahestehendePersonen = (int)tbNahestehendePersonen.Value;
            tbAnerkennbarerAufwand.Value = Vorlage.GetAnerkennbarerAufwand();
            Calculate();
        }

        private void tbWohnungsaufwand_TextChanged(object sender, EventArgs e)
        {
            // The value keeps the two decimal digits the box is configured with, for example
            // 1234.50.
            Vorlage.Wohnungsaufwand = tbWohnungsaufwand.Value;
            tbAnerkennbarerAufwand.Value = Vorlage.GetAnerkennbarerAufwand();
            Calculate();
        }
        #endregion
    }
}
