/*
 * Displays the figures of one FoerderVorlage_24 template and recomputes them whenever the viewer
 * is activated or the term, interest rate, rate or energy bonus changes. The host first hands in
 * the template through FoerderVorlage. It then calls OnViewerLoad once to set the tooltips and
 * image and wire the event handlers. OnViewerActivate copies area, term and interest rate into the
 * boxes and runs Calculate, and OnViewerDeactivate validates before the viewer is left. Calculate
 * pulls every amount from the template's Stichtag and writes it to the boxes and labels. The input
 * handlers write the new value back into the template before recalculating, so template and
 * display stay in step.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Dialogs;

#endregion

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
  /// <summary>
  /// Control für die Förder-Vorlage 24
  /// </summary>
  public class ctlFoerderVorlage_24_090301 : System.Windows.Forms.UserControl, IViewerVorlage, IViewer
  {
    #region fields

    /// <summary>
    /// Holds the template exactly as the host passed it; it is read only through the typed Vorlage
    /// property.
    /// </summary>
    private object vorlage;
    #endregion

    #region controls

    private System.ComponentModel.IContainer components;

    #endregion

    #region constructor

    /// <summary>
    /// Builds the child controls only; no template is available yet, so nothing is calculated here.
    /// </summary>
    public ctlFoerderVorlage_24_090301()
    {
      InitializeComponent();
    }

    #endregion

    #region interface IViewer
    /// <summary>
    /// Gibt den Context zurück, der an den SmartLink übergeben wird.
    /// In unserem Fall sind Viewer und Context identisch.
    /// </summary>
    public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context { get { return this; } }
    #endregion

    #region interface IViewerVorlage
    /// <summary>
    /// Die Vorlage, die vom Viewer angezeigt oder bearbeitet wird.
    /// </summary>
    public object FoerderVorlage
    {
      get
      {
        return vorlage;
      }
      set
      {
        vorlage = value;
      }
    }
    #endregion

    #region Properties

    /// <summary>
    /// Castet das generische object FoerderVorlage in ein FoerderVorlage_24 .
    /// </summary>
    private FoerderVorlage_24 Vorlage
    {
      // The as-cast yields null when the object is not a FoerderVorlage_24, and every method below
      // that reads Vorlage.Stichtag would then throw a NullReferenceException, so the host must
      // set a matching template before load or activation.
      get { return this.FoerderVorlage as FoerderVorlage_24; }
    }

    #endregion


    #region Calc

    /// <summary>
    /// Berechnet die gesamten anzuzeigenden Werte.
    /// </summary>
    protected void Calculate()
    {
      // Both start at zero; when the income limit is exceeded they stay unused and the boxes keep
      // the values from the previous run.
      decimal rate = 0;
      decimal zuschuss = 0;

      // Nur wenn das EInkommensLimit nicht überschritten wurde
      if (!Vorlage.Stichtag.EinkommenZuHoch)
      {
        // Loan, energy bonus and total are all taken from Stichtag with the same Darlehenfaktor,
        // so changing the factor on the template moves all three together.
        tbDarlehen.Value = Vorlage.Stichtag.GetDarlehen(Vorlage.Darlehenfaktor);
        tbEnergiezuschlag.Value = Vorlage.Stichtag.GetOekoFoerderung();
        tbFoerderhoehe.Value = Vorlage.Stichtag.GetFoerderhoehe(Vorlage.Darlehenfaktor);

        // Berechnung der Rate
        rate = Vorlage.Stichtag.GetRate(Vorlage.ZinsenUndRaten, Vorlage.Darlehenfaktor, true);
        // The rate is written to the box before the grant is derived from it, because GetZuschuss
        // takes this rate as input.
        tbRate.Value = rate;

        // Berechnung des Zuschusses aus der Rate
        zuschuss = Vorlage.Stichtag.GetZuschuss(rate, Vorlage.Darlehenfaktor, Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme);

        // Berechnung der Belastung
        tbBelastung.Value = Vorlage.Stichtag.GetBelastung(Vorlage.ZinsenUndRaten, Vorlage.Darlehenfaktor, true, Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme);

        // Ermittle den Foerdersatz pro m²
        this.lbFoerderbetragprom2.Text = string.Format("Förderhöhe {0} pro m²", BriraFen.Wohnbau.Bll.Format.Betrag(Vorlage.Stichtag.GetFoerdersatz(Vorlage.Darlehenfaktor), 2));

        // Falls der Zuschuss negativ wird, soll die Rate entsprechend erhöht werden
        if (zuschuss < 0)
        {
          // A negative grant means the rate exceeds what is needed, so the row is relabelled as an
          // increased rate and the shortened remaining term is shown, rounded to whole months by
          // Betrag with 0 digits.
          lbAZuschuss.Text = "verstärkte Rate";
          lbZuschuss.Text = "";
          lbVerkuerzteLZ.Text = string.Format("Die verstärkte Rate führt zu einer verkürzten Laufzeit von ca. {0} Monaten.", BriraFen.Wohnbau.Bll.Format.Betrag(Vorlage.Restlaufzeit, 0));
          lbVerkuerzteLZ.Visible = true;
        }
        else
        {
          // Cleared first so a minimum-grant warning from an earlier run does not linger when the
          // new grant is valid.
          lbZuschuss.Text = "";
          // falls ein Zuschuss vorhanden ist upD er unter 3 Euro liegt soll er auf 0 gesetzt werden.
          if (zuschuss > 0 && zuschuss < 3)
          {
            // Grants strictly between 0 and 3 are dropped to zero with a warning; for example 2.40
            // shows 0,00, while exactly 0 or 3.00 pass unchanged and without a message.
            lbZuschuss.Text = "Der monatl. Zuschuss muss mind. 3€ betragen, damit er gewährt wird!";
            zuschuss = 0;
          }
          lbAZuschuss.Text = "mtl. Zuschuss";
          lbVerkuerzteLZ.Visible = false;
        }
        // The box always shows a non-negative amount; for example a grant of -12.50 appears as
        // 12,50 next to the label set above for the increased rate.
        if (zuschuss < 0)
        {
          zuschuss *= -1;
        }
        // At this point zuschuss is 0, at least 3, or the absolute value of a negative result.
        tbZuschuss.Value = zuschuss;

        // die Überprüfung ob der zumutbare aufwand über schritten wurde macht jetzt eiegntlich
        // keinen Sinn mehr, weil man die Belastung selber ändern kann, und somit die Rate nicht my abhängig ist.
        if (tbBelastung.Value > Vorlage.Stichtag.GetZumutbarerAufwand(Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme))
        {
          // Reuses the shortened-term label, so when the burden exceeds the reasonable expense
          // this text replaces any shortened-term message set above.
          lbVerkuerzteLZ.Visible = true;
          lbVerkuerzteLZ.Text = string.Format("Die Belastung ist höher als der zumutbare Aufwand!");
        }
      }
      // BrokenRule zum Abfangen des überschriittenen Einkommenslimits
      Vorlage.BrokenRules.Assert("EinkommenZuHoch", "Die Einkommensgrenze wurde überschritten!", Vorlage.Stichtag.EinkommenZuHoch);

      // Prüft die Vorlage und markiert eventuelle Fehler.
      Vorlage.Validate();
    }

    #endregion


    #region interface IViewerVorlage

    /// <summary>
    /// Copies the stored inputs into the boxes before Calculate, because Calculate reads the
    /// template, not the boxes.
    /// </summary>
    public bool OnViewerActivate()
    {
      // Übergibt die Werte aus der Vorlage an die Anzeige
      tbNutzflaeche.Value = Vorlage.Stichtag.FoerderNutzflaeche;
      // Laufzeit is stored as a whole number of years, converted here for the numeric box.
      tbLaufzeit.Value = Convert.ToDecimal(Vorlage.Laufzeit);
      tbZinssatz.Value = Vorlage.Zinssatz;

      // Always returns true, so activation never blocks; errors show up only through the
      // template's broken rules.
      Calculate();
      return true;

    }
    /// <summary>
    /// Validation runs again on leaving, so the host can refuse to switch away while IsValid is
    /// false.
    /// </summary>
    public bool OnViewerDeactivate()
    {
      // Führt die Prüfung der BrokenRules aus
      Vorlage.Validate();
      // Returns the validation result to the host, which decides whether leaving the viewer is
      // allowed.
      return Vorlage.IsValid;
    }

    /// <summary>
    /// Event handlers are wired here rather than in the constructor, so the designer defaults set
    /// in InitializeComponent do not fire recalculation before a template exists.
    /// </summary>
    public bool OnViewerLoad()
    {
      SetToolTips();

      // Anzeigen der Grafik
      picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

      // Calling OnViewerLoad more than once would attach each handler again and run every
      // calculation several times per change.
      tbEnergiezuschlag.TextChanged += new EventHandler(tbEnergiezuschlag_TextChanged);
      tbLaufzeit.TextChanged += new EventHandler(tbLaufzeit_TextChanged);
      tbZinssatz.TextChanged += new EventHandler(tbZinssatz_TextChanged);

      pbEnergiezuschlag.Click += new System.EventHandler(pbEnergiezuschlag_Click);
      pbLaufzeit.Click += new System.EventHandler(pbLaufzeit_Click);
      pbZinssatz.Click += new System.EventHandler(pbZinssatz_Click);
      pbRate.Click += new EventHandler(pbRate_Click);
      tbRate.TextChanged += new EventHandler(tbRate_TextChanged);

      return true;
    }
    /// <summary>
    /// Fills the shared tooltip component; the texts only describe the boxes and buttons and hold
    /// no logic.
    /// </summary>
    private void SetToolTips()
    {
      tt.SetToolTip(this.tbBelastung, "Höhe der monatlichen Belastung");
      tt.SetToolTip(this.tbDarlehen, "Höhe des Darlehens");
      tt.SetToolTip(this.tbEnergiezuschlag, "Höhe des Energiezuschlags");
      tt.SetToolTip(this.tbFoerderhoehe, "Höhe der Förderung");
      tt.SetToolTip(this.tbLaufzeit, "Laufzeit");
      tt.SetToolTip(this.tbNutzflaeche, "Förderbare Nutzfläche");
      tt.SetToolTip(this.tbRate, "monatliche Rate");
      tt.SetToolTip(this.tbZinssatz, "Zinssatz");
      tt.SetToolTip(this.tbZuschuss, "monatlicher Zuschuss");

      tt.SetToolTip(this.pbEnergiezuschlag, "Berechnen des Energiezuschlags");
      tt.SetToolTip(this.pbLaufzeit, "Standardlaufzeit");
      tt.SetToolTip(this.pbZinssatz, "Standardzinssatz");
      tt.SetToolTip(this.pbRate, "Berechnung der Rate");

    }
    #endregion

    #region Events Energiezuschlag, Laufzeit und Zinssatz
    /// <summary>
    /// Öko-Zuschlag pro qm² wurde geändert
    /// </summary>
    private void tbEnergiezuschlag_TextChanged(
      object sender, System.EventArgs e)
    {
      // Ignores the typed text and re-reads the bonus and total from Stichtag, so the box always
      // shows the computed bonus.
      tbEnergiezuschlag.Value = Vorlage.Stichtag.GetOekoFoerderung();
      tbFoerderhoehe.Value = Vorlage.Stichtag.GetFoerderhoehe(Vorlage.Darlehenfaktor);
    }


    /// <summary>
    /// Die Laufzeit wurde geändert
    /// </summary>
    private void tbLaufzeit_TextChanged(object sender, EventArgs e)
    {
      // The cast drops any fraction, so 12.7 becomes 12 years; the template is updated before
      // Calculate so the new term is used.
      Vorlage.Laufzeit = (int)tbLaufzeit.Value;
      Calculate();
    }

    /// <summary>
    /// Der Zinssatz für die Berechnung wurde geändert: Rate neu berechnen
    /// </summary>
    private void tbZinssatz_TextChanged(object sender, EventArgs e)
    {
      // Übernehmen in die Vorlage:
      Vorlage.Zinssatz = tbZinssatz.Value;
      // Recalculates with the interest rate just written into the template.
      Calculate();
    }

    /// <summary>
    /// Bearbeitungsdialog des Energiezuschusses anzeigen
    /// </summary>
    private void pbEnergiezuschlag_Click(
      object sender, System.EventArgs e
      )
    {
      // The dialog edits the OekoVorlage of Stichtag directly, so changes apply to the template
      // itself, not to a copy made here.
      DlgOeko dlg = null;
      dlg = new DlgOeko();
      dlg.Vorlage = Vorlage.Stichtag.OekoVorlage;

      // Only an OK result refreshes the bonus box.
      if (dlg.ShowDialog() == DialogResult.OK)
      {
        tbEnergiezuschlag.Value = Vorlage.Stichtag.GetOekoFoerderung();
      }
      dlg.Dispose();
      // Calculate runs even after Cancel, so all other amounts are refreshed from the current
      // template either way.
      Calculate();
    }

    private void pbLaufzeit_Click(object sender, EventArgs e)
    {
      // The designer hides this button; when shown, it resets the term to the Stichtag default and
      // lets the TextChanged handler recalculate.
      tbLaufzeit.Value = Vorlage.Stichtag.WartungLaufzeit;
    }

    private void pbZinssatz_Click(object sender, EventArgs e)
    {
      // Hidden as well; when shown, it restores the default interest rate from Stichtag.
      tbZinssatz.Value = Vorlage.Stichtag.WartungZinssatz;
    }

    private void pbRate_Click(object sender, EventArgs e)
    {
      // Hidden as well; when shown, it recomputes the standard rate with the same arguments
      // Calculate uses.
      tbRate.Value = Vorlage.Stichtag.GetRate(Vorlage.ZinsenUndRaten, Vorlage.Darlehenfaktor, true);
    }

    private void tbRate_TextChanged(object sender, EventArgs e)
    {
      // falls die Rate geändert wurde soll der Zuschuss berechnet werden.
      Vorlage.Rate = tbRate.Value;
      // Stores the entered rate in the template so GetZuschuss and the burden in Calculate work
      // from it.
      Calculate();
    }
    #endregion

    #region Dispose

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Managed child resources are released only on an explicit Dispose, not during finalization.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
        tt.Dispose();
      }
      // The base class disposes the child controls added to Controls.
      base.Dispose(disposing);
    }

    #endregion

    #region Windows Form Designer generated code

    // Required designer variable
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZinssatz;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZinssatz;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeit;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeit;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderhoehe;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderhoehe;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbEnergiezuschlag;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEnergiezuschlag;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEnergiezuschlag;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbm2;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbNutzflaeche;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderflaeche;
    /// <summary>
    /// Its text is rebuilt by Calculate from GetFoerdersatz with two decimals; the designer text
    /// only shows until then.
    /// </summary>
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderbetragprom2;
    private System.Windows.Forms.GroupBox gb;
    /// <summary>
    /// One label serves two messages, the shortened term and the burden warning, and Calculate
    /// decides its visibility.
    /// </summary>
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbVerkuerzteLZ;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbRate;
    /// <summary>
    /// Shows the minimum-grant warning and is cleared to an empty string when the grant is valid.
    /// </summary>
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschuss;
    protected System.Windows.Forms.PictureBox picBox;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBelastung;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbmtlBelastung;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschuss;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAZuschuss;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbZinssatz;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbLaufzeit;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
    /// <summary>
    /// Created when the field is initialized and filled by SetToolTips; it is not added to
    /// components.
    /// </summary>
    private ToolTip tt = new ToolTip();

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
      this.lbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.pbEnergiezuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
      this.tbEnergiezuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbEnergiezuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.lbm2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbFoerderflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.lbFoerderbetragprom2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.gb = new System.Windows.Forms.GroupBox();
      this.lbVerkuerzteLZ = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.pbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
      this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.picBox = new System.Windows.Forms.PictureBox();
      this.tbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbmtlBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbAZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.pbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
      this.pbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
      this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.gb.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
      this.SuspendLayout();

      // ------------ Controls -------------------------------
      // 

      // tbZinssatz
      //
      this.tbZinssatz.CurrencyDecimalDigits = 3;
      this.tbZinssatz.CurrencyDecimalSeparator = ",";
      this.tbZinssatz.CurrencyGroupSeparator = ".";
      this.tbZinssatz.CurrencyGroupSizes = new int[] {
                                                             3};
      this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
      this.tbZinssatz.Location = new System.Drawing.Point(284, 114);
      this.tbZinssatz.Name = "tbZinssatz";
      this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
      this.tbZinssatz.NumberDigits = 6;
      this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
      this.tbZinssatz.ReadOnly = true;
      this.tbZinssatz.Size = new System.Drawing.Size(40, 20);
      this.tbZinssatz.TabIndex = 16;
      this.tbZinssatz.Text = "0,000";
      this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbZinssatz.Value = new decimal(new int[] {
                                                           0,
                                                           0,
                                                           0,
                                                           196608});

      // --------------------------------------------------
      // 
      // lbZinssatz
      // 
      this.lbZinssatz.Location = new System.Drawing.Point(208, 112);
      this.lbZinssatz.Name = "lbZinssatz";
      this.lbZinssatz.Size = new System.Drawing.Size(74, 23);
      this.lbZinssatz.TabIndex = 15;
      this.lbZinssatz.Text = "Zinssatz in %";
      this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // --------------------------------------------------
      // 
      // lbLaufzeit
      // 
      this.lbLaufzeit.Location = new System.Drawing.Point(6, 110);
      this.lbLaufzeit.Name = "lbLaufzeit";
      this.lbLaufzeit.Size = new System.Drawing.Size(94, 23);
      this.lbLaufzeit.TabIndex = 12;
      this.lbLaufzeit.Text = "Laufzeit in Jahren";
      this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbLaufzeit
      // 
      this.tbLaufzeit.CurrencyDecimalDigits = 0;
      this.tbLaufzeit.CurrencyDecimalSeparator = ",";
      this.tbLaufzeit.CurrencyGroupSeparator = ".";
      this.tbLaufzeit.CurrencyGroupSizes = new int[] {
                                                             3};
      this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
      this.tbLaufzeit.Location = new System.Drawing.Point(108, 112);
      this.tbLaufzeit.Name = "tbLaufzeit";
      this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
      this.tbLaufzeit.NumberDigits = 3;
      this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
      this.tbLaufzeit.ReadOnly = true;
      this.tbLaufzeit.Size = new System.Drawing.Size(36, 20);
      this.tbLaufzeit.TabIndex = 13;
      this.tbLaufzeit.Text = "0";
      this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbLaufzeit.Value = new decimal(new int[] {
                                                           0,
                                                           0,
                                                           0,
                                                           0});
      // 
      // lbFoerderhoehe
      // 
      this.lbFoerderhoehe.Location = new System.Drawing.Point(6, 86);
      this.lbFoerderhoehe.Name = "lbFoerderhoehe";
      this.lbFoerderhoehe.Size = new System.Drawing.Size(100, 23);
      this.lbFoerderhoehe.TabIndex = 10;
      this.lbFoerderhoehe.Text = "Förderhöhe";
      this.lbFoerderhoehe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbFoerderhoehe
      // 
      this.tbFoerderhoehe.CurrencyDecimalDigits = 2;
      this.tbFoerderhoehe.CurrencyDecimalSeparator = ",";
      this.tbFoerderhoehe.CurrencyGroupSeparator = ".";
      this.tbFoerderhoehe.CurrencyGroupSizes = new int[] {
                                                             3};
      this.tbFoerderhoehe.ForeColor = System.Drawing.Color.Black;
      this.tbFoerderhoehe.Location = new System.Drawing.Point(108, 88);
      this.tbFoerderhoehe.Name = "tbFoerderhoehe";
      this.tbFoerderhoehe.NegativeColor = System.Drawing.Color.Red;
      this.tbFoerderhoehe.NumberDigits = 9;
      this.tbFoerderhoehe.PositiveColor = System.Drawing.Color.Black;
      this.tbFoerderhoehe.ReadOnly = true;
      this.tbFoerderhoehe.Size = new System.Drawing.Size(100, 20);
      this.tbFoerderhoehe.TabIndex = 11;
      this.tbFoerderhoehe.TabStop = false;
      this.tbFoerderhoehe.Text = "0,00";
      this.tbFoerderhoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbFoerderhoehe.Value = new decimal(new int[] {
                                                            0,
                                                            0,
                                                            0,
                                                            131072});
      // 
      // pbEnergiezuschlag
      // 
      this.pbEnergiezuschlag.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.pbEnergiezuschlag.Location = new System.Drawing.Point(210, 66);
      this.pbEnergiezuschlag.Name = "pbEnergiezuschlag";
      this.pbEnergiezuschlag.Size = new System.Drawing.Size(18, 20);
      this.pbEnergiezuschlag.TabIndex = 9;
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
      this.tbEnergiezuschlag.Location = new System.Drawing.Point(108, 64);
      this.tbEnergiezuschlag.Name = "tbEnergiezuschlag";
      this.tbEnergiezuschlag.NegativeColor = System.Drawing.Color.Red;
      this.tbEnergiezuschlag.NumberDigits = 9;
      this.tbEnergiezuschlag.PositiveColor = System.Drawing.Color.Black;
      this.tbEnergiezuschlag.ReadOnly = true;
      this.tbEnergiezuschlag.Size = new System.Drawing.Size(100, 20);
      this.tbEnergiezuschlag.TabIndex = 8;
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
      this.lbEnergiezuschlag.TabIndex = 7;
      this.lbEnergiezuschlag.Text = "Energiezuschlag";
      this.lbEnergiezuschlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lbm2
      // 
      this.lbm2.Location = new System.Drawing.Point(158, 18);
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
      this.tbNutzflaeche.Location = new System.Drawing.Point(108, 18);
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
      this.lbFoerderbetragprom2.Location = new System.Drawing.Point(214, 40);
      this.lbFoerderbetragprom2.Name = "lbFoerderbetragprom2";
      this.lbFoerderbetragprom2.Size = new System.Drawing.Size(150, 23);
      this.lbFoerderbetragprom2.TabIndex = 6;
      this.lbFoerderbetragprom2.Text = "1.000,00 pro m² Nutzfläche";
      this.lbFoerderbetragprom2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // gb
      // 
      this.gb.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                        this.lbVerkuerzteLZ,
                                                                        this.pbRate,
                                                                        this.lbZuschuss,
                                                                        this.picBox,
                                                                        this.tbBelastung,
                                                                        this.lbmtlBelastung,
                                                                        this.tbZuschuss,
                                                                        this.lbAZuschuss,
                                                                        this.tbRate,
                                                                        this.lbRate,
                                                                        this.pbZinssatz,
                                                                        this.pbLaufzeit,
                                                                        this.tbZinssatz,
                                                                        this.lbZinssatz,
                                                                        this.tbLaufzeit,
                                                                        this.lbLaufzeit,
                                                                        this.tbFoerderhoehe,
                                                                        this.lbFoerderhoehe,
                                                                        this.pbEnergiezuschlag,
                                                                        this.tbEnergiezuschlag,
                                                                        this.lbEnergiezuschlag,
                                                                        this.lbm2,
                                                                        this.tbNutzflaeche,
                                                                        this.lbFoerderflaeche,
                                                                        this.lbFoerderbetragprom2,
                                                                        this.tbDarlehen,
                                                                        this.lbDarlehen});
      this.gb.Location = new System.Drawing.Point(3, 3);
      this.gb.Name = "gb";
      this.gb.Size = new System.Drawing.Size(378, 256);
      this.gb.TabIndex = 0;
      this.gb.TabStop = false;
      // 
      // lbVerkuerzteLZ
      // 
      this.lbVerkuerzteLZ.ForeColor = System.Drawing.Color.Blue;
      this.lbVerkuerzteLZ.Location = new System.Drawing.Point(6, 208);
      this.lbVerkuerzteLZ.Name = "lbVerkuerzteLZ";
      this.lbVerkuerzteLZ.Size = new System.Drawing.Size(362, 23);
      this.lbVerkuerzteLZ.TabIndex = 25;
      this.lbVerkuerzteLZ.Text = "Die verstärkte Rate führt zu einer verkürzten Laufzeit von: 0 Monaten";
      this.lbVerkuerzteLZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lbVerkuerzteLZ.Visible = false;
      // 
      // pbRate
      // 
      this.pbRate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.pbRate.Location = new System.Drawing.Point(212, 136);
      this.pbRate.Name = "pbRate";
      this.pbRate.Size = new System.Drawing.Size(18, 20);
      this.pbRate.TabIndex = 20;
      this.pbRate.Text = "<";
      this.pbRate.Visible = false;
      // 
      // lbZuschuss
      // 
      this.lbZuschuss.ForeColor = System.Drawing.Color.Blue;
      this.lbZuschuss.Location = new System.Drawing.Point(6, 230);
      this.lbZuschuss.Name = "lbZuschuss";
      this.lbZuschuss.Size = new System.Drawing.Size(328, 23);
      this.lbZuschuss.TabIndex = 26;
      this.lbZuschuss.Text = "Der Zuschuss muss mind. 3 € betragen, damit er gewährt wird!";
      this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // picBox
      // 
      this.picBox.Location = new System.Drawing.Point(250, 140);
      this.picBox.Name = "picBox";
      this.picBox.Size = new System.Drawing.Size(64, 64);
      this.picBox.TabIndex = 23;
      this.picBox.TabStop = false;
      // 
      // tbBelastung
      // 
      this.tbBelastung.CurrencyDecimalDigits = 2;
      this.tbBelastung.CurrencyDecimalSeparator = ",";
      this.tbBelastung.CurrencyGroupSeparator = ".";
      this.tbBelastung.CurrencyGroupSizes = new int[] {
                                                             3};
      this.tbBelastung.ForeColor = System.Drawing.Color.Black;
      this.tbBelastung.Location = new System.Drawing.Point(108, 180);
      this.tbBelastung.Name = "tbBelastung";
      this.tbBelastung.NegativeColor = System.Drawing.Color.Red;
      this.tbBelastung.NumberDigits = 9;
      this.tbBelastung.PositiveColor = System.Drawing.Color.Black;
      this.tbBelastung.ReadOnly = true;
      this.tbBelastung.Size = new System.Drawing.Size(100, 20);
      this.tbBelastung.TabIndex = 24;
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
      this.lbmtlBelastung.Location = new System.Drawing.Point(6, 180);
      this.lbmtlBelastung.Name = "lbmtlBelastung";
      this.lbmtlBelastung.Size = new System.Drawing.Size(100, 23);
      this.lbmtlBelastung.TabIndex = 23;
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
      this.tbZuschuss.Location = new System.Drawing.Point(108, 158);
      this.tbZuschuss.Name = "tbZuschuss";
      this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
      this.tbZuschuss.NumberDigits = 9;
      this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
      this.tbZuschuss.ReadOnly = true;
      this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
      this.tbZuschuss.TabIndex = 22;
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
      this.lbAZuschuss.Location = new System.Drawing.Point(6, 156);
      this.lbAZuschuss.Name = "lbAZuschuss";
      this.lbAZuschuss.Size = new System.Drawing.Size(100, 23);
      this.lbAZuschuss.TabIndex = 21;
      this.lbAZuschuss.Text = "mtl. Zuschuss";
      this.lbAZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbRate
      // 
      this.tbRate.CurrencyDecimalDigits = 2;
      this.tbRate.CurrencyDecimalSeparator = ",";
      this.tbRate.CurrencyGroupSeparator = ".";
      this.tbRate.CurrencyGroupSizes = new int[] {
                                                             3};
      this.tbRate.ForeColor = System.Drawing.Color.Black;
      this.tbRate.Location = new System.Drawing.Point(108, 136);
      this.tbRate.Name = "tbRate";
      this.tbRate.NegativeColor = System.Drawing.Color.Red;
      this.tbRate.NumberDigits = 9;
      this.tbRate.PositiveColor = System.Drawing.Color.Black;
      this.tbRate.ReadOnly = true;
      this.tbRate.Size = new System.Drawing.Size(100, 20);
      this.tbRate.TabIndex = 19;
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
      this.lbRate.Location = new System.Drawing.Point(6, 134);
      this.lbRate.Name = "lbRate";
      this.lbRate.Size = new System.Drawing.Size(100, 23);
      this.lbRate.TabIndex = 18;
      this.lbRate.Text = "mtl. Rate";
      this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // pbZinssatz
      // 
      this.pbZinssatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.pbZinssatz.Location = new System.Drawing.Point(326, 114);
      this.pbZinssatz.Name = "pbZinssatz";
      this.pbZinssatz.Size = new System.Drawing.Size(18, 20);
      this.pbZinssatz.TabIndex = 17;
      this.pbZinssatz.Text = "<";
      this.pbZinssatz.Visible = false;
      // 
      // pbLaufzeit
      // 
      this.pbLaufzeit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.pbLaufzeit.Location = new System.Drawing.Point(146, 112);
      this.pbLaufzeit.Name = "pbLaufzeit";
      this.pbLaufzeit.Size = new System.Drawing.Size(18, 20);
      this.pbLaufzeit.TabIndex = 14;
      this.pbLaufzeit.Text = "<";
      this.pbLaufzeit.Visible = false;
      // 
      // tbDarlehen
      // 
      this.tbDarlehen.CurrencyDecimalDigits = 2;
      this.tbDarlehen.CurrencyDecimalSeparator = ",";
      this.tbDarlehen.CurrencyGroupSeparator = ".";
      this.tbDarlehen.CurrencyGroupSizes = new int[] {
                                                        3};
      this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
      this.tbDarlehen.Location = new System.Drawing.Point(108, 40);
      this.tbDarlehen.Name = "tbDarlehen";
      this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
      this.tbDarlehen.NumberDigits = 9;
      this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
      this.tbDarlehen.ReadOnly = true;
      this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
      this.tbDarlehen.TabIndex = 5;
      this.tbDarlehen.TabStop = false;
      this.tbDarlehen.Text = "0,00";
      this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbDarlehen.Value = new decimal(new int[] {
                                                          0,
                                                          0,
                                                          0,
                                                          131072});
      // 
      // lbDarlehen
      // 
      this.lbDarlehen.Location = new System.Drawing.Point(6, 38);
      this.lbDarlehen.Name = "lbDarlehen";
      this.lbDarlehen.Size = new System.Drawing.Size(70, 23);
      this.lbDarlehen.TabIndex = 4;
      this.lbDarlehen.Text = "Darlehen";
      this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

      //
      // UserControl
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.gb);
      this.Name = "ctlFoerderVorlage_15";
      this.Size = new System.Drawing.Size(387, 263);
      this.gb.ResumeLayout(false);
      this.gb.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();

      this.ResumeLayout(false);
    }
    #endregion
  }
}
