/*
 * Connects a FoerderVorlage_34 grant template to a panel of Windows Forms inputs and keeps the two
 * in step. The host first calls OnViewerLoad, which fills the two combo boxes and then attaches
 * the change handlers. OnViewerActivate then copies the template's values into the controls. From
 * then on, each handler writes its control's value back into the template and refreshes the
 * read-only grant box from Vorlage.Zuschusshoehe. The house type and the Jahresarbeitszahl
 * handlers also clear, enable or disable dependent options. The incrementJAZ flag passes state
 * between the Brauchwasser handler and code that changes that box.
 */
using System;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
    using Bll.Vorlagen;
    using Wohnbau.Utility.Windows.Interfaces;

    /// <summary>
    /// Implements IViewerVorlage so a host can load, activate and deactivate the panel.
    /// FoerderVorlage must hold a FoerderVorlage_34 before OnViewerLoad runs, because every handler
    /// reaches the template through Vorlage.
    /// </summary>
    public class ctlFoerderVorlage_34_090101 : UserControl, IViewerVorlage
    {
        #region Construction
        public ctlFoerderVorlage_34_090101()
        {
            // Only builds the controls; no template is needed at this point.
            InitializeComponent();
        }
        #endregion

        #region Data
        /// <summary>
        /// One-shot flag for chkBrauchwasser_CheckedChanged. When code unchecks the box after
        /// setting this to false, the handler skips adding the step back once and then resets the
        /// flag to true.
        /// </summary>
        private bool incrementJAZ = true;
        /// <summary>
        /// A single ToolTip instance serves every input; SetToolTip fills it.
        /// </summary>
        private ToolTip tt = new ToolTip();
        #endregion

        #region Field
        /// <summary>
        /// Holds the template untyped; the host assigns it through FoerderVorlage.
        /// </summary>
        private object foerderVorlage;
        #endregion

        #region Properties
        public object FoerderVorlage
        {
            get { return foerderVorlage; }
            set { foerderVorlage = value; }
        }

        /// <summary>
        /// Uses an as-cast, so any object that is not a FoerderVorlage_34 yields null, and every
        /// member access through Vorlage then throws NullReferenceException.
        /// </summary>
        private FoerderVorlage_34 Vorlage
        {
            get { return FoerderVorlage as FoerderVorlage_34; }
        }

        /// <summary>
        /// Always null; the panel exposes no viewer context.
        /// </summary>
        public IViewer Context { get { return null; } }
        #endregion

        #region Event-Handling
        // --------------------------------------------------------------------
        public bool OnViewerActivate()
        {
            // Once OnViewerLoad has attached the handlers, each assignment here that changes a
            // control, except the Brauchwasser box, also raises that control's handler. The handler writes the value back and
            // recomputes the grant. Hausart is set before the fields its handler clears are read
            // back, so those later reads see what the handler left in the template. The stored
            // collector-area flag is read beforehand, because that handler clears it.
            cboArtWaermepumpe.SelectedValue = Vorlage.ArtWaermepumpe;
            bool kollektorflaecheProQM = Vorlage.KollektorflaecheProQM;
            cboHausart.SelectedValue = Vorlage.Hausart;
            chkBrauchwasser.CheckedChanged -= new System.EventHandler(this.chkBrauchwasser_CheckedChanged);
            chkBrauchwasser.Checked = Vorlage.Brauchwasser;
            chkBrauchwasser.CheckedChanged += new System.EventHandler(this.chkBrauchwasser_CheckedChanged);
            // The box is usable only while checking it can take off a full step without going
            // below zero. The same rule is applied in tbJahresarbeitszahl_TextChanged.
            chkBrauchwasser.Enabled = Vorlage.Jahresarbeitszahl >= Vorlage.SchrittweiteJahresarbeitszahl;
            chkErneuerbar.Checked = Vorlage.Erneuerbar;
            chkErweiterung.Checked = Vorlage.Erweiterung;
            // Erweiterung applies only to house type 0, and the per-area option only to other
            // types; cboHausart_SelectedIndexChanged keeps the same rule.
            chkErweiterung.Enabled = Vorlage.Hausart == 0;
            chkFernwaerme.Checked = Vorlage.Fernwaerme;
            chkHeizkesselFernwaerme.Checked = Vorlage.HeizkesselFernwaerme;
            chkHeizkesselWaermepumpe.Checked = Vorlage.HeizkesselWaermepumpe;
            chkKollektorflaecheProQM.Checked = kollektorflaecheProQM;
            chkKollektorflaecheProQM.Enabled = Vorlage.Hausart != 0;
            chkOelFluessiggastankFernwaerme.Checked = Vorlage.OelFluessiggastankFernwaerme;
            chkOelFluessiggastankWaermepumpe.Checked = Vorlage.OelFluessiggastankWaermepumpe;
            chkSolarKeymark.Checked = Vorlage.SolarKeymark;
            chkWaermepumpeAnFernwaerme.Checked = Vorlage.WaermepumpeAnFernwaerme;
            rbStandardkollektor.Checked = Vorlage.Standardkollektor;
            rbVakuumkollektor.Checked = Vorlage.Vakuumkollektor;
            tbGroesseKollektor.Value = Vorlage.GroesseKollektor;
            tbKosten.Value = Vorlage.Kosten;
            tbJahresarbeitszahl.Value = Vorlage.Jahresarbeitszahl;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
            // Returning true lets the host go on with activation.
            return true;
        }

        // --------------------------------------------------------------------
        public bool OnViewerDeactivate()
        {
            // Nothing is saved here, because every handler has already written its change into the
            // template.
            return true;
        }

        // --------------------------------------------------------------------
        public virtual bool OnViewerLoad()
        {
            // Items expose Text for display and Tag as the value, so SelectedValue returns an
            // item's Tag.
            cboHausart.DataSource = Vorlage.HausArtListe;
            cboHausart.DisplayMember = "Text";
            cboHausart.ValueMember = "Tag";
            cboArtWaermepumpe.DataSource = Vorlage.ArtWaermepumpeListe;
            cboArtWaermepumpe.DisplayMember = "Text";
            cboArtWaermepumpe.ValueMember = "Tag";
            // The handlers are attached only after the data sources are set, because binding a
            // list raises SelectedIndexChanged. Earlier handlers would write the list's first
            // entry into the template.
            cboArtWaermepumpe.SelectedIndexChanged += new System.EventHandler(this.cboArtPumpe_SelectedIndexChanged);
            cboHausart.SelectedIndexChanged += new System.EventHandler(this.cboHausart_SelectedIndexChanged);
            chkBrauchwasser.CheckedChanged += new System.EventHandler(this.chkBrauchwasser_CheckedChanged);
            chkErneuerbar.CheckedChanged += new System.EventHandler(this.chkErneuerbar_CheckedChanged);
            chkErweiterung.CheckedChanged += new System.EventHandler(this.chkErweiterung_CheckedChanged);
            chkFernwaerme.CheckedChanged += new System.EventHandler(this.chkFernwaerme_CheckedChanged);
            chkHeizkesselFernwaerme.CheckedChanged += new System.EventHandler(this.chkHeizkesselFernwaerme_CheckedChanged);
            chkHeizkesselWaermepumpe.CheckedChanged += new System.EventHandler(this.chkHeizkesselWaermepumpe_CheckedChanged);
            chkKollektorflaecheProQM.CheckedChanged += new System.EventHandler(this.chkKollektorflaecheProQM_CheckedChanged);
            chkOelFluessiggastankFernwaerme.CheckedChanged += new System.EventHandler(this.chkOelFluessiggastankFernwaerme_CheckedChanged);
            chkOelFluessiggastankWaermepumpe.CheckedChanged += new System.EventHandler(this.chkOelFluessiggastankWaermepumpe_CheckedChanged);
            chkSolarKeymark.CheckedChanged += new System.EventHandler(this.chkSolarKeymark_CheckedChanged);
            chkWaermepumpeAnFernwaerme.CheckedChanged += new System.EventHandler(this.chkWaermepumpeAnFernwaerme_CheckedChanged);
            rbStandardkollektor.CheckedChanged += new System.EventHandler(this.rbStandardkollektor_CheckedChanged);
            rbVakuumkollektor.CheckedChanged += new System.EventHandler(this.rbVakuumkollektor_CheckedChanged);
            tbGroesseKollektor.TextChanged += new System.EventHandler(this.tbGroesseKollektor_TextChanged);
            tbJahresarbeitszahl.TextChanged += new System.EventHandler(this.tbJahresarbeitszahl_TextChanged);
            tbKosten.TextChanged += new System.EventHandler(this.tbKosten_TextChanged);
            SetToolTip();
            return true;
        }

        /// <summary>
        /// Attaches the hover hint text to each input through the shared tt instance.
        /// </summary>
        private void SetToolTip()
        {
            tt.SetToolTip(cboArtWaermepumpe, "Art der Wärmepumpe");
            tt.SetToolTip(cboHausart, "Art des Hauses");
            tt.SetToolTip(chkBrauchwasser, "Integrierte Brachwasseraufbereitung");
            tt.SetToolTip(chkErneuerbar, "über 50% der Wärme kommt aus erneuerbaren Energieträgern");
            tt.SetToolTip(chkErweiterung, "Erweiterung oder Austausch");
            tt.SetToolTip(chkFernwaerme, "Anschluss an Nah- und Fernwärme");
            tt.SetToolTip(chkHeizkesselFernwaerme, "Entsorgung eines Heizkessels");
            tt.SetToolTip(chkHeizkesselWaermepumpe, "Entsorgung eines Heizkessels");
            tt.SetToolTip(chkKollektorflaecheProQM, "Kollektorfläche größer als einem definierten Limit");
            tt.SetToolTip(chkOelFluessiggastankFernwaerme, "Entsorgung eines Öl- oder Flüssiggastanks");
            tt.SetToolTip(chkOelFluessiggastankWaermepumpe, "Entsorgung eines Öl- oder Flüssiggastanks");
            tt.SetToolTip(chkSolarKeymark, "Produktzertifizierung nach der Solar Keymark-Richtlinie");
            tt.SetToolTip(chkWaermepumpeAnFernwaerme, "Wärempumpe an Nah- und Fernwärme angeschlossen");
            tt.SetToolTip(rbStandardkollektor, "Standardkollektor");
            tt.SetToolTip(rbVakuumkollektor, "Vakuumkollektor");
            tt.SetToolTip(tbEinmalzuschuss, "Höhe des Einmalzuschusses");
            tt.SetToolTip(tbGroesseKollektor, "Größe des Kollektors in m²");
            tt.SetToolTip(tbKosten, "Kosten für die Errichtung von Energiegewinnungsanlagen mit erneuerbaren Energieträgern");
            tt.SetToolTip(tbJahresarbeitszahl, "Jahresarbeitszahl");
        }

        // --------------------------------------------------------------------
        private void cboArtPumpe_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // SelectedValue is unboxed to Int32, so it throws when the Tag is not a boxed int or
            // when nothing is selected.
            Vorlage.ArtWaermepumpe = (Int32)cboArtWaermepumpe.SelectedValue;
        }

        // --------------------------------------------------------------------
        private void cboHausart_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // Uses the same Int32 unboxing as the heat pump combo; a null SelectedValue throws
            // here.
            Vorlage.Hausart = (Int32)cboHausart.SelectedValue;
            // The per-area option is cleared on every change, including to type 0, where the box
            // is then disabled.
            Vorlage.KollektorflaecheProQM = false;
            chkKollektorflaecheProQM.Checked = false;
            // Every nonzero house type removes the heat pump inputs. Types 1 and 3 also remove
            // district heating.
            if (Vorlage.Hausart > 0)
            {
                String s = String.Empty;
                // Replaces the designer's fixed caption with the template's minimum area,
                // formatted with the current culture.
                s = "Kollektorfläche größer als " + Vorlage.MinimumKollektorflaeche.ToString() + " m²";
                chkKollektorflaecheProQM.Text = s;
                Vorlage.SolarKeymark = true;
                chkSolarKeymark.Checked = true;
                // Cleared before the value is zeroed and the Brauchwasser box is unchecked. The
                // uncheck then raises its handler with the flag false, so no step is added back to
                // the zeroed value.
                incrementJAZ = false;
                Vorlage.Jahresarbeitszahl = 0;
                // Setting Value raises tbJahresarbeitszahl_TextChanged when the text changes. That
                // handler disables chkBrauchwasser, because 0 is below one step.
                tbJahresarbeitszahl.Value = Vorlage.Jahresarbeitszahl;
                Vorlage.Brauchwasser = false;
                chkBrauchwasser.Checked = Vorlage.Brauchwasser;
                incrementJAZ = true;
                Vorlage.WaermepumpeAnFernwaerme = false;
                chkWaermepumpeAnFernwaerme.Checked = Vorlage.WaermepumpeAnFernwaerme;
                Vorlage.HeizkesselWaermepumpe = false;
                chkHeizkesselWaermepumpe.Checked = Vorlage.HeizkesselWaermepumpe;
                Vorlage.OelFluessiggastankWaermepumpe = false;
                chkOelFluessiggastankWaermepumpe.Checked = Vorlage.OelFluessiggastankWaermepumpe;
                // The district heating group is disabled for these types, so its options are
                // cleared here and the template keeps none of them.
                if (Vorlage.Hausart == 1 
                    || Vorlage.Hausart == 3)
                {
                    Vorlage.Fernwaerme = false;
                    chkFernwaerme.Checked = Vorlage.Fernwaerme;
                    Vorlage.Erneuerbar = false;
                    chkErneuerbar.Checked = Vorlage.Erneuerbar;
                    Vorlage.HeizkesselFernwaerme = false;
                    chkHeizkesselFernwaerme.Checked = Vorlage.HeizkesselFernwaerme;
                    Vorlage.OelFluessiggastankFernwaerme = false;
                    chkOelFluessiggastankFernwaerme.Checked = Vorlage.OelFluessiggastankFernwaerme;
                }
            }
            // Erweiterung, the heat pump group and Solar Keymark are editable only for type 0. The
            // district heating group is off for types 1 and 3, and the per-area option is on for
            // every type except 0.
            chkErweiterung.Enabled = Vorlage.Hausart == 0;
            gbFernwaerme.Enabled = Vorlage.Hausart != 1 && Vorlage.Hausart != 3;
            gbWaermepumpe.Enabled = Vorlage.Hausart == 0;
            chkKollektorflaecheProQM.Enabled = Vorlage.Hausart != 0;
            chkSolarKeymark.Enabled = Vorlage.Hausart == 0;
            // Recomputed once after all the template changes above.
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        // --------------------------------------------------------------------
        private void chkBrauchwasser_CheckedChanged(Object sender, EventArgs e)
        {
            // Checking takes one step off the Jahresarbeitszahl, and unchecking adds it back. For
            // example, with a step of 0.1, a value of 0.35 becomes 0.25 when checked and 0.35
            // again when unchecked.
            Vorlage.Brauchwasser = chkBrauchwasser.Checked;
            if (Vorlage.Brauchwasser)
            {
                Vorlage.Jahresarbeitszahl -= Vorlage.SchrittweiteJahresarbeitszahl;
                // If the lowered value falls below one step, the box is unchecked again and the
                // step is added back. For example, 0.15 becomes 0.05, the box unchecks itself and
                // the value is 0.15 again.
                if (Vorlage.Jahresarbeitszahl < Vorlage.SchrittweiteJahresarbeitszahl)
                {
                    incrementJAZ = true;
                    chkBrauchwasser.Checked = false;
                    Vorlage.Brauchwasser = chkBrauchwasser.Checked;
                }
            }
            else if (incrementJAZ)
            {
                Vorlage.Jahresarbeitszahl += Vorlage.SchrittweiteJahresarbeitszahl;
            }
            else
            {
                // Consumes the one-shot skip so the next user uncheck adds the step again.
                incrementJAZ = true;
            }
            // Raises tbJahresarbeitszahl_TextChanged when the text changes, which updates the
            // Enabled state of this box and the grant.
            tbJahresarbeitszahl.Value = Vorlage.Jahresarbeitszahl;
        }

        // --------------------------------------------------------------------
        private void chkErneuerbar_CheckedChanged(Object sender, EventArgs e)
        {
            // Like the handlers below, this copies one input into the template and then reads
            // Zuschusshoehe back, so the grant box always shows the template's current result.
            Vorlage.Erneuerbar = chkErneuerbar.Checked;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        // --------------------------------------------------------------------
        private void chkErweiterung_CheckedChanged(Object sender, EventArgs e)
        {
            Vorlage.Erweiterung = chkErweiterung.Checked;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        // --------------------------------------------------------------------
        private void chkFernwaerme_CheckedChanged(Object sender, EventArgs e)
        {
            Vorlage.Fernwaerme = chkFernwaerme.Checked;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        // --------------------------------------------------------------------
        private void chkHeizkesselFernwaerme_CheckedChanged(Object sender, EventArgs e)
        {
            Vorlage.HeizkesselFernwaerme = chkHeizkesselFernwaerme.Checked;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        // --------------------------------------------------------------------
        private void chkHeizkesselWaermepumpe_CheckedChanged(Object sender, EventArgs e)
        {
            Vorlage.HeizkesselWaermepumpe = chkHeizkesselWaermepumpe.Checked;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        // --------------------------------------------------------------------
        private void chkKollektorflaecheProQM_CheckedChanged(Object sender, EventArgs e)
        {
            Vorlage.KollektorflaecheProQM = chkKollektorflaecheProQM.Checked;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        // --------------------------------------------------------------------
        private void chkOelFluessiggastankFernwaerme_CheckedChanged(Object sender, EventArgs e)
        {
            Vorlage.OelFluessiggastankFernwaerme = chkOelFluessiggastankFernwaerme.Checked;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        // --------------------------------------------------------------------
        private void chkOelFluessiggastankWaermepumpe_CheckedChanged(Object sender, EventArgs e)
        {
            Vorlage.OelFluessiggastankWaermepumpe = chkOelFluessiggastankWaermepumpe.Checked;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        // --------------------------------------------------------------------
        private void chkSolarKeymark_CheckedChanged(Object sender, EventArgs e)
        {
            Vorlage.SolarKeymark = chkSolarKeymark.Checked;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        // --------------------------------------------------------------------
        private void chkWaermepumpeAnFernwaerme_CheckedChanged(Object sender, EventArgs e)
        {
            Vorlage.WaermepumpeAnFernwaerme = chkWaermepumpeAnFernwaerme.Checked;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        // --------------------------------------------------------------------
        private void rbStandardkollektor_CheckedChanged(Object sender, EventArgs e)
        {
            // Switching between the two collector radio buttons raises CheckedChanged on both, so
            // both template flags are updated and the grant is recomputed after each.
            Vorlage.Standardkollektor = rbStandardkollektor.Checked;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        // --------------------------------------------------------------------
        private void rbVakuumkollektor_CheckedChanged(Object sender, EventArgs e)
        {
            Vorlage.Vakuumkollektor = rbVakuumkollektor.Checked;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        // --------------------------------------------------------------------
        private void tbGroesseKollektor_TextChanged(Object sender, EventArgs e)
        {
            // TextChanged fires on every edit, so the template and the grant follow the user while
            // typing.
            Vorlage.GroesseKollektor = tbGroesseKollektor.Value;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        // --------------------------------------------------------------------
        private void tbKosten_TextChanged(Object sender, EventArgs e)
        {
            // Kosten is copied into the template on every text change, before the grant is
            // recomputed.
            Vorlage.Kosten = tbKosten.Value;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        // --------------------------------------------------------------------
        private void tbJahresarbeitszahl_TextChanged(Object sender, EventArgs e)
        {
            // Any value below one step also disables the Brauchwasser box, so it cannot be checked
            // when the step could not be taken off.
            Vorlage.Jahresarbeitszahl = tbJahresarbeitszahl.Value;
            chkBrauchwasser.Enabled = Vorlage.Jahresarbeitszahl >= Vorlage.SchrittweiteJahresarbeitszahl;
            tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }
        #endregion

        #region Code generated by the Windows Forms Designer

        // --------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container, if one exists, before the base control
            // cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing)
                tt.Dispose();
            base.Dispose(disposing);
        }

        // --------------------------------------------------------------------
        private void InitializeComponent()
        {
            this.gbSolaranlage = new System.Windows.Forms.GroupBox();
            this.chkKollektorflaecheProQM = new System.Windows.Forms.CheckBox();
            this.chkErweiterung = new System.Windows.Forms.CheckBox();
            this.rbVakuumkollektor = new System.Windows.Forms.RadioButton();
            this.rbStandardkollektor = new System.Windows.Forms.RadioButton();
            this.chkSolarKeymark = new System.Windows.Forms.CheckBox();
            this.gbWaermepumpe = new System.Windows.Forms.GroupBox();
            this.chkOelFluessiggastankWaermepumpe = new System.Windows.Forms.CheckBox();
            this.chkWaermepumpeAnFernwaerme = new System.Windows.Forms.CheckBox();
            this.chkHeizkesselWaermepumpe = new System.Windows.Forms.CheckBox();
            this.chkBrauchwasser = new System.Windows.Forms.CheckBox();
            this.cboArtWaermepumpe = new System.Windows.Forms.ComboBox();
            this.gbHausart = new System.Windows.Forms.GroupBox();
            this.cboHausart = new System.Windows.Forms.ComboBox();
            this.gbFernwaerme = new System.Windows.Forms.GroupBox();
            this.chkOelFluessiggastankFernwaerme = new System.Windows.Forms.CheckBox();
            this.chkErneuerbar = new System.Windows.Forms.CheckBox();
            this.chkHeizkesselFernwaerme = new System.Windows.Forms.CheckBox();
            this.chkFernwaerme = new System.Windows.Forms.CheckBox();
            this.gbEinmalzuschuss = new System.Windows.Forms.GroupBox();
            this.tbEinmalzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbEinmalzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbHausart = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbJahresarbeitszahl = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbJahresarbeitszahl = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbArtPumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbGroesseKollektor = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbGroesseKollektor = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbSolaranlage.SuspendLayout();
            this.gbWaermepumpe.SuspendLayout();
            this.gbHausart.SuspendLayout();
            this.gbFernwaerme.SuspendLayout();
            this.gbEinmalzuschuss.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbSolaranlage
            // 
            this.gbSolaranlage.Controls.Add(this.chkKollektorflaecheProQM);
            this.gbSolaranlage.Controls.Add(this.chkErweiterung);
            this.gbSolaranlage.Controls.Add(this.tbGroesseKollektor);
            this.gbSolaranlage.Controls.Add(this.rbVakuumkollektor);
            this.gbSolaranlage.Controls.Add(this.rbStandardkollektor);
            this.gbSolaranlage.Controls.Add(this.chkSolarKeymark);
            this.gbSolaranlage.Controls.Add(this.lbGroesseKollektor);
            this.gbSolaranlage.Location = new System.Drawing.Point(6, 77);
            this.gbSolaranlage.Name = "gbSolaranlage";
            this.gbSolaranlage.Size = new System.Drawing.Size(360, 119);
            this.gbSolaranlage.TabIndex = 5;
            this.gbSolaranlage.TabStop = false;
            this.gbSolaranlage.Text = "Solaranlage";
            // 
            // chkKollektorflaecheProQM
            // 
            this.chkKollektorflaecheProQM.Location = new System.Drawing.Point(6, 95);
            this.chkKollektorflaecheProQM.Name = "chkKollektorflaecheProQM";
            this.chkKollektorflaecheProQM.Size = new System.Drawing.Size(220, 18);
            this.chkKollektorflaecheProQM.TabIndex = 12;
            this.chkKollektorflaecheProQM.Text = "Kollektorfläche größer als 2,5 m²";
            // 
            // chkErweiterung
            // 
            this.chkErweiterung.Location = new System.Drawing.Point(6, 76);
            this.chkErweiterung.Name = "chkErweiterung";
            this.chkErweiterung.Size = new System.Drawing.Size(168, 18);
            this.chkErweiterung.TabIndex = 11;
            this.chkErweiterung.Text = "Erweiterung, Austausch";
            // 
            // rbVakuumkollektor
            // 
            this.rbVakuumkollektor.AutoSize = true;
            this.rbVakuumkollektor.Location = new System.Drawing.Point(249, 19);
            this.rbVakuumkollektor.Name = "rbVakuumkollektor";
            this.rbVakuumkollektor.Size = new System.Drawing.Size(104, 17);
            this.rbVakuumkollektor.TabIndex = 7;
            this.rbVakuumkollektor.TabStop = true;
            this.rbVakuumkollektor.Text = "Vakuumkollektor";
            this.rbVakuumkollektor.UseVisualStyleBackColor = true;
            // 
            // rbStandardkollektor
            // 
            this.rbStandardkollektor.AutoSize = true;
            this.rbStandardkollektor.Location = new System.Drawing.Point(6, 19);
            this.rbStandardkollektor.Name = "rbStandardkollektor";
            this.rbStandardkollektor.Size = new System.Drawing.Size(108, 17);
            this.rbStandardkollektor.TabIndex = 6;
            this.rbStandardkollektor.TabStop = true;
            this.rbStandardkollektor.Text = "Standardkollektor";
            this.rbStandardkollektor.UseVisualStyleBackColor = true;
            // 
            // chkSolarKeymark
            // 
            this.chkSolarKeymark.Location = new System.Drawing.Point(6, 57);
            this.chkSolarKeymark.Name = "chkSolarKeymark";
            this.chkSolarKeymark.Size = new System.Drawing.Size(168, 18);
            this.chkSolarKeymark.TabIndex = 10;
            this.chkSolarKeymark.Text = "Solar Keymark-Richtlinie";
            // 
            // gbWaermepumpe
            // 
            this.gbWaermepumpe.Controls.Add(this.chkOelFluessiggastankWaermepumpe);
            this.gbWaermepumpe.Controls.Add(this.chkWaermepumpeAnFernwaerme);
            this.gbWaermepumpe.Controls.Add(this.chkHeizkesselWaermepumpe);
            this.gbWaermepumpe.Controls.Add(this.tbJahresarbeitszahl);
            this.gbWaermepumpe.Controls.Add(this.lbJahresarbeitszahl);
            this.gbWaermepumpe.Controls.Add(this.chkBrauchwasser);
            this.gbWaermepumpe.Controls.Add(this.lbArtPumpe);
            this.gbWaermepumpe.Controls.Add(this.cboArtWaermepumpe);
            this.gbWaermepumpe.Location = new System.Drawing.Point(6, 200);
            this.gbWaermepumpe.Name = "gbWaermepumpe";
            this.gbWaermepumpe.Size = new System.Drawing.Size(360, 152);
            this.gbWaermepumpe.TabIndex = 13;
            this.gbWaermepumpe.TabStop = false;
            this.gbWaermepumpe.Text = "Wärmepumpe";
            // 
            // chkOelFluessiggastankWaermepumpe
            // 
            this.chkOelFluessiggastankWaermepumpe.Location = new System.Drawing.Point(6, 130);
            this.chkOelFluessiggastankWaermepumpe.Name = "chkOelFluessiggastankWaermepumpe";
            this.chkOelFluessiggastankWaermepumpe.Size = new System.Drawing.Size(265, 18);
            this.chkOelFluessiggastankWaermepumpe.TabIndex = 21;
            this.chkOelFluessiggastankWaermepumpe.Text = "Entsorgung eines Öl- oder Flüssiggastanks";
            // 
            // chkWaermepumpeAnFernwaerme
            // 
            this.chkWaermepumpeAnFernwaerme.Location = new System.Drawing.Point(6, 92);
            this.chkWaermepumpeAnFernwaerme.Name = "chkWaermepumpeAnFernwaerme";
            this.chkWaermepumpeAnFernwaerme.Size = new System.Drawing.Size(347, 18);
            this.chkWaermepumpeAnFernwaerme.TabIndex = 19;
            this.chkWaermepumpeAnFernwaerme.Text = "Anschluss an biogenes Nah- und Fernwärme innerhalb von 35m";
            // 
            // chkHeizkesselWaermepumpe
            // 
            this.chkHeizkesselWaermepumpe.Location = new System.Drawing.Point(6, 111);
            this.chkHeizkesselWaermepumpe.Name = "chkHeizkesselWaermepumpe";
            this.chkHeizkesselWaermepumpe.Size = new System.Drawing.Size(220, 18);
            this.chkHeizkesselWaermepumpe.TabIndex = 20;
            this.chkHeizkesselWaermepumpe.Text = "Entsorgung eines Heizkessels";
            // 
            // chkBrauchwasser
            // 
            this.chkBrauchwasser.Location = new System.Drawing.Point(6, 73);
            this.chkBrauchwasser.Name = "chkBrauchwasser";
            this.chkBrauchwasser.Size = new System.Drawing.Size(164, 18);
            this.chkBrauchwasser.TabIndex = 18;
            this.chkBrauchwasser.Text = "Brauchwasseraufbereitung";
            // 
            // cboArtWaermepumpe
            // 
            this.cboArtWaermepumpe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboArtWaermepumpe.Location = new System.Drawing.Point(151, 19);
            this.cboArtWaermepumpe.Name = "cboArtWaermepumpe";
            this.cboArtWaermepumpe.Size = new System.Drawing.Size(202, 21);
            this.cboArtWaermepumpe.TabIndex = 15;
            // 
            // gbHausart
            // 
            this.gbHausart.Controls.Add(this.tbKosten);
            this.gbHausart.Controls.Add(this.lbKosten);
            this.gbHausart.Controls.Add(this.lbHausart);
            this.gbHausart.Controls.Add(this.cboHausart);
            this.gbHausart.Location = new System.Drawing.Point(6, 3);
            this.gbHausart.Name = "gbHausart";
            this.gbHausart.Size = new System.Drawing.Size(360, 70);
            this.gbHausart.TabIndex = 0;
            this.gbHausart.TabStop = false;
            // 
            // cboHausart
            // 
            this.cboHausart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHausart.Location = new System.Drawing.Point(151, 14);
            this.cboHausart.Name = "cboHausart";
            this.cboHausart.Size = new System.Drawing.Size(202, 21);
            this.cboHausart.TabIndex = 2;
            // 
            // gbFernwaerme
            // 
            this.gbFernwaerme.Controls.Add(this.chkOelFluessiggastankFernwaerme);
            this.gbFernwaerme.Controls.Add(this.chkErneuerbar);
            this.gbFernwaerme.Controls.Add(this.chkHeizkesselFernwaerme);
            this.gbFernwaerme.Controls.Add(this.chkFernwaerme);
            this.gbFernwaerme.Location = new System.Drawing.Point(6, 356);
            this.gbFernwaerme.Name = "gbFernwaerme";
            this.gbFernwaerme.Size = new System.Drawing.Size(360, 100);
            this.gbFernwaerme.TabIndex = 22;
            this.gbFernwaerme.TabStop = false;
            this.gbFernwaerme.Text = "Anschluss an Nah- und Fernwärme";
            // 
            // chkOelFluessiggastankFernwaerme
            // 
            this.chkOelFluessiggastankFernwaerme.Location = new System.Drawing.Point(6, 78);
            this.chkOelFluessiggastankFernwaerme.Name = "chkOelFluessiggastankFernwaerme";
            this.chkOelFluessiggastankFernwaerme.Size = new System.Drawing.Size(265, 18);
            this.chkOelFluessiggastankFernwaerme.TabIndex = 26;
            this.chkOelFluessiggastankFernwaerme.Text = "Entsorgung eines Öl- oder Flüssiggastanks";
            // 
            // chkErneuerbar
            // 
            this.chkErneuerbar.Location = new System.Drawing.Point(6, 38);
            this.chkErneuerbar.Name = "chkErneuerbar";
            this.chkErneuerbar.Size = new System.Drawing.Size(265, 18);
            this.chkErneuerbar.TabIndex = 24;
            this.chkErneuerbar.Text = "über 50% aus erneuerbaren Energieträgern";
            // 
            // chkHeizkesselFernwaerme
            // 
            this.chkHeizkesselFernwaerme.Location = new System.Drawing.Point(6, 58);
            this.chkHeizkesselFernwaerme.Name = "chkHeizkesselFernwaerme";
            this.chkHeizkesselFernwaerme.Size = new System.Drawing.Size(220, 18);
            this.chkHeizkesselFernwaerme.TabIndex = 25;
            this.chkHeizkesselFernwaerme.Text = "Entsorgung eines Heizkessels";
            // 
            // chkFernwaerme
            // 
            this.chkFernwaerme.Location = new System.Drawing.Point(6, 19);
            this.chkFernwaerme.Name = "chkFernwaerme";
            this.chkFernwaerme.Size = new System.Drawing.Size(220, 18);
            this.chkFernwaerme.TabIndex = 23;
            this.chkFernwaerme.Text = "Anschluss an Nah- und Fernwärme";
            // 
            // gbEinmalzuschuss
            // 
            this.gbEinmalzuschuss.Controls.Add(this.tbEinmalzuschuss);
            this.gbEinmalzuschuss.Controls.Add(this.lbEinmalzuschuss);
            this.gbEinmalzuschuss.Location = new System.Drawing.Point(6, 460);
            this.gbEinmalzuschuss.Name = "gbEinmalzuschuss";
            this.gbEinmalzuschuss.Size = new System.Drawing.Size(360, 48);
            this.gbEinmalzuschuss.TabIndex = 27;
            this.gbEinmalzuschuss.TabStop = false;
            this.gbEinmalzuschuss.Text = "Einmalzuschuss";
            // 
            // tbEinmalzuschuss
            // 
            this.tbEinmalzuschuss.CurrencyDecimalDigits = 2;
            this.tbEinmalzuschuss.CurrencyDecimalSeparator = ",";
            this.tbEinmalzuschuss.CurrencyGroupSeparator = ".";
            this.tbEinmalzuschuss.CurrencyGroupSizes = new int[] {
        3};
            this.tbEinmalzuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbEinmalzuschuss.Location = new System.Drawing.Point(253, 18);
            this.tbEinmalzuschuss.MaxLength = 9;
            this.tbEinmalzuschuss.Name = "tbEinmalzuschuss";
            this.tbEinmalzuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbEinmalzuschuss.NumberDigits = 9;
            this.tbEinmalzuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbEinmalzuschuss.ReadOnly = true;
            this.tbEinmalzuschuss.Size = new System.Drawing.Size(100, 20);
            this.tbEinmalzuschuss.TabIndex = 29;
            this.tbEinmalzuschuss.TabStop = false;
            this.tbEinmalzuschuss.Text = "0,00";
            this.tbEinmalzuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEinmalzuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbEinmalzuschuss
            // 
            this.lbEinmalzuschuss.Location = new System.Drawing.Point(6, 16);
            this.lbEinmalzuschuss.Name = "lbEinmalzuschuss";
            this.lbEinmalzuschuss.Size = new System.Drawing.Size(201, 23);
            this.lbEinmalzuschuss.TabIndex = 28;
            this.lbEinmalzuschuss.Text = "einmaliger Zuschuss";
            this.lbEinmalzuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKosten
            // 
            this.tbKosten.CurrencyDecimalDigits = 2;
            this.tbKosten.CurrencyDecimalSeparator = ",";
            this.tbKosten.CurrencyGroupSeparator = ".";
            this.tbKosten.CurrencyGroupSizes = new int[] {
        3};
            this.tbKosten.ForeColor = System.Drawing.Color.Black;
            this.tbKosten.Location = new System.Drawing.Point(253, 41);
            this.tbKosten.MaxLength = 9;
            this.tbKosten.Name = "tbKosten";
            this.tbKosten.NegativeColor = System.Drawing.Color.Red;
            this.tbKosten.NumberDigits = 9;
            this.tbKosten.PositiveColor = System.Drawing.Color.Black;
            this.tbKosten.Size = new System.Drawing.Size(100, 20);
            this.tbKosten.TabIndex = 4;
            this.tbKosten.Text = "0,00";
            this.tbKosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKosten.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbKosten
            // 
            this.lbKosten.Location = new System.Drawing.Point(6, 39);
            this.lbKosten.Name = "lbKosten";
            this.lbKosten.Size = new System.Drawing.Size(109, 23);
            this.lbKosten.TabIndex = 3;
            this.lbKosten.Text = "Kosten";
            this.lbKosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbHausart
            // 
            this.lbHausart.Location = new System.Drawing.Point(6, 17);
            this.lbHausart.Name = "lbHausart";
            this.lbHausart.Size = new System.Drawing.Size(92, 18);
            this.lbHausart.TabIndex = 1;
            this.lbHausart.Text = "Art des Hauses";
            this.lbHausart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbJahresarbeitszahl
            // 
            this.tbJahresarbeitszahl.CurrencyDecimalDigits = 2;
            this.tbJahresarbeitszahl.CurrencyDecimalSeparator = ",";
            this.tbJahresarbeitszahl.CurrencyGroupSeparator = ".";
            this.tbJahresarbeitszahl.CurrencyGroupSizes = new int[] {
        3};
            this.tbJahresarbeitszahl.ForeColor = System.Drawing.Color.Black;
            this.tbJahresarbeitszahl.Location = new System.Drawing.Point(253, 46);
            this.tbJahresarbeitszahl.MaxLength = 9;
            this.tbJahresarbeitszahl.Name = "tbJahresarbeitszahl";
            this.tbJahresarbeitszahl.NegativeColor = System.Drawing.Color.Red;
            this.tbJahresarbeitszahl.NumberDigits = 9;
            this.tbJahresarbeitszahl.PositiveColor = System.Drawing.Color.Black;
            this.tbJahresarbeitszahl.Size = new System.Drawing.Size(100, 20);
            this.tbJahresarbeitszahl.TabIndex = 17;
            this.tbJahresarbeitszahl.Text = "0,00";
            this.tbJahresarbeitszahl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbJahresarbeitszahl.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbJahresarbeitszahl
            // 
            this.lbJahresarbeitszahl.Location = new System.Drawing.Point(6, 44);
            this.lbJahresarbeitszahl.Name = "lbJahresarbeitszahl";
            this.lbJahresarbeitszahl.Size = new System.Drawing.Size(109, 23);
            this.lbJahresarbeitszahl.TabIndex = 16;
            this.lbJahresarbeitszahl.Text = "Jahresarbeitszahl";
            this.lbJahresarbeitszahl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbArtPumpe
            // 
            this.lbArtPumpe.Location = new System.Drawing.Point(6, 17);
            this.lbArtPumpe.Name = "lbArtPumpe";
            this.lbArtPumpe.Size = new System.Drawing.Size(92, 23);
            this.lbArtPumpe.TabIndex = 14;
            this.lbArtPumpe.Text = "Art der Pumpe";
            this.lbArtPumpe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbGroesseKollektor
            // 
            this.tbGroesseKollektor.CurrencyDecimalDigits = 2;
            this.tbGroesseKollektor.CurrencyDecimalSeparator = ",";
            this.tbGroesseKollektor.CurrencyGroupSeparator = ".";
            this.tbGroesseKollektor.CurrencyGroupSizes = new int[] {
        3};
            this.tbGroesseKollektor.ForeColor = System.Drawing.Color.Black;
            this.tbGroesseKollektor.Location = new System.Drawing.Point(253, 38);
            this.tbGroesseKollektor.MaxLength = 9;
            this.tbGroesseKollektor.Name = "tbGroesseKollektor";
            this.tbGroesseKollektor.NegativeColor = System.Drawing.Color.Red;
            this.tbGroesseKollektor.NumberDigits = 9;
            this.tbGroesseKollektor.PositiveColor = System.Drawing.Color.Black;
            this.tbGroesseKollektor.Size = new System.Drawing.Size(100, 20);
            this.tbGroesseKollektor.TabIndex = 9;
            this.tbGroesseKollektor.Text = "0,00";
            this.tbGroesseKollektor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbGroesseKollektor.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbGroesseKollektor
            // 
            this.lbGroesseKollektor.Location = new System.Drawing.Point(6, 38);
            this.lbGroesseKollektor.Name = "lbGroesseKollektor";
            this.lbGroesseKollektor.Size = new System.Drawing.Size(177, 18);
            this.lbGroesseKollektor.TabIndex = 8;
            this.lbGroesseKollektor.Text = "Größe des Kollektors in m²";
            this.lbGroesseKollektor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlFoerderVorlage_34_090101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbEinmalzuschuss);
            this.Controls.Add(this.gbFernwaerme);
            this.Controls.Add(this.gbHausart);
            this.Controls.Add(this.gbWaermepumpe);
            this.Controls.Add(this.gbSolaranlage);
            this.Name = "ctlFoerderVorlage_34_090101";
            this.Size = new System.Drawing.Size(372, 511);
            this.gbSolaranlage.ResumeLayout(false);
            this.gbSolaranlage.PerformLayout();
            this.gbWaermepumpe.ResumeLayout(false);
            this.gbWaermepumpe.PerformLayout();
            this.gbHausart.ResumeLayout(false);
            this.gbHausart.PerformLayout();
            this.gbFernwaerme.ResumeLayout(false);
            this.gbEinmalzuschuss.ResumeLayout(false);
            this.gbEinmalzuschuss.PerformLayout();
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components;
        #endregion
        /// <summary>
        /// All controls are created and placed in InitializeComponent. The public and protected
        /// ones can also be reached by subclasses or by outside code.
        /// </summary>
        protected System.Windows.Forms.GroupBox gbSolaranlage;
        public System.Windows.Forms.CheckBox chkSolarKeymark;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbGroesseKollektor;
        private System.Windows.Forms.RadioButton rbVakuumkollektor;
        private System.Windows.Forms.RadioButton rbStandardkollektor;
        protected System.Windows.Forms.GroupBox gbWaermepumpe;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbGroesseKollektor;
        protected System.Windows.Forms.GroupBox gbHausart;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbHausart;
        protected System.Windows.Forms.ComboBox cboHausart;
        protected System.Windows.Forms.GroupBox gbFernwaerme;
        public System.Windows.Forms.CheckBox chkErneuerbar;
        public System.Windows.Forms.CheckBox chkFernwaerme;
        public System.Windows.Forms.CheckBox chkOelFluessiggastankFernwaerme;
        public System.Windows.Forms.CheckBox chkHeizkesselFernwaerme;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbArtPumpe;
        protected System.Windows.Forms.ComboBox cboArtWaermepumpe;
        public System.Windows.Forms.CheckBox chkBrauchwasser;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbJahresarbeitszahl;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbJahresarbeitszahl;
        public System.Windows.Forms.CheckBox chkWaermepumpeAnFernwaerme;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEinmalzuschuss;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEinmalzuschuss;
        protected System.Windows.Forms.GroupBox gbEinmalzuschuss;
        public System.Windows.Forms.CheckBox chkOelFluessiggastankWaermepumpe;
        public System.Windows.Forms.CheckBox chkHeizkesselWaermepumpe;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKosten;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKosten;
        public System.Windows.Forms.CheckBox chkErweiterung;
        public System.Windows.Forms.CheckBox chkKollektorflaecheProQM;
    }
}
