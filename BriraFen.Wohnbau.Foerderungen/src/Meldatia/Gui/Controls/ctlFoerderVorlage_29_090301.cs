/*
 * Displays and recalculates the figures of a subsidy template, which is held as an untyped object
 * and read as FoerderVorlage_29. The host sets FoerderVorlage, calls OnViewerLoad to attach
 * tooltips, the image and event handlers, then OnViewerActivate to copy the stored area, increase,
 * term and interest rate into the boxes and run Calculate, and OnViewerDeactivate to validate.
 * Calculate takes the amounts and the instalment from the template's Stichtag and shows a
 * shortened-term note when the subsidy difference is negative. Edits to the increase or instalment
 * box are written back to the template, and the figures are recalculated.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using Resourcer = BriraFen.Wohnbau.Utility.Resourcer;
using Format = BriraFen.Wohnbau.Bll.Format;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
  /// <summary>
  /// Implements the host's viewer contract as a WinForms user control whose Context is the control
  /// itself. Calculate is the shared hub: activation, the bonus button and the two edit handlers
  /// all end in it, and each call re-asserts the income rule and validates the template. The change
  /// handlers exist only after OnViewerLoad, so the host must load before activating for edits to
  /// be written back. Only the increase box accepts typing, so the increase is the usual input, and
  /// every other box shows a figure derived from the template.
  /// </summary>
  public class ctlFoerderVorlage_29_090301 : UserControl, IViewerVorlage, IViewer
  {
    /// <summary>
    /// Stored untyped for the interface property; all typed access goes through Vorlage.
    /// </summary>
    private object vorlage;
    /// <summary>
    /// Stays null because InitializeComponent creates no component that needs a container, which is
    /// why Dispose checks it before disposing.
    /// </summary>
    private IContainer components = null;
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
    private GroupBox gb;
    protected XLabel lbVerkuerzteLZ;
    protected PictureBox picBox;
    protected XNumericTextBox tbRate;
    protected XLabel lbRate;
    protected XNumericTextBox tbErhoehung;
    protected XLabel lbErhoehung;
    protected XLabel lbProzent;
    protected XLabel lbJahre;
    /// <summary>
    /// Created with the control and filled by SetToolTips; it is not held in components, so Dispose
    /// releases it separately.
    /// </summary>
    private ToolTip tt = new ToolTip();

    public ctlFoerderVorlage_29_090301()
    {
      InitializeComponent();
    }

    public IViewer Context
    {
      get
      {
        // Returns the control itself, so the host reaches the IViewer members through the same
        // object.
        return this;
      }
    }

    public object FoerderVorlage
    {
      get
      {
        return vorlage;
      }
      set
      {
        // Assignment neither checks the type nor refreshes anything; the boxes change only on the
        // next OnViewerActivate.
        vorlage = value;
      }
    }

    /// <summary>
    /// The cast yields null for any other object type, and every member dereferences it, so a
    /// FoerderVorlage_29 must be assigned before loading or activating.
    /// </summary>
    private FoerderVorlage_29 Vorlage
    {
      get
      {
        return FoerderVorlage as FoerderVorlage_29;
      }
    }

    void Calculate()
    {
      Boolean lbVerkuerzteLZVisible = false;
      Decimal rate = 0;
      Decimal diff = 0;

      // When income is too high, the boxes keep their previous values and the note keeps its last
      // visibility; only the rule assertion and validation run.
      if (!Vorlage.Stichtag.EinkommenZuHoch)
      {
        tbEnergiezuschlag.Value = Vorlage.Stichtag.GetOekoFoerderung();
        // FoerdersatzIntern drives the amount, the rate and the per-m² text, while GetZuschuss
        // below receives Foerdersatz instead.
        tbFoerderhoehe.Value = Vorlage.Stichtag.GetFoerderhoehe(Vorlage.FoerdersatzIntern);
        // The base rate is taken first; any shortfall found below is added on top of it.
        rate = Vorlage.Stichtag.GetRate(Vorlage.ZinsenUndRaten, Vorlage.FoerdersatzIntern, true);
        lbFoerderbetragprom2.Text = String.Format("Fördersatz {0} pro m²", Format.Betrag(Vorlage.Stichtag.GetFoerdersatz(Vorlage.FoerdersatzIntern), 2));

        // A negative difference means the instalment must rise, which the note reports as a
        // shorter term.
        diff = Vorlage.Stichtag.GetZuschuss(rate, Vorlage.Foerdersatz, Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme);
        lbVerkuerzteLZVisible = diff < 0;
        if (lbVerkuerzteLZVisible)
        {
          // Restlaufzeit is read from the template and shown rounded to whole months, not computed
          // here.
          lbVerkuerzteLZ.Text = String.Format("Verstärkte Rate führt zu einer verkürzten Laufzeit von ca. {0} Monaten", Format.Betrag(Vorlage.Restlaufzeit, 0));
          // The sign is flipped so the shortfall is added to the instalment: a rate of 400 and a
          // difference of -25 show 425.
          diff *= -1;
          rate += diff;
        }
        // Receives the base rate or, after a shortfall, the raised rate.
        tbRate.Value = rate;
        // Set after the rate, so a false result hides a note left from an earlier call whose
        // difference was negative.
        lbVerkuerzteLZ.Visible = lbVerkuerzteLZVisible;
      }
      // The rule is asserted on every call, whichever branch ran, so its state follows the current
      // income flag before Validate.
      Vorlage.BrokenRules.Assert("EinkommenZuHoch", "Die Einkommensgrenze wurde überschritten!", Vorlage.Stichtag.EinkommenZuHoch);
      Vorlage.Validate();
    }

    public Boolean OnViewerActivate()
    {
      // The area comes from the Stichtag, the other three values from the template; each
      // activation overwrites what the boxes showed.
      tbNutzflaeche.Value = Vorlage.Stichtag.FoerderNutzflaeche;
      tbErhoehung.Value = Vorlage.Erhoehung;
      tbLaufzeit.Value = Vorlage.Laufzeit;
      tbZinssatz.Value = Vorlage.Zinssatz;

      // Calculate fills the remaining boxes; the result is always true, so activation is never
      // refused.
      Calculate();
      return true;
    }

    public Boolean OnViewerDeactivate()
    {
      // The result comes from IsValid after a fresh Validate, so it reflects the rules as they
      // stand now.
      Vorlage.Validate();
      return Vorlage.IsValid;
    }

    /// <summary>
    /// Handlers are attached here rather than in InitializeComponent, so the designer's default
    /// values set there do not trigger recalculation.
    /// </summary>
    public Boolean OnViewerLoad()
    {
      SetToolTips();
      // Each call attaches the handlers again, so one call per control instance keeps every event
      // running its handler once.
      picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

      //Events an Controls registrieren
      pbEnergiezuschlag.Click += new EventHandler(pbEnergiezuschlag_Click);
      tbEnergiezuschlag.TextChanged += new EventHandler(tbEnergiezuschlag_TextChanged);
      tbErhoehung.TextChanged += new EventHandler(tbErhoehung_TextChanged);
      tbRate.TextChanged += new EventHandler(tbRate_TextChanged);

      return true;
    }

    void SetToolTips()
    {
      //Tooltips
      tt.SetToolTip(tbErhoehung, "Höhe des Darlehens");
      tt.SetToolTip(tbEnergiezuschlag, "Höhe des Energiezuschlags");
      tt.SetToolTip(tbFoerderhoehe, "Höhe der Förderung");
      tt.SetToolTip(tbLaufzeit, "Laufzeit");
      tt.SetToolTip(tbNutzflaeche, "Förderbare Nutzfläche");
      tt.SetToolTip(tbRate, "Höhe der monatlichen Rate");
      tt.SetToolTip(tbZinssatz, "Zinssatz");
      tt.SetToolTip(pbEnergiezuschlag, "Automatische Berechnung des Energiezuschlags");
    }

    //Events der Controls
    private void pbEnergiezuschlag_Click(object sender, EventArgs e)
    {
      // The dialog gets the Stichtag's OekoVorlage, and the bonus is read back from the Stichtag
      // afterwards rather than from the dialog.
      Foerderungen.Meldatia.Gui.Dialogs.DlgOeko dlg = null;

      dlg = new BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Dialogs.DlgOeko();
      dlg.Vorlage = Vorlage.Stichtag.OekoVorlage;
      // Only a confirmed dialog refreshes the bonus box, but Calculate runs either way.
      if (dlg.ShowDialog() == DialogResult.OK)
      {
        tbEnergiezuschlag.Value = Vorlage.Stichtag.GetOekoFoerderung();
      }
      // Disposed explicitly, since a form shown with ShowDialog is not disposed when it closes.
      dlg.Dispose();
      Calculate();
    }

    private void tbEnergiezuschlag_TextChanged(object sender, EventArgs e)
    {
      // The bonus is taken from the template and not from the typed text, and the loan amount
      // follows from it.
      tbEnergiezuschlag.Value = Vorlage.Stichtag.GetOekoFoerderung();
      // Unlike the other handlers this one does not call Calculate, so the rate and the note keep
      // their last values.
      tbFoerderhoehe.Value = Vorlage.Stichtag.GetFoerderhoehe(Vorlage.FoerdersatzIntern);
    }

    private void tbErhoehung_TextChanged(object sender, EventArgs e)
    {
      // The increase is stored in the template first because Calculate reads only the template,
      // not the boxes.
      Vorlage.Erhoehung = tbErhoehung.Value;
      Calculate();
    }

    private void tbRate_TextChanged(object sender, EventArgs e)
    {
      // The shown instalment is stored in the template before Calculate reads the template again.
      Vorlage.Rate = tbRate.Value;
      // Calculate then rebuilds the rate from the template.
      Calculate();
    }

    #region WinForms-Designer generierter Code
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      // The tooltip is released apart from components because it lives in its own field.
      if (disposing)
      {
        tt.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Every box is read-only except tbErhoehung. The interest box shows three decimals, the
    /// amounts two, and the term none.
    /// </summary>
    private void InitializeComponent()
    {
      this.tbZinssatz = new XNumericTextBox();
      this.lbZinssatz = new XLabel();
      this.tbLaufzeit = new XNumericTextBox();
      this.lbLaufzeit = new XLabel();
      this.tbFoerderhoehe = new XNumericTextBox();
      this.lbDarlehen = new XLabel();
      this.pbEnergiezuschlag = new XButton();
      this.tbEnergiezuschlag = new XNumericTextBox();
      this.lbEnergiezuschlag = new XLabel();
      this.lbm2 = new XLabel();
      this.tbNutzflaeche = new XNumericTextBox();
      this.lbFoerderflaeche = new XLabel();
      this.lbFoerderbetragprom2 = new XLabel();
      this.gb = new GroupBox();
      this.lbProzent = new XLabel();
      this.lbJahre = new XLabel();
      this.lbVerkuerzteLZ = new XLabel();
      this.picBox = new PictureBox();
      this.tbRate = new XNumericTextBox();
      this.lbRate = new XLabel();
      this.tbErhoehung = new XNumericTextBox();
      this.lbErhoehung = new XLabel();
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
      // lbDarlehen
      // 
      this.lbDarlehen.Location = new System.Drawing.Point(6, 86);
      this.lbDarlehen.Name = "lbDarlehen";
      this.lbDarlehen.Size = new System.Drawing.Size(100, 23);
      this.lbDarlehen.TabIndex = 10;
      this.lbDarlehen.Text = "Darlehen";
      this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // pbEnergiezuschlag
      // 
      this.pbEnergiezuschlag.FlatStyle = FlatStyle.Popup;
      this.pbEnergiezuschlag.Location = new System.Drawing.Point(247, 63);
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
      this.tbEnergiezuschlag.Location = new System.Drawing.Point(169, 64);
      this.tbEnergiezuschlag.Name = "tbEnergiezuschlag";
      this.tbEnergiezuschlag.NegativeColor = System.Drawing.Color.Red;
      this.tbEnergiezuschlag.NumberDigits = 9;
      this.tbEnergiezuschlag.PositiveColor = System.Drawing.Color.Black;
      this.tbEnergiezuschlag.ReadOnly = true;
      this.tbEnergiezuschlag.Size = new System.Drawing.Size(72, 20);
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
      this.lbFoerderbetragprom2.TabIndex = 6;
      this.lbFoerderbetragprom2.Text = "1.000,00 pro m² Nutzfläche";
      this.lbFoerderbetragprom2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // gb
      // 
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
      this.gb.Size = new System.Drawing.Size(396, 212);
      this.gb.TabIndex = 0;
      this.gb.TabStop = false;
      // 
      // lbProzent
      // 
      this.lbProzent.Location = new System.Drawing.Point(215, 135);
      this.lbProzent.Name = "lbProzent";
      this.lbProzent.Size = new System.Drawing.Size(58, 20);
      this.lbProzent.TabIndex = 28;
      this.lbProzent.Text = "%";
      this.lbProzent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lbJahre
      // 
      this.lbJahre.Location = new System.Drawing.Point(215, 111);
      this.lbJahre.Name = "lbJahre";
      this.lbJahre.Size = new System.Drawing.Size(58, 20);
      this.lbJahre.TabIndex = 27;
      this.lbJahre.Text = "Jahre";
      this.lbJahre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lbVerkuerzteLZ
      // 
      this.lbVerkuerzteLZ.ForeColor = System.Drawing.Color.Blue;
      this.lbVerkuerzteLZ.Location = new System.Drawing.Point(6, 184);
      this.lbVerkuerzteLZ.Name = "lbVerkuerzteLZ";
      this.lbVerkuerzteLZ.Size = new System.Drawing.Size(384, 23);
      this.lbVerkuerzteLZ.TabIndex = 25;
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
      this.tbErhoehung.TabStop = false;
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
      // ctlFoerderVorlage_29_090301
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.gb);
      this.Name = "ctlFoerderVorlage_29_090301";
      this.Size = new System.Drawing.Size(406, 223);
      this.gb.ResumeLayout(false);
      this.gb.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
