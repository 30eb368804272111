/*
 * Keeps a housing-allowance template object in step with the panel's inputs and shows its computed
 * results. The host assigns FoerderVorlage, then OnViewerLoad attaches the tooltips and change
 * handlers. OnViewerActivate copies the saved flags into the checkboxes. Each later edit writes
 * one value back into the template and calls Calculate, which refills the four read-only result
 * boxes from the template's getters. OnViewerDeactivate validates the template and reports whether
 * it may be left. All state lives in the template, so the control holds no figures of its own.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
    public partial class ctlFoerderVorlage_30_eldarex : UserControl, IViewerVorlage, IViewer
    {
        ToolTip tt = new ToolTip();
        /// <summary>
        /// Holds the template object shared by every handler; it must be set before OnViewerLoad or
        /// OnViewerActivate run.
        /// </summary>
        object foerderVorlage;

        #region Properties

        public object FoerderVorlage
        {
            get { return foerderVorlage; }
            set { foerderVorlage = value; }
        }

        #endregion

        #region Eigene Propertys

        public Bll.Vorlagen.FoerderVorlage_30 Vorlage
        {
            get
            {
                // The "as" cast yields null when the object is of another type, and every member
                // call below would then throw NullReferenceException.
                return FoerderVorlage as Bll.Vorlagen.FoerderVorlage_30;
            }
        }

        #endregion

        public ctlFoerderVorlage_30_eldarex()
        {
            InitializeComponent();
        }

        public IViewer Context
        {
            get { return this; }
        }

        public bool OnViewerLoad()
        {
            tt.SetToolTip(this.chkAlleinerzieher, "Erhöhung des Jahreseinkommens für eine(n) allein erziehende(r) Förderungswerber(in)");
            tt.SetToolTip(this.chkEhepartner, "Erhöhung des Jahreseinkommens für den Ehepartner");
            tt.SetToolTip(this.chkWohnbau2009, "Wohnbauten, deren Benützung ab 1.1. 2009 baubehördlich zulässig ist");
            tt.SetToolTip(this.chkWohnheim, "Wohnheim oder Wohnun gmit Zusatzförderung");
            tt.SetToolTip(this.tbAnerkennbarerAufwand, "Anerkennbarer Aufwand");
            tt.SetToolTip(this.tbBetriebskostenpauschale, "Betriebskostenpauschale");
            tt.SetToolTip(this.tbNahestehendePersonen, "Anzahl der nahestehenden Personen");
            tt.SetToolTip(this.tbWohnungsaufwand, "Ihr Wohnungsaufwand");
            tt.SetToolTip(this.tbZumutbarerAufwand, "Zumutbarer Aufwand");
            tt.SetToolTip(this.tbZuschuss, "Höhe des Wohnzuschusses Modell 2009");


            // Handlers are attached only here, so OnViewerLoad must run before OnViewerActivate
            // for checkbox restores to reach the template.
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
            // Validate must run first, since IsValid reflects the template's state as of its last
            // validation.
            Vorlage.Validate();
            return Vorlage.IsValid;
        }

        public bool OnViewerActivate()
        {
            // Setting Checked raises CheckedChanged only when the value actually changes. The
            // handler then writes the same flag back and recalculates, even when the cost is zero.
            chkAlleinerzieher.Checked = Vorlage.Alleinerzieher;
            chkEhepartner.Checked = Vorlage.Ehepartner;
            chkWohnbau2009.Checked = Vorlage.Wohnbau2009;
            chkWohnheim.Checked = Vorlage.Wohnheim;

            // With a zero cost, the result boxes keep their previous or designer values of 0,00.
            if (Vorlage.Wohnungsaufwand > 0)
                Calculate();

            return true;
        }

        private void Calculate()
        {
            // Each getter reads the template's current fields, so every setter must run before
            // this call.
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
            // The box allows no decimals and no negatives, so the int cast keeps whole counts, for
            // example 3 stays 3.
            Vorlage.NahestehendePersonen = (int)tbNahestehendePersonen.Value;
            tbAnerkennbarerAufwand.Value = Vorlage.GetAnerkennbarerAufwand();
            Calculate();
        }

        private void tbWohnungsaufwand_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Wohnungsaufwand = tbWohnungsaufwand.Value;
            tbAnerkennbarerAufwand.Value = Vorlage.GetAnerkennbarerAufwand();
            Calculate();
        }
    }
}
