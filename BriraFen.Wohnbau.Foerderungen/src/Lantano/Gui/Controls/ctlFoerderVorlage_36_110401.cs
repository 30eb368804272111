/*
 * Presents and edits a FoerderVorlage_36 that the host supplies as an untyped object through
 * FoerderVorlage. The template is the single shared state: each handler writes a user change into
 * it and reads the derived figures back into the read-only boxes, including the loan, the monthly
 * rate, the grant and the total of extra grants. The code needs OnViewerLoad before
 * OnViewerActivate, because the bracket list and all event handlers are attached only in
 * OnViewerLoad. OnViewerDeactivate then validates the template. The eco grant is edited in a modal
 * dialog; its flags are copied in and, only on OK, copied back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Dialogs;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
  public class ctlFoerderVorlage_36_110401 : System.Windows.Forms.UserControl, IViewerVorlage, IViewer
  {
    #region Felder

    /// <summary>
    /// One tooltip instance serves every control; its texts are set in OnViewerLoad.
    /// </summary>
    private ToolTip tt = new ToolTip();
    /// <summary>
    /// Backing store for FoerderVorlage; typed access goes through Vorlage.
    /// </summary>
    private object foerderVorlage;
    private System.ComponentModel.IContainer components;

    protected System.Windows.Forms.GroupBox gbDarlehen;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_Darlehen;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZinssatz;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeit;
    /// <summary>
    /// Read-only; refreshed from GetZuschuss when the grant term changes or the panel is activated.
    /// </summary>
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschuss;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbmonatlicherZuschuss;
    private Panel panel1;
    protected System.Windows.Forms.RadioButton rb5Jahre;
    protected System.Windows.Forms.RadioButton rb8Jahre;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboGrundverbrauch;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbGrundverbrauch;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
    /// <summary>
    /// The only editable box in the loan group: a typed amount replaces the computed loan until a
    /// reset restores it, whether from the button, a bracket change or activation.
    /// </summary>
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbHoehe;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWohnstarthilfe;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_Wohnstarthilfe;
    private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbOeko;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbOeko;
    private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSummeZusatzfoerderungen;
    /// <summary>
    /// Read-only total, always read back from the template after one of the three extras is
    /// written.
    /// </summary>
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSummeZusatzfoerderungen;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_Oeko;
    private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbWohnstarthilfe;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBehinderteneinrichtung;
    private BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbZusatz;
    private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBehinderung;
    /// <summary>
    /// Red warning line, empty unless the template reports income above the limit.
    /// </summary>
    protected Label lbHinweisEinkommen;

    #endregion

    #region Construction
    public ctlFoerderVorlage_36_110401()
    {
      InitializeComponent();
      Disposed += delegate { tt.Dispose(); };
    }
    #endregion

    #region IViewerVorlage Member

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

    #region Rich Client Controls

    /// <summary>
    /// Because of the as cast this is null when the host's object is not a FoerderVorlage_36. Every
    /// method below dereferences it, so such an object must be assigned before OnViewerLoad.
    /// </summary>
    public FoerderVorlage_36 Vorlage
    {
      get { return FoerderVorlage as FoerderVorlage_36; }
    }

    #endregion

    #region Eventhandler


    private void cboGrundverbrauch_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The reset comes before the new bracket is stored, so any typed loan is dropped and
      // GetDarlehen returns the amount for the new bracket. The rate is read last so it matches
      // that loan. The unboxing cast needs a selected item whose Id is an int.
      Vorlage.ResetDarlehensbetrag();
      Vorlage.Grundverbrauch = (int)cboGrundverbrauch.SelectedValue;
      tbHoehe.Value = Vorlage.GetDarlehen();
      tbRate.Value = Vorlage.GetRate();
    }

    /// <summary>
    /// Discards a hand-typed loan and restores the computed amount together with its rate.
    /// </summary>
    private void pb_Darlehen_Click(object sender, EventArgs e)
    {
      Vorlage.ResetDarlehensbetrag();
      tbHoehe.Value = Vorlage.GetDarlehen();
      tbRate.Value = Vorlage.GetRate();
    }

    private void pb_Oeko_Click(object sender, EventArgs e)
    {
      EcoMeasuresDialog2 dlgOeko = null;
      dlgOeko = new EcoMeasuresDialog2();
      // Heating demand and eligible area go in for the dialog's calculation but are not all copied
      // back.
      dlgOeko.Vorlage = Vorlage;
      dlgOeko.BiomasseAnschluss = Vorlage.BiomasseAnschluss;
      dlgOeko.Biomasseheizung = Vorlage.Biomasseheizung;
      // Property names differ across the copy: BiomasseFernwaerme pairs with AnschlussFernwaerme,
      // and KontrollierteWohnraumlueftung pairs with KontrollierteWohnraumlueftungOeko.
      dlgOeko.BiomasseFernwaerme = Vorlage.AnschlussFernwaerme;
      dlgOeko.Heizwaermebedarf = Vorlage.Heizwaermebedarf;
      dlgOeko.HolzbauweiseErdoel = Vorlage.HolzbauweiseErdoel;
      dlgOeko.HolzbauweiseNachwachsend = Vorlage.HolzbauweiseNachwachsend;
      dlgOeko.OekolgischeBauprodukte = Vorlage.OekologischeBauprodukte;
      dlgOeko.Solaranlage = Vorlage.Solaranlage;
      dlgOeko.Waermepumpe = Vorlage.Waermepumpe;
      dlgOeko.KontrollierteWohnraumlueftung = Vorlage.KontrollierteWohnraumlueftungOeko;
      dlgOeko.FoerderbareNutzflaeche = Vorlage.FoerderbareNutzflaeche;

      // A zero loan means no grant, so the dialog is not shown and a message says no eco grant
      // applies. This is the same test OnViewerActivate uses to lock the extra-grant boxes.
      if (tbHoehe.Value != 0m)
      {
        if (dlgOeko.ShowDialog() == DialogResult.OK)
        {
          // Only the box is set here; Vorlage.Oeko and the total are written in
          // tbOeko_TextChanged. Cancel skips this block and leaves the template unchanged.
          tbOeko.Value = dlgOeko.FoerderSumme;
          Vorlage.BiomasseAnschluss = dlgOeko.BiomasseAnschluss;
          Vorlage.AnschlussFernwaerme = dlgOeko.BiomasseFernwaerme;
          Vorlage.Biomasseheizung = dlgOeko.Biomasseheizung;
          Vorlage.Heizwaermebedarf = dlgOeko.Heizwaermebedarf;
          Vorlage.HolzbauweiseErdoel = dlgOeko.HolzbauweiseErdoel;
          Vorlage.HolzbauweiseNachwachsend = dlgOeko.HolzbauweiseNachwachsend;
          Vorlage.OekologischeBauprodukte = dlgOeko.OekolgischeBauprodukte;
          Vorlage.Solaranlage = dlgOeko.Solaranlage;
          Vorlage.Waermepumpe = dlgOeko.Waermepumpe;
          Vorlage.KontrollierteWohnraumlueftungOeko = dlgOeko.KontrollierteWohnraumlueftung;     
        }
      }
      else
      {
        MessageBox.Show(this, "Keine Gewährung der Förderung,\ndaher auch kein Ökozuschuss!", "Ungültige Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      dlgOeko.Dispose();
        
    }

    private void pb_Wohnstarthilfe_Click(object sender, EventArgs e)
    {
      // The template computes the amount; the total is read afterwards so it can include it.
      tbWohnstarthilfe.Value = Vorlage.GetWohnstarthilfeFoerderBetrag();
      tbSummeZusatzfoerderungen.Value = Vorlage.GetSummeZusatzFoerderungen();
    }


    private void rb5Jahre_CheckedChanged(object sender, System.EventArgs e)
    {
      // CheckedChanged also fires for the button that loses the check, so this guard lets only the
      // newly checked button write its term. For example, switching from 8 to 5 years sets
      // LaufzeitZuschuss to 5 once and reloads the grant.
      if (rb5Jahre.Checked)
      {
        Vorlage.LaufzeitZuschuss = 5;
        tbZuschuss.Value = Vorlage.GetZuschuss();
      }
    }

    private void rb8Jahre_CheckedChanged(object sender, System.EventArgs e)
    {
      // Counterpart of the 5-year handler, with a term of 8.
      if (rb8Jahre.Checked)
      {
        Vorlage.LaufzeitZuschuss = 8;
        tbZuschuss.Value = Vorlage.GetZuschuss();
      }
    }

    private void tbBehinderteneinrichtung_TextChanged(object sender, System.EventArgs e)
    {
      // The amount is stored before summing because GetSummeZusatzFoerderungen reads the
      // template's stored amounts, not the boxes.
      Vorlage.Behinderteneinrichtung = tbBehinderteneinrichtung.Value;
      tbSummeZusatzfoerderungen.Value = Vorlage.GetSummeZusatzFoerderungen();
    }

    private void tbHoehe_TextChanged(object sender, EventArgs e)
    {
      // A typed loan overrides the computed one; only the rate follows it, and the grant is not
      // recalculated here.
      Vorlage.DarlehensBetrag = tbHoehe.Value;
      tbRate.Value = Vorlage.GetRate();
    }

    private void tbOeko_TextChanged(object sender, System.EventArgs e)
    {
      Vorlage.Oeko = tbOeko.Value;
      tbSummeZusatzfoerderungen.Value = Vorlage.GetSummeZusatzFoerderungen();
    }


    private void tbWohnstarthilfe_TextChanged(object sender, System.EventArgs e)
    {
      Vorlage.Wohnstarthilfe = tbWohnstarthilfe.Value;
      tbSummeZusatzfoerderungen.Value = Vorlage.GetSummeZusatzFoerderungen();
    }

    #endregion

    #region Überschreibungen

    #region Dispose
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }
    #endregion

    #endregion

    #region Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.gbDarlehen = new System.Windows.Forms.GroupBox();
      this.pb_Darlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
      this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbmonatlicherZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.panel1 = new System.Windows.Forms.Panel();
      this.rb5Jahre = new System.Windows.Forms.RadioButton();
      this.rb8Jahre = new System.Windows.Forms.RadioButton();
      this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.cboGrundverbrauch = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
      this.lbGrundverbrauch = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbHoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbWohnstarthilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.pb_Wohnstarthilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
      this.lbOeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbOeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbSummeZusatzfoerderungen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbSummeZusatzfoerderungen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.pb_Oeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
      this.lbWohnstarthilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbBehinderteneinrichtung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.gbZusatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
      this.lbBehinderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.lbHinweisEinkommen = new System.Windows.Forms.Label();
      this.gbDarlehen.SuspendLayout();
      this.panel1.SuspendLayout();
      this.gbZusatz.SuspendLayout();
      this.SuspendLayout();
      // 
      // gbDarlehen
      // 
      this.gbDarlehen.Controls.Add(this.pb_Darlehen);
      this.gbDarlehen.Controls.Add(this.lbZinssatz);
      this.gbDarlehen.Controls.Add(this.lbLaufzeit);
      this.gbDarlehen.Controls.Add(this.tbZuschuss);
      this.gbDarlehen.Controls.Add(this.lbmonatlicherZuschuss);
      this.gbDarlehen.Controls.Add(this.panel1);
      this.gbDarlehen.Controls.Add(this.xLabel1);
      this.gbDarlehen.Controls.Add(this.cboGrundverbrauch);
      this.gbDarlehen.Controls.Add(this.lbGrundverbrauch);
      this.gbDarlehen.Controls.Add(this.tbRate);
      this.gbDarlehen.Controls.Add(this.lbRate);
      this.gbDarlehen.Controls.Add(this.tbHoehe);
      this.gbDarlehen.Controls.Add(this.lbDarlehen);
      this.gbDarlehen.Location = new System.Drawing.Point(3, 3);
      this.gbDarlehen.Name = "gbDarlehen";
      this.gbDarlehen.Size = new System.Drawing.Size(346, 142);
      this.gbDarlehen.TabIndex = 0;
      this.gbDarlehen.TabStop = false;
      this.gbDarlehen.Text = "Darlehen";
      // 
      // pb_Darlehen
      // 
      this.pb_Darlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.pb_Darlehen.Location = new System.Drawing.Point(214, 39);
      this.pb_Darlehen.Name = "pb_Darlehen";
      this.pb_Darlehen.Size = new System.Drawing.Size(22, 23);
      this.pb_Darlehen.TabIndex = 5;
      this.pb_Darlehen.Text = "<";
      // 
      // lbZinssatz
      // 
      this.lbZinssatz.Location = new System.Drawing.Point(244, 67);
      this.lbZinssatz.Name = "lbZinssatz";
      this.lbZinssatz.Size = new System.Drawing.Size(96, 23);
      this.lbZinssatz.TabIndex = 9;
      this.lbZinssatz.Text = "1 % Rückzahlung anfänglich";
      this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lbLaufzeit
      // 
      this.lbLaufzeit.Location = new System.Drawing.Point(243, 40);
      this.lbLaufzeit.Name = "lbLaufzeit";
      this.lbLaufzeit.Size = new System.Drawing.Size(97, 23);
      this.lbLaufzeit.TabIndex = 6;
      this.lbLaufzeit.Text = "35 Jahre Laufzeit";
      this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
      this.tbZuschuss.Location = new System.Drawing.Point(112, 116);
      this.tbZuschuss.MaxLength = 9;
      this.tbZuschuss.Name = "tbZuschuss";
      this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
      this.tbZuschuss.NumberDigits = 9;
      this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
      this.tbZuschuss.ReadOnly = true;
      this.tbZuschuss.Size = new System.Drawing.Size(98, 20);
      this.tbZuschuss.TabIndex = 14;
      this.tbZuschuss.TabStop = false;
      this.tbZuschuss.Text = "0,00";
      this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbZuschuss.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
      // 
      // lbmonatlicherZuschuss
      // 
      this.lbmonatlicherZuschuss.Location = new System.Drawing.Point(10, 112);
      this.lbmonatlicherZuschuss.Name = "lbmonatlicherZuschuss";
      this.lbmonatlicherZuschuss.Size = new System.Drawing.Size(96, 23);
      this.lbmonatlicherZuschuss.TabIndex = 13;
      this.lbmonatlicherZuschuss.Text = "monatl. Zuschuss";
      this.lbmonatlicherZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.rb5Jahre);
      this.panel1.Controls.Add(this.rb8Jahre);
      this.panel1.Location = new System.Drawing.Point(112, 90);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(130, 24);
      this.panel1.TabIndex = 18;
      // 
      // rb5Jahre
      // 
      this.rb5Jahre.Location = new System.Drawing.Point(2, 0);
      this.rb5Jahre.Name = "rb5Jahre";
      this.rb5Jahre.Size = new System.Drawing.Size(64, 24);
      this.rb5Jahre.TabIndex = 11;
      this.rb5Jahre.Text = "5 Jahre";
      // 
      // rb8Jahre
      // 
      this.rb8Jahre.Location = new System.Drawing.Point(66, 0);
      this.rb8Jahre.Name = "rb8Jahre";
      this.rb8Jahre.Size = new System.Drawing.Size(64, 24);
      this.rb8Jahre.TabIndex = 12;
      this.rb8Jahre.Text = "8 Jahre";

      // 
      // xLabel1
      // 
      this.xLabel1.Location = new System.Drawing.Point(10, 88);
      this.xLabel1.Name = "xLabel1";
      this.xLabel1.Size = new System.Drawing.Size(96, 23);
      this.xLabel1.TabIndex = 10;
      this.xLabel1.Text = "Laufzeit Zuschuss";
      this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cboGrundverbrauch
      // 
      this.cboGrundverbrauch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboGrundverbrauch.Location = new System.Drawing.Point(112, 16);
      this.cboGrundverbrauch.Name = "cboGrundverbrauch";
      this.cboGrundverbrauch.Size = new System.Drawing.Size(228, 21);
      this.cboGrundverbrauch.TabIndex = 2;
      // 
      // lbGrundverbrauch
      // 
      this.lbGrundverbrauch.Location = new System.Drawing.Point(10, 16);
      this.lbGrundverbrauch.Name = "lbGrundverbrauch";
      this.lbGrundverbrauch.Size = new System.Drawing.Size(90, 23);
      this.lbGrundverbrauch.TabIndex = 1;
      this.lbGrundverbrauch.Text = "Grundverbrauch";
      this.lbGrundverbrauch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbRate
      // 
      this.tbRate.AllowNegativNumbers = false;
      this.tbRate.CurrencyDecimalDigits = 2;
      this.tbRate.CurrencyDecimalSeparator = ",";
      this.tbRate.CurrencyGroupSeparator = ".";
      this.tbRate.CurrencyGroupSizes = new int[] {
        3};
      this.tbRate.ForeColor = System.Drawing.Color.Black;
      this.tbRate.Location = new System.Drawing.Point(112, 64);
      this.tbRate.MaxLength = 9;
      this.tbRate.Name = "tbRate";
      this.tbRate.NegativeColor = System.Drawing.Color.Red;
      this.tbRate.NumberDigits = 9;
      this.tbRate.PositiveColor = System.Drawing.Color.Black;
      this.tbRate.ReadOnly = true;
      this.tbRate.Size = new System.Drawing.Size(98, 20);
      this.tbRate.TabIndex = 8;
      this.tbRate.TabStop = false;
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
      this.lbRate.Location = new System.Drawing.Point(10, 64);
      this.lbRate.Name = "lbRate";
      this.lbRate.Size = new System.Drawing.Size(100, 23);
      this.lbRate.TabIndex = 7;
      this.lbRate.Text = "monatl. Rate";
      this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbHoehe
      // 
      this.tbHoehe.AllowNegativNumbers = false;
      this.tbHoehe.CurrencyDecimalDigits = 2;
      this.tbHoehe.CurrencyDecimalSeparator = ",";
      this.tbHoehe.CurrencyGroupSeparator = ".";
      this.tbHoehe.CurrencyGroupSizes = new int[] {
        3};
      this.tbHoehe.ForeColor = System.Drawing.Color.Black;
      this.tbHoehe.Location = new System.Drawing.Point(112, 40);
      this.tbHoehe.MaxLength = 9;
      this.tbHoehe.Name = "tbHoehe";
      this.tbHoehe.NegativeColor = System.Drawing.Color.Red;
      this.tbHoehe.NumberDigits = 9;
      this.tbHoehe.PositiveColor = System.Drawing.Color.Black;
      this.tbHoehe.Size = new System.Drawing.Size(100, 20);
      this.tbHoehe.TabIndex = 4;
      this.tbHoehe.Text = "0,00";
      this.tbHoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbHoehe.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
      // 
      // lbDarlehen
      // 
      this.lbDarlehen.Location = new System.Drawing.Point(10, 40);
      this.lbDarlehen.Name = "lbDarlehen";
      this.lbDarlehen.Size = new System.Drawing.Size(56, 23);
      this.lbDarlehen.TabIndex = 3;
      this.lbDarlehen.Text = "Darlehen";
      this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbWohnstarthilfe
      // 
      this.tbWohnstarthilfe.AllowNegativNumbers = false;
      this.tbWohnstarthilfe.CurrencyDecimalDigits = 2;
      this.tbWohnstarthilfe.CurrencyDecimalSeparator = ",";
      this.tbWohnstarthilfe.CurrencyGroupSeparator = ".";
      this.tbWohnstarthilfe.CurrencyGroupSizes = new int[] {
        3};
      this.tbWohnstarthilfe.ForeColor = System.Drawing.Color.Black;
      this.tbWohnstarthilfe.Location = new System.Drawing.Point(138, 23);
      this.tbWohnstarthilfe.MaxLength = 9;
      this.tbWohnstarthilfe.Name = "tbWohnstarthilfe";
      this.tbWohnstarthilfe.NegativeColor = System.Drawing.Color.Red;
      this.tbWohnstarthilfe.NumberDigits = 9;
      this.tbWohnstarthilfe.PositiveColor = System.Drawing.Color.Black;
      this.tbWohnstarthilfe.Size = new System.Drawing.Size(106, 20);
      this.tbWohnstarthilfe.TabIndex = 17;
      this.tbWohnstarthilfe.Text = "0,00";
      this.tbWohnstarthilfe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbWohnstarthilfe.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
      // 
      // pb_Wohnstarthilfe
      // 
      this.pb_Wohnstarthilfe.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.pb_Wohnstarthilfe.Location = new System.Drawing.Point(246, 23);
      this.pb_Wohnstarthilfe.Name = "pb_Wohnstarthilfe";
      this.pb_Wohnstarthilfe.Size = new System.Drawing.Size(18, 20);
      this.pb_Wohnstarthilfe.TabIndex = 18;
      this.pb_Wohnstarthilfe.Text = "<";
      // 
      // lbOeko
      // 
      this.lbOeko.Location = new System.Drawing.Point(10, 45);
      this.lbOeko.Name = "lbOeko";
      this.lbOeko.Size = new System.Drawing.Size(84, 23);
      this.lbOeko.TabIndex = 19;
      this.lbOeko.Text = "Öko-Förderung";
      this.lbOeko.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbOeko
      // 
      this.tbOeko.AllowNegativNumbers = false;
      this.tbOeko.CurrencyDecimalDigits = 2;
      this.tbOeko.CurrencyDecimalSeparator = ",";
      this.tbOeko.CurrencyGroupSeparator = ".";
      this.tbOeko.CurrencyGroupSizes = new int[] {
        3};
      this.tbOeko.ForeColor = System.Drawing.Color.Black;
      this.tbOeko.Location = new System.Drawing.Point(138, 47);
      this.tbOeko.MaxLength = 9;
      this.tbOeko.Name = "tbOeko";
      this.tbOeko.NegativeColor = System.Drawing.Color.Red;
      this.tbOeko.NumberDigits = 9;
      this.tbOeko.PositiveColor = System.Drawing.Color.Black;
      this.tbOeko.Size = new System.Drawing.Size(106, 20);
      this.tbOeko.TabIndex = 20;
      this.tbOeko.Text = "0,00";
      this.tbOeko.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbOeko.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
      // 
      // lbSummeZusatzfoerderungen
      // 
      this.lbSummeZusatzfoerderungen.Location = new System.Drawing.Point(10, 92);
      this.lbSummeZusatzfoerderungen.Name = "lbSummeZusatzfoerderungen";
      this.lbSummeZusatzfoerderungen.Size = new System.Drawing.Size(146, 23);
      this.lbSummeZusatzfoerderungen.TabIndex = 24;
      this.lbSummeZusatzfoerderungen.Text = "Summe Zusatzförderungen";
      this.lbSummeZusatzfoerderungen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbSummeZusatzfoerderungen
      // 
      this.tbSummeZusatzfoerderungen.AllowNegativNumbers = false;
      this.tbSummeZusatzfoerderungen.CurrencyDecimalDigits = 2;
      this.tbSummeZusatzfoerderungen.CurrencyDecimalSeparator = ",";
      this.tbSummeZusatzfoerderungen.CurrencyGroupSeparator = ".";
      this.tbSummeZusatzfoerderungen.CurrencyGroupSizes = new int[] {
        3};
      this.tbSummeZusatzfoerderungen.ForeColor = System.Drawing.Color.Black;
      this.tbSummeZusatzfoerderungen.Location = new System.Drawing.Point(240, 94);
      this.tbSummeZusatzfoerderungen.MaxLength = 9;
      this.tbSummeZusatzfoerderungen.Name = "tbSummeZusatzfoerderungen";
      this.tbSummeZusatzfoerderungen.NegativeColor = System.Drawing.Color.Red;
      this.tbSummeZusatzfoerderungen.NumberDigits = 9;
      this.tbSummeZusatzfoerderungen.PositiveColor = System.Drawing.Color.Black;
      this.tbSummeZusatzfoerderungen.ReadOnly = true;
      this.tbSummeZusatzfoerderungen.Size = new System.Drawing.Size(100, 20);
      this.tbSummeZusatzfoerderungen.TabIndex = 25;
      this.tbSummeZusatzfoerderungen.TabStop = false;
      this.tbSummeZusatzfoerderungen.Text = "0,00";
      this.tbSummeZusatzfoerderungen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbSummeZusatzfoerderungen.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
      // 
      // pb_Oeko
      // 
      this.pb_Oeko.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.pb_Oeko.Location = new System.Drawing.Point(246, 47);
      this.pb_Oeko.Name = "pb_Oeko";
      this.pb_Oeko.Size = new System.Drawing.Size(18, 20);
      this.pb_Oeko.TabIndex = 21;
      this.pb_Oeko.Text = "<";
      // 
      // lbWohnstarthilfe
      // 
      this.lbWohnstarthilfe.Location = new System.Drawing.Point(10, 25);
      this.lbWohnstarthilfe.Name = "lbWohnstarthilfe";
      this.lbWohnstarthilfe.Size = new System.Drawing.Size(78, 23);
      this.lbWohnstarthilfe.TabIndex = 16;
      this.lbWohnstarthilfe.Text = "Wohnstarthilfe";
      this.lbWohnstarthilfe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbBehinderteneinrichtung
      // 
      this.tbBehinderteneinrichtung.AllowNegativNumbers = false;
      this.tbBehinderteneinrichtung.CurrencyDecimalDigits = 2;
      this.tbBehinderteneinrichtung.CurrencyDecimalSeparator = ",";
      this.tbBehinderteneinrichtung.CurrencyGroupSeparator = ".";
      this.tbBehinderteneinrichtung.CurrencyGroupSizes = new int[] {
        3};
      this.tbBehinderteneinrichtung.ForeColor = System.Drawing.Color.Black;
      this.tbBehinderteneinrichtung.Location = new System.Drawing.Point(138, 69);
      this.tbBehinderteneinrichtung.MaxLength = 9;
      this.tbBehinderteneinrichtung.Name = "tbBehinderteneinrichtung";
      this.tbBehinderteneinrichtung.NegativeColor = System.Drawing.Color.Red;
      this.tbBehinderteneinrichtung.NumberDigits = 9;
      this.tbBehinderteneinrichtung.PositiveColor = System.Drawing.Color.Black;
      this.tbBehinderteneinrichtung.Size = new System.Drawing.Size(106, 20);
      this.tbBehinderteneinrichtung.TabIndex = 23;
      this.tbBehinderteneinrichtung.Text = "0,00";
      this.tbBehinderteneinrichtung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbBehinderteneinrichtung.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
      // 
      // gbZusatz
      // 
      this.gbZusatz.Controls.Add(this.tbSummeZusatzfoerderungen);
      this.gbZusatz.Controls.Add(this.lbSummeZusatzfoerderungen);
      this.gbZusatz.Controls.Add(this.pb_Wohnstarthilfe);
      this.gbZusatz.Controls.Add(this.tbWohnstarthilfe);
      this.gbZusatz.Controls.Add(this.lbWohnstarthilfe);
      this.gbZusatz.Controls.Add(this.tbBehinderteneinrichtung);
      this.gbZusatz.Controls.Add(this.lbBehinderung);
      this.gbZusatz.Controls.Add(this.pb_Oeko);
      this.gbZusatz.Controls.Add(this.tbOeko);
      this.gbZusatz.Controls.Add(this.lbOeko);
      this.gbZusatz.Location = new System.Drawing.Point(3, 149);
      this.gbZusatz.Name = "gbZusatz";
      this.gbZusatz.Size = new System.Drawing.Size(346, 122);
      this.gbZusatz.TabIndex = 15;
      this.gbZusatz.TabStop = false;
      this.gbZusatz.Text = "Zusatzförderungen - einmaliger Förderungszuschuss";
      // 
      // lbBehinderung
      // 
      this.lbBehinderung.Location = new System.Drawing.Point(10, 69);
      this.lbBehinderung.Name = "lbBehinderung";
      this.lbBehinderung.Size = new System.Drawing.Size(122, 23);
      this.lbBehinderung.TabIndex = 22;
      this.lbBehinderung.Text = "Behinderteneinrichtung";
      this.lbBehinderung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lbHinweisEinkommen
      // 
      this.lbHinweisEinkommen.ForeColor = System.Drawing.Color.Red;
      this.lbHinweisEinkommen.Location = new System.Drawing.Point(3, 274);
      this.lbHinweisEinkommen.Name = "lbHinweisEinkommen";
      this.lbHinweisEinkommen.Size = new System.Drawing.Size(346, 13);
      this.lbHinweisEinkommen.TabIndex = 13;
      // 
      // ctlFoerderVorlage_36_110401
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.gbDarlehen);
      this.Controls.Add(this.lbHinweisEinkommen);
      this.Controls.Add(this.gbZusatz);
      this.Name = "ctlFoerderVorlage_36_110401";
      this.Size = new System.Drawing.Size(356, 299);
      this.gbDarlehen.ResumeLayout(false);
      this.gbDarlehen.PerformLayout();
      this.panel1.ResumeLayout(false);
      this.gbZusatz.ResumeLayout(false);
      this.gbZusatz.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion

    #region IViewer Member
    public bool OnViewerActivate()
    {
      // If this differs from the current selection, the selection handler runs and resets the
      // loan.
      cboGrundverbrauch.SelectedValue = Vorlage.Grundverbrauch;
      // Radio buttons in one panel uncheck each other. With a term of 5, the next line checks
      // rb5Jahre, whose handler writes the same 5 back. If the term is neither 5 nor 8, both
      // buttons stay unchecked.
      rb8Jahre.Checked = (Vorlage.LaufzeitZuschuss == 8);
      rb5Jahre.Checked = (Vorlage.LaufzeitZuschuss == 5);
      tbZuschuss.Value = Vorlage.GetZuschuss();
      // Every activation discards a hand-typed loan and starts from the computed amount.
      Vorlage.ResetDarlehensbetrag();
      tbHoehe.Value = Vorlage.GetDarlehen();

      // With no loan the one-off extras are locked, and their boxes, the rate and the total keep
      // whatever they showed before.
      if (tbHoehe.Value == 0m)
      {
        tbBehinderteneinrichtung.Enabled = false;
        tbWohnstarthilfe.Enabled = false;
        tbOeko.Enabled = false;
      }
      else
      {
        tbBehinderteneinrichtung.Enabled = true;
        tbWohnstarthilfe.Enabled = true;
        tbOeko.Enabled = true;

        tbBehinderteneinrichtung.Value = Vorlage.Behinderteneinrichtung;
        tbOeko.Value = Vorlage.Oeko;
        // The other two extras are restored from the template, but the start-up aid is
        // recalculated on every activation and stored back, overwriting any typed value.
        Vorlage.Wohnstarthilfe = Vorlage.GetWohnstarthilfeFoerderBetrag();
        tbWohnstarthilfe.Value = Vorlage.Wohnstarthilfe;

        // Rate and total come last so they reflect the loan and the three extras set above.
        tbRate.Value = Vorlage.GetRate();
        tbSummeZusatzfoerderungen.Value = Vorlage.GetSummeZusatzFoerderungen();
      }

      if (Vorlage.EinkommenZuHoch)
      {
        lbHinweisEinkommen.Text = "Achtung: Einkommen liegt über der Grenze!";
      }
      else
      {
        lbHinweisEinkommen.Text = "";
      }
      return true;
    }

    /// <summary>
    /// Runs the template's validation and returns its outcome to the caller.
    /// </summary>
    public bool OnViewerDeactivate()
    {
      Vorlage.Validate();
      return Vorlage.IsValid;
    }

    public bool OnViewerLoad()
    {
      // Each list item shows its Grenzen and supplies its Id as the value that Grundverbrauch
      // stores.
      cboGrundverbrauch.DataSource = Vorlage.GrundverbrauchCollection.List;
      cboGrundverbrauch.DisplayMember = "Grenzen";
      cboGrundverbrauch.ValueMember = "Id";
      tt.SetToolTip(cboGrundverbrauch, "Höhe des Grundverbrauchs");
      tt.SetToolTip(pb_Darlehen, "Berechnet die Höhe des Darlehens");
      tt.SetToolTip(rb5Jahre, "Darlehen hat eine Laufzeit von 5 Jahren");
      tt.SetToolTip(rb8Jahre, "Darlehen hat eine Laufzeit von 8 Jahren");
      tt.SetToolTip(tbBehinderteneinrichtung, "Höhe der Förderung für Behinderteneinrichtungen");
      tt.SetToolTip(tbHoehe, "Höhe des Darlehens");
      tt.SetToolTip(tbOeko, "Höhe der Förderung für ökologische Maßnahmen");
      tt.SetToolTip(pb_Oeko, "Berechnet die Höhe der Förderung für ökologische Maßnahmen");
      tt.SetToolTip(tbRate, "Höhe der monatlichen Rate");
      tt.SetToolTip(tbWohnstarthilfe, "Höhe der Förderung für Wohnstarthilfe");
      tt.SetToolTip(pb_Wohnstarthilfe, "Berechnet die Höhe der Förderung für die Wohnstarthilfe");
      tt.SetToolTip(tbSummeZusatzfoerderungen, "Summe der Zusatzförderungen");
      tt.SetToolTip(tbZuschuss, "Höhe des Zuschusses");

      // Handlers are attached only after the list is bound, so selection changes raised while the
      // data source and members are set never reach the handler's int cast.
      cboGrundverbrauch.SelectedIndexChanged += cboGrundverbrauch_SelectedIndexChanged;
      pb_Darlehen.Click += pb_Darlehen_Click;
      pb_Oeko.Click += pb_Oeko_Click;
      pb_Wohnstarthilfe.Click += pb_Wohnstarthilfe_Click;

      rb5Jahre.CheckedChanged += rb5Jahre_CheckedChanged;
      rb8Jahre.CheckedChanged += rb8Jahre_CheckedChanged;

      tbHoehe.TextChanged += tbHoehe_TextChanged;
      tbWohnstarthilfe.TextChanged += tbWohnstarthilfe_TextChanged;
      tbBehinderteneinrichtung.TextChanged += tbBehinderteneinrichtung_TextChanged;
      tbOeko.TextChanged += tbOeko_TextChanged;

      return true;
    }
    #endregion
  }
}
