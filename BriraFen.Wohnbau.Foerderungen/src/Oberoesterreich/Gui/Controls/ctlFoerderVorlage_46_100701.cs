/*
 * Edits a FoerderVorlage_46 grant template through a Windows Forms panel and shows the one-time
 * grant that the template computes. The host assigns the template to FoerderVorlage. It then calls
 * OnViewerLoad once, which binds both combo boxes and attaches every change handler, and
 * OnViewerActivate, which copies the template's values into the controls. From then on each
 * handler writes its control's value straight into the template and reads Zuschusshoehe back into
 * the read-only grant box, so the template always holds what is shown. The house-type handler also
 * resets and disables options that do not apply, and the Brauchwasser handler uses the
 * incrementJAZ flag to move Jahresarbeitszahl down or up by one step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
    /// <summary>
    /// Eingabe in ax_ Tabelle.
    /// </summary>
    public class ctlFoerderVorlage_46_100701 : UserControl, IViewerVorlage
    {
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public ctlFoerderVorlage_46_100701()
        {
            // Only builds and lays out the controls. No data is bound and no change handler is
            // attached until OnViewerLoad runs, so until then the panel shows the designer
            // defaults.
            InitializeComponent();
        }

        #region IViewerVorlage members

        /// <summary>
        /// FoerderVorlage
        /// </summary>
        private object foerderVorlage;

        /// <summary>
        /// Getter/Setter Methode für Eigenschaft FoerderVorlage.
        /// </summary>
        /// <returns>Eigenschaftswert</returns>
        public object FoerderVorlage
        {
            // Returns whatever the host stored; the control itself never replaces it.
            get { return this.foerderVorlage; }
            // Any object is accepted here, but every method below works through Vorlage, so the
            // value must be a FoerderVorlage_46 before OnViewerLoad or OnViewerActivate is called.
            set { this.foerderVorlage = value; }
        }

        /// <summary>
        /// Getter/Setter Methode für Eigenschaft Vorlage.
        /// </summary>
        /// <returns>Eigenschaftswert</returns>
        private FoerderVorlage_46 Vorlage
        {
            // The as cast yields null instead of throwing when FoerderVorlage holds another type
            // or nothing, and any member access on that null then throws NullReferenceException.
            // The cast runs on every access, so a template the host swaps in is used at once.
            get { return this.FoerderVorlage as FoerderVorlage_46; }
        }

        #endregion IViewerVorlage members

        #region IViewer members

        /// <summary>
        /// Ermittelt die Referenz für einen übergeordneten Viewer.
        /// </summary>
        public IViewer Context
        {
            // Always null: this viewer reports no parent viewer.
            get { return null; }
        }

        /// <summary>
        /// Aufruf, wenn der Viewer angezeigt wird.
        /// </summary>
        /// <returns>True bei Erfolg</returns>
        public bool OnViewerActivate()
        {
            // Copies every template value into its control. OnViewerLoad has already attached the
            // handlers, so each assignment that actually changes a control, except the house type
            // and Brauchwasser below, raises its change event. That handler writes the value back
            // into the template and recomputes the grant before the next assignment runs.
            this.cboArtWaermepumpe.SelectedValue = this.Vorlage.ArtWaermepumpe;
            // cboHausart_SelectedIndexChanged is detached here, because for a house type above 0
            // it would reset stored values in the template before the assignments below copy
            // them. The label and enabled states it sets are applied directly instead.
            this.cboHausart.SelectedIndexChanged -= new EventHandler(this.cboHausart_SelectedIndexChanged);
            this.cboHausart.SelectedValue = this.Vorlage.Hausart;
            this.cboHausart.SelectedIndexChanged += new EventHandler(this.cboHausart_SelectedIndexChanged);
            if (Vorlage.Hausart > 0)
            {
                this.chkKollektorflaecheProQM.Text = "Kollektorfläche größer als " + Vorlage.MinimumKollektorflaeche.ToString() + " m²";
            }
            this.gbFernwaerme.Enabled = (Vorlage.Hausart != 1 && Vorlage.Hausart != 3);
            this.gbWaermepumpe.Enabled = (Vorlage.Hausart == 0);
            this.chkSolarKeymark.Enabled = (Vorlage.Hausart == 0);
            // chkBrauchwasser_CheckedChanged is detached here, because the stored
            // Jahresarbeitszahl already reflects the stored Brauchwasser flag.
            this.chkBrauchwasser.CheckedChanged -= new EventHandler(this.chkBrauchwasser_CheckedChanged);
            this.chkBrauchwasser.Checked = Vorlage.Brauchwasser;
            this.chkBrauchwasser.CheckedChanged += new EventHandler(this.chkBrauchwasser_CheckedChanged);
            // Brauchwasser can only be ticked while at least one full step can be subtracted. With
            // a step of 0.5, a value of 0.4 disables the box and 0.5 enables it.
            this.chkBrauchwasser.Enabled = Vorlage.Jahresarbeitszahl >= Vorlage.SchrittweiteJahresarbeitszahl;
            this.chkErneuerbar.Checked = Vorlage.Erneuerbar;
            this.chkErneuerungWaermepumpe.Checked = Vorlage.ErneuerungWaermepumpe;
            this.chkErweiterung.Checked = Vorlage.Erweiterung;
            // Erweiterung applies only to house type 0, the same rule
            // cboHausart_SelectedIndexChanged enforces.
            this.chkErweiterung.Enabled = Vorlage.Hausart == 0;
            this.chkFernwaerme.Checked = Vorlage.Fernwaerme;
            this.chkFossilleAltanlageFernwaerme.Checked = Vorlage.FossileAltanlageFernwaerme;
            this.chkFossilleAltanlageWaermepumpe.Checked = Vorlage.FossileAltanlageWaermepumpe;
            this.chkHeizkesselFernwaerme.Checked = Vorlage.HeizkesselFernwaerme;
            this.chkHeizkesselWaermepumpe.Checked = Vorlage.HeizkesselWaermepumpe;
            this.chkKollektorflaecheProQM.Checked = Vorlage.KollektorflaecheProQM;
            // This is the opposite of Erweiterung: the collector-area option is offered for every
            // house type except 0.
            this.chkKollektorflaecheProQM.Enabled = Vorlage.Hausart != 0;
            this.chkOelFluessiggastankFernwaerme.Checked = Vorlage.OelFluessiggastankFernwaerme;
            this.chkOelFluessiggastankWaermepumpe.Checked = Vorlage.OelFluessiggastankWaermepumpe;
            this.chkSolarKeymark.Checked = Vorlage.SolarKeymark;
            this.chkWaermepumpeAnFernwaerme.Checked = Vorlage.WaermepumpeAnFernwaerme;
            // Both radio flags are copied one after the other, and checking one button unchecks
            // the other in gbSolaranlage, which raises that button's handler too.
            this.rbStandardkollektor.Checked = Vorlage.Standardkollektor;
            this.rbVakuumkollektor.Checked = Vorlage.Vakuumkollektor;
            this.tbGroesseKollektor.Value = Vorlage.GroesseKollektor;
            this.tbKosten.Value = Vorlage.Kosten;
            this.tbJahresarbeitszahl.Value = Vorlage.Jahresarbeitszahl;
            // Set last so the grant box shows Zuschusshoehe after all the inputs above have been
            // written into the template.
            this.tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
            return true;
        }

        /// <summary>
        /// Aufruf, wenn der Viewer abgeschaltet wird.
        /// </summary>
        /// <returns>True bei Erfolg</returns>
        public bool OnViewerDeactivate()
        {
            // Always succeeds and saves nothing, because every handler has already written its
            // value into the template when its control changed.
            return true;
        }

        /// <summary>
        /// Aufruf, wenn der Viewer geladen wird.
        /// </summary>
        /// <returns>True bei Erfolg</returns>
        public virtual bool OnViewerLoad()
        {
            // The combo boxes are bound before any handler is attached, so selection changes
            // caused by the binding itself do not reach the template or the grant.
            this.cboHausart.DataSource = this.Vorlage.HausArtListe;
            this.cboHausart.DisplayMember = "Text";
            // The list items expose Text for display and Tag as the value. The handlers unbox
            // SelectedValue with (int), so every Tag must be a boxed int or the cast throws.
            this.cboHausart.ValueMember = "Tag";

            this.cboArtWaermepumpe.DataSource = this.Vorlage.ArtWaermepumpeListe;
            this.cboArtWaermepumpe.DisplayMember = "Text";
            this.cboArtWaermepumpe.ValueMember = "Tag";
            // Handlers are attached here, not in the constructor, so they can rely on
            // FoerderVorlage having been set. Nothing detaches them, so OnViewerLoad must run only
            // once per instance. A second call would attach each handler again, and every change
            // would be handled twice.
            this.cboArtWaermepumpe.SelectedIndexChanged += new EventHandler(this.cboArtPumpe_SelectedIndexChanged);
            this.cboHausart.SelectedIndexChanged += new EventHandler(this.cboHausart_SelectedIndexChanged);
            this.chkBrauchwasser.CheckedChanged += new EventHandler(this.chkBrauchwasser_CheckedChanged);
            this.chkErneuerbar.CheckedChanged += new EventHandler(this.chkErneuerbar_CheckedChanged);
            this.chkErneuerungWaermepumpe.CheckedChanged += new EventHandler(this.chkErneuerungWaermepumpe_CheckedChanged);
            this.chkErweiterung.CheckedChanged += new EventHandler(this.chkErweiterung_CheckedChanged);
            this.chkFernwaerme.CheckedChanged += new EventHandler(this.chkFernwaerme_CheckedChanged);
            this.chkFossilleAltanlageFernwaerme.CheckedChanged += new EventHandler(this.chkFossilleAltanlageFernwaerme_CheckedChanged);
            this.chkFossilleAltanlageWaermepumpe.CheckedChanged += new EventHandler(this.chkFossilleAltanlageWaermepumpe_CheckedChanged);
            this.chkHeizkesselFernwaerme.CheckedChanged += new EventHandler(this.chkHeizkesselFernwaerme_CheckedChanged);
            this.chkHeizkesselWaermepumpe.CheckedChanged += new EventHandler(this.chkHeizkesselWaermepumpe_CheckedChanged);
            this.chkKollektorflaecheProQM.CheckedChanged += new EventHandler(this.chkKollektorflaecheProQM_CheckedChanged);
            this.chkOelFluessiggastankFernwaerme.CheckedChanged += new EventHandler(this.chkOelFluessiggastankFernwaerme_CheckedChanged);
            this.chkOelFluessiggastankWaermepumpe.CheckedChanged += new EventHandler(this.chkOelFluessiggastankWaermepumpe_CheckedChanged);
            this.chkSolarKeymark.CheckedChanged += new EventHandler(this.chkSolarKeymark_CheckedChanged);
            this.chkWaermepumpeAnFernwaerme.CheckedChanged += new EventHandler(this.chkWaermepumpeAnFernwaerme_CheckedChanged);
            this.rbStandardkollektor.CheckedChanged += new EventHandler(this.rbStandardkollektor_CheckedChanged);
            this.rbVakuumkollektor.CheckedChanged += new EventHandler(this.rbVakuumkollektor_CheckedChanged);

            // TextChanged is used instead of a leave or validation event, so the template follows
            // the text while it is being typed.
            this.tbGroesseKollektor.TextChanged += new EventHandler(this.tbGroesseKollektor_TextChanged);
            this.tbJahresarbeitszahl.TextChanged += new EventHandler(this.tbJahresarbeitszahl_TextChanged);
            this.tbKosten.TextChanged += new EventHandler(this.tbKosten_TextChanged);

            // Tooltips are assigned once, after binding and wiring.
            SetToolTip();
            return true;
        }

        /// <summary>
        /// Tooltip-Unterstützung rücksetzen.
        /// </summary>
        private void SetToolTip()
        {
            // All tooltips go through the single ToolTip instance tt created with the control.
            // Each call replaces any text tt already holds for that control.
            this.tt.SetToolTip(this.cboArtWaermepumpe, "Art der Wärmepumpe");
            this.tt.SetToolTip(this.cboHausart, "Art des Hauses");
            this.tt.SetToolTip(this.chkBrauchwasser, "Integrierte Brachwasseraufbereitung");
            this.tt.SetToolTip(this.chkErneuerbar, "über 50% der Wärme kommt aus erneuerbaren Energieträgern");
            this.tt.SetToolTip(this.chkErneuerungWaermepumpe, "Erneuerung einer alten Wärmepumpe");
            this.tt.SetToolTip(this.chkErweiterung, "Erweiterung oder Austausch");
            this.tt.SetToolTip(this.chkFernwaerme, "Anschluss an Nah- und Fernwärme");
            this.tt.SetToolTip(this.chkFossilleAltanlageFernwaerme, "Umstellung einer fossilen Anlage an ein Fern- bzw. Nahwärmenetz");
            this.tt.SetToolTip(this.chkFossilleAltanlageWaermepumpe, "Umstellung einer fossilen Anlage auf eine Wärmepumpe");
            // The district-heating and heat-pump groups each have their own boiler and tank
            // checkboxes with identical tooltips. The group box they sit in tells them apart, and
            // each writes a different template flag.
            this.tt.SetToolTip(this.chkHeizkesselFernwaerme, "Entsorgung eines Heizkessels");
            this.tt.SetToolTip(this.chkHeizkesselWaermepumpe, "Entsorgung eines Heizkessels");
            // This tooltip keeps a generic wording, while cboHausart_SelectedIndexChanged writes
            // the actual minimum area into the checkbox label itself.
            this.tt.SetToolTip(this.chkKollektorflaecheProQM, "Kollektorfläche größer als einem definierten Limit");
            this.tt.SetToolTip(this.chkOelFluessiggastankFernwaerme, "Entsorgung eines Öl- oder Flüssiggastanks");
            this.tt.SetToolTip(this.chkOelFluessiggastankWaermepumpe, "Entsorgung eines Öl- oder Flüssiggastanks");
            this.tt.SetToolTip(this.chkSolarKeymark, "Produktzertifizierung nach der Solar Keymark-Richtlinie");
            this.tt.SetToolTip(this.chkWaermepumpeAnFernwaerme, "Wärempumpe an Nah- und Fernwärme angeschlossen");
            this.tt.SetToolTip(this.rbStandardkollektor, "Standardkollektor");
            this.tt.SetToolTip(this.rbVakuumkollektor, "Vakuumkollektor");
            this.tt.SetToolTip(this.tbEinmalzuschuss, "Höhe des Einmalzuschusses");
            this.tt.SetToolTip(this.tbGroesseKollektor, "Größe des Kollektors in m²");
            this.tt.SetToolTip(this.tbKosten, "Kosten für die Errichtung von Energiegewinnungsanlagen mit erneuerbaren Energieträgern");
            this.tt.SetToolTip(this.tbJahresarbeitszahl, "Jahresarbeitszahl");
        }

        /// <summary>
        /// Andere Pumpe ausgewählt.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Argumente.</param>
        private void cboArtPumpe_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unboxes the selected Tag. The write must come before Zuschusshoehe is read so that
            // the grant reflects the new pump type. A null SelectedValue, as when nothing is
            // selected, makes the cast throw.
            Vorlage.ArtWaermepumpe = (int)this.cboArtWaermepumpe.SelectedValue;
            this.tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        /// <summary>
        /// Andere Hausart ausgewählt.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Argumente.</param>
        private void cboHausart_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Uses the same unboxing as the pump combo. House type 0 keeps every option; any other
            // type resets the solar and heat-pump inputs below, and types 1 and 3 also clear
            // district heating.
            Vorlage.Hausart = (int)this.cboHausart.SelectedValue;

            //kollektorflaeche
            Vorlage.KollektorflaecheProQM = false;
            // The template flag is cleared first, so the CheckedChanged this assignment may raise
            // writes back the same false and only recomputes the grant.
            this.chkKollektorflaecheProQM.Checked = false;
            // Worked case: switching to type 2 runs this block but not the inner one, so the
            // heat-pump flags are cleared and the district-heating group stays enabled. Switching
            // to type 3 runs both blocks and disables gbFernwaerme and gbWaermepumpe.
            if (Vorlage.Hausart > 0)
            {
                string Label = string.Empty;
                // Puts the template's actual threshold into the checkbox text. ToString uses the
                // current culture, so a value of 2.5 appears as 2,5 under a German culture, the
                // same as the designer default text.
                Label = "Kollektorfläche größer als " + Vorlage.MinimumKollektorflaeche.ToString() + " m²";
                this.chkKollektorflaecheProQM.Text = Label;

                // Every non-zero house type counts as Solar Keymark, and the box is disabled
                // further down so the clerk cannot untick it.
                Vorlage.SolarKeymark = true;
                this.chkSolarKeymark.Checked = true;

                //jahresarbeitszahl
                incrementJAZ = !this.chkBrauchwasser.Checked;
                // The heat-pump group is disabled for these house types, so its performance factor
                // is zeroed rather than left at an old value.
                Vorlage.Jahresarbeitszahl = 0;
                this.tbJahresarbeitszahl.Value = Vorlage.Jahresarbeitszahl;

                //brauchwasser
                Vorlage.Brauchwasser = false;
                // incrementJAZ was set false above for a ticked box, so if this unticks it,
                // chkBrauchwasser_CheckedChanged skips its add-back. With a step of 0.5,
                // Jahresarbeitszahl stays 0 instead of becoming 0.5, and the flag returns to true.
                // If the box was already clear, no event fires and the flag stays true.
                this.chkBrauchwasser.Checked = Vorlage.Brauchwasser;
                //waermepumpe an fernwaerme
                Vorlage.WaermepumpeAnFernwaerme = false;
                this.chkWaermepumpeAnFernwaerme.Checked = Vorlage.WaermepumpeAnFernwaerme;
                //heizkessel
                Vorlage.HeizkesselWaermepumpe = false;
                this.chkHeizkesselWaermepumpe.Checked = Vorlage.HeizkesselWaermepumpe;
                //öl-/flüssiggastank
                Vorlage.OelFluessiggastankWaermepumpe = false;
                this.chkOelFluessiggastankWaermepumpe.Checked = Vorlage.OelFluessiggastankWaermepumpe;

                // Types 1 and 3 exclude district heating as well, matching the gbFernwaerme rule
                // below.
                if (Vorlage.Hausart == 1 || Vorlage.Hausart == 3)
                {
                    //fernwaerme
                    Vorlage.Fernwaerme = false;
                    this.chkFernwaerme.Checked = Vorlage.Fernwaerme;
                    //erneuerbar
                    Vorlage.Erneuerbar = false;
                    this.chkErneuerbar.Checked = Vorlage.Erneuerbar;
                    //heizkessel
                    Vorlage.HeizkesselFernwaerme = false;
                    this.chkHeizkesselFernwaerme.Checked = Vorlage.HeizkesselFernwaerme;
                    //öl-/flüssiggastank
                    Vorlage.OelFluessiggastankFernwaerme = false;
                    this.chkOelFluessiggastankFernwaerme.Checked = Vorlage.OelFluessiggastankFernwaerme;
                }
            }

            // Enabled states are set for every house type, including 0, so switching back to 0
            // re-enables what an earlier type disabled. Values cleared earlier stay cleared.
            this.chkErweiterung.Enabled = (Vorlage.Hausart == 0);
            this.gbFernwaerme.Enabled = (Vorlage.Hausart != 1 && Vorlage.Hausart != 3);
            // Disabling a group box disables every control inside it, here the pump type, the
            // performance factor and all heat-pump checkboxes.
            this.gbWaermepumpe.Enabled = (Vorlage.Hausart == 0);
            this.chkKollektorflaecheProQM.Enabled = (Vorlage.Hausart != 0);
            this.chkSolarKeymark.Enabled = (Vorlage.Hausart == 0);

            // The grant is read once more after all resets, because the individual CheckedChanged
            // handlers above ran while the template was only partly updated.
            this.tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        /// <summary>
        /// Checkbox Einbindung in Heizung/Brauchwasser-Boiler geändert.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Argumente.</param>
        private void chkBrauchwasser_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking Brauchwasser takes one step off the performance factor, and unticking puts
            // it back. When incrementJAZ is false, the next unticking adds nothing and only
            // re-arms the flag.
            Vorlage.Brauchwasser = this.chkBrauchwasser.Checked;
            if (Vorlage.Brauchwasser)
            {
                // Example with a step of 0.5: Jahresarbeitszahl 4.0 becomes 3.5.
                Vorlage.Jahresarbeitszahl -= Vorlage.SchrittweiteJahresarbeitszahl;
                // Starting from 0.8, the result 0.3 is below one step, so the code unticks the box
                // itself.
                if (Vorlage.Jahresarbeitszahl < Vorlage.SchrittweiteJahresarbeitszahl)
                {
                    //back to past
                    incrementJAZ = true;
                    // incrementJAZ was set just before, so the nested CheckedChanged raised by
                    // this assignment adds the subtracted step back.
                    this.chkBrauchwasser.Checked = false;
                    // Re-reads the box after the nested call, which has already stored false.
                    Vorlage.Brauchwasser = this.chkBrauchwasser.Checked;
                }
            }
            else
            {
                // When the clerk unticks the box, the step is added back: 3.5 becomes 4.0 again.
                if (incrementJAZ)
                {
                    Vorlage.Jahresarbeitszahl += Vorlage.SchrittweiteJahresarbeitszahl;
                }
                else
                {
                    // Swallows exactly one add-back and re-arms the flag for the next unticking.
                    incrementJAZ = true;
                }
            }
            // This handler does not read Zuschusshoehe itself; it only updates the
            // performance-factor box.
            this.tbJahresarbeitszahl.Value = Vorlage.Jahresarbeitszahl;
        }

        /// <summary>
        /// Checkbox erneuert (>50%) geändert.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Argumente.</param>
        private void chkErneuerbar_CheckedChanged(object sender, EventArgs e)
        {
            // Every checkbox, radio and text handler from here on follows one pattern: store the
            // control's value in the template, then read Zuschusshoehe into the read-only grant
            // box. The order matters, because reading first would show the grant for the previous
            // input.
            Vorlage.Erneuerbar = this.chkErneuerbar.Checked;
            this.tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        /// <summary>
        /// Checkbox erneuerung geändert.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Argumente.</param>
        private void chkErneuerungWaermepumpe_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.ErneuerungWaermepumpe = this.chkErneuerungWaermepumpe.Checked;
            this.tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        /// <summary>
        /// Checkbox erweiterung geändert.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Argumente.</param>
        private void chkErweiterung_CheckedChanged(object sender, EventArgs e)
        {
            // Editable only for house type 0. Switching to another type disables the box but keeps
            // the stored value, since the house-type handler does not clear it.
            Vorlage.Erweiterung = this.chkErweiterung.Checked;
            this.tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        /// <summary>
        /// Checkbox Fernwaerme geändert.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Argumente.</param>
        private void chkFernwaerme_CheckedChanged(object sender, EventArgs e)
        {
            // Disabled together with its group for house types 1 and 3, which also clear it.
            Vorlage.Fernwaerme = this.chkFernwaerme.Checked;
            this.tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        /// <summary>
        /// Checkbox fossile Altanlage Fernwärme geändert.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Argumente.</param>
        private void chkFossilleAltanlageFernwaerme_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.FossileAltanlageFernwaerme = this.chkFossilleAltanlageFernwaerme.Checked;
            this.tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        /// <summary>
        /// Checkbox fossile Altanlage Wärmepumpe geändert.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Argumente.</param>
        private void chkFossilleAltanlageWaermepumpe_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.FossileAltanlageWaermepumpe = this.chkFossilleAltanlageWaermepumpe.Checked;
            this.tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        /// <summary>
        /// Checkbox Heizkessel Fernwärme geändert.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Argumente.</param>
        private void chkHeizkesselFernwaerme_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.HeizkesselFernwaerme = this.chkHeizkesselFernwaerme.Checked;
            this.tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        /// <summary>
        /// Checkbox Heizkessel Wärmepumpe geändert.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Argumente.</param>
        private void chkHeizkesselWaermepumpe_CheckedChanged(object sender, EventArgs e)
        {
            // Part of the heat-pump group, which is cleared and disabled for every house type
            // other than 0.
            Vorlage.HeizkesselWaermepumpe = this.chkHeizkesselWaermepumpe.Checked;
            this.tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        /// <summary>
        /// Checkbox Kollektorfläche geändert.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Argumente.</param>
        private void chkKollektorflaecheProQM_CheckedChanged(object sender, EventArgs e)
        {
            // Editable only for house types other than 0, and every change of house type clears it
            // first.
            Vorlage.KollektorflaecheProQM = this.chkKollektorflaecheProQM.Checked;
            this.tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        /// <summary>
        /// Checkbox Öl/Flüssiggastank Fernwärme geändert.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Argumente.</param>
        private void chkOelFluessiggastankFernwaerme_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.OelFluessiggastankFernwaerme = this.chkOelFluessiggastankFernwaerme.Checked;
            this.tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        /// <summary>
        /// Checkbox Öl/Flüssiggastank Wärmepumpe geändert.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Argumente.</param>
        private void chkOelFluessiggastankWaermepumpe_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.OelFluessiggastankWaermepumpe = this.chkOelFluessiggastankWaermepumpe.Checked;
            this.tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        /// <summary>
        /// Checkbox solar keymark geändert.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Argumente.</param>
        private void chkSolarKeymark_CheckedChanged(object sender, EventArgs e)
        {
            // Editable only for house type 0; every other type forces it to true.
            Vorlage.SolarKeymark = this.chkSolarKeymark.Checked;
            this.tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        /// <summary>
        /// Checkbox Wänrmepumpe an Fernwärme geändert.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Argumente.</param>
        private void chkWaermepumpeAnFernwaerme_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.WaermepumpeAnFernwaerme = this.chkWaermepumpeAnFernwaerme.Checked;
            this.tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        /// <summary>
        /// RadioButton standardkollektor geändert.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Argumente.</param>
        private void rbStandardkollektor_CheckedChanged(object sender, EventArgs e)
        {
            // Switching the collector type raises this handler and the other button's handler, so
            // the grant is recomputed twice and is final only after both have run.
            Vorlage.Standardkollektor = this.rbStandardkollektor.Checked;
            this.tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        /// <summary>
        /// RadioButton vakuumkollektor geändert.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Argumente.</param>
        private void rbVakuumkollektor_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Vakuumkollektor = this.rbVakuumkollektor.Checked;
            this.tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        /// <summary>
        /// Textbox Kollektorgröße geändert.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Argumente.</param>
        private void tbGroesseKollektor_TextChanged(object sender, EventArgs e)
        {
            // Takes the box's numeric Value, not its comma-formatted Text.
            Vorlage.GroesseKollektor = this.tbGroesseKollektor.Value;
            this.tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        /// <summary>
        /// Textbox Kosten geändert.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Argumente.</param>
        private void tbKosten_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Kosten = this.tbKosten.Value;
            this.tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        /// <summary>
        /// Textbox Jahresarbeitszahl geändert.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Argumente.</param>
        private void tbJahresarbeitszahl_TextChanged(object sender, EventArgs e)
        {
            // The value is stored first so that the Brauchwasser rule and the grant both use the
            // new value.
            Vorlage.Jahresarbeitszahl = this.tbJahresarbeitszahl.Value;
            // Re-applies the one-step rule: with a step of 0.5, typing 0.4 disables Brauchwasser.
            // A box that is already ticked stays ticked, because disabling it does not change its
            // check state.
            chkBrauchwasser.Enabled = Vorlage.Jahresarbeitszahl >= Vorlage.SchrittweiteJahresarbeitszahl;
            this.tbEinmalzuschuss.Value = Vorlage.Zuschusshoehe;
        }

        #endregion IViewer members

        #region Dispose

        /// <summary>
        /// Dispose original methode in diesem Control
        /// </summary>
        /// <param name="disposing">TRUE wenn andere managed resources released werden, FALSE wenn unmanaged resources released werden</param>
        protected override void Dispose(bool disposing)
        {
            // components holds only designer-registered components. It is released only when
            // disposing is true, because on the finalizer path other managed objects may already
            // be gone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                this.tt.Dispose();
            }
            // The base call disposes the child controls and releases the window handle.
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Component Designer generated code

        /// <summary>
        /// Designer-Komponenten.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Component Designer Methode. Legt die Positionierungen, Labels und sonstige Eigenschaften fest.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbSolaranlage = new System.Windows.Forms.GroupBox();
            this.chkKollektorflaecheProQM = new System.Windows.Forms.CheckBox();
            this.chkErweiterung = new System.Windows.Forms.CheckBox();
            this.tbGroesseKollektor = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.rbVakuumkollektor = new System.Windows.Forms.RadioButton();
            this.rbStandardkollektor = new System.Windows.Forms.RadioButton();
            this.chkSolarKeymark = new System.Windows.Forms.CheckBox();
            this.lbGroesseKollektor = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbWaermepumpe = new System.Windows.Forms.GroupBox();
            this.chkErneuerungWaermepumpe = new System.Windows.Forms.CheckBox();
            this.chkFossilleAltanlageWaermepumpe = new System.Windows.Forms.CheckBox();
            this.chkOelFluessiggastankWaermepumpe = new System.Windows.Forms.CheckBox();
            this.chkWaermepumpeAnFernwaerme = new System.Windows.Forms.CheckBox();
            this.chkHeizkesselWaermepumpe = new System.Windows.Forms.CheckBox();
            this.tbJahresarbeitszahl = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbJahresarbeitszahl = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.chkBrauchwasser = new System.Windows.Forms.CheckBox();
            this.lbArtPumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboArtWaermepumpe = new System.Windows.Forms.ComboBox();
            this.gbHausart = new System.Windows.Forms.GroupBox();
            this.tbKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbHausart = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboHausart = new System.Windows.Forms.ComboBox();
            this.gbFernwaerme = new System.Windows.Forms.GroupBox();
            this.chkFossilleAltanlageFernwaerme = new System.Windows.Forms.CheckBox();
            this.chkOelFluessiggastankFernwaerme = new System.Windows.Forms.CheckBox();
            this.chkErneuerbar = new System.Windows.Forms.CheckBox();
            this.chkHeizkesselFernwaerme = new System.Windows.Forms.CheckBox();
            this.chkFernwaerme = new System.Windows.Forms.CheckBox();
            this.gbEinmalzuschuss = new System.Windows.Forms.GroupBox();
            this.tbEinmalzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbEinmalzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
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
            this.tbGroesseKollektor.Value = 0;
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
            // lbGroesseKollektor
            // 
            this.lbGroesseKollektor.Location = new System.Drawing.Point(6, 38);
            this.lbGroesseKollektor.Name = "lbGroesseKollektor";
            this.lbGroesseKollektor.Size = new System.Drawing.Size(177, 18);
            this.lbGroesseKollektor.TabIndex = 8;
            this.lbGroesseKollektor.Text = "Größe des Kollektors in m²";
            this.lbGroesseKollektor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbWaermepumpe
            // 
            this.gbWaermepumpe.Controls.Add(this.chkErneuerungWaermepumpe);
            this.gbWaermepumpe.Controls.Add(this.chkFossilleAltanlageWaermepumpe);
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
            this.gbWaermepumpe.Size = new System.Drawing.Size(360, 185);
            this.gbWaermepumpe.TabIndex = 13;
            this.gbWaermepumpe.TabStop = false;
            this.gbWaermepumpe.Text = "Wärmepumpe";
            // 
            // chkErneuerungWaermepumpe
            // 
            this.chkErneuerungWaermepumpe.Location = new System.Drawing.Point(6, 84);
            this.chkErneuerungWaermepumpe.Name = "chkErneuerungWaermepumpe";
            this.chkErneuerungWaermepumpe.Size = new System.Drawing.Size(259, 18);
            this.chkErneuerungWaermepumpe.TabIndex = 23;
            this.chkErneuerungWaermepumpe.Text = "Erneuerung einer Wärmepumpe";
            // 
            // chkFossilleAltanlageWaermepumpe
            // 
            this.chkFossilleAltanlageWaermepumpe.Location = new System.Drawing.Point(6, 65);
            this.chkFossilleAltanlageWaermepumpe.Name = "chkFossilleAltanlageWaermepumpe";
            this.chkFossilleAltanlageWaermepumpe.Size = new System.Drawing.Size(224, 18);
            this.chkFossilleAltanlageWaermepumpe.TabIndex = 22;
            this.chkFossilleAltanlageWaermepumpe.Text = "Umstellung fossile Altanlage";
            // 
            // chkOelFluessiggastankWaermepumpe
            // 
            this.chkOelFluessiggastankWaermepumpe.Location = new System.Drawing.Point(6, 160);
            this.chkOelFluessiggastankWaermepumpe.Name = "chkOelFluessiggastankWaermepumpe";
            this.chkOelFluessiggastankWaermepumpe.Size = new System.Drawing.Size(347, 18);
            this.chkOelFluessiggastankWaermepumpe.TabIndex = 21;
            this.chkOelFluessiggastankWaermepumpe.Text = "Entsorgung eines Öl- oder Flüssiggastanks (vor 1.7.2010)";
            // 
            // chkWaermepumpeAnFernwaerme
            // 
            this.chkWaermepumpeAnFernwaerme.Location = new System.Drawing.Point(6, 122);
            this.chkWaermepumpeAnFernwaerme.Name = "chkWaermepumpeAnFernwaerme";
            this.chkWaermepumpeAnFernwaerme.Size = new System.Drawing.Size(347, 18);
            this.chkWaermepumpeAnFernwaerme.TabIndex = 19;
            this.chkWaermepumpeAnFernwaerme.Text = "Anschluss an biogene Nah- und Fernwärme innerhalb von 35m";
            // 
            // chkHeizkesselWaermepumpe
            // 
            this.chkHeizkesselWaermepumpe.Location = new System.Drawing.Point(6, 141);
            this.chkHeizkesselWaermepumpe.Name = "chkHeizkesselWaermepumpe";
            this.chkHeizkesselWaermepumpe.Size = new System.Drawing.Size(347, 18);
            this.chkHeizkesselWaermepumpe.TabIndex = 20;
            this.chkHeizkesselWaermepumpe.Text = "Entsorgung eines Heizkessels (vor 1.7.2010)";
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
            this.tbJahresarbeitszahl.Value = 0;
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
            // chkBrauchwasser
            // 
            this.chkBrauchwasser.Location = new System.Drawing.Point(6, 103);
            this.chkBrauchwasser.Name = "chkBrauchwasser";
            this.chkBrauchwasser.Size = new System.Drawing.Size(164, 18);
            this.chkBrauchwasser.TabIndex = 18;
            this.chkBrauchwasser.Text = "Brauchwasseraufbereitung";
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
            this.tbKosten.Value = 0;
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
            this.gbFernwaerme.Controls.Add(this.chkFossilleAltanlageFernwaerme);
            this.gbFernwaerme.Controls.Add(this.chkOelFluessiggastankFernwaerme);
            this.gbFernwaerme.Controls.Add(this.chkErneuerbar);
            this.gbFernwaerme.Controls.Add(this.chkHeizkesselFernwaerme);
            this.gbFernwaerme.Controls.Add(this.chkFernwaerme);
            this.gbFernwaerme.Location = new System.Drawing.Point(6, 391);
            this.gbFernwaerme.Name = "gbFernwaerme";
            this.gbFernwaerme.Size = new System.Drawing.Size(360, 118);
            this.gbFernwaerme.TabIndex = 22;
            this.gbFernwaerme.TabStop = false;
            this.gbFernwaerme.Text = "Anschluss an Nah- und Fernwärme";
            // 
            // chkFossilleAltanlageFernwaerme
            // 
            this.chkFossilleAltanlageFernwaerme.Location = new System.Drawing.Point(6, 57);
            this.chkFossilleAltanlageFernwaerme.Name = "chkFossilleAltanlageFernwaerme";
            this.chkFossilleAltanlageFernwaerme.Size = new System.Drawing.Size(224, 18);
            this.chkFossilleAltanlageFernwaerme.TabIndex = 24;
            this.chkFossilleAltanlageFernwaerme.Text = "Umstellung fossile Altanlage";
            // 
            // chkOelFluessiggastankFernwaerme
            // 
            this.chkOelFluessiggastankFernwaerme.Location = new System.Drawing.Point(6, 95);
            this.chkOelFluessiggastankFernwaerme.Name = "chkOelFluessiggastankFernwaerme";
            this.chkOelFluessiggastankFernwaerme.Size = new System.Drawing.Size(347, 18);
            this.chkOelFluessiggastankFernwaerme.TabIndex = 26;
            this.chkOelFluessiggastankFernwaerme.Text = "Entsorgung eines Öl- oder Flüssiggastanks (vor 1.7.2010)";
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
            this.chkHeizkesselFernwaerme.Location = new System.Drawing.Point(6, 76);
            this.chkHeizkesselFernwaerme.Name = "chkHeizkesselFernwaerme";
            this.chkHeizkesselFernwaerme.Size = new System.Drawing.Size(348, 18);
            this.chkHeizkesselFernwaerme.TabIndex = 25;
            this.chkHeizkesselFernwaerme.Text = "Entsorgung eines Heizkessels (vor 1.7.2010)";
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
            this.gbEinmalzuschuss.Location = new System.Drawing.Point(6, 515);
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
            this.tbEinmalzuschuss.Value = 0;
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
            // ctlFoerderVorlage_46_100701
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbEinmalzuschuss);
            this.Controls.Add(this.gbFernwaerme);
            this.Controls.Add(this.gbHausart);
            this.Controls.Add(this.gbWaermepumpe);
            this.Controls.Add(this.gbSolaranlage);
            this.Name = "ctlFoerderVorlage_46_100701";
            this.Size = new System.Drawing.Size(372, 572);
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

        /// <summary>
        /// GroupBox Solaranlage.
        /// </summary>
        protected System.Windows.Forms.GroupBox gbSolaranlage;

        /// <summary>
        /// CheckBox solarKeymark.
        /// </summary>
        public System.Windows.Forms.CheckBox chkSolarKeymark;

        /// <summary>
        /// Label groesseKollektor.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbGroesseKollektor;

        /// <summary>
        /// RadioButton vakuum.
        /// </summary>
        private System.Windows.Forms.RadioButton rbVakuumkollektor;

        /// <summary>
        /// RadioButton standard.
        /// </summary>
        private System.Windows.Forms.RadioButton rbStandardkollektor;

        /// <summary>
        /// GroupBox Wärmepumpe.
        /// </summary>
        protected System.Windows.Forms.GroupBox gbWaermepumpe;

        /// <summary>
        /// Textbox groesseKollektor.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbGroesseKollektor;

        /// <summary>
        /// GroupBox Hausart.
        /// </summary>
        protected System.Windows.Forms.GroupBox gbHausart;

        /// <summary>
        /// Label Hausart.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbHausart;

        /// <summary>
        /// Combobox Hausart
        /// </summary>
        protected System.Windows.Forms.ComboBox cboHausart;

        /// <summary>
        /// GroupBox Fernwärme.
        /// </summary>
        protected System.Windows.Forms.GroupBox gbFernwaerme;

        /// <summary>
        /// CheckBox erneuerbar.
        /// </summary>
        public System.Windows.Forms.CheckBox chkErneuerbar;

        /// <summary>
        /// CheckBox fernwärme.
        /// </summary>
        public System.Windows.Forms.CheckBox chkFernwaerme;

        /// <summary>
        /// CheckBox oelFluessiggastankFernwaerme.
        /// </summary>
        public System.Windows.Forms.CheckBox chkOelFluessiggastankFernwaerme;

        /// <summary>
        /// CheckBox heizkesselFernwaerme.
        /// </summary>
        public System.Windows.Forms.CheckBox chkHeizkesselFernwaerme;

        /// <summary>
        /// Label artPumpe.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbArtPumpe;

        /// <summary>
        /// ComboBox artWaermepumpe.
        /// </summary>
        protected System.Windows.Forms.ComboBox cboArtWaermepumpe;

        /// <summary>
        /// CheckBox brauchwasser.
        /// </summary>
        public System.Windows.Forms.CheckBox chkBrauchwasser;

        /// <summary>
        /// Textbox jahresarbeitszahl.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbJahresarbeitszahl;

        /// <summary>
        /// Label jahresarbeitszahl.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbJahresarbeitszahl;

        /// <summary>
        /// CheckBox waermepumpeAnFernwaerme.
        /// </summary>
        public System.Windows.Forms.CheckBox chkWaermepumpeAnFernwaerme;

        /// <summary>
        /// Textbox Einmalzuschuss
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEinmalzuschuss;

        /// <summary>
        /// Label Einmalzuschuss.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEinmalzuschuss;

        /// <summary>
        /// GroupBox Einmalzuschuss.
        /// </summary>
        protected System.Windows.Forms.GroupBox gbEinmalzuschuss;

        /// <summary>
        /// CheckBox oelFluessiggastankWaermepumpe.
        /// </summary>
        public System.Windows.Forms.CheckBox chkOelFluessiggastankWaermepumpe;

        /// <summary>
        /// CheckBox heizkesselWaermepumpe.
        /// </summary>
        public System.Windows.Forms.CheckBox chkHeizkesselWaermepumpe;

        /// <summary>
        /// Textbox kosten.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKosten;

        /// <summary>
        /// Label kosten.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKosten;

        /// <summary>
        /// CheckBox erweiterung.
        /// </summary>
        public System.Windows.Forms.CheckBox chkErweiterung;

        /// <summary>
        /// CheckBox kollektorflaecheProQM.
        /// </summary>
        public System.Windows.Forms.CheckBox chkKollektorflaecheProQM;

        /// <summary>
        /// CheckBox erneuerungWaermePumpe.
        /// </summary>
        public System.Windows.Forms.CheckBox chkErneuerungWaermepumpe;

        /// <summary>
        /// CheckBox fossille Altanlage Wärmepumpe.
        /// </summary>
        public System.Windows.Forms.CheckBox chkFossilleAltanlageWaermepumpe;

        /// <summary>
        /// CheckBox fossille Altanlage Fernwärme.
        /// </summary>
        public System.Windows.Forms.CheckBox chkFossilleAltanlageFernwaerme;

        #endregion Component Designer generated code

        #region private members

        /// <summary>
        /// Merker für die Inkrementierung der JAZ
        /// </summary>
        private bool incrementJAZ = true;

        /// <summary>
        /// Tooltip Unterstützung.
        /// </summary>
        private ToolTip tt = new ToolTip();

        #endregion private members
    }
}
