/*
 * Keeps a FoerderVorlage_53 model and a set of numeric boxes for three apartments in step. The
 * host assigns FoerderVorlage, then calls OnViewerLoad once to set tooltips and attach handlers,
 * and OnViewerActivate to copy model values into the boxes. Each edit or button click writes into
 * the model, reads back the apartment's derived amount, and calls Calculate to refresh the loan
 * total and monthly rate. OnViewerDeactivate validates the model and returns IsValid to the host.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls {
    public partial class ctlFoerderVorlage_53_eldarex : UserControl, IViewerVorlage {

        /// <summary>
        /// One ToolTip instance holds every hint that SetToolTip registers.
        /// </summary>
        ToolTip tt = new ToolTip();
        /// <summary>
        /// Backing field for FoerderVorlage; it stays null until the host assigns a model.
        /// </summary>
        private object foerderVorlage;

        #region Init

        public ctlFoerderVorlage_53_eldarex() {
            InitializeComponent();
        }

        #endregion Init

        #region Property Definitions

        #region Private Properties

        /// <summary>
        /// Gets the actual typed Vorlage.
        /// </summary>
        private FoerderVorlage_53 Vorlage {
            // The as-cast yields null for any object that is not a FoerderVorlage_53, so member
            // access through Vorlage then throws NullReferenceException; an unassigned model
            // throws earlier, in the FoerderVorlage getter.
            get { return FoerderVorlage as FoerderVorlage_53; }
        }

        #endregion Private Properties

        #region Public Properties

        /// <summary>
        /// Every handler reaches the model through this getter, so the model must be assigned
        /// before any viewer method runs or any box changes; the setter accepts any object, null
        /// included.
        /// </summary>
        public object FoerderVorlage {
            get {
                if (foerderVorlage == null) {
                    throw new NullReferenceException("FoerderVorlage nicht initialisiert!");
                }
                return foerderVorlage;
            }
            set {
                foerderVorlage = value;
            }
        }

        /// <summary>
        /// Gets the Viewer Context - Is the Control Class 
        /// For Parameter Passing. See How "Context" Works.
        /// </summary>
        public IViewer Context {
            // Returns the control itself, so the host reaches the viewer methods through this same
            // instance.
            get { return this; }
        }

        #endregion Public Properties

        #endregion Property Definitions

        #region IViewer Memebers

        #region Private Methods

        /// <summary>
        /// Calculates the Control.
        /// </summary>
        private void Calculate() {
            // Reads the totals from the model, so callers must first write any changed input into
            // the model.
            tbFoerderhoehe.Value = Vorlage.GetFoerderhoehe();
            tbRate.Value = Vorlage.GetRate();

            // Control aktiv / deaktiv
            Enabled = !Vorlage.EinkommenZuHoch;
        }

        #endregion Private Methods

        #region Public Methods

        /// <summary>
        /// Called if the IViewer control will be activated.
        /// </summary>
        /// <returns>True if all went fine, else False.</returns>
        public bool OnViewerActivate() {
            // Nutzflächen
            tbNutzflaecheErsteWohnung.Value = Vorlage.NutzflaecheErsteWohnung;
            // Area, per-m² and per-apartment amount boxes are all filled from the model here.
            tbNutzflaecheZweiteWohnung.Value = Vorlage.NutzflaecheZweiteWohnung;
            tbNutzflaecheDritteWohnung.Value = Vorlage.NutzflaecheDritteWohnung;

            // Förderung pro m²
            tbFoerderungProM2ErsteWohnung.Value = Vorlage.FoerderungProM2ErsteWohnung;
            tbFoerderungProM2ZweiteWohnung.Value = Vorlage.FoerderungProM2ZweiteWohnung;
            tbFoerderungProM2DritteWohnung.Value = Vorlage.FoerderungProM2DritteWohnung;

            // Förderungen
            tbFoerderungErsteWohnung.Value = Vorlage.FoerderhoeheErste;
            tbFoerderungZweiteWohnung.Value = Vorlage.FoerderhoeheZweite;
            tbFoerderungDritteWohnung.Value = Vorlage.FoerderhoeheDritte;
            // Runs after all inputs are copied, so the total, the rate and the Enabled state match
            // the model just loaded.
            Calculate();

            return true;
        }

        /// <summary>
        /// Called if the IViewer control will be deactivated.
        /// </summary>
        /// <returns>True if all went fine, else False.</returns>
        public bool OnViewerDeactivate() {
            // Make sure Vorlage is validated
            Vorlage.Validate();

            // Validate runs first so that IsValid reflects the values entered up to now, including
            // the per-m² rules asserted in the TextChanged handlers.
            return Vorlage.IsValid;
        }

        /// <summary>
        /// Called if the Data are loaded or initilized.
        /// </summary>
        /// <returns>True if all went fine, else False.</returns>
        public bool OnViewerLoad() {
            // set the picture
            picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

            // set ToolTips
            SetToolTip();

            // add button events 
            pbFoerderungtProM2ErsteWohnung.Click += new EventHandler(pbFoerderungProM2ErsteWohnung_Click);
            // Handlers are attached here, not in the constructor, so values set on the boxes
            // before OnViewerLoad do not reach the model.
            pbFoerderungtProM2ZweiteWohnung.Click += new EventHandler(pbFoerderungProM2ZweiteWohnung_Click);
            pbFoerderungtProM2DritteWohnung.Click += new EventHandler(pbFoerderungProM2DritteWohnung_Click);

            // Förderung
            tbFoerderungProM2ErsteWohnung.TextChanged += new EventHandler(tbFoerderungProM2ErsteWohnung_TextChanged);
            tbFoerderungProM2ZweiteWohnung.TextChanged += new EventHandler(tbFoerderungProM2ZweiteWohnung_TextChanged);
            tbFoerderungProM2DritteWohnung.TextChanged += new EventHandler(tbFoerderungProM2DritteWohnung_TextChanged);

            // Nutzflaechen
            tbNutzflaecheErsteWohnung.TextChanged += new EventHandler(tbNutzflaecheErsteWohnung_TextChanged);
            tbNutzflaecheZweiteWohnung.TextChanged += new EventHandler(tbNutzflaecheZweiteWohnung_TextChanged);
            tbNutzflaecheDritteWohnung.TextChanged += new EventHandler(tbNutzflaecheDritteWohnung_TextChanged);

            return true;
        }

        #endregion Public Methods

        #endregion IViewer Memebers

        #region Private Methods

        /// <summary>
        /// Sets hints on the result boxes and on the area and amount boxes; the per-m² boxes and
        /// buttons get none.
        /// </summary>
        private void SetToolTip() {
            tt.SetToolTip(tbRate, "Höhe der monatlichen Rate");
            tt.SetToolTip(tbFoerderhoehe, "Höhe des Förderungsdarlehens");

            tt.SetToolTip(tbFoerderungErsteWohnung, "Summe für die erste Wohnung");
            tt.SetToolTip(tbFoerderungZweiteWohnung, "Summe für die zweite Wohnung");
            tt.SetToolTip(tbFoerderungDritteWohnung, "Summe für die dritte Wohnung");

            tt.SetToolTip(tbNutzflaecheErsteWohnung, "Nutzfläche der ersten Wohnung");
            tt.SetToolTip(tbNutzflaecheZweiteWohnung, "Nutzfläche der zweiten Wohnung");
            tt.SetToolTip(tbNutzflaecheDritteWohnung, "Nutzfläche der dritten Wohnung");
        }

        #region Button Events

        private void pbFoerderungProM2ErsteWohnung_Click(object sender, EventArgs e) {
            // Copies the maximum rate Foerdersatz into the model, then shows it in the box, then
            // recalculates the totals.
            Vorlage.FoerderungProM2ErsteWohnung = Vorlage.Foerdersatz;
            tbFoerderungProM2ErsteWohnung.Value = Vorlage.FoerderungProM2ErsteWohnung;
            Calculate();
        }

        private void pbFoerderungProM2ZweiteWohnung_Click(object sender, EventArgs e) {
            Vorlage.FoerderungProM2ZweiteWohnung = Vorlage.Foerdersatz;
            tbFoerderungProM2ZweiteWohnung.Value = Vorlage.FoerderungProM2ZweiteWohnung;
            Calculate();
        }

        private void pbFoerderungProM2DritteWohnung_Click(object sender, EventArgs e) {
            Vorlage.FoerderungProM2DritteWohnung = Vorlage.Foerdersatz;
            tbFoerderungProM2DritteWohnung.Value = Vorlage.FoerderungProM2DritteWohnung;
            Calculate();
        }
        #endregion Button Events

        #region Förderung

        private  void tbFoerderungProM2ErsteWohnung_TextChanged(object sender, EventArgs e) {
            // The model is written before FoerderhoeheErste is read, because that amount is read
            // back from the model after the new rate is stored. The order of the later steps is
            // also needed: the box is updated, then the totals are recalculated, then the cap rule
            // is asserted.
            Vorlage.FoerderungProM2ErsteWohnung = tbFoerderungProM2ErsteWohnung.Value;
            tbFoerderungErsteWohnung.Value = Vorlage.FoerderhoeheErste;
            Calculate();

            // The condition is true only when the entered rate exceeds Foerdersatz. With
            // Foerdersatz 600, an entry of 650 gives true and the message quotes 600 with two
            // decimals; an entry of exactly 600 gives false, so the maximum itself is allowed.
            Vorlage.BrokenRules.Assert(
                "FoerderungProM2ErsteWohnung", 
                "Erste Wohnung: Förderung pro m² darf maximal " +
                Format.Betrag(Vorlage.Foerdersatz, 2) + " EUR betragen!",
                Vorlage.FoerderungProM2ErsteWohnung > Vorlage.Foerdersatz);

            // Validates right after the assert, so the broken rule shows while typing and not only
            // on deactivation.
            Vorlage.Validate();
        }

        /// <summary>
        /// Same sequence as the first apartment, applied to the second apartment's rate, amount and
        /// rule key.
        /// </summary>
        private void tbFoerderungProM2ZweiteWohnung_TextChanged(object sender, EventArgs e) {
            Vorlage.FoerderungProM2ZweiteWohnung = tbFoerderungProM2ZweiteWohnung.Value;
            tbFoerderungZweiteWohnung.Value = Vorlage.FoerderhoeheZweite;
            Calculate();

            Vorlage.BrokenRules.Assert(
                "FoerderungProM2ZweiteWohnung",
                "Zweite Wohnung: Förderung pro m² darf maximal " +
                Format.Betrag(Vorlage.Foerdersatz, 2) + " EUR betragen!",
                Vorlage.FoerderungProM2ZweiteWohnung > Vorlage.Foerdersatz);

            Vorlage.Validate();
        }

        /// <summary>
        /// Same sequence for the third apartment; each apartment's rule has its own key, so
        /// breaking one cap leaves the other two rules untouched.
        /// </summary>
        private void tbFoerderungProM2DritteWohnung_TextChanged(object sender, EventArgs e) {
            Vorlage.FoerderungProM2DritteWohnung = tbFoerderungProM2DritteWohnung.Value;
            tbFoerderungDritteWohnung.Value = Vorlage.FoerderhoeheDritte;
            Calculate();

            Vorlage.BrokenRules.Assert(
                "FoerderungProM2DritteWohnung",
                "Dritte Wohnung: Förderung pro m² darf maximal " +
                Format.Betrag(Vorlage.Foerdersatz, 2) + " EUR betragen!",
                Vorlage.FoerderungProM2DritteWohnung > Vorlage.Foerdersatz);

            Vorlage.Validate();
        }

        #endregion Förderung

        #region Nutzflaeche

        /// <summary>
        /// Area changes refresh the apartment's amount and the totals but assert no rule and do not
        /// call Validate; only the per-m² rate is checked against a cap.
        /// </summary>
        private void tbNutzflaecheErsteWohnung_TextChanged(object sender, EventArgs e) {
            Vorlage.NutzflaecheErsteWohnung = tbNutzflaecheErsteWohnung.Value;
            tbFoerderungErsteWohnung.Value = Vorlage.FoerderhoeheErste;
            Calculate();
        }

        /// <summary>
        /// Same as the first area handler, for the second apartment.
        /// </summary>
        private void tbNutzflaecheZweiteWohnung_TextChanged(object sender, EventArgs e) {
            Vorlage.NutzflaecheZweiteWohnung= tbNutzflaecheZweiteWohnung.Value;
            tbFoerderungZweiteWohnung.Value = Vorlage.FoerderhoeheZweite;
            Calculate();
        }

        /// <summary>
        /// Same as the first area handler, for the third apartment.
        /// </summary>
        private void tbNutzflaecheDritteWohnung_TextChanged(object sender, EventArgs e) {
            Vorlage.NutzflaecheDritteWohnung= tbNutzflaecheDritteWohnung.Value;
            tbFoerderungDritteWohnung.Value = Vorlage.FoerderhoeheDritte;
            Calculate();
        }

        #endregion Nutzflaeche

        #endregion Private Methods 
    }
}
