/*
 * Keeps a biomass heating subsidy template and a Windows Forms panel in step in both directions.
 * The host assigns FoerderVorlage, calls OnViewerLoad once to attach the change handlers and
 * tooltips, then calls OnViewerActivate to copy the template's flags and costs into the radio
 * buttons and numeric boxes. Each later click or cost edit writes only that one value back into
 * the template and then reads Zuschusshoehe into the read-only grant box. The grant figure
 * therefore always comes from the template, and this control does no arithmetic of its own.
 * Deactivation stores nothing, because every edit has already been written through.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;


namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
    /// <summary>
    /// Formular für BiomasseHeizungen
    /// </summary>
    public partial class ctlFoerderVorlage_47_100701 : UserControl, IViewerVorlage, IViewer
    {
        #region Fields
        /// <summary>
        /// Holds the template untyped. It must be a FoerderVorlage_47 before OnViewerActivate or
        /// any handler runs, because Vorlage would otherwise be null and every member access would
        /// throw.
        /// </summary>
        private object foerderVorlage;
        /// <summary>
        /// One ToolTip instance serves every control on the panel; SetToolTip fills it.
        /// </summary>
        private ToolTip tt = new ToolTip();
        #endregion

        #region Constructor
        public ctlFoerderVorlage_47_100701()
        {
            // Builds the controls only. No handlers are attached here, so nothing writes to the
            // template until OnViewerLoad has run.
            InitializeComponent();

        }
        #endregion

        #region Properties
        /// <summary>
        /// Objekt der Vorlage
        /// </summary>
        public object FoerderVorlage
        {
            get { return foerderVorlage; }
            set { foerderVorlage = value; }
        }

        /// <summary>
        /// typisierte Sicht
        /// </summary>
        private FoerderVorlage_47 Vorlage
        {
            // The as cast gives null instead of throwing when the stored object has another type.
            get { return FoerderVorlage as FoerderVorlage_47; }
        }
        #endregion


        #region IViewerVorlage Members

        public IViewer Context
        {
            // Always null, so this viewer never hands out a nested viewer context.
            get { return null; }
        }

        /// <summary>
        /// The handlers are already attached when this runs, so each assignment that changes a
        /// control fires its handler, which stores the same value back and recomputes the grant.
        /// Checking a radio button also clears its siblings in the same group box, and their
        /// handlers then store false.
        /// </summary>
        public bool OnViewerActivate()
        {
            // Order matters within a group box, because a later true clears an earlier one. For
            // example, if ScheitholzheizungNeu and ScheitholzheizungUmstellung are both true, the
            // assignment for Umstellung unchecks Neu, and the template ends with Neu false.
            rbBiomasseheizungAnschlussFernwaerme.Checked = Vorlage.BiomasseheizungAnschlussFernwaerme;
            rbBiomasseheizungGemeinschaftlich.Checked = Vorlage.BiomasseheizungGemeinschaftlich;
            rbLandwirtschaftlicheHackgutheizungErneuerung.Checked = Vorlage.LandwirtschaftlicheHackgutheizungErneueung;
            rbLandwirtschaftlicheHackgutheizungNeu.Checked = Vorlage.LandwirtschaftlicheHackgutheizungNeu;
            rbLandwirtschaftlicheHackgutheizungSolar.Checked = Vorlage.LandwirtschaftlicheHackgutheizungSolar;
            rbLandwirtschaftlicheHackgutheizungUmstellung.Checked = Vorlage.LandwirtschaftlicheHackgutheizungUmstellung;
            rbPelletsHackgutheizungErneuerung.Checked = Vorlage.PelletsHackgutheizungErneueung;
            rbPelletsHackgutheizungNeu.Checked = Vorlage.PelletsHackgutheizungNeu;
            rbPelletsHackgutheizungUmstellung.Checked = Vorlage.PelletsHackgutheizunUmstellung;
            rbScheitholzheizungErneuerung.Checked = Vorlage.ScheitholzheizungErneueung;
            rbScheitholzheizungNeu.Checked = Vorlage.ScheitholzheizungNeu;
            rbScheitholzheizungUmstellung.Checked = Vorlage.ScheitholzheizungUmstellung;

            // Each of the four group boxes has one cost box, and all four costs are loaded
            // whichever radio button is selected.
            tbKostenLandwirtschaftlicheHackgutheizung.Value = Vorlage.KostenLandwirtschaftlicheHackgutheizung;
            tbKostenBiomasseheizung.Value = Vorlage.KostenBiomasseheizung;
            tbKostenPelletsHackgutheizung.Value = Vorlage.KostenPelletsHackgutheizung;
            tbKostenScheitholzheizung.Value = Vorlage.KostenScheitholzheizung;
            // Set last so the box shows the grant for the state left after all the write-backs
            // above. The box is read-only and has no handler, so only code ever changes it.
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
            return true;
        }

        /// <summary>
        /// Nothing to save here, because the handlers write every change into the template as soon
        /// as it happens.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            return true;
        }

        /// <summary>
        /// Must run only once per instance. Each call adds another set of handlers, so a second
        /// call would make every change write and recompute twice.
        /// </summary>
        public virtual bool OnViewerLoad()
        {
            rbBiomasseheizungAnschlussFernwaerme.CheckedChanged += new EventHandler(rbBiomasseheizungAnschlussFernwaerme_CheckedChanged);
            rbBiomasseheizungGemeinschaftlich.CheckedChanged += new EventHandler(rbBiomasseheizungGemeinschaftlich_CheckedChanged);
            rbLandwirtschaftlicheHackgutheizungErneuerung.CheckedChanged += new EventHandler(rbLandwirtschaftlicheHackgutheizungErneuerung_CheckedChanged);
            rbLandwirtschaftlicheHackgutheizungNeu.CheckedChanged += new EventHandler(rbLandwirtschaftlicheHackgutheizungNeu_CheckedChanged);
            rbLandwirtschaftlicheHackgutheizungSolar.CheckedChanged += new EventHandler(rbLandwirtschaftlicheHackgutheizungSolar_CheckedChanged);
            rbLandwirtschaftlicheHackgutheizungUmstellung.CheckedChanged += new EventHandler(rbLandwirtschaftlicheHackgutheizungUmstellung_CheckedChanged);
            rbPelletsHackgutheizungErneuerung.CheckedChanged += new EventHandler(rbPelletsHackgutheizungErneuerung_CheckedChanged);
            rbPelletsHackgutheizungNeu.CheckedChanged += new EventHandler(rbPelletsHackgutheizungNeu_CheckedChanged);
            rbPelletsHackgutheizungUmstellung.CheckedChanged += new EventHandler(rbPelletsHackgutheizungUmstellung_CheckedChanged);
            rbScheitholzheizungErneuerung.CheckedChanged += new EventHandler(rbScheitholzheizungErneuerung_CheckedChanged);
            rbScheitholzheizungNeu.CheckedChanged += new EventHandler(rbScheitholzheizungNeu_CheckedChanged);
            rbScheitholzheizungUmstellung.CheckedChanged += new EventHandler(rbScheitholzheizungUmstellung_CheckedChanged);

            // TextChanged fires on every edit of the text, so the grant box follows the cost while
            // the user types. Each handler reads the parsed Value, not the raw text.
            tbKostenBiomasseheizung.TextChanged += new EventHandler(tbKostenBiomasseheizung_TextChanged);
            tbKostenLandwirtschaftlicheHackgutheizung.TextChanged += new EventHandler(tbKostenLandwirtschaftlicheHackgutheizung_TextChanged);
            tbKostenPelletsHackgutheizung.TextChanged += new EventHandler(tbKostenPelletsHackgutheizung_TextChanged);
            tbKostenScheitholzheizung.TextChanged += new EventHandler(tbKostenScheitholzheizung_TextChanged);

            // Tooltips are assigned once here, together with the handlers, not on every
            // activation.
            SetToolTip();

            return true;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Setzt Tooltip
        /// </summary>
        private void SetToolTip()
        {
            // The tooltip texts give longer wording than the short radio labels. For example, the
            // three Neuanlage buttons share one label, but each has its own tooltip.
            tt.SetToolTip(rbBiomasseheizungAnschlussFernwaerme, "Anschluss einer biogenen Biomasse an ein fern- bzw. Nahwärmenetz innerhalb von 35m");
            tt.SetToolTip(rbBiomasseheizungGemeinschaftlich, "Gemeinschaftliche Biomasseheizung und zentrale Heizanlage bei Mietkauf-Reihenhäusern");
            tt.SetToolTip(rbLandwirtschaftlicheHackgutheizungErneuerung, "Erneuerung einer alten Biomasseheizung in ein landwirtschaftliche Hackgutheizung");
            tt.SetToolTip(rbLandwirtschaftlicheHackgutheizungNeu, "Neuanlage einer landwirtschaftlichen Hackgutheizung");
            tt.SetToolTip(rbLandwirtschaftlicheHackgutheizungSolar, "Solare Hackguttrocknungs- oder Kleinpelletieranlage");
            tt.SetToolTip(rbLandwirtschaftlicheHackgutheizungUmstellung, "Umstellung einer fossilen Anlage in eine landwirtschaftliche Hackgutheizung");
            tt.SetToolTip(rbPelletsHackgutheizungErneuerung, "Erneuerung einer alten Biomasseheizung in eine Pellets- oder Hackgutheizung");
            tt.SetToolTip(rbPelletsHackgutheizungNeu, "Neuanlage einer Pellets- oder Hackgutheizung");
            tt.SetToolTip(rbPelletsHackgutheizungUmstellung, "Umstellung einer fossilen Anlage in eine Pellets- oder Hackgutheizung");
            tt.SetToolTip(rbScheitholzheizungErneuerung, "Erneuerung einer alten Biomasseheizung in eine Scheitholzheizung");
            tt.SetToolTip(rbScheitholzheizungNeu, "Neuanlage einer Scheitholzheizung");
            tt.SetToolTip(rbScheitholzheizungUmstellung, "Umstellung einer fossilen Anlage in eine Scheitholzheizung");

            tt.SetToolTip(tbEinmalzuschuss, "Höhe des Einmalzuschusses");
            tt.SetToolTip(tbKostenBiomasseheizung, "Kosten für eine Biomasseheizung");
            tt.SetToolTip(tbKostenLandwirtschaftlicheHackgutheizung, "Kosten für eine landwirtschaftliche Hackgutheizung");
            tt.SetToolTip(tbKostenPelletsHackgutheizung, "Kosten für eine Pellets- bzw. Hackgutheizung");
            tt.SetToolTip(tbKostenScheitholzheizung, "Kosten für eine Scheitholzheizung");
        }

        #endregion

        #region RadioButton CheckedChanged
        /// <summary>
        /// Fires both when the button is checked and when it is unchecked, so the template flag
        /// always follows the button. Switching inside a group box raises two events, false for the
        /// old button and true for the new one, and each recomputes the grant.
        /// </summary>
        private void rbBiomasseheizungAnschlussFernwaerme_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.BiomasseheizungAnschlussFernwaerme = rbBiomasseheizungAnschlussFernwaerme.Checked;

            // Read only after the flag has been stored, so the box shows the grant for the new
            // selection and not the previous one.
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        /// <summary>
        /// This button shares the Biomasseheizung group box with the Fernwärme option, so at most
        /// one of the two is checked.
        /// </summary>
        private void rbBiomasseheizungGemeinschaftlich_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.BiomasseheizungGemeinschaftlich = rbBiomasseheizungGemeinschaftlich.Checked;

            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        private void rbLandwirtschaftlicheHackgutheizungErneuerung_CheckedChanged(object sender, EventArgs e)
        {
            // Writes to the template property under its own spelling,
            // LandwirtschaftlicheHackgutheizungErneueung.
            Vorlage.LandwirtschaftlicheHackgutheizungErneueung = rbLandwirtschaftlicheHackgutheizungErneuerung.Checked;

            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        private void rbLandwirtschaftlicheHackgutheizungNeu_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.LandwirtschaftlicheHackgutheizungNeu = rbLandwirtschaftlicheHackgutheizungNeu.Checked;

            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        /// <summary>
        /// The solar option sits in the agricultural group box, so it excludes the Neu, Umstellung
        /// and Erneuerung buttons of that group.
        /// </summary>
        private void rbLandwirtschaftlicheHackgutheizungSolar_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.LandwirtschaftlicheHackgutheizungSolar = rbLandwirtschaftlicheHackgutheizungSolar.Checked;

            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        private void rbLandwirtschaftlicheHackgutheizungUmstellung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.LandwirtschaftlicheHackgutheizungUmstellung = rbLandwirtschaftlicheHackgutheizungUmstellung.Checked;

            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        /// <summary>
        /// The three pellet buttons are exclusive within their group box; only the last event of a
        /// switch leaves the final grant in the box.
        /// </summary>
        private void rbPelletsHackgutheizungErneuerung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.PelletsHackgutheizungErneueung = rbPelletsHackgutheizungErneuerung.Checked;

            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        private void rbPelletsHackgutheizungNeu_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.PelletsHackgutheizungNeu = rbPelletsHackgutheizungNeu.Checked;

            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        private void rbPelletsHackgutheizungUmstellung_CheckedChanged(object sender, EventArgs e)
        {
            // Writes to the template property under its own spelling,
            // PelletsHackgutheizunUmstellung.
            Vorlage.PelletsHackgutheizunUmstellung = rbPelletsHackgutheizungUmstellung.Checked;

            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        /// <summary>
        /// Same write-then-refresh pattern as the other handlers, for the Scheitholz group box.
        /// </summary>
        private void rbScheitholzheizungErneuerung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.ScheitholzheizungErneueung = rbScheitholzheizungErneuerung.Checked;

            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        private void rbScheitholzheizungNeu_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.ScheitholzheizungNeu = rbScheitholzheizungNeu.Checked;

            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        private void rbScheitholzheizungUmstellung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.ScheitholzheizungUmstellung = rbScheitholzheizungUmstellung.Checked;

            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }
        #endregion

        #region Cost - TextChanged
        /// <summary>
        /// Stores the cost whichever radio button is selected; whether that cost affects
        /// Zuschusshoehe is decided by the template.
        /// </summary>
        private void tbKostenBiomasseheizung_TextChanged(object sender, EventArgs e)
        {
            Vorlage.KostenBiomasseheizung = tbKostenBiomasseheizung.Value;

            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        private void tbKostenLandwirtschaftlicheHackgutheizung_TextChanged(object sender, EventArgs e)
        {
            // Agricultural chip heating cost; the grant is recomputed immediately after the value
            // is stored.
            Vorlage.KostenLandwirtschaftlicheHackgutheizung = tbKostenLandwirtschaftlicheHackgutheizung.Value;

            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        private void tbKostenPelletsHackgutheizung_TextChanged(object sender, EventArgs e)
        {
            // Pellet and chip heating cost; the value is stored before the grant is read so the
            // figure is current.
            Vorlage.KostenPelletsHackgutheizung = tbKostenPelletsHackgutheizung.Value;

            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        private void tbKostenScheitholzheizung_TextChanged(object sender, EventArgs e)
        {
            // Scheitholz cost; the value is stored first and the grant box is refreshed
            // immediately after.
            Vorlage.KostenScheitholzheizung = tbKostenScheitholzheizung.Value;

            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }
        #endregion
    }
}
