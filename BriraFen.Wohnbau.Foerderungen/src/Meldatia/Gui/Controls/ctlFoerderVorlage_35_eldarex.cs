/*
 * Shows a housing subsidy loan template in a Windows Forms panel and keeps its figures in step
 * with the template object that the host puts into FoerderVorlage. The host sets FoerderVorlage,
 * calls OnViewerLoad once to add tooltips, the image and the event handlers, then calls
 * OnViewerActivate whenever the panel is shown. Activation copies area, increase, term and
 * interest into the boxes and runs Calculate, which reads every derived amount from the template
 * and its Stichtag. Edits to the increase box go back into the template and trigger a
 * recalculation, and OnViewerDeactivate reports whether the template is valid.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility.Windows.Gui;

using BriraFen.Wohnbau.Bll;

using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Dialogs;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
  /// <summary>
  /// Serves as its own viewer through Context, and all template access goes through the typed
  /// Vorlage property, so FoerderVorlage must hold a FoerderVorlage_35 before any of the viewer
  /// methods run.
  /// </summary>
  public class ctlFoerderVorlage_35_eldarex : UserControl, IViewerVorlage
  {
    #region Controls
    private System.ComponentModel.IContainer components;
    protected XNumericTextBox tbZinssatz;
    protected XLabel lbZinssatz;
    protected XNumericTextBox tbLaufzeit;
    protected XLabel lbLaufzeit;
    protected XNumericTextBox tbFoerderhoehe;
    protected XLabel lbDarlehen;
    protected XButton pbEnergiezuschlag;
    protected XNumericTextBox tbEnergiezuschlag;
    protected XLabel lbEnergiezuschlag;
    protected XLabel lbm2;
    protected XNumericTextBox tbNutzflaeche;
    protected XLabel lbFoerderflaeche;
    protected XLabel lbFoerderbetragprom2;
    /// <summary>
    /// Holds every other control on the panel: the designer code adds all of them to this group
    /// box, and adds only the group box to the control itself.
    /// </summary>
    private GroupBox gb;
    protected XLabel lbVerkuerzteLZ;
    protected PictureBox picBox;
    protected XNumericTextBox tbRate;
    protected XLabel lbRate;
    protected XNumericTextBox tbErhoehung;
    protected XLabel lbErhoehung;
    protected XLabel lbProzent;
    protected XLabel lbJahre;
    protected XNumericTextBox tbBelastung;
    protected XLabel lbmtlBelastung;
    protected XNumericTextBox tbZuschuss;
    protected XLabel lbAZuschuss;
    /// <summary>
    /// Created in the field initializer rather than registered with components, so Dispose releases
    /// it in its own step.
    /// </summary>
    private ToolTip tt = new ToolTip();
    #endregion

    #region Constructor
    public ctlFoerderVorlage_35_eldarex()
    {
      this.InitializeComponent();
    }
    #endregion

    #region IVorlageControl Members
    /// <summary>
    /// Returns the control itself, so the host reaches the viewer methods on the same object that
    /// it shows.
    /// </summary>
    public IViewer Context
    {
      get { return this; }
    }

    private object vorlage;
    /// <summary>
    /// Accepts any object without a check; a wrong type shows up only later, when Vorlage's cast
    /// returns null.
    /// </summary>
    public object FoerderVorlage
    {
      get { return vorlage; }
      set { vorlage = value; }
    }

    /// <summary>
    /// The cast yields null when FoerderVorlage holds another type, and every member below that
    /// dereferences Vorlage would then throw NullReferenceException.
    /// </summary>
    FoerderVorlage_35 Vorlage
    {
      get { return FoerderVorlage as FoerderVorlage_35; }
    }

    /// <summary>
    /// Pulls every derived figure from the template and its Stichtag and pushes them into the
    /// read-only boxes and labels. It is called on activation, after the bonus dialog, and on text
    /// changes in the increase and rate boxes.
    /// </summary>
    void Calculate()
    {
      bool isZuschuss = false;
      decimal rate    = 0;
      decimal zu      = 0;
      
      // When the income limit is exceeded, this block is skipped and all boxes keep whatever
      // values they showed before.
      if (!Vorlage.Stichtag.EinkommenZuHoch)
      {
        tbEnergiezuschlag.Value = Vorlage.Stichtag.GetOekoFoerderung();
        // Passes FoerdersatzIntern here, whereas tbEnergiezuschlag_TextChanged passes Foerdersatz
        // to the same method.
        tbFoerderhoehe.Value    = Vorlage.Stichtag.GetFoerderhoehe(Vorlage.FoerdersatzIntern);
        rate                    = Vorlage.Rate;
        
        // The rate per square metre is formatted with two decimals and placed into a sentence,
        // which replaces the designer's placeholder text.
        lbFoerderbetragprom2.Text = String.Format("Fördersatz {0} pro m²", Format.Betrag(Vorlage.Stichtag.GetFoerdersatz(Vorlage.FoerdersatzIntern), 2));

        zu           = Vorlage.Zuschuss;
        // A negative Zuschuss means a faster repayment rather than a grant. For example, rate 400
        // and Zuschuss -50 gives the label "verstärkte Rate", 50 in tbZuschuss and 450 in
        // tbBelastung. A Zuschuss of 30 gives "mtl. Zuschuss" and 430.
        isZuschuss   = zu < 0;
        lbAZuschuss.Text = isZuschuss ? "verstärkte Rate" : "mtl. Zuschuss";
        if (isZuschuss)
        {
          // The sign of Verlaengerung picks the verb, and Math.Abs keeps the number positive, so
          // -18 reads "um ca. 18 Monaten verkürzt".
          lbVerkuerzteLZ.Text = String.Format("Die Laufzeit wird um ca. {0} Monaten {1}!", Format.Betrag(Math.Abs(Vorlage.Verlaengerung), 0), Vorlage.Verlaengerung > 0 ? "verlängert" : "verkürzt");
          zu *= -1;
        }

        tbRate.Value      = rate;
        tbZuschuss.Value  = zu;

        tbBelastung.Value = rate + zu;
        // When the Zuschuss is zero or positive, the label is hidden but keeps its last text, so
        // it can reappear with stale wording only if a later run sets isZuschuss again and
        // rewrites it first.
        lbVerkuerzteLZ.Visible = isZuschuss;
      }

      // This runs outside the block so the income-limit rule gets the current flag even when no
      // amounts were shown. Validate comes after it so validation sees that rule.
      Vorlage.BrokenRules.Assert("EinkommenZuHoch", "Die Einkommensgrenze wurde überschritten!", Vorlage.Stichtag.EinkommenZuHoch);
      Vorlage.Validate();
    }

    public bool OnViewerActivate()
    {
      // Area, increase, term and interest are shown as they stand in the template; of these four,
      // only the increase box is editable, because the other three are ReadOnly in the designer
      // code.
      tbNutzflaeche.Value = Vorlage.Stichtag.FoerderNutzflaeche;
      tbErhoehung.Value   = Vorlage.Erhoehung;
      tbLaufzeit.Value    = Vorlage.Laufzeit;
      tbZinssatz.Value    = Vorlage.Zinssatz;
      
      // The four fields are copied first because Calculate sets only the remaining boxes.
      Calculate();
      
      // Activation is never refused; any problem is recorded in the template's broken rules
      // instead.
      return true;
    }

    public bool OnViewerDeactivate()
    {
      // Validate runs first so that IsValid reflects the template's current state, including the
      // income-limit rule that Calculate asserted.
      Vorlage.Validate();
      return Vorlage.IsValid;
    }

    public bool OnViewerLoad()
    {
      this.SetToolTips();
      // Loads the bitmap named "money" from the shared image resources; this happens at load time
      // and not during activation, so it is done once per load call.
      picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
      // The handlers are added here and not in the constructor. Calling OnViewerLoad a second time
      // adds each one again, so every event would run it twice.
      pbEnergiezuschlag.Click += new EventHandler(pbEnergiezuschlag_Click);

      tbEnergiezuschlag.TextChanged += new EventHandler(tbEnergiezuschlag_TextChanged);

      // The increase box is the only box the user can type into, so this handler is the only
      // user-driven path that writes back into the template.
      tbErhoehung.TextChanged       += new EventHandler(tbErhoehung_TextChanged);
      tbRate.TextChanged            += new EventHandler(tbRate_TextChanged);
      return true;
    }
    #endregion

    /// <summary>
    /// Gives a tooltip to every numeric box except tbZuschuss and tbBelastung, and to the bonus
    /// button; the labels get none.
    /// </summary>
    private void SetToolTips()
    {
      tt.SetToolTip(tbErhoehung,          "Höhe des Darlehens");
      tt.SetToolTip(tbEnergiezuschlag,    "Höhe des Energiezuschlags");
      tt.SetToolTip(tbFoerderhoehe,       "Höhe der Förderung");
      tt.SetToolTip(tbLaufzeit,           "Laufzeit");
      tt.SetToolTip(tbNutzflaeche,        "Förderbare Nutzfläche");
      tt.SetToolTip(tbRate,               "Höhe der monatlichen Rate");
      tt.SetToolTip(tbZinssatz,           "Zinssatz");
      tt.SetToolTip(pbEnergiezuschlag,    "Automatische Berechnung des Energiezuschlags");
    }

    private void pbEnergiezuschlag_Click(object sender, EventArgs e)
    {
      // Dialog starten
      OekoMeasuresDialog dlgOeko = null;
      // A new dialog is created on each click and released before the recalculation at the end of
      // the handler.
      dlgOeko = new OekoMeasuresDialog();
      // The dialog works on the Stichtag's OekoVorlage object itself. The bonus is read back only
      // on OK, but Calculate runs whichever way the dialog closes.
      dlgOeko.Vorlage = Vorlage.Stichtag.OekoVorlage;
      if (dlgOeko.ShowDialog() == DialogResult.OK)
      {
        tbEnergiezuschlag.Value = Vorlage.Stichtag.GetOekoFoerderung();
      }
      // A form shown with ShowDialog is not disposed when it closes, so this call releases it
      // explicitly.
      dlgOeko.Dispose();
      this.Calculate();
    }

    private void tbEnergiezuschlag_TextChanged(object sender, EventArgs e)
    {
      tbEnergiezuschlag.Value = Vorlage.Stichtag.GetOekoFoerderung();
      // This refreshes only the bonus and the loan amount. Rate, grant and burden are not
      // recalculated here.
      tbFoerderhoehe.Value    = Vorlage.Stichtag.GetFoerderhoehe(Vorlage.Foerdersatz);
    }

    /// <summary>
    /// Calculate here also refreshes the Energiezuschlag and the loan amount, through the path that
    /// uses FoerdersatzIntern.
    /// </summary>
    private void tbErhoehung_TextChanged(object sender, EventArgs e)
    {
      // The value is written into the template before Calculate runs, so Rate and Zuschuss are
      // computed from the new increase.
      Vorlage.Erhoehung = tbErhoehung.Value;
      this.Calculate();
    }

    /// <summary>
    /// Any text change in the rate box reruns the full calculation, including the assertion of the
    /// income-limit rule and validation.
    /// </summary>
    private void tbRate_TextChanged(object sender, EventArgs e)
    {
      this.Calculate();
    }

    #region Dispose
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // InitializeComponent never assigns components, so without this null check Dispose would
      // throw.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      if (disposing)
      {
        // Disposes the tooltip only when called from Dispose() rather than from a finalizer, like
        // the components container above it.
        tt.Dispose();
      }
      // Runs on both paths, so the base control always releases its own handle and child controls.
      base.Dispose(disposing);
    }
    #endregion

    #region Component Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.pbEnergiezuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
      this.tbEnergiezuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbEnergiezuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.lbm2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbFoerderflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.lbFoerderbetragprom2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.gb = new System.Windows.Forms.GroupBox();
      this.lbProzent = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.lbJahre = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.lbVerkuerzteLZ = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.picBox = new System.Windows.Forms.PictureBox();
      this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbErhoehung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbErhoehung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbmtlBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbAZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.gb.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
      this.SuspendLayout();
      // 
      // tbZinssatz
      // 
      this.tbZinssatz.CurrencyDecimalDigits = 3;
      this.tbZinssatz.CurrencyDecimalSeparator = ",";
      this.tbZinssatz.CurrencyGroupSeparator = ".";
      this.tbZinssatz.CurrencyGroupSizes = new int[] {
        3};
      this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
      this.tbZinssatz.Location = new System.Drawing.Point(169, 136);
      this.tbZinssatz.Name = "tbZinssatz";
      this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
      this.tbZinssatz.NumberDigits = 6;
      this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
      this.tbZinssatz.ReadOnly = true;
      this.tbZinssatz.Size = new System.Drawing.Size(40, 20);
      this.tbZinssatz.TabIndex = 16;
      this.tbZinssatz.TabStop = false;
      this.tbZinssatz.Text = "0,000";
      this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbZinssatz.Value = new decimal(new int[] {
        0,
        0,
        0,
        196608});
      // 
      // lbZinssatz
      // 
      this.lbZinssatz.Location = new System.Drawing.Point(6, 134);
      this.lbZinssatz.Name = "lbZinssatz";
      this.lbZinssatz.Size = new System.Drawing.Size(74, 23);
      this.lbZinssatz.TabIndex = 15;
      this.lbZinssatz.Text = "Zinssatz";
      this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbLaufzeit
      // 
      this.tbLaufzeit.CurrencyDecimalDigits = 0;
      this.tbLaufzeit.CurrencyDecimalSeparator = ",";
      this.tbLaufzeit.CurrencyGroupSeparator = ".";
      this.tbLaufzeit.CurrencyGroupSizes = new int[] {
        3};
      this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
      this.tbLaufzeit.Location = new System.Drawing.Point(169, 112);
      this.tbLaufzeit.Name = "tbLaufzeit";
      this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
      this.tbLaufzeit.NumberDigits = 3;
      this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
      this.tbLaufzeit.ReadOnly = true;
      this.tbLaufzeit.Size = new System.Drawing.Size(40, 20);
      this.tbLaufzeit.TabIndex = 13;
      this.tbLaufzeit.TabStop = false;
      this.tbLaufzeit.Text = "0";
      this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbLaufzeit.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
      // 
      // lbLaufzeit
      // 
      this.lbLaufzeit.Location = new System.Drawing.Point(6, 110);
      this.lbLaufzeit.Name = "lbLaufzeit";
      this.lbLaufzeit.Size = new System.Drawing.Size(94, 23);
      this.lbLaufzeit.TabIndex = 12;
      this.lbLaufzeit.Text = "Laufzeit";
      this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbFoerderhoehe
      // 
      this.tbFoerderhoehe.CurrencyDecimalDigits = 2;
      this.tbFoerderhoehe.CurrencyDecimalSeparator = ",";
      this.tbFoerderhoehe.CurrencyGroupSeparator = ".";
      this.tbFoerderhoehe.CurrencyGroupSizes = new int[] {
        3};
      this.tbFoerderhoehe.ForeColor = System.Drawing.Color.Black;
      this.tbFoerderhoehe.Location = new System.Drawing.Point(169, 88);
      this.tbFoerderhoehe.Name = "tbFoerderhoehe";
      this.tbFoerderhoehe.NegativeColor = System.Drawing.Color.Red;
      this.tbFoerderhoehe.NumberDigits = 9;
      this.tbFoerderhoehe.PositiveColor = System.Drawing.Color.Black;
      this.tbFoerderhoehe.ReadOnly = true;
      this.tbFoerderhoehe.Size = new System.Drawing.Size(72, 20);
      this.tbFoerderhoehe.TabIndex = 10;
      this.tbFoerderhoehe.TabStop = false;
      this.tbFoerderhoehe.Text = "0,00";
      this.tbFoerderhoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbFoerderhoehe.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
      // 
      // lbDarlehen
      // 
      this.lbDarlehen.Location = new System.Drawing.Point(6, 86);
      this.lbDarlehen.Name = "lbDarlehen";
      this.lbDarlehen.Size = new System.Drawing.Size(100, 23);
      this.lbDarlehen.TabIndex = 9;
      this.lbDarlehen.Text = "Darlehen";
      this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // pbEnergiezuschlag
      // 
      this.pbEnergiezuschlag.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.pbEnergiezuschlag.Location = new System.Drawing.Point(247, 63);
      this.pbEnergiezuschlag.Name = "pbEnergiezuschlag";
      this.pbEnergiezuschlag.Size = new System.Drawing.Size(18, 20);
      this.pbEnergiezuschlag.TabIndex = 8;
      this.pbEnergiezuschlag.Text = "<";
      // 
      // tbEnergiezuschlag
      // 
      this.tbEnergiezuschlag.CurrencyDecimalDigits = 2;
      this.tbEnergiezuschlag.CurrencyDecimalSeparator = ",";
      this.tbEnergiezuschlag.CurrencyGroupSeparator = ".";
      this.tbEnergiezuschlag.CurrencyGroupSizes = new int[] {
        3};
      this.tbEnergiezuschlag.ForeColor = System.Drawing.Color.Black;
      this.tbEnergiezuschlag.Location = new System.Drawing.Point(169, 64);
      this.tbEnergiezuschlag.Name = "tbEnergiezuschlag";
      this.tbEnergiezuschlag.NegativeColor = System.Drawing.Color.Red;
      this.tbEnergiezuschlag.NumberDigits = 9;
      this.tbEnergiezuschlag.PositiveColor = System.Drawing.Color.Black;
      this.tbEnergiezuschlag.ReadOnly = true;
      this.tbEnergiezuschlag.Size = new System.Drawing.Size(72, 20);
      this.tbEnergiezuschlag.TabIndex = 7;
      this.tbEnergiezuschlag.TabStop = false;
      this.tbEnergiezuschlag.Text = "0,00";
      this.tbEnergiezuschlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbEnergiezuschlag.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
      // 
      // lbEnergiezuschlag
      // 
      this.lbEnergiezuschlag.Location = new System.Drawing.Point(6, 62);
      this.lbEnergiezuschlag.Name = "lbEnergiezuschlag";
      this.lbEnergiezuschlag.Size = new System.Drawing.Size(100, 23);
      this.lbEnergiezuschlag.TabIndex = 6;
      this.lbEnergiezuschlag.Text = "Energiezuschlag";
      this.lbEnergiezuschlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lbm2
      // 
      this.lbm2.Location = new System.Drawing.Point(221, 17);
      this.lbm2.Name = "lbm2";
      this.lbm2.Size = new System.Drawing.Size(20, 20);
      this.lbm2.TabIndex = 3;
      this.lbm2.Text = "m²";
      this.lbm2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbNutzflaeche
      // 
      this.tbNutzflaeche.CurrencyDecimalDigits = 2;
      this.tbNutzflaeche.CurrencyDecimalSeparator = ",";
      this.tbNutzflaeche.CurrencyGroupSeparator = ".";
      this.tbNutzflaeche.CurrencyGroupSizes = new int[] {
        3};
      this.tbNutzflaeche.ForeColor = System.Drawing.Color.Black;
      this.tbNutzflaeche.Location = new System.Drawing.Point(169, 18);
      this.tbNutzflaeche.Name = "tbNutzflaeche";
      this.tbNutzflaeche.NegativeColor = System.Drawing.Color.Red;
      this.tbNutzflaeche.NumberDigits = 5;
      this.tbNutzflaeche.PositiveColor = System.Drawing.Color.Black;
      this.tbNutzflaeche.ReadOnly = true;
      this.tbNutzflaeche.Size = new System.Drawing.Size(46, 20);
      this.tbNutzflaeche.TabIndex = 2;
      this.tbNutzflaeche.TabStop = false;
      this.tbNutzflaeche.Text = "0,00";
      this.tbNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbNutzflaeche.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
      // 
      // lbFoerderflaeche
      // 
      this.lbFoerderflaeche.Location = new System.Drawing.Point(6, 16);
      this.lbFoerderflaeche.Name = "lbFoerderflaeche";
      this.lbFoerderflaeche.Size = new System.Drawing.Size(94, 23);
      this.lbFoerderflaeche.TabIndex = 1;
      this.lbFoerderflaeche.Text = "förderbare Fläche";
      this.lbFoerderflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lbFoerderbetragprom2
      // 
      this.lbFoerderbetragprom2.Location = new System.Drawing.Point(247, 86);
      this.lbFoerderbetragprom2.Name = "lbFoerderbetragprom2";
      this.lbFoerderbetragprom2.Size = new System.Drawing.Size(143, 23);
      this.lbFoerderbetragprom2.TabIndex = 11;
      this.lbFoerderbetragprom2.Text = "1.000,00 pro m² Nutzfläche";
      this.lbFoerderbetragprom2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // gb
      // 
      this.gb.Controls.Add(this.tbBelastung);
      this.gb.Controls.Add(this.lbmtlBelastung);
      this.gb.Controls.Add(this.tbZuschuss);
      this.gb.Controls.Add(this.lbAZuschuss);
      this.gb.Controls.Add(this.lbProzent);
      this.gb.Controls.Add(this.lbJahre);
      this.gb.Controls.Add(this.lbVerkuerzteLZ);
      this.gb.Controls.Add(this.picBox);
      this.gb.Controls.Add(this.tbRate);
      this.gb.Controls.Add(this.lbRate);
      this.gb.Controls.Add(this.tbZinssatz);
      this.gb.Controls.Add(this.lbZinssatz);
      this.gb.Controls.Add(this.tbLaufzeit);
      this.gb.Controls.Add(this.lbLaufzeit);
      this.gb.Controls.Add(this.tbFoerderhoehe);
      this.gb.Controls.Add(this.lbDarlehen);
      this.gb.Controls.Add(this.pbEnergiezuschlag);
      this.gb.Controls.Add(this.tbEnergiezuschlag);
      this.gb.Controls.Add(this.lbEnergiezuschlag);
      this.gb.Controls.Add(this.lbm2);
      this.gb.Controls.Add(this.tbNutzflaeche);
      this.gb.Controls.Add(this.lbFoerderflaeche);
      this.gb.Controls.Add(this.lbFoerderbetragprom2);
      this.gb.Controls.Add(this.tbErhoehung);
      this.gb.Controls.Add(this.lbErhoehung);
      this.gb.Location = new System.Drawing.Point(3, 3);
      this.gb.Name = "gb";
      this.gb.Size = new System.Drawing.Size(396, 259);
      this.gb.TabIndex = 0;
      this.gb.TabStop = false;
      // 
      // lbProzent
      // 
      this.lbProzent.Location = new System.Drawing.Point(215, 135);
      this.lbProzent.Name = "lbProzent";
      this.lbProzent.Size = new System.Drawing.Size(58, 20);
      this.lbProzent.TabIndex = 17;
      this.lbProzent.Text = "%";
      this.lbProzent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lbJahre
      // 
      this.lbJahre.Location = new System.Drawing.Point(215, 111);
      this.lbJahre.Name = "lbJahre";
      this.lbJahre.Size = new System.Drawing.Size(58, 20);
      this.lbJahre.TabIndex = 14;
      this.lbJahre.Text = "Jahre";
      this.lbJahre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lbVerkuerzteLZ
      // 
      this.lbVerkuerzteLZ.ForeColor = System.Drawing.Color.Blue;
      this.lbVerkuerzteLZ.Location = new System.Drawing.Point(6, 229);
      this.lbVerkuerzteLZ.Name = "lbVerkuerzteLZ";
      this.lbVerkuerzteLZ.Size = new System.Drawing.Size(384, 23);
      this.lbVerkuerzteLZ.TabIndex = 20;
      this.lbVerkuerzteLZ.Text = "Verstärkte Rate führt zu einer verkürzten Laufzeit von 0 Monaten";
      this.lbVerkuerzteLZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lbVerkuerzteLZ.Visible = false;
      // 
      // picBox
      // 
      this.picBox.Location = new System.Drawing.Point(317, 112);
      this.picBox.Name = "picBox";
      this.picBox.Size = new System.Drawing.Size(64, 64);
      this.picBox.TabIndex = 23;
      this.picBox.TabStop = false;
      // 
      // tbRate
      // 
      this.tbRate.CurrencyDecimalDigits = 2;
      this.tbRate.CurrencyDecimalSeparator = ",";
      this.tbRate.CurrencyGroupSeparator = ".";
      this.tbRate.CurrencyGroupSizes = new int[] {
        3};
      this.tbRate.ForeColor = System.Drawing.Color.Black;
      this.tbRate.Location = new System.Drawing.Point(169, 161);
      this.tbRate.Name = "tbRate";
      this.tbRate.NegativeColor = System.Drawing.Color.Red;
      this.tbRate.NumberDigits = 9;
      this.tbRate.PositiveColor = System.Drawing.Color.Black;
      this.tbRate.ReadOnly = true;
      this.tbRate.Size = new System.Drawing.Size(72, 20);
      this.tbRate.TabIndex = 19;
      this.tbRate.TabStop = false;
      this.tbRate.Text = "0,00";
      this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbRate.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
      // 
      // lbRate
      // 
      this.lbRate.Location = new System.Drawing.Point(6, 159);
      this.lbRate.Name = "lbRate";
      this.lbRate.Size = new System.Drawing.Size(100, 23);
      this.lbRate.TabIndex = 18;
      this.lbRate.Text = "mtl. Rate";
      this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbErhoehung
      // 
      this.tbErhoehung.CurrencyDecimalDigits = 2;
      this.tbErhoehung.CurrencyDecimalSeparator = ",";
      this.tbErhoehung.CurrencyGroupSeparator = ".";
      this.tbErhoehung.CurrencyGroupSizes = new int[] {
        3};
      this.tbErhoehung.ForeColor = System.Drawing.Color.Black;
      this.tbErhoehung.Location = new System.Drawing.Point(169, 40);
      this.tbErhoehung.Name = "tbErhoehung";
      this.tbErhoehung.NegativeColor = System.Drawing.Color.Red;
      this.tbErhoehung.NumberDigits = 9;
      this.tbErhoehung.PositiveColor = System.Drawing.Color.Black;
      this.tbErhoehung.Size = new System.Drawing.Size(72, 20);
      this.tbErhoehung.TabIndex = 5;
      this.tbErhoehung.Text = "0,00";
      this.tbErhoehung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbErhoehung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
      // 
      // lbErhoehung
      // 
      this.lbErhoehung.Location = new System.Drawing.Point(6, 38);
      this.lbErhoehung.Name = "lbErhoehung";
      this.lbErhoehung.Size = new System.Drawing.Size(154, 23);
      this.lbErhoehung.TabIndex = 4;
      this.lbErhoehung.Text = "Erhöhung Fördersatz pro m²";
      this.lbErhoehung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbBelastung
      // 
      this.tbBelastung.CurrencyDecimalDigits = 2;
      this.tbBelastung.CurrencyDecimalSeparator = ",";
      this.tbBelastung.CurrencyGroupSeparator = ".";
      this.tbBelastung.CurrencyGroupSizes = new int[] {
        3};
      this.tbBelastung.ForeColor = System.Drawing.Color.Black;
      this.tbBelastung.Location = new System.Drawing.Point(169, 206);
      this.tbBelastung.Name = "tbBelastung";
      this.tbBelastung.NegativeColor = System.Drawing.Color.Red;
      this.tbBelastung.NumberDigits = 9;
      this.tbBelastung.PositiveColor = System.Drawing.Color.Black;
      this.tbBelastung.ReadOnly = true;
      this.tbBelastung.Size = new System.Drawing.Size(74, 20);
      this.tbBelastung.TabIndex = 23;
      this.tbBelastung.TabStop = false;
      this.tbBelastung.Text = "0,00";
      this.tbBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbBelastung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
      // 
      // lbmtlBelastung
      // 
      this.lbmtlBelastung.Location = new System.Drawing.Point(6, 206);
      this.lbmtlBelastung.Name = "lbmtlBelastung";
      this.lbmtlBelastung.Size = new System.Drawing.Size(100, 23);
      this.lbmtlBelastung.TabIndex = 22;
      this.lbmtlBelastung.Text = "mtl. Belastung";
      this.lbmtlBelastung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbZuschuss
      // 
      this.tbZuschuss.CurrencyDecimalDigits = 2;
      this.tbZuschuss.CurrencyDecimalSeparator = ",";
      this.tbZuschuss.CurrencyGroupSeparator = ".";
      this.tbZuschuss.CurrencyGroupSizes = new int[] {
        3};
      this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
      this.tbZuschuss.Location = new System.Drawing.Point(169, 184);
      this.tbZuschuss.Name = "tbZuschuss";
      this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
      this.tbZuschuss.NumberDigits = 9;
      this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
      this.tbZuschuss.ReadOnly = true;
      this.tbZuschuss.Size = new System.Drawing.Size(74, 20);
      this.tbZuschuss.TabIndex = 21;
      this.tbZuschuss.TabStop = false;
      this.tbZuschuss.Text = "0,00";
      this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbZuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
      // 
      // lbAZuschuss
      // 
      this.lbAZuschuss.Location = new System.Drawing.Point(6, 182);
      this.lbAZuschuss.Name = "lbAZuschuss";
      this.lbAZuschuss.Size = new System.Drawing.Size(131, 23);
      this.lbAZuschuss.TabIndex = 20;
      this.lbAZuschuss.Text = "mtl. Zuschuss";
      this.lbAZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // ctlFoerderVorlage_35_eldarex
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.gb);
      this.Name = "ctlFoerderVorlage_35_eldarex";
      this.Size = new System.Drawing.Size(406, 269);
      this.gb.ResumeLayout(false);
      this.gb.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
