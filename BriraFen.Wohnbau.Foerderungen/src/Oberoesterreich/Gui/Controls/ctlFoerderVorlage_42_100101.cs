/*
 * Keeps a renovation-subsidy template object and this panel's controls in step, and recomputes the
 * loan, term, instalment, grants and monthly burden after every edit. The host assigns the
 * template through FoerderVorlage, then calls OnViewerLoad once to bind the combo lists and attach
 * all handlers, then OnViewerActivate to copy the template's stored values into the controls.
 * After that, each handler writes one input back into the template and refreshes what depends on
 * it. Calculate, SetLabelMax and SetControls hold the shared recompute steps. Every member reads
 * the template through Vorlage, so nothing works until a FoerderVorlage_42 is assigned.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Bll = BriraFen.Wohnbau.Bll;
using Vorlagen = BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;
using Interfaces = BriraFen.Wohnbau.Utility.Windows.Interfaces;
using Resourcer = BriraFen.Wohnbau.Utility.Resourcer;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
  public partial class ctlFoerderVorlage_42_100101 : UserControl, Interfaces.IViewerVorlage, Interfaces.IViewer
  {
    /// <summary>
    /// One tooltip instance serves every control; SetTooltip fills it during OnViewerLoad.
    /// </summary>
    ToolTip tt = new ToolTip();

    public ctlFoerderVorlage_42_100101()
    {
      InitializeComponent();
    }

    #region IViewerVorlage Members

    /// <summary>
    /// Stored untyped for the interface; all code in this class reads it only through the Vorlage
    /// cast.
    /// </summary>
    object foerderVorlage;
    public object FoerderVorlage
    {
      get
      {
        return foerderVorlage;
      }
      set
      {
        foerderVorlage = value;
      }
    }
    #endregion

    #region IViewer Members

    /// <summary>
    /// The control is its own viewer context.
    /// </summary>
    public Interfaces.IViewer Context
    {
      get
      {
        return this;
      }
    }
    #endregion

    /// <summary>
    /// The 'as' cast yields null when nothing is assigned or the object is another type, and every
    /// caller dereferences it at once, so that case ends in a NullReferenceException.
    /// </summary>
    private Vorlagen.FoerderVorlage_42 Vorlage
    {
      get
      {
        return foerderVorlage as Vorlagen.FoerderVorlage_42;
      }
    }

    /// <summary>
    /// Zeroes every computed output for the one combination FoerderArt 1 with NEZ index 5, the same
    /// pair the handlers flag in BrokenRules. Example: FoerderArt 1 and NEZ 5 show 0 everywhere and
    /// store 0 as Darlehenshoehe, while FoerderArt 2 and NEZ 5 compute normally. The term is shown
    /// in either case.
    /// </summary>
    private void Calculate()
    {
      bool calculate = false;
      calculate = Vorlage.FoerderArt != 1 || Vorlage.CurrentNez != 5 ? true : false;
      tbDarlehen.Value = calculate ? Vorlage.DarlehenIntern : 0;
      // Writes the shown loan back into the template before the rate and grant getters are called.
      Vorlage.Darlehenshoehe = tbDarlehen.Value;
      tbLaufzeit.Value = Vorlage.LaufzeitInJahren;
      tbRate.Value = calculate ? Vorlage.GetRueckzahlungAnnuitaetenKredit() : 0;
      tbZuschuss.Value = calculate ? Vorlage.GetZuschuss() : 0;
      tbBelastung.Value = calculate ? Vorlage.GetBelastung() : 0;
      tbZuschussEinmalig.Value = calculate ? Vorlage.GetZuschussEinmalig() : 0;
      // Disabling the user control also makes every child control unusable while EinkommenZuHoch
      // is true.
      Enabled = !Vorlage.EinkommenZuHoch;
    }

    /// <summary>
    /// Assigning SelectedIndex, Checked or Value here can raise the handlers attached in
    /// OnViewerLoad, and these write back into the template and call Calculate. Later lines may
    /// therefore see values that were already recomputed.
    /// </summary>
    public bool OnViewerActivate()
    {
      decimal d = 0;
      cboSanierungsart.SelectedIndex = Vorlage.FoerderArt;
      cboNez.SelectedIndex = Vorlage.CurrentNez;
      chkFernwaerme.Checked = Vorlage.AnschlussFernwaerme;
      chkFernwaerme.Enabled = Vorlage.FoerderArt == 2 ? true : false;
      tbAnzahlWohnungen.Value = Vorlage.AnzahlWohnungen;
      lbAnzahlWohnungen.Enabled = Vorlage.AnschlussFernwaerme;
      tbAnzahlWohnungen.Enabled = Vorlage.AnschlussFernwaerme;
      chkBrennwertgeraet.Enabled = Vorlage.FoerderArt < 2 ? true : false;
      chkBrennwertgeraet.Checked = Vorlage.Brennwertgeraet;
      chkBrennwertgeraet.Enabled = Vorlage.FoerderArt < 2 ? true : false;
      chkDenkmal.Checked = Vorlage.DenkmalgeschuetztesObjekt;
      chkDenkmal.Enabled = Vorlage.FoerderArt == 2 ? true : false;
      chkOekoBrennstoffe.Checked = Vorlage.OekoBrennstoffe;
      chkOekoBrennstoffe.Enabled = Vorlage.FoerderArt < 2 ? true : false;
      chkOrtskern.Checked = Vorlage.Ortskern;
      chkOrtskern.Enabled = Vorlage.FoerderArt == 2 ? true : false;
      chkThermischeSanierung.Checked = Vorlage.ThermischeSanierung;
      chkThermischeSanierung.Enabled = Vorlage.FoerderArt < 2 ? true : false;
      chkBewilligungAlt.Checked = Vorlage.BewilligungAlt;
      tbKostenSanierung.Value = Vorlage.KostenSanierung;
      tbKostenNeuerWohnraum.Value = Vorlage.KostenNeuerWohnraum;
      tbFlaeche.Value = Vorlage.Flaeche;
      tbZinssatz.Value = Vorlage.Zinssatz;
      tbLaufzeit.Value = Vorlage.LaufzeitInJahren;

      d = Vorlage.GetDarlehenNeuerWohnraum();
      // Shows the larger of the stored loan and the new-housing loan, so a stored 20000 against
      // 25000 shows 25000.
      tbDarlehen.Value = Vorlage.Darlehenshoehe > d ? Vorlage.Darlehenshoehe : d;
      SetControls();
      SetLabelMax();

      return true;
    }

    public bool OnViewerDeactivate()
    {
      return true;
    }

    /// <summary>
    /// Must run before OnViewerActivate, because only here are the lists bound and the handlers
    /// attached. Each extra call attaches every handler again. Handlers are attached after the
    /// DataSource assignments, so the binding itself cannot run them.
    /// </summary>
    public bool OnViewerLoad()
    {
      SetTooltip();
      pic.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
      // The handlers read SelectedIndex rather than the Tag value, so list positions must match
      // the FoerderArt numbers.
      cboSanierungsart.DataSource = Vorlage.FoerderArtList;
      cboSanierungsart.DisplayMember = "Text";
      cboSanierungsart.ValueMember = "Tag";
      // Here too the list position is stored as CurrentNez.
      cboNez.DataSource = Vorlage.ZuschusssatzCollection.List;
      cboNez.DisplayMember = "Bezeichnung";
      cboNez.ValueMember = "Id";
      cboSanierungsart.SelectedIndexChanged += new System.EventHandler(cboSanierungsart_SelectedIndexChanged);
      cboNez.SelectedIndexChanged += new System.EventHandler(cboNez_SelectedIndexChanged);
      chkFernwaerme.CheckedChanged += new EventHandler(chkFernwaerme_CheckedChanged);
      chkOekoBrennstoffe.CheckedChanged += new EventHandler(chkOekoBrennstoffe_CheckedChanged);
      chkOrtskern.CheckedChanged += new EventHandler(chkOrtskern_CheckedChanged);
      chkDenkmal.CheckedChanged += new EventHandler(chkDenkmal_CheckedChanged);
      chkBewilligungAlt.CheckedChanged += new EventHandler(chkBewilligungAlt_CheckedChanged);
      chkBrennwertgeraet.CheckedChanged += new EventHandler(chkBrennwertgeraet_CheckedChanged);
      chkThermischeSanierung.CheckedChanged += new EventHandler(chkThermischeSanierung_CheckedChanged);
      tbAnzahlWohnungen.TextChanged += new EventHandler(tbAnzahlWohnungen_TextChanged);
      tbKostenNeuerWohnraum.TextChanged += new EventHandler(tbKostenNeuerWohnraum_TextChanged);
      tbKostenSanierung.TextChanged += new EventHandler(tbKostenSanierung_TextChanged);
      tbFlaeche.TextChanged += new EventHandler(tbFlaeche_TextChanged);
      tbZinssatz.TextChanged += new EventHandler(tbZinssatz_TextChanged);
      pbZinssatz.Click += new EventHandler(pbZinssatz_Click);

      return true;
    }

    /// <summary>
    /// Index 0 disables both the NEZ combo and the new-housing group, and any other index enables
    /// them.
    /// </summary>
    private void SetControls()
    {
      bool enabled = false;
      enabled = cboSanierungsart.SelectedIndex > 0 ? true : false;
      cboNez.Enabled = enabled;
      gbNeuerWohnraum.Enabled = enabled;
    }

    /// <summary>
    /// The ceiling is shown with two decimals and only for FoerderArt 0 and 1.
    /// </summary>
    private void SetLabelMax()
    {
      lbMaxDarlehen.Text = string.Format("max. {0}", Wohnbau.Bll.Format.Betrag(Vorlage.MaxFoerderhoehe, 2));
      lbMaxDarlehen.Visible = Vorlage.FoerderArt < 2;
    }

    private void SetTooltip()
    {
      tt.SetToolTip(cboSanierungsart, "Sanierungsart");
      tt.SetToolTip(cboNez, "Nez nach Sanierung");
      tt.SetToolTip(chkBewilligungAlt, "Bewilligung ist älter als 10 Jahre");
      tt.SetToolTip(chkBrennwertgeraet, "Heizung für fossile Brennstoffe mit Brennwertgerät");
      tt.SetToolTip(chkDenkmal, "Denkmalgeschütztes Objekt");
      tt.SetToolTip(chkFernwaerme, "Anschluss an Fernwärme");
      tt.SetToolTip(chkOekoBrennstoffe, "Ökologische Brennstoffe");
      tt.SetToolTip(chkOrtskern, "Sanierung in einem Ortskern");
      tt.SetToolTip(chkThermischeSanierung, "Termische Sanierung");
      tt.SetToolTip(tbAnzahlWohnungen, "Anzahl der Wohnungen");
      tt.SetToolTip(tbDarlehen, "Höhe des Darlehens");
      tt.SetToolTip(tbDarlehenNeuerWohnraum, "Höhe des Darlehens für die Schaffung von neuem Wohnraum");
      tt.SetToolTip(tbFlaeche, "Größe des neuen Wohnraumes");
      tt.SetToolTip(tbKostenSanierung, "Höhe der Kosten der Sanierung");
      tt.SetToolTip(tbKostenNeuerWohnraum, "Höhe der Kosten für die Schaffung von neuem Wohnraum im Rahmen der Sanierung");
      tt.SetToolTip(tbRate, "monatliche Rate");
      tt.SetToolTip(tbZinssatz, "Zinssatz");
      tt.SetToolTip(tbZuschuss, "monatlicher Zuschuss");
      tt.SetToolTip(tbBelastung, "monatliche Belastung");
      tt.SetToolTip(pbZinssatz, "Standardzinssatz");
    }

    /// <summary>
    /// Order matters: store the index, record the rule, derive Passivhaus, and clear the
    /// condensing-boiler box before Calculate and before that box's enabled state is set.
    /// </summary>
    private void cboNez_SelectedIndexChanged(object sender, EventArgs e)
    {
      Vorlage.CurrentNez = cboNez.SelectedIndex;
      Vorlage.BrokenRules.Assert("AuswahlFalsch", "Ungültige Auswahl in der Combobox NEZ!", Vorlage.FoerderArt == 1 && Vorlage.CurrentNez == 5);
      Validate();
      Vorlage.Passivhaus = Vorlage.FoerderArt == 1 && cboNez.SelectedIndex == 0;
      if (Vorlage.FoerderArt == 1 && Vorlage.Passivhaus)
      {
        // Unchecking raises chkBrennwertgeraet_CheckedChanged, which stores false in the template.
        chkBrennwertgeraet.Checked = false;
      }
      SetLabelMax();
      Calculate();
      // FoerderArt 2 and the passive-house case (FoerderArt 1 with NEZ index 0) disable the
      // condensing-boiler box.
      chkBrennwertgeraet.Enabled = Vorlage.FoerderArt < 2 && (Vorlage.FoerderArt != 1 || !Vorlage.Passivhaus) ? true : false;
    }

    /// <summary>
    /// Same sequence as the NEZ handler, and it also switches which eligibility boxes apply.
    /// Disabling a box leaves it checked, so its template value stays as it was.
    /// </summary>
    private void cboSanierungsart_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      Vorlage.FoerderArt = cboSanierungsart.SelectedIndex;
      Vorlage.BrokenRules.Assert("AuswahlFalsch", "Ungültige Auswahl in der Combobox NEZ!", Vorlage.FoerderArt == 1 && Vorlage.CurrentNez == 5);
      Validate();
      Vorlage.Passivhaus = Vorlage.FoerderArt == 1 && cboNez.SelectedIndex == 0;

      chkOekoBrennstoffe.Enabled = Vorlage.FoerderArt < 2 ? true : false;
      chkThermischeSanierung.Enabled = Vorlage.FoerderArt < 2 ? true : false;
      chkDenkmal.Enabled = Vorlage.FoerderArt == 2 ? true : false;
      chkOrtskern.Enabled = Vorlage.FoerderArt == 2 ? true : false;
      chkFernwaerme.Enabled = Vorlage.FoerderArt == 2 ? true : false;

      if (Vorlage.FoerderArt == 1 && Vorlage.Passivhaus)
      {
        chkBrennwertgeraet.Checked = false;
      }
      // FoerderArt 0 gives enabled; FoerderArt 1 with NEZ 0 gives disabled; FoerderArt 2 gives
      // disabled.
      chkBrennwertgeraet.Enabled = Vorlage.FoerderArt < 2 && (Vorlage.FoerderArt != 1 || !Vorlage.Passivhaus) ? true : false;

      SetLabelMax();
      // Runs before Calculate so that the NEZ combo and the new-housing group match the new type.
      SetControls();
      Calculate();
    }

    private void chkBewilligungAlt_CheckedChanged(object sender, System.EventArgs e)
    {
      Vorlage.BewilligungAlt = chkBewilligungAlt.Checked;
      // Refreshes the read-only new-housing loan before the main outputs are recomputed.
      tbDarlehenNeuerWohnraum.Value = Vorlage.GetDarlehenNeuerWohnraum();
      Calculate();
    }

    /// <summary>
    /// Only the ceiling label is refreshed here; the loan and monthly figures are not recomputed.
    /// </summary>
    private void chkBrennwertgeraet_CheckedChanged(object sender, System.EventArgs e)
    {
      Vorlage.Brennwertgeraet = chkBrennwertgeraet.Checked;
      SetLabelMax();
    }

    private void chkDenkmal_CheckedChanged(object sender, System.EventArgs e)
    {
      Vorlage.DenkmalgeschuetztesObjekt = chkDenkmal.Checked;
      Calculate();
    }

    private void chkFernwaerme_CheckedChanged(object sender, System.EventArgs e)
    {
      // The apartment count can be edited only while district heating is ticked.
      Vorlage.AnschlussFernwaerme = chkFernwaerme.Checked;
      lbAnzahlWohnungen.Enabled = Vorlage.AnschlussFernwaerme;
      tbAnzahlWohnungen.Enabled = Vorlage.AnschlussFernwaerme;
      Calculate();
    }

    private void chkOekoBrennstoffe_CheckedChanged(object sender, System.EventArgs e)
    {
      Vorlage.OekoBrennstoffe = chkOekoBrennstoffe.Checked;
      SetLabelMax();
    }

    private void chkOrtskern_CheckedChanged(object sender, System.EventArgs e)
    {
      Vorlage.Ortskern = chkOrtskern.Checked;
      Calculate();
    }

    private void chkThermischeSanierung_CheckedChanged(object sender, System.EventArgs e)
    {
      Vorlage.ThermischeSanierung = chkThermischeSanierung.Checked;
      Calculate();
    }

    private void tbAnzahlWohnungen_TextChanged(object sender, EventArgs e)
    {
      // The box allows two decimals and the cast truncates them, so 2,75 is stored as 2.
      Vorlage.AnzahlWohnungen = (int)tbAnzahlWohnungen.Value;
      Calculate();
    }

    /// <summary>
    /// TextChanged fires on every keystroke, so the template and outputs follow each partial entry.
    /// </summary>
    private void tbFlaeche_TextChanged(object sender, EventArgs e)
    {
      Vorlage.Flaeche = tbFlaeche.Value;
      tbDarlehenNeuerWohnraum.Value = Vorlage.GetDarlehenNeuerWohnraum();
      Calculate();
    }

    private void tbKostenNeuerWohnraum_TextChanged(object sender, EventArgs e)
    {
      Vorlage.KostenNeuerWohnraum = tbKostenNeuerWohnraum.Value;
      tbDarlehenNeuerWohnraum.Value = Vorlage.GetDarlehenNeuerWohnraum();
      Calculate();
    }

    private void tbKostenSanierung_TextChanged(object sender, EventArgs e)
    {
      Vorlage.KostenSanierung = tbKostenSanierung.Value;
      // Calculate repeats this assignment, or sets 0 for the zeroed combination.
      tbDarlehen.Value = Vorlage.DarlehenIntern;
      Calculate();
    }

    private void tbZinssatz_TextChanged(object sender, EventArgs e)
    {
      Vorlage.Zinssatz = tbZinssatz.Value;
      // Keeps the current loan in the template before the new rate is used.
      Vorlage.Darlehenshoehe = tbDarlehen.Value;
      Calculate();
    }

    private void pbZinssatz_Click(object sender, EventArgs e)
    {
      // Resets the rate box to the template's Stichtag.WartungZinssatz. This handler writes
      // nothing to the template itself.
      tbZinssatz.Value = Vorlage.Stichtag.WartungZinssatz;
    }

  }
}
