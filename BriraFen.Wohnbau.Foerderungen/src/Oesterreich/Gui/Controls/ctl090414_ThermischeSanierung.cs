/*
 * Shows a panel where the user picks a renovation measure and enters costs, and computes a one-off
 * grant from them, keeping the selection, the costs and the result in the template object assigned
 * through FoerderVorlage. The host must assign that template before calling OnViewerLoad, which
 * binds the measure list and attaches the two change handlers. OnViewerActivate then restores the
 * stored measure and costs, and OnViewerDeactivate reports whether the template validates. Each
 * change of measure or costs recomputes the grant as 20% of the costs, capped at the current
 * measure's maximum. The maximum and the note are cached in fields looked up from the measure
 * list.
 */
namespace BriraFen.Wohnbau.Foerderungen.Oesterreich.Gui.Controls
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;
  using BriraFen.Wohnbau.Foerderungen.Oesterreich.Bll.Stichtage;
  using BriraFen.Wohnbau.Foerderungen.Oesterreich.Bll.Vorlagen;
  using BriraFen.Wohnbau.Utility;
  using BriraFen.Wohnbau.Utility.Windows.Gui;
  using BriraFen.Wohnbau.Utility.Windows.Interfaces;

  public class ctl090414_ThermischeSanierung : System.Windows.Forms.UserControl, IViewerVorlage
  {
    private object vorlage = null;
    /// <summary>
    /// Stays 0 until a measure with the current Id is found, and until then Calculate caps every
    /// grant to 0.
    /// </summary>
    private decimal maximalerFoerderbetrag = 0.0m;
    /// <summary>
    /// Keeps the previous note when no measure matches the current Id.
    /// </summary>
    private string hinweis = string.Empty;
    private System.Windows.Forms.ToolTip tt;
    private System.ComponentModel.IContainer components;

    #region Controls

    protected XGroupBox SettingsGroup;
    protected PictureBox picBox;
    protected XNumericTextBox tbZuschuss;
    protected XLabel lbZuschuss;
    protected XNumericTextBox tbSanierungskosten;
    protected XLabel lbSanierungskosten;
    protected XComboBox cboFoerderbareMassnahmen;
    protected XLabel lbFoerderbareMassnahmen;
    protected XLabel lbHinweis;
    protected XLabel xLabel1;

    #endregion
    /// <summary>
    /// Constructor
    /// </summary>
    public ctl090414_ThermischeSanierung()
    {
      this.InitializeComponent();
    }

    #region implementation of IViewerVorlage

    /// <summary>
    /// The "as" cast yields null for any other template type, so FoerderVorlage must hold an
    /// FV_090414_ThermischeSanierung before any viewer method or handler runs.
    /// </summary>
    private FV_090414_ThermischeSanierung Vorlage
    {
      get
      {
        return this.FoerderVorlage as FV_090414_ThermischeSanierung;
      }
    }

    public object FoerderVorlage
    {
      set
      {
        this.vorlage = value;
      }
      get
      {
        return this.vorlage;
      }
    }

    #endregion

    /// <summary>
    /// Führt die Berechnung durch
    /// </summary>
    public void Calculate()
    {
      decimal foerderbetrag = 0M;
      foerderbetrag = this.tbSanierungskosten.Value;
      // Example: costs of 12,500.00 give 12,500 / 100 × 20 = 2,500.00; with a maximum of 2,000.00
      // the next step lowers this to 2,000.00.
      foerderbetrag = (foerderbetrag / 100) * 20;

      if (foerderbetrag > this.maximalerFoerderbetrag)
      {
        foerderbetrag = this.maximalerFoerderbetrag;
      }

      // The capped amount is written to both template properties and to the read-only result box.
      this.Vorlage.FoerderBetrag = foerderbetrag;
      this.Vorlage.Zuschuss = foerderbetrag;
      this.tbZuschuss.Value = foerderbetrag;
    }

    #region Implementation of IViewer

    public IViewer Context
    {
      get
      {
        return this;
      }
    }

    /// <summary>
    /// Initialisierung beim Laden des UserControls
    /// </summary>
    /// <returns></returns>
    public bool OnViewerLoad()
    {
      this.SetToolTips();

      // The list is bound before the handlers are attached below, so any selection change raised
      // by binding does not yet trigger Calculate.
      this.cboFoerderbareMassnahmen.DataSource = this.Vorlage.Massnahmen;
      this.cboFoerderbareMassnahmen.DisplayMember = "Bezeichnung";
      this.cboFoerderbareMassnahmen.ValueMember = "Id";

      this.picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

      this.cboFoerderbareMassnahmen.SelectedIndexChanged += new EventHandler(cboFoerderbareMassnahmen_SelectedIndexChanged);
      this.tbSanierungskosten.TextChanged += new EventHandler(tbSanierungskosten_TextChanged);
      return true;
    }

    /// <summary>
    /// Aufruf bei Aktivierung des UserControl
    /// </summary>
    /// <returns></returns>
    public bool OnViewerActivate()
    {
      // Setting these values can raise the change handlers, which recompute the grant. SetHinweis
      // is still called so the note and maximum match the stored measure even when no event fires.
      this.cboFoerderbareMassnahmen.SelectedValue = this.Vorlage.CurrentMassnahme;
      this.tbSanierungskosten.Value = this.Vorlage.Sanierungskosten;
      this.SetHinweis();
      this.Vorlage.Validate();
      return true;
    }

    /// <summary>
    /// Aufruf bei Deaktivierung des UserControl
    /// </summary>
    /// <returns></returns>
    public bool OnViewerDeactivate()
    {
      this.Vorlage.Validate();
      // Revalidates and hands the template's validity back to the caller.
      return this.Vorlage.IsValid;
    }

    public void SetHinweis()
    {
      // The first measure with a matching Id wins. If none matches, both cached fields keep their
      // earlier values.
      foreach (MassnahmenWert m in this.Vorlage.Massnahmen)
      {
        if (m.Id == this.Vorlage.CurrentMassnahme)
        {
          this.hinweis = m.Hinweis;
          this.maximalerFoerderbetrag = m.MaximalerFoerderbetrag;
          break;
        }
      }
      this.lbHinweis.Text = this.hinweis;
    }

    public void SetToolTips()
    {
      if (this.tt == null)
      {
        this.tt = new System.Windows.Forms.ToolTip();
      }
      this.tt.SetToolTip(this.cboFoerderbareMassnahmen, "Arten der Förderung");
      this.tt.SetToolTip(this.tbSanierungskosten, "Sanierungskosten");
      this.tt.SetToolTip(this.tbZuschuss, "Einmaliger Zuschuss");
    }

    #endregion

    #region Guiereignisse

    /// <summary>
    /// Handler für das Ereigins Selektion geändert
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void cboFoerderbareMassnahmen_SelectedIndexChanged(object sender, EventArgs e)
    {
      // ValueMember is "Id", so the selected value is the measure's Id, unboxed here as an int.
      this.Vorlage.CurrentMassnahme = (int)this.cboFoerderbareMassnahmen.SelectedValue;
      this.SetHinweis();
      this.Calculate();
    }

    /// <summary>
    /// Handler für das Ereignis Sanierungskosten verändert
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void tbSanierungskosten_TextChanged(object sender, EventArgs e)
    {
      // The costs are stored before recomputing, and the maximum is refreshed the same way as in
      // SetHinweis but without changing the note.
      this.Vorlage.Sanierungskosten = this.tbSanierungskosten.Value;

      foreach (MassnahmenWert m in this.Vorlage.Massnahmen)
      {
        if (m.Id == this.Vorlage.CurrentMassnahme)
        {
          this.maximalerFoerderbetrag = m.MaximalerFoerderbetrag;
          break;
        }
      }

      this.Calculate();
      this.Vorlage.Validate();
    }

    #endregion

    /// <summary>
    /// Ressourcen aufräumen.
    /// </summary>
    /// <param name="disposing">true, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls false.</param>
    protected override void Dispose(bool disposing)
    {
      // Components are released only on an explicit Dispose, not from the finalizer path.
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      if (disposing && (this.tt != null))
      {
        this.tt.Dispose();
        this.tt = null;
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
      this.SettingsGroup = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
      this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.picBox = new System.Windows.Forms.PictureBox();
      this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.cboFoerderbareMassnahmen = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
      this.lbFoerderbareMassnahmen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.lbHinweis = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.SettingsGroup.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
      this.SuspendLayout();
      // 
      // SettingsGroup
      // 
      this.SettingsGroup.Controls.Add(this.xLabel1);
      this.SettingsGroup.Controls.Add(this.picBox);
      this.SettingsGroup.Controls.Add(this.tbZuschuss);
      this.SettingsGroup.Controls.Add(this.lbZuschuss);
      this.SettingsGroup.Controls.Add(this.tbSanierungskosten);
      this.SettingsGroup.Controls.Add(this.lbSanierungskosten);
      this.SettingsGroup.Controls.Add(this.cboFoerderbareMassnahmen);
      this.SettingsGroup.Controls.Add(this.lbFoerderbareMassnahmen);
      this.SettingsGroup.Location = new System.Drawing.Point(5, 3);
      this.SettingsGroup.Name = "SettingsGroup";
      this.SettingsGroup.Size = new System.Drawing.Size(457, 112);
      this.SettingsGroup.TabIndex = 0;
      this.SettingsGroup.TabStop = false;
      // 
      // xLabel1
      // 
      this.xLabel1.Location = new System.Drawing.Point(7, 55);
      this.xLabel1.Name = "xLabel1";
      this.xLabel1.Size = new System.Drawing.Size(235, 19);
      this.xLabel1.TabIndex = 32;
      this.xLabel1.Text = "(inkl. Kosten für Energieausweis)";
      this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // picBox
      // 
      this.picBox.Location = new System.Drawing.Point(308, 36);
      this.picBox.Name = "picBox";
      this.picBox.Size = new System.Drawing.Size(64, 64);
      this.picBox.TabIndex = 31;
      this.picBox.TabStop = false;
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
      this.tbZuschuss.Location = new System.Drawing.Point(158, 80);
      this.tbZuschuss.Name = "tbZuschuss";
      this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
      this.tbZuschuss.NumberDigits = 9;
      this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
      this.tbZuschuss.ReadOnly = true;
      this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
      this.tbZuschuss.TabIndex = 6;
      this.tbZuschuss.TabStop = false;
      this.tbZuschuss.Text = "0,00";
      this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbZuschuss.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
      // 
      // lbZuschuss
      // 
      this.lbZuschuss.Location = new System.Drawing.Point(7, 80);
      this.lbZuschuss.Name = "lbZuschuss";
      this.lbZuschuss.Size = new System.Drawing.Size(128, 23);
      this.lbZuschuss.TabIndex = 5;
      this.lbZuschuss.Text = "einmaliger Zuschuss";
      this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbSanierungskosten
      // 
      this.tbSanierungskosten.AllowNegativNumbers = false;
      this.tbSanierungskosten.CurrencyDecimalDigits = 2;
      this.tbSanierungskosten.CurrencyDecimalSeparator = ",";
      this.tbSanierungskosten.CurrencyGroupSeparator = ".";
      this.tbSanierungskosten.CurrencyGroupSizes = new int[] {
        3};
      this.tbSanierungskosten.ForeColor = System.Drawing.Color.Black;
      this.tbSanierungskosten.Location = new System.Drawing.Point(158, 36);
      this.tbSanierungskosten.Name = "tbSanierungskosten";
      this.tbSanierungskosten.NegativeColor = System.Drawing.Color.Red;
      this.tbSanierungskosten.NumberDigits = 9;
      this.tbSanierungskosten.PositiveColor = System.Drawing.Color.Black;
      this.tbSanierungskosten.Size = new System.Drawing.Size(100, 20);
      this.tbSanierungskosten.TabIndex = 2;
      this.tbSanierungskosten.Text = "0,00";
      this.tbSanierungskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbSanierungskosten.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
      // 
      // lbSanierungskosten
      // 
      this.lbSanierungskosten.Location = new System.Drawing.Point(7, 36);
      this.lbSanierungskosten.Name = "lbSanierungskosten";
      this.lbSanierungskosten.Size = new System.Drawing.Size(156, 23);
      this.lbSanierungskosten.TabIndex = 1;
      this.lbSanierungskosten.Text = "förderbare Sanierungskosten";
      this.lbSanierungskosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cboFoerderbareMassnahmen
      // 
      this.cboFoerderbareMassnahmen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboFoerderbareMassnahmen.Location = new System.Drawing.Point(158, 9);
      this.cboFoerderbareMassnahmen.Name = "cboFoerderbareMassnahmen";
      this.cboFoerderbareMassnahmen.Size = new System.Drawing.Size(292, 21);
      this.cboFoerderbareMassnahmen.TabIndex = 4;
      // 
      // lbFoerderbareMassnahmen
      // 
      this.lbFoerderbareMassnahmen.Location = new System.Drawing.Point(7, 14);
      this.lbFoerderbareMassnahmen.Name = "lbFoerderbareMassnahmen";
      this.lbFoerderbareMassnahmen.Size = new System.Drawing.Size(128, 23);
      this.lbFoerderbareMassnahmen.TabIndex = 3;
      this.lbFoerderbareMassnahmen.Text = "Förderbare Maßnahmen";
      this.lbFoerderbareMassnahmen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lbHinweis
      // 
      this.lbHinweis.Location = new System.Drawing.Point(3, 118);
      this.lbHinweis.Name = "lbHinweis";
      this.lbHinweis.Size = new System.Drawing.Size(443, 23);
      this.lbHinweis.TabIndex = 7;
      this.lbHinweis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // ctl090414_ThermischeSanierung
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.SettingsGroup);
      this.Controls.Add(this.lbHinweis);
      this.Name = "ctl090414_ThermischeSanierung";
      this.Size = new System.Drawing.Size(468, 143);
      this.SettingsGroup.ResumeLayout(false);
      this.SettingsGroup.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
