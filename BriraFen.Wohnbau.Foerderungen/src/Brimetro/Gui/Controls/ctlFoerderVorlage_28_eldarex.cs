/*
 * Binds a FoerderVorlage_28 object to the panel's input fields, copies its stored values into the
 * controls and writes each edit back to the object. The host must call OnViewerLoad before
 * OnViewerActivate: load fills the Förderstufe list from Foerderhoehe and attaches the change
 * handlers, and activation then sets the fields. Every handler first writes its value into Vorlage
 * and then calls SetControls. SetControls reads the derived values back: recognised costs, and
 * either the loan with term and rate or the one-off grant. OnViewerDeactivate reports the object's
 * IsValid, so invalid input keeps the panel from being left if the host honours the result.
 */
#region Using-Direktiven

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Gui;

#endregion

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
    /// <summary>
    /// Serves as its own IViewer and as the IViewerVorlage the host drives through OnViewerLoad,
    /// OnViewerActivate and OnViewerDeactivate.
    /// </summary>
    public class ctlFoerderVorlage_28_eldarex : UserControl, IViewerVorlage, IViewer
    {
        #region Member

        /// <summary>
        /// Holds whatever object the host assigns; every method below reads it through Vorlage, so
        /// it must be a FoerderVorlage_28 before OnViewerLoad runs, or Vorlage yields null and the
        /// first member access throws.
        /// </summary>
        private object foerderVorlage;
       /// <summary>
       /// Checked for null in Dispose before it is disposed.
       /// </summary>
       private System.ComponentModel.IContainer components;
       private System.Windows.Forms.GroupBox gb;
       /// <summary>
       /// Toggling this box rebinds the Förderstufe list and can reset the stored stage to 0; see
       /// its CheckedChanged handler.
       /// </summary>
       protected System.Windows.Forms.CheckBox chkUmfassendeEnergetischeSanierung;
       protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEinkommenKinderAngerechnet;
       /// <summary>
       /// Read-only, and written only by tbGehaltKinder_TextChanged, which puts half of the entered
       /// monthly income here.
       /// </summary>
       protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEinkommenKinderAngerechnet;
       protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMonatlichesEinkommenKinder;
       protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbGehaltKinder;
       protected System.Windows.Forms.PictureBox picBox;
       /// <summary>
       /// A DropDownList, so only list entries can be picked. Its SelectedIndex is stored directly
       /// as CurrentFoerderstufe, so each list position has to match the stage number Vorlage
       /// expects.
       /// </summary>
       protected System.Windows.Forms.ComboBox cboFoerderstufe;
       protected System.Windows.Forms.Label lbFoerderstufe;
       /// <summary>
       /// Read-only. It shows EnergieausweisBetrag while chkEnergieausweis is ticked and 0 after it
       /// is unticked.
       /// </summary>
       protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEnergieausweis;
       protected System.Windows.Forms.CheckBox chkEnergieausweis;
       /// <summary>
       /// Read-only, and refreshed on every SetControls call from AnerkannteSanierungskosten.
       /// </summary>
       protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnerkannteKosten;
       private System.Windows.Forms.Label lbAnerkannteKosten;
       protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSanierungskosten;
       private System.Windows.Forms.Label lbSanierungskosten;
       protected System.Windows.Forms.Label lbM2FoerderbareNutzflaeche;
       /// <summary>
       /// Read-only and set only in OnViewerActivate, to the smaller of the two areas. No handler
       /// updates it afterwards.
       /// </summary>
       protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbNutzflaecheFoerderbar;
       private System.Windows.Forms.Label lbFoerderbareNutzflaeche;
       protected System.Windows.Forms.Label lbM2Nutzflaeche;
       /// <summary>
       /// Read-only, so no TextChanged handler is attached. Its value comes from Vorlage only at
       /// activation.
       /// </summary>
       protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbNutzflaeche;
       private System.Windows.Forms.Label lbNutzflaeche;
       /// <summary>
       /// Lives inside panelDarlehensdaten and is written only in the loan branch of SetControls.
       /// </summary>
       protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeit;
       /// <summary>
       /// Hidden when the funding is a one-off grant. Its child boxes keep their last loan values
       /// while hidden.
       /// </summary>
       protected System.Windows.Forms.Panel panelDarlehensdaten;
       protected System.Windows.Forms.Label lbMonatlicheRate;
       /// <summary>
       /// Read-only, and refreshed from GetRate only while the loan branch of SetControls is taken.
       /// </summary>
       protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
       private System.Windows.Forms.Label lbLaufzeit;
       private System.Windows.Forms.GroupBox gbFoerderung;
       protected System.Windows.Forms.Label lbDarlehen;
       /// <summary>
       /// Shows either the loan or the grant. lbDarlehen switches its caption to match the branch
       /// SetControls takes.
       /// </summary>
       protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
       /// <summary>
       /// Editable only while chkKauf is ticked, and zeroed when it is unticked.
       /// </summary>
       protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnteiligeKaufkosten;
       private System.Windows.Forms.Label lbAnteiligeKaufkosten;
       protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbJahre;
       protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAlter;
       /// <summary>
       /// Designer settings allow zero decimal digits, at most three characters and no negative
       /// numbers.
       /// </summary>
       protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAlter;
       protected System.Windows.Forms.CheckBox chkKauf;
       /// <summary>
       /// Created with the field rather than through components; its texts are assigned once in
       /// SetToolTips.
       /// </summary>
       private System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip();


        #endregion

        #region Construction and Destruction

        /// <summary>
        /// Only builds the controls. Nothing is bound and no handler is attached until the host
        /// calls OnViewerLoad.
        /// </summary>
        public ctlFoerderVorlage_28_eldarex()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        
       #region Overrides

       /// <summary>
       /// components is disposed only when disposing is true and it was created; base.Dispose then
       /// releases the child controls.
       /// </summary>
       protected override void Dispose(bool disposing)
       {
           if (disposing && (components != null))
           {
               components.Dispose();
           }
           if (disposing)
           {
               // Released here as well, because the tooltip is not registered with components.
               tt.Dispose();
           }
           base.Dispose(disposing);
       }

        #endregion

        #endregion

        #region Properties

        /// <summary>
        /// The control is its own viewer, so the context is simply this instance.
        /// </summary>
        public IViewer Context
        {
            get { return this; }
        }

        /// <summary>
        /// The setter accepts any object, and the type is checked only through the Vorlage cast.
        /// Assigning a new object later does not rebind the combo or refresh the fields; only
        /// another OnViewerActivate copies its values in.
        /// </summary>
        public object FoerderVorlage
        {
            get { return this.foerderVorlage; }
            set { this.foerderVorlage = value; }
        }

        /// <summary>
        /// The as-cast returns null for any other object type, so there is no cast exception here.
        /// </summary>
        private FoerderVorlage_28 Vorlage
        {
            // Evaluated on every access, so each handler works on whichever object is assigned at
            // that moment.
            get { return FoerderVorlage as FoerderVorlage_28; }
        }

        #endregion

       #region IViewerVorlage Member

       /// <summary>
       /// Field order matters: the purchase-cost field's enabled state and the combo index are set
       /// after the values, and SetControls runs last so the derived fields reflect everything
       /// loaded.
       /// </summary>
       public bool OnViewerActivate()
       {
           decimal nutzFlaecheFoerderbar = 0;
            
           // These assignments run after OnViewerLoad attached the handlers. Setting Checked
           // raises CheckedChanged whenever the state differs, so those handlers write the same
           // values back into Vorlage and recalculate here too.
           tbAlter.Value = Vorlage.Alter;
           // tbNutzflaeche is read-only, so this is the only place its value is set.
           tbNutzflaeche.Value = Vorlage.Nutzflaeche;
           // Caps the eligible area at the entered area, e.g. Nutzflaeche 140 and
           // FoerderbareNutzflaeche 130 show 130, while 90 and 130 show 90.
           nutzFlaecheFoerderbar = Vorlage.Nutzflaeche < Vorlage.FoerderbareNutzflaeche ? Vorlage.Nutzflaeche : Vorlage.FoerderbareNutzflaeche;
           tbNutzflaecheFoerderbar.Value = nutzFlaecheFoerderbar;
           tbSanierungskosten.Value = Vorlage.Sanierungskosten;
           // Loaded before chkKauf is set. If setting chkKauf unticks the box, its handler zeroes
           // both this field and Vorlage.AnteiligeKaufkosten.
           tbAnteiligeKaufkosten.Value = Vorlage.AnteiligeKaufkosten;
           // The derived half-income box is filled only by this box's TextChanged handler, not
           // here.
           tbGehaltKinder.Value = Vorlage.GehaltKinder;
           chkEnergieausweis.Checked = Vorlage.Energieausweis;
           // Without a certificate the amount is not loaded, so the box keeps whatever value it
           // already shows.
           if (chkEnergieausweis.Checked)
           {
               tbEnergieausweis.Value = Vorlage.EnergieausweisBetrag;
           }
           chkKauf.Checked = Vorlage.KaufLetzte2Jahre;
           // Set explicitly because chkKauf's handler runs only when Checked actually changes. An
           // unchanged box would otherwise leave the designer's enabled state in place.
           tbAnteiligeKaufkosten.Enabled = Vorlage.KaufLetzte2Jahre;
           chkUmfassendeEnergetischeSanierung.Checked = Vorlage.UmfassendeEnergetischeSanierung;
           // Needs the DataSource bound in OnViewerLoad, and the stored index must fit the list or
           // ComboBox throws; if the index changes, the attached handler writes it back and
           // refreshes.
           cboFoerderstufe.SelectedIndex = Vorlage.CurrentFoerderstufe;
           SetControls();
           // Activation itself never fails. Validity is reported only on deactivation.
           return true;
       }

       /// <summary>
       /// Reports the object's own validation state; this control blocks nothing itself.
       /// </summary>
       public bool OnViewerDeactivate()
       {
           return Vorlage.IsValid;
       }

       /// <summary>
       /// Handlers are attached only after the DataSource is bound, so the SelectedIndexChanged
       /// raised by binding does not reach Vorlage.
       /// </summary>
       public virtual bool OnViewerLoad()
       {
           // The combo's list is Vorlage.Foerderhoehe itself. The items must expose the properties
           // "Foerderstufe" for the text and "Id" for the value.
           cboFoerderstufe.DataSource = Vorlage.Foerderhoehe;
           cboFoerderstufe.DisplayMember = "Foerderstufe";
           cboFoerderstufe.ValueMember = "Id";
           cboFoerderstufe.SelectedIndexChanged += new EventHandler(cboFoerderstufe_SelectedIndexChanged);
           chkEnergieausweis.CheckedChanged += new EventHandler(chkEnergieausweis_CheckedChanged);
           chkKauf.CheckedChanged += new EventHandler(chkKauf_CheckedChanged);
           chkUmfassendeEnergetischeSanierung.CheckedChanged += new EventHandler(chkUmfassendeEnergetischeSanierung_CheckedChanged);

           // The icon is loaded by resource name at load time rather than in the designer code.
           picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
           // OnViewerLoad must run only once per instance. A second call attaches every handler
           // again, so each edit would run its handler twice.
           tbAlter.TextChanged += new EventHandler(tbAlter_TextChanged);
           tbAnteiligeKaufkosten.TextChanged += new EventHandler(tbAnteiligeKaufkosten_TextChanged);
           tbGehaltKinder.TextChanged += new EventHandler(tbGehaltKinder_TextChanged);
           tbSanierungskosten.TextChanged += new EventHandler(tbSanierungskosten_TextChanged);
           // Tooltip texts are assigned only here.
           SetToolTips();
           return true;
       }

       #endregion
       

       #region Methods

        /// <summary>
        /// This is the shared refresh path for every handler; a false GetsDarlehen shows
        /// GetZuschuss under the grant label and hides the term and rate panel without clearing its
        /// boxes.
        /// </summary>
        private void SetControls()
        {
            // Refreshed first, before the branch, so it updates for loans and grants alike.
            tbAnerkannteKosten.Value = Vorlage.AnerkannteSanierungskosten;
            // Vorlage decides between loan and grant. The control only mirrors that choice.
            if (Vorlage.GetsDarlehen)
            {
                lbDarlehen.Text = "Darlehen";
                // GetDarlehen and GetRate are called on every refresh, so the amounts always
                // follow the current state of Vorlage.
                tbDarlehen.Value = Vorlage.GetDarlehen();
                panelDarlehensdaten.Visible = true;
                // The term is read-only here and is taken from Vorlage on each refresh.
                tbLaufzeit.Value = Vorlage.Laufzeit;
                tbRate.Value = Vorlage.GetRate();
            }
            else
            {
                lbDarlehen.Text = "Einmalzuschuss";
                // GetZuschuss fills the same box the loan uses. Only the caption and the panel's
                // visibility tell the two apart.
                tbDarlehen.Value = Vorlage.GetZuschuss();
                panelDarlehensdaten.Visible = false;
            }
        }

       /// <summary>
       /// SetToolTip replaces any earlier text for the same control, so calling this again would
       /// only set the same texts.
       /// </summary>
       private void SetToolTips()
       {
           tt.SetToolTip(this.cboFoerderstufe, "aktuelle Förderstufe");
           tt.SetToolTip(this.chkEnergieausweis, "Energieausweis vorhanden?");
           tt.SetToolTip(this.chkKauf, "Das Objekt wurde in den letzten 2 Jahren gekauft");
           tt.SetToolTip(this.chkUmfassendeEnergetischeSanierung, "Umfassende energetische Sanierung");
           tt.SetToolTip(this.tbAnerkannteKosten, "Anerkannte Sanierungskosten");
           tt.SetToolTip(this.tbAlter, "Alter des Objekts");
           tt.SetToolTip(this.tbAnteiligeKaufkosten, "Anteilsmässige Kaufkosten");
           tt.SetToolTip(this.tbDarlehen, "Höhe der Förderung, entweder Darlehen oder Einmalzuschuss");
           tt.SetToolTip(this.tbEinkommenKinderAngerechnet, "angerechnetes Einkommen der Kinder");
           tt.SetToolTip(this.tbEnergieausweis, "Energieausweis vorhanden?");
           tt.SetToolTip(this.tbGehaltKinder, "monatliches Einkommen der Kinder");
           tt.SetToolTip(this.tbLaufzeit, "Laufzeit in Jahren");
           tt.SetToolTip(this.tbNutzflaeche, "angegebene Nutzfläche");
           tt.SetToolTip(this.tbNutzflaecheFoerderbar, "förderbare Nutzfläche");
           tt.SetToolTip(this.tbRate, "Höhe der monatlichen Rate");
           tt.SetToolTip(this.tbSanierungskosten, "Höhe der Sanierungskosten");
       }

        /// <summary>
        /// Stores the chosen list position as the current stage and recalculates the amounts.
        /// </summary>
        private void cboFoerderstufe_SelectedIndexChanged(object sender, EventArgs e)
        {
            FoerderVorlage_28 f = Vorlage;
            // SelectedIndex is -1 when nothing is selected, for example with an empty list, and is
            // stored as it is.
            f.CurrentFoerderstufe = cboFoerderstufe.SelectedIndex;
            SetControls();
        }

        /// <summary>
        /// Vorlage is updated before the box and SetControls, so the recalculation sees the new
        /// flag; unchecking shows 0 instead of the stored amount.
        /// </summary>
        private void chkEnergieausweis_CheckedChanged(object sender, EventArgs e)
        {
            // Written first so that both the branch below and SetControls read the new flag.
            Vorlage.Energieausweis = chkEnergieausweis.Checked;
            if (Vorlage.Energieausweis)
            {
                tbEnergieausweis.Value = Vorlage.EnergieausweisBetrag;
            }
            else
            {
                // Only the display is cleared. Vorlage.EnergieausweisBetrag keeps its value, so
                // ticking the box again shows it once more.
                tbEnergieausweis.Value = 0;
            }
            SetControls();
        }

        /// <summary>
        /// The box is editable only for a purchase within the last two years.
        /// </summary>
        private void chkKauf_CheckedChanged(object sender, EventArgs e)
        {
            // Written before Enabled and the reset so that the following lines read the new flag.
            Vorlage.KaufLetzte2Jahre = chkKauf.Checked;
            tbAnteiligeKaufkosten.Enabled = Vorlage.KaufLetzte2Jahre;

            // Unchecking also resets the stored purchase cost to 0, so it no longer counts;
            // checking keeps the previous box value.
            if (!Vorlage.KaufLetzte2Jahre)
            {
                Vorlage.AnteiligeKaufkosten = 0;
                // The box is filled from Vorlage, so box and object both show 0.
                tbAnteiligeKaufkosten.Value = Vorlage.AnteiligeKaufkosten;
            }
            SetControls();
        }

        /// <summary>
        /// Rebinding to Foerderhoehe raises SelectedIndexChanged, which overwrites
        /// CurrentFoerderstufe, so the stage is saved first. The saved stage is kept only when the
        /// comprehensive renovation flag is set, otherwise it is reset to 0; e.g. stage 2 stays 2
        /// when checked and becomes 0 when unchecked.
        /// </summary>
        private void chkUmfassendeEnergetischeSanierung_CheckedChanged(object sender, EventArgs e)
        {
            int currFoerderstufe = 0;
            Vorlage.UmfassendeEnergetischeSanierung = chkUmfassendeEnergetischeSanierung.Checked;
            // Saved before the combo is touched, because the index handler overwrites
            // CurrentFoerderstufe on every selection change.
            currFoerderstufe = this.Vorlage.CurrentFoerderstufe;
            // The index must still fit the list that is currently bound, or ComboBox throws before
            // the rebinding happens.
            cboFoerderstufe.SelectedIndex = Vorlage.CurrentFoerderstufe;
            // Foerderhoehe is read again after the flag was written, so the list offered can
            // depend on UmfassendeEnergetischeSanierung.
            cboFoerderstufe.DataSource = Vorlage.Foerderhoehe;
            cboFoerderstufe.DisplayMember = "Foerderstufe";
            cboFoerderstufe.ValueMember = "Id";
            Vorlage.CurrentFoerderstufe = (Vorlage.UmfassendeEnergetischeSanierung ? currFoerderstufe : 0);
            // The index must fit the newly bound list. If it changes, the handler stores it and
            // refreshes, and SetControls then runs once more below.
            cboFoerderstufe.SelectedIndex = Vorlage.CurrentFoerderstufe;
            SetControls();
        }

        /// <summary>
        /// The int cast drops any fraction. The age rule is asserted after the refresh and before
        /// Validate, so Validate sees whether ObjektZuJung is currently broken.
        /// </summary>
        private void tbAlter_TextChanged(object sender, EventArgs e)
        {
            // The box's Value is decimal, so the cast turns it into Vorlage's whole-year age.
            Vorlage.Alter = (int)tbAlter.Value;
            SetControls();
            Vorlage.BrokenRules.Assert("ObjektZuJung",
                            "Keine Gewährung der Förderung, da Objekt zu jung!",
                            !Vorlage.AlterOK);
            // Only the age and income handlers call Validate. Other edits leave the object's
            // validation state as the last call left it.
            Vorlage.Validate();
        }

        /// <summary>
        /// Writes the purchase share and recalculates the recognised costs and the funding.
        /// </summary>
        private void tbAnteiligeKaufkosten_TextChanged(object sender, EventArgs e)
        {
            // No Validate call follows, matching the renovation-cost handler.
            Vorlage.AnteiligeKaufkosten = tbAnteiligeKaufkosten.Value;
            SetControls();
        }

        /// <summary>
        /// Only half the children's income counts and the result is shown read-only, e.g. 800,00
        /// entered shows 400,00; Vorlage keeps the full amount.
        /// </summary>
        private void tbGehaltKinder_TextChanged(object sender, EventArgs e)
        {
            this.Vorlage.GehaltKinder = this.tbGehaltKinder.Value;
            // The decimal division keeps cents, e.g. 801,00 entered shows 400,50.
            tbEinkommenKinderAngerechnet.Value = Vorlage.GehaltKinder / 2;
            SetControls();
            // Validate runs after the refresh, so it sees the amounts recalculated for the new
            // income.
            Vorlage.Validate();
        }

        /// <summary>
        /// Writes the renovation costs and recalculates; unlike age and income, no Validate call
        /// follows here.
        /// </summary>
        private void tbSanierungskosten_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Sanierungskosten = tbSanierungskosten.Value;
            SetControls();
        }

        #endregion

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.gb = new System.Windows.Forms.GroupBox();
            this.lbJahre = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbAlter = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbAlter = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbAnteiligeKaufkosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbAnteiligeKaufkosten = new System.Windows.Forms.Label();
            this.chkUmfassendeEnergetischeSanierung = new System.Windows.Forms.CheckBox();
            this.lbEinkommenKinderAngerechnet = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbEinkommenKinderAngerechnet = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbMonatlichesEinkommenKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbGehaltKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.cboFoerderstufe = new System.Windows.Forms.ComboBox();
            this.lbFoerderstufe = new System.Windows.Forms.Label();
            this.tbEnergieausweis = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkEnergieausweis = new System.Windows.Forms.CheckBox();
            this.tbAnerkannteKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbAnerkannteKosten = new System.Windows.Forms.Label();
            this.tbSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbSanierungskosten = new System.Windows.Forms.Label();
            this.lbM2FoerderbareNutzflaeche = new System.Windows.Forms.Label();
            this.tbNutzflaecheFoerderbar = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbFoerderbareNutzflaeche = new System.Windows.Forms.Label();
            this.lbM2Nutzflaeche = new System.Windows.Forms.Label();
            this.tbNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbNutzflaeche = new System.Windows.Forms.Label();
            this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.panelDarlehensdaten = new System.Windows.Forms.Panel();
            this.lbMonatlicheRate = new System.Windows.Forms.Label();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbLaufzeit = new System.Windows.Forms.Label();
            this.gbFoerderung = new System.Windows.Forms.GroupBox();
            this.lbDarlehen = new System.Windows.Forms.Label();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkKauf = new System.Windows.Forms.CheckBox();
            this.gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.panelDarlehensdaten.SuspendLayout();
            this.gbFoerderung.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb
            // 
            this.gb.Controls.Add(this.chkKauf);
            this.gb.Controls.Add(this.lbJahre);
            this.gb.Controls.Add(this.lbAlter);
            this.gb.Controls.Add(this.tbAlter);
            this.gb.Controls.Add(this.tbAnteiligeKaufkosten);
            this.gb.Controls.Add(this.lbAnteiligeKaufkosten);
            this.gb.Controls.Add(this.chkUmfassendeEnergetischeSanierung);
            this.gb.Controls.Add(this.lbEinkommenKinderAngerechnet);
            this.gb.Controls.Add(this.tbEinkommenKinderAngerechnet);
            this.gb.Controls.Add(this.lbMonatlichesEinkommenKinder);
            this.gb.Controls.Add(this.tbGehaltKinder);
            this.gb.Controls.Add(this.picBox);
            this.gb.Controls.Add(this.cboFoerderstufe);
            this.gb.Controls.Add(this.lbFoerderstufe);
            this.gb.Controls.Add(this.tbEnergieausweis);
            this.gb.Controls.Add(this.chkEnergieausweis);
            this.gb.Controls.Add(this.tbAnerkannteKosten);
            this.gb.Controls.Add(this.lbAnerkannteKosten);
            this.gb.Controls.Add(this.tbSanierungskosten);
            this.gb.Controls.Add(this.lbSanierungskosten);
            this.gb.Controls.Add(this.lbM2FoerderbareNutzflaeche);
            this.gb.Controls.Add(this.tbNutzflaecheFoerderbar);
            this.gb.Controls.Add(this.lbFoerderbareNutzflaeche);
            this.gb.Controls.Add(this.lbM2Nutzflaeche);
            this.gb.Controls.Add(this.tbNutzflaeche);
            this.gb.Controls.Add(this.lbNutzflaeche);
            this.gb.Location = new System.Drawing.Point(3, 3);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(370, 291);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            // 
            // lbJahre
            // 
            this.lbJahre.Location = new System.Drawing.Point(203, 20);
            this.lbJahre.Name = "lbJahre";
            this.lbJahre.Size = new System.Drawing.Size(74, 23);
            this.lbJahre.TabIndex = 3;
            this.lbJahre.Text = "Jahre";
            this.lbJahre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbAlter
            // 
            this.lbAlter.Location = new System.Drawing.Point(7, 16);
            this.lbAlter.Name = "lbAlter";
            this.lbAlter.Size = new System.Drawing.Size(122, 23);
            this.lbAlter.TabIndex = 1;
            this.lbAlter.Text = "Alter des Objekts";
            this.lbAlter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbAlter
            // 
            this.tbAlter.AllowNegativNumbers = false;
            this.tbAlter.CurrencyDecimalDigits = 0;
            this.tbAlter.CurrencyDecimalSeparator = ",";
            this.tbAlter.CurrencyGroupSeparator = ".";
            this.tbAlter.CurrencyGroupSizes = new int[] {
        3};
            this.tbAlter.ForeColor = System.Drawing.Color.Black;
            this.tbAlter.Location = new System.Drawing.Point(145, 20);
            this.tbAlter.MaxLength = 3;
            this.tbAlter.Name = "tbAlter";
            this.tbAlter.NegativeColor = System.Drawing.Color.Red;
            this.tbAlter.NumberDigits = 6;
            this.tbAlter.PositiveColor = System.Drawing.Color.Black;
            this.tbAlter.Size = new System.Drawing.Size(52, 20);
            this.tbAlter.TabIndex = 2;
            this.tbAlter.Text = "0";
            this.tbAlter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAlter.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // tbAnteiligeKaufkosten
            // 
            this.tbAnteiligeKaufkosten.CurrencyDecimalDigits = 2;
            this.tbAnteiligeKaufkosten.CurrencyDecimalSeparator = ",";
            this.tbAnteiligeKaufkosten.CurrencyGroupSeparator = ".";
            this.tbAnteiligeKaufkosten.CurrencyGroupSizes = new int[] {
        3};
            this.tbAnteiligeKaufkosten.ForeColor = System.Drawing.Color.Black;
            this.tbAnteiligeKaufkosten.Location = new System.Drawing.Point(145, 164);
            this.tbAnteiligeKaufkosten.MaxLength = 4;
            this.tbAnteiligeKaufkosten.Name = "tbAnteiligeKaufkosten";
            this.tbAnteiligeKaufkosten.NegativeColor = System.Drawing.Color.Red;
            this.tbAnteiligeKaufkosten.NumberDigits = 9;
            this.tbAnteiligeKaufkosten.PositiveColor = System.Drawing.Color.Black;
            this.tbAnteiligeKaufkosten.Size = new System.Drawing.Size(118, 20);
            this.tbAnteiligeKaufkosten.TabIndex = 18;
            this.tbAnteiligeKaufkosten.Text = "0,00";
            this.tbAnteiligeKaufkosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAnteiligeKaufkosten.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbAnteiligeKaufkosten
            // 
            this.lbAnteiligeKaufkosten.Location = new System.Drawing.Point(5, 160);
            this.lbAnteiligeKaufkosten.Name = "lbAnteiligeKaufkosten";
            this.lbAnteiligeKaufkosten.Size = new System.Drawing.Size(118, 23);
            this.lbAnteiligeKaufkosten.TabIndex = 17;
            this.lbAnteiligeKaufkosten.Text = "anteilige Kaufkosten";
            this.lbAnteiligeKaufkosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkUmfassendeEnergetischeSanierung
            // 
            this.chkUmfassendeEnergetischeSanierung.Location = new System.Drawing.Point(7, 234);
            this.chkUmfassendeEnergetischeSanierung.Name = "chkUmfassendeEnergetischeSanierung";
            this.chkUmfassendeEnergetischeSanierung.Size = new System.Drawing.Size(256, 24);
            this.chkUmfassendeEnergetischeSanierung.TabIndex = 23;
            this.chkUmfassendeEnergetischeSanierung.Text = "Umfassende energetische Sanierung";
            // 
            // lbEinkommenKinderAngerechnet
            // 
            this.lbEinkommenKinderAngerechnet.Location = new System.Drawing.Point(203, 91);
            this.lbEinkommenKinderAngerechnet.Name = "lbEinkommenKinderAngerechnet";
            this.lbEinkommenKinderAngerechnet.Size = new System.Drawing.Size(74, 23);
            this.lbEinkommenKinderAngerechnet.TabIndex = 12;
            this.lbEinkommenKinderAngerechnet.Text = "angerechnet";
            this.lbEinkommenKinderAngerechnet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbEinkommenKinderAngerechnet
            // 
            this.tbEinkommenKinderAngerechnet.AllowNegativNumbers = false;
            this.tbEinkommenKinderAngerechnet.CurrencyDecimalDigits = 2;
            this.tbEinkommenKinderAngerechnet.CurrencyDecimalSeparator = ",";
            this.tbEinkommenKinderAngerechnet.CurrencyGroupSeparator = ".";
            this.tbEinkommenKinderAngerechnet.CurrencyGroupSizes = new int[] {
        3};
            this.tbEinkommenKinderAngerechnet.ForeColor = System.Drawing.Color.Black;
            this.tbEinkommenKinderAngerechnet.Location = new System.Drawing.Point(285, 91);
            this.tbEinkommenKinderAngerechnet.MaxLength = 9;
            this.tbEinkommenKinderAngerechnet.Name = "tbEinkommenKinderAngerechnet";
            this.tbEinkommenKinderAngerechnet.NegativeColor = System.Drawing.Color.Red;
            this.tbEinkommenKinderAngerechnet.NumberDigits = 6;
            this.tbEinkommenKinderAngerechnet.PositiveColor = System.Drawing.Color.Black;
            this.tbEinkommenKinderAngerechnet.ReadOnly = true;
            this.tbEinkommenKinderAngerechnet.Size = new System.Drawing.Size(52, 20);
            this.tbEinkommenKinderAngerechnet.TabIndex = 13;
            this.tbEinkommenKinderAngerechnet.TabStop = false;
            this.tbEinkommenKinderAngerechnet.Text = "0,00";
            this.tbEinkommenKinderAngerechnet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEinkommenKinderAngerechnet.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbMonatlichesEinkommenKinder
            // 
            this.lbMonatlichesEinkommenKinder.Location = new System.Drawing.Point(7, 87);
            this.lbMonatlichesEinkommenKinder.Name = "lbMonatlichesEinkommenKinder";
            this.lbMonatlichesEinkommenKinder.Size = new System.Drawing.Size(122, 23);
            this.lbMonatlichesEinkommenKinder.TabIndex = 10;
            this.lbMonatlichesEinkommenKinder.Text = "mtl. Einkommen Kinder";
            this.lbMonatlichesEinkommenKinder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbGehaltKinder
            // 
            this.tbGehaltKinder.AllowNegativNumbers = false;
            this.tbGehaltKinder.CurrencyDecimalDigits = 2;
            this.tbGehaltKinder.CurrencyDecimalSeparator = ",";
            this.tbGehaltKinder.CurrencyGroupSeparator = ".";
            this.tbGehaltKinder.CurrencyGroupSizes = new int[] {
        3};
            this.tbGehaltKinder.ForeColor = System.Drawing.Color.Black;
            this.tbGehaltKinder.Location = new System.Drawing.Point(145, 91);
            this.tbGehaltKinder.MaxLength = 9;
            this.tbGehaltKinder.Name = "tbGehaltKinder";
            this.tbGehaltKinder.NegativeColor = System.Drawing.Color.Red;
            this.tbGehaltKinder.NumberDigits = 6;
            this.tbGehaltKinder.PositiveColor = System.Drawing.Color.Black;
            this.tbGehaltKinder.Size = new System.Drawing.Size(52, 20);
            this.tbGehaltKinder.TabIndex = 11;
            this.tbGehaltKinder.Text = "0,00";
            this.tbGehaltKinder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbGehaltKinder.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(285, 117);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 14;
            this.picBox.TabStop = false;
            // 
            // cboFoerderstufe
            // 
            this.cboFoerderstufe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFoerderstufe.Location = new System.Drawing.Point(141, 258);
            this.cboFoerderstufe.Name = "cboFoerderstufe";
            this.cboFoerderstufe.Size = new System.Drawing.Size(222, 21);
            this.cboFoerderstufe.TabIndex = 25;
            // 
            // lbFoerderstufe
            // 
            this.lbFoerderstufe.Location = new System.Drawing.Point(5, 258);
            this.lbFoerderstufe.Name = "lbFoerderstufe";
            this.lbFoerderstufe.Size = new System.Drawing.Size(104, 23);
            this.lbFoerderstufe.TabIndex = 24;
            this.lbFoerderstufe.Text = "Förderstufe";
            this.lbFoerderstufe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbEnergieausweis
            // 
            this.tbEnergieausweis.CurrencyDecimalDigits = 2;
            this.tbEnergieausweis.CurrencyDecimalSeparator = ",";
            this.tbEnergieausweis.CurrencyGroupSeparator = ".";
            this.tbEnergieausweis.CurrencyGroupSizes = new int[] {
        3};
            this.tbEnergieausweis.ForeColor = System.Drawing.Color.Black;
            this.tbEnergieausweis.Location = new System.Drawing.Point(145, 214);
            this.tbEnergieausweis.MaxLength = 4;
            this.tbEnergieausweis.Name = "tbEnergieausweis";
            this.tbEnergieausweis.NegativeColor = System.Drawing.Color.Red;
            this.tbEnergieausweis.NumberDigits = 9;
            this.tbEnergieausweis.PositiveColor = System.Drawing.Color.Black;
            this.tbEnergieausweis.ReadOnly = true;
            this.tbEnergieausweis.Size = new System.Drawing.Size(118, 20);
            this.tbEnergieausweis.TabIndex = 22;
            this.tbEnergieausweis.TabStop = false;
            this.tbEnergieausweis.Text = "0,00";
            this.tbEnergieausweis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEnergieausweis.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // chkEnergieausweis
            // 
            this.chkEnergieausweis.Location = new System.Drawing.Point(7, 210);
            this.chkEnergieausweis.Name = "chkEnergieausweis";
            this.chkEnergieausweis.Size = new System.Drawing.Size(136, 24);
            this.chkEnergieausweis.TabIndex = 21;
            this.chkEnergieausweis.Text = "Sanierungskonzept";
            // 
            // tbAnerkannteKosten
            // 
            this.tbAnerkannteKosten.CurrencyDecimalDigits = 2;
            this.tbAnerkannteKosten.CurrencyDecimalSeparator = ",";
            this.tbAnerkannteKosten.CurrencyGroupSeparator = ".";
            this.tbAnerkannteKosten.CurrencyGroupSizes = new int[] {
        3};
            this.tbAnerkannteKosten.ForeColor = System.Drawing.Color.Black;
            this.tbAnerkannteKosten.Location = new System.Drawing.Point(145, 190);
            this.tbAnerkannteKosten.MaxLength = 4;
            this.tbAnerkannteKosten.Name = "tbAnerkannteKosten";
            this.tbAnerkannteKosten.NegativeColor = System.Drawing.Color.Red;
            this.tbAnerkannteKosten.NumberDigits = 9;
            this.tbAnerkannteKosten.PositiveColor = System.Drawing.Color.Black;
            this.tbAnerkannteKosten.ReadOnly = true;
            this.tbAnerkannteKosten.Size = new System.Drawing.Size(118, 20);
            this.tbAnerkannteKosten.TabIndex = 20;
            this.tbAnerkannteKosten.TabStop = false;
            this.tbAnerkannteKosten.Text = "0,00";
            this.tbAnerkannteKosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAnerkannteKosten.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbAnerkannteKosten
            // 
            this.lbAnerkannteKosten.Location = new System.Drawing.Point(7, 186);
            this.lbAnerkannteKosten.Name = "lbAnerkannteKosten";
            this.lbAnerkannteKosten.Size = new System.Drawing.Size(118, 23);
            this.lbAnerkannteKosten.TabIndex = 19;
            this.lbAnerkannteKosten.Text = "anerkannte Kosten";
            this.lbAnerkannteKosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSanierungskosten
            // 
            this.tbSanierungskosten.CurrencyDecimalDigits = 2;
            this.tbSanierungskosten.CurrencyDecimalSeparator = ",";
            this.tbSanierungskosten.CurrencyGroupSeparator = ".";
            this.tbSanierungskosten.CurrencyGroupSizes = new int[] {
        3};
            this.tbSanierungskosten.ForeColor = System.Drawing.Color.Black;
            this.tbSanierungskosten.Location = new System.Drawing.Point(145, 141);
            this.tbSanierungskosten.MaxLength = 4;
            this.tbSanierungskosten.Name = "tbSanierungskosten";
            this.tbSanierungskosten.NegativeColor = System.Drawing.Color.Red;
            this.tbSanierungskosten.NumberDigits = 9;
            this.tbSanierungskosten.PositiveColor = System.Drawing.Color.Black;
            this.tbSanierungskosten.Size = new System.Drawing.Size(118, 20);
            this.tbSanierungskosten.TabIndex = 16;
            this.tbSanierungskosten.Text = "0,00";
            this.tbSanierungskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSanierungskosten.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbSanierungskosten
            // 
            this.lbSanierungskosten.Location = new System.Drawing.Point(5, 137);
            this.lbSanierungskosten.Name = "lbSanierungskosten";
            this.lbSanierungskosten.Size = new System.Drawing.Size(118, 23);
            this.lbSanierungskosten.TabIndex = 15;
            this.lbSanierungskosten.Text = "Sanierungskosten";
            this.lbSanierungskosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbM2FoerderbareNutzflaeche
            // 
            this.lbM2FoerderbareNutzflaeche.Location = new System.Drawing.Point(205, 63);
            this.lbM2FoerderbareNutzflaeche.Name = "lbM2FoerderbareNutzflaeche";
            this.lbM2FoerderbareNutzflaeche.Size = new System.Drawing.Size(26, 23);
            this.lbM2FoerderbareNutzflaeche.TabIndex = 9;
            this.lbM2FoerderbareNutzflaeche.Text = "m²";
            this.lbM2FoerderbareNutzflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbNutzflaecheFoerderbar
            // 
            this.tbNutzflaecheFoerderbar.CurrencyDecimalDigits = 2;
            this.tbNutzflaecheFoerderbar.CurrencyDecimalSeparator = ",";
            this.tbNutzflaecheFoerderbar.CurrencyGroupSeparator = ".";
            this.tbNutzflaecheFoerderbar.CurrencyGroupSizes = new int[] {
        3};
            this.tbNutzflaecheFoerderbar.ForeColor = System.Drawing.Color.Black;
            this.tbNutzflaecheFoerderbar.Location = new System.Drawing.Point(145, 65);
            this.tbNutzflaecheFoerderbar.MaxLength = 4;
            this.tbNutzflaecheFoerderbar.Name = "tbNutzflaecheFoerderbar";
            this.tbNutzflaecheFoerderbar.NegativeColor = System.Drawing.Color.Red;
            this.tbNutzflaecheFoerderbar.NumberDigits = 9;
            this.tbNutzflaecheFoerderbar.PositiveColor = System.Drawing.Color.Black;
            this.tbNutzflaecheFoerderbar.ReadOnly = true;
            this.tbNutzflaecheFoerderbar.Size = new System.Drawing.Size(52, 20);
            this.tbNutzflaecheFoerderbar.TabIndex = 8;
            this.tbNutzflaecheFoerderbar.TabStop = false;
            this.tbNutzflaecheFoerderbar.Text = "0,00";
            this.tbNutzflaecheFoerderbar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNutzflaecheFoerderbar.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbFoerderbareNutzflaeche
            // 
            this.lbFoerderbareNutzflaeche.Location = new System.Drawing.Point(7, 63);
            this.lbFoerderbareNutzflaeche.Name = "lbFoerderbareNutzflaeche";
            this.lbFoerderbareNutzflaeche.Size = new System.Drawing.Size(118, 23);
            this.lbFoerderbareNutzflaeche.TabIndex = 7;
            this.lbFoerderbareNutzflaeche.Text = "förderbare Nutzfläche";
            this.lbFoerderbareNutzflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbM2Nutzflaeche
            // 
            this.lbM2Nutzflaeche.Location = new System.Drawing.Point(205, 39);
            this.lbM2Nutzflaeche.Name = "lbM2Nutzflaeche";
            this.lbM2Nutzflaeche.Size = new System.Drawing.Size(26, 23);
            this.lbM2Nutzflaeche.TabIndex = 6;
            this.lbM2Nutzflaeche.Text = "m²";
            this.lbM2Nutzflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbNutzflaeche
            // 
            this.tbNutzflaeche.CurrencyDecimalDigits = 2;
            this.tbNutzflaeche.CurrencyDecimalSeparator = ",";
            this.tbNutzflaeche.CurrencyGroupSeparator = ".";
            this.tbNutzflaeche.CurrencyGroupSizes = new int[] {
        3};
            this.tbNutzflaeche.ForeColor = System.Drawing.Color.Black;
            this.tbNutzflaeche.Location = new System.Drawing.Point(145, 41);
            this.tbNutzflaeche.MaxLength = 4;
            this.tbNutzflaeche.Name = "tbNutzflaeche";
            this.tbNutzflaeche.NegativeColor = System.Drawing.Color.Red;
            this.tbNutzflaeche.NumberDigits = 9;
            this.tbNutzflaeche.PositiveColor = System.Drawing.Color.Black;
            this.tbNutzflaeche.ReadOnly = true;
            this.tbNutzflaeche.Size = new System.Drawing.Size(52, 20);
            this.tbNutzflaeche.TabIndex = 5;
            this.tbNutzflaeche.TabStop = false;
            this.tbNutzflaeche.Text = "0,00";
            this.tbNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNutzflaeche.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbNutzflaeche
            // 
            this.lbNutzflaeche.Location = new System.Drawing.Point(7, 39);
            this.lbNutzflaeche.Name = "lbNutzflaeche";
            this.lbNutzflaeche.Size = new System.Drawing.Size(118, 23);
            this.lbNutzflaeche.TabIndex = 4;
            this.lbNutzflaeche.Text = "Nutzfläche";
            this.lbNutzflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbLaufzeit
            // 
            this.tbLaufzeit.CurrencyDecimalDigits = 0;
            this.tbLaufzeit.CurrencyDecimalSeparator = ",";
            this.tbLaufzeit.CurrencyGroupSeparator = ".";
            this.tbLaufzeit.CurrencyGroupSizes = new int[] {
        3};
            this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
            this.tbLaufzeit.Location = new System.Drawing.Point(141, 8);
            this.tbLaufzeit.MaxLength = 4;
            this.tbLaufzeit.Name = "tbLaufzeit";
            this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
            this.tbLaufzeit.NumberDigits = 9;
            this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
            this.tbLaufzeit.ReadOnly = true;
            this.tbLaufzeit.Size = new System.Drawing.Size(42, 20);
            this.tbLaufzeit.TabIndex = 31;
            this.tbLaufzeit.TabStop = false;
            this.tbLaufzeit.Text = "0";
            this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLaufzeit.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // panelDarlehensdaten
            // 
            this.panelDarlehensdaten.Controls.Add(this.lbMonatlicheRate);
            this.panelDarlehensdaten.Controls.Add(this.tbRate);
            this.panelDarlehensdaten.Controls.Add(this.tbLaufzeit);
            this.panelDarlehensdaten.Controls.Add(this.lbLaufzeit);
            this.panelDarlehensdaten.Location = new System.Drawing.Point(2, 38);
            this.panelDarlehensdaten.Name = "panelDarlehensdaten";
            this.panelDarlehensdaten.Size = new System.Drawing.Size(358, 70);
            this.panelDarlehensdaten.TabIndex = 29;
            // 
            // lbMonatlicheRate
            // 
            this.lbMonatlicheRate.Location = new System.Drawing.Point(5, 28);
            this.lbMonatlicheRate.Name = "lbMonatlicheRate";
            this.lbMonatlicheRate.Size = new System.Drawing.Size(118, 36);
            this.lbMonatlicheRate.TabIndex = 32;
            this.lbMonatlicheRate.Text = "monatliche Rate (inkl. Verwaltungskosten)";
            this.lbMonatlicheRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbRate
            // 
            this.tbRate.CurrencyDecimalDigits = 2;
            this.tbRate.CurrencyDecimalSeparator = ",";
            this.tbRate.CurrencyGroupSeparator = ".";
            this.tbRate.CurrencyGroupSizes = new int[] {
        3};
            this.tbRate.ForeColor = System.Drawing.Color.Black;
            this.tbRate.Location = new System.Drawing.Point(139, 37);
            this.tbRate.MaxLength = 4;
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(78, 20);
            this.tbRate.TabIndex = 33;
            this.tbRate.TabStop = false;
            this.tbRate.Text = "0,00";
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbLaufzeit
            // 
            this.lbLaufzeit.Location = new System.Drawing.Point(5, 4);
            this.lbLaufzeit.Name = "lbLaufzeit";
            this.lbLaufzeit.Size = new System.Drawing.Size(118, 23);
            this.lbLaufzeit.TabIndex = 30;
            this.lbLaufzeit.Text = "Laufzeit in Jahren";
            this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbFoerderung
            // 
            this.gbFoerderung.Controls.Add(this.lbDarlehen);
            this.gbFoerderung.Controls.Add(this.tbDarlehen);
            this.gbFoerderung.Controls.Add(this.panelDarlehensdaten);
            this.gbFoerderung.Location = new System.Drawing.Point(3, 300);
            this.gbFoerderung.Name = "gbFoerderung";
            this.gbFoerderung.Size = new System.Drawing.Size(370, 115);
            this.gbFoerderung.TabIndex = 26;
            this.gbFoerderung.TabStop = false;
            // 
            // lbDarlehen
            // 
            this.lbDarlehen.Location = new System.Drawing.Point(4, 14);
            this.lbDarlehen.Name = "lbDarlehen";
            this.lbDarlehen.Size = new System.Drawing.Size(118, 23);
            this.lbDarlehen.TabIndex = 27;
            this.lbDarlehen.Text = "Darlehen";
            this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDarlehen
            // 
            this.tbDarlehen.CurrencyDecimalDigits = 2;
            this.tbDarlehen.CurrencyDecimalSeparator = ",";
            this.tbDarlehen.CurrencyGroupSeparator = ".";
            this.tbDarlehen.CurrencyGroupSizes = new int[] {
        3};
            this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehen.Location = new System.Drawing.Point(142, 14);
            this.tbDarlehen.MaxLength = 4;
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.ReadOnly = true;
            this.tbDarlehen.Size = new System.Drawing.Size(118, 20);
            this.tbDarlehen.TabIndex = 28;
            this.tbDarlehen.TabStop = false;
            this.tbDarlehen.Text = "0,00";
            this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehen.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // chkKauf
            // 
            this.chkKauf.Location = new System.Drawing.Point(7, 113);
            this.chkKauf.Name = "chkKauf";
            this.chkKauf.Size = new System.Drawing.Size(256, 24);
            this.chkKauf.TabIndex = 14;
            this.chkKauf.Text = "Kauf in letzten 2 Jahren";
            // 
            // ctlFoerderVorlage_28_eldarex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb);
            this.Controls.Add(this.gbFoerderung);
            this.Name = "ctlFoerderVorlage_28_eldarex";
            this.Size = new System.Drawing.Size(381, 422);
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.panelDarlehensdaten.ResumeLayout(false);
            this.panelDarlehensdaten.PerformLayout();
            this.gbFoerderung.ResumeLayout(false);
            this.gbFoerderung.PerformLayout();
            this.ResumeLayout(false);

        } 
        #endregion
    }
}
