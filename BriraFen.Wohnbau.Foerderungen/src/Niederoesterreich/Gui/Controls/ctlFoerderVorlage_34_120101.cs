/*
 * A Windows Forms panel that edits a housing-subsidy template object and shows the loan and
 * monthly instalment it computes. OnViewerLoad runs once: it fills the subsidy-type list, sets
 * tooltips and then wires the event handlers. OnViewerActivate copies the template's stored values
 * into the controls. Each handler writes one input back to the template and calls Rechne, which
 * reads the loan and rate back out. SetVisibilities enables or disables inputs from the energy
 * index. OnViewerDeactivate reports whether the template validates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Dialogs;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
  /// <summary>
  /// Every member reads the template through Vorlage, so FoerderVorlage must hold a FoerderVorlage2
  /// before OnViewerLoad runs. Otherwise the cast yields null and the first access throws.
  /// </summary>
  public class ctlFoerderVorlage_34_120101 : System.Windows.Forms.UserControl, IViewerVorlage, IViewer
  {
    /// <summary>
    /// Holds the template untyped for the IViewerVorlage contract; the typed view is Vorlage.
    /// </summary>
    private object foerderVorlage = null;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    protected XNumericTextBox tbRate;
    protected XLabel lbRate;

    public ctlFoerderVorlage_34_120101()
    {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();
    }

    #region IViewerVorlage Members

    public BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen.FoerderVorlage_34 Vorlage
    {
      get
      {
        // Uses an "as" cast, so a template of any other type gives null rather than throwing here.
        return FoerderVorlage as BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen.FoerderVorlage_34;
      }
    }

    public IViewer Context
    {
      get { return this; }
    }

    public object FoerderVorlage
    {
      get { return foerderVorlage; }
      set { foerderVorlage = value; }
    }

    #endregion

    #region IViewer Members

    /// <summary>
    /// A single ToolTip instance serves every control; SetToolTips fills it.
    /// </summary>
    private System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip();

    #endregion

    protected XNumericTextBox tbEinkommen;
    protected XLabel lbEinkommen;
    protected System.Windows.Forms.Button pb_Einkommen;
    protected XNumericTextBox tbOekofoerderung;
    protected XLabel lbOekofoerderung;
    protected System.Windows.Forms.Button pb_Oeko;
    private XGroupBox gbAllgemein;
    protected System.Windows.Forms.CheckBox chkArbeitnehmer;
    protected XNumericTextBox tbDarlehen;
    protected XComboBox cboFoerderTyp;
    protected XLabel lbFoerderungstyp;
    protected XLabel lbDarlehen;
    protected System.Windows.Forms.PictureBox picBox;
    protected System.Windows.Forms.CheckBox chkNiedrigenergie;
    protected System.Windows.Forms.CheckBox chk2Wohnung;
    protected XNumericTextBox tbAv;
    protected XLabel lbAv;
    protected XNumericTextBox tbEkz;
    protected XLabel lbEkz;
    protected System.Windows.Forms.Button pbBonusLagequalitaet;
    protected XNumericTextBox tbBonusLagequalitaet;
    protected XLabel lbBonusLagequalitaet;
    /// <summary>
    /// Only displays results: the template computes both values. The loan is read before the rate.
    /// </summary>
    private void Rechne()
    {
      tbDarlehen.Value = Vorlage.GetDarlehen();
      tbRate.Value = Vorlage.GetRate();
    }

    public bool OnViewerActivate()
    {
      // OnViewerLoad has already attached the handlers, so cboFoerderTyp_SelectedIndexChanged is
      // detached for this assignment. That handler resets the four eco options to off and their
      // values to the maximum, which must not happen when the stored values are only displayed.
      cboFoerderTyp.SelectedIndexChanged -= new System.EventHandler(cboFoerderTyp_SelectedIndexChanged);
      cboFoerderTyp.SelectedValue = Vorlage.CurrentFoerderTyp;
      cboFoerderTyp.SelectedIndexChanged += new System.EventHandler(cboFoerderTyp_SelectedIndexChanged);
      chkArbeitnehmer.Checked = Vorlage.Arbeitnehmer;
      chk2Wohnung.Checked = Vorlage.ZweiteWohnung;
      chkNiedrigenergie.Checked = Vorlage.BonusNiedrigenergie;

      tbOekofoerderung.Value = Vorlage.GetOekoFoerderung();
      tbAv.Value = Vorlage.Av;
      tbBonusLagequalitaet.Value = Vorlage.BonusLagequalitaet;
      tbEinkommen.Value = Vorlage.EinkommenBetrag;
      tbEkz.Value = Vorlage.Ekz;
      // Runs after tbEkz is filled, although it reads Vorlage.Ekz directly and not the text box.
      SetVisibilities();

      Rechne();
      // The template is validated after recalculation, so its rules see the fresh loan and rate.
      Vorlage.Validate();

      return true;
    }

    public bool OnViewerDeactivate()
    {
      // Validates again on leave and hands the result to the host as the return value.
      Vorlage.Validate();
      return Vorlage.IsValid;
    }

    public bool OnViewerLoad()
    {
      SetToolTips();

      // DataSource is bound before SelectedIndexChanged is wired, so binding the list does not run
      // the reset logic in cboFoerderTyp_SelectedIndexChanged.
      this.cboFoerderTyp.DataSource = Vorlage.FoerderTypen;
      this.cboFoerderTyp.DisplayMember = "Text";
      this.cboFoerderTyp.ValueMember = "Tag";

      picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

      // Handlers are attached only here, so calling OnViewerLoad twice would attach each one
      // twice.
      cboFoerderTyp.SelectedIndexChanged += new System.EventHandler(cboFoerderTyp_SelectedIndexChanged);
      chk2Wohnung.CheckedChanged += new System.EventHandler(chk2Wohnung_CheckedChanged);
      chkArbeitnehmer.CheckedChanged += new System.EventHandler(chkArbeitnehmer_CheckedChanged);
      chkNiedrigenergie.CheckedChanged += new System.EventHandler(chkNiedrigenergie_CheckedChanged);
      tbAv.TextChanged += new System.EventHandler(tbAv_TextChanged);
      tbBonusLagequalitaet.TextChanged += new System.EventHandler(tbBonusLagequalitaet_TextChanged);
      tbEinkommen.TextChanged += new System.EventHandler(tbEinkommen_TextChanged);
      tbEkz.TextChanged += new System.EventHandler(tbEkz_TextChanged);
      pbBonusLagequalitaet.Click += new System.EventHandler(pbBonusLagequalitaet_Click);
      pb_Einkommen.Click += new System.EventHandler(pb_Einkommen_Click);
      pb_Oeko.Click += new System.EventHandler(pb_Oeko_Click);

      return true;
    }

    /// <summary>
    /// The energy-index tooltip takes EkzObergrenze at load time. A limit changed later is not
    /// reflected in the text.
    /// </summary>
    private void SetToolTips()
    {
      System.Text.StringBuilder sHelp = null;
      tt.SetToolTip(cboFoerderTyp, "Förderungsart");
      tt.SetToolTip(chk2Wohnung, "Förderung für eine 2. Wohnung");
      tt.SetToolTip(chkArbeitnehmer, "Arbeitnehmer");
      tt.SetToolTip(chkNiedrigenergie, "Bonus Niedrigenergie");
      tt.SetToolTip(tbAv, "A/V-Verhältnis");
      tt.SetToolTip(tbBonusLagequalitaet, "Bonus für die Lagequalität bei einem Eigenheim mit Passivhausbauweise");
      tt.SetToolTip(tbDarlehen, "Höhe des Darlehens");
      tt.SetToolTip(tbEinkommen, "Höhe des Einkommens");
      tt.SetToolTip(pbBonusLagequalitaet, "Bonus für die Lagequalität übernehmen");
      tt.SetToolTip(pb_Einkommen, "Einkommen übernehmen");
      tt.SetToolTip(pb_Oeko, "Ökoförderung übernehmen");
      tt.SetToolTip(tbOekofoerderung, "Höhe der Ökoförderung");
      tt.SetToolTip(tbRate, "Höhe der monatlichen Rate");
      sHelp = new StringBuilder();
      sHelp.Append("Die Energiekennzahl muss kleiner oder gleich ");
      sHelp.Append(Vorlage.EkzObergrenze.ToString());
      sHelp.Append(" sein");
      tt.SetToolTip(tbEkz, sHelp.ToString());
    }

    /// <summary>
    /// Bands by energy index. At 0 and below or above 10, the location-bonus inputs are disabled.
    /// Up to 10, income is locked and the eco button needs subsidy type 1 (flats). From 11 to 36,
    /// everything is enabled. Above 36, the low-energy bonus is switched off both in the template
    /// and on the checkbox.
    /// </summary>
    private void SetVisibilities()
    {
      int iEkz = 0;

      iEkz = Vorlage.Ekz;

      pbBonusLagequalitaet.Enabled = (iEkz > 0 && iEkz <= 10 ? true : false);
      tbBonusLagequalitaet.Enabled = (iEkz > 0 && iEkz <= 10 ? true : false);

      if (iEkz <= 10)
      {
        chkNiedrigenergie.Enabled = true;
        tbEinkommen.Enabled = false;
        chkNiedrigenergie.Enabled = false;
        pb_Oeko.Enabled = (Vorlage.CurrentFoerderTyp >= 1);
      }
      else
      {
        if (iEkz <= 36)
        {
          chkNiedrigenergie.Enabled = true;
          tbEinkommen.Enabled = true;
          pb_Oeko.Enabled = true;
        }
        else
        {
          chkNiedrigenergie.Enabled = false;
          Vorlage.BonusNiedrigenergie = false;
          // Unchecking fires chkNiedrigenergie_CheckedChanged if the box was checked, so Rechne
          // runs again from inside this method.
          chkNiedrigenergie.Checked = false;
          tbEinkommen.Enabled = true;
          pb_Oeko.Enabled = true;
        }
      }
    }

    private void cboFoerderTyp_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // The unboxing cast needs the list items' Tag values to be boxed ints; any other type throws
      // InvalidCastException.
      Vorlage.CurrentFoerderTyp = (int)cboFoerderTyp.SelectedValue;
      // A new subsidy type drops all previously chosen eco options. Each one's value is reset to
      // its maximum so it starts from the top when re-selected.
      Vorlage.GruenesDach = false;
      Vorlage.GruenesDachWert = Vorlage.GruenesDachMaxWert;
      Vorlage.OekoBaustoffe = false;
      Vorlage.OekoBaustoffeWert = Vorlage.OekoBaustoffeMaxWert;
      Vorlage.Photovoltaik = false;
      Vorlage.PhotovoltaikOekoWert = Vorlage.PhotovoltaikMaxWert;
      Vorlage.Sicherheitspaket = false;
      Vorlage.SicherheitspaketWert = Vorlage.SicherheitspaketMaxWert;

      // The eco amount is refreshed before Rechne, so the loan is computed from the cleared
      // options.
      tbOekofoerderung.Value = Vorlage.GetOekoFoerderung();

      SetVisibilities();
      Rechne();
    }

    private void chk2Wohnung_CheckedChanged(object sender, System.EventArgs e)
    {
      Vorlage.ZweiteWohnung = chk2Wohnung.Checked;
      Rechne();
    }

    private void chkArbeitnehmer_CheckedChanged(object sender, System.EventArgs e)
    {
      Vorlage.Arbeitnehmer = chkArbeitnehmer.Checked;
      Rechne();
    }

    private void chkNiedrigenergie_CheckedChanged(object sender, System.EventArgs e)
    {
      Vorlage.BonusNiedrigenergie = chkNiedrigenergie.Checked;
      Rechne();
    }

    private void pbBonusLagequalitaet_Click(object sender, System.EventArgs e)
    {
      // Only writes the text box. tbBonusLagequalitaet_TextChanged then stores the value and
      // recalculates.
      tbBonusLagequalitaet.Value = Vorlage.BonusLagequalitaetMaxWert;
    }

    private void pb_Einkommen_Click(object sender, System.EventArgs e)
    {
      // Copies the yearly eligible income from the linked consultation. tbEinkommen_TextChanged
      // stores it and validates.
      tbEinkommen.Value = Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr;
    }

    /// <summary>
    /// Type 0 opens the house dialog and type 1 the apartment dialog, after setting Haus so the
    /// dialog sees it. Other types open nothing but still recalculate. A cancelled dialog leaves
    /// the displayed eco amount unchanged.
    /// </summary>
    private void pb_Oeko_Click(object sender, System.EventArgs e)
    {
      if (Vorlage.CurrentFoerderTyp == 0)
      {
        // Haus
        Vorlage.Haus = true;
        DlgWohnbaufoerderungHaus_120101 duerf = null;
        duerf = new DlgWohnbaufoerderungHaus_120101();
        duerf.Vorlage = Vorlage;
        if (duerf.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
          tbOekofoerderung.Value = Vorlage.GetOekoFoerderung();
        }
        duerf.Dispose();
      }
      else if (Vorlage.CurrentFoerderTyp == 1)
      {
        // Wohnung
        Vorlage.Haus = false;
        DlgWohnbaufoerderungWohnung_120101 duerf = null;
        duerf = new DlgWohnbaufoerderungWohnung_120101();
        duerf.Vorlage = Vorlage;
        if (duerf.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
          tbOekofoerderung.Value = Vorlage.GetOekoFoerderung();
        }
        duerf.Dispose();
      }
      Rechne();
    }

    private void tbAv_TextChanged(object sender, System.EventArgs e)
    {
      Vorlage.Av = tbAv.Value;
      Rechne();
    }

    private void tbBonusLagequalitaet_TextChanged(object sender, System.EventArgs e)
    {
      // A value above the maximum is rejected with a message. The template keeps its previous
      // bonus and no recalculation happens, while the box still shows the rejected text.
      if (tbBonusLagequalitaet.Value <= Vorlage.BonusLagequalitaetMaxWert)
      {
        Vorlage.BonusLagequalitaet = tbBonusLagequalitaet.Value;
        Rechne();
      }
      else
      {
        System.Windows.Forms.MessageBox.Show("Der Bonus für die Lagequalität darf maximal " + Format.Betrag(Vorlage.BonusLagequalitaetMaxWert, 2) + " EUR betragen!", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
      }
    }

    private void tbEinkommen_TextChanged(object sender, System.EventArgs e)
    {
      Vorlage.EinkommenBetrag = tbEinkommen.Value;
      Rechne();
      // Unlike the other inputs, income revalidates right away.
      Vorlage.Validate();
    }

    private void tbEkz_TextChanged(object sender, System.EventArgs e)
    {
      System.Text.StringBuilder sHelp = null;
      // The int cast truncates toward zero, so an entry of 9.7 would be stored as 9.
      Vorlage.Ekz = (int)tbEkz.Value;

      // For example, with an index of 12 and a passive-house limit of 10, both the stored bonus and
      // the box are reset to 0. Resetting the box fires its own TextChanged handler, which accepts
      // 0 and recalculates.
      if (Vorlage.Ekz > Vorlage.EkzGrenzePassivhaus)
      {
        // bei Ekz > als die von Passivhaus muss Bonus 0 sein
        Vorlage.BonusLagequalitaet = 0M;
        tbBonusLagequalitaet.Value = 0M;
      }

      SetVisibilities();
      Rechne();

      sHelp = new StringBuilder();
      sHelp.Append("Der Wert für den Heizwärmebedarf darf maximal ");
      sHelp.Append(Vorlage.EkzObergrenze.ToString());
      sHelp.Append(" betragen!");
      // The condition is true when the index exceeds EkzObergrenze, e.g. 55 against a limit of 50;
      // the rule is keyed "HeizwaermebedarfFalsch". Validate runs after the rule is updated.
      Vorlage.BrokenRules.Assert("HeizwaermebedarfFalsch", sHelp.ToString(), Vorlage.Ekz > Vorlage.EkzObergrenze);
      Vorlage.Validate();
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Disposes the designer container only on explicit disposal; base disposal then releases the
    /// child controls.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if (disposing )
      {
        if(components != null)
        {
          components.Dispose();
        }
        tt.Dispose();
      }
      base.Dispose( disposing );
    }


    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.pb_Einkommen = new System.Windows.Forms.Button();
      this.tbEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.pb_Oeko = new System.Windows.Forms.Button();
      this.gbAllgemein = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
      this.pbBonusLagequalitaet = new System.Windows.Forms.Button();
      this.tbBonusLagequalitaet = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbBonusLagequalitaet = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbAv = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.chk2Wohnung = new System.Windows.Forms.CheckBox();
      this.lbAv = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbEkz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbEkz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbOekofoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbOekofoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.chkArbeitnehmer = new System.Windows.Forms.CheckBox();
      this.cboFoerderTyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
      this.lbFoerderungstyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.picBox = new System.Windows.Forms.PictureBox();
      this.chkNiedrigenergie = new System.Windows.Forms.CheckBox();
      this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.gbAllgemein.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)this.picBox).BeginInit();
      this.SuspendLayout();
      // 
      // pb_Einkommen
      // 
      this.pb_Einkommen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.pb_Einkommen.Location = new System.Drawing.Point(221, 165);
      this.pb_Einkommen.Name = "pb_Einkommen";
      this.pb_Einkommen.Size = new System.Drawing.Size(18, 20);
      this.pb_Einkommen.TabIndex = 16;
      this.pb_Einkommen.Text = "<";
      // 
      // tbEinkommen
      // 
      this.tbEinkommen.CurrencyDecimalDigits = 2;
      this.tbEinkommen.CurrencyDecimalSeparator = ",";
      this.tbEinkommen.CurrencyGroupSeparator = ".";
      BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEinkommen = this.tbEinkommen;
      int[] tbEinkommenCurrencyGroupSizes = new int[] {
            3};
      tbEinkommen.CurrencyGroupSizes = tbEinkommenCurrencyGroupSizes;
      this.tbEinkommen.ForeColor = System.Drawing.Color.Black;
      this.tbEinkommen.Location = new System.Drawing.Point(117, 165);
      this.tbEinkommen.Name = "tbEinkommen";
      this.tbEinkommen.NegativeColor = System.Drawing.Color.Red;
      this.tbEinkommen.NumberDigits = 9;
      this.tbEinkommen.PositiveColor = System.Drawing.Color.Black;
      this.tbEinkommen.Size = new System.Drawing.Size(100, 20);
      this.tbEinkommen.TabIndex = 15;
      this.tbEinkommen.Text = "0,00";
      this.tbEinkommen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEinkommen1 = this.tbEinkommen;
      int[] tbEinkommenValue = new int[] {
            0,
            0,
            0,
            131072};
      tbEinkommen1.Value = new decimal(tbEinkommenValue);
      // 
      // lbEinkommen
      // 
      this.lbEinkommen.Location = new System.Drawing.Point(7, 163);
      this.lbEinkommen.Name = "lbEinkommen";
      this.lbEinkommen.Size = new System.Drawing.Size(108, 23);
      this.lbEinkommen.TabIndex = 14;
      this.lbEinkommen.Text = "Einkommen";
      this.lbEinkommen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // pb_Oeko
      // 
      this.pb_Oeko.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.pb_Oeko.Location = new System.Drawing.Point(221, 189);
      this.pb_Oeko.Name = "pb_Oeko";
      this.pb_Oeko.Size = new System.Drawing.Size(18, 20);
      this.pb_Oeko.TabIndex = 19;
      this.pb_Oeko.Text = "<";
      // 
      // gbAllgemein
      // 
      this.gbAllgemein.Controls.Add(this.pbBonusLagequalitaet);
      this.gbAllgemein.Controls.Add(this.tbBonusLagequalitaet);
      this.gbAllgemein.Controls.Add(this.lbBonusLagequalitaet);
      this.gbAllgemein.Controls.Add(this.tbAv);
      this.gbAllgemein.Controls.Add(this.chk2Wohnung);
      this.gbAllgemein.Controls.Add(this.lbAv);
      this.gbAllgemein.Controls.Add(this.tbEkz);
      this.gbAllgemein.Controls.Add(this.lbEkz);
      this.gbAllgemein.Controls.Add(this.pb_Einkommen);
      this.gbAllgemein.Controls.Add(this.tbEinkommen);
      this.gbAllgemein.Controls.Add(this.lbEinkommen);
      this.gbAllgemein.Controls.Add(this.pb_Oeko);
      this.gbAllgemein.Controls.Add(this.tbOekofoerderung);
      this.gbAllgemein.Controls.Add(this.lbOekofoerderung);
      this.gbAllgemein.Controls.Add(this.chkArbeitnehmer);
      this.gbAllgemein.Controls.Add(this.cboFoerderTyp);
      this.gbAllgemein.Controls.Add(this.lbFoerderungstyp);
      this.gbAllgemein.Controls.Add(this.tbDarlehen);
      this.gbAllgemein.Controls.Add(this.tbRate);
      this.gbAllgemein.Controls.Add(this.picBox);
      this.gbAllgemein.Controls.Add(this.chkNiedrigenergie);
      this.gbAllgemein.Controls.Add(this.lbDarlehen);
      this.gbAllgemein.Controls.Add(this.lbRate);
      this.gbAllgemein.Location = new System.Drawing.Point(5, 3);
      this.gbAllgemein.Name = "gbAllgemein";
      this.gbAllgemein.Size = new System.Drawing.Size(378, 267);
      this.gbAllgemein.TabIndex = 0;
      this.gbAllgemein.TabStop = false;
      // 
      // pbBonusLagequalitaet
      // 
      this.pbBonusLagequalitaet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.pbBonusLagequalitaet.Location = new System.Drawing.Point(221, 140);
      this.pbBonusLagequalitaet.Name = "pbBonusLagequalitaet";
      this.pbBonusLagequalitaet.Size = new System.Drawing.Size(18, 20);
      this.pbBonusLagequalitaet.TabIndex = 26;
      this.pbBonusLagequalitaet.Text = "<";
      // 
      // tbBonusLagequalitaet
      // 
      this.tbBonusLagequalitaet.CurrencyDecimalDigits = 0;
      this.tbBonusLagequalitaet.CurrencyDecimalSeparator = ",";
      this.tbBonusLagequalitaet.CurrencyGroupSeparator = ".";
      BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBonusLagequalitaet = this.tbBonusLagequalitaet;
      int[] tbBonusLagequalitaetCurrencyGroupSizes = new int[] {
            3};
      tbBonusLagequalitaet.CurrencyGroupSizes = tbBonusLagequalitaetCurrencyGroupSizes;
      this.tbBonusLagequalitaet.ForeColor = System.Drawing.Color.Black;
      this.tbBonusLagequalitaet.Location = new System.Drawing.Point(117, 140);
      this.tbBonusLagequalitaet.Name = "tbBonusLagequalitaet";
      this.tbBonusLagequalitaet.NegativeColor = System.Drawing.Color.Red;
      this.tbBonusLagequalitaet.NumberDigits = 4;
      this.tbBonusLagequalitaet.PositiveColor = System.Drawing.Color.Black;
      this.tbBonusLagequalitaet.Size = new System.Drawing.Size(100, 20);
      this.tbBonusLagequalitaet.TabIndex = 25;
      this.tbBonusLagequalitaet.Text = "0";
      this.tbBonusLagequalitaet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBonusLagequalitaet1 = this.tbBonusLagequalitaet;
      int[] tbBonusLagequalitaetValue = new int[] {
            0,
            0,
            0,
            0};
      tbBonusLagequalitaet1.Value = new decimal(tbBonusLagequalitaetValue);
      // 
      // lbBonusLagequalitaet
      // 
      this.lbBonusLagequalitaet.Location = new System.Drawing.Point(7, 138);
      this.lbBonusLagequalitaet.Name = "lbBonusLagequalitaet";
      this.lbBonusLagequalitaet.Size = new System.Drawing.Size(108, 23);
      this.lbBonusLagequalitaet.TabIndex = 24;
      this.lbBonusLagequalitaet.Text = "Bonus Lagequalität";
      this.lbBonusLagequalitaet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbAv
      // 
      this.tbAv.CurrencyDecimalDigits = 2;
      this.tbAv.CurrencyDecimalSeparator = ",";
      this.tbAv.CurrencyGroupSeparator = ".";
      BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAv = this.tbAv;
      int[] tbAvCurrencyGroupSizes = new int[] {
            3};
      tbAv.CurrencyGroupSizes = tbAvCurrencyGroupSizes;
      this.tbAv.ForeColor = System.Drawing.Color.Black;
      this.tbAv.Location = new System.Drawing.Point(114, 70);
      this.tbAv.Name = "tbAv";
      this.tbAv.NegativeColor = System.Drawing.Color.Red;
      this.tbAv.NumberDigits = 9;
      this.tbAv.PositiveColor = System.Drawing.Color.Black;
      this.tbAv.Size = new System.Drawing.Size(100, 20);
      this.tbAv.TabIndex = 6;
      this.tbAv.Text = "0,00";
      this.tbAv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAv1 = this.tbAv;
      int[] tbAvValue = new int[] {
            0,
            0,
            0,
            131072};
      tbAv1.Value = new decimal(tbAvValue);
      // 
      // chk2Wohnung
      // 
      this.chk2Wohnung.Location = new System.Drawing.Point(7, 116);
      this.chk2Wohnung.Name = "chk2Wohnung";
      this.chk2Wohnung.Size = new System.Drawing.Size(130, 24);
      this.chk2Wohnung.TabIndex = 11;
      this.chk2Wohnung.Text = "Zweite Wohnung";
      // 
      // lbAv
      // 
      this.lbAv.Location = new System.Drawing.Point(4, 68);
      this.lbAv.Name = "lbAv";
      this.lbAv.Size = new System.Drawing.Size(108, 23);
      this.lbAv.TabIndex = 5;
      this.lbAv.Text = "A/V-Verhältnis";
      this.lbAv.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbEkz
      // 
      this.tbEkz.CurrencyDecimalDigits = 0;
      this.tbEkz.CurrencyDecimalSeparator = ",";
      this.tbEkz.CurrencyGroupSeparator = ".";
      BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEkz = this.tbEkz;
      int[] tbEkzCurrencyGroupSizes = new int[] {
            3};
      tbEkz.CurrencyGroupSizes = tbEkzCurrencyGroupSizes;
      this.tbEkz.ForeColor = System.Drawing.Color.Black;
      this.tbEkz.Location = new System.Drawing.Point(114, 45);
      this.tbEkz.Name = "tbEkz";
      this.tbEkz.NegativeColor = System.Drawing.Color.Red;
      this.tbEkz.NumberDigits = 2;
      this.tbEkz.PositiveColor = System.Drawing.Color.Black;
      this.tbEkz.Size = new System.Drawing.Size(100, 20);
      this.tbEkz.TabIndex = 4;
      this.tbEkz.Text = "0";
      this.tbEkz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEkz1 = this.tbEkz;
      int[] tbEkzValue = new int[] {
            0,
            0,
            0,
            0};
      tbEkz1.Value = new decimal(tbEkzValue);
      // 
      // lbEkz
      // 
      this.lbEkz.Location = new System.Drawing.Point(4, 43);
      this.lbEkz.Name = "lbEkz";
      this.lbEkz.Size = new System.Drawing.Size(108, 23);
      this.lbEkz.TabIndex = 3;
      this.lbEkz.Text = "Energiekennzahl";
      this.lbEkz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbOekofoerderung
      // 
      this.tbOekofoerderung.CurrencyDecimalDigits = 2;
      this.tbOekofoerderung.CurrencyDecimalSeparator = ",";
      this.tbOekofoerderung.CurrencyGroupSeparator = ".";
      BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbOekofoerderung = this.tbOekofoerderung;
      int[] tbOekofoerderungCurrencyGroupSizes = new int[] {
            3};
      tbOekofoerderung.CurrencyGroupSizes = tbOekofoerderungCurrencyGroupSizes;
      this.tbOekofoerderung.ForeColor = System.Drawing.Color.Black;
      this.tbOekofoerderung.Location = new System.Drawing.Point(117, 189);
      this.tbOekofoerderung.Name = "tbOekofoerderung";
      this.tbOekofoerderung.NegativeColor = System.Drawing.Color.Red;
      this.tbOekofoerderung.NumberDigits = 9;
      this.tbOekofoerderung.PositiveColor = System.Drawing.Color.Black;
      this.tbOekofoerderung.ReadOnly = true;
      this.tbOekofoerderung.Size = new System.Drawing.Size(100, 20);
      this.tbOekofoerderung.TabIndex = 18;
      this.tbOekofoerderung.TabStop = false;
      this.tbOekofoerderung.Text = "0,00";
      this.tbOekofoerderung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbOekofoerderung1 = this.tbOekofoerderung;
      int[] tbOekofoerderungValue = new int[] {
            0,
            0,
            0,
            131072};
      tbOekofoerderung1.Value = new decimal(tbOekofoerderungValue);
      // 
      // lbOekofoerderung
      // 
      this.lbOekofoerderung.Location = new System.Drawing.Point(7, 187);
      this.lbOekofoerderung.Name = "lbOekofoerderung";
      this.lbOekofoerderung.Size = new System.Drawing.Size(108, 23);
      this.lbOekofoerderung.TabIndex = 17;
      this.lbOekofoerderung.Text = "100-Punkte-Haus";
      this.lbOekofoerderung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // chkArbeitnehmer
      // 
      this.chkArbeitnehmer.Location = new System.Drawing.Point(7, 96);
      this.chkArbeitnehmer.Name = "chkArbeitnehmer";
      this.chkArbeitnehmer.Size = new System.Drawing.Size(108, 24);
      this.chkArbeitnehmer.TabIndex = 9;
      this.chkArbeitnehmer.Text = "Arbeitnehmer";
      // 
      // cboFoerderTyp
      // 
      this.cboFoerderTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboFoerderTyp.Location = new System.Drawing.Point(114, 18);
      this.cboFoerderTyp.Name = "cboFoerderTyp";
      this.cboFoerderTyp.Size = new System.Drawing.Size(260, 21);
      this.cboFoerderTyp.TabIndex = 2;
      // 
      // lbFoerderungstyp
      // 
      this.lbFoerderungstyp.Location = new System.Drawing.Point(4, 16);
      this.lbFoerderungstyp.Name = "lbFoerderungstyp";
      this.lbFoerderungstyp.Size = new System.Drawing.Size(104, 23);
      this.lbFoerderungstyp.TabIndex = 1;
      this.lbFoerderungstyp.Text = "Förderungsart";
      this.lbFoerderungstyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbDarlehen
      // 
      this.tbDarlehen.CurrencyDecimalDigits = 2;
      this.tbDarlehen.CurrencyDecimalSeparator = ",";
      this.tbDarlehen.CurrencyGroupSeparator = ".";
      BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen = this.tbDarlehen;
      int[] tbDarlehenCurrencyGroupSizes = new int[] {
            3};
      tbDarlehen.CurrencyGroupSizes = tbDarlehenCurrencyGroupSizes;
      this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
      this.tbDarlehen.Location = new System.Drawing.Point(117, 213);
      this.tbDarlehen.Name = "tbDarlehen";
      this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
      this.tbDarlehen.NumberDigits = 9;
      this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
      this.tbDarlehen.ReadOnly = true;
      this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
      this.tbDarlehen.TabIndex = 21;
      this.tbDarlehen.TabStop = false;
      this.tbDarlehen.Text = "0,00";
      this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen1 = this.tbDarlehen;
      int[] tbDarlehenValue = new int[] {
            0,
            0,
            0,
            131072};
      tbDarlehen1.Value = new decimal(tbDarlehenValue);
      // 
      // tbRate
      // 
      this.tbRate.CurrencyDecimalDigits = 2;
      this.tbRate.CurrencyDecimalSeparator = ",";
      this.tbRate.CurrencyGroupSeparator = ".";
      BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate = this.tbRate;
      int[] tbRateCurrencyGroupSizes = new int[] {
            3};
      tbRate.CurrencyGroupSizes = tbRateCurrencyGroupSizes;
      this.tbRate.ForeColor = System.Drawing.Color.Black;
      this.tbRate.Location = new System.Drawing.Point(117, 239);
      this.tbRate.Name = "tbRate";
      this.tbRate.NegativeColor = System.Drawing.Color.Red;
      this.tbRate.NumberDigits = 9;
      this.tbRate.PositiveColor = System.Drawing.Color.Black;
      this.tbRate.ReadOnly = true;
      this.tbRate.Size = new System.Drawing.Size(100, 20);
      this.tbRate.TabIndex = 23;
      this.tbRate.TabStop = false;
      this.tbRate.Text = "0,00";
      this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate1 = this.tbRate;
      int[] tbRateValue = new int[] {
            0,
            0,
            0,
            131072};
      tbRate1.Value = new decimal(tbRateValue);
      // 
      // picBox
      // 
      this.picBox.Location = new System.Drawing.Point(278, 163);
      this.picBox.Name = "picBox";
      this.picBox.Size = new System.Drawing.Size(64, 64);
      this.picBox.TabIndex = 10;
      this.picBox.TabStop = false;
      // 
      // chkNiedrigenergie
      // 
      this.chkNiedrigenergie.Location = new System.Drawing.Point(150, 96);
      this.chkNiedrigenergie.Name = "chkNiedrigenergie";
      this.chkNiedrigenergie.Size = new System.Drawing.Size(136, 24);
      this.chkNiedrigenergie.TabIndex = 10;
      this.chkNiedrigenergie.Text = "Bonus Niedrigenergie";
      this.chkNiedrigenergie.Visible = false;
      // 
      // lbDarlehen
      // 
      this.lbDarlehen.Location = new System.Drawing.Point(7, 211);
      this.lbDarlehen.Name = "lbDarlehen";
      this.lbDarlehen.Size = new System.Drawing.Size(108, 23);
      this.lbDarlehen.TabIndex = 20;
      this.lbDarlehen.Text = "Darlehen";
      this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lbRate
      // 
      this.lbRate.Location = new System.Drawing.Point(7, 235);
      this.lbRate.Name = "lbRate";
      this.lbRate.Size = new System.Drawing.Size(108, 23);
      this.lbRate.TabIndex = 22;
      this.lbRate.Text = "monatl. Anfangsrate";
      this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // ctlFoerderVorlage_34_120101
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.gbAllgemein);
      this.Name = "ctlFoerderVorlage_34_120101";
      this.Size = new System.Drawing.Size(388, 278);
      this.gbAllgemein.ResumeLayout(false);
      this.gbAllgemein.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)this.picBox).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
    #endregion
  }
}
