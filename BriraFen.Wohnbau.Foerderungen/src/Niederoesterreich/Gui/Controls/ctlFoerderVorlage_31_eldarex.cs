/*
 * A housing-allowance template panel that mirrors two inputs, the monthly housing cost and the
 * multi-family flag, into a FoerderVorlage_31 object and shows three figures computed by that
 * object. The host sets FoerderVorlage, calls OnViewerLoad once to wire tooltips and change
 * handlers, then OnViewerActivate to fill the controls from the template. Each input change writes
 * straight back to the template and recomputes. OnViewerDeactivate lets the template's own
 * validation decide whether the panel may be left.
 */
namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
  using System;
  using System.Windows.Forms;

  using BriraFen.Wohnbau.Utility;
  using BriraFen.Wohnbau.Utility.Windows;
  using BriraFen.Wohnbau.Utility.Windows.Gui;
  using BriraFen.Wohnbau.Utility.Windows.Interfaces;
  using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;

  /// <summary>
  /// Implements both viewer interfaces, and Context hands back the control itself, so the host
  /// reaches the same object through either one.
  /// </summary>
  public class ctlFoerderVorlage_31_eldarex : UserControl, IViewerVorlage, IViewer
  {
    #region Fields

    /// <summary>
    /// Untyped template object. Vorlage reads it through an "as" cast, so a non-FoerderVorlage_31
    /// value yields null there.
    /// </summary>
    private object foerderVorlage;
    /// <summary>
    /// InitializeComponent never assigns this container, so it stays null and the component branch
    /// in Dispose is skipped.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox gbHypothekardarlehen;
    protected XLabel lbBeihilfe;
    protected XNumericTextBox tbBeihilfe;
    private System.Windows.Forms.CheckBox chkMehrfamilienhaus;
    private System.Windows.Forms.GroupBox gbSicheresWohnen;
    protected XLabel lbZumutbarerAufwand;
    protected XLabel lbAnerkennbarerAufwand;
    protected XNumericTextBox tbZumutbarerAufwand;
    protected XNumericTextBox tbAnerkennbarerAufwand;
    protected XLabel lbWohnungsaufwand;
    protected XNumericTextBox tbWohnungsaufwand;
    /// <summary>
    /// Created with the control but not added to components, so Dispose has to release it
    /// separately; it holds no tooltips until OnViewerLoad runs.
    /// </summary>
    private ToolTip tt = new ToolTip();
    #endregion

    #region Constructor
    public ctlFoerderVorlage_31_eldarex()
    {
      InitializeComponent();
    }

    #endregion

    #region Properties

    #region FoerderVorlage

    /// <summary>
    /// The setter has no check and triggers no refresh, so the controls show a newly assigned
    /// template only after the next OnViewerActivate.
    /// </summary>
    public object FoerderVorlage
    {
      get { return foerderVorlage; }
      set { foerderVorlage = value; }
    }

    /// <summary>
    /// Every lifecycle method and handler dereferences this without a null check, so FoerderVorlage
    /// must hold a FoerderVorlage_31 before OnViewerActivate or the first edit.
    /// </summary>
    public FoerderVorlage_31 Vorlage { get { return FoerderVorlage as FoerderVorlage_31; } }

    public IViewer Context { get { return this; } }
    #endregion

    #endregion

    #region Button Functions

    /// <summary>
    /// Change handlers are attached here rather than in the constructor, so edits reach the
    /// template only after this runs.
    /// </summary>
    public bool OnViewerLoad()
    {
      tt.SetToolTip(chkMehrfamilienhaus, "Mehrfamilienhaus oder Gruppenwohnbau");
      tt.SetToolTip(tbAnerkennbarerAufwand, "Laufzeit in Jahren");
      tt.SetToolTip(tbBeihilfe, "Höhe der Wohnbeihilfe");
      tt.SetToolTip(tbWohnungsaufwand, "Höhe des Wohnungsaufwands");
      tt.SetToolTip(tbZumutbarerAufwand, "Höhe des zumutbaren Wohnungsaufwands");

      chkMehrfamilienhaus.CheckedChanged += new EventHandler(chkMehrfamilienhaus_CheckedChanged);
      // Only the cost box is hooked; the three result boxes are read-only and write nothing back
      // to the template.
      tbWohnungsaufwand.TextChanged += new EventHandler(tbWohnungsaufwand_TextChanged);

      // The load step has no failure path, so it reports success unconditionally.
      return true;
    }

    /// <summary>
    /// The result is the template's validity after re-running its validation.
    /// </summary>
    public bool OnViewerDeactivate()
    {
      Vorlage.Validate();
      return Vorlage.IsValid;
    }

    /// <summary>
    /// Setting controls from the template can raise the change handlers. The explicit Calculate
    /// still refreshes the outputs when no value actually changed.
    /// </summary>
    public bool OnViewerActivate()
    {
      // CheckedChanged fires only when the state actually differs, and then it just writes the
      // same template value back and recalculates.
      chkMehrfamilienhaus.Checked = Vorlage.Mehrfamilienhaus;
      tbWohnungsaufwand.Value = Vorlage.Wohnungsaufwand;

      Calculate();
      return true;
    }
    #endregion

    #region Function

    #region Berechnung

    /// <summary>
    /// All three outputs come from the template getters. A cost of zero or less blanks every box,
    /// including the input, to 0.
    /// </summary>
    private void Calculate()
    {
      // Example: a stored cost of 0 takes the else branch, so none of the three template getters
      // are called.
      if (Vorlage.Wohnungsaufwand > 0)
      {
        tbAnerkennbarerAufwand.Value = Vorlage.GetAnerkennbarerAufwand();
        tbZumutbarerAufwand.Value = Vorlage.GetZumutbarerAufwand();
        tbBeihilfe.Value = Vorlage.GetBeihilfe();
      }
      else
      {
        tbAnerkennbarerAufwand.Value = 0;
        tbZumutbarerAufwand.Value = 0;
        tbBeihilfe.Value = 0;
        // Resetting the input can raise TextChanged, which stores 0 in the template and calls
        // Calculate again; that nested call lands in this same branch and sets values that are
        // already 0.
        tbWohnungsaufwand.Value = 0;
      }
    }

    #endregion

    #endregion

    #region Event

    #region CheckedChanged

    private void chkMehrfamilienhaus_CheckedChanged(object sender, EventArgs e)
    {
      // The template is updated before Calculate, which reads only the template.
      Vorlage.Mehrfamilienhaus = chkMehrfamilienhaus.Checked;
      // With a cost of zero or less the flag has no visible effect, because this call takes the
      // zeroing branch; the flag is still kept in the template for later.
      Calculate();
    }

    #endregion

    #region TextChanged

    private void tbWohnungsaufwand_TextChanged(object sender, EventArgs e)
    {
      // Same order as above: store the cost first, then recompute from the template.
      Vorlage.Wohnungsaufwand = tbWohnungsaufwand.Value;
      Calculate();
    }

    #endregion

    #endregion

    #region Component Designer generated code

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Frees designer-created components only when disposing explicitly, then lets the base class
      // release the control.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      // The tooltip is disposed on its own because it was never registered with components.
      if (disposing)
      {
        tt.Dispose();
      }
      // Runs whether or not disposing is true, so the base control is cleaned up even when both
      // branches above are skipped.
      base.Dispose(disposing);
    }

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.gbHypothekardarlehen = new System.Windows.Forms.GroupBox();
      this.lbBeihilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbBeihilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.chkMehrfamilienhaus = new System.Windows.Forms.CheckBox();
      this.gbSicheresWohnen = new System.Windows.Forms.GroupBox();
      this.lbZumutbarerAufwand = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.lbAnerkennbarerAufwand = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbZumutbarerAufwand = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.tbAnerkennbarerAufwand = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbWohnungsaufwand = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbWohnungsaufwand = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.gbHypothekardarlehen.SuspendLayout();
      this.gbSicheresWohnen.SuspendLayout();
      this.SuspendLayout();
      // 
      // gbHypothekardarlehen
      // 
      this.gbHypothekardarlehen.Controls.Add(this.gbSicheresWohnen);
      this.gbHypothekardarlehen.Controls.Add(this.lbBeihilfe);
      this.gbHypothekardarlehen.Controls.Add(this.chkMehrfamilienhaus);
      this.gbHypothekardarlehen.Controls.Add(this.tbBeihilfe);
      this.gbHypothekardarlehen.Controls.Add(this.lbWohnungsaufwand);
      this.gbHypothekardarlehen.Controls.Add(this.tbWohnungsaufwand);
      this.gbHypothekardarlehen.Location = new System.Drawing.Point(3, 3);
      this.gbHypothekardarlehen.Name = "gbHypothekardarlehen";
      this.gbHypothekardarlehen.Size = new System.Drawing.Size(374, 201);
      this.gbHypothekardarlehen.TabIndex = 0;
      this.gbHypothekardarlehen.TabStop = false;
      this.gbHypothekardarlehen.Text = "Wohnbeihilfe";
      // 
      // lbBeihilfe
      // 
      this.lbBeihilfe.Location = new System.Drawing.Point(12, 155);
      this.lbBeihilfe.Name = "lbBeihilfe";
      this.lbBeihilfe.Size = new System.Drawing.Size(72, 23);
      this.lbBeihilfe.TabIndex = 21;
      this.lbBeihilfe.Text = "Wohnbeihilfe";
      this.lbBeihilfe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbBeihilfe
      // 
      this.tbBeihilfe.CurrencyDecimalDigits = 2;
      this.tbBeihilfe.CurrencyDecimalSeparator = ",";
      this.tbBeihilfe.CurrencyGroupSeparator = ".";
      this.tbBeihilfe.CurrencyGroupSizes = new int[] {
        3};
      this.tbBeihilfe.ForeColor = System.Drawing.Color.Black;
      this.tbBeihilfe.Location = new System.Drawing.Point(247, 157);
      this.tbBeihilfe.MaxLength = 9;
      this.tbBeihilfe.Name = "tbBeihilfe";
      this.tbBeihilfe.NegativeColor = System.Drawing.Color.Red;
      this.tbBeihilfe.NumberDigits = 9;
      this.tbBeihilfe.PositiveColor = System.Drawing.Color.Black;
      this.tbBeihilfe.ReadOnly = true;
      this.tbBeihilfe.Size = new System.Drawing.Size(100, 20);
      this.tbBeihilfe.TabIndex = 22;
      this.tbBeihilfe.TabStop = false;
      this.tbBeihilfe.Text = "0,00";
      this.tbBeihilfe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbBeihilfe.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
      // 
      // chkMehrfamilienhaus
      // 
      this.chkMehrfamilienhaus.Location = new System.Drawing.Point(15, 19);
      this.chkMehrfamilienhaus.Name = "chkMehrfamilienhaus";
      this.chkMehrfamilienhaus.Size = new System.Drawing.Size(253, 22);
      this.chkMehrfamilienhaus.TabIndex = 3;
      this.chkMehrfamilienhaus.Text = "Mehrfamilienhaus oder Gruppenwohnbau";
      this.chkMehrfamilienhaus.UseVisualStyleBackColor = true;
      // 
      // gbSicheresWohnen
      // 
      this.gbSicheresWohnen.Controls.Add(this.lbZumutbarerAufwand);
      this.gbSicheresWohnen.Controls.Add(this.lbAnerkennbarerAufwand);
      this.gbSicheresWohnen.Controls.Add(this.tbZumutbarerAufwand);
      this.gbSicheresWohnen.Controls.Add(this.tbAnerkennbarerAufwand);
      this.gbSicheresWohnen.Location = new System.Drawing.Point(15, 72);
      this.gbSicheresWohnen.Name = "gbSicheresWohnen";
      this.gbSicheresWohnen.Size = new System.Drawing.Size(344, 71);
      this.gbSicheresWohnen.TabIndex = 23;
      this.gbSicheresWohnen.TabStop = false;
      // 
      // lbZumutbarerAufwand
      // 
      this.lbZumutbarerAufwand.Location = new System.Drawing.Point(7, 38);
      this.lbZumutbarerAufwand.Name = "lbZumutbarerAufwand";
      this.lbZumutbarerAufwand.Size = new System.Drawing.Size(175, 23);
      this.lbZumutbarerAufwand.TabIndex = 14;
      this.lbZumutbarerAufwand.Text = "abzüglich zumutbarer Aufwand";
      this.lbZumutbarerAufwand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lbAnerkennbarerAufwand
      // 
      this.lbAnerkennbarerAufwand.Location = new System.Drawing.Point(7, 15);
      this.lbAnerkennbarerAufwand.Name = "lbAnerkennbarerAufwand";
      this.lbAnerkennbarerAufwand.Size = new System.Drawing.Size(175, 23);
      this.lbAnerkennbarerAufwand.TabIndex = 10;
      this.lbAnerkennbarerAufwand.Text = "Anerkennbarer Aufwand";
      this.lbAnerkennbarerAufwand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbZumutbarerAufwand
      // 
      this.tbZumutbarerAufwand.AllowNegativNumbers = false;
      this.tbZumutbarerAufwand.CurrencyDecimalDigits = 2;
      this.tbZumutbarerAufwand.CurrencyDecimalSeparator = ",";
      this.tbZumutbarerAufwand.CurrencyGroupSeparator = ".";
      this.tbZumutbarerAufwand.CurrencyGroupSizes = new int[] {
        3};
      this.tbZumutbarerAufwand.ForeColor = System.Drawing.Color.Black;
      this.tbZumutbarerAufwand.Location = new System.Drawing.Point(232, 40);
      this.tbZumutbarerAufwand.MaxLength = 9;
      this.tbZumutbarerAufwand.Name = "tbZumutbarerAufwand";
      this.tbZumutbarerAufwand.NegativeColor = System.Drawing.Color.Red;
      this.tbZumutbarerAufwand.NumberDigits = 9;
      this.tbZumutbarerAufwand.PositiveColor = System.Drawing.Color.Black;
      this.tbZumutbarerAufwand.ReadOnly = true;
      this.tbZumutbarerAufwand.Size = new System.Drawing.Size(100, 20);
      this.tbZumutbarerAufwand.TabIndex = 15;
      this.tbZumutbarerAufwand.TabStop = false;
      this.tbZumutbarerAufwand.Text = "0,00";
      this.tbZumutbarerAufwand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbZumutbarerAufwand.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
      // 
      // tbAnerkennbarerAufwand
      // 
      this.tbAnerkennbarerAufwand.AllowNegativNumbers = false;
      this.tbAnerkennbarerAufwand.CurrencyDecimalDigits = 2;
      this.tbAnerkennbarerAufwand.CurrencyDecimalSeparator = ",";
      this.tbAnerkennbarerAufwand.CurrencyGroupSeparator = ".";
      this.tbAnerkennbarerAufwand.CurrencyGroupSizes = new int[] {
        3};
      this.tbAnerkennbarerAufwand.ForeColor = System.Drawing.Color.Black;
      this.tbAnerkennbarerAufwand.Location = new System.Drawing.Point(232, 17);
      this.tbAnerkennbarerAufwand.MaxLength = 9;
      this.tbAnerkennbarerAufwand.Name = "tbAnerkennbarerAufwand";
      this.tbAnerkennbarerAufwand.NegativeColor = System.Drawing.Color.Red;
      this.tbAnerkennbarerAufwand.NumberDigits = 9;
      this.tbAnerkennbarerAufwand.PositiveColor = System.Drawing.Color.Black;
      this.tbAnerkennbarerAufwand.ReadOnly = true;
      this.tbAnerkennbarerAufwand.Size = new System.Drawing.Size(100, 20);
      this.tbAnerkennbarerAufwand.TabIndex = 11;
      this.tbAnerkennbarerAufwand.TabStop = false;
      this.tbAnerkennbarerAufwand.Text = "0,00";
      this.tbAnerkennbarerAufwand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbAnerkennbarerAufwand.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
      // 
      // lbWohnungsaufwand
      // 
      this.lbWohnungsaufwand.Location = new System.Drawing.Point(12, 44);
      this.lbWohnungsaufwand.Name = "lbWohnungsaufwand";
      this.lbWohnungsaufwand.Size = new System.Drawing.Size(175, 23);
      this.lbWohnungsaufwand.TabIndex = 9;
      this.lbWohnungsaufwand.Text = "Wohnungsaufwand";
      this.lbWohnungsaufwand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbWohnungsaufwand
      // 
      this.tbWohnungsaufwand.AllowNegativNumbers = false;
      this.tbWohnungsaufwand.CurrencyDecimalDigits = 2;
      this.tbWohnungsaufwand.CurrencyDecimalSeparator = ",";
      this.tbWohnungsaufwand.CurrencyGroupSeparator = ".";
      this.tbWohnungsaufwand.CurrencyGroupSizes = new int[] {
        3};
      this.tbWohnungsaufwand.ForeColor = System.Drawing.Color.Black;
      this.tbWohnungsaufwand.Location = new System.Drawing.Point(257, 46);
      this.tbWohnungsaufwand.MaxLength = 9;
      this.tbWohnungsaufwand.Name = "tbWohnungsaufwand";
      this.tbWohnungsaufwand.NegativeColor = System.Drawing.Color.Red;
      this.tbWohnungsaufwand.NumberDigits = 9;
      this.tbWohnungsaufwand.PositiveColor = System.Drawing.Color.Black;
      this.tbWohnungsaufwand.Size = new System.Drawing.Size(100, 20);
      this.tbWohnungsaufwand.TabIndex = 10;
      this.tbWohnungsaufwand.Text = "0,00";
      this.tbWohnungsaufwand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbWohnungsaufwand.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
      // 
      // ctlFoerderVorlage_31_eldarex
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.gbHypothekardarlehen);
      this.Name = "ctlFoerderVorlage_31_eldarex";
      this.Size = new System.Drawing.Size(388, 217);
      this.gbHypothekardarlehen.ResumeLayout(false);
      this.gbHypothekardarlehen.PerformLayout();
      this.gbSicheresWohnen.ResumeLayout(false);
      this.gbSicheresWohnen.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
