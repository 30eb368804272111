/*
 * Edits a loan-affordability template and shows its results. The host assigns the template through
 * FoerderVorlage, calls OnViewerLoad to attach tooltips and handlers, and calls OnViewerActivate
 * to copy the template's stored inputs into the boxes. Each edit is written into the template
 * before Calculate reads the instalment, subsidy and remaining burden from it. The template
 * therefore holds all state, and the boxes only mirror it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls {
  public class ctlFoerderVorlage_29_eldarex : UserControl, IViewerVorlage {

    private System.ComponentModel.IContainer components;
    /// <summary>
    /// The tooltip is created here rather than through the designer container, so Dispose releases
    /// it separately from components.
    /// </summary>
    private System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip();

    /// <summary>
    /// The outer group holds the income row and the two inner groups: gbDarlehen for the loan
    /// inputs and gbErgebnis for the results.
    /// </summary>
    private XGroupBox gbWindow;
    private GroupBox gbDarlehen;
    private GroupBox gbErgebnis;
    protected XLabel lbLaufzeit;
    protected XLabel lbZinssatz;

    /// <summary>
    /// The rate, subsidy, burden and countable-income boxes are read-only and skipped by Tab, so
    /// they change only from code. The user edits only loan amount, income, term and rate.
    /// </summary>
    protected XNumericTextBox tbRate;
    protected XNumericTextBox tbZinssatz;
    protected XNumericTextBox tbZuschuss;
    protected XNumericTextBox tbLaufzeit;
    protected XNumericTextBox tbBelastung;
    protected XNumericTextBox tbDarlehen;
    protected XNumericTextBox tbAnrechenbar;
    protected XNumericTextBox tbEinkommen;
    protected XLabel lbEinkommen;
    protected XLabel lbRate;
    protected XLabel lbZuschuss;
    protected XLabel lbBelastung;
    protected XLabel lbDarlehen;
    /// <summary>
    /// Each "&lt;" button copies a value into the box beside it: a default from the template, or
    /// the income from the consultation.
    /// </summary>
    protected XButton pbZinssatz;
    protected XButton pbLaufzeit;
    protected XButton pb_Einkommen;
    protected XLabel lbAnrechnbar;

    /// <summary>
    /// Typed as object so the host can hand over any template; only a FoerderVorlage_29 gives
    /// Vorlage a non-null value.
    /// </summary>
    private object foerderVorlage;

    /// <summary>
    /// Only the child controls are built here. No template is read and no handler is attached, so
    /// the host can create the control before assigning FoerderVorlage.
    /// </summary>
    public ctlFoerderVorlage_29_eldarex() {
      InitializeComponent();
    }

    /// <summary>
    /// The control acts as its own viewer for the host.
    /// </summary>
    public IViewer Context { get { return this; } }

    #region IViewerVorlage Member

    public object FoerderVorlage {
      get {
        // Reading before the host assigns a template fails here with a message instead of
        // somewhere later.
        if (this.foerderVorlage == null) {
          throw new NullReferenceException("FoerderVorlage nicht initialisiert!");
        }

        return this.foerderVorlage;
      }
      // Any value is accepted, including null. A null makes the getter throw, and a wrong type
      // leaves Vorlage null.
      set { this.foerderVorlage = value; }
    }

    /// <summary>
    /// The as-cast yields null for any other type, so every handler below would throw on first use.
    /// </summary>
    private FoerderVorlage_29 Vorlage { get { return this.foerderVorlage as FoerderVorlage_29; } }

    #endregion

    #region Methoden

    /// <summary>
    /// Reads all three results from the template, so callers must store the changed input first;
    /// the read-only result boxes are set only here.
    /// </summary>
    private void Calculate() {
      tbRate.Value = Vorlage.GetRate();
      tbZuschuss.Value = Vorlage.GetWohnzuschuss();
      tbBelastung.Value = Vorlage.GetBelastung();
    }

    #endregion

    #region IViewer Member

    /// <summary>
    /// Fills the boxes from the template's stored values. Countable income is copied directly
    /// rather than derived again.
    /// </summary>
    public bool OnViewerActivate() {
      this.tbAnrechenbar.Value = Vorlage.AnrechenbaresEinkommen;
      this.tbDarlehen.Value = Vorlage.Darlehen;
      this.tbEinkommen.Value = Vorlage.Einkommen;
      // The box holds a decimal, while tbLaufzeit_TextChanged assigns the term back as an Int32.
      this.tbLaufzeit.Value = Convert.ToDecimal(Vorlage.Laufzeit);
      this.tbZinssatz.Value = Vorlage.Zinssatz;
      return true;
    }

    /// <summary>
    /// Reports the template's validity after Validate has run on the values the handlers stored.
    /// </summary>
    public bool OnViewerDeactivate() {
      this.Vorlage.Validate();
      return this.Vorlage.IsValid;
    }

    /// <summary>
    /// Handlers are attached here, not in the constructor; calling this twice would attach them
    /// twice and run each handler twice per event.
    /// </summary>
    public bool OnViewerLoad() {
      this.SetToolTips();
      this.pb_Einkommen.Click += new EventHandler(this.pb_Einkommen_Click);
      this.pbLaufzeit.Click += new EventHandler(this.pbLaufzeit_Click);
      this.pbZinssatz.Click += new EventHandler(this.pbZinssatz_Click);
      // From here on, every text change in an input box writes its value into the template and
      // recalculates.
      this.tbDarlehen.TextChanged += new EventHandler(this.tbDarlehen_TextChanged);
      this.tbEinkommen.TextChanged += new EventHandler(this.tbEinkommen_TextChanged);
      this.tbLaufzeit.TextChanged += new EventHandler(this.tbLaufzeit_TextChanged);
      this.tbZinssatz.TextChanged += new EventHandler(this.tbZinssatz_TextChanged);
      return true;
    }

    #endregion

    private void SetToolTips() {
      tt.SetToolTip(this.pb_Einkommen, "Jahreseinkommen übernehmen");
      tt.SetToolTip(this.pbLaufzeit, "Übernimmt die Standardlaufzeit");
      tt.SetToolTip(this.pbZinssatz, "Übernimmt den Standardzinssatz");
      tt.SetToolTip(this.tbAnrechenbar, "Anrechenbares Jahreseinkommen");
      tt.SetToolTip(this.tbDarlehen, "Höhe des Darlehens");
      tt.SetToolTip(this.tbEinkommen, "Jahreseinkommen");
      tt.SetToolTip(this.tbLaufzeit, "Laufzeit des Darlehens in Monaten");
      tt.SetToolTip(this.tbZinssatz, "Zinssatz für das Darlehen");
      tt.SetToolTip(this.tbZuschuss, "Monatlicher Zuschuss");
    }

    #region Events

    /// <summary>
    /// Takes the yearly income from the consultation's income data. Unlike the other buttons, it
    /// neither recalculates nor refreshes the countable income itself; only tbEinkommen_TextChanged
    /// does that.
    /// </summary>
    private void pb_Einkommen_Click(object sender, EventArgs e) {
      // Reaches through Stichtag, Beratung and Einkommen, so each of them must be set on the
      // template.
      this.tbEinkommen.Value = Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr;
    }

    /// <summary>
    /// Only the box is set here. The template's term is written solely by tbLaufzeit_TextChanged,
    /// and Calculate reads whatever term the template then holds.
    /// </summary>
    private void pbLaufzeit_Click(object sender, EventArgs e) {
      this.tbLaufzeit.Value = Vorlage.LaufzeitVorgabe;
      this.Calculate();
    }

    /// <summary>
    /// Only the box is set here as well. The template's rate is written by tbZinssatz_TextChanged.
    /// </summary>
    private void pbZinssatz_Click(object sender, EventArgs e) {
      this.tbZinssatz.Value = Vorlage.ZinssatzVorgabe;
      this.Calculate();
    }

    /// <summary>
    /// The loan amount goes into the template first, so Calculate uses the new amount.
    /// </summary>
    private void tbDarlehen_TextChanged(object sender, EventArgs e) {
      Vorlage.Darlehen = this.tbDarlehen.Value;
      this.Calculate();
    }

    /// <summary>
    /// Countable income depends on the stored income, so it is refreshed after the assignment and
    /// before Calculate.
    /// </summary>
    private void tbEinkommen_TextChanged(object sender, EventArgs e) {
      Vorlage.Einkommen = this.tbEinkommen.Value;
      this.tbAnrechenbar.Value = Vorlage.AnrechenbaresEinkommen;
      this.Calculate();
    }

    private void tbLaufzeit_TextChanged(object sender, EventArgs e) {
      // Convert.ToInt32 rounds a decimal to the nearest integer with ties to even, so 2.5 becomes
      // 2 and 3.5 becomes 4.
      Vorlage.Laufzeit = Convert.ToInt32(this.tbLaufzeit.Value);
      this.Calculate();
    }

    private void tbZinssatz_TextChanged(object sender, EventArgs e) {
      // The box keeps three decimal places, and its label gives the rate in percent.
      Vorlage.Zinssatz = this.tbZinssatz.Value;
      this.Calculate();
    }

    #endregion Events

    #region Vom Komponenten-Designer generierter Code

    /// <summary>
    /// The designer container and the tooltip are disposed here; base.Dispose then releases the control and its
    /// child controls.
    /// </summary>
    protected override void Dispose( bool disposing ) {
      if(disposing && components != null) {
        components.Dispose();
      }
      if (disposing) {
        // The tooltip is not in components, so it needs its own Dispose call.
        tt.Dispose();
      }
      base.Dispose( disposing );
    }

    /// <summary>
    /// The fourth int of each decimal array holds the scale in bits 16 to 23. So 131072 gives scale
    /// 2 (0.00, shown as "0,00") and 196608 gives scale 3 (0.000). Layout is suspended on each
    /// container while its children are added and resumed at the end.
    /// </summary>
    private void InitializeComponent() {
      this.gbWindow = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
      this.gbErgebnis = new System.Windows.Forms.GroupBox();
      this.lbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.gbDarlehen = new System.Windows.Forms.GroupBox();
      this.pbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
      this.pbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
      this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.tbAnrechenbar = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbAnrechnbar = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.pb_Einkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
      this.tbEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.gbWindow.SuspendLayout();
      this.gbErgebnis.SuspendLayout();
      this.gbDarlehen.SuspendLayout();
      this.SuspendLayout();
      // 
      // gbWindow
      // 
      this.gbWindow.Controls.Add(this.gbErgebnis);
      this.gbWindow.Controls.Add(this.gbDarlehen);
      this.gbWindow.Controls.Add(this.tbAnrechenbar);
      this.gbWindow.Controls.Add(this.lbAnrechnbar);
      this.gbWindow.Controls.Add(this.pb_Einkommen);
      this.gbWindow.Controls.Add(this.tbEinkommen);
      this.gbWindow.Controls.Add(this.lbEinkommen);
      this.gbWindow.Location = new System.Drawing.Point(3, 3);
      this.gbWindow.Name = "gbWindow";
      this.gbWindow.Size = new System.Drawing.Size(295, 277);
      this.gbWindow.TabIndex = 0;
      this.gbWindow.TabStop = false;
      // 
      // gbErgebnis
      // 
      this.gbErgebnis.Controls.Add(this.lbBelastung);
      this.gbErgebnis.Controls.Add(this.tbBelastung);
      this.gbErgebnis.Controls.Add(this.lbZuschuss);
      this.gbErgebnis.Controls.Add(this.tbZuschuss);
      this.gbErgebnis.Controls.Add(this.tbRate);
      this.gbErgebnis.Controls.Add(this.lbRate);
      this.gbErgebnis.Location = new System.Drawing.Point(9, 171);
      this.gbErgebnis.Name = "gbErgebnis";
      this.gbErgebnis.Size = new System.Drawing.Size(279, 98);
      this.gbErgebnis.TabIndex = 22;
      this.gbErgebnis.TabStop = false;
      this.gbErgebnis.Text = "Ergebnis";
      // 
      // lbBelastung
      // 
      this.lbBelastung.Location = new System.Drawing.Point(6, 63);
      this.lbBelastung.Name = "lbBelastung";
      this.lbBelastung.Size = new System.Drawing.Size(135, 23);
      this.lbBelastung.TabIndex = 22;
      this.lbBelastung.Text = "monatliche Belastung";
      this.lbBelastung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbBelastung
      // 
      this.tbBelastung.AllowNegativNumbers = false;
      this.tbBelastung.CurrencyDecimalDigits = 2;
      this.tbBelastung.CurrencyDecimalSeparator = ",";
      this.tbBelastung.CurrencyGroupSeparator = ".";
      this.tbBelastung.CurrencyGroupSizes = new int[] {
        3};
      this.tbBelastung.ForeColor = System.Drawing.Color.Black;
      this.tbBelastung.Location = new System.Drawing.Point(148, 63);
      this.tbBelastung.Name = "tbBelastung";
      this.tbBelastung.NegativeColor = System.Drawing.Color.Red;
      this.tbBelastung.NumberDigits = 9;
      this.tbBelastung.PositiveColor = System.Drawing.Color.Black;
      this.tbBelastung.ReadOnly = true;
      this.tbBelastung.Size = new System.Drawing.Size(100, 20);
      this.tbBelastung.TabIndex = 23;
      this.tbBelastung.TabStop = false;
      this.tbBelastung.Text = "0,00";
      this.tbBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbBelastung.Value = new decimal(new int[4] {
        0,
        0,
        0,
        131072});
      // 
      // lbZuschuss
      // 
      this.lbZuschuss.Location = new System.Drawing.Point(6, 40);
      this.lbZuschuss.Name = "lbZuschuss";
      this.lbZuschuss.Size = new System.Drawing.Size(135, 23);
      this.lbZuschuss.TabIndex = 20;
      this.lbZuschuss.Text = "monatlicher Zuschuss";
      this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbZuschuss
      // 
      this.tbZuschuss.AllowNegativNumbers = false;
      this.tbZuschuss.CurrencyDecimalDigits = 2;
      this.tbZuschuss.CurrencyDecimalSeparator = ",";
      this.tbZuschuss.CurrencyGroupSeparator = ".";
      this.tbZuschuss.CurrencyGroupSizes = new int[] {
        3};
      this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
      this.tbZuschuss.Location = new System.Drawing.Point(148, 40);
      this.tbZuschuss.Name = "tbZuschuss";
      this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
      this.tbZuschuss.NumberDigits = 9;
      this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
      this.tbZuschuss.ReadOnly = true;
      this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
      this.tbZuschuss.TabIndex = 21;
      this.tbZuschuss.TabStop = false;
      this.tbZuschuss.Text = "0,00";
      this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbZuschuss.Value = new decimal(new int[4] {
        0,
        0,
        0,
        131072});
      // 
      // tbRate
      // 
      this.tbRate.AllowNegativNumbers = false;
      this.tbRate.CurrencyDecimalDigits = 2;
      this.tbRate.CurrencyDecimalSeparator = ",";
      this.tbRate.CurrencyGroupSeparator = ".";
      this.tbRate.CurrencyGroupSizes = new int[] {
        3};
      this.tbRate.ForeColor = System.Drawing.Color.Black;
      this.tbRate.Location = new System.Drawing.Point(148, 17);
      this.tbRate.MaxLength = 9;
      this.tbRate.Name = "tbRate";
      this.tbRate.NegativeColor = System.Drawing.Color.Red;
      this.tbRate.NumberDigits = 9;
      this.tbRate.PositiveColor = System.Drawing.Color.Black;
      this.tbRate.ReadOnly = true;
      this.tbRate.Size = new System.Drawing.Size(100, 20);
      this.tbRate.TabIndex = 16;
      this.tbRate.TabStop = false;
      this.tbRate.Text = "0,00";
      this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbRate.Value = new decimal(new int[4] {
        0,
        0,
        0,
        131072});
      // 
      // lbRate
      // 
      this.lbRate.Location = new System.Drawing.Point(6, 17);
      this.lbRate.Name = "lbRate";
      this.lbRate.Size = new System.Drawing.Size(92, 23);
      this.lbRate.TabIndex = 15;
      this.lbRate.Text = "monatliche Rate";
      this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // gbDarlehen
      // 
      this.gbDarlehen.Controls.Add(this.pbZinssatz);
      this.gbDarlehen.Controls.Add(this.pbLaufzeit);
      this.gbDarlehen.Controls.Add(this.lbZinssatz);
      this.gbDarlehen.Controls.Add(this.tbZinssatz);
      this.gbDarlehen.Controls.Add(this.lbLaufzeit);
      this.gbDarlehen.Controls.Add(this.tbLaufzeit);
      this.gbDarlehen.Controls.Add(this.lbDarlehen);
      this.gbDarlehen.Controls.Add(this.tbDarlehen);
      this.gbDarlehen.Location = new System.Drawing.Point(9, 68);
      this.gbDarlehen.Name = "gbDarlehen";
      this.gbDarlehen.Size = new System.Drawing.Size(279, 97);
      this.gbDarlehen.TabIndex = 6;
      this.gbDarlehen.TabStop = false;
      this.gbDarlehen.Text = "Darlehen";
      // 
      // pbZinssatz
      // 
      this.pbZinssatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.pbZinssatz.Location = new System.Drawing.Point(194, 65);
      this.pbZinssatz.Name = "pbZinssatz";
      this.pbZinssatz.Size = new System.Drawing.Size(18, 20);
      this.pbZinssatz.TabIndex = 14;
      this.pbZinssatz.Text = "<";
      // 
      // pbLaufzeit
      // 
      this.pbLaufzeit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.pbLaufzeit.Location = new System.Drawing.Point(182, 41);
      this.pbLaufzeit.Name = "pbLaufzeit";
      this.pbLaufzeit.Size = new System.Drawing.Size(18, 20);
      this.pbLaufzeit.TabIndex = 11;
      this.pbLaufzeit.Text = "<";
      // 
      // lbZinssatz
      // 
      this.lbZinssatz.Location = new System.Drawing.Point(4, 62);
      this.lbZinssatz.Name = "lbZinssatz";
      this.lbZinssatz.Size = new System.Drawing.Size(98, 23);
      this.lbZinssatz.TabIndex = 12;
      this.lbZinssatz.Text = "Zinssatz in %";
      this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbZinssatz
      // 
      this.tbZinssatz.AllowNegativNumbers = false;
      this.tbZinssatz.CurrencyDecimalDigits = 3;
      this.tbZinssatz.CurrencyDecimalSeparator = ",";
      this.tbZinssatz.CurrencyGroupSeparator = ".";
      this.tbZinssatz.CurrencyGroupSizes = new int[] {
        3};
      this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
      this.tbZinssatz.Location = new System.Drawing.Point(148, 67);
      this.tbZinssatz.MaxLength = 9;
      this.tbZinssatz.Name = "tbZinssatz";
      this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
      this.tbZinssatz.NumberDigits = 6;
      this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
      this.tbZinssatz.Size = new System.Drawing.Size(44, 20);
      this.tbZinssatz.TabIndex = 13;
      this.tbZinssatz.Text = "0,000";
      this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbZinssatz.Value = new decimal(new int[4] {
        0,
        0,
        0,
        196608});
      // 
      // lbLaufzeit
      // 
      this.lbLaufzeit.Location = new System.Drawing.Point(4, 38);
      this.lbLaufzeit.Name = "lbLaufzeit";
      this.lbLaufzeit.Size = new System.Drawing.Size(100, 23);
      this.lbLaufzeit.TabIndex = 9;
      this.lbLaufzeit.Text = "Laufzeit in Jahren";
      this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbLaufzeit
      // 
      this.tbLaufzeit.AllowNegativNumbers = false;
      this.tbLaufzeit.CurrencyDecimalDigits = 0;
      this.tbLaufzeit.CurrencyDecimalSeparator = ",";
      this.tbLaufzeit.CurrencyGroupSeparator = ".";
      this.tbLaufzeit.CurrencyGroupSizes = new int[] {
        3};
      this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
      this.tbLaufzeit.Location = new System.Drawing.Point(148, 43);
      this.tbLaufzeit.MaxLength = 9;
      this.tbLaufzeit.Name = "tbLaufzeit";
      this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
      this.tbLaufzeit.NumberDigits = 2;
      this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
      this.tbLaufzeit.Size = new System.Drawing.Size(32, 20);
      this.tbLaufzeit.TabIndex = 10;
      this.tbLaufzeit.Text = "0";
      this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbLaufzeit.Value = new decimal(new int[4] {
        0,
        0,
        0,
        0});
      // 
      // lbDarlehen
      // 
      this.lbDarlehen.Location = new System.Drawing.Point(4, 14);
      this.lbDarlehen.Name = "lbDarlehen";
      this.lbDarlehen.Size = new System.Drawing.Size(58, 23);
      this.lbDarlehen.TabIndex = 7;
      this.lbDarlehen.Text = "Darlehen";
      this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbDarlehen
      // 
      this.tbDarlehen.AllowNegativNumbers = false;
      this.tbDarlehen.CurrencyDecimalDigits = 2;
      this.tbDarlehen.CurrencyDecimalSeparator = ",";
      this.tbDarlehen.CurrencyGroupSeparator = ".";
      this.tbDarlehen.CurrencyGroupSizes = new int[] {
        3};
      this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
      this.tbDarlehen.Location = new System.Drawing.Point(148, 19);
      this.tbDarlehen.MaxLength = 9;
      this.tbDarlehen.Name = "tbDarlehen";
      this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
      this.tbDarlehen.NumberDigits = 9;
      this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
      this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
      this.tbDarlehen.TabIndex = 8;
      this.tbDarlehen.Text = "0,00";
      this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbDarlehen.Value = new decimal(new int[4] {
        0,
        0,
        0,
        131072});
      // 
      // tbAnrechenbar
      // 
      this.tbAnrechenbar.AllowNegativNumbers = false;
      this.tbAnrechenbar.CurrencyDecimalDigits = 2;
      this.tbAnrechenbar.CurrencyDecimalSeparator = ",";
      this.tbAnrechenbar.CurrencyGroupSeparator = ".";
      this.tbAnrechenbar.CurrencyGroupSizes = new int[] {
        3};
      this.tbAnrechenbar.ForeColor = System.Drawing.Color.Black;
      this.tbAnrechenbar.Location = new System.Drawing.Point(157, 44);
      this.tbAnrechenbar.Name = "tbAnrechenbar";
      this.tbAnrechenbar.NegativeColor = System.Drawing.Color.Red;
      this.tbAnrechenbar.NumberDigits = 9;
      this.tbAnrechenbar.PositiveColor = System.Drawing.Color.Black;
      this.tbAnrechenbar.ReadOnly = true;
      this.tbAnrechenbar.Size = new System.Drawing.Size(100, 20);
      this.tbAnrechenbar.TabIndex = 5;
      this.tbAnrechenbar.TabStop = false;
      this.tbAnrechenbar.Text = "0,00";
      this.tbAnrechenbar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbAnrechenbar.Value = new decimal(new int[4] {
        0,
        0,
        0,
        131072});
      // 
      // lbAnrechnbar
      // 
      this.lbAnrechnbar.Location = new System.Drawing.Point(6, 42);
      this.lbAnrechnbar.Name = "lbAnrechnbar";
      this.lbAnrechnbar.Size = new System.Drawing.Size(100, 23);
      this.lbAnrechnbar.TabIndex = 4;
      this.lbAnrechnbar.Text = "anrechenbar";
      this.lbAnrechnbar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // pb_Einkommen
      // 
      this.pb_Einkommen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.pb_Einkommen.Location = new System.Drawing.Point(259, 20);
      this.pb_Einkommen.Name = "pb_Einkommen";
      this.pb_Einkommen.Size = new System.Drawing.Size(18, 20);
      this.pb_Einkommen.TabIndex = 3;
      this.pb_Einkommen.Text = "<";
      // 
      // tbEinkommen
      // 
      this.tbEinkommen.AllowNegativNumbers = false;
      this.tbEinkommen.CurrencyDecimalDigits = 2;
      this.tbEinkommen.CurrencyDecimalSeparator = ",";
      this.tbEinkommen.CurrencyGroupSeparator = ".";
      this.tbEinkommen.CurrencyGroupSizes = new int[] {
        3};
      this.tbEinkommen.ForeColor = System.Drawing.Color.Black;
      this.tbEinkommen.Location = new System.Drawing.Point(157, 20);
      this.tbEinkommen.Name = "tbEinkommen";
      this.tbEinkommen.NegativeColor = System.Drawing.Color.Red;
      this.tbEinkommen.NumberDigits = 9;
      this.tbEinkommen.PositiveColor = System.Drawing.Color.Black;
      this.tbEinkommen.Size = new System.Drawing.Size(100, 20);
      this.tbEinkommen.TabIndex = 2;
      this.tbEinkommen.Text = "0,00";
      this.tbEinkommen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbEinkommen.Value = new decimal(new int[4] {
        0,
        0,
        0,
        131072});
      // 
      // lbEinkommen
      // 
      this.lbEinkommen.Location = new System.Drawing.Point(6, 18);
      this.lbEinkommen.Name = "lbEinkommen";
      this.lbEinkommen.Size = new System.Drawing.Size(100, 23);
      this.lbEinkommen.TabIndex = 1;
      this.lbEinkommen.Text = "Jahreseinkommen";
      this.lbEinkommen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // ctlFoerderVorlage_29_eldarex
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.gbWindow);
      this.Name = "ctlFoerderVorlage_29_eldarex";
      this.Size = new System.Drawing.Size(305, 290);
      this.gbWindow.ResumeLayout(false);
      this.gbWindow.PerformLayout();
      this.gbErgebnis.ResumeLayout(false);
      this.gbErgebnis.PerformLayout();
      this.gbDarlehen.ResumeLayout(false);
      this.gbDarlehen.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion

  }
}
