/*
 * Binds a FoerderVorlage_5 template to a Windows Forms panel of cost, interest and term fields,
 * and shows the resulting loan, rate and grant. OnViewerLoad sets the picture and hooks up the
 * field and button handlers. OnViewerActivate copies the template's values into the fields and
 * recalculates. Each edit writes its field back to the template and recalculates.
 * OnViewerDeactivate validates the template and returns the result. FoerderVorlage must hold a
 * FoerderVorlage_5 before activation, or Vorlage is null.
 */
namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls {
  
  using System.Drawing;
  using System.Windows.Forms;
  using BriraFen.Wohnbau.Bll;
  using BriraFen.Wohnbau.Utility;
  using BriraFen.Wohnbau.Utility.Windows.Interfaces;
  
  using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;
  
  public class ctlFoerderVorlage_5 : ctlFoerderVorlage_5_vo, IViewerVorlage, IViewer {

    /// <summary>
    /// Stored untyped; Vorlage casts it with as, so a value of any other type yields null.
    /// </summary>
    private object foerderVorlage;

    public ctlFoerderVorlage_5() {
    }

    public object FoerderVorlage {
      get { return foerderVorlage; }
      set { foerderVorlage = value; }
    }

    public IViewer Context {
      get { return this; }
    }

    public FoerderVorlage_5 Vorlage {
      get { return FoerderVorlage as FoerderVorlage_5; }
    }

    public bool OnViewerLoad() {
      picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "sparbuch");

      tbKosten100.TextChanged += tbKosten100_TextChanged;
      tbKosten50.TextChanged += tbKosten50_TextChanged;
      tbKosten70.TextChanged += tbKosten70_TextChanged;
      tbKostene60.TextChanged += tbKostene60_TextChanged;
      tbZinssatz.TextChanged += tbZinssatz_TextChanged;
      tbLaufzeit.TextChanged += tbLaufzeit_TextChanged;

      pbStandardLaufzeit.Click += pbStandardLaufzeit_Click;
      pbStandardwertZinssatz.Click += pbStandardwertZinssatz_Click;

      return true;
    }

    /// <summary>
    /// Runs the template's validation and returns IsValid, so an invalid template makes this return
    /// false.
    /// </summary>
    public bool OnViewerDeactivate() {
      Vorlage.Validate();

      return Vorlage.IsValid;
    }

    public bool OnViewerActivate() {
      tbKosten100.Value = Vorlage.Kosten100;
      tbKosten70.Value = Vorlage.Kosten70;
      tbKostene60.Value = Vorlage.Kosten60;
      tbKosten50.Value = Vorlage.Kosten50;

      // Each label shows the eligible share of its cost: the field value times 1, 0.5, 0.7 or 0.6,
      // formatted to 2 decimals. For example, 1000 in the 70 field shows 700 anrechenbar.
      lbHoehe100.Text = string.Format("{0} anrechenbar", Format.Betrag(tbKosten100.Value, 2));
      lbHoehe50.Text = string.Format("{0} anrechenbar", Format.Betrag(tbKosten50.Value * 0.5M, 2));
      lbHoehe70.Text = string.Format("{0} anrechenbar", Format.Betrag(tbKosten70.Value * 0.7M, 2));
      lbHoehe60.Text = string.Format("{0} anrechenbar", Format.Betrag(tbKostene60.Value * 0.6M, 2));

      tbZinssatz.Value = Vorlage.Zinssatz;
      tbLaufzeit.Value = Vorlage.Laufzeit;

      Calculate();

      return true;
    }

    /// <summary>
    /// Reads loan, rate and grant only from the template's current values, so the template must be
    /// updated before this runs, as each handler does.
    /// </summary>
    private void Calculate() {
      tbDarlehen.Value = Vorlage.GetDarlehen();
      tbRate.Value = Vorlage.GetRate();
      tbZuschuss.Value = Vorlage.GetZuschuss();
    }

    /// <summary>
    /// Writes the edited cost into the template before recalculating, because Calculate reads only
    /// the template.
    /// </summary>
    private void tbKosten100_TextChanged(object sender, System.EventArgs e) {
      Vorlage.Kosten100 = tbKosten100.Value;
      lbHoehe100.Text = string.Format("{0} anrechenbar", Format.Betrag(tbKosten100.Value, 2));

      Calculate();
    }

    private void tbKosten50_TextChanged(object sender, System.EventArgs e) {
      Vorlage.Kosten50 = tbKosten50.Value;
      lbHoehe50.Text = string.Format("{0} anrechenbar", Format.Betrag(tbKosten50.Value * 0.5M, 2));

      Calculate();
    }

    private void tbKosten70_TextChanged(object sender, System.EventArgs e) {
      Vorlage.Kosten70 = tbKosten70.Value;
      lbHoehe70.Text = string.Format("{0} anrechenbar", Format.Betrag(tbKosten70.Value * 0.7M, 2));

      Calculate();
    }

    private void tbKostene60_TextChanged(object sender, System.EventArgs e) {
      Vorlage.Kosten60 = tbKostene60.Value;
      lbHoehe60.Text = string.Format("{0} anrechenbar", Format.Betrag(tbKostene60.Value * 0.6M, 2));

      Calculate();
    }

    private void tbZinssatz_TextChanged(object sender, System.EventArgs e) {
      Vorlage.Zinssatz = tbZinssatz.Value;

      Calculate();
    }

    private void tbLaufzeit_TextChanged(object sender, System.EventArgs e) {
      // The template keeps the term as an int, so a fractional entry is truncated; for example,
      // 12.7 becomes 12.
      Vorlage.Laufzeit = (int)tbLaufzeit.Value;
      
      Calculate();
    }

    /// <summary>
    /// Fills the term field with the default term from the template's Stichtag.
    /// </summary>
    private void pbStandardLaufzeit_Click(object sender, System.EventArgs e) {
      tbLaufzeit.Value = Vorlage.Stichtag.WartungLaufzeit;

      Calculate();
    }

    private void pbStandardwertZinssatz_Click(object sender, System.EventArgs e) {
      tbZinssatz.Value = Vorlage.Stichtag.WartungZinssatz;

      Calculate();
    }
  }
}
