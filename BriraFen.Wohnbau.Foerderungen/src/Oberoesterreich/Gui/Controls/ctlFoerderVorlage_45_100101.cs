/*
 * Binds a FoerderVorlage_45 to a Windows Forms panel. Each input control copies its value into the
 * Vorlage, and the read-only output fields are then refilled from it. The host must first set
 * FoerderVorlage, then call OnViewerLoad to bind the lists and attach handlers, then
 * OnViewerActivate to push the Vorlage's stored values into the controls. Every handler shares the
 * activateCtrl flag: while it is true, changes only copy values. The first Calculate clears it,
 * and from then on most inputs also reset Darlehenshoehe to GetFoerderhoehe and recalculate.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;

using BriraFen.Wohnbau.Utility.Windows.Gui;


namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls {
  /// <summary>
  /// The control returns itself as its IViewer context. All figures live in the Vorlage; the
  /// control itself keeps only the start-up flag.
  /// </summary>
  public class ctlFoerderVorlage_45_100101 : UserControl, IViewerVorlage, IViewer {
    #region Member
    /// <summary>
    /// Designer container; Dispose releases it only when it is not null.
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Read-only output for the additional subsidies; Calculate writes it, and no handler listens
    /// to it.
    /// </summary>
    private XNumericTextBox tbFoerderhoeheZF;
    private PictureBox picBox;

    private GroupBox gbAllgemein;
    /// <summary>
    /// Burden, grant and rate are read-only outputs, each refilled by Calculate and none of them
    /// attached to a handler.
    /// </summary>
    private XNumericTextBox tbBelastung;
    private Label lbBelastung;
    private XNumericTextBox tbZuschuss;
    private Label label2;
    private XNumericTextBox tbRate;
    private Label lbmtlRate;
    /// <summary>
    /// The only editable money field in the lower group. Its TextChanged handler copies the amount
    /// into Darlehenshoehe, while RefillDarlehenshoehe and the "&lt;" button write into it from
    /// code.
    /// </summary>
    private XNumericTextBox tbGesamtfoerderung;
    private Label lbGesamtfoerderung;
    /// <summary>
    /// Each of the five check boxes copies its Checked state into one boolean of the Vorlage.
    /// </summary>
    private CheckBox chkBiomasse;
    /// <summary>
    /// The count fields for garages, underground garages and flats use no decimal digits and reject
    /// negatives.
    /// </summary>
    private XNumericTextBox tbAnzahlGaragen;
    private XLabel lbGarage;
    private XNumericTextBox tbAnzahlTGaragen;
    private XGroupBox gbZusatzfoerderungen;
    private XLabel lbFoerderhoeheZF;
    private CheckBox chkDaemmstoffe;
    private XLabel lbAnzahlTG;
    private XGroupBox gb;
    private XLabel lbLaufzeit;
    /// <summary>
    /// Its handler unboxes the selected Tag as int, and OnViewerActivate selects by matching
    /// CurrentFoerdertyp against the Tag values.
    /// </summary>
    private XComboBox cboFoerdertyp;
    private XLabel lbFoerdertyp;
    private CheckBox chkSolar;
    private CheckBox chkMaximal12Wohnungen;
    private CheckBox chkPersonenaufzug;
    /// <summary>
    /// OnViewerActivate selects this combo by position, while its handler stores the unboxed Tag.
    /// The two agree only when each Tag equals its own index.
    /// </summary>
    private XComboBox cboEnergiesparen;
    private XLabel lbEnergiesparen;
    /// <summary>
    /// Its Tag is read through Convert.ToDecimal rather than a cast, so the term list may use any
    /// Tag type that converts to decimal.
    /// </summary>
    private XComboBox cboLaufzeit;
    /// <summary>
    /// Cost keeps two decimal places and rejects negatives.
    /// </summary>
    private XNumericTextBox tbKosten;
    private XLabel lbKosten;
    private XNumericTextBox tbAnzahlWohnungen;
    private XLabel lbAnzahlWohnungen;

    /// <summary>
    /// Holds the Vorlage untyped. It stays null until the host assigns FoerderVorlage, and every
    /// handler reads through it.
    /// </summary>
    private object foerderVorlage = null;
    /// <summary>
    /// True from construction until the first Calculate. While it is true, handlers fired by
    /// OnViewerActivate filling the controls only copy values and leave the stored Darlehenshoehe
    /// alone.
    /// </summary>
    private bool activateCtrl = true;

    /// <summary>
    /// Created with the control, filled by SetTooltip, and disposed in Dispose together with the
    /// designer components.
    /// </summary>
    private ToolTip tt = new ToolTip();

    

    /// <summary>
    /// The "&lt;" button beside the total-loan field. Clicking it restores the computed subsidy
    /// amount.
    /// </summary>
    protected XButton pbGesamtfoerderung;
    #endregion

    #region C´tor
    /// <summary>
    /// Builds the controls only. No Vorlage is needed yet, and no input handler is attached until
    /// OnViewerLoad.
    /// </summary>
    public ctlFoerderVorlage_45_100101() {
      InitializeComponent();
    }
    #endregion

    #region Properties
    /// <summary>
    /// Returns the control itself, so the host reaches the IViewer members through this same
    /// instance.
    /// </summary>
    public IViewer Context {
      get { return this; }
    }

    /// <summary>
    /// Reading before assignment throws a NullReferenceException with a message, instead of failing
    /// later inside a handler.
    /// </summary>
    public object FoerderVorlage {
      get {
        if (this.foerderVorlage == null) {
          throw new NullReferenceException("FoerderVorlage nicht initialisiert!");
        }
        return this.foerderVorlage;
      }
      // No type check happens here. An object that is not a FoerderVorlage_45 only fails when
      // Vorlage is first used.
      set { this.foerderVorlage = value; }
    }

    /// <summary>
    /// The "as" cast yields null for an object of another type, and the first member access then
    /// throws.
    /// </summary>
    private FoerderVorlage_45 Vorlage {
      get {
        return this.FoerderVorlage as FoerderVorlage_45;
      }
    }
    #endregion

    /// <summary>
    /// Refills the four read-only outputs from the Vorlage's current state, so Darlehenshoehe must
    /// already hold the wanted loan amount before this runs.
    /// </summary>
    private void Calculate() {
      this.tbFoerderhoeheZF.Value = this.Vorlage.GetZusatzfoerderungen();

      tbRate.Value = Vorlage.GetRate(0);
      tbZuschuss.Value = Vorlage.GetZuschuss(0);
      tbBelastung.Value = Vorlage.GetBelastung(0);

      // Cleared only after the outputs are filled. Nothing shown sets it true again, so start-up
      // mode happens once per control.
      this.activateCtrl = false;
    }

    /// <summary>
    /// Sets Darlehenshoehe from GetFoerderhoehe and shows it. If setting Value changes the field's
    /// text after OnViewerLoad, tbGesamtfoerderung_TextChanged also runs, writing the same amount
    /// back and calling Calculate, so the caller's own Calculate may be a second run.
    /// </summary>
    private void RefillDarlehenshoehe() {
      this.Vorlage.Darlehenshoehe = this.Vorlage.GetFoerderhoehe();
      this.tbGesamtfoerderung.Value = this.Vorlage.Darlehenshoehe;
    }

    #region IViewer Members

    /// <summary>
    /// Copies the stored state into the controls. OnViewerLoad must run first, because
    /// SelectedIndex and SelectedValue need the bound lists.
    /// </summary>
    public bool OnViewerActivate() {
      // On a later activation activateCtrl is already false. Each control whose value this method
      // changes then fires a handler that resets Darlehenshoehe to GetFoerderhoehe before the
      // stored amount is read below.
      TextValuePair zi = null;

      // CurrentEnergiesparen is used here as a position in EnergiesparenCollection. It must lie
      // within the list's range, or setting SelectedIndex throws ArgumentOutOfRangeException.
      this.cboEnergiesparen.SelectedIndex = Vorlage.CurrentEnergiesparen;

      // Reads the combo's current item before SelectedValue is set below, so CurrentLaufzeit comes
      // from whatever the combo shows. With no selection, zi is null and zi.Tag throws.
      zi = ((cboLaufzeit.SelectedItem) as TextValuePair);

      Vorlage.CurrentLaufzeit = Convert.ToDecimal(zi.Tag);
      // Selects the item whose Tag equals the term just read. If this changed the index,
      // cboLaufzeit_SelectedIndexChanged would run Calculate and clear activateCtrl before the
      // remaining fields are filled.
      cboLaufzeit.SelectedValue = Vorlage.CurrentLaufzeit;
      // The stored value is matched against the Tag values of FoerdertypList; with no match, the
      // selection does not point at that type.
      cboFoerdertyp.SelectedValue = Vorlage.CurrentFoerdertyp;

      // The combo is disabled only after its value is set, so the term shown stays fixed on this
      // panel.
      cboLaufzeit.Enabled = false;

      // CheckedChanged fires only when a box's state actually changes, so a flag that already
      // matches causes no handler call.
      chkBiomasse.Checked = Vorlage.HasBiomasse;
      chkDaemmstoffe.Checked = Vorlage.HasDaemmstoffe;
      chkMaximal12Wohnungen.Checked = Vorlage.HasMaximal12Wohnungen;
      chkPersonenaufzug.Checked = Vorlage.HasPersonenaufzug;
      chkSolar.Checked = Vorlage.HasSolaranlage;

      // When filling a field changes its text, its TextChanged handler copies the value straight
      // back, truncated to int for the counts.
      tbAnzahlGaragen.Value = Vorlage.AnzahlGaragen;
      tbAnzahlTGaragen.Value = Vorlage.AnzahlTiefgaragen;
      tbAnzahlWohnungen.Value = Vorlage.AnzahlWohnungen;
      tbKosten.Value = Vorlage.Kosten;

      // A stored Darlehenshoehe of 0 means no amount has been chosen. For example, 0 shows
      // GetFoerderhoehe(), while a stored 150000 is shown unchanged.
      tbGesamtfoerderung.Value =
                    (Vorlage.Darlehenshoehe == 0) ?
                    Vorlage.GetFoerderhoehe() : Vorlage.Darlehenshoehe;
      // Writes the computed amount back so the Vorlage holds the figure the field shows, whether
      // or not the field's own handler ran.
      if (Vorlage.Darlehenshoehe == 0) {
        Vorlage.Darlehenshoehe = Vorlage.GetFoerderhoehe();
      }

      // This first call ends start-up mode. From here on, most input changes replace
      // Darlehenshoehe.
      this.Calculate();
      return true;
    }

    /// <summary>
    /// Nothing needs saving here, because every handler has already written its change into the
    /// Vorlage.
    /// </summary>
    public bool OnViewerDeactivate() {
      return true;
    }

    /// <summary>
    /// Binds the three combos to the Vorlage's lists, showing Text and using Tag as the value.
    /// </summary>
    public bool OnViewerLoad() {
      // Tooltips and the image do not depend on the Vorlage, but the binding below does, so
      // FoerderVorlage must be set before this call.
      this.SetTooltip();

      picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

      cboEnergiesparen.DataSource = this.Vorlage.EnergiesparenCollection;
      cboEnergiesparen.DisplayMember = "Text";
      cboEnergiesparen.ValueMember = "Tag";

      cboFoerdertyp.DataSource = this.Vorlage.FoerdertypList;
      cboFoerdertyp.DisplayMember = "Text";
      cboFoerdertyp.ValueMember = "Tag";

      // Binding can select a first item, which OnViewerActivate later reads as the term. An empty
      // LaufzeitList leaves no selection and makes that read throw.
      cboLaufzeit.DataSource = this.Vorlage.LaufzeitList;
      cboLaufzeit.DisplayMember = "Text";
      cboLaufzeit.ValueMember = "Tag";

      // Handlers are attached only after the data sources, so selection changes caused by binding
      // do not yet reach the Vorlage.
      cboEnergiesparen.SelectedIndexChanged += new EventHandler(cboEnergiesparen_SelectedIndexChanged);
      cboFoerdertyp.SelectedIndexChanged += new EventHandler(cboFoerdertyp_SelectedIndexChanged);
      cboLaufzeit.SelectedIndexChanged += new EventHandler(cboLaufzeit_SelectedIndexChanged);

      chkBiomasse.CheckedChanged += new EventHandler(chkBiomasse_CheckedChanged);
      chkDaemmstoffe.CheckedChanged += new EventHandler(chkDaemmstoffe_CheckedChanged);
      chkMaximal12Wohnungen.CheckedChanged += new EventHandler(chkMaximal12Wohnungen_CheckedChanged);
      chkPersonenaufzug.CheckedChanged += new EventHandler(chkPersonenaufzug_CheckedChanged);
      chkSolar.CheckedChanged += new EventHandler(chkSolar_CheckedChanged);

      tbAnzahlGaragen.TextChanged += new EventHandler(tbAnzahlGaragen_TextChanged);
      tbAnzahlTGaragen.TextChanged += new EventHandler(tbAnzahlTGaragen_TextChanged);
      tbAnzahlWohnungen.TextChanged += new EventHandler(tbAnzahlWohnungen_TextChanged);
      tbGesamtfoerderung.TextChanged += new EventHandler(tbGesamtfoerderung_TextChanged);
      tbKosten.TextChanged += new EventHandler(tbKosten_TextChanged);

      this.pbGesamtfoerderung.Click += new EventHandler(pbGesamtfoerderung_Clicked);

      // Always returns true; failures surface as exceptions instead.
      return true;
    }

    /// <summary>
    /// Attaches German tooltip texts to the inputs and the four computed fields; the labels get
    /// none.
    /// </summary>
    private void SetTooltip() {
      this.tt.SetToolTip(this.cboFoerdertyp, "Art des Objektes");
      this.tt.SetToolTip(this.chkBiomasse, "Biomasse");
      this.tt.SetToolTip(this.chkDaemmstoffe, "Dämmstoffe");
      this.tt.SetToolTip(this.chkMaximal12Wohnungen, "Wohnanlage mit maximal 12 Wohnungen");
      this.tt.SetToolTip(this.chkPersonenaufzug, "Einbau eines Personenaufzuges");
      this.tt.SetToolTip(this.chkSolar, "Solaranlage");
      this.tt.SetToolTip(this.tbFoerderhoeheZF, "Höhe der Zusatzförderungen");
      this.tt.SetToolTip(this.tbGesamtfoerderung, "Höhe der Gesamtförderung");
      this.tt.SetToolTip(this.tbBelastung, "monatliche Belastung");
      this.tt.SetToolTip(this.tbRate, "monatliche Rate");
      this.tt.SetToolTip(this.tbZuschuss, "monatlicher Zuschuss");
      this.tt.SetToolTip(this.tbAnzahlTGaragen, "Anzahl der Tiefgaragenplätze");
      this.tt.SetToolTip(this.tbAnzahlGaragen, "Anzahl der Garagenplätze");
      this.tt.SetToolTip(this.tbAnzahlWohnungen, "Anzahl der Wohnungen");
      this.tt.SetToolTip(this.tbKosten, "Kosten");
    }

    private void cboEnergiesparen_SelectedIndexChanged(object sender, EventArgs e) {
      // Unboxes SelectedValue, so the Tag values in EnergiesparenCollection must be boxed ints or
      // the cast throws InvalidCastException.
      this.Vorlage.CurrentEnergiesparen = (int)this.cboEnergiesparen.SelectedValue;
      // After start-up, changing an option zeroes the stored loan amount and refills it with the
      // computed subsidy before recalculating, so the earlier amount is no longer kept. The same
      // pattern repeats in the handlers below.
      if (! this.activateCtrl) {
        this.Vorlage.Darlehenshoehe = 0M;
        this.RefillDarlehenshoehe();
        this.Calculate();
      }
    }

    /// <summary>
    /// Same unboxing rule as the energy combo: the Tag values of FoerdertypList must be boxed ints.
    /// </summary>
    private void cboFoerdertyp_SelectedIndexChanged(object sender, EventArgs e) {
      this.Vorlage.CurrentFoerdertyp = (int)this.cboFoerdertyp.SelectedValue;
      if (! this.activateCtrl) {
        this.Vorlage.Darlehenshoehe = 0M;
        this.RefillDarlehenshoehe();
        this.Calculate();
      }
    }

    /// <summary>
    /// This handler neither checks activateCtrl nor zeroes Darlehenshoehe, so whenever it fires, a
    /// term change keeps the loan amount and recalculates.
    /// </summary>
    private void cboLaufzeit_SelectedIndexChanged(object sender, EventArgs e) {
      TextValuePair zi = null;

      zi = ((cboLaufzeit.SelectedItem) as TextValuePair);

      // A null SelectedItem, for example after the selection is cleared, makes zi.Tag throw
      // NullReferenceException.
      this.Vorlage.CurrentLaufzeit = Convert.ToDecimal(zi.Tag);

      // Calculate clears activateCtrl, so this handler ends start-up mode whenever it fires, even
      // in the middle of OnViewerActivate.
      this.Calculate();
    }

    private void chkBiomasse_CheckedChanged(object sender, EventArgs e) {
      // The flag is copied before the activateCtrl check, so the Vorlage follows the box in both
      // phases. Only the reset and the recalculation wait for start-up to end.
      this.Vorlage.HasBiomasse = this.chkBiomasse.Checked;
      if (! this.activateCtrl) {
        this.Vorlage.Darlehenshoehe = 0M;
        this.RefillDarlehenshoehe();
        this.Calculate();
      }
    }

    private void chkDaemmstoffe_CheckedChanged(object sender, EventArgs e) {
      this.Vorlage.HasDaemmstoffe = this.chkDaemmstoffe.Checked;
      if (! this.activateCtrl) {
        this.Vorlage.Darlehenshoehe = 0M;
        this.RefillDarlehenshoehe();
        this.Calculate();
      }
    }

    private void chkMaximal12Wohnungen_CheckedChanged(object sender, EventArgs e) {
      this.Vorlage.HasMaximal12Wohnungen = this.chkMaximal12Wohnungen.Checked;
      if (! this.activateCtrl) {
        this.Vorlage.Darlehenshoehe = 0M;
        this.RefillDarlehenshoehe();
        this.Calculate();
      }
    }

    private void chkPersonenaufzug_CheckedChanged(object sender, EventArgs e) {
      this.Vorlage.HasPersonenaufzug = this.chkPersonenaufzug.Checked;
      if (! this.activateCtrl) {
        this.Vorlage.Darlehenshoehe = 0M;
        this.RefillDarlehenshoehe();
        this.Calculate();
      }
    }

    private void chkSolar_CheckedChanged(object sender, EventArgs e) {
      this.Vorlage.HasSolaranlage = this.chkSolar.Checked;
      if (! this.activateCtrl) {
        this.Vorlage.Darlehenshoehe = 0M;
        this.RefillDarlehenshoehe();
        this.Calculate();
      }
    }

    private void pbGesamtfoerderung_Clicked(object sender, EventArgs e) {
      // Overrides a typed amount with the computed subsidy, then refreshes the outputs.
      tbGesamtfoerderung.Value = Vorlage.GetFoerderhoehe();

      // The amount reaches Darlehenshoehe only through tbGesamtfoerderung_TextChanged; this call
      // then refreshes the outputs again.
      this.Calculate();
    }

    private void tbAnzahlGaragen_TextChanged(object sender, EventArgs e) {
      // Casting the decimal Value to int drops any fraction, e.g. 2.7 becomes 2. The field is set
      // to no decimal digits, so whole numbers are expected.
      this.Vorlage.AnzahlGaragen = (int)this.tbAnzahlGaragen.Value;
      if (! this.activateCtrl) {
        this.Vorlage.Darlehenshoehe = 0M;
        this.RefillDarlehenshoehe();
        this.Calculate();
      }
    }

    private void tbAnzahlTGaragen_TextChanged(object sender, EventArgs e) {
      // Same truncation as for garages, e.g. 1.5 becomes 1.
      this.Vorlage.AnzahlTiefgaragen = (int)this.tbAnzahlTGaragen.Value;
      if (! this.activateCtrl) {
        this.Vorlage.Darlehenshoehe = 0M;
        this.RefillDarlehenshoehe();
        this.Calculate();
      }
    }

    private void tbAnzahlWohnungen_TextChanged(object sender, EventArgs e) {
      this.Vorlage.AnzahlWohnungen = (int)this.tbAnzahlWohnungen.Value;
      if (! this.activateCtrl) {
        this.Vorlage.Darlehenshoehe = 0M;
        this.RefillDarlehenshoehe();
        this.Calculate();
      }
    }

    private void tbGesamtfoerderung_TextChanged(object sender, EventArgs e) {
      // The total-loan field is the one input that sets Darlehenshoehe directly, so a typed amount
      // is kept and used for rate, grant and burden. It recalculates in every phase.
      this.Vorlage.Darlehenshoehe = tbGesamtfoerderung.Value;
      
      this.Calculate();
    }

    private void tbKosten_TextChanged(object sender, EventArgs e) {
      // Kosten is copied unrounded as a decimal, e.g. 250000,50 stays 250000.50, unlike the
      // counts, which are cast to int.
      this.Vorlage.Kosten = this.tbKosten.Value;
      if (! this.activateCtrl) {
        this.Vorlage.Darlehenshoehe = 0M;
        this.RefillDarlehenshoehe();
        this.Calculate();
      }
    }
    #endregion

    #region Component Designer generated code
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      // Owned components are released only when disposing is true; base.Dispose runs in both
      // cases.
      if (disposing) {
        if (components != null) {
          components.Dispose();
        }
        // The ToolTip comes from a field initializer, not from the designer's container, so it is
        // disposed here separately.
        tt.Dispose();
      }
      // Lets UserControl release its own handle and child controls after the owned parts above.
      base.Dispose(disposing);
    }

    #region Vom Windows Form Designer generierter Code
    /// <summary> 
    /// Erforderliche Methode für die Designerunterstützung. Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent() {
      this.tbFoerderhoeheZF = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.picBox = new System.Windows.Forms.PictureBox();
      this.gbAllgemein = new System.Windows.Forms.GroupBox();
      this.tbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbBelastung = new System.Windows.Forms.Label();
      this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbmtlRate = new System.Windows.Forms.Label();
      this.tbGesamtfoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbGesamtfoerderung = new System.Windows.Forms.Label();
      this.chkBiomasse = new System.Windows.Forms.CheckBox();
      this.tbAnzahlGaragen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbGarage = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbAnzahlTGaragen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.gbZusatzfoerderungen = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
      this.lbFoerderhoeheZF = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.chkDaemmstoffe = new System.Windows.Forms.CheckBox();
      this.lbAnzahlTG = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
      this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.cboFoerdertyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
      this.lbFoerdertyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.chkSolar = new System.Windows.Forms.CheckBox();
      this.chkPersonenaufzug = new System.Windows.Forms.CheckBox();
      this.chkMaximal12Wohnungen = new System.Windows.Forms.CheckBox();
      this.cboEnergiesparen = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
      this.lbEnergiesparen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.cboLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
      this.tbKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbAnzahlWohnungen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbAnzahlWohnungen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.pbGesamtfoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
      ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
      this.gbAllgemein.SuspendLayout();
      this.gbZusatzfoerderungen.SuspendLayout();
      this.gb.SuspendLayout();
      this.SuspendLayout();
      // 
      // tbFoerderhoeheZF
      // 
      this.tbFoerderhoeheZF.CurrencyDecimalDigits = 2;
      this.tbFoerderhoeheZF.CurrencyDecimalSeparator = ",";
      this.tbFoerderhoeheZF.CurrencyGroupSeparator = ".";
      this.tbFoerderhoeheZF.CurrencyGroupSizes = new int[] {
        3};
      this.tbFoerderhoeheZF.ForeColor = System.Drawing.Color.Black;
      this.tbFoerderhoeheZF.Location = new System.Drawing.Point(192, 162);
      this.tbFoerderhoeheZF.Name = "tbFoerderhoeheZF";
      this.tbFoerderhoeheZF.NegativeColor = System.Drawing.Color.Red;
      this.tbFoerderhoeheZF.NumberDigits = 9;
      this.tbFoerderhoeheZF.PositiveColor = System.Drawing.Color.Black;
      this.tbFoerderhoeheZF.ReadOnly = true;
      this.tbFoerderhoeheZF.Size = new System.Drawing.Size(100, 20);
      this.tbFoerderhoeheZF.TabIndex = 22;
      this.tbFoerderhoeheZF.TabStop = false;
      this.tbFoerderhoeheZF.Text = "0,00";
      this.tbFoerderhoeheZF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbFoerderhoeheZF.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
      // 
      // picBox
      // 
      this.picBox.Location = new System.Drawing.Point(420, 37);
      this.picBox.Name = "picBox";
      this.picBox.Size = new System.Drawing.Size(64, 64);
      this.picBox.TabIndex = 11;
      this.picBox.TabStop = false;
      // 
      // gbAllgemein
      // 
      this.gbAllgemein.Controls.Add(this.pbGesamtfoerderung);
      this.gbAllgemein.Controls.Add(this.picBox);
      this.gbAllgemein.Controls.Add(this.tbBelastung);
      this.gbAllgemein.Controls.Add(this.lbBelastung);
      this.gbAllgemein.Controls.Add(this.tbZuschuss);
      this.gbAllgemein.Controls.Add(this.label2);
      this.gbAllgemein.Controls.Add(this.tbRate);
      this.gbAllgemein.Controls.Add(this.lbmtlRate);
      this.gbAllgemein.Controls.Add(this.tbGesamtfoerderung);
      this.gbAllgemein.Controls.Add(this.lbGesamtfoerderung);
      this.gbAllgemein.Location = new System.Drawing.Point(3, 329);
      this.gbAllgemein.Name = "gbAllgemein";
      this.gbAllgemein.Size = new System.Drawing.Size(495, 111);
      this.gbAllgemein.TabIndex = 23;
      this.gbAllgemein.TabStop = false;
      // 
      // tbBelastung
      // 
      this.tbBelastung.CurrencyDecimalDigits = 2;
      this.tbBelastung.CurrencyDecimalSeparator = ",";
      this.tbBelastung.CurrencyGroupSeparator = ".";
      this.tbBelastung.CurrencyGroupSizes = new int[] {
        3};
      this.tbBelastung.ForeColor = System.Drawing.Color.Black;
      this.tbBelastung.Location = new System.Drawing.Point(192, 86);
      this.tbBelastung.Name = "tbBelastung";
      this.tbBelastung.NegativeColor = System.Drawing.Color.Red;
      this.tbBelastung.NumberDigits = 9;
      this.tbBelastung.PositiveColor = System.Drawing.Color.Black;
      this.tbBelastung.ReadOnly = true;
      this.tbBelastung.Size = new System.Drawing.Size(100, 20);
      this.tbBelastung.TabIndex = 31;
      this.tbBelastung.TabStop = false;
      this.tbBelastung.Text = "0,00";
      this.tbBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbBelastung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
      // 
      // lbBelastung
      // 
      this.lbBelastung.AutoSize = true;
      this.lbBelastung.Location = new System.Drawing.Point(7, 89);
      this.lbBelastung.Name = "lbBelastung";
      this.lbBelastung.Size = new System.Drawing.Size(73, 13);
      this.lbBelastung.TabIndex = 30;
      this.lbBelastung.Text = "mtl. Belastung";
      // 
      // tbZuschuss
      // 
      this.tbZuschuss.CurrencyDecimalDigits = 2;
      this.tbZuschuss.CurrencyDecimalSeparator = ",";
      this.tbZuschuss.CurrencyGroupSeparator = ".";
      this.tbZuschuss.CurrencyGroupSizes = new int[] {
        3};
      this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
      this.tbZuschuss.Location = new System.Drawing.Point(192, 61);
      this.tbZuschuss.Name = "tbZuschuss";
      this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
      this.tbZuschuss.NumberDigits = 9;
      this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
      this.tbZuschuss.ReadOnly = true;
      this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
      this.tbZuschuss.TabIndex = 29;
      this.tbZuschuss.TabStop = false;
      this.tbZuschuss.Text = "0,00";
      this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbZuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(7, 64);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(72, 13);
      this.label2.TabIndex = 28;
      this.label2.Text = "mtl. Zuschuss";
      // 
      // tbRate
      // 
      this.tbRate.CurrencyDecimalDigits = 2;
      this.tbRate.CurrencyDecimalSeparator = ",";
      this.tbRate.CurrencyGroupSeparator = ".";
      this.tbRate.CurrencyGroupSizes = new int[] {
        3};
      this.tbRate.ForeColor = System.Drawing.Color.Black;
      this.tbRate.Location = new System.Drawing.Point(192, 37);
      this.tbRate.Name = "tbRate";
      this.tbRate.NegativeColor = System.Drawing.Color.Red;
      this.tbRate.NumberDigits = 9;
      this.tbRate.PositiveColor = System.Drawing.Color.Black;
      this.tbRate.ReadOnly = true;
      this.tbRate.Size = new System.Drawing.Size(100, 20);
      this.tbRate.TabIndex = 27;
      this.tbRate.TabStop = false;
      this.tbRate.Text = "0,00";
      this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbRate.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
      // 
      // lbmtlRate
      // 
      this.lbmtlRate.AutoSize = true;
      this.lbmtlRate.Location = new System.Drawing.Point(7, 40);
      this.lbmtlRate.Name = "lbmtlRate";
      this.lbmtlRate.Size = new System.Drawing.Size(49, 13);
      this.lbmtlRate.TabIndex = 26;
      this.lbmtlRate.Text = "mtl. Rate";
      // 
      // tbGesamtfoerderung
      // 
      this.tbGesamtfoerderung.CurrencyDecimalDigits = 2;
      this.tbGesamtfoerderung.CurrencyDecimalSeparator = ",";
      this.tbGesamtfoerderung.CurrencyGroupSeparator = ".";
      this.tbGesamtfoerderung.CurrencyGroupSizes = new int[] {
        3};
      this.tbGesamtfoerderung.ForeColor = System.Drawing.Color.Black;
      this.tbGesamtfoerderung.Location = new System.Drawing.Point(192, 13);
      this.tbGesamtfoerderung.Name = "tbGesamtfoerderung";
      this.tbGesamtfoerderung.NegativeColor = System.Drawing.Color.Red;
      this.tbGesamtfoerderung.NumberDigits = 9;
      this.tbGesamtfoerderung.PositiveColor = System.Drawing.Color.Black;
      this.tbGesamtfoerderung.Size = new System.Drawing.Size(100, 20);
      this.tbGesamtfoerderung.TabIndex = 25;
      this.tbGesamtfoerderung.Text = "0,00";
      this.tbGesamtfoerderung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbGesamtfoerderung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
      // 
      // lbGesamtfoerderung
      // 
      this.lbGesamtfoerderung.AutoSize = true;
      this.lbGesamtfoerderung.Location = new System.Drawing.Point(6, 16);
      this.lbGesamtfoerderung.Name = "lbGesamtfoerderung";
      this.lbGesamtfoerderung.Size = new System.Drawing.Size(88, 13);
      this.lbGesamtfoerderung.TabIndex = 24;
      this.lbGesamtfoerderung.Text = "Gesamtförderung";
      // 
      // chkBiomasse
      // 
      this.chkBiomasse.AutoSize = true;
      this.chkBiomasse.Location = new System.Drawing.Point(9, 69);
      this.chkBiomasse.Name = "chkBiomasse";
      this.chkBiomasse.Size = new System.Drawing.Size(127, 17);
      this.chkBiomasse.TabIndex = 14;
      this.chkBiomasse.Text = "Biomasse Heizanlage";
      this.chkBiomasse.UseVisualStyleBackColor = true;
      // 
      // tbAnzahlGaragen
      // 
      this.tbAnzahlGaragen.AllowNegativNumbers = false;
      this.tbAnzahlGaragen.CurrencyDecimalDigits = 0;
      this.tbAnzahlGaragen.CurrencyDecimalSeparator = ",";
      this.tbAnzahlGaragen.CurrencyGroupSeparator = ".";
      this.tbAnzahlGaragen.CurrencyGroupSizes = new int[] {
        3};
      this.tbAnzahlGaragen.ForeColor = System.Drawing.Color.Black;
      this.tbAnzahlGaragen.Location = new System.Drawing.Point(192, 40);
      this.tbAnzahlGaragen.Name = "tbAnzahlGaragen";
      this.tbAnzahlGaragen.NegativeColor = System.Drawing.Color.Red;
      this.tbAnzahlGaragen.NumberDigits = 9;
      this.tbAnzahlGaragen.PositiveColor = System.Drawing.Color.Black;
      this.tbAnzahlGaragen.Size = new System.Drawing.Size(28, 20);
      this.tbAnzahlGaragen.TabIndex = 13;
      this.tbAnzahlGaragen.Text = "0";
      this.tbAnzahlGaragen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbAnzahlGaragen.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
      // 
      // lbGarage
      // 
      this.lbGarage.AutoSize = true;
      this.lbGarage.Location = new System.Drawing.Point(6, 43);
      this.lbGarage.Name = "lbGarage";
      this.lbGarage.Size = new System.Drawing.Size(111, 13);
      this.lbGarage.TabIndex = 12;
      this.lbGarage.Text = "Anzahl Garagenplätze";
      // 
      // tbAnzahlTGaragen
      // 
      this.tbAnzahlTGaragen.AllowNegativNumbers = false;
      this.tbAnzahlTGaragen.CurrencyDecimalDigits = 0;
      this.tbAnzahlTGaragen.CurrencyDecimalSeparator = ",";
      this.tbAnzahlTGaragen.CurrencyGroupSeparator = ".";
      this.tbAnzahlTGaragen.CurrencyGroupSizes = new int[] {
        3};
      this.tbAnzahlTGaragen.ForeColor = System.Drawing.Color.Black;
      this.tbAnzahlTGaragen.Location = new System.Drawing.Point(192, 15);
      this.tbAnzahlTGaragen.Name = "tbAnzahlTGaragen";
      this.tbAnzahlTGaragen.NegativeColor = System.Drawing.Color.Red;
      this.tbAnzahlTGaragen.NumberDigits = 9;
      this.tbAnzahlTGaragen.PositiveColor = System.Drawing.Color.Black;
      this.tbAnzahlTGaragen.Size = new System.Drawing.Size(28, 20);
      this.tbAnzahlTGaragen.TabIndex = 11;
      this.tbAnzahlTGaragen.Text = "0";
      this.tbAnzahlTGaragen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbAnzahlTGaragen.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
      // 
      // gbZusatzfoerderungen
      // 
      this.gbZusatzfoerderungen.Controls.Add(this.cboEnergiesparen);
      this.gbZusatzfoerderungen.Controls.Add(this.lbEnergiesparen);
      this.gbZusatzfoerderungen.Controls.Add(this.chkMaximal12Wohnungen);
      this.gbZusatzfoerderungen.Controls.Add(this.chkPersonenaufzug);
      this.gbZusatzfoerderungen.Controls.Add(this.chkSolar);
      this.gbZusatzfoerderungen.Controls.Add(this.tbFoerderhoeheZF);
      this.gbZusatzfoerderungen.Controls.Add(this.lbFoerderhoeheZF);
      this.gbZusatzfoerderungen.Controls.Add(this.chkDaemmstoffe);
      this.gbZusatzfoerderungen.Controls.Add(this.chkBiomasse);
      this.gbZusatzfoerderungen.Controls.Add(this.tbAnzahlGaragen);
      this.gbZusatzfoerderungen.Controls.Add(this.lbGarage);
      this.gbZusatzfoerderungen.Controls.Add(this.tbAnzahlTGaragen);
      this.gbZusatzfoerderungen.Controls.Add(this.lbAnzahlTG);
      this.gbZusatzfoerderungen.Location = new System.Drawing.Point(3, 130);
      this.gbZusatzfoerderungen.Name = "gbZusatzfoerderungen";
      this.gbZusatzfoerderungen.Size = new System.Drawing.Size(495, 193);
      this.gbZusatzfoerderungen.TabIndex = 9;
      this.gbZusatzfoerderungen.TabStop = false;
      this.gbZusatzfoerderungen.Text = "Zusatzförderungen";
      // 
      // lbFoerderhoeheZF
      // 
      this.lbFoerderhoeheZF.AutoSize = true;
      this.lbFoerderhoeheZF.Location = new System.Drawing.Point(9, 166);
      this.lbFoerderhoeheZF.Name = "lbFoerderhoeheZF";
      this.lbFoerderhoeheZF.Size = new System.Drawing.Size(125, 13);
      this.lbFoerderhoeheZF.TabIndex = 21;
      this.lbFoerderhoeheZF.Text = "Höhe Zusatzförderungen";
      // 
      // chkDaemmstoffe
      // 
      this.chkDaemmstoffe.AutoSize = true;
      this.chkDaemmstoffe.Location = new System.Drawing.Point(192, 69);
      this.chkDaemmstoffe.Name = "chkDaemmstoffe";
      this.chkDaemmstoffe.Size = new System.Drawing.Size(144, 17);
      this.chkDaemmstoffe.TabIndex = 15;
      this.chkDaemmstoffe.Text = "Ökologische Dämmstoffe";
      this.chkDaemmstoffe.UseVisualStyleBackColor = true;
      // 
      // lbAnzahlTG
      // 
      this.lbAnzahlTG.AutoSize = true;
      this.lbAnzahlTG.Location = new System.Drawing.Point(6, 18);
      this.lbAnzahlTG.Name = "lbAnzahlTG";
      this.lbAnzahlTG.Size = new System.Drawing.Size(130, 13);
      this.lbAnzahlTG.TabIndex = 10;
      this.lbAnzahlTG.Text = "Anzahl Tiefgaragenplätze ";
      // 
      // gb
      // 
      this.gb.Controls.Add(this.tbAnzahlWohnungen);
      this.gb.Controls.Add(this.lbAnzahlWohnungen);
      this.gb.Controls.Add(this.tbKosten);
      this.gb.Controls.Add(this.cboLaufzeit);
      this.gb.Controls.Add(this.lbKosten);
      this.gb.Controls.Add(this.lbLaufzeit);
      this.gb.Controls.Add(this.cboFoerdertyp);
      this.gb.Controls.Add(this.lbFoerdertyp);
      this.gb.Location = new System.Drawing.Point(3, 3);
      this.gb.Name = "gb";
      this.gb.Size = new System.Drawing.Size(495, 121);
      this.gb.TabIndex = 0;
      this.gb.TabStop = false;
      // 
      // lbLaufzeit
      // 
      this.lbLaufzeit.AutoSize = true;
      this.lbLaufzeit.Location = new System.Drawing.Point(6, 67);
      this.lbLaufzeit.Name = "lbLaufzeit";
      this.lbLaufzeit.Size = new System.Drawing.Size(44, 13);
      this.lbLaufzeit.TabIndex = 5;
      this.lbLaufzeit.Text = "Laufzeit";
      // 
      // cboFoerdertyp
      // 
      this.cboFoerdertyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboFoerdertyp.FormattingEnabled = true;
      this.cboFoerdertyp.Location = new System.Drawing.Point(192, 37);
      this.cboFoerdertyp.Name = "cboFoerdertyp";
      this.cboFoerdertyp.Size = new System.Drawing.Size(290, 21);
      this.cboFoerdertyp.TabIndex = 4;
      // 
      // lbFoerdertyp
      // 
      this.lbFoerdertyp.AutoSize = true;
      this.lbFoerdertyp.Location = new System.Drawing.Point(6, 40);
      this.lbFoerdertyp.Name = "lbFoerdertyp";
      this.lbFoerdertyp.Size = new System.Drawing.Size(51, 13);
      this.lbFoerdertyp.TabIndex = 3;
      this.lbFoerdertyp.Text = "Fördertyp";
      // 
      // chkSolar
      // 
      this.chkSolar.AutoSize = true;
      this.chkSolar.Location = new System.Drawing.Point(9, 92);
      this.chkSolar.Name = "chkSolar";
      this.chkSolar.Size = new System.Drawing.Size(82, 17);
      this.chkSolar.TabIndex = 16;
      this.chkSolar.Text = "Solaranlage";
      this.chkSolar.UseVisualStyleBackColor = true;
      // 
      // chkPersonenaufzug
      // 
      this.chkPersonenaufzug.AutoSize = true;
      this.chkPersonenaufzug.Location = new System.Drawing.Point(192, 92);
      this.chkPersonenaufzug.Name = "chkPersonenaufzug";
      this.chkPersonenaufzug.Size = new System.Drawing.Size(103, 17);
      this.chkPersonenaufzug.TabIndex = 17;
      this.chkPersonenaufzug.Text = "Personenaufzug";
      this.chkPersonenaufzug.UseVisualStyleBackColor = true;
      // 
      // chkMaximal12Wohnungen
      // 
      this.chkMaximal12Wohnungen.AutoSize = true;
      this.chkMaximal12Wohnungen.Location = new System.Drawing.Point(9, 115);
      this.chkMaximal12Wohnungen.Name = "chkMaximal12Wohnungen";
      this.chkMaximal12Wohnungen.Size = new System.Drawing.Size(141, 17);
      this.chkMaximal12Wohnungen.TabIndex = 18;
      this.chkMaximal12Wohnungen.Text = "Maximal 12 Wohnungen";
      this.chkMaximal12Wohnungen.UseVisualStyleBackColor = true;
      // 
      // cboEnergiesparen
      // 
      this.cboEnergiesparen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboEnergiesparen.FormattingEnabled = true;
      this.cboEnergiesparen.Location = new System.Drawing.Point(192, 135);
      this.cboEnergiesparen.Name = "cboEnergiesparen";
      this.cboEnergiesparen.Size = new System.Drawing.Size(290, 21);
      this.cboEnergiesparen.TabIndex = 20;
      // 
      // lbEnergiesparen
      // 
      this.lbEnergiesparen.AutoSize = true;
      this.lbEnergiesparen.Location = new System.Drawing.Point(8, 143);
      this.lbEnergiesparen.Name = "lbEnergiesparen";
      this.lbEnergiesparen.Size = new System.Drawing.Size(75, 13);
      this.lbEnergiesparen.TabIndex = 19;
      this.lbEnergiesparen.Text = "Energiesparen";
      // 
      // cboLaufzeit
      // 
      this.cboLaufzeit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboLaufzeit.FormattingEnabled = true;
      this.cboLaufzeit.Location = new System.Drawing.Point(192, 64);
      this.cboLaufzeit.Name = "cboLaufzeit";
      this.cboLaufzeit.Size = new System.Drawing.Size(290, 21);
      this.cboLaufzeit.TabIndex = 6;
      // 
      // tbKosten
      // 
      this.tbKosten.AllowNegativNumbers = false;
      this.tbKosten.CurrencyDecimalDigits = 2;
      this.tbKosten.CurrencyDecimalSeparator = ",";
      this.tbKosten.CurrencyGroupSeparator = ".";
      this.tbKosten.CurrencyGroupSizes = new int[] {
        3};
      this.tbKosten.ForeColor = System.Drawing.Color.Black;
      this.tbKosten.Location = new System.Drawing.Point(192, 11);
      this.tbKosten.Name = "tbKosten";
      this.tbKosten.NegativeColor = System.Drawing.Color.Red;
      this.tbKosten.NumberDigits = 9;
      this.tbKosten.PositiveColor = System.Drawing.Color.Black;
      this.tbKosten.Size = new System.Drawing.Size(100, 20);
      this.tbKosten.TabIndex = 2;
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
      this.lbKosten.AutoSize = true;
      this.lbKosten.Location = new System.Drawing.Point(6, 14);
      this.lbKosten.Name = "lbKosten";
      this.lbKosten.Size = new System.Drawing.Size(40, 13);
      this.lbKosten.TabIndex = 1;
      this.lbKosten.Text = "Kosten";
      // 
      // tbAnzahlWohnungen
      // 
      this.tbAnzahlWohnungen.AllowNegativNumbers = false;
      this.tbAnzahlWohnungen.CurrencyDecimalDigits = 0;
      this.tbAnzahlWohnungen.CurrencyDecimalSeparator = ",";
      this.tbAnzahlWohnungen.CurrencyGroupSeparator = ".";
      this.tbAnzahlWohnungen.CurrencyGroupSizes = new int[] {
        3};
      this.tbAnzahlWohnungen.ForeColor = System.Drawing.Color.Black;
      this.tbAnzahlWohnungen.Location = new System.Drawing.Point(192, 91);
      this.tbAnzahlWohnungen.Name = "tbAnzahlWohnungen";
      this.tbAnzahlWohnungen.NegativeColor = System.Drawing.Color.Red;
      this.tbAnzahlWohnungen.NumberDigits = 9;
      this.tbAnzahlWohnungen.PositiveColor = System.Drawing.Color.Black;
      this.tbAnzahlWohnungen.Size = new System.Drawing.Size(100, 20);
      this.tbAnzahlWohnungen.TabIndex = 8;
      this.tbAnzahlWohnungen.Text = "0";
      this.tbAnzahlWohnungen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbAnzahlWohnungen.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
      // 
      // lbAnzahlWohnungen
      // 
      this.lbAnzahlWohnungen.AutoSize = true;
      this.lbAnzahlWohnungen.Location = new System.Drawing.Point(6, 94);
      this.lbAnzahlWohnungen.Name = "lbAnzahlWohnungen";
      this.lbAnzahlWohnungen.Size = new System.Drawing.Size(119, 13);
      this.lbAnzahlWohnungen.TabIndex = 7;
      this.lbAnzahlWohnungen.Text = "Anzahl der Wohnungen";
      // 
      // pbGesamtfoerderung
      // 
      this.pbGesamtfoerderung.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.pbGesamtfoerderung.Location = new System.Drawing.Point(298, 11);
      this.pbGesamtfoerderung.Name = "pbGesamtfoerderung";
      this.pbGesamtfoerderung.Size = new System.Drawing.Size(24, 23);
      this.pbGesamtfoerderung.TabIndex = 32;
      this.pbGesamtfoerderung.Text = "<";
      // 
      // ctlFoerderVorlage_45_100101
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.gbAllgemein);
      this.Controls.Add(this.gbZusatzfoerderungen);
      this.Controls.Add(this.gb);
      this.Name = "ctlFoerderVorlage_45_100101";
      this.Size = new System.Drawing.Size(505, 448);
      ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
      this.gbAllgemein.ResumeLayout(false);
      this.gbAllgemein.PerformLayout();
      this.gbZusatzfoerderungen.ResumeLayout(false);
      this.gbZusatzfoerderungen.PerformLayout();
      this.gb.ResumeLayout(false);
      this.gb.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion
    #endregion
  }
}
