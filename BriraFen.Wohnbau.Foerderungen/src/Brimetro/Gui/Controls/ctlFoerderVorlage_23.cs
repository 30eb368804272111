/*
 * Presents one housing-subsidy template as an editable panel and keeps the template and the
 * displayed loan figures in step. The host assigns the template object, then calls OnViewerLoad
 * once to fill both combo boxes and hook up the change handlers. OnViewerActivate copies the
 * template's values into the boxes and recalculates. OnViewerDeactivate writes the chosen subsidy
 * type, rate, building costs and extra area back. In between, each edit first stores the new input
 * in the template and then asks the template again for the loan, the rate and the reduction, so
 * the template stays the single source of every derived figure.
 */
namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
    #region Using-Direktive
	using System;
	using System.Collections;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;

  using BriraFen.Wohnbau.Utility;
  using BriraFen.Wohnbau.Utility.Windows.Gui;
  using BriraFen.Wohnbau.Utility.Windows.Interfaces;
  using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen;
	#endregion

  /// <summary>
  /// Works through the host's viewer interfaces, so its life cycle is driven by the Load, Activate
  /// and Deactivate calls and not by form events.
  /// </summary>
  public class ctlFoerderVorlage_23 : UserControl, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewerVorlage, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer
  {
    #region View-Control-Deklaration
    /// <summary>
    /// Created with the control and filled only by SetToolTip, so tips appear only after
    /// OnViewerLoad has run.
    /// </summary>
    protected System.Windows.Forms.ToolTip HelpTooltips = new System.Windows.Forms.ToolTip();
    /// <summary>
    /// Holds the template untyped; every read goes through the typed Vorlage property.
    /// </summary>
    protected object vorlage;
    private System.ComponentModel.IContainer components;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbTatsaechlicheNutzflaeche;
    private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderbareNutzflaeche;
    private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel9;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKuerzung;
    private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel4;
    protected System.Windows.Forms.ComboBox cboFoerderungsart;
    private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel5;
    protected System.Windows.Forms.ComboBox cboFoerderungProQM;
    private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel7;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehensbetrag;
    private System.Windows.Forms.GroupBox gb;
    protected System.Windows.Forms.PictureBox picBox;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel10;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEinkommenKinderangerechnet;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel11;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbGehaltKinder;
    private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel6;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBaukosten;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZusaetzlicheNutzflaeche;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel2;
    private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel3;
    private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel8;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbMonatlicheRate;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbDarlehen;
    #endregion

    #region Constructor-Block
    public ctlFoerderVorlage_23()
    {
      // Erforderlich für die Windows.Forms-Klassenunterstützung
      InitializeComponent();
      Disposed += delegate { HelpTooltips.Dispose(); };
    }
    #endregion

    #region Properties
    /// <summary>
    /// Liefert die aktuelle NFLZ-Liste
    /// </summary>
    protected ArrayList AktuelleNFLZListe
    {
      // Maps the displayed text of the selected subsidy type to one of the template's five rate
      // lists. Any other text, or no selection, ends in an exception, so the type combo must be
      // filled and selected before this is read.
      get
      {
        if (cboFoerderungsart.SelectedItem.ToString() == "Ökologie 1")
        {
          return Vorlage.NFLZ_Oeko1.List;
        }
        else if (cboFoerderungsart.SelectedItem.ToString() == "Ökologie 2")
        {
          return Vorlage.NFLZ_Oeko2.List;
        }
        else if (cboFoerderungsart.SelectedItem.ToString() == "Ökologie 3")
        {
          return Vorlage.NFLZ_Oeko3.List;
        }
        else if (cboFoerderungsart.SelectedItem.ToString() == "Ökologie 4")
        {
          return Vorlage.NFLZ_Oeko4.List;
        }
        else if (cboFoerderungsart.SelectedItem.ToString() == "Ökologie 5")
        {
          return Vorlage.NFLZ_Oeko5.List;
        }

        throw new ArgumentException("Gewählte Förderungsart ist nicht bekannt: " + cboFoerderungsart.SelectedItem.ToString());
      }
    }


    /// <summary>
    /// Liefert den zugehörigen Viewer
    /// </summary>
    public IViewer Context
    {
      // Returns the control itself, because it implements the viewer interface directly.
      get { return this; }
    }

    /// <summary>
    /// fördervorlage
    /// </summary>
    public object FoerderVorlage
    {
      get { return vorlage; }
      set { vorlage = value; }
    }

    /// <summary>
    /// interner Verweiss von <i>FoerderVorlage</i> auf die ...FoerderVorlage_23
    /// </summary>
    private FoerderVorlage_23 Vorlage
    {
      // The as cast yields null for any other template type, so FoerderVorlage must be a
      // FoerderVorlage_23 before any viewer method or handler runs.
      get
      {
        return FoerderVorlage as FoerderVorlage_23;
      }
    }
    #endregion


    #region Interface-IViewer-Members
    /// <summary>
    /// Copies template values into the boxes, then refreshes the derived loan, rate and reduction.
    /// </summary>
    public bool OnViewerActivate()
    {
      tbTatsaechlicheNutzflaeche.Value = Vorlage.Nutzflaeche;
      tbFoerderbareNutzflaeche.Value = Vorlage.Foerdernutzflaeche.GetFoerderbareNutzflache();
      tbBaukosten.Value = Convert.ToDecimal(Vorlage.Baukosten);
      tbZusaetzlicheNutzflaeche.Value = Convert.ToDecimal(Vorlage.ZusaetzlicheNutzflaeche);

      // Children's income can be edited only when the household has more than one person, and half
      // of it is shown as the counted amount. Otherwise the field is locked and set to 0.0.
      if (Vorlage.Personen > 1)
      {
        this.tbGehaltKinder.Enabled = true;
        tbGehaltKinder.Value = Vorlage.GehaltKinder;
        tbEinkommenKinderangerechnet.Value = Vorlage.GehaltKinder / 2;
      }
      else
      {
        this.tbGehaltKinder.Enabled = false;
        tbGehaltKinder.Value = new decimal(0, 0, 0, false, 1);
      }
      // The reduction is read after the recalculation, from the template's state as it stands
      // after the values above were loaded.
      ReCalculateDarlehen();
      tbKuerzung.Value = Vorlage.GetDarlehensKuerzungInZehntel();
      return true;
    }

    public bool OnViewerDeactivate()
    {
      // The type combo has no ValueMember, so SelectedValue is the selected item itself, here its
      // text.
      Vorlage.FoerderArt = cboFoerderungsart.SelectedValue.ToString();
      // Stores the label of the chosen rate entry, not its Id.
      Vorlage.FoerderungProQM = ((BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen.NFLZ)cboFoerderungProQM.SelectedItem).Bezeichnung;
      Vorlage.Baukosten = tbBaukosten.Text;
      Vorlage.ZusaetzlicheNutzflaeche = tbZusaetzlicheNutzflaeche.Text;
      return true;
    }

    /// <summary>
    /// Parameterfreie Methode zur Anzeige der Daten, Zugriff auf das Model nicht möglich
    /// </summary>
    public bool OnViewerLoad()
    {
      #region Förderungsart

      // Both combo boxes are filled before any handler is attached, so the first selection does
      // not trigger a recalculation or overwrite CurrentNFZLId.
      cboFoerderungsart.DataSource = Vorlage.Foerderungsarten;
      cboFoerderungsart.SelectedItem = Vorlage.FoerderArt;

      cboFoerderungProQM.DataSource = AktuelleNFLZListe;
      cboFoerderungProQM.ValueMember = "Id";
      cboFoerderungProQM.DisplayMember = "Bezeichnung";
      // Items are bound with Id as the value, so the stored CurrentNFZLId picks the entry.
      cboFoerderungProQM.SelectedValue = Vorlage.CurrentNFZLId;

      #endregion

      picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "sparbuch");
      // The handlers are attached here and nowhere else, so this method must run only once per
      // instance, or each event would be handled several times.
      cboFoerderungsart.SelectedValueChanged += new EventHandler(cboFoerderungsart_SelectedValueChanged);
      cboFoerderungProQM.SelectedValueChanged += new EventHandler(cboFoerderungProQM_SelectedValueChanged);
      pbDarlehen.Click += new EventHandler(pbDarlehen_Click);
      tbBaukosten.TextChanged += new EventHandler(tbBaukosten_TextChanged);
      tbDarlehensbetrag.TextChanged += new EventHandler(tbDarlehensbetrag_TextChanged);
      tbGehaltKinder.TextChanged += new EventHandler(tbGehaltKinder_TextChanged);
      tbZusaetzlicheNutzflaeche.TextChanged += new EventHandler(tbZusaetzlicheNutzflaeche_TextChanged);
      this.SetToolTip();
      return true;
    }
    #endregion

    /// <summary>
    /// berechnet das Darlehen und die Rate neu
    /// </summary>
    public void ReCalculateDarlehen()
    {
      // Both results come from the template, so its inputs must be stored before this is called.
      tbDarlehensbetrag.Value = Vorlage.GetDarlehen();
      tbMonatlicheRate.Value = Vorlage.GetRate();
    }

    /// <summary>
    /// setzt alle ToolTips
    /// </summary>
    protected void SetToolTip()
    {
      HelpTooltips.SetToolTip(cboFoerderungProQM, "Höhe Förderung pro m²");
      HelpTooltips.SetToolTip(cboFoerderungsart, "Art der Förderung");
      HelpTooltips.SetToolTip(tbDarlehensbetrag, "Höhe des Darlehens");
      HelpTooltips.SetToolTip(tbFoerderbareNutzflaeche, "Höhe der förderbaren Nutzfläche");
      HelpTooltips.SetToolTip(pbDarlehen, "Höhe des Darlehens");
      HelpTooltips.SetToolTip(tbBaukosten, "Höhe der Baukosten");
      HelpTooltips.SetToolTip(tbKuerzung, "Höhe der Kürzung");
      HelpTooltips.SetToolTip(tbMonatlicheRate, "Monatliche Rate");
      HelpTooltips.SetToolTip(tbTatsaechlicheNutzflaeche, "Tatsächliche Nutzfläche");
      HelpTooltips.SetToolTip(tbGehaltKinder, "Monatliches Einkommen der Kinder");
      HelpTooltips.SetToolTip(tbEinkommenKinderangerechnet, "Angerechnetes Einkommen der Kinder (Hälfte von deren Einkommen)");
      HelpTooltips.SetToolTip(tbZusaetzlicheNutzflaeche, "Zusätzliche Nutzfläche zur Erweiterung");
    }


    #region private - Methods
    /// <summary>
    /// A new subsidy type swaps in its own rate list.
    /// </summary>
    private void cboFoerderungsart_SelectedValueChanged(object sender, EventArgs e)
    {
      cboFoerderungProQM.DataSource = this.AktuelleNFLZListe;
      // An Id that does not fit the new list falls back to 0. For example, Id 5 when the new list
      // has 4 entries becomes 0.
      if (Vorlage.CurrentNFZLId >= AktuelleNFLZListe.Count)
        Vorlage.CurrentNFZLId = 0;
      Vorlage.FoerderArt = cboFoerderungsart.SelectedValue.ToString();
      this.ReCalculateDarlehen();
    }

    private void cboFoerderungProQM_SelectedValueChanged(object sender, EventArgs e)
    {
        // SelectedValue is the entry's Id because ValueMember is "Id".
        Vorlage.CurrentNFZLId = (int)cboFoerderungProQM.SelectedValue;
        this.ReCalculateDarlehen();
    }

    /// <summary>
    /// wenn auf den Pfeil geklickt wird
    /// </summary>
    private void pbDarlehen_Click(object sender, EventArgs e)
    {
      // The button only triggers the same recalculation again.
      this.ReCalculateDarlehen();
    }

    /// <summary>
    /// die Baukosten wurden geändert
    /// -> Darlehensbetrag berechnen
    /// </summary>
    private void tbBaukosten_TextChanged(object sender, EventArgs e)
    {
        // The template keeps building costs as text, so the raw box text is passed on.
        Vorlage.Baukosten = tbBaukosten.Text;
        this.ReCalculateDarlehen();
    }

    /// <summary>
    /// der Darlehensbetrag wurde geändert
    /// -> Monatliche Rate berechnen
    /// </summary>
    private void tbDarlehensbetrag_TextChanged(object sender, EventArgs e)
    {
      // Works out the rate locally as 1.5 % a year spread over 12 months. For example, 120.000
      // gives 120.000 × 1.5 / 100 / 12 = 150.
      tbMonatlicheRate.Value = (tbDarlehensbetrag.Value * new decimal(15, 0, 0, false, 1)) / 100 / 12;
    }

    /// <summary>
    /// das Gehat vom Kind wurde geändert
    /// -> Darlehen jedesmal berechnen
    /// </summary>
    private void tbGehaltKinder_TextChanged(object sender, EventArgs e)
    {
      // The income is stored first so that the loan and the reduction below are computed from it.
      Vorlage.GehaltKinder = tbGehaltKinder.Value;
      // Only half of the children's income is counted; 800 shows as 400.
      this.tbEinkommenKinderangerechnet.Value = (this.Vorlage.GehaltKinder / 2);
      this.ReCalculateDarlehen();
      this.tbKuerzung.Value = Vorlage.GetDarlehensKuerzungInZehntel();
    }

    /// <summary>
    /// die zusätzliche Nutzfläche wurde geändert
    /// -> förderbare Nutzfläche setzen und Darlehen neu berechnen
    /// </summary>
    private void tbZusaetzlicheNutzflaeche_TextChanged(object sender, EventArgs e)
    {
      // The extra area is stored first, so the fundable area and the loan reflect it.
      Vorlage.ZusaetzlicheNutzflaeche = tbZusaetzlicheNutzflaeche.Text;
      tbFoerderbareNutzflaeche.Value = Vorlage.Foerdernutzflaeche.GetFoerderbareNutzflache();
      ReCalculateDarlehen();
    } 
    #endregion

    #region Verweis: WinForm Designer generated code
    /// <summary>
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Designer components are released only on an explicit Dispose, not from the finalizer path.
      if (disposing)
      {
        if (components != null) 
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Vom Komponenten-Designer generierter Code
    /// <summary> 
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      this.tbTatsaechlicheNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbFoerderbareNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.xLabel9 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbKuerzung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.xLabel4 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.cboFoerderungsart = new System.Windows.Forms.ComboBox();
      this.xLabel5 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.cboFoerderungProQM = new System.Windows.Forms.ComboBox();
      this.xLabel7 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbDarlehensbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.gb = new System.Windows.Forms.GroupBox();
      this.pbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
      this.picBox = new System.Windows.Forms.PictureBox();
      this.xLabel10 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbEinkommenKinderangerechnet = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.xLabel11 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbGehaltKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.xLabel6 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbBaukosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.tbZusaetzlicheNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.xLabel2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.xLabel3 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.xLabel8 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbMonatlicheRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.gb.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
      this.SuspendLayout();
      // 
      // tbTatsaechlicheNutzflaeche
      // 
      this.tbTatsaechlicheNutzflaeche.CurrencyDecimalDigits = 2;
      this.tbTatsaechlicheNutzflaeche.CurrencyDecimalSeparator = ",";
      this.tbTatsaechlicheNutzflaeche.CurrencyGroupSeparator = ".";
      this.tbTatsaechlicheNutzflaeche.CurrencyGroupSizes = new int[] {
        3};
      this.tbTatsaechlicheNutzflaeche.ForeColor = System.Drawing.Color.Black;
      this.tbTatsaechlicheNutzflaeche.Location = new System.Drawing.Point(204, 16);
      this.tbTatsaechlicheNutzflaeche.Name = "tbTatsaechlicheNutzflaeche";
      this.tbTatsaechlicheNutzflaeche.NegativeColor = System.Drawing.Color.Red;
      this.tbTatsaechlicheNutzflaeche.NumberDigits = 9;
      this.tbTatsaechlicheNutzflaeche.PositiveColor = System.Drawing.Color.Black;
      this.tbTatsaechlicheNutzflaeche.ReadOnly = true;
      this.tbTatsaechlicheNutzflaeche.Size = new System.Drawing.Size(46, 20);
      this.tbTatsaechlicheNutzflaeche.TabIndex = 2;
      this.tbTatsaechlicheNutzflaeche.TabStop = false;
      this.tbTatsaechlicheNutzflaeche.Text = "0,00";
      this.tbTatsaechlicheNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbTatsaechlicheNutzflaeche.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
      // 
      // xLabel1
      // 
      this.xLabel1.Location = new System.Drawing.Point(10, 58);
      this.xLabel1.Name = "xLabel1";
      this.xLabel1.Size = new System.Drawing.Size(146, 22);
      this.xLabel1.TabIndex = 5;
      this.xLabel1.Text = "förderbare Nutzfläche in m²";
      this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbFoerderbareNutzflaeche
      // 
      this.tbFoerderbareNutzflaeche.CurrencyDecimalDigits = 2;
      this.tbFoerderbareNutzflaeche.CurrencyDecimalSeparator = ",";
      this.tbFoerderbareNutzflaeche.CurrencyGroupSeparator = ".";
      this.tbFoerderbareNutzflaeche.CurrencyGroupSizes = new int[] {
        3};
      this.tbFoerderbareNutzflaeche.ForeColor = System.Drawing.Color.Black;
      this.tbFoerderbareNutzflaeche.Location = new System.Drawing.Point(204, 60);
      this.tbFoerderbareNutzflaeche.Name = "tbFoerderbareNutzflaeche";
      this.tbFoerderbareNutzflaeche.NegativeColor = System.Drawing.Color.Red;
      this.tbFoerderbareNutzflaeche.NumberDigits = 9;
      this.tbFoerderbareNutzflaeche.PositiveColor = System.Drawing.Color.Black;
      this.tbFoerderbareNutzflaeche.ReadOnly = true;
      this.tbFoerderbareNutzflaeche.Size = new System.Drawing.Size(46, 20);
      this.tbFoerderbareNutzflaeche.TabIndex = 6;
      this.tbFoerderbareNutzflaeche.TabStop = false;
      this.tbFoerderbareNutzflaeche.Text = "0,00";
      this.tbFoerderbareNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbFoerderbareNutzflaeche.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
      // 
      // xLabel9
      // 
      this.xLabel9.Location = new System.Drawing.Point(10, 80);
      this.xLabel9.Name = "xLabel9";
      this.xLabel9.Size = new System.Drawing.Size(122, 22);
      this.xLabel9.TabIndex = 7;
      this.xLabel9.Text = "Kürzung in Zehntel";
      this.xLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbKuerzung
      // 
      this.tbKuerzung.CurrencyDecimalDigits = 0;
      this.tbKuerzung.CurrencyDecimalSeparator = ",";
      this.tbKuerzung.CurrencyGroupSeparator = ".";
      this.tbKuerzung.CurrencyGroupSizes = new int[] {
        3};
      this.tbKuerzung.ForeColor = System.Drawing.Color.Black;
      this.tbKuerzung.Location = new System.Drawing.Point(204, 82);
      this.tbKuerzung.Name = "tbKuerzung";
      this.tbKuerzung.NegativeColor = System.Drawing.Color.Red;
      this.tbKuerzung.NumberDigits = 9;
      this.tbKuerzung.PositiveColor = System.Drawing.Color.Black;
      this.tbKuerzung.ReadOnly = true;
      this.tbKuerzung.Size = new System.Drawing.Size(46, 20);
      this.tbKuerzung.TabIndex = 8;
      this.tbKuerzung.TabStop = false;
      this.tbKuerzung.Text = "0";
      this.tbKuerzung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbKuerzung.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
      // 
      // xLabel4
      // 
      this.xLabel4.Location = new System.Drawing.Point(10, 104);
      this.xLabel4.Name = "xLabel4";
      this.xLabel4.Size = new System.Drawing.Size(78, 22);
      this.xLabel4.TabIndex = 9;
      this.xLabel4.Text = "Förderungsart";
      this.xLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cboFoerderungsart
      // 
      this.cboFoerderungsart.Location = new System.Drawing.Point(150, 104);
      this.cboFoerderungsart.Name = "cboFoerderungsart";
      this.cboFoerderungsart.Size = new System.Drawing.Size(104, 21);
      this.cboFoerderungsart.TabIndex = 10;
      // 
      // xLabel5
      // 
      this.xLabel5.Location = new System.Drawing.Point(10, 128);
      this.xLabel5.Name = "xLabel5";
      this.xLabel5.Size = new System.Drawing.Size(86, 22);
      this.xLabel5.TabIndex = 11;
      this.xLabel5.Text = "Förderung / m²";
      this.xLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cboFoerderungProQM
      // 
      this.cboFoerderungProQM.Location = new System.Drawing.Point(114, 128);
      this.cboFoerderungProQM.Name = "cboFoerderungProQM";
      this.cboFoerderungProQM.Size = new System.Drawing.Size(140, 21);
      this.cboFoerderungProQM.TabIndex = 12;
      // 
      // xLabel7
      // 
      this.xLabel7.Location = new System.Drawing.Point(10, 202);
      this.xLabel7.Name = "xLabel7";
      this.xLabel7.Size = new System.Drawing.Size(88, 22);
      this.xLabel7.TabIndex = 19;
      this.xLabel7.Text = "Darlehensbetrag";
      this.xLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbDarlehensbetrag
      // 
      this.tbDarlehensbetrag.CurrencyDecimalDigits = 2;
      this.tbDarlehensbetrag.CurrencyDecimalSeparator = ",";
      this.tbDarlehensbetrag.CurrencyGroupSeparator = ".";
      this.tbDarlehensbetrag.CurrencyGroupSizes = new int[] {
        3};
      this.tbDarlehensbetrag.ForeColor = System.Drawing.Color.Black;
      this.tbDarlehensbetrag.Location = new System.Drawing.Point(148, 204);
      this.tbDarlehensbetrag.Name = "tbDarlehensbetrag";
      this.tbDarlehensbetrag.NegativeColor = System.Drawing.Color.Red;
      this.tbDarlehensbetrag.NumberDigits = 9;
      this.tbDarlehensbetrag.PositiveColor = System.Drawing.Color.Black;
      this.tbDarlehensbetrag.Size = new System.Drawing.Size(104, 20);
      this.tbDarlehensbetrag.TabIndex = 20;
      this.tbDarlehensbetrag.TabStop = false;
      this.tbDarlehensbetrag.Text = "0,00";
      this.tbDarlehensbetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbDarlehensbetrag.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
      // 
      // gb
      // 
      this.gb.Controls.Add(this.pbDarlehen);
      this.gb.Controls.Add(this.picBox);
      this.gb.Controls.Add(this.xLabel10);
      this.gb.Controls.Add(this.tbEinkommenKinderangerechnet);
      this.gb.Controls.Add(this.xLabel11);
      this.gb.Controls.Add(this.tbGehaltKinder);
      this.gb.Controls.Add(this.xLabel6);
      this.gb.Controls.Add(this.tbBaukosten);
      this.gb.Controls.Add(this.tbZusaetzlicheNutzflaeche);
      this.gb.Controls.Add(this.xLabel2);
      this.gb.Controls.Add(this.xLabel3);
      this.gb.Controls.Add(this.tbTatsaechlicheNutzflaeche);
      this.gb.Controls.Add(this.xLabel1);
      this.gb.Controls.Add(this.tbFoerderbareNutzflaeche);
      this.gb.Controls.Add(this.xLabel9);
      this.gb.Controls.Add(this.tbKuerzung);
      this.gb.Controls.Add(this.xLabel4);
      this.gb.Controls.Add(this.cboFoerderungsart);
      this.gb.Controls.Add(this.xLabel5);
      this.gb.Controls.Add(this.cboFoerderungProQM);
      this.gb.Controls.Add(this.xLabel7);
      this.gb.Controls.Add(this.tbDarlehensbetrag);
      this.gb.Controls.Add(this.xLabel8);
      this.gb.Controls.Add(this.tbMonatlicheRate);
      this.gb.Location = new System.Drawing.Point(3, 3);
      this.gb.Name = "gb";
      this.gb.Size = new System.Drawing.Size(347, 257);
      this.gb.TabIndex = 0;
      this.gb.TabStop = false;
      // 
      // pbDarlehen
      // 
      this.pbDarlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.pbDarlehen.Location = new System.Drawing.Point(254, 204);
      this.pbDarlehen.Name = "pbDarlehen";
      this.pbDarlehen.Size = new System.Drawing.Size(21, 20);
      this.pbDarlehen.TabIndex = 25;
      this.pbDarlehen.Text = "<";
      // 
      // picBox
      // 
      this.picBox.Location = new System.Drawing.Point(272, 74);
      this.picBox.Name = "picBox";
      this.picBox.Size = new System.Drawing.Size(64, 64);
      this.picBox.TabIndex = 24;
      this.picBox.TabStop = false;
      // 
      // xLabel10
      // 
      this.xLabel10.Location = new System.Drawing.Point(202, 154);
      this.xLabel10.Name = "xLabel10";
      this.xLabel10.Size = new System.Drawing.Size(74, 23);
      this.xLabel10.TabIndex = 15;
      this.xLabel10.Text = "angerechnet";
      this.xLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbEinkommenKinderangerechnet
      // 
      this.tbEinkommenKinderangerechnet.AllowNegativNumbers = false;
      this.tbEinkommenKinderangerechnet.CurrencyDecimalDigits = 2;
      this.tbEinkommenKinderangerechnet.CurrencyDecimalSeparator = ",";
      this.tbEinkommenKinderangerechnet.CurrencyGroupSeparator = ".";
      this.tbEinkommenKinderangerechnet.CurrencyGroupSizes = new int[] {
        3};
      this.tbEinkommenKinderangerechnet.ForeColor = System.Drawing.Color.Black;
      this.tbEinkommenKinderangerechnet.Location = new System.Drawing.Point(280, 154);
      this.tbEinkommenKinderangerechnet.MaxLength = 9;
      this.tbEinkommenKinderangerechnet.Name = "tbEinkommenKinderangerechnet";
      this.tbEinkommenKinderangerechnet.NegativeColor = System.Drawing.Color.Red;
      this.tbEinkommenKinderangerechnet.NumberDigits = 6;
      this.tbEinkommenKinderangerechnet.PositiveColor = System.Drawing.Color.Black;
      this.tbEinkommenKinderangerechnet.ReadOnly = true;
      this.tbEinkommenKinderangerechnet.Size = new System.Drawing.Size(52, 20);
      this.tbEinkommenKinderangerechnet.TabIndex = 16;
      this.tbEinkommenKinderangerechnet.TabStop = false;
      this.tbEinkommenKinderangerechnet.Text = "0,00";
      this.tbEinkommenKinderangerechnet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbEinkommenKinderangerechnet.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
      // 
      // xLabel11
      // 
      this.xLabel11.Location = new System.Drawing.Point(10, 152);
      this.xLabel11.Name = "xLabel11";
      this.xLabel11.Size = new System.Drawing.Size(134, 23);
      this.xLabel11.TabIndex = 13;
      this.xLabel11.Text = "mtl. Einkommen Kinder";
      this.xLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
      this.tbGehaltKinder.Location = new System.Drawing.Point(148, 154);
      this.tbGehaltKinder.MaxLength = 9;
      this.tbGehaltKinder.Name = "tbGehaltKinder";
      this.tbGehaltKinder.NegativeColor = System.Drawing.Color.Red;
      this.tbGehaltKinder.NumberDigits = 6;
      this.tbGehaltKinder.PositiveColor = System.Drawing.Color.Black;
      this.tbGehaltKinder.Size = new System.Drawing.Size(52, 20);
      this.tbGehaltKinder.TabIndex = 14;
      this.tbGehaltKinder.Text = "0,00";
      this.tbGehaltKinder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbGehaltKinder.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
      // 
      // xLabel6
      // 
      this.xLabel6.Location = new System.Drawing.Point(10, 178);
      this.xLabel6.Name = "xLabel6";
      this.xLabel6.Size = new System.Drawing.Size(88, 22);
      this.xLabel6.TabIndex = 17;
      this.xLabel6.Text = "Baukosten";
      this.xLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbBaukosten
      // 
      this.tbBaukosten.CurrencyDecimalDigits = 2;
      this.tbBaukosten.CurrencyDecimalSeparator = ",";
      this.tbBaukosten.CurrencyGroupSeparator = ".";
      this.tbBaukosten.CurrencyGroupSizes = new int[] {
        3};
      this.tbBaukosten.ForeColor = System.Drawing.Color.Black;
      this.tbBaukosten.Location = new System.Drawing.Point(148, 180);
      this.tbBaukosten.Name = "tbBaukosten";
      this.tbBaukosten.NegativeColor = System.Drawing.Color.Red;
      this.tbBaukosten.NumberDigits = 9;
      this.tbBaukosten.PositiveColor = System.Drawing.Color.Black;
      this.tbBaukosten.Size = new System.Drawing.Size(104, 20);
      this.tbBaukosten.TabIndex = 18;
      this.tbBaukosten.Text = "0,00";
      this.tbBaukosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbBaukosten.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
      // 
      // tbZusaetzlicheNutzflaeche
      // 
      this.tbZusaetzlicheNutzflaeche.CurrencyDecimalDigits = 2;
      this.tbZusaetzlicheNutzflaeche.CurrencyDecimalSeparator = ",";
      this.tbZusaetzlicheNutzflaeche.CurrencyGroupSeparator = ".";
      this.tbZusaetzlicheNutzflaeche.CurrencyGroupSizes = new int[] {
        3};
      this.tbZusaetzlicheNutzflaeche.ForeColor = System.Drawing.Color.Black;
      this.tbZusaetzlicheNutzflaeche.Location = new System.Drawing.Point(204, 38);
      this.tbZusaetzlicheNutzflaeche.Name = "tbZusaetzlicheNutzflaeche";
      this.tbZusaetzlicheNutzflaeche.NegativeColor = System.Drawing.Color.Red;
      this.tbZusaetzlicheNutzflaeche.NumberDigits = 9;
      this.tbZusaetzlicheNutzflaeche.PositiveColor = System.Drawing.Color.Black;
      this.tbZusaetzlicheNutzflaeche.Size = new System.Drawing.Size(46, 20);
      this.tbZusaetzlicheNutzflaeche.TabIndex = 4;
      this.tbZusaetzlicheNutzflaeche.Text = "15,00";
      this.tbZusaetzlicheNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbZusaetzlicheNutzflaeche.Value = new decimal(new int[] {
            1500,
            0,
            0,
            131072});
      // 
      // xLabel2
      // 
      this.xLabel2.Location = new System.Drawing.Point(10, 36);
      this.xLabel2.Name = "xLabel2";
      this.xLabel2.Size = new System.Drawing.Size(146, 22);
      this.xLabel2.TabIndex = 3;
      this.xLabel2.Text = "zusätzliche Nutzfläche";
      this.xLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // xLabel3
      // 
      this.xLabel3.Location = new System.Drawing.Point(10, 14);
      this.xLabel3.Name = "xLabel3";
      this.xLabel3.Size = new System.Drawing.Size(156, 23);
      this.xLabel3.TabIndex = 1;
      this.xLabel3.Text = "Tatsächliche Nutzfläche in m²";
      this.xLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // xLabel8
      // 
      this.xLabel8.Location = new System.Drawing.Point(10, 226);
      this.xLabel8.Name = "xLabel8";
      this.xLabel8.Size = new System.Drawing.Size(92, 22);
      this.xLabel8.TabIndex = 21;
      this.xLabel8.Text = "Monatliche Rate";
      this.xLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbMonatlicheRate
      // 
      this.tbMonatlicheRate.CurrencyDecimalDigits = 2;
      this.tbMonatlicheRate.CurrencyDecimalSeparator = ",";
      this.tbMonatlicheRate.CurrencyGroupSeparator = ".";
      this.tbMonatlicheRate.CurrencyGroupSizes = new int[] {
        3};
      this.tbMonatlicheRate.ForeColor = System.Drawing.Color.Black;
      this.tbMonatlicheRate.Location = new System.Drawing.Point(148, 228);
      this.tbMonatlicheRate.Name = "tbMonatlicheRate";
      this.tbMonatlicheRate.NegativeColor = System.Drawing.Color.Red;
      this.tbMonatlicheRate.NumberDigits = 9;
      this.tbMonatlicheRate.PositiveColor = System.Drawing.Color.Black;
      this.tbMonatlicheRate.ReadOnly = true;
      this.tbMonatlicheRate.Size = new System.Drawing.Size(104, 20);
      this.tbMonatlicheRate.TabIndex = 22;
      this.tbMonatlicheRate.TabStop = false;
      this.tbMonatlicheRate.Text = "0,00";
      this.tbMonatlicheRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbMonatlicheRate.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
      // 
      // ctlFoerderVorlage_23
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.gb);
      this.Name = "ctlFoerderVorlage_23";
      this.Size = new System.Drawing.Size(353, 267);
      this.gb.ResumeLayout(false);
      this.gb.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
      this.ResumeLayout(false);

    }
		#endregion
    #endregion

  }
}
