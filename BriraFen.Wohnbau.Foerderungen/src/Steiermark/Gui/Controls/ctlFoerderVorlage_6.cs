/*
 * Edits a housing-funding template model through inherited controls. OnViewerLoad binds the energy
 * and household lists, sets tooltips and subscribes the change handlers. OnViewerActivate copies
 * every model value into the controls. Each handler writes one value back into the model and calls
 * Calculate, which refreshes loan, monthly subsidy and monthly burden. Household type 2 is the
 * only one where the choice between annuity subsidy and direct loan is enabled, and the solar and
 * climatic-reasons boxes exclude each other; OnViewerDeactivate validates the model and returns
 * its validity.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll;
using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen;
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls {
  public class ctlFoerderVorlage_6: ctlFoerderVorlage_6_vo, IViewerVorlage, IViewer {

    private object foerderVorlage;
    /// <summary>
    /// One tooltip component per control instance, reused by every SetToolTip call, so a later text
    /// for the same control replaces the earlier one.
    /// </summary>
    private System.Windows.Forms.ToolTip tt = new ToolTip();

    public ctlFoerderVorlage_6() {
    }

    #region IViewerVorlage Members

    public object FoerderVorlage {
      get { return foerderVorlage; }
      set { foerderVorlage = value; }
    }

    public IViewer Context {
      get {
        return this;
      }
    }

    /// <summary>
    /// Null when FoerderVorlage is not a FoerderVorlage_6; every handler dereferences it, so the
    /// model must be set before loading.
    /// </summary>
    public FoerderVorlage_6 Vorlage {
      get {
        return this.FoerderVorlage as FoerderVorlage_6;
      }
    }

    public bool OnViewerLoad() {
      this.cboEnergie.DataSource = Vorlage.EnergieHaus;
      this.cboEnergie.DisplayMember = "Text";
      this.cboEnergie.ValueMember = "Tag";
      this.cboEnergie.SelectedValue = Vorlage.CurrentEnergie;

      this.cboHaushalt.DataSource = Vorlage.Haushalt;
      this.cboHaushalt.DisplayMember = "Bezeichnung";
      this.cboHaushalt.ValueMember = "Id";
      this.cboHaushalt.SelectedValue = Vorlage.CurrentHaushaltsTyp;

      // Must follow the household binding, because the household tooltip reads the list's current
      // SelectedIndex.
      SetToolTip();

      // Handlers are attached last, so binding the lists and setting their first selection neither
      // writes back into the model nor triggers Calculate.
      this.cboEnergie.SelectedIndexChanged += new EventHandler(cboEnergie_SelectedIndexChanged);
      this.cboHaushalt.SelectedIndexChanged += new System.EventHandler(cboHaushalt_SelectedIndexChanged);
      this.chkAlternativeEnergie.CheckedChanged += new System.EventHandler(chkAlternativeEnergie_CheckedChanged);
      this.chkBerggemeinde.CheckedChanged += new System.EventHandler(chkBerggemeinde_CheckedChanged);
      this.chkFernwaerme.CheckedChanged += new System.EventHandler(chkFernwaerme_CheckedChanged);
      this.chkSolaranlage.CheckedChanged += new System.EventHandler(chkSolaranlage_CheckedChanged);
      this.chkWaermepumpenheizung.CheckedChanged += new System.EventHandler(chkWaermepumpenheizung_CheckedChanged);
      this.chkKlimatischeGruende.CheckedChanged += new System.EventHandler(chkKlimatischeGruende_CheckedChanged);
      this.chkGruppenbauweise.CheckedChanged += new System.EventHandler(chkGruppenbauweise_CheckedChanged);
      this.chkSchutzzone.CheckedChanged += new System.EventHandler(chkSchutzzone_CheckedChanged);
      this.tbAnzahlElternteile.TextChanged += new System.EventHandler(tbAnzahlElternteile_TextChanged);
      this.tbRate.TextChanged += new System.EventHandler(tbRate_TextChanged);
      this.rbAnnuitaet.CheckedChanged += new System.EventHandler(rbAnnuitaet_CheckedChanged);
      this.rbDirektdarlehen.CheckedChanged += new System.EventHandler(rbDirektdarlehen_CheckedChanged);

      return true;
    }

    private void SetToolTip() {
      tt.SetToolTip(this.cboEnergie, "Niedrigenergiehaus");
      tt.SetToolTip(this.chkAlternativeEnergie, "Alternative Energie");
      tt.SetToolTip(this.chkBerggemeinde, "Berggemeinde");
      tt.SetToolTip(this.chkFernwaerme, "Fernwärme");
      tt.SetToolTip(this.chkGruppenbauweise, "Gruppenbauweise");
      tt.SetToolTip(this.chkSchutzzone, "Schutzzone");
      tt.SetToolTip(this.chkSolaranlage, "Solaranlage mit mind. 5 m² Fläche");
      tt.SetToolTip(this.chkWaermepumpenheizung, "Wärmepumpenheizung mit einer Mindestjahresarbeitszahl von 4");
      tt.SetToolTip(this.chkKlimatischeGruende, "Wenn Solaranlage aus klimatischen Gründen wirtschaftlich nicht vertretbar");
      tt.SetToolTip(this.rbAnnuitaet, "Annuitätenzuschuss");
      tt.SetToolTip(this.rbDirektdarlehen, "Direktdarlehen");

      SetToolTipHaushalt();
    }

    private void SetToolTipHaushalt() {
      FoerderVorlage_1.HaushaltsTyp haushalt = null;
      // Needs a selected item: a SelectedIndex of -1 cannot index Haushalt, and an entry that is
      // not a HaushaltsTyp yields null for the next line.
      haushalt = (Vorlage.Haushalt[this.cboHaushalt.SelectedIndex]) as FoerderVorlage_1.HaushaltsTyp;
      tt.SetToolTip(this.cboHaushalt, haushalt.Beschreibung);
    }

    public bool OnViewerDeactivate() {
      Vorlage.Validate();
      return Vorlage.IsValid;
    }

    public bool OnViewerActivate() {
      this.cboEnergie.SelectedValue = Vorlage.CurrentEnergie;
      this.cboHaushalt.SelectedValue = Vorlage.CurrentHaushaltsTyp;
      this.chkAlternativeEnergie.Checked = Vorlage.AlternativeEnergie;
      this.chkBerggemeinde.Checked = Vorlage.Berggemeinde;
      this.chkFernwaerme.Checked = Vorlage.Fernwaerme;
      // The solar and climatic-reasons handlers are already attached and clear each other. When
      // the model has both flags set, activation resets one of them in the model: if the climatic
      // box was unchecked before, the climatic flag wins; if it was checked, solar wins.
      this.chkSolaranlage.Checked = Vorlage.Solarenergie ;
      this.chkWaermepumpenheizung.Enabled = this.chkAlternativeEnergie.Checked;
      this.chkSolaranlage.Enabled = this.chkAlternativeEnergie.Checked;
      this.chkWaermepumpenheizung.Checked = Vorlage.Waermepumpenheizanlage;
      this.chkKlimatischeGruende.Checked = Vorlage.KlimatischeGruende;
      this.chkGruppenbauweise.Checked = Vorlage.Gruppenwohnbau;
      this.chkSchutzzone.Checked = Vorlage.Schutzzone;
      this.tbAnzahlElternteile.Value = Vorlage.AnzahlElternTeil;
      this.rbAnnuitaet.Checked = !Vorlage.HasDirektdarlehen;
      this.rbDirektdarlehen.Checked = Vorlage.HasDirektdarlehen;
      this.tbRate.Value = Vorlage.Rate;
      // These two values are provisional: the Calculate call at the end overwrites them, with 0
      // and the rate when a direct loan is checked.
      this.tbmtlZuschuss.Value = Vorlage.GetMonatlicherAnfangsZuschuss();
      this.tbmtlBelastung.Value = Vorlage.GetGesamtMontatlicheGesamtbelastung();
      // Removing before adding keeps exactly one Click subscription, however often activation
      // runs.
      this.pbRate.Click -= new System.EventHandler(pbRate_Click);
      this.pbRate.Click += new System.EventHandler(pbRate_Click);

      // Only household type 2 may choose between annuity subsidy and direct loan.
      if(Vorlage.CurrentHaushaltsTyp == 2) {
        this.panelFoerderArt.Enabled = true;
      } else {
        this.panelFoerderArt.Enabled = false;
      }

      Calculate();
      
      return true;
    }

    /// <summary>
    /// With a direct loan there is no subsidy and the burden equals the entered rate, e.g. a rate
    /// of 350,00 gives a subsidy of 0,00 and a burden of 350,00; otherwise both values come from
    /// the model.
    /// </summary>
    private void Calculate() {
      this.tbDarlehen.Value = Vorlage.GetDarlehen();

      if(this.rbDirektdarlehen.Checked) {
        this.tbmtlZuschuss.Value = 0.0m;
        this.tbmtlBelastung.Value = this.tbRate.Value;
      } else {
        this.tbmtlZuschuss.Value = Vorlage.GetMonatlicherAnfangsZuschuss();
        this.tbmtlBelastung.Value = Vorlage.GetGesamtMontatlicheGesamtbelastung();
      }
    }
    #endregion

    private void cboEnergie_SelectedIndexChanged(object sender, EventArgs e) {
      Vorlage.CurrentEnergie = (int)this.cboEnergie.SelectedValue;
      Calculate();
    }

    private void cboHaushalt_SelectedIndexChanged(object sender, System.EventArgs e) {
      Vorlage.CurrentHaushaltsTyp = (int)this.cboHaushalt.SelectedValue;

      if(Vorlage.CurrentHaushaltsTyp == 2) {
        this.rbDirektdarlehen.Checked = Vorlage.HasDirektdarlehen;
        this.rbAnnuitaet.Checked = !Vorlage.HasDirektdarlehen;
        this.panelFoerderArt.Enabled = true;
      } else {
        // Other household types are forced to the annuity subsidy and the model flag is cleared as
        // well, so a direct-loan choice left in the disabled panel does not survive a household
        // change.
        this.rbAnnuitaet.Checked = true;
        this.rbDirektdarlehen.Checked = false;
        Vorlage.HasDirektdarlehen = false;
        this.panelFoerderArt.Enabled = false;
      }

      SetToolTipHaushalt();
      Calculate();
    }

    private void tbAnzahlElternteile_TextChanged(object sender, System.EventArgs e) {
      // The explicit cast truncates the decimal toward zero, so an entry of 1,9 stores 1.
      Vorlage.AnzahlElternTeil = (int)this.tbAnzahlElternteile.Value;
      Calculate();
    }

    private void chkAlternativeEnergie_CheckedChanged(object sender, System.EventArgs e) {
      this.chkWaermepumpenheizung.Enabled = this.chkAlternativeEnergie.Checked;
      // Solar stays disabled while the climatic-reasons box is checked, even with alternative
      // energy on.
      this.chkSolaranlage.Enabled = this.chkAlternativeEnergie.Checked && !this.chkKlimatischeGruende.Checked;
      Vorlage.AlternativeEnergie = this.chkAlternativeEnergie.Checked;
      Calculate();
    }

    private void chkBerggemeinde_CheckedChanged(object sender, System.EventArgs e) {
      Vorlage.Berggemeinde = this.chkBerggemeinde.Checked;
      Calculate();
    }

    private void chkGruppenbauweise_CheckedChanged(object sender, System.EventArgs e) {
      Vorlage.Gruppenwohnbau = this.chkGruppenbauweise.Checked;
      Calculate();
    }

    private void chkSchutzzone_CheckedChanged(object sender, System.EventArgs e) {
      Vorlage.Schutzzone = this.chkSchutzzone.Checked;
      Calculate();
    }

    private void chkFernwaerme_CheckedChanged(object sender, System.EventArgs e) {
      Vorlage.Fernwaerme = this.chkFernwaerme.Checked;
      Calculate();
    }

    private void rbAnnuitaet_CheckedChanged(object sender, System.EventArgs e) {
      Vorlage.HasDirektdarlehen = !this.rbAnnuitaet.Checked;
      Calculate();
    }

    private void rbDirektdarlehen_CheckedChanged(object sender, System.EventArgs e) {
      Vorlage.HasDirektdarlehen = this.rbDirektdarlehen.Checked;
      Calculate();
    }

    private void tbRate_TextChanged(object sender, System.EventArgs e) {
      // Keeps the typed rate in the model; in the direct-loan case Calculate also copies it into
      // the monthly burden.
      Vorlage.Rate = tbRate.Value;
      Calculate();
    }

    private void pbRate_Click(object sender, System.EventArgs e) {
      // Fills the rate from the model's computed value; when the text changes, the box's
      // TextChanged handler stores it in Vorlage.Rate before this Calculate runs.
      this.tbRate.Value = Vorlage.GetRate();
      Calculate();
    }

    private void chkSolaranlage_CheckedChanged(object sender, EventArgs e) {
      // Solar and climatic reasons exclude each other: checking one unchecks and disables the
      // other, and the other's handler then also updates the model.
      if(this.chkSolaranlage.Checked) this.chkKlimatischeGruende.Checked = false;
      this.chkKlimatischeGruende.Enabled = !this.chkSolaranlage.Checked;
      Vorlage.Solarenergie = chkSolaranlage.Checked;
      Calculate();
    }

    private void chkWaermepumpenheizung_CheckedChanged(object sender, EventArgs e) {
      Vorlage.Waermepumpenheizanlage = chkWaermepumpenheizung.Checked;
      Calculate();
    }

    private void chkKlimatischeGruende_CheckedChanged(object sender, EventArgs e) {
      // Mirror of the solar handler; solar's Enabled is recomputed here because the
      // climatic-reasons box gates it together with alternative energy.
      if(this.chkKlimatischeGruende.Checked) this.chkSolaranlage.Checked = false;
      this.chkSolaranlage.Enabled = this.chkAlternativeEnergie.Checked && !this.chkKlimatischeGruende.Checked;
      Vorlage.KlimatischeGruende = chkKlimatischeGruende.Checked;
      Calculate();
    }
  }
}
