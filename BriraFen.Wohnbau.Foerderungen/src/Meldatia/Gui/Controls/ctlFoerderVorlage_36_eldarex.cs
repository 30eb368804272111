/*
 * Binds a HousingSubsidyTemplate, passed in untyped through FoerderVorlage, to a panel of number
 * boxes. OnViewerLoad binds the type list and wires the event handlers. OnViewerActivate copies
 * the template's values into the boxes and recalculates. After that, each edit or button writes
 * its value back to the template and calls Calculate, which refreshes the derived figures and
 * revalidates. OnViewerDeactivate reports whether the template is valid. FoerderVorlage must be
 * set before any of these run, because every member reads the template through Vorlage.
 */
#region Using-Direktiven
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Dialogs;
#endregion

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
  /// <summary>
  /// Serves both as the viewer and as its own Context, so the host drives this one instance through
  /// the IViewerVorlage and IViewer calls.
  /// </summary>
  public class ctlFoerderVorlage_36_eldarex : System.Windows.Forms.UserControl,
    IViewerVorlage, IViewer
  {
    /// <summary>
    /// Stored untyped. Other code reaches it only through the typed Vorlage property.
    /// </summary>
    private object vorlage;
    /// <summary>
    /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    protected XNumericTextBox tbZinssatz;
    protected XLabel lbZinssatz;
    protected XNumericTextBox tbLaufzeit;
    protected XLabel lbLaufzeit;
    protected XNumericTextBox tbFoerderhoehe;
    protected XLabel lbFoerderhoehe;
    protected XButton pbEnergiezuschlag;
    protected XNumericTextBox tbEnergiezuschlag;
    protected XLabel lbEnergiezuschlag;
    protected XLabel SquareMetersLabel;
    /// <summary>
    /// This is the only number box left editable; its designer name is "tbNutzflaeche", and its
    /// TextChanged and Leave handlers write the area into the template.
    /// </summary>
    protected XNumericTextBox UsableAreaBox;
    protected XLabel lbFoerderflaeche;
    /// <summary>
    /// Calculate overwrites the designer's placeholder text with the current subsidy rate per m²,
    /// but only while the income flag is clear.
    /// </summary>
    protected XLabel lbFoerderbetragprom2;
    private System.Windows.Forms.GroupBox gb;
    protected XButton pbRate;
    /// <summary>
    /// Created here rather than in InitializeComponent. SetToolTips fills it when the viewer loads.
    /// </summary>
    private System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip();
    protected System.Windows.Forms.PictureBox picBox;
    protected XNumericTextBox tbRate;
    protected XLabel lbRate;
    protected XButton pbZinssatz;
    protected XNumericTextBox tbDarlehen;
    protected XLabel lbDarlehen;
    /// <summary>
    /// As a DropDownList, the user can choose only items from ArtList and cannot type a free value.
    /// </summary>
    protected XComboBox TypeComboBox;
    protected XLabel TypeLabel;
    protected XButton pbLaufzeit;

    /// <summary>
    /// The constructor builds the controls only and does not read the template, so FoerderVorlage
    /// may be assigned after construction.
    /// </summary>
    public ctlFoerderVorlage_36_eldarex()
    {
      //
      // Erforderlich für die Windows Form-Designer-Unterstützung
      //
      InitializeComponent();
    }

    #region Overrides
    public IViewer Context { get { return this; } }

    #endregion

    #region Properties
    /// <summary>
    /// The setter only stores the reference and refreshes nothing, so after assigning a new
    /// template the host has to call OnViewerActivate again before the boxes show its values.
    /// </summary>
    public object FoerderVorlage
    {
      get { return this.vorlage; }
      set { this.vorlage = value; }
    }
    /// <summary>
    /// The as-cast yields null when the template is not a HousingSubsidyTemplate, so every later
    /// member access would then throw.
    /// </summary>
    private FoerderVorlage_36 Vorlage
    {
      get { return FoerderVorlage as FoerderVorlage_36; }
    }

    #endregion

    #region Methods
    /// <summary>
    /// While the income flag is set, the figures are not recomputed and the boxes keep their last
    /// values. The assertion and Validate still run on every call, so the broken rule always
    /// reflects the current flag.
    /// </summary>
    private void Calculate()
    {
      // The flag lives on the Stichtag object, so changes made there outside this control take
      // effect at the next Calculate.
      if (!Vorlage.Stichtag.EinkommenZuHoch)
      {
        // Loan, energy bonus, subsidy and instalment all read FoerderNutzflaeche, while the area
        // box writes FoerderbareNutzflaeche; how one becomes the other is left to the template.
        this.tbDarlehen.Value = Vorlage.GetDarlehen(Vorlage.Darlehenfaktor, Vorlage.FoerderNutzflaeche);
        this.tbEnergiezuschlag.Value = Vorlage.GetOekoFoerderung(Vorlage.FoerderNutzflaeche);
        this.tbFoerderhoehe.Value = Vorlage.GetFoerderhoehe(Vorlage.Darlehenfaktor, Vorlage.FoerderNutzflaeche);
        // This overload takes the area and a true flag; pbRate_Click uses the Stichtag overload
        // without the area, so the two instalments need not agree.
        this.tbRate.Value = Vorlage.GetRate(Vorlage.ZinsenUndRaten, Vorlage.Darlehenfaktor, Vorlage.FoerderNutzflaeche, true);
        // The rate per m² depends only on Darlehenfaktor and is formatted with two decimals
        // through Format.Betrag.
        this.lbFoerderbetragprom2.Text = string.Format("Fördersatz {0} pro m²",
          BriraFen.Wohnbau.Bll.Format.Betrag(Vorlage.Stichtag.GetFoerdersatz(Vorlage.Darlehenfaktor), 2));
      }
      // The rule is asserted after the figures are refreshed and before Validate, so the
      // validation pass includes the current income rule.
      Vorlage.BrokenRules.Assert("EinkommenZuHoch", "Die Einkommensgrenze wurde überschritten!", Vorlage.Stichtag.EinkommenZuHoch);
      Vorlage.Validate();
    }
    /// <summary>
    /// Once OnViewerLoad has wired the handlers, setting SelectedValue can raise
    /// SelectedIndexChanged, which writes CurrentArt back and recalculates. The final Calculate
    /// covers the case where no value changed.
    /// </summary>
    public bool OnViewerActivate()
    {
      // The type is set first, so any recalculation it triggers runs before the area, term and
      // rate are copied in.
      this.TypeComboBox.SelectedValue = Vorlage.CurrentArt;
      this.UsableAreaBox.Value = Vorlage.FoerderbareNutzflaeche;
      // tbLaufzeit_TextChanged casts the box value back to int; the box shows no decimals, so a
      // whole-year term goes round the trip unchanged.
      this.tbLaufzeit.Value = Vorlage.Laufzeit;
      this.tbZinssatz.Value = Vorlage.Zinssatz;
      Calculate();
      return true;
    }
    /// <summary>
    /// Validates the template again and returns its validity to the caller.
    /// </summary>
    public bool OnViewerDeactivate()
    {
      // Validate runs before IsValid is read, so the result includes edits made since the last
      // Calculate.
      Vorlage.Validate();
      return Vorlage.IsValid;
    }
    /// <summary>
    /// The data source is bound before any handler is attached. Binding selects an item and can
    /// raise SelectedIndexChanged, and that must not write back to the template before activation.
    /// </summary>
    public bool OnViewerLoad()
    {
      // SetToolTip replaces any earlier text for the same control, so loading the viewer again
      // does not stack tooltips.
      this.SetToolTips();
      // Combobox
      this.TypeComboBox.DataSource = Vorlage.ArtList;
      this.TypeComboBox.DisplayMember = "Text";
      // cboArt_SelectedIndexChanged casts SelectedValue to int, so each ArtList item's Tag must be
      // an int.
      this.TypeComboBox.ValueMember = "Tag";

      // The bitmap is looked up by the name "money" in the given resource namespace each time the
      // viewer loads.
      picBox.Image = BriraFen.Wohnbau.Utility.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

      this.TypeComboBox.SelectedIndexChanged += new System.EventHandler(cboArt_SelectedIndexChanged);
      // Leave and TextChanged work as a pair: TextChanged stores each valid value while the user
      // types, and Leave keeps focus on the box until the value reaches the minimum.
      this.UsableAreaBox.Leave += new EventHandler(tbNutzflaeche_Leave);
      this.tbLaufzeit.TextChanged += new EventHandler(tbLaufzeit_TextChanged);
      this.UsableAreaBox.TextChanged += new EventHandler(tbNutzflaeche_TextChanged);
      this.tbZinssatz.TextChanged += new EventHandler(tbZinssatz_TextChanged);
      this.pbEnergiezuschlag.Click += new EventHandler(pbEnergiezuschlag_Click);
      this.pbLaufzeit.Click += new EventHandler(pbLaufzeit_Click);
      this.pbZinssatz.Click += new EventHandler(pbZinssatz_Click);
      this.pbRate.Click += new EventHandler(pbRate_Click);
      // This handler writes the box value into Vorlage.Rate; because the box is read-only, only
      // code can change it.
      this.tbRate.TextChanged += new EventHandler(tbRate_TextChanged);
      return true;
    }
    #region SetToolTips
    /// <summary>
    /// Only the number boxes and the buttons get tooltips; the labels and the type list get none.
    /// </summary>
    private void SetToolTips()
    {
      tt.SetToolTip(this.tbDarlehen, "Höhe des Darlehens");
      tt.SetToolTip(this.tbEnergiezuschlag, "Höhe des Energiezuschlags");
      tt.SetToolTip(this.tbFoerderhoehe, "Höhe der Förderung");
      tt.SetToolTip(this.tbLaufzeit, "Laufzeit");
      tt.SetToolTip(this.UsableAreaBox, "Förderbare Nutzfläche");
      tt.SetToolTip(this.tbRate, "Höhe der monatlichen Rate");
      tt.SetToolTip(this.tbZinssatz, "Zinssatz");

      tt.SetToolTip(this.pbEnergiezuschlag, "Automatische Berechnung des Energiezuschlags");
      tt.SetToolTip(this.pbLaufzeit, "Standardlaufzeit");
      tt.SetToolTip(this.pbZinssatz, "Standardzinssatz");
      tt.SetToolTip(this.pbRate, "Automatische Berechnung der monatlichen Rate");
    }

    #endregion

    #region Events
    private void cboArt_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // Unboxing to int requires SelectedValue to hold an int, which the Tag binding set up in
      // OnViewerLoad supplies.
      Vorlage.CurrentArt = (int)this.TypeComboBox.SelectedValue;
      Calculate();
    }
    /// <summary>
    /// The dialog edits Stichtag.OekoVorlage directly. The figures are recalculated only when it
    /// closes with OK.
    /// </summary>
    private void pbEnergiezuschlag_Click(object sender, EventArgs e)
    {
      OekoMeasuresDialog dialog = null;
      dialog = new OekoMeasuresDialog();
      // The dialog receives the template's own OekoVorlage object rather than a separate one.
      dialog.Vorlage = Vorlage.Stichtag.OekoVorlage;
      if (dialog.ShowDialog() == DialogResult.OK)
      {
        Calculate();
      }
    }
    /// <summary>
    /// Updates both the box and the template, then recalculates from the standard term.
    /// </summary>
    private void pbLaufzeit_Click(object sender, System.EventArgs e)
    {
      // The box is set first and the template second; both end up holding the standard term before
      // Calculate runs.
      this.tbLaufzeit.Value = Vorlage.StandardLaufzeit;
      Vorlage.Laufzeit = Vorlage.StandardLaufzeit;
      Calculate();
    }
    /// <summary>
    /// The new value raises tbRate_TextChanged, which stores it in Vorlage.Rate and recalculates.
    /// </summary>
    private void pbRate_Click(object sender, System.EventArgs e)
    {
      tbRate.Value = Vorlage.Stichtag.GetRate(Vorlage.ZinsenUndRaten, Vorlage.Darlehenfaktor, true);
    }
    private void pbZinssatz_Click(object sender, System.EventArgs e)
    {
      // The standard interest rate comes from Stichtag.WartungZinssatz; like the box, the template
      // receives that same value.
      this.tbZinssatz.Value = Vorlage.Stichtag.WartungZinssatz;
      Vorlage.Zinssatz = Vorlage.Stichtag.WartungZinssatz;
      Calculate();
    }
    /// <summary>
    /// Rejects an area below the minimum when the box loses focus. The message shows the minimum
    /// through Convert.ToInt32, which rounds halves to even, so 49.5 shows as 50. Focus then
    /// returns to the box until the area is valid.
    /// </summary>
    private void tbNutzflaeche_Leave(object sender, EventArgs e)
    {
      // With a minimum of 50, an area of 49,99 fails this test and 50,00 passes.
      if (UsableAreaBox.Value >= Vorlage.MinFoerderbareNutzflaeche)
      {
        // The cast truncates, so 87,75 m² is stored as 87.
        Vorlage.FoerderbareNutzflaeche = (int)this.UsableAreaBox.Value;
        Calculate();
        return;
      }
      StringBuilder sb = new StringBuilder();
      sb.Append("Die förderbare Nutzfläche muß mindestens ");
      sb.Append(Convert.ToInt32(Vorlage.MinFoerderbareNutzflaeche).ToString());
      sb.Append(" m² betragen!");
      MessageBox.Show(sb.ToString(), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
      // Focus goes back to the area box, so Leave fires again each time the user tries to leave it
      // with a value still too small.
      UsableAreaBox.Focus();
    }
    private void tbEnergiezuschlag_TextChanged(object sender, System.EventArgs e)
    {
      Calculate();
    }
    private void tbLaufzeit_TextChanged(object sender, System.EventArgs e)
    {
      // The decimal-to-int cast truncates, so 25,9 would be stored as 25.
      Vorlage.Laufzeit = (int)tbLaufzeit.Value;
      Calculate();
    }
    /// <summary>
    /// While the user is typing, values below the minimum are ignored and the template keeps its
    /// last valid area. With a minimum of 50, typing 1, 12, then 120 stores only 120. The Leave
    /// handler shows the message.
    /// </summary>
    private void tbNutzflaeche_TextChanged(object sender, System.EventArgs e)
    {
      if (UsableAreaBox.Value >= Vorlage.MinFoerderbareNutzflaeche)
      {
        Vorlage.FoerderbareNutzflaeche = (int)this.UsableAreaBox.Value;
        Calculate();
      }
    }
    private void tbRate_TextChanged(object sender, System.EventArgs e)
    {
      // Calculate then replaces the box's value with the computed instalment, unless the income
      // flag is set.
      Vorlage.Rate = tbRate.Value;
      Calculate();
    }
    private void tbZinssatz_TextChanged(object sender, System.EventArgs e)
    {
      // The template receives the full decimal value, while the box shows three decimals.
      Vorlage.Zinssatz = tbZinssatz.Value;
      Calculate();
    }
    #endregion

    #endregion

    #region Component Designer generated code
    /// <summary>
    /// Die verwendeten Ressourcen bereinigen.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // Releases the objects in components and the tooltip.
      if( disposing )
      {
        if (components != null)
        {
          components.Dispose();
        }
        // The tooltip is created when the field is initialised and does not belong to components,
        // so it is disposed on its own; this is not guarded by the null check.
        tt.Dispose();
      }
      // The base class is disposed last, after this control's own resources have been released.
      base.Dispose( disposing );
    }

	  #region Vom Komponenten-Designer generierter Code
	  /// <summary>
	  /// Every number box except the area box is read-only. The area and the type list are
	  /// therefore the only direct inputs, and the other boxes change through the buttons and
	  /// Calculate. Layout is suspended while the controls are built and resumed at the end.
	  /// </summary>
	  private void InitializeComponent()
    {
      this.tbZinssatz = new XNumericTextBox();
      this.lbZinssatz = new XLabel();
      this.tbLaufzeit = new XNumericTextBox();
      this.lbLaufzeit = new XLabel();
      this.tbFoerderhoehe = new XNumericTextBox();
      this.lbFoerderhoehe = new XLabel();
      this.pbEnergiezuschlag = new XButton();
      this.tbEnergiezuschlag = new XNumericTextBox();
      this.lbEnergiezuschlag = new XLabel();
      this.SquareMetersLabel = new XLabel();
      this.UsableAreaBox = new XNumericTextBox();
      this.lbFoerderflaeche = new XLabel();
      this.lbFoerderbetragprom2 = new XLabel();
      this.gb = new System.Windows.Forms.GroupBox();
      this.TypeComboBox = new XComboBox();
      this.TypeLabel = new XLabel();
      this.pbRate = new XButton();
      this.picBox = new System.Windows.Forms.PictureBox();
      this.tbRate = new XNumericTextBox();
      this.lbRate = new XLabel();
      this.pbZinssatz = new XButton();
      this.tbDarlehen = new XNumericTextBox();
      this.lbDarlehen = new XLabel();
      this.pbLaufzeit = new XButton();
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
      this.tbZinssatz.Location = new System.Drawing.Point(141, 154);
      this.tbZinssatz.Name = "tbZinssatz";
      this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
      this.tbZinssatz.NumberDigits = 6;
      this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
      this.tbZinssatz.ReadOnly = true;
      this.tbZinssatz.Size = new System.Drawing.Size(40, 20);
      this.tbZinssatz.TabIndex = 18;
      this.tbZinssatz.Text = "0,000";
      this.tbZinssatz.TextAlign = HorizontalAlignment.Right;
      this.tbZinssatz.Value = new System.Decimal(new int[] {
                                                             0,
                                                             0,
                                                             0,
                                                             196608});
      // 
      // lbZinssatz
      // 
      this.lbZinssatz.Location = new System.Drawing.Point(4, 152);
      this.lbZinssatz.Name = "lbZinssatz";
      this.lbZinssatz.Size = new System.Drawing.Size(74, 23);
      this.lbZinssatz.TabIndex = 17;
      this.lbZinssatz.Text = "Zinssatz in %";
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
      this.tbLaufzeit.Location = new System.Drawing.Point(141, 130);
      this.tbLaufzeit.Name = "tbLaufzeit";
      this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
      this.tbLaufzeit.NumberDigits = 3;
      this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
      this.tbLaufzeit.ReadOnly = true;
      this.tbLaufzeit.Size = new System.Drawing.Size(36, 20);
      this.tbLaufzeit.TabIndex = 15;
      this.tbLaufzeit.Text = "0";
      this.tbLaufzeit.TextAlign = HorizontalAlignment.Right;
      this.tbLaufzeit.Value = new System.Decimal(new int[] {
                                                             0,
                                                             0,
                                                             0,
                                                             0});
      // 
      // lbLaufzeit
      // 
      this.lbLaufzeit.Location = new System.Drawing.Point(4, 128);
      this.lbLaufzeit.Name = "lbLaufzeit";
      this.lbLaufzeit.Size = new System.Drawing.Size(94, 23);
      this.lbLaufzeit.TabIndex = 14;
      this.lbLaufzeit.Text = "Laufzeit in Jahren";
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
      this.tbFoerderhoehe.Location = new System.Drawing.Point(141, 106);
      this.tbFoerderhoehe.Name = "tbFoerderhoehe";
      this.tbFoerderhoehe.NegativeColor = System.Drawing.Color.Red;
      this.tbFoerderhoehe.NumberDigits = 9;
      this.tbFoerderhoehe.PositiveColor = System.Drawing.Color.Black;
      this.tbFoerderhoehe.ReadOnly = true;
      this.tbFoerderhoehe.Size = new System.Drawing.Size(100, 20);
      this.tbFoerderhoehe.TabIndex = 13;
      this.tbFoerderhoehe.TabStop = false;
      this.tbFoerderhoehe.Text = "0,00";
      this.tbFoerderhoehe.TextAlign = HorizontalAlignment.Right;
      this.tbFoerderhoehe.Value = new System.Decimal(new int[] {
                                                                 0,
                                                                 0,
                                                                 0,
                                                                 131072});
      // 
      // lbFoerderhoehe
      // 
      this.lbFoerderhoehe.Location = new System.Drawing.Point(4, 104);
      this.lbFoerderhoehe.Name = "lbFoerderhoehe";
      this.lbFoerderhoehe.Size = new System.Drawing.Size(100, 23);
      this.lbFoerderhoehe.TabIndex = 12;
      this.lbFoerderhoehe.Text = "Förderhöhe";
      this.lbFoerderhoehe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // pbEnergiezuschlag
      // 
      this.pbEnergiezuschlag.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.pbEnergiezuschlag.Location = new System.Drawing.Point(243, 84);
      this.pbEnergiezuschlag.Name = "pbEnergiezuschlag";
      this.pbEnergiezuschlag.Size = new System.Drawing.Size(18, 20);
      this.pbEnergiezuschlag.TabIndex = 11;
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
      this.tbEnergiezuschlag.Location = new System.Drawing.Point(141, 82);
      this.tbEnergiezuschlag.Name = "tbEnergiezuschlag";
      this.tbEnergiezuschlag.NegativeColor = System.Drawing.Color.Red;
      this.tbEnergiezuschlag.NumberDigits = 9;
      this.tbEnergiezuschlag.PositiveColor = System.Drawing.Color.Black;
      this.tbEnergiezuschlag.ReadOnly = true;
      this.tbEnergiezuschlag.Size = new System.Drawing.Size(100, 20);
      this.tbEnergiezuschlag.TabIndex = 10;
      this.tbEnergiezuschlag.TabStop = false;
      this.tbEnergiezuschlag.Text = "0,00";
      this.tbEnergiezuschlag.TextAlign = HorizontalAlignment.Right;
      this.tbEnergiezuschlag.Value = new System.Decimal(new int[] {
                                                                 0,
                                                                 0,
                                                                 0,
                                                                 131072});
      // 
      // lbEnergiezuschlag
      // 
      this.lbEnergiezuschlag.Location = new System.Drawing.Point(4, 80);
      this.lbEnergiezuschlag.Name = "lbEnergiezuschlag";
      this.lbEnergiezuschlag.Size = new System.Drawing.Size(100, 23);
      this.lbEnergiezuschlag.TabIndex = 9;
      this.lbEnergiezuschlag.Text = "Energiezuschlag";
      this.lbEnergiezuschlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // SquareMetersLabel
      // 
      this.SquareMetersLabel.Location = new System.Drawing.Point(207, 35);
      this.SquareMetersLabel.Name = "lbm2";
      this.SquareMetersLabel.Size = new System.Drawing.Size(20, 20);
      this.SquareMetersLabel.TabIndex = 5;
      this.SquareMetersLabel.Text = "m²";
      this.SquareMetersLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // UsableAreaBox
      // 
      this.UsableAreaBox.CurrencyDecimalDigits = 2;
      this.UsableAreaBox.CurrencyDecimalSeparator = ",";
      this.UsableAreaBox.CurrencyGroupSeparator = ".";
      this.UsableAreaBox.CurrencyGroupSizes = new int[] {
                                                         3};
      this.UsableAreaBox.ForeColor = System.Drawing.Color.Black;
      this.UsableAreaBox.Location = new System.Drawing.Point(141, 36);
      this.UsableAreaBox.Name = "tbNutzflaeche";
      this.UsableAreaBox.NegativeColor = System.Drawing.Color.Red;
      this.UsableAreaBox.NumberDigits = 5;
      this.UsableAreaBox.PositiveColor = System.Drawing.Color.Black;
      this.UsableAreaBox.Size = new System.Drawing.Size(60, 20);
      this.UsableAreaBox.TabIndex = 4;
      this.UsableAreaBox.Text = "0,00";
      this.UsableAreaBox.TextAlign = HorizontalAlignment.Right;
      this.UsableAreaBox.Value = new System.Decimal(new int[] {
                                                               0,
                                                               0,
                                                               0,
                                                               131072});
      // 
      // lbFoerderflaeche
      // 
      this.lbFoerderflaeche.Location = new System.Drawing.Point(4, 34);
      this.lbFoerderflaeche.Name = "lbFoerderflaeche";
      this.lbFoerderflaeche.Size = new System.Drawing.Size(94, 23);
      this.lbFoerderflaeche.TabIndex = 3;
      this.lbFoerderflaeche.Text = "förderbare Fläche";
      this.lbFoerderflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lbFoerderbetragprom2
      // 
      this.lbFoerderbetragprom2.Location = new System.Drawing.Point(247, 58);
      this.lbFoerderbetragprom2.Name = "lbFoerderbetragprom2";
      this.lbFoerderbetragprom2.Size = new System.Drawing.Size(150, 23);
      this.lbFoerderbetragprom2.TabIndex = 8;
      this.lbFoerderbetragprom2.Text = "1.000,00 pro m² Nutzfläche";
      this.lbFoerderbetragprom2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // gb
      // 
      this.gb.Controls.Add(this.TypeComboBox);
      this.gb.Controls.Add(this.TypeLabel);
      this.gb.Controls.Add(this.pbRate);
      this.gb.Controls.Add(this.picBox);
      this.gb.Controls.Add(this.tbRate);
      this.gb.Controls.Add(this.lbRate);
      this.gb.Controls.Add(this.pbZinssatz);
      this.gb.Controls.Add(this.tbZinssatz);
      this.gb.Controls.Add(this.lbZinssatz);
      this.gb.Controls.Add(this.tbLaufzeit);
      this.gb.Controls.Add(this.lbLaufzeit);
      this.gb.Controls.Add(this.tbFoerderhoehe);
      this.gb.Controls.Add(this.lbFoerderhoehe);
      this.gb.Controls.Add(this.pbEnergiezuschlag);
      this.gb.Controls.Add(this.tbEnergiezuschlag);
      this.gb.Controls.Add(this.lbEnergiezuschlag);
      this.gb.Controls.Add(this.SquareMetersLabel);
      this.gb.Controls.Add(this.UsableAreaBox);
      this.gb.Controls.Add(this.lbFoerderflaeche);
      this.gb.Controls.Add(this.lbFoerderbetragprom2);
      this.gb.Controls.Add(this.tbDarlehen);
      this.gb.Controls.Add(this.lbDarlehen);
      this.gb.Location = new System.Drawing.Point(3, 3);
      this.gb.Name = "gb";
      this.gb.Size = new System.Drawing.Size(403, 207);
      this.gb.TabIndex = 0;
      this.gb.TabStop = false;
      // 
      // TypeComboBox
      // 
      this.TypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.TypeComboBox.Location = new System.Drawing.Point(141, 11);
      this.TypeComboBox.Name = "cboArt";
      this.TypeComboBox.Size = new System.Drawing.Size(174, 21);
      this.TypeComboBox.TabIndex = 2;
      // 
      // TypeLabel
      // 
      this.TypeLabel.Location = new System.Drawing.Point(5, 9);
      this.TypeLabel.Name = "lbArt";
      this.TypeLabel.Size = new System.Drawing.Size(88, 23);
      this.TypeLabel.TabIndex = 1;
      this.TypeLabel.Text = "Art";
      this.TypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // pbRate
      // 
      this.pbRate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.pbRate.Location = new System.Drawing.Point(245, 178);
      this.pbRate.Name = "pbRate";
      this.pbRate.Size = new System.Drawing.Size(18, 20);
      this.pbRate.TabIndex = 22;
      this.pbRate.Text = "<";
      this.pbRate.Visible = false;
      // 
      // picBox
      // 
      this.picBox.Location = new System.Drawing.Point(294, 109);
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
      this.tbRate.Location = new System.Drawing.Point(141, 178);
      this.tbRate.Name = "tbRate";
      this.tbRate.NegativeColor = System.Drawing.Color.Red;
      this.tbRate.NumberDigits = 9;
      this.tbRate.PositiveColor = System.Drawing.Color.Black;
      this.tbRate.ReadOnly = true;
      this.tbRate.Size = new System.Drawing.Size(100, 20);
      this.tbRate.TabIndex = 21;
      this.tbRate.Text = "0,00";
      this.tbRate.TextAlign = HorizontalAlignment.Right;
      this.tbRate.Value = new System.Decimal(new int[] {
                                                         0,
                                                         0,
                                                         0,
                                                         131072});
      // 
      // lbRate
      // 
      this.lbRate.Location = new System.Drawing.Point(4, 176);
      this.lbRate.Name = "lbRate";
      this.lbRate.Size = new System.Drawing.Size(100, 23);
      this.lbRate.TabIndex = 20;
      this.lbRate.Text = "mtl. Rate";
      this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // pbZinssatz
      // 
      this.pbZinssatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.pbZinssatz.Location = new System.Drawing.Point(183, 153);
      this.pbZinssatz.Name = "pbZinssatz";
      this.pbZinssatz.Size = new System.Drawing.Size(18, 20);
      this.pbZinssatz.TabIndex = 19;
      this.pbZinssatz.Text = "<";
      this.pbZinssatz.Visible = false;
      // 
      // tbDarlehen
      // 
      this.tbDarlehen.CurrencyDecimalDigits = 2;
      this.tbDarlehen.CurrencyDecimalSeparator = ",";
      this.tbDarlehen.CurrencyGroupSeparator = ".";
      this.tbDarlehen.CurrencyGroupSizes = new int[] {
                                                       3};
      this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
      this.tbDarlehen.Location = new System.Drawing.Point(141, 58);
      this.tbDarlehen.Name = "tbDarlehen";
      this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
      this.tbDarlehen.NumberDigits = 9;
      this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
      this.tbDarlehen.ReadOnly = true;
      this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
      this.tbDarlehen.TabIndex = 7;
      this.tbDarlehen.TabStop = false;
      this.tbDarlehen.Text = "0,00";
      this.tbDarlehen.TextAlign = HorizontalAlignment.Right;
      this.tbDarlehen.Value = new System.Decimal(new int[] {
                                                             0,
                                                             0,
                                                             0,
                                                             131072});
      // 
      // lbDarlehen
      // 
      this.lbDarlehen.Location = new System.Drawing.Point(4, 56);
      this.lbDarlehen.Name = "lbDarlehen";
      this.lbDarlehen.Size = new System.Drawing.Size(70, 23);
      this.lbDarlehen.TabIndex = 6;
      this.lbDarlehen.Text = "Darlehen";
      this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // pbLaufzeit
      // 
      this.pbLaufzeit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.pbLaufzeit.Location = new System.Drawing.Point(182, 133);
      this.pbLaufzeit.Name = "pbLaufzeit";
      this.pbLaufzeit.Size = new System.Drawing.Size(18, 20);
      this.pbLaufzeit.TabIndex = 16;
      this.pbLaufzeit.Text = "<";
      this.pbLaufzeit.Visible = false;
      // 
      // ctlFoerderVorlage_18
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.pbLaufzeit);
      this.Controls.Add(this.gb);
      this.Name = "ctlFoerderVorlage_18";
      this.Size = new System.Drawing.Size(409, 215);
      this.gb.ResumeLayout(false);
      this.gb.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
      this.ResumeLayout(false);

    }
		#endregion

	  #endregion
  }
}
