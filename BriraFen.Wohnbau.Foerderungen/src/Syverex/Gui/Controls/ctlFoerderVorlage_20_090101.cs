/*
 * Runs an entry panel for one subsidy template. Cost boxes, loan-or-own-funds choices, term radios
 * and the interest rate all write into a FoerderVorlage_20 model held in foerderVorlage. The panel
 * reads computed grants and totals back from that model. The host must first assign
 * FoerderVorlage, then call OnViewerLoad to bind the lists and wire the events, then
 * OnViewerActivate to copy model values into the controls. Nearly every change handler follows the
 * same path: store the input, refresh the matching grant box, then call Calculate to redraw the
 * totals. OnViewerDeactivate asserts the limit rule and reports whether the model is valid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
  /// <summary>
  /// Implements both viewer interfaces in one class, so Context hands back the control itself.
  /// </summary>
  public class ctlFoerderVorlage_20_090101 : UserControl, 
    IViewerVorlage, IViewer
  {
    /// <summary>
    /// Holds the model as an untyped object. The typed Vorlage property casts it for every read.
    /// </summary>
    protected object foerderVorlage;

    /// <summary>
    /// InitializeComponent here never assigns this designer container, so Dispose skips it while it
    /// stays null.
    /// </summary>
    private IContainer components;
    /// <summary>
    /// Read-only one-time door grant, filled from GetEinmalzuschussTuere only by
    /// tbWohnungstuere_TextChanged and OnViewerActivate. FillZuschuesse and Calculate never touch
    /// it.
    /// </summary>
    public XNumericTextBox tbZuschusstuere;
    protected XLabel lbZuschussTuere;
    /// <summary>
    /// The "&lt;" button beside the door cost; a click copies MaxWohnungstuere into
    /// tbWohnungstuere.
    /// </summary>
    protected XButton pbWohnungstuere;
    /// <summary>
    /// Door cost input, kept in Vorlage.Wohnungstuere; the "&lt;" button beside it fills it with
    /// MaxWohnungstuere.
    /// </summary>
    public XNumericTextBox tbWohnungstuere;
    protected XLabel lbWohnungstuere;
    private GroupBoxLine groupBoxLine1;
    /// <summary>
    /// Read-only monthly grant for other measures, refreshed by tbSonstige_TextChanged,
    /// FillZuschuesse and OnViewerActivate.
    /// </summary>
    public XNumericTextBox tbZuschussSonstige;
    protected XLabel lbZuschussSonstige;
    public XNumericTextBox tbSonstige;
    protected XLabel lbSonstigeMassnahmen;
    /// <summary>
    /// tbGesamtbelastung, tbGesamtzuschuss and tbGesamtrate are written only by Calculate.
    /// </summary>
    public XNumericTextBox tbGesamtbelastung;
    protected XLabel lbMonatlicheBelastung;
    public XNumericTextBox tbGesamtzuschuss;
    protected XLabel lbZuschussMtlGesamt;
    public XNumericTextBox tbGesamtrate;
    protected XLabel lbmtlRate;
    /// <summary>
    /// Shows either the monthly or the one-time accessibility grant; SetControlsBehMassnahmen picks
    /// which one and sets the label beside it to match.
    /// </summary>
    public XNumericTextBox tbZuschussBehinderten;
    protected XLabel lbZuschussBehindertenmaßnahmen;
    /// <summary>
    /// Loan-or-own-funds choice for accessibility measures, where value 0 means the monthly grant.
    /// It is hidden with the rest of the block for a 5-year term.
    /// </summary>
    protected XComboBox cboEigenmittel;
    /// <summary>
    /// Accessibility cost input, kept in Vorlage.Behindertenmassnahmen; for a 5-year term the model
    /// value is forced to 0 while this box is hidden.
    /// </summary>
    public XNumericTextBox tbMassnahmen;
    protected XLabel lbBehindertenMassnahmen;
    public XNumericTextBox tbZuschussWaermeschutz;
    protected XLabel lbZuschussWaermeschutz;
    public XNumericTextBox tbWaermeschutz;
    protected XLabel lbWaermeschutzfenster;
    public XNumericTextBox tbZuschussSchallschutz;
    protected XLabel lbZuschussSchallschutz;
    public XNumericTextBox tbSchallschutzfenster;
    protected XLabel lbSchallschutzfenster;
    public XNumericTextBox tbZuschussWC;
    protected XLabel lbZuschussWC;
    /// <summary>
    /// WC cost input, labelled by toiletInstallLabel; its TextChanged handler is
    /// tbWCEinbau_TextChanged.
    /// </summary>
    public XNumericTextBox toiletInstallBox;
    protected XLabel toiletInstallLabel;
    public XNumericTextBox tbZuschussBad;
    protected XLabel lbZuschussBad;
    public XNumericTextBox tbBadEinbau;
    protected XLabel lbBadEinbau;
    protected XGroupBox mainGroupBox;
    protected PictureBox picBox;
    /// <summary>
    /// Shows the remaining amount as "noch X verfügbar". Calculate overwrites the designer text on
    /// its first run, which OnViewerActivate triggers.
    /// </summary>
    protected XLabel lbVerfuegbar;
    /// <summary>
    /// A click copies Vorlage.Stichtag.WartungZinssatzSanierungWohnungen into tbZinssatz, although
    /// its tooltip text speaks of the term default.
    /// </summary>
    protected XButton pbLaufzeit;
    /// <summary>
    /// Rate input with three decimals, stored in Vorlage.Zinssatz by its TextChanged handler.
    /// </summary>
    protected XNumericTextBox tbZinssatz;
    protected XLabel lbZinssatz;
    private Panel panel1;
    protected RadioButton rb10Jahre;
    protected RadioButton rb5Jahre;
    protected XLabel lbLaufzeit;
    /// <summary>
    /// Maximum funding amount, bound to MaxFoerderbetraege.List and read back as an int Id.
    /// </summary>
    protected XComboBox cboFoerderbetrag;
    protected XLabel lbFoerderBetrag;
    /// <summary>
    /// Monthly or one-time heating grant, chosen by SetControlsHeizung from CurrentDEHeizung.
    /// </summary>
    public XNumericTextBox tbZuschussHeizung;
    protected XLabel lbZuschussHeizung;
    /// <summary>
    /// Loan-or-own-funds choice for the heating installation; its value goes to CurrentDEHeizung
    /// and drives only the heating grant box.
    /// </summary>
    protected XComboBox cboDarlehen;
    public XNumericTextBox tbHeizung;
    protected XLabel lbHeizung;
    /// <summary>
    /// Holds every measure row plus the three totals below groupBoxLine1.
    /// </summary>
    protected XGroupBox gbMassnahmen;
    public XNumericTextBox tbZuschussDusche;
    protected XLabel lbZuschussDusche;
    public XNumericTextBox tbDuscheEinbau;
    protected XLabel lbDuscheEinbau;
    /// <summary>
    /// Unlike the other grant boxes this one is not ReadOnly. Its amount goes straight into
    /// GasdurchlauferhitzerBetrag and is capped at 600.00 or 5000.00.
    /// </summary>
    public XNumericTextBox tbZuschussGasdurchlauferhitzer;
    protected XLabel lbZuschussGasdurchlauferhitzer;
    /// <summary>
    /// Kind of water heater, kept in CurrentArtGasdurchlauferhitzer; here only the cap on
    /// tbZuschussGasdurchlauferhitzer depends on it.
    /// </summary>
    protected XComboBox cboGasdurchlauferhitzer;
    protected XLabel lbGasdurchlauferhitzer;
    /// <summary>
    /// Gas heating type. A value below 2 locks the gas heating loan choice at 0, and only type 2
    /// lets the user change it.
    /// </summary>
    protected XComboBox cboGasheizung;
    /// <summary>
    /// Monthly or one-time gas heating grant; SetControlsDarlehenGasheizung sets it and its label
    /// together.
    /// </summary>
    public XNumericTextBox tbZuschussGasheizung;
    protected XLabel lbZuschussGasheizung;
    /// <summary>
    /// Loan-or-own-funds choice for gas heating, enabled only while cboGasheizung holds type 2.
    /// </summary>
    protected XComboBox cboDarlehenGasheizung;
    protected XLabel lbGasheizung;
    /// <summary>
    /// Gas heating cost input, kept in Vorlage.GasheizungBetrag and subject to the same limit check
    /// as the other costs.
    /// </summary>
    public XNumericTextBox tbGasheizung;
    /// <summary>
    /// Accessibility term pair inside gbBehMassnahmen; the chosen 10 or 15 years goes to
    /// LaufzeitBehMassnahmen and changes the grants that FillZuschuesse reads.
    /// </summary>
    protected RadioButton rb15JahreBehMassnahmen;
    protected RadioButton rb10JahreBehMassnahmen;
    /// <summary>
    /// Holds the accessibility row, which SetControlsLaufzeitChanged hides for a 5-year term.
    /// </summary>
    private GroupBox gbBehMassnahmen;
    /// <summary>
    /// Holds the gas heating row, which no code here hides for any term.
    /// </summary>
    private GroupBox gbGasheizung;

    /// <summary>
    /// Only builds the designer layout. Lists, tooltips and event wiring wait for OnViewerLoad.
    /// </summary>
    public ctlFoerderVorlage_20_090101()
    {
      // Every child control exists only after this call, and all other members read them.
      InitializeComponent();
    }

    /// <summary>
    /// Created with the control. SetToolTips attaches its texts during OnViewerLoad.
    /// </summary>
    protected ToolTip toolTips = new ToolTip();

    #region IViewerVorlage Members

    /// <summary>
    /// Accepts any object without a check; only the Vorlage cast decides later whether it can be
    /// used.
    /// </summary>
    public object FoerderVorlage
    {
      get { return foerderVorlage; }
      set { foerderVorlage = value; }
    }

    public IViewer Context
    {
      get { return this; }
    }

    #endregion

    #region IViewer Members

    /// <summary>
    /// Because of the `as` cast, this is null when FoerderVorlage holds any other type, and every
    /// member call through it then throws NullReferenceException.
    /// </summary>
    private Bll.Vorlagen.FoerderVorlage_20 Vorlage
    {
      get { return (FoerderVorlage as Bll.Vorlagen.FoerderVorlage_20); }
    }

    /// <summary>
    /// Reads all totals from the model, so it must run after the model has been updated. The
    /// remaining amount is formatted with two decimals, and a negative result is shown as it is.
    /// </summary>
    protected void Calculate()
    {
      // Each total is pulled fresh from the model on every call, and the control keeps no copy
      // between calls.
      tbGesamtbelastung.Value = Vorlage.GetBelastung();
      tbGesamtrate.Value      = Vorlage.GetSummeRaten();
      tbGesamtzuschuss.Value  = Vorlage.GetSummeZuschuesse();

      // Format.Betrag with two decimals produces the amount, and the rest of the sentence is fixed
      // text.
      lbVerfuegbar.Text =
        string.Format("noch {0} verfügbar",
          BriraFen.Wohnbau.Bll.Format.Betrag(Vorlage.GetSummeVerfuegbar(), 2));
    }

    /// <summary>
    /// Re-reads the monthly grants after a term change, because the model derives them from the
    /// term. The two SetControls calls then choose between the monthly and the one-time grant for
    /// accessibility and heating.
    /// </summary>
    protected void FillZuschuesse()
    {
      // Grant boxes carry no handlers, so these writes only update the display and never feed back
      // into the model.
      tbZuschussBad.Value = Vorlage.GetZuschussBad();
      tbZuschussDusche.Value = Vorlage.GetZuschussDusche();
      tbZuschussSchallschutz.Value = Vorlage.GetZuschussSchallschutzfenster();
      tbZuschussSonstige.Value = Vorlage.GetZuschussSonstigeMassnahmen();
      tbZuschussWaermeschutz.Value = Vorlage.GetZuschussWaermeschutzfenster();
      tbZuschussWC.Value = Vorlage.GetZuschussWC();
      tbZuschussGasheizung.Value = Vorlage.GetZuschussGasheizung();

      SetControlsBehMassnahmen();
      SetControlsHeizung();
    }

    /// <summary>
    /// Copies the whole model state into the controls. The handlers are already wired by now, so
    /// each assignment that changes a control runs its handler and writes the same value back into
    /// the model.
    /// </summary>
    public bool OnViewerActivate()
    {
      // Setting SelectedValue only works once OnViewerLoad has set DataSource and ValueMember on
      // these combo boxes.
      cboFoerderbetrag.SelectedValue = Vorlage.CurrentMaxFoerderbetrag;
      // Whenever a selection changes, the matching handler stores the value and calls Calculate,
      // so the totals are redrawn several times before the final Calculate.
      cboEigenmittel.SelectedValue = Vorlage.CurrentDEBehindertenMassnahmen;
      cboDarlehen.SelectedValue = Vorlage.CurrentDEHeizung;
      cboDarlehenGasheizung.SelectedValue = Vorlage.CurrentDEGasheizung;
      cboGasdurchlauferhitzer.SelectedValue = Vorlage.CurrentArtGasdurchlauferhitzer;
      // cboGasheizung is set after cboDarlehenGasheizung because its handler runs
      // SetControlsGasheizung, which for a type below 2 sets the gas heating loan choice back to
      // 0.
      cboGasheizung.SelectedValue = Vorlage.CurrentArtGasheizung;
      // Both buttons of a pair are set from one comparison. A term other than 5 or 10 leaves both
      // unchecked, and the same holds for 10 or 15 in the accessibility pair.
      rb5Jahre.Checked = Vorlage.Laufzeit == 5;
      rb10Jahre.Checked = Vorlage.Laufzeit == 10;
      rb10JahreBehMassnahmen.Checked = Vorlage.LaufzeitBehMassnahmen == 10; 
      rb15JahreBehMassnahmen.Checked = Vorlage.LaufzeitBehMassnahmen == 15;
      // When a cost assignment changes the box text, that cost handler runs its limit check. If
      // the model is over the limit at that moment, the warning appears during activation and the
      // box is reset to zero.
      tbBadEinbau.Value = Vorlage.BadBetrag;
      tbDuscheEinbau.Value = Vorlage.DuscheBetrag;
      tbGasheizung.Value = Vorlage.GasheizungBetrag;
      tbHeizung.Value = Vorlage.Heizung;
      // Set even when the term is 5; SetControlsLaufzeitChanged below then zeroes the model value
      // again.
      tbMassnahmen.Value = Vorlage.Behindertenmassnahmen;
      tbSchallschutzfenster.Value = Vorlage.Schallschutzfenster;
      tbSonstige.Value = Vorlage.SonstigeMassnahmen;
      tbWaermeschutz.Value = Vorlage.Waermeschutzfenster;
      toiletInstallBox.Value = Vorlage.WCBetrag;
      // When this changes the text, the rate handler also runs SetControlsLaufzeitChanged, so the
      // accessibility block's visibility is applied here already, before the explicit call below.
      tbZinssatz.Value = Vorlage.Zinssatz;
      // When the text changes, the door handler fills tbZuschusstuere itself, and the later direct
      // assignment of the door grant repeats it.
      tbWohnungstuere.Value = Vorlage.Wohnungstuere;
      // This box holds an entered grant amount, not a cost, so it is filled straight from the
      // stored amount.
      tbZuschussGasdurchlauferhitzer.Value = Vorlage.GasdurchlauferhitzerBetrag;
      tbZuschussGasheizung.Value = Vorlage.GasheizungBetrag;
      tbZuschussBad.Value = Vorlage.GetZuschussBad();
      tbZuschussDusche.Value = Vorlage.GetZuschussDusche();
      tbZuschussSchallschutz.Value = Vorlage.GetZuschussSchallschutzfenster();
      tbZuschussSonstige.Value = Vorlage.GetZuschussSonstigeMassnahmen();
      tbZuschussWaermeschutz.Value = Vorlage.GetZuschussWaermeschutzfenster();
      tbZuschusstuere.Value = Vorlage.GetEinmalzuschussTuere();
      tbZuschussWC.Value = Vorlage.GetZuschussWC();
      tbZuschussGasheizung.Value = Vorlage.GetZuschussGasheizung();

      // These run after every value is loaded, because they read the current loan choices and
      // terms from the model. Calculate comes last so the totals reflect all of them.
      SetControlsBehMassnahmen();
      SetControlsGasheizung();
      SetControlsHeizung();
      SetControlsLaufzeitChanged();
      Calculate();
      // Activation reports success in every case.
      return (true);
    }

    /// <summary>
    /// Registers the "AngegebeneGrenze" rule as broken whenever the remaining amount is below zero,
    /// then lets Validate evaluate all rules. Returns false while any rule is broken.
    /// </summary>
    public bool OnViewerDeactivate()
    {
      // Example: a remaining amount of -0.01 passes true and marks the rule broken, while 0.00
      // passes false.
      Vorlage.BrokenRules.Assert("AngegebeneGrenze", "Die angegebene Höchstgrenze wurde überschritten!",
        Vorlage.GetSummeVerfuegbar() < 0);


      // perform validate operation
      Vorlage.Validate();

      // return validation result
      return (this.Vorlage.IsValid);
    }

    /// <summary>
    /// Binds the combo boxes before subscribing to their events. Setting DataSource raises
    /// SelectedIndexChanged, and these handlers would otherwise run while the lists are only half
    /// set up.
    /// </summary>
    public bool OnViewerLoad()
    {
      // Resourcer loads the "money" bitmap by name from the image resource set.
      picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
      // Tooltips are attached before binding, because their texts do not depend on the model.
      SetToolTips();

      // The funding-amount list shows Name and selects by Id. The others show Text and select by
      // Tag, and the handlers unbox that Tag as an int.
      cboFoerderbetrag.DataSource = Vorlage.MaxFoerderbetraege.List;
      cboFoerderbetrag.DisplayMember = "Name";
      cboFoerderbetrag.ValueMember = "Id";
      cboDarlehen.DataSource = Vorlage.DarlehenEigenmittel;
      cboDarlehen.DisplayMember = "Text";
      cboDarlehen.ValueMember = "Tag";
      cboDarlehenGasheizung.DataSource = Vorlage.DarlehenEigenmittel;
      cboDarlehenGasheizung.DisplayMember = "Text";
      cboDarlehenGasheizung.ValueMember = "Tag";
      // cboEigenmittel is bound to the result of Clone() rather than to the list itself. Controls
      // bound to the same list object in one BindingContext share a current position.
      cboEigenmittel.DataSource = Vorlage.DarlehenEigenmittel.Clone();
      cboEigenmittel.DisplayMember = "Text";
      cboEigenmittel.ValueMember = "Tag";
      // The water heater and gas heating lists also select by Tag, so their Tag values must be
      // ints for the handlers' casts.
      cboGasdurchlauferhitzer.DataSource = Vorlage.ArtFoerderungGasdurchlauferhitzer;
      cboGasdurchlauferhitzer.DisplayMember = "Text";
      cboGasdurchlauferhitzer.ValueMember = "Tag";
      cboGasheizung.DataSource = Vorlage.ArtGasheizung;
      cboGasheizung.DisplayMember = "Text";
      cboGasheizung.ValueMember = "Tag";
      
      // Each call adds every handler again with +=, so running OnViewerLoad twice makes each event
      // run its handler twice.
      cboDarlehen.SelectedIndexChanged += new EventHandler(cboDarlehen_SelectedIndexChanged);
      cboDarlehenGasheizung.SelectedIndexChanged += new EventHandler(cboDarlehenGasheizung_SelectedIndexChanged);
      cboEigenmittel.SelectedIndexChanged += new EventHandler(cboEigenmittel_SelectedIndexChanged);
      cboFoerderbetrag.SelectedIndexChanged += new EventHandler(cboFoerderbetrag_SelectedIndexChanged);
      cboGasdurchlauferhitzer.SelectedIndexChanged += new EventHandler(cboGasdurchlauferhitzer_SelectedIndexChanged);
      cboGasheizung.SelectedIndexChanged += new EventHandler(cboGasheizung_SelectedIndexChanged);
      // Cost boxes react to TextChanged, so every typed character stores a new cost and runs the
      // limit check.
      tbBadEinbau.TextChanged += new EventHandler(tbBadEinbau_TextChanged);
      tbDuscheEinbau.TextChanged += new EventHandler(tbDuscheEinbau_TextChanged);
      tbGasheizung.TextChanged += new EventHandler(tbGasheizung_TextChanged);
      tbHeizung.TextChanged += new EventHandler(tbHeizung_TextChanged);
      tbMassnahmen.TextChanged += new EventHandler(tbMassnahmen_TextChanged);
      tbSchallschutzfenster.TextChanged += new EventHandler(tbSchallschutzfenster_TextChanged);
      tbSonstige.TextChanged += new EventHandler(tbSonstige_TextChanged);
      tbWaermeschutz.TextChanged += new EventHandler(tbWaermeschutz_TextChanged);
      toiletInstallBox.TextChanged += new EventHandler(tbWCEinbau_TextChanged);
      tbWohnungstuere.TextChanged += new EventHandler(tbWohnungstuere_TextChanged);
      tbZuschussGasdurchlauferhitzer.Leave += new EventHandler(tbZuschussGasdurchlauferhitzer_Leave);
      tbZuschussGasdurchlauferhitzer.TextChanged += new EventHandler(tbZuschussGasdurchlauferhitzer_TextChanged);
      rb5Jahre.CheckedChanged += new EventHandler(rb5Jahre_CheckedChanged);
      rb10Jahre.CheckedChanged += new EventHandler(rb10Jahre_CheckedChanged);
      rb10JahreBehMassnahmen.CheckedChanged += new EventHandler(rb10JahreBehMassnahmen_CheckedChanged);
      rb15JahreBehMassnahmen.CheckedChanged += new EventHandler(rb15JahreBehMassnahmen_CheckedChanged);
      tbZinssatz.TextChanged += new EventHandler(tbZinssatz_TextChanged);
      pbLaufzeit.Click += new EventHandler(pbLaufzeit_Click);
      pbWohnungstuere.Click += new EventHandler(pbWohnungstuere_Click);

      // Loading reports success in every case.
      return(true);
    }

    /// <summary>
    /// A value of 0 in CurrentDEBehindertenMassnahmen means monthly grant. Any other value switches
    /// the label and the box to the one-time grant.
    /// </summary>
    protected void SetControlsBehMassnahmen()
    {
      // The label and the value change together, so the box never shows a one-time amount under
      // the monthly label.
      if (Vorlage.CurrentDEBehindertenMassnahmen == 0)
      {
        lbZuschussBehindertenmaßnahmen.Text = "mtl. Zuschuss";
        tbZuschussBehinderten.Value = Vorlage.GetZuschussBehindertenMassnahmen();
      }
      else
      {
        lbZuschussBehindertenmaßnahmen.Text = "Einmalzuschuss";
        tbZuschussBehinderten.Value = Vorlage.GetEinmalzuschussBehindertenMassnahmen();
      }
    }

    /// <summary>
    /// Same 0-means-monthly rule as the accessibility block, applied to the gas heating loan
    /// choice.
    /// </summary>
    protected void SetControlsDarlehenGasheizung()
    {
      if (Vorlage.CurrentDEGasheizung == 0)
      {
        lbZuschussGasheizung.Text = "mtl. Zuschuss";
        tbZuschussGasheizung.Value = Vorlage.GetZuschussGasheizung();
      }
      else
      {
        lbZuschussGasheizung.Text = "Einmalzuschuss";
        tbZuschussGasheizung.Value = Vorlage.GetEinmalzuschussGasheizung();
      }
    }

    /// <summary>
    /// For a gas heating type below 2, the loan choice is forced to value 0 through the combo box,
    /// whose handler stores it in the model. For type 2 the current combo value is copied into the
    /// model instead. Example: type 1 gives value 0, a disabled combo box and the "mtl. Zuschuss"
    /// label. Type 2 enables the combo box and keeps the user's choice. The cast needs a selected
    /// item.
    /// </summary>
    protected void SetControlsGasheizung()
    {
      if (Vorlage.CurrentArtGasheizung < 2)
        this.cboDarlehenGasheizung.SelectedValue = 0;
      else
        Vorlage.CurrentDEGasheizung = (int)cboDarlehenGasheizung.SelectedValue;

      // Runs after the model value is settled, so the label and the grant match it.
      SetControlsDarlehenGasheizung();
      // Only type 2 enables the combo box, so for types above 2 the value is copied but stays
      // disabled.
      this.cboDarlehenGasheizung.Enabled = Vorlage.CurrentArtGasheizung == 2;
    }

    /// <summary>
    /// Same 0-means-monthly rule, applied to the heating loan choice.
    /// </summary>
    protected void SetControlsHeizung()
    {
      if (Vorlage.CurrentDEHeizung == 0)
      {
        lbZuschussHeizung.Text = "mtl. Zuschuss";
        tbZuschussHeizung.Value = Vorlage.GetZuschussHeizung();
      }
      else
      {
        lbZuschussHeizung.Text = "Einmalzuschuss";
        tbZuschussHeizung.Value = Vorlage.GetEinmalzuschussHeizung();
      }
    }

    /// <summary>
    /// A 5-year term hides the whole accessibility block. It also clears its cost in the model and
    /// selects 10 years, so a hidden amount cannot stay in the totals.
    /// </summary>
    protected void SetControlsLaufzeitChanged()
    {
      if (Vorlage.Laufzeit == 5)
      {
        lbBehindertenMassnahmen.Visible = false;
        gbBehMassnahmen.Visible = false;
        rb10JahreBehMassnahmen.Visible = false;
        rb15JahreBehMassnahmen.Visible = false;
        tbMassnahmen.Visible = false;
        lbZuschussBehindertenmaßnahmen.Visible = false;
        tbZuschussBehinderten.Visible = false;
        // Only the model value is zeroed below, and the hidden tbMassnahmen keeps its text, which
        // is why the other branch reloads the box.
        cboEigenmittel.Visible = false;

        // der Wert beim Controll muß auch zurückgesetzt werden
        Vorlage.Behindertenmassnahmen = 0;
        // When this button was unchecked before, checking it runs
        // rb10JahreBehMassnahmen_CheckedChanged, which sets the accessibility term to 10 and
        // refreshes the grants.
        rb10JahreBehMassnahmen.Checked = true;
      }
      else
      {
        // Visibility is reapplied on every call, even when nothing has changed, because the rate
        // handler runs this method on each edit.
        lbBehindertenMassnahmen.Visible = true;
        gbBehMassnahmen.Visible = true;
        rb10JahreBehMassnahmen.Visible = true;
        rb15JahreBehMassnahmen.Visible = true;
        tbMassnahmen.Visible = true;
        // Showing the block again reloads the cost from the model. After a 5-year term that value
        // is 0, because of the reset above.
        tbMassnahmen.Value = Vorlage.Behindertenmassnahmen;
        lbZuschussBehindertenmaßnahmen.Visible = true;
        tbZuschussBehinderten.Visible = true;
        cboEigenmittel.Visible = true;
      }

      
    }

    /// <summary>
    /// Attaches a hover text to each input, result box and button through the shared toolTips
    /// instance.
    /// </summary>
    public void SetToolTips()
    {
      // SetToolTip replaces any earlier text for the same control, so repeated calls do not stack
      // tooltips.
      toolTips.SetToolTip(cboDarlehen, "Eigenmittel oder Darlehen");
      toolTips.SetToolTip(cboEigenmittel, "Eigenmittel oder Darlehen");
      toolTips.SetToolTip(cboGasdurchlauferhitzer, "Austausch oder Umtausch des Gasdurchlauferhitzers");
      toolTips.SetToolTip(pbLaufzeit, "Standardwert Laufzeit");
      toolTips.SetToolTip(pbWohnungstuere, "Obergrenze förderbarer Kosten für Eingangstüre!");
      toolTips.SetToolTip(rb10Jahre, "10 Jahre Laufzeit");
      toolTips.SetToolTip(rb5Jahre, "5 Jahre Laufzeit");
      toolTips.SetToolTip(rb10JahreBehMassnahmen, "10 Jahre Laufzeit für behindergerechte Maßnahmen");
      toolTips.SetToolTip(rb15JahreBehMassnahmen, "15 Jahre Laufzeit für behindergerechte Maßnahmen");
      toolTips.SetToolTip(tbBadEinbau, "Kosten Bad-Einbau");
      toolTips.SetToolTip(tbDuscheEinbau, "Kosten Dusche-Einbau");
      toolTips.SetToolTip(tbGasheizung, "Kosten für die Gasheizung");
      toolTips.SetToolTip(tbGesamtbelastung, "Höhe des Gesamtbetrages");
      toolTips.SetToolTip(tbGesamtrate, "Höhe der gesamten monatlichen Rate");
      toolTips.SetToolTip(tbGesamtzuschuss, "Höhe des gesamten monatlichen Zuschusses");
      toolTips.SetToolTip(tbHeizung, "Kosten der Heizungsinstallation");
      toolTips.SetToolTip(tbMassnahmen, "Kosten der Behinderten Maßnahmen");
      toolTips.SetToolTip(tbSchallschutzfenster, "Kosten der Schallschutzfenster");
      toolTips.SetToolTip(tbSonstige, "Kosten der Sonstigen Maßnahmen");
      toolTips.SetToolTip(tbWaermeschutz, "Kosten der Wärmeschutzfenster");
      toolTips.SetToolTip(toiletInstallBox, "Kosten des WC-Einbaus");
      toolTips.SetToolTip(tbWohnungstuere, "Kosten der Wohnungstüre");
      toolTips.SetToolTip(tbZinssatz, "Zinssatz");
      toolTips.SetToolTip(tbZuschussBad, "Höhe des Zuschusses für den Bad-Einbau");
      toolTips.SetToolTip(tbZuschussBehinderten, "Höhe des Zuschusses für Behinderten Maßnahmen");
      toolTips.SetToolTip(tbZuschussDusche, "Höhe des Zuschusses für den Einbau einer Dusche");
      toolTips.SetToolTip(tbZuschussGasdurchlauferhitzer, "Höhe des Einmalzuschusses für einen Gasdurchlauferhitzers");
      toolTips.SetToolTip(tbZuschussHeizung, "Höhe des Zuschusses für Heizungsinstallation");
      toolTips.SetToolTip(tbZuschussSchallschutz, "Höhe des Zuschusses für Schallschutzfenster");
      toolTips.SetToolTip(tbZuschussSonstige, "Höhe des Zuschusses für sonstige Maßnahmen");
      toolTips.SetToolTip(tbZuschusstuere, "Höhe des Zuschusses für einbruchshemmende Wohnungstür");
      toolTips.SetToolTip(tbZuschussWaermeschutz, "Höhe des Zuschusses für Wärmeschutzfenster");
      toolTips.SetToolTip(tbZuschussWC, "Höhe des Zuschusses für WC-Einbau");
    }

    /// <summary>
    /// A modal warning owned by this control. Every cost handler calls it when its amount would
    /// push the remaining limit below zero.
    /// </summary>
    protected void ShowMessage()
    {
      MessageBox.Show(this, "Der angegebene Betrag überschreitet die Höchstgrenze!", "Ungültige Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Hand);
    }

    #endregion

    #region Eventhandling

    /// <summary>
    /// The unboxing cast needs a selected item whose Tag is an int. Null or another type throws.
    /// </summary>
    protected void cboDarlehen_SelectedIndexChanged(object sender, EventArgs e)
    {
      Vorlage.CurrentDEHeizung = (int)cboDarlehen.SelectedValue;
      SetControlsHeizung();
      Calculate();
    }

    protected void cboDarlehenGasheizung_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Also runs when SetControlsGasheizung forces the value 0 in code, and the same int unboxing
      // rule as for cboDarlehen applies.
      Vorlage.CurrentDEGasheizung = (int)cboDarlehenGasheizung.SelectedValue;
      SetControlsDarlehenGasheizung();
      Calculate();
    }

    protected void cboEigenmittel_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Also runs for values set in code, even while the accessibility block is hidden for a
      // 5-year term.
      Vorlage.CurrentDEBehindertenMassnahmen = (int)cboEigenmittel.SelectedValue;
      SetControlsBehMassnahmen();
      Calculate();
    }

    /// <summary>
    /// Changing the maximum funding amount changes only the totals and the remaining amount, so no
    /// grant box is refreshed here.
    /// </summary>
    protected void cboFoerderbetrag_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The Id values of MaxFoerderbetraege.List must be ints for this cast.
      Vorlage.CurrentMaxFoerderbetrag = (int)cboFoerderbetrag.SelectedValue;
      Calculate();
    }

    /// <summary>
    /// Changing the kind of water heater only updates the model. The 600.00 or 5000.00 cap is
    /// checked later, when the amount box changes or is left.
    /// </summary>
    protected void cboGasdurchlauferhitzer_SelectedIndexChanged(object sender, EventArgs e)
    {
      Vorlage.CurrentArtGasdurchlauferhitzer = (int)cboGasdurchlauferhitzer.SelectedValue;
      Calculate();
    }

    protected void cboGasheizung_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The type is stored first because SetControlsGasheizung reads it to decide whether to force
      // the loan choice and enable the combo box.
      Vorlage.CurrentArtGasheizung = (int)cboGasheizung.SelectedValue;
      SetControlsGasheizung();
      Calculate();
    }

    /// <summary>
    /// Fills the interest rate from the model's Stichtag. tbZinssatz_TextChanged then passes it on
    /// to the model.
    /// </summary>
    protected void pbLaufzeit_Click(object sender, EventArgs e)
    {
      tbZinssatz.Value = Vorlage.Stichtag.WartungZinssatzSanierungWohnungen;
    }

    /// <summary>
    /// Puts the model's maximum door cost into the door box, and that box's TextChanged handler
    /// recalculates the one-time grant.
    /// </summary>
    protected void pbWohnungstuere_Click(object sender, EventArgs e)
    {
      tbWohnungstuere.Value = Vorlage.MaxWohnungstuere;
    }

    /// <summary>
    /// The two term buttons share panel1, so one click fires this handler and
    /// rb10Jahre_CheckedChanged. Each derives the term from its own state, so both arrive at the
    /// same value. Example: clicking "10 Jahre" unchecks rb5Jahre, which gives 10 here, then checks
    /// rb10Jahre, which also gives 10.
    /// </summary>
    protected void rb5Jahre_CheckedChanged(object sender, EventArgs e)
    {
      Vorlage.Laufzeit = (rb5Jahre.Checked ? 5 : 10);
      SetControlsLaufzeitChanged();
      FillZuschuesse();
      Calculate();
    }

    protected void rb10Jahre_CheckedChanged(object sender, EventArgs e)
    {
      // Mirror of the 5-year handler, so a single switch runs SetControlsLaufzeitChanged,
      // FillZuschuesse and Calculate once in each handler.
      Vorlage.Laufzeit = (rb10Jahre.Checked ? 10 : 5);
      SetControlsLaufzeitChanged();
      FillZuschuesse();
      Calculate();
    }

    /// <summary>
    /// The accessibility term buttons share gbBehMassnahmen, so both handlers run on a switch and
    /// agree on 10 or 15.
    /// </summary>
    protected void rb10JahreBehMassnahmen_CheckedChanged(object sender, EventArgs e)
    {
      Vorlage.LaufzeitBehMassnahmen = (rb10JahreBehMassnahmen.Checked ? 10 : 15);
      FillZuschuesse();
      Calculate();
    }

    protected void rb15JahreBehMassnahmen_CheckedChanged(object sender, EventArgs e)
    {
      // Mirror of the 10-year handler, so a switch runs FillZuschuesse and Calculate once in each
      // of the two handlers.
      Vorlage.LaufzeitBehMassnahmen = (rb15JahreBehMassnahmen.Checked ? 15 : 10);
      FillZuschuesse();
      Calculate();
    }

    /// <summary>
    /// Stores the cost first so GetSummeVerfuegbar includes it. If the remaining amount drops below
    /// zero, the box is set to zero and no grant or total is refreshed in this pass. Otherwise the
    /// bath grant and the totals are updated.
    /// </summary>
    protected void tbBadEinbau_TextChanged(object sender, EventArgs e)
    {
      Vorlage.BadBetrag = tbBadEinbau.Value;

      // Example: if storing the new cost makes GetSummeVerfuegbar return -50.00, the warning
      // appears; at 0.00 the cost is accepted.
      if (Vorlage.GetSummeVerfuegbar() < 0)
      {
        ShowMessage();
        // When this changes the box text, the handler runs again and stores 0 as BadBetrag. If the
        // remaining amount is then at least zero, it refreshes the bath grant and the totals.
        tbBadEinbau.Value = decimal.Zero;
      }
      else
      {
        tbZuschussBad.Value = Vorlage.GetZuschussBad();
        Calculate();
      }
    }

    /// <summary>
    /// Same store, check limit, then refresh-or-reset sequence as the bath handler, for the shower
    /// cost.
    /// </summary>
    protected void tbDuscheEinbau_TextChanged(object sender, EventArgs e)
    {
      Vorlage.DuscheBetrag = tbDuscheEinbau.Value;

      if (Vorlage.GetSummeVerfuegbar() < 0)
      {
        ShowMessage();
        // Re-enters as the bath handler does, storing 0 as DuscheBetrag before the grant and
        // totals are refreshed.
        tbDuscheEinbau.Value = decimal.Zero;
      }
      else
      {
        tbZuschussDusche.Value = Vorlage.GetZuschussDusche();
        Calculate();
      }
    }

    /// <summary>
    /// Refreshes the gas heating box with the grant that matches the selected loan choice.
    /// </summary>
    protected void tbGasheizung_TextChanged(object sender, EventArgs e)
    {
      Vorlage.GasheizungBetrag = tbGasheizung.Value;

      if (Vorlage.GetSummeVerfuegbar() < 0)
      {
        ShowMessage();
        // On re-entry, 0 is stored as GasheizungBetrag before the gas heating grant is refreshed.
        tbGasheizung.Value = decimal.Zero;
      }
      else
      {
        // Type and loan choice are unchanged here, so only the grant and its label are refreshed,
        // not the combo state.
        SetControlsDarlehenGasheizung();
        Calculate();
      }
    }

    /// <summary>
    /// Refreshes the heating box with the grant that matches the loan choice cboDarlehen holds.
    /// </summary>
    protected void tbHeizung_TextChanged(object sender, EventArgs e)
    {
      Vorlage.Heizung = tbHeizung.Value;

      if (Vorlage.GetSummeVerfuegbar() < 0)
      {
        ShowMessage();
        // On re-entry, 0 is stored as Vorlage.Heizung, as in the other cost handlers.
        tbHeizung.Value = decimal.Zero;
      }
      else
      {
        // May switch the label as well, because the kind of grant shown follows CurrentDEHeizung.
        SetControlsHeizung();
        Calculate();
      }
    }

    /// <summary>
    /// Puts the accessibility grant that matches what cboEigenmittel holds into the box.
    /// </summary>
    protected void tbMassnahmen_TextChanged(object sender, EventArgs e)
    {
      // Assignments in code, such as the reloads in SetControlsLaufzeitChanged and
      // OnViewerActivate, also run this handler and its limit check.
      Vorlage.Behindertenmassnahmen = tbMassnahmen.Value;

      if (Vorlage.GetSummeVerfuegbar() < 0)
      {
        ShowMessage();
        // On re-entry, 0 is stored as Behindertenmassnahmen.
        tbMassnahmen.Value = decimal.Zero;
      }
      else
      {
        SetControlsBehMassnahmen();
        Calculate();
      }
    }

    /// <summary>
    /// Same limit check and refresh as the other cost boxes, for soundproof windows.
    /// </summary>
    protected void tbSchallschutzfenster_TextChanged(object sender, EventArgs e)
    {
      Vorlage.Schallschutzfenster = tbSchallschutzfenster.Value;

      if (Vorlage.GetSummeVerfuegbar() < 0)
      {
        ShowMessage();
        // On re-entry, 0 is stored as Schallschutzfenster, as in the bath handler.
        tbSchallschutzfenster.Value = decimal.Zero;
      }
      else
      {
        tbZuschussSchallschutz.Value = Vorlage.GetZuschussSchallschutzfenster();
        Calculate();
      }
    }

    /// <summary>
    /// Same pattern, for other measures.
    /// </summary>
    protected void tbSonstige_TextChanged(object sender, EventArgs e)
    {
      Vorlage.SonstigeMassnahmen = tbSonstige.Value;

      if (Vorlage.GetSummeVerfuegbar() < 0)
      {
        ShowMessage();
        // On re-entry, 0 is stored as SonstigeMassnahmen.
        tbSonstige.Value = decimal.Zero;
      }
      else
      {
        tbZuschussSonstige.Value = Vorlage.GetZuschussSonstigeMassnahmen();
        Calculate();
      }
    }

    /// <summary>
    /// Same pattern, for thermal windows.
    /// </summary>
    protected void tbWaermeschutz_TextChanged(object sender, EventArgs e)
    {
      Vorlage.Waermeschutzfenster = tbWaermeschutz.Value;

      if (Vorlage.GetSummeVerfuegbar() < 0)
      {
        ShowMessage();
        // On re-entry, 0 is stored as Waermeschutzfenster.
        tbWaermeschutz.Value = decimal.Zero;
      }
      else
      {
        tbZuschussWaermeschutz.Value = Vorlage.GetZuschussWaermeschutzfenster();
        Calculate();
      }
    }

    /// <summary>
    /// Wired to toiletInstallBox. It follows the same limit-check pattern and refreshes the WC
    /// grant.
    /// </summary>
    protected void tbWCEinbau_TextChanged(object sender, EventArgs e)
    {
      Vorlage.WCBetrag = toiletInstallBox.Value;

      if (Vorlage.GetSummeVerfuegbar() < 0)
      {
        ShowMessage();
        // On re-entry, 0 is stored as WCBetrag.
        toiletInstallBox.Value = decimal.Zero;
      }
      else
      {
        tbZuschussWC.Value = Vorlage.GetZuschussWC();
        Calculate();
      }
    }

    /// <summary>
    /// The door cost is not checked against the remaining limit, and Calculate is not called. Only
    /// the one-time door grant is refreshed.
    /// </summary>
    protected void tbWohnungstuere_TextChanged(object sender, EventArgs e)
    {
      Vorlage.Wohnungstuere = tbWohnungstuere.Value;
      // The cost is stored first, so the grant computed here uses it.
      tbZuschusstuere.Value = Vorlage.GetEinmalzuschussTuere();
    }

    /// <summary>
    /// Each change to the rate also re-runs SetControlsLaufzeitChanged, which reapplies the
    /// visibility for the current term, before the totals are recalculated.
    /// </summary>
    protected void tbZinssatz_TextChanged(object sender, EventArgs e)
    {
      // The rate is stored first so that Calculate sees it. With a 5-year term,
      // SetControlsLaufzeitChanged also zeroes Behindertenmassnahmen again on each rate edit.
      Vorlage.Zinssatz = tbZinssatz.Value;
      SetControlsLaufzeitChanged();
      Calculate();
    }

    /// <summary>
    /// Checks the entered one-time grant when focus leaves the box. The cap is 600.00 when
    /// CurrentArtGasdurchlauferhitzer is 0 and 5000.00 otherwise. Example: kind 0 and 700.00 is
    /// over the cap, so an error box appears and focus returns to the box. Calculate is not called.
    /// </summary>
    protected void tbZuschussGasdurchlauferhitzer_Leave(object sender, EventArgs e)
    {
      // The initial 0 is replaced before use, because the cap depends only on the water heater
      // kind.
      decimal max = 0;

      // The amount is stored before the check, so an over-cap value stays in the model after the
      // warning, and nothing here resets it.
      Vorlage.GasdurchlauferhitzerBetrag = tbZuschussGasdurchlauferhitzer.Value;

      max = Vorlage.CurrentArtGasdurchlauferhitzer == 0 ? 600.00M : 5000.00M;

      if (Vorlage.GasdurchlauferhitzerBetrag > max)
      {
        string msg = string.Empty;

        msg = "Der höchst zulässige Einmalzuschuss von ";
        // Format.Betrag renders the cap with two decimals.
        msg += BriraFen.Wohnbau.Bll.Format.Betrag(max, 2) + " EUR ist überschritten!";

        MessageBox.Show(msg, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
        // Focus returns to the box but its amount is kept, so leaving again raises the same
        // warning until the amount is lowered.
        tbZuschussGasdurchlauferhitzer.Focus();
      }
    }
    /// <summary>
    /// Runs the same cap check as the Leave handler on every text change. An amount over the cap
    /// therefore raises the error box while the user is still typing.
    /// </summary>
    protected void tbZuschussGasdurchlauferhitzer_TextChanged(object sender, EventArgs e)
    {
      decimal max = 0;

      Vorlage.GasdurchlauferhitzerBetrag = tbZuschussGasdurchlauferhitzer.Value;

      // 600.0M and 600.00M are equal decimal values that differ only in stored scale, and
      // Format.Betrag gets 2 decimals either way.
      max = Vorlage.CurrentArtGasdurchlauferhitzer == 0 ? 600.0M : 5000.0M;

      if (Vorlage.GasdurchlauferhitzerBetrag > max)
      {
        string msg = string.Empty;

        msg = "Der höchst zulässige Einmalzuschuss von ";
        msg += BriraFen.Wohnbau.Bll.Format.Betrag(max, 2) + " EUR ist überschritten!";

        // Unlike ShowMessage, this dialog is shown without an owner window.
        MessageBox.Show(msg, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
        // When the text is set in code, for example by OnViewerActivate, this pulls focus into the
        // box even though the user did not type there.
        tbZuschussGasdurchlauferhitzer.Focus();
      }
    }
    #endregion

    #region Component Designer generated code

    /// <summary>
    /// Disposes the designer container only for an explicit dispose. The base class then releases
    /// the control's own handles.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout. The rate, term and funding choice sit in mainGroupBox. All measures sit
    /// in gbMassnahmen, with the accessibility and gas heating rows nested in their own group
    /// boxes. Each radio pair lives in its own container, which is what makes the two buttons
    /// exclude each other. Grant and total boxes are ReadOnly, and cost boxes reject negatives and
    /// use comma decimals with dot grouping.
    /// </summary>
    private void InitializeComponent()
    {
      mainGroupBox = new XGroupBox();
      picBox = new PictureBox();
      lbVerfuegbar = new XLabel();
      pbLaufzeit = new XButton();
      tbZinssatz = new XNumericTextBox();
      lbZinssatz = new XLabel();
      panel1 = new Panel();
      rb10Jahre = new RadioButton();
      rb5Jahre = new RadioButton();
      lbLaufzeit = new XLabel();
      cboFoerderbetrag = new XComboBox();
      lbFoerderBetrag = new XLabel();
      gbMassnahmen = new XGroupBox();
      gbGasheizung = new GroupBox();
      lbGasheizung = new XLabel();
      cboDarlehenGasheizung = new XComboBox();
      tbGasheizung = new XNumericTextBox();
      lbZuschussGasheizung = new XLabel();
      cboGasheizung = new XComboBox();
      tbZuschussGasheizung = new XNumericTextBox();
      gbBehMassnahmen = new GroupBox();
      rb10JahreBehMassnahmen = new RadioButton();
      rb15JahreBehMassnahmen = new RadioButton();
      lbZuschussBehindertenmaßnahmen = new XLabel();
      lbBehindertenMassnahmen = new XLabel();
      tbMassnahmen = new XNumericTextBox();
      cboEigenmittel = new XComboBox();
      tbZuschussBehinderten = new XNumericTextBox();
      tbZuschussGasdurchlauferhitzer = new XNumericTextBox();
      lbZuschussGasdurchlauferhitzer = new XLabel();
      cboGasdurchlauferhitzer = new XComboBox();
      lbGasdurchlauferhitzer = new XLabel();
      tbZuschussDusche = new XNumericTextBox();
      lbZuschussDusche = new XLabel();
      tbDuscheEinbau = new XNumericTextBox();
      lbDuscheEinbau = new XLabel();
      tbZuschusstuere = new XNumericTextBox();
      lbZuschussTuere = new XLabel();
      pbWohnungstuere = new XButton();
      tbWohnungstuere = new XNumericTextBox();
      lbWohnungstuere = new XLabel();
      groupBoxLine1 = new GroupBoxLine();
      tbZuschussSonstige = new XNumericTextBox();
      lbZuschussSonstige = new XLabel();
      tbSonstige = new XNumericTextBox();
      lbSonstigeMassnahmen = new XLabel();
      tbGesamtbelastung = new XNumericTextBox();
      lbMonatlicheBelastung = new XLabel();
      tbGesamtzuschuss = new XNumericTextBox();
      lbZuschussMtlGesamt = new XLabel();
      tbGesamtrate = new XNumericTextBox();
      lbmtlRate = new XLabel();
      tbZuschussWaermeschutz = new XNumericTextBox();
      lbZuschussWaermeschutz = new XLabel();
      tbWaermeschutz = new XNumericTextBox();
      lbWaermeschutzfenster = new XLabel();
      tbZuschussSchallschutz = new XNumericTextBox();
      lbZuschussSchallschutz = new XLabel();
      tbSchallschutzfenster = new XNumericTextBox();
      lbSchallschutzfenster = new XLabel();
      tbZuschussWC = new XNumericTextBox();
      lbZuschussWC = new XLabel();
      toiletInstallBox = new XNumericTextBox();
      toiletInstallLabel = new XLabel();
      tbZuschussBad = new XNumericTextBox();
      lbZuschussBad = new XLabel();
      tbBadEinbau = new XNumericTextBox();
      lbBadEinbau = new XLabel();
      tbZuschussHeizung = new XNumericTextBox();
      lbZuschussHeizung = new XLabel();
      cboDarlehen = new XComboBox();
      tbHeizung = new XNumericTextBox();
      lbHeizung = new XLabel();
      mainGroupBox.SuspendLayout();
      ((ISupportInitialize)picBox).BeginInit();
      panel1.SuspendLayout();
      gbMassnahmen.SuspendLayout();
      gbGasheizung.SuspendLayout();
      gbBehMassnahmen.SuspendLayout();
      SuspendLayout();
      // 
      // mainGroupBox
      // 
      mainGroupBox.Controls.Add(picBox);
      mainGroupBox.Controls.Add(lbVerfuegbar);
      mainGroupBox.Controls.Add(pbLaufzeit);
      mainGroupBox.Controls.Add(tbZinssatz);
      mainGroupBox.Controls.Add(lbZinssatz);
      mainGroupBox.Controls.Add(panel1);
      mainGroupBox.Controls.Add(lbLaufzeit);
      mainGroupBox.Controls.Add(cboFoerderbetrag);
      mainGroupBox.Controls.Add(lbFoerderBetrag);
      mainGroupBox.Location = new Point(3, 3);
      mainGroupBox.Name = "mainGroupBox";
      mainGroupBox.Size = new Size(522, 90);
      mainGroupBox.TabIndex = 3;
      mainGroupBox.TabStop = false;
      // 
      // picBox
      // 
      picBox.Location = new Point(431, 14);
      picBox.Name = "picBox";
      picBox.Size = new Size(64, 64);
      picBox.TabIndex = 6;
      picBox.TabStop = false;
      // 
      // lbVerfuegbar
      // 
      lbVerfuegbar.Location = new Point(216, 62);
      lbVerfuegbar.Name = "lbVerfuegbar";
      lbVerfuegbar.Size = new Size(144, 23);
      lbVerfuegbar.TabIndex = 6;
      lbVerfuegbar.Text = "noch 12.000,-- verfügbar";
      lbVerfuegbar.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // pbLaufzeit
      // 
      pbLaufzeit.FlatStyle = FlatStyle.Popup;
      pbLaufzeit.Location = new Point(164, 64);
      pbLaufzeit.Name = "pbLaufzeit";
      pbLaufzeit.Size = new Size(18, 20);
      pbLaufzeit.TabIndex = 5;
      pbLaufzeit.Text = "<";
      // 
      // tbZinssatz
      // 
      tbZinssatz.CurrencyDecimalDigits = 3;
      tbZinssatz.CurrencyDecimalSeparator = ",";
      tbZinssatz.CurrencyGroupSeparator = ".";
      tbZinssatz.CurrencyGroupSizes = new int[] { 3 };
      tbZinssatz.ForeColor = Color.Black;
      tbZinssatz.Location = new Point(108, 64);
      tbZinssatz.Name = "tbZinssatz";
      tbZinssatz.NegativeColor = Color.Red;
      tbZinssatz.NumberDigits = 5;
      tbZinssatz.PositiveColor = Color.Black;
      tbZinssatz.Size = new Size(54, 20);
      tbZinssatz.TabIndex = 5;
      tbZinssatz.Text = "0,000";
      tbZinssatz.TextAlign = HorizontalAlignment.Right;
      tbZinssatz.Value = 0.000M;
      // 
      // lbZinssatz
      // 
      lbZinssatz.Location = new Point(6, 60);
      lbZinssatz.Name = "lbZinssatz";
      lbZinssatz.Size = new Size(100, 23);
      lbZinssatz.TabIndex = 4;
      lbZinssatz.Text = "Zinssatz in %";
      lbZinssatz.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // panel1
      // 
      panel1.Controls.Add(rb10Jahre);
      panel1.Controls.Add(rb5Jahre);
      panel1.Location = new Point(110, 40);
      panel1.Name = "panel1";
      panel1.Size = new Size(152, 22);
      panel1.TabIndex = 3;
      // 
      // rb10Jahre
      // 
      rb10Jahre.Location = new Point(76, 0);
      rb10Jahre.Name = "rb10Jahre";
      rb10Jahre.Size = new Size(78, 24);
      rb10Jahre.TabIndex = 1;
      rb10Jahre.Text = "10 Jahre";
      // 
      // rb5Jahre
      // 
      rb5Jahre.Location = new Point(0, 0);
      rb5Jahre.Name = "rb5Jahre";
      rb5Jahre.Size = new Size(74, 24);
      rb5Jahre.TabIndex = 0;
      rb5Jahre.Text = "5 Jahre";
      // 
      // lbLaufzeit
      // 
      lbLaufzeit.Location = new Point(6, 36);
      lbLaufzeit.Name = "lbLaufzeit";
      lbLaufzeit.Size = new Size(100, 23);
      lbLaufzeit.TabIndex = 2;
      lbLaufzeit.Text = "Laufzeit";
      lbLaufzeit.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // cboFoerderbetrag
      // 
      cboFoerderbetrag.DropDownStyle = ComboBoxStyle.DropDownList;
      cboFoerderbetrag.Location = new Point(108, 14);
      cboFoerderbetrag.Name = "cboFoerderbetrag";
      cboFoerderbetrag.Size = new Size(250, 21);
      cboFoerderbetrag.TabIndex = 1;
      // 
      // lbFoerderBetrag
      // 
      lbFoerderBetrag.Location = new Point(6, 12);
      lbFoerderBetrag.Name = "lbFoerderBetrag";
      lbFoerderBetrag.Size = new Size(100, 23);
      lbFoerderBetrag.TabIndex = 0;
      lbFoerderBetrag.Text = "Förderbetrag";
      lbFoerderBetrag.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // gbMassnahmen
      // 
      gbMassnahmen.Controls.Add(gbGasheizung);
      gbMassnahmen.Controls.Add(gbBehMassnahmen);
      gbMassnahmen.Controls.Add(tbZuschussGasdurchlauferhitzer);
      gbMassnahmen.Controls.Add(lbZuschussGasdurchlauferhitzer);
      gbMassnahmen.Controls.Add(cboGasdurchlauferhitzer);
      gbMassnahmen.Controls.Add(lbGasdurchlauferhitzer);
      gbMassnahmen.Controls.Add(tbZuschussDusche);
      gbMassnahmen.Controls.Add(lbZuschussDusche);
      gbMassnahmen.Controls.Add(tbDuscheEinbau);
      gbMassnahmen.Controls.Add(lbDuscheEinbau);
      gbMassnahmen.Controls.Add(tbZuschusstuere);
      gbMassnahmen.Controls.Add(lbZuschussTuere);
      gbMassnahmen.Controls.Add(pbWohnungstuere);
      gbMassnahmen.Controls.Add(tbWohnungstuere);
      gbMassnahmen.Controls.Add(lbWohnungstuere);
      gbMassnahmen.Controls.Add(groupBoxLine1);
      gbMassnahmen.Controls.Add(tbZuschussSonstige);
      gbMassnahmen.Controls.Add(lbZuschussSonstige);
      gbMassnahmen.Controls.Add(tbSonstige);
      gbMassnahmen.Controls.Add(lbSonstigeMassnahmen);
      gbMassnahmen.Controls.Add(tbGesamtbelastung);
      gbMassnahmen.Controls.Add(lbMonatlicheBelastung);
      gbMassnahmen.Controls.Add(tbGesamtzuschuss);
      gbMassnahmen.Controls.Add(lbZuschussMtlGesamt);
      gbMassnahmen.Controls.Add(tbGesamtrate);
      gbMassnahmen.Controls.Add(lbmtlRate);
      gbMassnahmen.Controls.Add(tbZuschussWaermeschutz);
      gbMassnahmen.Controls.Add(lbZuschussWaermeschutz);
      gbMassnahmen.Controls.Add(tbWaermeschutz);
      gbMassnahmen.Controls.Add(lbWaermeschutzfenster);
      gbMassnahmen.Controls.Add(tbZuschussSchallschutz);
      gbMassnahmen.Controls.Add(lbZuschussSchallschutz);
      gbMassnahmen.Controls.Add(tbSchallschutzfenster);
      gbMassnahmen.Controls.Add(lbSchallschutzfenster);
      gbMassnahmen.Controls.Add(tbZuschussWC);
      gbMassnahmen.Controls.Add(lbZuschussWC);
      gbMassnahmen.Controls.Add(toiletInstallBox);
      gbMassnahmen.Controls.Add(toiletInstallLabel);
      gbMassnahmen.Controls.Add(tbZuschussBad);
      gbMassnahmen.Controls.Add(lbZuschussBad);
      gbMassnahmen.Controls.Add(tbBadEinbau);
      gbMassnahmen.Controls.Add(lbBadEinbau);
      gbMassnahmen.Controls.Add(tbZuschussHeizung);
      gbMassnahmen.Controls.Add(lbZuschussHeizung);
      gbMassnahmen.Controls.Add(cboDarlehen);
      gbMassnahmen.Controls.Add(tbHeizung);
      gbMassnahmen.Controls.Add(lbHeizung);
      gbMassnahmen.Location = new Point(3, 95);
      gbMassnahmen.Name = "gbMassnahmen";
      gbMassnahmen.Size = new Size(522, 446);
      gbMassnahmen.TabIndex = 2;
      gbMassnahmen.TabStop = false;
      gbMassnahmen.Text = "Maßnahmen";
      // 
      // gbGasheizung
      // 
      gbGasheizung.Controls.Add(lbGasheizung);
      gbGasheizung.Controls.Add(cboDarlehenGasheizung);
      gbGasheizung.Controls.Add(tbGasheizung);
      gbGasheizung.Controls.Add(lbZuschussGasheizung);
      gbGasheizung.Controls.Add(cboGasheizung);
      gbGasheizung.Controls.Add(tbZuschussGasheizung);
      gbGasheizung.Location = new Point(6, 308);
      gbGasheizung.Name = "gbGasheizung";
      gbGasheizung.Size = new Size(512, 70);
      gbGasheizung.TabIndex = 59;
      gbGasheizung.TabStop = false;
      gbGasheizung.Text = "Gasheizung";
      // 
      // lbGasheizung
      // 
      lbGasheizung.Location = new Point(6, 16);
      lbGasheizung.Name = "lbGasheizung";
      lbGasheizung.Size = new Size(87, 23);
      lbGasheizung.TabIndex = 50;
      lbGasheizung.Text = "Kosten";
      lbGasheizung.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // cboDarlehenGasheizung
      // 
      cboDarlehenGasheizung.DropDownStyle = ComboBoxStyle.DropDownList;
      cboDarlehenGasheizung.Location = new Point(232, 42);
      cboDarlehenGasheizung.Name = "cboDarlehenGasheizung";
      cboDarlehenGasheizung.Size = new Size(80, 21);
      cboDarlehenGasheizung.TabIndex = 52;
      // 
      // tbGasheizung
      // 
      tbGasheizung.AllowNegativNumbers = false;
      tbGasheizung.CurrencyDecimalDigits = 2;
      tbGasheizung.CurrencyDecimalSeparator = ",";
      tbGasheizung.CurrencyGroupSeparator = ".";
      tbGasheizung.CurrencyGroupSizes = new int[] { 3 };
      tbGasheizung.ForeColor = Color.Black;
      tbGasheizung.Location = new Point(130, 16);
      tbGasheizung.Name = "tbGasheizung";
      tbGasheizung.NegativeColor = Color.Red;
      tbGasheizung.NumberDigits = 9;
      tbGasheizung.PositiveColor = Color.Black;
      tbGasheizung.Size = new Size(100, 20);
      tbGasheizung.TabIndex = 56;
      tbGasheizung.Text = "0,00";
      tbGasheizung.TextAlign = HorizontalAlignment.Right;
      tbGasheizung.Value = 0.00M;
      // 
      // lbZuschussGasheizung
      // 
      lbZuschussGasheizung.Location = new Point(316, 40);
      lbZuschussGasheizung.Name = "lbZuschussGasheizung";
      lbZuschussGasheizung.Size = new Size(88, 23);
      lbZuschussGasheizung.TabIndex = 53;
      lbZuschussGasheizung.Text = "mtl. Zuschuss";
      lbZuschussGasheizung.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // cboGasheizung
      // 
      cboGasheizung.DropDownStyle = ComboBoxStyle.DropDownList;
      cboGasheizung.Location = new Point(232, 16);
      cboGasheizung.Name = "cboGasheizung";
      cboGasheizung.Size = new Size(274, 21);
      cboGasheizung.TabIndex = 55;
      // 
      // tbZuschussGasheizung
      // 
      tbZuschussGasheizung.AllowNegativNumbers = false;
      tbZuschussGasheizung.CurrencyDecimalDigits = 2;
      tbZuschussGasheizung.CurrencyDecimalSeparator = ",";
      tbZuschussGasheizung.CurrencyGroupSeparator = ".";
      tbZuschussGasheizung.CurrencyGroupSizes = new int[] { 3 };
      tbZuschussGasheizung.ForeColor = Color.Black;
      tbZuschussGasheizung.Location = new Point(406, 42);
      tbZuschussGasheizung.Name = "tbZuschussGasheizung";
      tbZuschussGasheizung.NegativeColor = Color.Red;
      tbZuschussGasheizung.NumberDigits = 9;
      tbZuschussGasheizung.PositiveColor = Color.Black;
      tbZuschussGasheizung.ReadOnly = true;
      tbZuschussGasheizung.Size = new Size(100, 20);
      tbZuschussGasheizung.TabIndex = 54;
      tbZuschussGasheizung.Text = "0,00";
      tbZuschussGasheizung.TextAlign = HorizontalAlignment.Right;
      tbZuschussGasheizung.Value = 0.00M;
      // 
      // gbBehMassnahmen
      // 
      gbBehMassnahmen.Controls.Add(rb10JahreBehMassnahmen);
      gbBehMassnahmen.Controls.Add(rb15JahreBehMassnahmen);
      gbBehMassnahmen.Controls.Add(lbZuschussBehindertenmaßnahmen);
      gbBehMassnahmen.Controls.Add(lbBehindertenMassnahmen);
      gbBehMassnahmen.Controls.Add(tbMassnahmen);
      gbBehMassnahmen.Controls.Add(cboEigenmittel);
      gbBehMassnahmen.Controls.Add(tbZuschussBehinderten);
      gbBehMassnahmen.Location = new Point(6, 234);
      gbBehMassnahmen.Name = "gbBehMassnahmen";
      gbBehMassnahmen.Size = new Size(512, 70);
      gbBehMassnahmen.TabIndex = 58;
      gbBehMassnahmen.TabStop = false;
      gbBehMassnahmen.Text = "Behindertenmaßnahmen";
      // 
      // rb10JahreBehMassnahmen
      // 
      rb10JahreBehMassnahmen.Location = new Point(319, 18);
      rb10JahreBehMassnahmen.Name = "rb10JahreBehMassnahmen";
      rb10JahreBehMassnahmen.Size = new Size(78, 18);
      rb10JahreBehMassnahmen.TabIndex = 2;
      rb10JahreBehMassnahmen.Text = "10 Jahre";
      // 
      // rb15JahreBehMassnahmen
      // 
      rb15JahreBehMassnahmen.Location = new Point(406, 18);
      rb15JahreBehMassnahmen.Name = "rb15JahreBehMassnahmen";
      rb15JahreBehMassnahmen.Size = new Size(78, 18);
      rb15JahreBehMassnahmen.TabIndex = 57;
      rb15JahreBehMassnahmen.Text = "15 Jahre";
      // 
      // lbZuschussBehindertenmaßnahmen
      // 
      lbZuschussBehindertenmaßnahmen.Location = new Point(316, 40);
      lbZuschussBehindertenmaßnahmen.Name = "lbZuschussBehindertenmaßnahmen";
      lbZuschussBehindertenmaßnahmen.Size = new Size(88, 23);
      lbZuschussBehindertenmaßnahmen.TabIndex = 24;
      lbZuschussBehindertenmaßnahmen.Text = "mtl. Zuschuss";
      lbZuschussBehindertenmaßnahmen.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // lbBehindertenMassnahmen
      // 
      lbBehindertenMassnahmen.Location = new Point(12, 18);
      lbBehindertenMassnahmen.Name = "lbBehindertenMassnahmen";
      lbBehindertenMassnahmen.Size = new Size(88, 20);
      lbBehindertenMassnahmen.TabIndex = 6;
      lbBehindertenMassnahmen.Text = "Kosten";
      lbBehindertenMassnahmen.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // tbMassnahmen
      // 
      tbMassnahmen.AllowNegativNumbers = false;
      tbMassnahmen.CurrencyDecimalDigits = 2;
      tbMassnahmen.CurrencyDecimalSeparator = ",";
      tbMassnahmen.CurrencyGroupSeparator = ".";
      tbMassnahmen.CurrencyGroupSizes = new int[] { 3 };
      tbMassnahmen.ForeColor = Color.Black;
      tbMassnahmen.Location = new Point(130, 18);
      tbMassnahmen.Name = "tbMassnahmen";
      tbMassnahmen.NegativeColor = Color.Red;
      tbMassnahmen.NumberDigits = 9;
      tbMassnahmen.PositiveColor = Color.Black;
      tbMassnahmen.Size = new Size(100, 20);
      tbMassnahmen.TabIndex = 7;
      tbMassnahmen.Text = "0,00";
      tbMassnahmen.TextAlign = HorizontalAlignment.Right;
      tbMassnahmen.Value = 0.00M;
      // 
      // cboEigenmittel
      // 
      cboEigenmittel.DropDownStyle = ComboBoxStyle.DropDownList;
      cboEigenmittel.Location = new Point(232, 19);
      cboEigenmittel.Name = "cboEigenmittel";
      cboEigenmittel.Size = new Size(80, 21);
      cboEigenmittel.TabIndex = 8;
      // 
      // tbZuschussBehinderten
      // 
      tbZuschussBehinderten.AllowNegativNumbers = false;
      tbZuschussBehinderten.CurrencyDecimalDigits = 2;
      tbZuschussBehinderten.CurrencyDecimalSeparator = ",";
      tbZuschussBehinderten.CurrencyGroupSeparator = ".";
      tbZuschussBehinderten.CurrencyGroupSizes = new int[] { 3 };
      tbZuschussBehinderten.ForeColor = Color.Black;
      tbZuschussBehinderten.Location = new Point(405, 42);
      tbZuschussBehinderten.Name = "tbZuschussBehinderten";
      tbZuschussBehinderten.NegativeColor = Color.Red;
      tbZuschussBehinderten.NumberDigits = 9;
      tbZuschussBehinderten.PositiveColor = Color.Black;
      tbZuschussBehinderten.ReadOnly = true;
      tbZuschussBehinderten.Size = new Size(100, 20);
      tbZuschussBehinderten.TabIndex = 25;
      tbZuschussBehinderten.Text = "0,00";
      tbZuschussBehinderten.TextAlign = HorizontalAlignment.Right;
      tbZuschussBehinderten.Value = 0.00M;
      // 
      // tbZuschussGasdurchlauferhitzer
      // 
      tbZuschussGasdurchlauferhitzer.AllowNegativNumbers = false;
      tbZuschussGasdurchlauferhitzer.CurrencyDecimalDigits = 2;
      tbZuschussGasdurchlauferhitzer.CurrencyDecimalSeparator = ",";
      tbZuschussGasdurchlauferhitzer.CurrencyGroupSeparator = ".";
      tbZuschussGasdurchlauferhitzer.CurrencyGroupSizes = new int[] { 3 };
      tbZuschussGasdurchlauferhitzer.ForeColor = Color.Black;
      tbZuschussGasdurchlauferhitzer.Location = new Point(412, 208);
      tbZuschussGasdurchlauferhitzer.Name = "tbZuschussGasdurchlauferhitzer";
      tbZuschussGasdurchlauferhitzer.NegativeColor = Color.Red;
      tbZuschussGasdurchlauferhitzer.NumberDigits = 9;
      tbZuschussGasdurchlauferhitzer.PositiveColor = Color.Black;
      tbZuschussGasdurchlauferhitzer.Size = new Size(100, 20);
      tbZuschussGasdurchlauferhitzer.TabIndex = 49;
      tbZuschussGasdurchlauferhitzer.Text = "0,00";
      tbZuschussGasdurchlauferhitzer.TextAlign = HorizontalAlignment.Right;
      tbZuschussGasdurchlauferhitzer.Value = 0.00M;
      // 
      // lbZuschussGasdurchlauferhitzer
      // 
      lbZuschussGasdurchlauferhitzer.Location = new Point(322, 206);
      lbZuschussGasdurchlauferhitzer.Name = "lbZuschussGasdurchlauferhitzer";
      lbZuschussGasdurchlauferhitzer.Size = new Size(88, 23);
      lbZuschussGasdurchlauferhitzer.TabIndex = 48;
      lbZuschussGasdurchlauferhitzer.Text = "Einmalzuschuss";
      lbZuschussGasdurchlauferhitzer.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // cboGasdurchlauferhitzer
      // 
      cboGasdurchlauferhitzer.DropDownStyle = ComboBoxStyle.DropDownList;
      cboGasdurchlauferhitzer.Location = new Point(136, 211);
      cboGasdurchlauferhitzer.Name = "cboGasdurchlauferhitzer";
      cboGasdurchlauferhitzer.Size = new Size(184, 21);
      cboGasdurchlauferhitzer.TabIndex = 47;
      // 
      // lbGasdurchlauferhitzer
      // 
      lbGasdurchlauferhitzer.Location = new Point(6, 206);
      lbGasdurchlauferhitzer.Name = "lbGasdurchlauferhitzer";
      lbGasdurchlauferhitzer.Size = new Size(130, 23);
      lbGasdurchlauferhitzer.TabIndex = 46;
      lbGasdurchlauferhitzer.Text = "Gasdurchlauferhitzer";
      lbGasdurchlauferhitzer.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // tbZuschussDusche
      // 
      tbZuschussDusche.AllowNegativNumbers = false;
      tbZuschussDusche.CurrencyDecimalDigits = 2;
      tbZuschussDusche.CurrencyDecimalSeparator = ",";
      tbZuschussDusche.CurrencyGroupSeparator = ".";
      tbZuschussDusche.CurrencyGroupSizes = new int[] { 3 };
      tbZuschussDusche.ForeColor = Color.Black;
      tbZuschussDusche.Location = new Point(412, 89);
      tbZuschussDusche.Name = "tbZuschussDusche";
      tbZuschussDusche.NegativeColor = Color.Red;
      tbZuschussDusche.NumberDigits = 9;
      tbZuschussDusche.PositiveColor = Color.Black;
      tbZuschussDusche.ReadOnly = true;
      tbZuschussDusche.Size = new Size(100, 20);
      tbZuschussDusche.TabIndex = 45;
      tbZuschussDusche.Text = "0,00";
      tbZuschussDusche.TextAlign = HorizontalAlignment.Right;
      tbZuschussDusche.Value = 0.00M;
      // 
      // lbZuschussDusche
      // 
      lbZuschussDusche.Location = new Point(322, 87);
      lbZuschussDusche.Name = "lbZuschussDusche";
      lbZuschussDusche.Size = new Size(88, 23);
      lbZuschussDusche.TabIndex = 44;
      lbZuschussDusche.Text = "mtl. Zuschuss";
      lbZuschussDusche.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // tbDuscheEinbau
      // 
      tbDuscheEinbau.AllowNegativNumbers = false;
      tbDuscheEinbau.CurrencyDecimalDigits = 2;
      tbDuscheEinbau.CurrencyDecimalSeparator = ",";
      tbDuscheEinbau.CurrencyGroupSeparator = ".";
      tbDuscheEinbau.CurrencyGroupSizes = new int[] { 3 };
      tbDuscheEinbau.ForeColor = Color.Black;
      tbDuscheEinbau.Location = new Point(136, 89);
      tbDuscheEinbau.Name = "tbDuscheEinbau";
      tbDuscheEinbau.NegativeColor = Color.Red;
      tbDuscheEinbau.NumberDigits = 9;
      tbDuscheEinbau.PositiveColor = Color.Black;
      tbDuscheEinbau.Size = new Size(100, 20);
      tbDuscheEinbau.TabIndex = 43;
      tbDuscheEinbau.Text = "0,00";
      tbDuscheEinbau.TextAlign = HorizontalAlignment.Right;
      tbDuscheEinbau.Value = 0.00M;
      // 
      // lbDuscheEinbau
      // 
      lbDuscheEinbau.Location = new Point(6, 87);
      lbDuscheEinbau.Name = "lbDuscheEinbau";
      lbDuscheEinbau.Size = new Size(116, 23);
      lbDuscheEinbau.TabIndex = 42;
      lbDuscheEinbau.Text = "Dusche - Einbau";
      lbDuscheEinbau.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // tbZuschusstuere
      // 
      tbZuschusstuere.AllowNegativNumbers = false;
      tbZuschusstuere.CurrencyDecimalDigits = 2;
      tbZuschusstuere.CurrencyDecimalSeparator = ",";
      tbZuschusstuere.CurrencyGroupSeparator = ".";
      tbZuschusstuere.CurrencyGroupSizes = new int[] { 3 };
      tbZuschusstuere.ForeColor = Color.Black;
      tbZuschusstuere.Location = new Point(412, 185);
      tbZuschusstuere.Name = "tbZuschusstuere";
      tbZuschusstuere.NegativeColor = Color.Red;
      tbZuschusstuere.NumberDigits = 9;
      tbZuschusstuere.PositiveColor = Color.Black;
      tbZuschusstuere.ReadOnly = true;
      tbZuschusstuere.Size = new Size(100, 20);
      tbZuschusstuere.TabIndex = 41;
      tbZuschusstuere.Text = "0,00";
      tbZuschusstuere.TextAlign = HorizontalAlignment.Right;
      tbZuschusstuere.Value = 0.00M;
      // 
      // lbZuschussTuere
      // 
      lbZuschussTuere.Location = new Point(322, 183);
      lbZuschussTuere.Name = "lbZuschussTuere";
      lbZuschussTuere.Size = new Size(88, 23);
      lbZuschussTuere.TabIndex = 40;
      lbZuschussTuere.Text = "Einmalzuschuss";
      lbZuschussTuere.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // pbWohnungstuere
      // 
      pbWohnungstuere.FlatStyle = FlatStyle.Popup;
      pbWohnungstuere.Location = new Point(302, 185);
      pbWohnungstuere.Name = "pbWohnungstuere";
      pbWohnungstuere.Size = new Size(18, 20);
      pbWohnungstuere.TabIndex = 39;
      pbWohnungstuere.Text = "<";
      // 
      // tbWohnungstuere
      // 
      tbWohnungstuere.AllowNegativNumbers = false;
      tbWohnungstuere.CurrencyDecimalDigits = 2;
      tbWohnungstuere.CurrencyDecimalSeparator = ",";
      tbWohnungstuere.CurrencyGroupSeparator = ".";
      tbWohnungstuere.CurrencyGroupSizes = new int[] { 3 };
      tbWohnungstuere.ForeColor = Color.Black;
      tbWohnungstuere.Location = new Point(200, 185);
      tbWohnungstuere.Name = "tbWohnungstuere";
      tbWohnungstuere.NegativeColor = Color.Red;
      tbWohnungstuere.NumberDigits = 9;
      tbWohnungstuere.PositiveColor = Color.Black;
      tbWohnungstuere.Size = new Size(100, 20);
      tbWohnungstuere.TabIndex = 9;
      tbWohnungstuere.Text = "0,00";
      tbWohnungstuere.TextAlign = HorizontalAlignment.Right;
      tbWohnungstuere.Value = 0.00M;
      // 
      // lbWohnungstuere
      // 
      lbWohnungstuere.Location = new Point(6, 183);
      lbWohnungstuere.Name = "lbWohnungstuere";
      lbWohnungstuere.Size = new Size(180, 23);
      lbWohnungstuere.TabIndex = 37;
      lbWohnungstuere.Text = "einbruchshemmende Eingangstüre";
      lbWohnungstuere.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // groupBoxLine1
      // 
      groupBoxLine1.LineColor = Color.Gray;
      groupBoxLine1.Location = new Point(6, 386);
      groupBoxLine1.Name = "groupBoxLine1";
      groupBoxLine1.Size = new Size(508, 4);
      groupBoxLine1.TabIndex = 36;
      groupBoxLine1.TabStop = false;
      groupBoxLine1.TextColor = Color.FromArgb(0, 70, 213);
      // 
      // tbZuschussSonstige
      // 
      tbZuschussSonstige.AllowNegativNumbers = false;
      tbZuschussSonstige.CurrencyDecimalDigits = 2;
      tbZuschussSonstige.CurrencyDecimalSeparator = ",";
      tbZuschussSonstige.CurrencyGroupSeparator = ".";
      tbZuschussSonstige.CurrencyGroupSizes = new int[] { 3 };
      tbZuschussSonstige.ForeColor = Color.Black;
      tbZuschussSonstige.Location = new Point(412, 160);
      tbZuschussSonstige.Name = "tbZuschussSonstige";
      tbZuschussSonstige.NegativeColor = Color.Red;
      tbZuschussSonstige.NumberDigits = 9;
      tbZuschussSonstige.PositiveColor = Color.Black;
      tbZuschussSonstige.ReadOnly = true;
      tbZuschussSonstige.Size = new Size(100, 20);
      tbZuschussSonstige.TabIndex = 35;
      tbZuschussSonstige.Text = "0,00";
      tbZuschussSonstige.TextAlign = HorizontalAlignment.Right;
      tbZuschussSonstige.Value = 0.00M;
      // 
      // lbZuschussSonstige
      // 
      lbZuschussSonstige.Location = new Point(322, 158);
      lbZuschussSonstige.Name = "lbZuschussSonstige";
      lbZuschussSonstige.Size = new Size(88, 23);
      lbZuschussSonstige.TabIndex = 34;
      lbZuschussSonstige.Text = "mtl. Zuschuss";
      lbZuschussSonstige.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // tbSonstige
      // 
      tbSonstige.AllowNegativNumbers = false;
      tbSonstige.CurrencyDecimalDigits = 2;
      tbSonstige.CurrencyDecimalSeparator = ",";
      tbSonstige.CurrencyGroupSeparator = ".";
      tbSonstige.CurrencyGroupSizes = new int[] { 3 };
      tbSonstige.ForeColor = Color.Black;
      tbSonstige.Location = new Point(136, 160);
      tbSonstige.Name = "tbSonstige";
      tbSonstige.NegativeColor = Color.Red;
      tbSonstige.NumberDigits = 9;
      tbSonstige.PositiveColor = Color.Black;
      tbSonstige.Size = new Size(100, 20);
      tbSonstige.TabIndex = 6;
      tbSonstige.Text = "0,00";
      tbSonstige.TextAlign = HorizontalAlignment.Right;
      tbSonstige.Value = 0.00M;
      // 
      // lbSonstigeMassnahmen
      // 
      lbSonstigeMassnahmen.Location = new Point(6, 158);
      lbSonstigeMassnahmen.Name = "lbSonstigeMassnahmen";
      lbSonstigeMassnahmen.Size = new Size(116, 23);
      lbSonstigeMassnahmen.TabIndex = 5;
      lbSonstigeMassnahmen.Text = "Sonstige Maßnahmen";
      lbSonstigeMassnahmen.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // tbGesamtbelastung
      // 
      tbGesamtbelastung.AllowNegativNumbers = false;
      tbGesamtbelastung.CurrencyDecimalDigits = 2;
      tbGesamtbelastung.CurrencyDecimalSeparator = ",";
      tbGesamtbelastung.CurrencyGroupSeparator = ".";
      tbGesamtbelastung.CurrencyGroupSizes = new int[] { 3 };
      tbGesamtbelastung.ForeColor = Color.Black;
      tbGesamtbelastung.Location = new Point(411, 419);
      tbGesamtbelastung.Name = "tbGesamtbelastung";
      tbGesamtbelastung.NegativeColor = Color.Red;
      tbGesamtbelastung.NumberDigits = 9;
      tbGesamtbelastung.PositiveColor = Color.Black;
      tbGesamtbelastung.ReadOnly = true;
      tbGesamtbelastung.Size = new Size(100, 20);
      tbGesamtbelastung.TabIndex = 31;
      tbGesamtbelastung.Text = "0,00";
      tbGesamtbelastung.TextAlign = HorizontalAlignment.Right;
      tbGesamtbelastung.Value = 0.00M;
      // 
      // lbMonatlicheBelastung
      // 
      lbMonatlicheBelastung.Location = new Point(245, 417);
      lbMonatlicheBelastung.Name = "lbMonatlicheBelastung";
      lbMonatlicheBelastung.Size = new Size(146, 23);
      lbMonatlicheBelastung.TabIndex = 30;
      lbMonatlicheBelastung.Text = "monatliche Belastung";
      lbMonatlicheBelastung.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // tbGesamtzuschuss
      // 
      tbGesamtzuschuss.AllowNegativNumbers = false;
      tbGesamtzuschuss.CurrencyDecimalDigits = 2;
      tbGesamtzuschuss.CurrencyDecimalSeparator = ",";
      tbGesamtzuschuss.CurrencyGroupSeparator = ".";
      tbGesamtzuschuss.CurrencyGroupSizes = new int[] { 3 };
      tbGesamtzuschuss.ForeColor = Color.Black;
      tbGesamtzuschuss.Location = new Point(411, 395);
      tbGesamtzuschuss.Name = "tbGesamtzuschuss";
      tbGesamtzuschuss.NegativeColor = Color.Red;
      tbGesamtzuschuss.NumberDigits = 9;
      tbGesamtzuschuss.PositiveColor = Color.Black;
      tbGesamtzuschuss.ReadOnly = true;
      tbGesamtzuschuss.Size = new Size(100, 20);
      tbGesamtzuschuss.TabIndex = 29;
      tbGesamtzuschuss.Text = "0,00";
      tbGesamtzuschuss.TextAlign = HorizontalAlignment.Right;
      tbGesamtzuschuss.Value = 0.00M;
      // 
      // lbZuschussMtlGesamt
      // 
      lbZuschussMtlGesamt.Location = new Point(245, 393);
      lbZuschussMtlGesamt.Name = "lbZuschussMtlGesamt";
      lbZuschussMtlGesamt.Size = new Size(154, 23);
      lbZuschussMtlGesamt.TabIndex = 28;
      lbZuschussMtlGesamt.Text = "monatlicher Gesamtzuschuss";
      lbZuschussMtlGesamt.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // tbGesamtrate
      // 
      tbGesamtrate.AllowNegativNumbers = false;
      tbGesamtrate.CurrencyDecimalDigits = 2;
      tbGesamtrate.CurrencyDecimalSeparator = ",";
      tbGesamtrate.CurrencyGroupSeparator = ".";
      tbGesamtrate.CurrencyGroupSizes = new int[] { 3 };
      tbGesamtrate.ForeColor = Color.Black;
      tbGesamtrate.Location = new Point(135, 395);
      tbGesamtrate.Name = "tbGesamtrate";
      tbGesamtrate.NegativeColor = Color.Red;
      tbGesamtrate.NumberDigits = 9;
      tbGesamtrate.PositiveColor = Color.Black;
      tbGesamtrate.ReadOnly = true;
      tbGesamtrate.Size = new Size(100, 20);
      tbGesamtrate.TabIndex = 10;
      tbGesamtrate.Text = "0,00";
      tbGesamtrate.TextAlign = HorizontalAlignment.Right;
      tbGesamtrate.Value = 0.00M;
      // 
      // lbmtlRate
      // 
      lbmtlRate.Location = new Point(5, 393);
      lbmtlRate.Name = "lbmtlRate";
      lbmtlRate.Size = new Size(128, 23);
      lbmtlRate.TabIndex = 7;
      lbmtlRate.Text = "monatliche Gesamtrate";
      lbmtlRate.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // tbZuschussWaermeschutz
      // 
      tbZuschussWaermeschutz.AllowNegativNumbers = false;
      tbZuschussWaermeschutz.CurrencyDecimalDigits = 2;
      tbZuschussWaermeschutz.CurrencyDecimalSeparator = ",";
      tbZuschussWaermeschutz.CurrencyGroupSeparator = ".";
      tbZuschussWaermeschutz.CurrencyGroupSizes = new int[] { 3 };
      tbZuschussWaermeschutz.ForeColor = Color.Black;
      tbZuschussWaermeschutz.Location = new Point(412, 136);
      tbZuschussWaermeschutz.Name = "tbZuschussWaermeschutz";
      tbZuschussWaermeschutz.NegativeColor = Color.Red;
      tbZuschussWaermeschutz.NumberDigits = 9;
      tbZuschussWaermeschutz.PositiveColor = Color.Black;
      tbZuschussWaermeschutz.ReadOnly = true;
      tbZuschussWaermeschutz.Size = new Size(100, 20);
      tbZuschussWaermeschutz.TabIndex = 20;
      tbZuschussWaermeschutz.Text = "0,00";
      tbZuschussWaermeschutz.TextAlign = HorizontalAlignment.Right;
      tbZuschussWaermeschutz.Value = 0.00M;
      // 
      // lbZuschussWaermeschutz
      // 
      lbZuschussWaermeschutz.Location = new Point(322, 134);
      lbZuschussWaermeschutz.Name = "lbZuschussWaermeschutz";
      lbZuschussWaermeschutz.Size = new Size(88, 23);
      lbZuschussWaermeschutz.TabIndex = 19;
      lbZuschussWaermeschutz.Text = "mtl. Zuschuss";
      lbZuschussWaermeschutz.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // tbWaermeschutz
      // 
      tbWaermeschutz.AllowNegativNumbers = false;
      tbWaermeschutz.CurrencyDecimalDigits = 2;
      tbWaermeschutz.CurrencyDecimalSeparator = ",";
      tbWaermeschutz.CurrencyGroupSeparator = ".";
      tbWaermeschutz.CurrencyGroupSizes = new int[] { 3 };
      tbWaermeschutz.ForeColor = Color.Black;
      tbWaermeschutz.Location = new Point(136, 136);
      tbWaermeschutz.Name = "tbWaermeschutz";
      tbWaermeschutz.NegativeColor = Color.Red;
      tbWaermeschutz.NumberDigits = 9;
      tbWaermeschutz.PositiveColor = Color.Black;
      tbWaermeschutz.Size = new Size(100, 20);
      tbWaermeschutz.TabIndex = 5;
      tbWaermeschutz.Text = "0,00";
      tbWaermeschutz.TextAlign = HorizontalAlignment.Right;
      tbWaermeschutz.Value = 0.00M;
      // 
      // lbWaermeschutzfenster
      // 
      lbWaermeschutzfenster.Location = new Point(6, 134);
      lbWaermeschutzfenster.Name = "lbWaermeschutzfenster";
      lbWaermeschutzfenster.Size = new Size(116, 23);
      lbWaermeschutzfenster.TabIndex = 4;
      lbWaermeschutzfenster.Text = "Wärmeschutzfenster";
      lbWaermeschutzfenster.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // tbZuschussSchallschutz
      // 
      tbZuschussSchallschutz.AllowNegativNumbers = false;
      tbZuschussSchallschutz.CurrencyDecimalDigits = 2;
      tbZuschussSchallschutz.CurrencyDecimalSeparator = ",";
      tbZuschussSchallschutz.CurrencyGroupSeparator = ".";
      tbZuschussSchallschutz.CurrencyGroupSizes = new int[] { 3 };
      tbZuschussSchallschutz.ForeColor = Color.Black;
      tbZuschussSchallschutz.Location = new Point(412, 112);
      tbZuschussSchallschutz.Name = "tbZuschussSchallschutz";
      tbZuschussSchallschutz.NegativeColor = Color.Red;
      tbZuschussSchallschutz.NumberDigits = 9;
      tbZuschussSchallschutz.PositiveColor = Color.Black;
      tbZuschussSchallschutz.ReadOnly = true;
      tbZuschussSchallschutz.Size = new Size(100, 20);
      tbZuschussSchallschutz.TabIndex = 16;
      tbZuschussSchallschutz.Text = "0,00";
      tbZuschussSchallschutz.TextAlign = HorizontalAlignment.Right;
      tbZuschussSchallschutz.Value = 0.00M;
      // 
      // lbZuschussSchallschutz
      // 
      lbZuschussSchallschutz.Location = new Point(322, 110);
      lbZuschussSchallschutz.Name = "lbZuschussSchallschutz";
      lbZuschussSchallschutz.Size = new Size(88, 23);
      lbZuschussSchallschutz.TabIndex = 15;
      lbZuschussSchallschutz.Text = "mtl. Zuschuss";
      lbZuschussSchallschutz.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // tbSchallschutzfenster
      // 
      tbSchallschutzfenster.AllowNegativNumbers = false;
      tbSchallschutzfenster.CurrencyDecimalDigits = 2;
      tbSchallschutzfenster.CurrencyDecimalSeparator = ",";
      tbSchallschutzfenster.CurrencyGroupSeparator = ".";
      tbSchallschutzfenster.CurrencyGroupSizes = new int[] { 3 };
      tbSchallschutzfenster.ForeColor = Color.Black;
      tbSchallschutzfenster.Location = new Point(136, 112);
      tbSchallschutzfenster.Name = "tbSchallschutzfenster";
      tbSchallschutzfenster.NegativeColor = Color.Red;
      tbSchallschutzfenster.NumberDigits = 9;
      tbSchallschutzfenster.PositiveColor = Color.Black;
      tbSchallschutzfenster.Size = new Size(100, 20);
      tbSchallschutzfenster.TabIndex = 4;
      tbSchallschutzfenster.Text = "0,00";
      tbSchallschutzfenster.TextAlign = HorizontalAlignment.Right;
      tbSchallschutzfenster.Value = 0.00M;
      // 
      // lbSchallschutzfenster
      // 
      lbSchallschutzfenster.Location = new Point(6, 110);
      lbSchallschutzfenster.Name = "lbSchallschutzfenster";
      lbSchallschutzfenster.Size = new Size(116, 23);
      lbSchallschutzfenster.TabIndex = 3;
      lbSchallschutzfenster.Text = "Schallschutzfenster";
      lbSchallschutzfenster.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // tbZuschussWC
      // 
      tbZuschussWC.AllowNegativNumbers = false;
      tbZuschussWC.CurrencyDecimalDigits = 2;
      tbZuschussWC.CurrencyDecimalSeparator = ",";
      tbZuschussWC.CurrencyGroupSeparator = ".";
      tbZuschussWC.CurrencyGroupSizes = new int[] { 3 };
      tbZuschussWC.ForeColor = Color.Black;
      tbZuschussWC.Location = new Point(412, 66);
      tbZuschussWC.Name = "tbZuschussWC";
      tbZuschussWC.NegativeColor = Color.Red;
      tbZuschussWC.NumberDigits = 9;
      tbZuschussWC.PositiveColor = Color.Black;
      tbZuschussWC.ReadOnly = true;
      tbZuschussWC.Size = new Size(100, 20);
      tbZuschussWC.TabIndex = 12;
      tbZuschussWC.Text = "0,00";
      tbZuschussWC.TextAlign = HorizontalAlignment.Right;
      tbZuschussWC.Value = 0.00M;
      // 
      // lbZuschussWC
      // 
      lbZuschussWC.Location = new Point(322, 64);
      lbZuschussWC.Name = "lbZuschussWC";
      lbZuschussWC.Size = new Size(88, 23);
      lbZuschussWC.TabIndex = 11;
      lbZuschussWC.Text = "mtl. Zuschuss";
      lbZuschussWC.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // toiletInstallBox
      // 
      toiletInstallBox.AllowNegativNumbers = false;
      toiletInstallBox.CurrencyDecimalDigits = 2;
      toiletInstallBox.CurrencyDecimalSeparator = ",";
      toiletInstallBox.CurrencyGroupSeparator = ".";
      toiletInstallBox.CurrencyGroupSizes = new int[] { 3 };
      toiletInstallBox.ForeColor = Color.Black;
      toiletInstallBox.Location = new Point(136, 66);
      toiletInstallBox.Name = "toiletInstallBox";
      toiletInstallBox.NegativeColor = Color.Red;
      toiletInstallBox.NumberDigits = 9;
      toiletInstallBox.PositiveColor = Color.Black;
      toiletInstallBox.Size = new Size(100, 20);
      toiletInstallBox.TabIndex = 3;
      toiletInstallBox.Text = "0,00";
      toiletInstallBox.TextAlign = HorizontalAlignment.Right;
      toiletInstallBox.Value = 0.00M;
      // 
      // toiletInstallLabel
      // 
      toiletInstallLabel.Location = new Point(6, 64);
      toiletInstallLabel.Name = "toiletInstallLabel";
      toiletInstallLabel.Size = new Size(116, 23);
      toiletInstallLabel.TabIndex = 2;
      toiletInstallLabel.Text = "WC - Einbau";
      toiletInstallLabel.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // tbZuschussBad
      // 
      tbZuschussBad.AllowNegativNumbers = false;
      tbZuschussBad.CurrencyDecimalDigits = 2;
      tbZuschussBad.CurrencyDecimalSeparator = ",";
      tbZuschussBad.CurrencyGroupSeparator = ".";
      tbZuschussBad.CurrencyGroupSizes = new int[] { 3 };
      tbZuschussBad.ForeColor = Color.Black;
      tbZuschussBad.Location = new Point(412, 42);
      tbZuschussBad.Name = "tbZuschussBad";
      tbZuschussBad.NegativeColor = Color.Red;
      tbZuschussBad.NumberDigits = 9;
      tbZuschussBad.PositiveColor = Color.Black;
      tbZuschussBad.ReadOnly = true;
      tbZuschussBad.Size = new Size(100, 20);
      tbZuschussBad.TabIndex = 8;
      tbZuschussBad.Text = "0,00";
      tbZuschussBad.TextAlign = HorizontalAlignment.Right;
      tbZuschussBad.Value = 0.00M;
      // 
      // lbZuschussBad
      // 
      lbZuschussBad.Location = new Point(322, 40);
      lbZuschussBad.Name = "lbZuschussBad";
      lbZuschussBad.Size = new Size(88, 23);
      lbZuschussBad.TabIndex = 7;
      lbZuschussBad.Text = "mtl. Zuschuss";
      lbZuschussBad.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // tbBadEinbau
      // 
      tbBadEinbau.AllowNegativNumbers = false;
      tbBadEinbau.CurrencyDecimalDigits = 2;
      tbBadEinbau.CurrencyDecimalSeparator = ",";
      tbBadEinbau.CurrencyGroupSeparator = ".";
      tbBadEinbau.CurrencyGroupSizes = new int[] { 3 };
      tbBadEinbau.ForeColor = Color.Black;
      tbBadEinbau.Location = new Point(136, 42);
      tbBadEinbau.Name = "tbBadEinbau";
      tbBadEinbau.NegativeColor = Color.Red;
      tbBadEinbau.NumberDigits = 9;
      tbBadEinbau.PositiveColor = Color.Black;
      tbBadEinbau.Size = new Size(100, 20);
      tbBadEinbau.TabIndex = 2;
      tbBadEinbau.Text = "0,00";
      tbBadEinbau.TextAlign = HorizontalAlignment.Right;
      tbBadEinbau.Value = 0.00M;
      // 
      // lbBadEinbau
      // 
      lbBadEinbau.Location = new Point(6, 40);
      lbBadEinbau.Name = "lbBadEinbau";
      lbBadEinbau.Size = new Size(116, 23);
      lbBadEinbau.TabIndex = 1;
      lbBadEinbau.Text = "Bad - Einbau";
      lbBadEinbau.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // tbZuschussHeizung
      // 
      tbZuschussHeizung.AllowNegativNumbers = false;
      tbZuschussHeizung.CurrencyDecimalDigits = 2;
      tbZuschussHeizung.CurrencyDecimalSeparator = ",";
      tbZuschussHeizung.CurrencyGroupSeparator = ".";
      tbZuschussHeizung.CurrencyGroupSizes = new int[] { 3 };
      tbZuschussHeizung.ForeColor = Color.Black;
      tbZuschussHeizung.Location = new Point(412, 18);
      tbZuschussHeizung.Name = "tbZuschussHeizung";
      tbZuschussHeizung.NegativeColor = Color.Red;
      tbZuschussHeizung.NumberDigits = 9;
      tbZuschussHeizung.PositiveColor = Color.Black;
      tbZuschussHeizung.ReadOnly = true;
      tbZuschussHeizung.Size = new Size(100, 20);
      tbZuschussHeizung.TabIndex = 4;
      tbZuschussHeizung.Text = "0,00";
      tbZuschussHeizung.TextAlign = HorizontalAlignment.Right;
      tbZuschussHeizung.Value = 0.00M;
      // 
      // lbZuschussHeizung
      // 
      lbZuschussHeizung.Location = new Point(322, 16);
      lbZuschussHeizung.Name = "lbZuschussHeizung";
      lbZuschussHeizung.Size = new Size(88, 23);
      lbZuschussHeizung.TabIndex = 3;
      lbZuschussHeizung.Text = "mtl. Zuschuss";
      lbZuschussHeizung.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // cboDarlehen
      // 
      cboDarlehen.DropDownStyle = ComboBoxStyle.DropDownList;
      cboDarlehen.Location = new Point(238, 18);
      cboDarlehen.Name = "cboDarlehen";
      cboDarlehen.Size = new Size(80, 21);
      cboDarlehen.TabIndex = 1;
      // 
      // tbHeizung
      // 
      tbHeizung.AllowNegativNumbers = false;
      tbHeizung.CurrencyDecimalDigits = 2;
      tbHeizung.CurrencyDecimalSeparator = ",";
      tbHeizung.CurrencyGroupSeparator = ".";
      tbHeizung.CurrencyGroupSizes = new int[] { 3 };
      tbHeizung.ForeColor = Color.Black;
      tbHeizung.Location = new Point(136, 18);
      tbHeizung.Name = "tbHeizung";
      tbHeizung.NegativeColor = Color.Red;
      tbHeizung.NumberDigits = 9;
      tbHeizung.PositiveColor = Color.Black;
      tbHeizung.Size = new Size(100, 20);
      tbHeizung.TabIndex = 0;
      tbHeizung.Text = "0,00";
      tbHeizung.TextAlign = HorizontalAlignment.Right;
      tbHeizung.Value = 0.00M;
      // 
      // lbHeizung
      // 
      lbHeizung.Location = new Point(6, 16);
      lbHeizung.Name = "lbHeizung";
      lbHeizung.Size = new Size(116, 23);
      lbHeizung.TabIndex = 0;
      lbHeizung.Text = "Heizungsinstallation";
      lbHeizung.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // ctlFoerderVorlage_20_090101
      // 
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      Controls.Add(mainGroupBox);
      Controls.Add(gbMassnahmen);
      Name = "ctlFoerderVorlage_20_090101";
      Size = new Size(529, 544);
      mainGroupBox.ResumeLayout(false);
      mainGroupBox.PerformLayout();
      ((ISupportInitialize)picBox).EndInit();
      panel1.ResumeLayout(false);
      gbMassnahmen.ResumeLayout(false);
      gbMassnahmen.PerformLayout();
      gbGasheizung.ResumeLayout(false);
      gbGasheizung.PerformLayout();
      gbBehMassnahmen.ResumeLayout(false);
      gbBehMassnahmen.PerformLayout();
      ResumeLayout(false);
    }

    #endregion
  }
}
