/*
 * Binds a housing-subsidy template, held as an object and read as FoerderVorlage_26, to a panel of
 * numeric boxes. The host sets FoerderVorlage and then calls OnViewerLoad, which wires the
 * handlers, OnViewerActivate, which fills the boxes and records floor-area and person rules, and
 * OnViewerDeactivate, which validates. Edits to loan, term and interest rate are written into the
 * template and then Calculate refreshes the derived boxes from it. The monthly-rate box is only
 * written back and triggers no recalculation.
 */
using System;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using System.Windows.Forms;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
  public partial class ctlFoerderVorlage_26_100101 : UserControl, IViewerVorlage, IViewer
  {
    /// <summary>
    /// Shared state for every member; it is reached only through the Vorlage cast below.
    /// </summary>
    protected object vorlage;

    protected FinanzierungsTyp currentFinanzierungsTyp = FinanzierungsTyp.GetFinanzierungsTyp(FinanzierungsTyp.ID_Bankdarlehen);
    protected ToolTip ToolTipHelper = new ToolTip();

    public ctlFoerderVorlage_26_100101()
    {
      InitializeComponent();
    }

    #region IViewerVorlage Members

    public IViewer Context
    {
      get { return this; }
    }

    /// <summary>
    /// Get oder Set den aktuellen FinanzierungsTyp
    /// </summary>
    public FinanzierungsTyp CurrentFinanzierungsTyp
    {
      get { return currentFinanzierungsTyp; }
      set
      {
        currentFinanzierungsTyp = value;
      }
    }

    /// <summary>
    /// Get oder Set die aktuelle Vorlage
    /// </summary>
    public object FoerderVorlage
    {
      get { return vorlage; }
      set
      {
        vorlage = value;
      }
    }

    /// <summary>
    /// Because the cast uses as, a template of any other type makes this null, and the next member
    /// access throws NullReferenceException.
    /// </summary>
    private FoerderVorlage_26 Vorlage
    {
      get
      {
        return FoerderVorlage as FoerderVorlage_26;
      }
    }

    /// <summary>
    /// führt die Berechnungen durch
    /// </summary>
    protected virtual void Calculate()
    {
      // Reads only the template and never the boxes, so handlers must store their edit in the
      // template before calling this.
      tbBankdarlehen.Value = Vorlage.Bankdarlehen;
      tbRuckzahlungFinanzTyp.Value = Vorlage.GetRueckzahlungFinanzTyp();
      tbAnnuitaetenzuschuss.Value = Vorlage.GetAnnuitaetenZuschuss();
      tbmtlGesamtbelastung.Value = Vorlage.GetMtlGesamtbelastung();

    }

    /// <summary>
    /// wird ausgelöst, wenn das Control aktiviert wird
    /// </summary>
    public virtual bool OnViewerActivate()
    {
      decimal rate = Vorlage.Rueckzahlungsrate;
      // Zero counts as not yet entered: the box shows the computed GetDarlehen loan, but this
      // branch does not itself store it in Bankdarlehen.
      if (Vorlage.Bankdarlehen == 0)
      {
        tbBankdarlehen.Value = Vorlage.GetDarlehen();
      }
      else
      {
        tbBankdarlehen.Value = Vorlage.Bankdarlehen;
      }


      // Same fallback for the rate: 0 shows the date's default rate
      // WartungZinssatzKleingartenhaus.
      if (Vorlage.ZinsenProzent == 0)
      {
        tbProzent.Value = Vorlage.Stichtag.WartungZinssatzKleingartenhaus;
      }
      else
      {
        tbProzent.Value = Vorlage.ZinsenProzent;
      }

      // A term of 0 falls back to the default term, cast to decimal for the box.
      if (Vorlage.Laufzeit == 0)
      {
        tbLaufzeit.Value = Vorlage.Stichtag.WartungLaufzeitKleingartenhaus;
      }
      else
      {
        tbLaufzeit.Value = Vorlage.Laufzeit;
      }

      // The computed rate shown here is replaced two lines below by the Rueckzahlungsrate stored
      // before activation, so the box ends up showing the stored value, or the computed one for 0.
      tbRuckzahlungFinanzTyp.Value = Vorlage.GetRueckzahlungFinanzTyp();
      tbAnnuitaetenzuschuss.Value = Vorlage.GetAnnuitaetenZuschuss();
      //Monatsrate manuell eingeben
      tbRuckzahlungFinanzTyp.Value = (rate != 0) ? rate : Vorlage.GetRueckzahlungFinanzTyp();

      tbmtlGesamtbelastung.Value = Vorlage.GetMtlGesamtbelastung();

      // The third argument is the broken condition: for example Nutzflaeche 0 gives true, which
      // matches the message.
      Vorlage.BrokenRules.Assert("Nutzfläche", "Die Nutzfläche muss größer 0 sein.", Vorlage.Stichtag.Nutzflaeche <= 0);
      Vorlage.BrokenRules.Assert("Personenanzahl", "Die Anzahl der Personen muss mindestens 1 sein.", Vorlage.Stichtag.Personen <= 0);

      return true;
    }

    /// <summary>
    /// wird ausgelöst, wenn das Control deaktiviert wird
    /// </summary>
    public virtual bool OnViewerDeactivate()
    {
      // Deactivation returns true only when the template is valid after Validate.
      Vorlage.Validate();

      return Vorlage.IsValid;
    }

    /// <summary>
    /// wird ausgelöst, wenn das Control geladen wird
    /// </summary>
    public virtual bool OnViewerLoad()
    {

      SetTooltip();

      picBox1.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");


      // Handlers are attached here rather than in the constructor, so edits reach the template
      // only after OnViewerLoad. A second call would subscribe again and run each handler twice.
      pbDarlehen.Click += new EventHandler(pbDarlehen_Click);
      pbLaufzeit.Click += new EventHandler(pbLaufzeit_Click);
      pbRateberechnen.Click += new EventHandler(pbRateberechnen_Click);
      pbZinssatz.Click += new EventHandler(pbZinssatz_Click);
      tbBankdarlehen.TextChanged += new EventHandler(tbBankdarlehen_TextChanged);
      tbLaufzeit.TextChanged += new EventHandler(tbLaufzeit_TextChanged);
      tbProzent.TextChanged += new EventHandler(tbProzent_TextChanged);
      tbRuckzahlungFinanzTyp.TextChanged += new EventHandler(tbRuckzahlungFinanzTyp_TextChanged);

      return true;
    }

    #endregion

    #region Methods

    private void SetTooltip()
    {
      ToolTipHelper.SetToolTip(pbDarlehen, "berechnetes Darlehen");
      ToolTipHelper.SetToolTip(pbLaufzeit, "Standardlaufzeit in Jahren");
      ToolTipHelper.SetToolTip(pbRateberechnen, "Berechnet die Höhe der monatlichen Rate");
      ToolTipHelper.SetToolTip(pbZinssatz, "Standardzinssatz");

      ToolTipHelper.SetToolTip(tbAnnuitaetenzuschuss, "Höhe des Annuitätenzuschusses");
      ToolTipHelper.SetToolTip(tbBankdarlehen, "Höhe des Bankdarlehens");
      ToolTipHelper.SetToolTip(tbLaufzeit, "Laufzeit in Jahren");
      ToolTipHelper.SetToolTip(tbmtlGesamtbelastung, "Höhe des monatlichen Betrages");
      ToolTipHelper.SetToolTip(tbProzent, "Zinssatz");
      ToolTipHelper.SetToolTip(tbRuckzahlungFinanzTyp, "monatliche Rate");
    }

    #endregion

    #region Events

    /// <summary>
    /// Berechnet das Darlehen.
    /// </summary>
    void pbDarlehen_Click(object sender, EventArgs e)
    {
      // Stores the computed loan before showing it, so the template and the box agree.
      Vorlage.Bankdarlehen = Vorlage.GetDarlehen();
      tbBankdarlehen.Value = Vorlage.Bankdarlehen;
    }

    /// <summary>
    /// Standardwert für die Laufzeit.
    /// </summary>
    protected void pbLaufzeit_Click(object sender, EventArgs e)
    {
      // Only the box is set here. Calculate reads Vorlage.Laufzeit, so the new term reaches the
      // results only through tbLaufzeit_TextChanged.
      tbLaufzeit.Value = Vorlage.Stichtag.WartungLaufzeitKleingartenhaus;
      Calculate();
    }

    /// <summary>
    /// Berechnet die Höhe der monatlichen Rate
    /// </summary>
    protected void pbRateberechnen_Click(object sender, EventArgs e)
    {
      // Shows the computed rate without recalculating the total. The value reaches
      // Rueckzahlungsrate only through tbRuckzahlungFinanzTyp_TextChanged.
      tbRuckzahlungFinanzTyp.Value = Vorlage.GetRueckzahlungFinanzTyp();
    }

    /// <summary>
    /// Standardwert für den Zinssatz.
    /// </summary>
    protected void pbZinssatz_Click(object sender, EventArgs e)
    {
      // As with the term, the default rate reaches ZinsenProzent only through
      // tbProzent_TextChanged.
      tbProzent.Value = Vorlage.Stichtag.WartungZinssatzKleingartenhaus;
      Calculate();
    }

    /// <summary>
    /// Bankdarlehen wechselt
    /// </summary>
    protected void tbBankdarlehen_TextChanged(object sender, EventArgs e)
    {
      // Writes the loan first so that Calculate sees the new value.
      Vorlage.Bankdarlehen = tbBankdarlehen.Value;
      Calculate();
    }

    /// <summary>
    /// Laufzeit wechselt
    /// </summary>
    protected void tbLaufzeit_TextChanged(object sender, EventArgs e)
    {
      Vorlage.Laufzeit = tbLaufzeit.Value;
      Calculate();
    }

    /// <summary>
    /// Zinsprozent setzen
    /// </summary>
    protected void tbProzent_TextChanged(object sender, EventArgs e)
    {
      Vorlage.ZinsenProzent = tbProzent.Value;
      Calculate();
    }

    /// <summary>
    /// monatliche Rate wechselt
    /// </summary>
    protected void tbRuckzahlungFinanzTyp_TextChanged(object sender, EventArgs e)
    {
      // No Calculate here, so the total keeps its old value until another edit or activation
      // refreshes it.
      Vorlage.Rueckzahlungsrate = tbRuckzahlungFinanzTyp.Value;
    }

    #endregion

  }
}
