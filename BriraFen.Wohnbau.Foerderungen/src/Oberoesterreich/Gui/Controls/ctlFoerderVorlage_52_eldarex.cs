/*
 * Binds a FoerderVorlage_52 model to three cost fields, three subsidy-variant combo boxes and two
 * option check boxes, and shows the resulting one-off grant in the read-only tbEinmalzuschuss.
 * OnViewerLoad must run first: it fills the combo boxes and attaches the handlers, and only then
 * does OnViewerActivate push the model's stored values into the controls. Each handler writes its
 * changed input straight into the model and then reads Zuschusshoehe back into the grant box, so
 * the model holds all state and the control keeps no copy of it. Leaving a cost field also checks
 * it against KostenMinimal and triggers the model's validation.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
    public partial class ctlFoerderVorlage_52_eldarex : UserControl, IViewerVorlage
    {
        #region Fields (2)

        /// <summary>
        /// Holds whatever the host assigns; every method below reads it through Vorlage, so it must
        /// be a FoerderVorlage_52 before OnViewerLoad is called.
        /// </summary>
        private object foerderVorlage;
        /// <summary>
        /// One ToolTip instance serves all controls; SetToolTip registers the texts on it.
        /// </summary>
        private ToolTip tt = new ToolTip();

        #endregion Fields

        #region Constructors (1)

        /// <summary>
        /// Builds only the designer layout; the combo boxes stay empty and no handlers are attached
        /// until OnViewerLoad runs.
        /// </summary>
        public ctlFoerderVorlage_52_eldarex()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Properties (3)

        public object FoerderVorlage
        {
            get { return foerderVorlage; }
            set { foerderVorlage = value; }
        }

        /// <summary>
        /// The as cast yields null for any other type, and every handler then fails on its first
        /// member access, so assigning a FoerderVorlage_52 to FoerderVorlage is a precondition for
        /// all viewer calls.
        /// </summary>
        private FoerderVorlage_52 Vorlage
        {
            get { return FoerderVorlage as FoerderVorlage_52; }
        }

        #endregion Properties

        #region Interface IViewer (3)

        /// <summary>
        /// Liefert den aktuellen Kontext
        /// </summary>
        public IViewer Context
        {
            // No viewer context is offered; callers always get null.
            get { return null; }
        }

        /// <summary>
        /// Runs after OnViewerLoad. Because the handlers are already attached, changing a selection
        /// or check state here raises the matching event, which writes the same value back to the
        /// model and refreshes the grant. The explicit grant assignment at the end covers the case
        /// where no event fired.
        /// </summary>
        public bool OnViewerActivate()
        {
            cboAuswahlLandwirtschaftlicheHackgutheizung.SelectedValue = Vorlage.AuswahlLandwirtschaftlicheHackgutheizungWert;
            cboAuswahlPelletsHackgutheizung.SelectedValue = Vorlage.AuswahlPelletsHackgutheizungWert;
            cboAuswahlScheitholzheizung.SelectedValue = Vorlage.AuswahlScheitholzheizungWert;

            chkBiomasseheizungAnschlussFernwaerme.Checked = Vorlage.BiomasseheizungAnschlussFernwaerme;
            chkBiomasseheizungGemeinschaftlich.Checked = Vorlage.BiomasseheizungGemeinschaftlich;

            tbKostenLandwirtschaftlicheHackgutheizung.Value = Vorlage.KostenLandwirtschaftlicheHackgutheizung;
            tbKostenPelletsHackgutheizung.Value = Vorlage.KostenPelletsHackgutheizung;
            tbKostenScheitholzheizung.Value = Vorlage.KostenScheitholzheizung;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
            return true;
        }

        /// <summary>
        /// Nothing needs storing on leaving, because the handlers have already written every edit
        /// into the model.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            return true;
        }

        /// <summary>
        /// Binds each combo box to its option list, showing each item's Text and using its Tag as
        /// SelectedValue. The DataSource assignments come before the handlers are attached. Binding
        /// selects the first item, and an attached handler would write that item's Tag into the
        /// model, overwriting the stored choice before OnViewerActivate can restore it.
        /// </summary>
        public virtual bool OnViewerLoad()
        {
            cboAuswahlLandwirtschaftlicheHackgutheizung.DataSource = Vorlage.AuswahlLandwirtschaftlicheHackgutheizung;
            cboAuswahlLandwirtschaftlicheHackgutheizung.DisplayMember = "Text";
            cboAuswahlLandwirtschaftlicheHackgutheizung.ValueMember = "Tag";

            cboAuswahlPelletsHackgutheizung.DataSource = Vorlage.AuswahlPelletsHackgutheizung;
            cboAuswahlPelletsHackgutheizung.DisplayMember = "Text";
            cboAuswahlPelletsHackgutheizung.ValueMember = "Tag";

            cboAuswahlScheitholzheizung.DataSource = Vorlage.AuswahlScheitholzheizung;
            cboAuswahlScheitholzheizung.DisplayMember = "Text";
            cboAuswahlScheitholzheizung.ValueMember = "Tag";

            cboAuswahlLandwirtschaftlicheHackgutheizung.SelectedIndexChanged += new EventHandler(cboAuswahlLandwirtschaftlicheHackgutheizung_SelectedIndexChanged);
            cboAuswahlPelletsHackgutheizung.SelectedIndexChanged += new EventHandler(cboAuswahlPelletsHackgutheizung_SelectedIndexChanged);
            cboAuswahlScheitholzheizung.SelectedIndexChanged += new EventHandler(cboAuswahlScheitholzheizung_SelectedIndexChanged);

            chkBiomasseheizungAnschlussFernwaerme.CheckedChanged += new EventHandler(chkBiomasseheizungAnschlussFernwaerme_CheckedChanged);
            chkBiomasseheizungGemeinschaftlich.CheckedChanged += new EventHandler(chkBiomasseheizungGemeinschaftlich_CheckedChanged);

            // Cost fields get two handlers. TextChanged keeps the model and grant current while
            // typing, and Leave repeats that and also runs the minimum-cost check.
            tbKostenLandwirtschaftlicheHackgutheizung.Leave += new EventHandler(tbKostenLandwirtschaftlicheHackgutheizung_Leave);
            tbKostenLandwirtschaftlicheHackgutheizung.TextChanged += new EventHandler(tbKostenLandwirtschaftlicheHackgutheizung_TextChanged);
            tbKostenPelletsHackgutheizung.Leave += new EventHandler(tbKostenPelletsHackgutheizung_Leave);
            tbKostenPelletsHackgutheizung.TextChanged += new EventHandler(tbKostenPelletsHackgutheizung_TextChanged);
            tbKostenScheitholzheizung.Leave += new EventHandler(tbKostenScheitholzheizung_Leave);
            tbKostenScheitholzheizung.TextChanged += new EventHandler(tbKostenScheitholzheizung_TextChanged);
            SetToolTip();
            return true;
        }
        /// <summary>
        /// Tool-Tip befüllen
        /// </summary>
        private void SetToolTip()
        {
            tt.SetToolTip(chkBiomasseheizungAnschlussFernwaerme, "Anschluss einer biogenen Biomasse an ein fern- bzw. Nahwärmenetz innerhalb von 35m");
            tt.SetToolTip(chkBiomasseheizungGemeinschaftlich, "Gemeinschaftliche Biomasseheizung und zentrale Heizanlage bei Mietkauf-Reihenhäusern");
            tt.SetToolTip(tbEinmalzuschuss, "Höhe des Einmalzuschusses");
            tt.SetToolTip(tbKostenLandwirtschaftlicheHackgutheizung, "Kosten für eine landwirtschaftliche Hackgutheizung");
            tt.SetToolTip(tbKostenPelletsHackgutheizung, "Kosten für eine Pellets- bzw. Hackgutheizung");
            tt.SetToolTip(tbKostenScheitholzheizung, "Kosten für eine Scheitholzheizung");
        }
        #endregion Interface IViewer

        #region Controllerlogik (1)

        /// <summary>
        /// Relies on every list item being a TextValuePair whose Tag converts to decimal. The
        /// chosen Tag becomes the model's variant value, and the grant is re-read immediately.
        /// </summary>
        void cboAuswahlLandwirtschaftlicheHackgutheizung_SelectedIndexChanged(object sender, EventArgs e)
        {
            TextValuePair tvp = null;
            tvp = cboAuswahlLandwirtschaftlicheHackgutheizung.SelectedItem as TextValuePair;
            Vorlage.AuswahlLandwirtschaftlicheHackgutheizungWert = Convert.ToDecimal(tvp.Tag);
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        /// <summary>
        /// Same pattern as the agricultural wood-chip selection, applied to the pellet/wood-chip
        /// variant.
        /// </summary>
        void cboAuswahlPelletsHackgutheizung_SelectedIndexChanged(object sender, EventArgs e)
        {
            TextValuePair tvp = null;
            tvp = cboAuswahlPelletsHackgutheizung.SelectedItem as TextValuePair;
            Vorlage.AuswahlPelletsHackgutheizungWert = Convert.ToDecimal(tvp.Tag);
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        /// <summary>
        /// Same pattern, applied to the log-wood variant.
        /// </summary>
        void cboAuswahlScheitholzheizung_SelectedIndexChanged(object sender, EventArgs e)
        {
            TextValuePair tvp = null;
            tvp = cboAuswahlScheitholzheizung.SelectedItem as TextValuePair;
            Vorlage.AuswahlScheitholzheizungWert = Convert.ToDecimal(tvp.Tag);
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        /// <summary>
        /// Writes the option flag into the model and refreshes the grant shown.
        /// </summary>
        void chkBiomasseheizungAnschlussFernwaerme_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.BiomasseheizungAnschlussFernwaerme = chkBiomasseheizungAnschlussFernwaerme.Checked;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        /// <summary>
        /// Same as the district-heat option, for the shared-heating flag.
        /// </summary>
        void chkBiomasseheizungGemeinschaftlich_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.BiomasseheizungGemeinschaftlich = chkBiomasseheizungGemeinschaftlich.Checked;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        /// <summary>
        /// A cost of zero counts as not entered and is not flagged; only a positive amount under
        /// KostenMinimal is. With a minimum of 1.000,00, an entry of 500 is flagged, while 0 and
        /// exactly 1.000 pass because the comparison is strict.
        /// </summary>
        void tbKostenLandwirtschaftlicheHackgutheizung_Leave(object sender, EventArgs e)
        {
            bool broken = false;
            Vorlage.KostenLandwirtschaftlicheHackgutheizung = tbKostenLandwirtschaftlicheHackgutheizung.Value;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
            broken = (Vorlage.KostenLandwirtschaftlicheHackgutheizung > 0 && Vorlage.KostenLandwirtschaftlicheHackgutheizung < Vorlage.KostenMinimal)
                || (Vorlage.KostenPelletsHackgutheizung > 0 && Vorlage.KostenPelletsHackgutheizung < Vorlage.KostenMinimal)
                || (Vorlage.KostenScheitholzheizung > 0 && Vorlage.KostenScheitholzheizung < Vorlage.KostenMinimal);
            // All three cost fields assert under the same rule name "Kosten", with the minimum
            // formatted into the message.
            Vorlage.BrokenRules.Assert(
                "Kosten",
                "Kosten müssen mindestens " + Format.Betrag(Vorlage.KostenMinimal, 2) + " EUR betragen!",
                broken);
            // Validate runs after Assert so it sees the rule state just set.
            Vorlage.Validate();
        }

        /// <summary>
        /// Runs on every keystroke, so the grant follows the input as it is typed. The minimum
        /// check is left to Leave so that partial entries are not flagged.
        /// </summary>
        void tbKostenLandwirtschaftlicheHackgutheizung_TextChanged(object sender, EventArgs e)
        {
            Vorlage.KostenLandwirtschaftlicheHackgutheizung = tbKostenLandwirtschaftlicheHackgutheizung.Value;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        /// <summary>
        /// Same check as the agricultural cost field, applied to the pellet/wood-chip cost.
        /// </summary>
        void tbKostenPelletsHackgutheizung_Leave(object sender, EventArgs e)
        {
            bool broken = false;
            Vorlage.KostenPelletsHackgutheizung = tbKostenPelletsHackgutheizung.Value;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
            broken = (Vorlage.KostenLandwirtschaftlicheHackgutheizung > 0 && Vorlage.KostenLandwirtschaftlicheHackgutheizung < Vorlage.KostenMinimal)
                || (Vorlage.KostenPelletsHackgutheizung > 0 && Vorlage.KostenPelletsHackgutheizung < Vorlage.KostenMinimal)
                || (Vorlage.KostenScheitholzheizung > 0 && Vorlage.KostenScheitholzheizung < Vorlage.KostenMinimal);
            Vorlage.BrokenRules.Assert(
                "Kosten",
                "Kosten müssen mindestens " + Format.Betrag(Vorlage.KostenMinimal, 2) + " EUR betragen!",
                broken);
            Vorlage.Validate();
        }

        /// <summary>
        /// Live update for the pellet/wood-chip cost, as for the other cost fields.
        /// </summary>
        void tbKostenPelletsHackgutheizung_TextChanged(object sender, EventArgs e)
        {
            Vorlage.KostenPelletsHackgutheizung = tbKostenPelletsHackgutheizung.Value;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        /// <summary>
        /// Same check, applied to the log-wood cost.
        /// </summary>
        void tbKostenScheitholzheizung_Leave(object sender, EventArgs e)
        {
            bool broken = false;
            Vorlage.KostenScheitholzheizung = tbKostenScheitholzheizung.Value;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
            broken = (Vorlage.KostenLandwirtschaftlicheHackgutheizung > 0 && Vorlage.KostenLandwirtschaftlicheHackgutheizung < Vorlage.KostenMinimal)
                || (Vorlage.KostenPelletsHackgutheizung > 0 && Vorlage.KostenPelletsHackgutheizung < Vorlage.KostenMinimal)
                || (Vorlage.KostenScheitholzheizung > 0 && Vorlage.KostenScheitholzheizung < Vorlage.KostenMinimal);
            Vorlage.BrokenRules.Assert(
                "Kosten",
                "Kosten müssen mindestens " + Format.Betrag(Vorlage.KostenMinimal, 2) + " EUR betragen!",
                broken);
            Vorlage.Validate();
        }

        /// <summary>
        /// Live update for the log-wood cost, as for the other cost fields.
        /// </summary>
        void tbKostenScheitholzheizung_TextChanged(object sender, EventArgs e)
        {
            Vorlage.KostenScheitholzheizung = tbKostenScheitholzheizung.Value;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }
        #endregion Controllerlogik
    }
}
