/*
 * Edits one housing-subsidy record of type FoerderVorlage_54, which the host passes in as a plain
 * object through FoerderVorlage. OnViewerLoad binds the house-type and heat-pump combo boxes to
 * lists from the record, sets the tooltips and attaches every change handler. OnViewerActivate
 * copies the record's values into the controls. From then on, each control change writes one field
 * back to the record and shows the record's Zuschusshoehe in the read-only grant box. Changing the
 * house type also resets dependent flags and enables or disables the solar, heat-pump and
 * district-heating options.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
    /// <summary>
    /// Summary description for FoerderVorlage_54_eldarex.
    /// </summary>
    public class ctlFoerderVorlage_54_eldarex : System.Windows.Forms.UserControl, IViewerVorlage
    {
        protected System.Windows.Forms.GroupBox gbSolaranlage;
        public CheckBox chkSolarKeymark;
        protected XLabel lbGroesseKollektor;
        private System.Windows.Forms.RadioButton rbVakuumkollektor;
        private System.Windows.Forms.RadioButton rbStandardkollektor;
        protected System.Windows.Forms.GroupBox gbWaermepumpe;
        protected XNumericTextBox tbGroesseKollektor;
        protected System.Windows.Forms.GroupBox gbHausart;
        protected XLabel lbHausart;
        protected System.Windows.Forms.ComboBox cboHausart;
        protected System.Windows.Forms.GroupBox gbFernwaerme;
        public System.Windows.Forms.CheckBox chkErneuerbar;
        public System.Windows.Forms.CheckBox chkFernwaerme;
        protected XLabel lbArtPumpe;
        protected System.Windows.Forms.ComboBox cboArtWaermepumpe;
        protected XNumericTextBox tbJahresarbeitszahl;
        protected XLabel lbJahresarbeitszahl;
        public CheckBox chkWaermepumpeAnFernwaerme;
        /// <summary>
        /// Output only: it is read-only, has no handler, and every handler below refreshes it from
        /// Vorlage.Zuschusshoehe. Writing to it therefore never feeds back into the record.
        /// </summary>
        protected XNumericTextBox tbEinmalzuschuss;
        protected XLabel lbEinmalzuschuss;
        protected System.Windows.Forms.GroupBox gbEinmalzuschuss;
        protected XNumericTextBox tbKosten;
        protected XLabel lbKosten;
        public CheckBox chkErweiterung;
        public CheckBox chkKollektorflaecheProQM;
        public CheckBox chkErneuerungWaermepumpe;
        public CheckBox chkFossilleAltanlageWaermepumpe;
        public CheckBox chkFossilleAltanlageFernwaerme;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds the record exactly as the host set it. Typed access goes through Vorlage.
        /// </summary>
        private object foerderVorlage;
        /// <summary>
        /// One tooltip instance serves all controls. Its texts are assigned in SetToolTip during
        /// OnViewerLoad.
        /// </summary>
        private ToolTip tt = new ToolTip();

        /// <summary>
        /// Only builds the controls. No data binding or event wiring happens here, so edits have no
        /// effect on any record until OnViewerLoad has run.
        /// </summary>
        public ctlFoerderVorlage_54_eldarex()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        #region IViewerVorlage Member

        public object FoerderVorlage
        {
            get { return foerderVorlage; }
            set { foerderVorlage = value; }
        }

        /// <summary>
        /// The as-cast yields null when FoerderVorlage is missing or of another type. Every member
        /// that reads Vorlage then throws, so a FoerderVorlage_54 must be assigned before load or
        /// activation.
        /// </summary>
        private BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen.FoerderVorlage_54 Vorlage
        {
            get { return FoerderVorlage as BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen.FoerderVorlage_54; }
        }

        #endregion

        #region IViewer Member

        /// <summary>
        /// No parent viewer is exposed.
        /// </summary>
        public IViewer Context { get { return null; } }

        /// <summary>
        /// Because OnViewerLoad has already attached the handlers, any assignment here that changes
        /// a control also fires that control's handler. The handler writes the value back and
        /// recomputes the grant.
        /// </summary>
        public bool OnViewerActivate()
        {
            cboArtWaermepumpe.SelectedValue = Vorlage.ArtWaermepumpe;
            // Hausart is assigned before the dependent checkboxes. When the selection actually
            // changes, cboHausart_SelectedIndexChanged runs first, so its resets reach the record
            // before the following lines read those fields. The stored collector-area flag is read
            // beforehand, because that handler clears it.
            bool kollektorflaecheProQM = Vorlage.KollektorflaecheProQM;
            cboHausart.SelectedValue = Vorlage.Hausart;
            chkErneuerbar.Checked = Vorlage.Erneuerbar;
            chkErneuerungWaermepumpe.Checked = Vorlage.ErneuerungWaermepumpe;
            chkErweiterung.Checked = Vorlage.Erweiterung;
            // Extension is offered only for Eigenheim_Reihenhaus, but its checked state is
            // restored for every house type.
            chkErweiterung.Enabled = Vorlage.Hausart == (int)BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Common.Enums.ENHausArt.Eigenheim_Reihenhaus;
            chkFernwaerme.Checked = Vorlage.Fernwaerme;
            chkFossilleAltanlageFernwaerme.Checked = Vorlage.FossileAltanlageFernwaerme;
            chkFossilleAltanlageWaermepumpe.Checked = Vorlage.FossileAltanlageWaermepumpe;
            // The label is rebuilt from the current Hausart, replacing the fixed text set by the
            // designer.
            chkKollektorflaecheProQM.Text = SetTextOfKollektorflaecheProQM();
            chkKollektorflaecheProQM.Checked = kollektorflaecheProQM;
            // Enablement relies on the enum's numeric order: only house types ranked above
            // Mehrfamilienhaus may claim the per-unit collector area.
            chkKollektorflaecheProQM.Enabled = Vorlage.Hausart > (int)BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Common.Enums.ENHausArt.Mehrfamilienhaus;
            chkSolarKeymark.Checked = Vorlage.SolarKeymark;
            chkWaermepumpeAnFernwaerme.Checked = Vorlage.WaermepumpeAnFernwaerme;
            // Both radio buttons sit in gbSolaranlage, so checking one clears the other. The
            // cleared button's handler then writes false to its own record field before the next
            // line reads it.
            rbStandardkollektor.Checked = Vorlage.Standardkollektor;
            rbVakuumkollektor.Checked = Vorlage.Vakuumkollektor;
            tbGroesseKollektor.Value = Vorlage.GroesseKollektor;
            tbKosten.Value = Vorlage.Kosten;
            tbJahresarbeitszahl.Value = Vorlage.Jahresarbeitszahl;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;

            // gbFernwaerme, gbWaermepumpe and chkSolarKeymark.Enabled are set only by the
            // house-type handler. This method changes them only when assigning Hausart fires that
            // handler.
            return true;
        }

        /// <summary>
        /// Nothing needs saving on leave because every edit has already been written to the record.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            return true;
        }

        /// <summary>
        /// Data sources are bound before the handlers are attached. Setting DataSource selects the
        /// first item, and this order keeps that automatic selection from being written to the
        /// record.
        /// </summary>
        public virtual bool OnViewerLoad()
        {
            cboHausart.DataSource = Vorlage.HausArtListe;
            // List items must expose Text and Tag properties. SelectedValue then returns the
            // item's Tag, which the handlers unbox to int.
            cboHausart.DisplayMember = "Text";
            cboHausart.ValueMember = "Tag";
            cboArtWaermepumpe.DataSource = Vorlage.ArtWaermepumpeListe;
            cboArtWaermepumpe.DisplayMember = "Text";
            cboArtWaermepumpe.ValueMember = "Tag";

            SetToolTip();

            cboArtWaermepumpe.SelectedIndexChanged += new System.EventHandler(cboArtPumpe_SelectedIndexChanged);
            cboHausart.SelectedIndexChanged += new EventHandler(cboHausart_SelectedIndexChanged);
            chkErneuerbar.CheckedChanged += new System.EventHandler(chkErneuerbar_CheckedChanged);
            chkErneuerungWaermepumpe.CheckedChanged += new System.EventHandler(chkErneuerungWaermepumpe_CheckedChanged);
            chkErweiterung.CheckedChanged += new System.EventHandler(chkErweiterung_CheckedChanged);
            chkFernwaerme.CheckedChanged += new EventHandler(chkFernwaerme_CheckedChanged);
            chkFossilleAltanlageFernwaerme.CheckedChanged += new System.EventHandler(chkFossilleAltanlageFernwaerme_CheckedChanged);
            chkFossilleAltanlageWaermepumpe.CheckedChanged += new System.EventHandler(chkFossilleAltanlageWaermepumpe_CheckedChanged);
            chkKollektorflaecheProQM.CheckedChanged += new System.EventHandler(chkKollektorflaecheProQM_CheckedChanged);
            chkSolarKeymark.CheckedChanged += new System.EventHandler(chkSolarKeymark_CheckedChanged);
            chkWaermepumpeAnFernwaerme.CheckedChanged += new EventHandler(chkWaermepumpeAnFernwaerme_CheckedChanged);
            rbStandardkollektor.CheckedChanged += new System.EventHandler(rbStandardkollektor_CheckedChanged);
            rbVakuumkollektor.CheckedChanged += new System.EventHandler(rbVakuumkollektor_CheckedChanged);
            tbGroesseKollektor.TextChanged += new EventHandler(tbGroesseKollektor_TextChanged);
            tbJahresarbeitszahl.TextChanged += new EventHandler(tbJahresarbeitszahl_TextChanged);
            tbKosten.TextChanged += new EventHandler(tbKosten_TextChanged);

            return true;
        }

        /// <summary>
        /// Chooses the label text by comparing Hausart against Alten_Pflegeheim in enum order.
        /// Types below it get a per-apartment minimum and the type itself gets a per-place limit,
        /// each showing MinimumKollektorflaeche. Any type above it keeps string.Empty, so the
        /// checkbox shows no text.
        /// </summary>
        private string SetTextOfKollektorflaecheProQM()
        {
            string value = string.Empty;

            if (Vorlage.Hausart < (int)BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Common.Enums.ENHausArt.Alten_Pflegeheim)
                value = "Kollektorfläche größer als " + Vorlage.MinimumKollektorflaeche + " m² pro Wohnung";

            if (Vorlage.Hausart == (int)BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Common.Enums.ENHausArt.Alten_Pflegeheim)
                value = "Kollektorfläche begrenzt mit " + Vorlage.MinimumKollektorflaeche + " m² pro Heimplatz";

            return value;
        }

        private void SetToolTip()
        {
            tt.SetToolTip(cboArtWaermepumpe, "Art der Wärmepumpe");
            tt.SetToolTip(cboHausart, "Art des Hauses");
            tt.SetToolTip(chkErneuerbar, "über 50% der Wärme kommt aus erneuerbaren Energieträgern");
            tt.SetToolTip(chkErneuerungWaermepumpe, "Erneuerung einer alten Wärmepumpe");
            tt.SetToolTip(chkErweiterung, "Erweiterung oder Austausch");
            tt.SetToolTip(chkFernwaerme, "Anschluss an Nah- und Fernwärme");
            tt.SetToolTip(chkFossilleAltanlageFernwaerme, "Umstellung einer fossilen Anlage an ein Fern- bzw. Nahwärmenetz");
            tt.SetToolTip(chkFossilleAltanlageWaermepumpe, "Umstellung einer fossilen Anlage auf eine Wärmepumpe");
            tt.SetToolTip(chkKollektorflaecheProQM, "Kollektorfläche größer als einem definierten Limit");
            tt.SetToolTip(chkSolarKeymark, "Produktzertifizierung nach der Solar Keymark-Richtlinie");
            tt.SetToolTip(chkWaermepumpeAnFernwaerme, "Wärempumpe an Nah- und Fernwärme angeschlossen");
            tt.SetToolTip(rbStandardkollektor, "Standardkollektor");
            tt.SetToolTip(rbVakuumkollektor, "Vakuumkollektor");
            tt.SetToolTip(tbEinmalzuschuss, "Höhe des Einmalzuschusses");
            tt.SetToolTip(tbGroesseKollektor, "Größe des Kollektors in m²");
            tt.SetToolTip(tbKosten, "Kosten für die Errichtung von Energiegewinnungsanlagen mit erneuerbaren Energieträgern");
            tt.SetToolTip(tbJahresarbeitszahl, "Jahresarbeitszahl");
        }
        #endregion

        #region Events

        /// <summary>
        /// The cast unboxes the selected Tag. It needs an item to be selected and its Tag to be a
        /// boxed int, otherwise it throws.
        /// </summary>
        private void cboArtPumpe_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Vorlage.ArtWaermepumpe = (int)cboArtWaermepumpe.SelectedValue;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        /// <summary>
        /// Hausart is written first because the label text and every enable test below read it from
        /// the record rather than from the combo box.
        /// </summary>
        private void cboHausart_SelectedIndexChanged(object sender, EventArgs e)
        {
            Vorlage.Hausart = (int)cboHausart.SelectedValue;
            chkKollektorflaecheProQM.Text = SetTextOfKollektorflaecheProQM();
            // Any house-type change withdraws the collector-area claim. The record is cleared
            // first, and unchecking the box then fires its own handler, which writes false again
            // and recalculates.
            Vorlage.KollektorflaecheProQM = false;
            chkKollektorflaecheProQM.Checked = false;
            chkKollektorflaecheProQM.Enabled = Vorlage.Hausart > (int)BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Common.Enums.ENHausArt.Mehrfamilienhaus;

            if (Vorlage.Hausart > (int)BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Common.Enums.ENHausArt.Eigenheim_Reihenhaus)
            {
                Vorlage.SolarKeymark = true;
                chkSolarKeymark.Checked = true;
                Vorlage.Jahresarbeitszahl = 0;
                tbJahresarbeitszahl.Value = Vorlage.Jahresarbeitszahl;
                Vorlage.WaermepumpeAnFernwaerme = false;
                chkWaermepumpeAnFernwaerme.Checked = Vorlage.WaermepumpeAnFernwaerme;
                // These two record flags have no control on this panel, so they are reset directly
                // in the record.
                Vorlage.HeizkesselWaermepumpe = false;
                Vorlage.OelFluessiggastankWaermepumpe = false;
            }

            if ((Vorlage.Hausart == (int)BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Common.Enums.ENHausArt.Mehrfamilienhaus) ||
                (Vorlage.Hausart == (int)BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Common.Enums.ENHausArt.Alten_Pflegeheim))
            {
                Vorlage.Fernwaerme = false;
                chkFernwaerme.Checked = Vorlage.Fernwaerme;
                Vorlage.Erneuerbar = false;
                chkErneuerbar.Checked = Vorlage.Erneuerbar;
                // Like the heat-pump flags above, these district-heating flags exist only in the
                // record and are cleared there directly.
                Vorlage.HeizkesselFernwaerme = false;
                Vorlage.OelFluessiggastankFernwaerme = false;
            }

            chkErweiterung.Enabled = Vorlage.Hausart == (int)BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Common.Enums.ENHausArt.Eigenheim_Reihenhaus;
            gbFernwaerme.Enabled = (Vorlage.Hausart != (int)BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Common.Enums.ENHausArt.Mehrfamilienhaus) && (Vorlage.Hausart != (int)BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Common.Enums.ENHausArt.Alten_Pflegeheim);
            gbWaermepumpe.Enabled = Vorlage.Hausart == (int)BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Common.Enums.ENHausArt.Eigenheim_Reihenhaus;
            // Solar Keymark stays editable only for Eigenheim_Reihenhaus. For larger types it has
            // just been forced to true and is locked.
            chkSolarKeymark.Enabled = Vorlage.Hausart == (int)BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Common.Enums.ENHausArt.Eigenheim_Reihenhaus;
            // The grant is refreshed last so that it reflects all resets made above. The handlers
            // fired by those resets each recalculate on the way.
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        /// <summary>
        /// Every handler below follows the same pattern: copy one control value into the record,
        /// then redisplay the grant that the record computes. The panel itself does no arithmetic.
        /// </summary>
        private void chkErneuerbar_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Erneuerbar = chkErneuerbar.Checked;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        private void chkErneuerungWaermepumpe_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.ErneuerungWaermepumpe = chkErneuerungWaermepumpe.Checked;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        private void chkErweiterung_CheckedChanged(object sender, System.EventArgs e)
        {
            Vorlage.Erweiterung = chkErweiterung.Checked;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        private void chkFernwaerme_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Fernwaerme = chkFernwaerme.Checked;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        private void chkFossilleAltanlageFernwaerme_CheckedChanged(object sender, System.EventArgs e)
        {
            Vorlage.FossileAltanlageFernwaerme = chkFossilleAltanlageFernwaerme.Checked;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        private void chkFossilleAltanlageWaermepumpe_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.FossileAltanlageWaermepumpe = chkFossilleAltanlageWaermepumpe.Checked;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        private void chkKollektorflaecheProQM_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.KollektorflaecheProQM = chkKollektorflaecheProQM.Checked;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        private void chkSolarKeymark_CheckedChanged(object sender, System.EventArgs e)
        {
            Vorlage.SolarKeymark = chkSolarKeymark.Checked;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        private void chkWaermepumpeAnFernwaerme_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.WaermepumpeAnFernwaerme = chkWaermepumpeAnFernwaerme.Checked;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        /// <summary>
        /// Fires for both checking and unchecking. One click on the other button therefore runs
        /// both radio handlers, one writing false and one writing true.
        /// </summary>
        private void rbStandardkollektor_CheckedChanged(object sender, System.EventArgs e)
        {
            Vorlage.Standardkollektor = rbStandardkollektor.Checked;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        private void rbVakuumkollektor_CheckedChanged(object sender, System.EventArgs e)
        {
            Vorlage.Vakuumkollektor = rbVakuumkollektor.Checked;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        /// <summary>
        /// TextChanged fires on every edit, so the record and the displayed grant follow each
        /// keystroke rather than waiting for the field to lose focus.
        /// </summary>
        private void tbGroesseKollektor_TextChanged(object sender, EventArgs e)
        {
            Vorlage.GroesseKollektor = tbGroesseKollektor.Value;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        private void tbKosten_TextChanged(object sender, EventArgs e)
        {
            // The cost total feeds the grant calculation, which happens inside the record.
            Vorlage.Kosten = tbKosten.Value;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        private void tbJahresarbeitszahl_TextChanged(object sender, EventArgs e)
        {
            // Heat-pump efficiency is editable only while gbWaermepumpe is enabled. For larger
            // house types it is held at 0 by the house-type handler.
            Vorlage.Jahresarbeitszahl = tbJahresarbeitszahl.Value;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container and the shared tooltip are released here. The
            // child controls are disposed by base.Dispose through the Controls collection.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                tt.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            gbSolaranlage = new System.Windows.Forms.GroupBox();
            chkKollektorflaecheProQM = new System.Windows.Forms.CheckBox();
            chkErweiterung = new System.Windows.Forms.CheckBox();
            tbGroesseKollektor = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            rbVakuumkollektor = new System.Windows.Forms.RadioButton();
            rbStandardkollektor = new System.Windows.Forms.RadioButton();
            chkSolarKeymark = new System.Windows.Forms.CheckBox();
            lbGroesseKollektor = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            gbWaermepumpe = new System.Windows.Forms.GroupBox();
            chkErneuerungWaermepumpe = new System.Windows.Forms.CheckBox();
            chkFossilleAltanlageWaermepumpe = new System.Windows.Forms.CheckBox();
            chkWaermepumpeAnFernwaerme = new System.Windows.Forms.CheckBox();
            tbJahresarbeitszahl = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            lbJahresarbeitszahl = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            lbArtPumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            cboArtWaermepumpe = new System.Windows.Forms.ComboBox();
            gbHausart = new System.Windows.Forms.GroupBox();
            tbKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            lbKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            lbHausart = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            cboHausart = new System.Windows.Forms.ComboBox();
            gbFernwaerme = new System.Windows.Forms.GroupBox();
            chkFossilleAltanlageFernwaerme = new System.Windows.Forms.CheckBox();
            chkErneuerbar = new System.Windows.Forms.CheckBox();
            chkFernwaerme = new System.Windows.Forms.CheckBox();
            gbEinmalzuschuss = new System.Windows.Forms.GroupBox();
            tbEinmalzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            lbEinmalzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            gbSolaranlage.SuspendLayout();
            gbWaermepumpe.SuspendLayout();
            gbHausart.SuspendLayout();
            gbFernwaerme.SuspendLayout();
            gbEinmalzuschuss.SuspendLayout();
            SuspendLayout();
            // 
            // gbSolaranlage
            //
            gbSolaranlage.Controls.Add(chkKollektorflaecheProQM);
            gbSolaranlage.Controls.Add(chkErweiterung);
            gbSolaranlage.Controls.Add(tbGroesseKollektor);
            gbSolaranlage.Controls.Add(rbVakuumkollektor);
            gbSolaranlage.Controls.Add(rbStandardkollektor);
            gbSolaranlage.Controls.Add(chkSolarKeymark);
            gbSolaranlage.Controls.Add(lbGroesseKollektor);
            gbSolaranlage.Location = new System.Drawing.Point(6, 77);
            gbSolaranlage.Name = "gbSolaranlage";
            gbSolaranlage.Size = new System.Drawing.Size(360, 119);
            gbSolaranlage.TabIndex = 5;
            gbSolaranlage.TabStop = false;
            gbSolaranlage.Text = "Solaranlage";
            // 
            // chkKollektorflaecheProQM
            // 
            chkKollektorflaecheProQM.Location = new System.Drawing.Point(6, 95);
            chkKollektorflaecheProQM.Name = "chkKollektorflaecheProQM";
            chkKollektorflaecheProQM.Size = new System.Drawing.Size(347, 18);
            chkKollektorflaecheProQM.TabIndex = 12;
            chkKollektorflaecheProQM.Text = "Kollektorfläche größer als 2,5 m²";
            // 
            // chkErweiterung
            // 
            chkErweiterung.Location = new System.Drawing.Point(6, 76);
            chkErweiterung.Name = "chkErweiterung";
            chkErweiterung.Size = new System.Drawing.Size(168, 18);
            chkErweiterung.TabIndex = 11;
            chkErweiterung.Text = "Erweiterung, Austausch";
            // 
            // tbGroesseKollektor
            // 
            tbGroesseKollektor.CurrencyDecimalDigits = 2;
            tbGroesseKollektor.CurrencyDecimalSeparator = ",";
            tbGroesseKollektor.CurrencyGroupSeparator = ".";
            tbGroesseKollektor.CurrencyGroupSizes = new int[] { 3 };
            tbGroesseKollektor.ForeColor = System.Drawing.Color.Black;
            tbGroesseKollektor.Location = new System.Drawing.Point(253, 38);
            tbGroesseKollektor.MaxLength = 9;
            tbGroesseKollektor.Name = "tbGroesseKollektor";
            tbGroesseKollektor.NegativeColor = System.Drawing.Color.Red;
            tbGroesseKollektor.NumberDigits = 9;
            tbGroesseKollektor.PositiveColor = System.Drawing.Color.Black;
            tbGroesseKollektor.Size = new System.Drawing.Size(100, 20);
            tbGroesseKollektor.TabIndex = 9;
            tbGroesseKollektor.Text = "0,00";
            tbGroesseKollektor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbGroesseKollektor.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            // 
            // rbVakuumkollektor
            // 
            rbVakuumkollektor.AutoSize = true;
            rbVakuumkollektor.Location = new System.Drawing.Point(249, 19);
            rbVakuumkollektor.Name = "rbVakuumkollektor";
            rbVakuumkollektor.Size = new System.Drawing.Size(104, 17);
            rbVakuumkollektor.TabIndex = 7;
            rbVakuumkollektor.TabStop = true;
            rbVakuumkollektor.Text = "Vakuumkollektor";
            rbVakuumkollektor.UseVisualStyleBackColor = true;
            // 
            // rbStandardkollektor
            // 
            rbStandardkollektor.AutoSize = true;
            rbStandardkollektor.Location = new System.Drawing.Point(6, 19);
            rbStandardkollektor.Name = "rbStandardkollektor";
            rbStandardkollektor.Size = new System.Drawing.Size(108, 17);
            rbStandardkollektor.TabIndex = 6;
            rbStandardkollektor.TabStop = true;
            rbStandardkollektor.Text = "Standardkollektor";
            rbStandardkollektor.UseVisualStyleBackColor = true;
            // 
            // chkSolarKeymark
            // 
            chkSolarKeymark.Location = new System.Drawing.Point(6, 57);
            chkSolarKeymark.Name = "chkSolarKeymark";
            chkSolarKeymark.Size = new System.Drawing.Size(168, 18);
            chkSolarKeymark.TabIndex = 10;
            chkSolarKeymark.Text = "Solar Keymark-Richtlinie";
            // 
            // lbGroesseKollektor
            // 
            lbGroesseKollektor.Location = new System.Drawing.Point(6, 38);
            lbGroesseKollektor.Name = "lbGroesseKollektor";
            lbGroesseKollektor.Size = new System.Drawing.Size(177, 18);
            lbGroesseKollektor.TabIndex = 8;
            lbGroesseKollektor.Text = "Größe des Kollektors in m²";
            lbGroesseKollektor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbWaermepumpe
            // 
            gbWaermepumpe.Controls.Add(chkErneuerungWaermepumpe);
            gbWaermepumpe.Controls.Add(chkFossilleAltanlageWaermepumpe);
            gbWaermepumpe.Controls.Add(chkWaermepumpeAnFernwaerme);
            gbWaermepumpe.Controls.Add(tbJahresarbeitszahl);
            gbWaermepumpe.Controls.Add(lbJahresarbeitszahl);
            gbWaermepumpe.Controls.Add(lbArtPumpe);
            gbWaermepumpe.Controls.Add(cboArtWaermepumpe);
            gbWaermepumpe.Location = new System.Drawing.Point(6, 200);
            gbWaermepumpe.Name = "gbWaermepumpe";
            gbWaermepumpe.Size = new System.Drawing.Size(360, 135);
            gbWaermepumpe.TabIndex = 13;
            gbWaermepumpe.TabStop = false;
            gbWaermepumpe.Text = "Wärmepumpe";
            // 
            // chkErneuerungWaermepumpe
            // 
            chkErneuerungWaermepumpe.Location = new System.Drawing.Point(6, 88);
            chkErneuerungWaermepumpe.Name = "chkErneuerungWaermepumpe";
            chkErneuerungWaermepumpe.Size = new System.Drawing.Size(259, 18);
            chkErneuerungWaermepumpe.TabIndex = 23;
            chkErneuerungWaermepumpe.Text = "Erneuerung einer Wärmepumpe";
            // 
            // chkFossilleAltanlageWaermepumpe
            // 
            chkFossilleAltanlageWaermepumpe.Location = new System.Drawing.Point(6, 69);
            chkFossilleAltanlageWaermepumpe.Name = "chkFossilleAltanlageWaermepumpe";
            chkFossilleAltanlageWaermepumpe.Size = new System.Drawing.Size(224, 18);
            chkFossilleAltanlageWaermepumpe.TabIndex = 22;
            chkFossilleAltanlageWaermepumpe.Text = "Umstellung der fossilen Altanlage";
            // 
            // chkWaermepumpeAnFernwaerme
            // 
            chkWaermepumpeAnFernwaerme.Location = new System.Drawing.Point(6, 108);
            chkWaermepumpeAnFernwaerme.Name = "chkWaermepumpeAnFernwaerme";
            chkWaermepumpeAnFernwaerme.Size = new System.Drawing.Size(347, 18);
            chkWaermepumpeAnFernwaerme.TabIndex = 19;
            chkWaermepumpeAnFernwaerme.Text = "Anschluss an biogene Nah- und Fernwärme innerhalb von 35m";
            // 
            // tbJahresarbeitszahl
            // 
            tbJahresarbeitszahl.CurrencyDecimalDigits = 2;
            tbJahresarbeitszahl.CurrencyDecimalSeparator = ",";
            tbJahresarbeitszahl.CurrencyGroupSeparator = ".";
            tbJahresarbeitszahl.CurrencyGroupSizes = new int[] { 3 };
            tbJahresarbeitszahl.ForeColor = System.Drawing.Color.Black;
            tbJahresarbeitszahl.Location = new System.Drawing.Point(253, 46);
            tbJahresarbeitszahl.MaxLength = 9;
            tbJahresarbeitszahl.Name = "tbJahresarbeitszahl";
            tbJahresarbeitszahl.NegativeColor = System.Drawing.Color.Red;
            tbJahresarbeitszahl.NumberDigits = 9;
            tbJahresarbeitszahl.PositiveColor = System.Drawing.Color.Black;
            tbJahresarbeitszahl.Size = new System.Drawing.Size(100, 20);
            tbJahresarbeitszahl.TabIndex = 17;
            tbJahresarbeitszahl.Text = "0,00";
            tbJahresarbeitszahl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbJahresarbeitszahl.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            // 
            // lbJahresarbeitszahl
            // 
            lbJahresarbeitszahl.Location = new System.Drawing.Point(6, 44);
            lbJahresarbeitszahl.Name = "lbJahresarbeitszahl";
            lbJahresarbeitszahl.Size = new System.Drawing.Size(109, 23);
            lbJahresarbeitszahl.TabIndex = 16;
            lbJahresarbeitszahl.Text = "Jahresarbeitszahl";
            lbJahresarbeitszahl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbArtPumpe
            // 
            lbArtPumpe.Location = new System.Drawing.Point(6, 17);
            lbArtPumpe.Name = "lbArtPumpe";
            lbArtPumpe.Size = new System.Drawing.Size(92, 23);
            lbArtPumpe.TabIndex = 14;
            lbArtPumpe.Text = "Art der Pumpe";
            lbArtPumpe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboArtWaermepumpe
            // 
            cboArtWaermepumpe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboArtWaermepumpe.Location = new System.Drawing.Point(151, 19);
            cboArtWaermepumpe.Name = "cboArtWaermepumpe";
            cboArtWaermepumpe.Size = new System.Drawing.Size(202, 21);
            cboArtWaermepumpe.TabIndex = 15;
            // 
            // gbHausart
            // 
            gbHausart.Controls.Add(tbKosten);
            gbHausart.Controls.Add(lbKosten);
            gbHausart.Controls.Add(lbHausart);
            gbHausart.Controls.Add(cboHausart);
            gbHausart.Location = new System.Drawing.Point(6, 3);
            gbHausart.Name = "gbHausart";
            gbHausart.Size = new System.Drawing.Size(360, 70);
            gbHausart.TabIndex = 0;
            gbHausart.TabStop = false;
            // 
            // tbKosten
            // 
            tbKosten.CurrencyDecimalDigits = 2;
            tbKosten.CurrencyDecimalSeparator = ",";
            tbKosten.CurrencyGroupSeparator = ".";
            tbKosten.CurrencyGroupSizes = new int[] { 3 };
            tbKosten.ForeColor = System.Drawing.Color.Black;
            tbKosten.Location = new System.Drawing.Point(253, 41);
            tbKosten.MaxLength = 9;
            tbKosten.Name = "tbKosten";
            tbKosten.NegativeColor = System.Drawing.Color.Red;
            tbKosten.NumberDigits = 9;
            tbKosten.PositiveColor = System.Drawing.Color.Black;
            tbKosten.Size = new System.Drawing.Size(100, 20);
            tbKosten.TabIndex = 4;
            tbKosten.Text = "0,00";
            tbKosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbKosten.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            // 
            // lbKosten
            // 
            lbKosten.Location = new System.Drawing.Point(6, 39);
            lbKosten.Name = "lbKosten";
            lbKosten.Size = new System.Drawing.Size(109, 23);
            lbKosten.TabIndex = 3;
            lbKosten.Text = "Kosten";
            lbKosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbHausart
            // 
            lbHausart.Location = new System.Drawing.Point(6, 17);
            lbHausart.Name = "lbHausart";
            lbHausart.Size = new System.Drawing.Size(92, 18);
            lbHausart.TabIndex = 1;
            lbHausart.Text = "Art des Hauses";
            lbHausart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboHausart
            // 
            cboHausart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboHausart.Location = new System.Drawing.Point(151, 14);
            cboHausart.Name = "cboHausart";
            cboHausart.Size = new System.Drawing.Size(202, 21);
            cboHausart.TabIndex = 2;
            // 
            // gbFernwaerme
            // 
            gbFernwaerme.Controls.Add(chkFossilleAltanlageFernwaerme);
            gbFernwaerme.Controls.Add(chkErneuerbar);
            gbFernwaerme.Controls.Add(chkFernwaerme);
            gbFernwaerme.Location = new System.Drawing.Point(6, 341);
            gbFernwaerme.Name = "gbFernwaerme";
            gbFernwaerme.Size = new System.Drawing.Size(360, 85);
            gbFernwaerme.TabIndex = 22;
            gbFernwaerme.TabStop = false;
            gbFernwaerme.Text = "Anschluss an Nah- und Fernwärme";
            // 
            // chkFossilleAltanlageFernwaerme
            // 
            chkFossilleAltanlageFernwaerme.Location = new System.Drawing.Point(6, 57);
            chkFossilleAltanlageFernwaerme.Name = "chkFossilleAltanlageFernwaerme";
            chkFossilleAltanlageFernwaerme.Size = new System.Drawing.Size(224, 18);
            chkFossilleAltanlageFernwaerme.TabIndex = 24;
            chkFossilleAltanlageFernwaerme.Text = "Umstellung der fossilen Altanlage";
            // 
            // chkErneuerbar
            // 
            chkErneuerbar.Location = new System.Drawing.Point(6, 38);
            chkErneuerbar.Name = "chkErneuerbar";
            chkErneuerbar.Size = new System.Drawing.Size(265, 18);
            chkErneuerbar.TabIndex = 24;
            chkErneuerbar.Text = "über 50% aus erneuerbaren Energieträgern";
            // 
            // chkFernwaerme
            // 
            chkFernwaerme.Location = new System.Drawing.Point(6, 19);
            chkFernwaerme.Name = "chkFernwaerme";
            chkFernwaerme.Size = new System.Drawing.Size(220, 18);
            chkFernwaerme.TabIndex = 23;
            chkFernwaerme.Text = "Anschluss an Nah- und Fernwärme";
            // 
            // gbEinmalzuschuss
            // 
            gbEinmalzuschuss.Controls.Add(tbEinmalzuschuss);
            gbEinmalzuschuss.Controls.Add(lbEinmalzuschuss);
            gbEinmalzuschuss.Location = new System.Drawing.Point(6, 432);
            gbEinmalzuschuss.Name = "gbEinmalzuschuss";
            gbEinmalzuschuss.Size = new System.Drawing.Size(360, 48);
            gbEinmalzuschuss.TabIndex = 27;
            gbEinmalzuschuss.TabStop = false;
            gbEinmalzuschuss.Text = "Einmalzuschuss";
            // 
            // tbEinmalzuschuss
            // 
            tbEinmalzuschuss.CurrencyDecimalDigits = 2;
            tbEinmalzuschuss.CurrencyDecimalSeparator = ",";
            tbEinmalzuschuss.CurrencyGroupSeparator = ".";
            tbEinmalzuschuss.CurrencyGroupSizes = new int[] { 3 };
            tbEinmalzuschuss.ForeColor = System.Drawing.Color.Black;
            tbEinmalzuschuss.Location = new System.Drawing.Point(253, 18);
            tbEinmalzuschuss.MaxLength = 9;
            tbEinmalzuschuss.Name = "tbEinmalzuschuss";
            tbEinmalzuschuss.NegativeColor = System.Drawing.Color.Red;
            tbEinmalzuschuss.NumberDigits = 9;
            tbEinmalzuschuss.PositiveColor = System.Drawing.Color.Black;
            tbEinmalzuschuss.ReadOnly = true;
            tbEinmalzuschuss.Size = new System.Drawing.Size(100, 20);
            tbEinmalzuschuss.TabIndex = 29;
            tbEinmalzuschuss.TabStop = false;
            tbEinmalzuschuss.Text = "0,00";
            tbEinmalzuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbEinmalzuschuss.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            // 
            // lbEinmalzuschuss
            // 
            lbEinmalzuschuss.Location = new System.Drawing.Point(6, 16);
            lbEinmalzuschuss.Name = "lbEinmalzuschuss";
            lbEinmalzuschuss.Size = new System.Drawing.Size(201, 23);
            lbEinmalzuschuss.TabIndex = 28;
            lbEinmalzuschuss.Text = "einmaliger Zuschuss";
            lbEinmalzuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlFoerderVorlage_54_eldarex
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gbEinmalzuschuss);
            Controls.Add(gbFernwaerme);
            Controls.Add(gbHausart);
            Controls.Add(gbWaermepumpe);
            Controls.Add(gbSolaranlage);
            Name = "ctlFoerderVorlage_54_eldarex";
            Size = new System.Drawing.Size(372, 489);
            gbSolaranlage.ResumeLayout(false);
            gbSolaranlage.PerformLayout();
            gbWaermepumpe.ResumeLayout(false);
            gbWaermepumpe.PerformLayout();
            gbHausart.ResumeLayout(false);
            gbHausart.PerformLayout();
            gbFernwaerme.ResumeLayout(false);
            gbEinmalzuschuss.ResumeLayout(false);
            gbEinmalzuschuss.PerformLayout();
            ResumeLayout(false);

        }
        #endregion
    }
}
