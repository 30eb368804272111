/*
 * Binds a renovation-subsidy template object (FoerderVorlage_32) to a Windows Forms panel and
 * keeps the two in step. The host sets FoerderVorlage, calls OnViewerLoad once to fill the combo
 * boxes and attach handlers, then OnViewerActivate to copy the template's stored choices into the
 * controls. Each user change writes back into the template, then refreshes the maximum-loan label
 * and, for combos and text boxes, the rate, subsidy and burden via Calculate. All state lives in
 * the template; the panel only reads and writes it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls 
{
	public class ctlFoerderVorlage_32_090101 : System.Windows.Forms.UserControl, 
   IViewerVorlage, IViewer
	{
    #region Fields
    /// <summary>
    /// Held untyped for the interface; the Vorlage property gives typed access to it.
    /// </summary>
    private object foerderVorlage;
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Shows the money bitmap loaded in OnViewerLoad.
    /// </summary>
    protected BriraFen.Wohnbau.Utility.Windows.XPictureBox pic;
    /// <summary>
    /// Read-only; written only by Calculate with the template's subsidy.
    /// </summary>
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschuss;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschuss;
    /// <summary>
    /// Read-only; written only by Calculate with the annuity-loan repayment.
    /// </summary>
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
    /// <summary>
    /// Copies the reference rate into tbZinssatz.
    /// </summary>
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbZinssatz;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZinssatz;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZinssatz;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbCombos;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbNEZ;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboNez;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSanierungsart;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboSanierungsart;
    /// <summary>
    /// Text is replaced by SetLabelMax with the template's maximum loan.
    /// </summary>
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMaxDarlehen;
    /// <summary>
    /// Editable loan amount, clamped to the maximum in tbDarlehen_TextChanged.
    /// </summary>
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbCheckboxes;
    protected System.Windows.Forms.CheckBox chkBrennwertgeraet;
    protected System.Windows.Forms.CheckBox chkOekoBrennstoffe;
    protected System.Windows.Forms.GroupBox grpTextboxen;
    /// <summary>
    /// Read-only; shows the template's term in years, re-read after each combo change.
    /// </summary>
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeit;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeit;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbJahre;
    /// <summary>
    /// Read-only; written only by Calculate with the template's burden.
    /// </summary>
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBelastung;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBelastung;
    /// <summary>
    /// Filled by SetTooltip during OnViewerLoad.
    /// </summary>
    private System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip();
    #endregion

    #region Constructors
		/// <summary>
		/// No handlers are attached here because the template is not set yet; OnViewerLoad attaches
		/// them.
		/// </summary>
		public ctlFoerderVorlage_32_090101() 
		{
			InitializeComponent();
		}      
    #endregion

    #region IViewerVorlage
    /// <summary>
    /// Must be set before OnViewerLoad, which reads the combo lists from the template.
    /// </summary>
    public object FoerderVorlage
    {
      get { return this.foerderVorlage; }
      set { this.foerderVorlage = value; }
    }

    public IViewer Context
    {
      // Returns the control itself.
      get { return this; }
    }
    #endregion

    #region Vorlage
    private FoerderVorlage_32 Vorlage
		{
			// The as-cast yields null for any other object type, so every handler below would then
			// throw NullReferenceException.
			get { return this.foerderVorlage as FoerderVorlage_32; }
		}
		#endregion

    #region IViewer
		/// <summary>
		/// OnViewerLoad must run first: the combos are empty until bound, and setting SelectedIndex
		/// 0 or higher on an empty ComboBox throws ArgumentOutOfRangeException.
		/// </summary>
		public bool OnViewerActivate()
		{
      int sel;

      sel = Vorlage.FoerderArt;
      // If the index changes, the handler fires and computes Passivhaus from cboNez's old index;
      // the next line corrects it when cboNez's handler fires.
      this.cboSanierungsart.SelectedIndex = sel;

      // Calculate is not called directly in this method; the rate, subsidy and burden boxes are
      // refreshed only if one of these assignments changes a value and fires a handler that calls
      // it.
      this.cboNez.SelectedIndex = Vorlage.CurrentNez;

      // A changed box fires its handler, which writes the same flag back and refreshes the max
      // label.
      this.chkBrennwertgeraet.Checked = Vorlage.Brennwertgeraet;
      this.chkOekoBrennstoffe.Checked = Vorlage.OekoBrennstoffe;

      // A changed amount fires tbDarlehen_TextChanged, which clamps it to MaxFoerderhoehe, so the
      // box can end up lower than the stored Darlehenshoehe had been.
      this.tbDarlehen.Value = Vorlage.Darlehenshoehe;
      this.tbZinssatz.Value = Vorlage.Zinssatz;
      // tbLaufzeit has no handler, so this only displays the term.
      this.tbLaufzeit.Value = Vorlage.LaufzeitInJahren;

			// Handlers fire only when a value actually changes, so enablement and the max label
			// are refreshed explicitly here.
			SetControls();
			SetLabelMax();
			return true;
		}

		public bool OnViewerDeactivate()
		{
			return true;
		}

    /// <summary>
    /// Each call attaches every handler again, so a second call would make each handler run twice
    /// per change.
    /// </summary>
    public bool OnViewerLoad()
    {
      SetTooltip();

      this.pic.Image = BriraFen.Wohnbau.Utility.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

      // The handlers read SelectedIndex rather than the value member, so FoerderArt and CurrentNez
      // are list positions.
      this.cboSanierungsart.DataSource = Vorlage.FoerderArtList;
      this.cboSanierungsart.DisplayMember = "Text";
      this.cboSanierungsart.ValueMember = "Tag";

			// Unlike cboSanierungsart, this combo is bound to a collection's List with Bezeichnung
			// shown and Id as value.
			this.cboNez.DataSource = Vorlage.ZuschusssatzCollection.List;
			this.cboNez.DisplayMember = "Bezeichnung";
			this.cboNez.ValueMember = "Id";

			// Handlers are attached only after binding, so the selection made by binding writes
			// nothing into the template.
			this.cboSanierungsart.SelectedIndexChanged += new EventHandler(cboSanierungsart_SelectedIndexChanged);
			this.cboNez.SelectedIndexChanged += new EventHandler(cboNez_SelectedIndexChanged);
      this.chkOekoBrennstoffe.CheckedChanged += new EventHandler(chkOekoBrennstoffe_CheckedChanged);
      this.chkBrennwertgeraet.CheckedChanged += new EventHandler(chkBrennwertgeraet_CheckedChanged);
      this.tbDarlehen.TextChanged += new EventHandler(tbDarlehen_TextChanged);
      this.tbZinssatz.TextChanged += new EventHandler(tbZinssatz_TextChanged);
      this.pbZinssatz.Click += new EventHandler(pbZinssatz_Click);
      return true;
    }

		/// <summary>
		/// Called after binding-independent state changes: at activation and after each change of
		/// renovation type.
		/// </summary>
		private void SetControls()
		{
			// Renovation type index 0 leaves the NEZ choice disabled; any later type enables it.
			this.cboNez.Enabled = this.cboSanierungsart.SelectedIndex > 0;
    }

    /// <summary>
    /// Handlers call this after writing FoerderArt, CurrentNez or a checkbox flag, so the label
    /// follows the template's current inputs.
    /// </summary>
    private void SetLabelMax()
    {
      // Shows "max. " followed by MaxFoerderhoehe as formatted by Format.Betrag with 2 decimals.
      this.lbMaxDarlehen.Text = String.Format("max. {0}", 
        BriraFen.Wohnbau.Bll.Format.Betrag(Vorlage.MaxFoerderhoehe, 2));
    }

    private void SetTooltip()
    {
      tt.SetToolTip(this.cboSanierungsart, "Sanierungsart");
      tt.SetToolTip(this.cboNez, "Nez nach Sanierung");

      tt.SetToolTip(this.chkOekoBrennstoffe, "Ökologische Brennstoffe");
      tt.SetToolTip(this.chkBrennwertgeraet, "Brennwertgeraet");

      tt.SetToolTip(this.tbDarlehen, "Darlehen");
      tt.SetToolTip(this.tbRate, "monatliche Rate");
      tt.SetToolTip(this.tbZinssatz, "Zinssatz");
      tt.SetToolTip(this.tbZuschuss, "monatlicher Zuschuss");
      tt.SetToolTip(this.tbBelastung, "monatliche Belastung");

      tt.SetToolTip(this.pbZinssatz, "Zinssatz");
    }
    #endregion

    #region Events
    /// <summary>
    /// Stores the NEZ choice as a list position, then derives Passivhaus, term and the
    /// Brennwertgeraet state from the stored type and this index.
    /// </summary>
    private void cboNez_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      Vorlage.CurrentNez = this.cboNez.SelectedIndex;
      // Passivhaus holds only for type index 1 with NEZ index 0; any other pair clears it.
      Vorlage.Passivhaus = Vorlage.FoerderArt == 1 &&
        this.cboNez.SelectedIndex == 0;

      // Re-read after the template changed, since the term box is read-only and shows the
      // template's value.
      this.tbLaufzeit.Value = Vorlage.LaufzeitInJahren;

      // Unchecking fires chkBrennwertgeraet_CheckedChanged, which writes false into the template
      // before the box is disabled on the next line.
      if (Vorlage.FoerderArt == 1 && Vorlage.Passivhaus)
        this.chkBrennwertgeraet.Checked = false;

      // Example: type index 2 with any NEZ leaves the box enabled; type index 1 with NEZ index 0
      // disables it.
      this.chkBrennwertgeraet.Enabled = Vorlage.FoerderArt != 1 ||
        !Vorlage.Passivhaus;

      SetLabelMax();
      Calculate();
    }

		/// <summary>
		/// Mirrors the NEZ handler but stores the type index; the Passivhaus rule uses cboNez's
		/// index as it stands when this runs.
		/// </summary>
		private void cboSanierungsart_SelectedIndexChanged(object sender, System.EventArgs e)
		{
      Vorlage.FoerderArt = this.cboSanierungsart.SelectedIndex;
      Vorlage.Passivhaus = Vorlage.FoerderArt == 1 &&
        this.cboNez.SelectedIndex == 0;

      // The term can change with the type, so the read-only box is refreshed from the template.
      this.tbLaufzeit.Value = Vorlage.LaufzeitInJahren;

      if (Vorlage.FoerderArt == 1 && Vorlage.Passivhaus)
        this.chkBrennwertgeraet.Checked = false;

      this.chkBrennwertgeraet.Enabled = Vorlage.FoerderArt != 1 ||
        !Vorlage.Passivhaus;

      Calculate();
      SetLabelMax();
			// Only a change of type can alter whether cboNez is enabled, so the NEZ handler does
			// not call this.
			SetControls();
		}

    /// <summary>
    /// Stores the flag that SetLabelMax reads through MaxFoerderhoehe.
    /// </summary>
    private void chkOekoBrennstoffe_CheckedChanged(object sender, System.EventArgs e)
    {
      Vorlage.OekoBrennstoffe = chkOekoBrennstoffe.Checked;
      // Refreshes only the max label; rate, subsidy and burden are recomputed on the next combo or
      // text change.
      SetLabelMax();
    }

    /// <summary>
    /// Also runs when a combo handler unchecks the box in the Passivhaus case, so the template flag
    /// follows that too.
    /// </summary>
    private void chkBrennwertgeraet_CheckedChanged(object sender, System.EventArgs e)
    {
      Vorlage.Brennwertgeraet = chkBrennwertgeraet.Checked;
      SetLabelMax();
    }

    /// <summary>
    /// Runs on every text change, including the one caused by the clamping assignment below.
    /// </summary>
    private void tbDarlehen_TextChanged(object sender, System.EventArgs e)
    {
      Vorlage.Darlehenshoehe = this.tbDarlehen.Value;

      // Example: with a maximum of 50.000,00 and 60.000 typed, the template and the box are both
      // set to 50.000,00.
      if (Vorlage.Darlehenshoehe > Vorlage.MaxFoerderhoehe)
      {
        Vorlage.Darlehenshoehe = Vorlage.MaxFoerderhoehe;
        // If writing Value changes the text, this handler runs once more with the clamped amount,
        // which passes the check and stops.
        this.tbDarlehen.Value = Vorlage.Darlehenshoehe;
      }
      // When the clamping assignment re-entered this handler, Calculate has already run there with
      // the clamped amount and runs again here with the same value.
      Calculate();
    }

    private void tbZinssatz_TextChanged(object sender, System.EventArgs e)
    {
      // Unlike the loan amount, the rate is not checked against any limit here.
      Vorlage.Zinssatz = this.tbZinssatz.Value;
      Calculate();
    }

    private void pbZinssatz_Click(object sender, System.EventArgs e)
    {
      // Sets only the box; the template picks the rate up through tbZinssatz_TextChanged if the
      // text changes.
      this.tbZinssatz.Value = Vorlage.Stichtag.WartungZinssatz;
    }
		#endregion

    #region Calculate
    /// <summary>
    /// Reads all three results from the template, so each caller writes its input into the template
    /// first.
    /// </summary>
    private void Calculate()
    {
      // The three calls run in this order on every refresh, each reading the template's current
      // loan, rate and term.
      this.tbRate.Value = Vorlage.GetRueckzahlungAnnuitaetenKredit();
      this.tbZuschuss.Value = Vorlage.GetZuschuss();
      this.tbBelastung.Value = Vorlage.GetBelastung();
    }
    #endregion

    #region Dispose
    protected override void Dispose(bool disposing)
    {
      // components is never assigned in InitializeComponent, so the null check skips this call.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      // The tooltip is disposed separately because it is not added to components.
      if (disposing)
        tt.Dispose();
      // Lets the UserControl base release its window handle and child controls.
      base.Dispose(disposing);
    }
    #endregion

    #region Component Designer generated code
    /// <summary>
    /// The decimal constants use .NET's bit layout, where 131072 sets a scale of 2: { 100, 0, 0,
    /// 131072 } is 1.00 and { 0, 0, 0, 131072 } is 0.00, matching the initial Text values.
    /// </summary>
    private void InitializeComponent()
    {
      this.pic = new BriraFen.Wohnbau.Utility.Windows.XPictureBox();
      this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.pbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
      this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.gbCombos = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
      this.lbNEZ = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.cboNez = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
      this.lbSanierungsart = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.cboSanierungsart = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
      this.lbMaxDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.gbCheckboxes = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
      this.chkBrennwertgeraet = new System.Windows.Forms.CheckBox();
      this.chkOekoBrennstoffe = new System.Windows.Forms.CheckBox();
      this.grpTextboxen = new System.Windows.Forms.GroupBox();
      this.lbJahre = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
      this.gbCombos.SuspendLayout();
      this.gbCheckboxes.SuspendLayout();
      this.grpTextboxen.SuspendLayout();
      this.SuspendLayout();
      // 
      // pic
      // 
      this.pic.Location = new System.Drawing.Point(306, 34);
      this.pic.Name = "pic";
      this.pic.Size = new System.Drawing.Size(64, 64);
      this.pic.TabIndex = 10;
      this.pic.TabStop = false;
      // 
      // tbZuschuss
      // 
      this.tbZuschuss.CurrencyDecimalDigits = 2;
      this.tbZuschuss.CurrencyDecimalSeparator = ",";
      this.tbZuschuss.CurrencyGroupSeparator = ".";
      this.tbZuschuss.CurrencyGroupSizes = new int[] { 3 };
      this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
      this.tbZuschuss.Location = new System.Drawing.Point(88, 108);
      this.tbZuschuss.Name = "tbZuschuss";
      this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
      this.tbZuschuss.NumberDigits = 9;
      this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
      this.tbZuschuss.ReadOnly = true;
      this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
      this.tbZuschuss.TabIndex = 21;
      this.tbZuschuss.TabStop = false;
      this.tbZuschuss.Text = "0,00";
      this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbZuschuss.Value = new decimal(new int[] { 0, 0, 0, 131072 });
      // 
      // lbZuschuss
      // 
      this.lbZuschuss.Location = new System.Drawing.Point(8, 106);
      this.lbZuschuss.Name = "lbZuschuss";
      this.lbZuschuss.Size = new System.Drawing.Size(76, 23);
      this.lbZuschuss.TabIndex = 20;
      this.lbZuschuss.Text = "Zuschuss";
      this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbRate
      // 
      this.tbRate.AllowNegativNumbers = false;
      this.tbRate.CurrencyDecimalDigits = 2;
      this.tbRate.CurrencyDecimalSeparator = ",";
      this.tbRate.CurrencyGroupSeparator = ".";
      this.tbRate.CurrencyGroupSizes = new int[] { 3 };
      this.tbRate.ForeColor = System.Drawing.Color.Black;
      this.tbRate.Location = new System.Drawing.Point(88, 84);
      this.tbRate.Name = "tbRate";
      this.tbRate.NegativeColor = System.Drawing.Color.Red;
      this.tbRate.NumberDigits = 9;
      this.tbRate.PositiveColor = System.Drawing.Color.Black;
      this.tbRate.ReadOnly = true;
      this.tbRate.Size = new System.Drawing.Size(100, 20);
      this.tbRate.TabIndex = 19;
      this.tbRate.TabStop = false;
      this.tbRate.Text = "0,00";
      this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbRate.Value = new decimal(new int[] { 0, 0, 0, 131072 });
      // 
      // lbRate
      // 
      this.lbRate.Location = new System.Drawing.Point(8, 82);
      this.lbRate.Name = "lbRate";
      this.lbRate.Size = new System.Drawing.Size(76, 23);
      this.lbRate.TabIndex = 18;
      this.lbRate.Text = "Rate";
      this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // pbZinssatz
      // 
      this.pbZinssatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.pbZinssatz.Location = new System.Drawing.Point(128, 34);
      this.pbZinssatz.Name = "pbZinssatz";
      this.pbZinssatz.Size = new System.Drawing.Size(24, 23);
      this.pbZinssatz.TabIndex = 14;
      this.pbZinssatz.Text = "<";
      // 
      // tbZinssatz
      // 
      this.tbZinssatz.AllowNegativNumbers = false;
      this.tbZinssatz.CurrencyDecimalDigits = 2;
      this.tbZinssatz.CurrencyDecimalSeparator = ",";
      this.tbZinssatz.CurrencyGroupSeparator = ".";
      this.tbZinssatz.CurrencyGroupSizes = new int[] { 3 };
      this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
      this.tbZinssatz.Location = new System.Drawing.Point(88, 36);
      this.tbZinssatz.MaxLength = 2;
      this.tbZinssatz.Name = "tbZinssatz";
      this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
      this.tbZinssatz.NumberDigits = 9;
      this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
      this.tbZinssatz.Size = new System.Drawing.Size(36, 20);
      this.tbZinssatz.TabIndex = 13;
      this.tbZinssatz.Text = "1,00";
      this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbZinssatz.Value = new decimal(new int[] { 100, 0, 0, 131072 });
      // 
      // lbZinssatz
      // 
      this.lbZinssatz.Location = new System.Drawing.Point(8, 34);
      this.lbZinssatz.Name = "lbZinssatz";
      this.lbZinssatz.Size = new System.Drawing.Size(76, 23);
      this.lbZinssatz.TabIndex = 12;
      this.lbZinssatz.Text = "Zinssatz in %";
      this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // gbCombos
      // 
      this.gbCombos.Controls.Add(this.lbNEZ);
      this.gbCombos.Controls.Add(this.cboNez);
      this.gbCombos.Controls.Add(this.lbSanierungsart);
      this.gbCombos.Controls.Add(this.cboSanierungsart);
      this.gbCombos.Location = new System.Drawing.Point(3, 3);
      this.gbCombos.Name = "gbCombos";
      this.gbCombos.Size = new System.Drawing.Size(386, 66);
      this.gbCombos.TabIndex = 0;
      this.gbCombos.TabStop = false;
      // 
      // lbNEZ
      // 
      this.lbNEZ.Location = new System.Drawing.Point(8, 38);
      this.lbNEZ.Name = "lbNEZ";
      this.lbNEZ.Size = new System.Drawing.Size(126, 23);
      this.lbNEZ.TabIndex = 3;
      this.lbNEZ.Text = "NEZ nach Sanierung";
      this.lbNEZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cboNez
      // 
      this.cboNez.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboNez.Location = new System.Drawing.Point(140, 42);
      this.cboNez.Name = "cboNez";
      this.cboNez.Size = new System.Drawing.Size(242, 21);
      this.cboNez.TabIndex = 4;
      // 
      // lbSanierungsart
      // 
      this.lbSanierungsart.Location = new System.Drawing.Point(8, 12);
      this.lbSanierungsart.Name = "lbSanierungsart";
      this.lbSanierungsart.Size = new System.Drawing.Size(126, 23);
      this.lbSanierungsart.TabIndex = 1;
      this.lbSanierungsart.Text = "Sanierungsart";
      this.lbSanierungsart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cboSanierungsart
      // 
      this.cboSanierungsart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboSanierungsart.Location = new System.Drawing.Point(140, 16);
      this.cboSanierungsart.Name = "cboSanierungsart";
      this.cboSanierungsart.Size = new System.Drawing.Size(242, 21);
      this.cboSanierungsart.TabIndex = 2;
      // 
      // lbMaxDarlehen
      // 
      this.lbMaxDarlehen.Location = new System.Drawing.Point(192, 10);
      this.lbMaxDarlehen.Name = "lbMaxDarlehen";
      this.lbMaxDarlehen.Size = new System.Drawing.Size(100, 23);
      this.lbMaxDarlehen.TabIndex = 11;
      this.lbMaxDarlehen.Text = "max Darlehen";
      this.lbMaxDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbDarlehen
      // 
      this.tbDarlehen.AllowNegativNumbers = false;
      this.tbDarlehen.CurrencyDecimalDigits = 2;
      this.tbDarlehen.CurrencyDecimalSeparator = ",";
      this.tbDarlehen.CurrencyGroupSeparator = ".";
      this.tbDarlehen.CurrencyGroupSizes = new int[] { 3 };
      this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
      this.tbDarlehen.Location = new System.Drawing.Point(88, 12);
      this.tbDarlehen.Name = "tbDarlehen";
      this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
      this.tbDarlehen.NumberDigits = 9;
      this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
      this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
      this.tbDarlehen.TabIndex = 10;
      this.tbDarlehen.Text = "1,00";
      this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbDarlehen.Value = new decimal(new int[] { 100, 0, 0, 131072 });
      // 
      // lbDarlehen
      // 
      this.lbDarlehen.Location = new System.Drawing.Point(8, 10);
      this.lbDarlehen.Name = "lbDarlehen";
      this.lbDarlehen.Size = new System.Drawing.Size(76, 23);
      this.lbDarlehen.TabIndex = 9;
      this.lbDarlehen.Text = "Darlehen";
      this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // gbCheckboxes
      // 
      this.gbCheckboxes.Controls.Add(this.chkBrennwertgeraet);
      this.gbCheckboxes.Controls.Add(this.chkOekoBrennstoffe);
      this.gbCheckboxes.Location = new System.Drawing.Point(3, 73);
      this.gbCheckboxes.Name = "gbCheckboxes";
      this.gbCheckboxes.Size = new System.Drawing.Size(386, 38);
      this.gbCheckboxes.TabIndex = 5;
      this.gbCheckboxes.TabStop = false;
      // 
      // chkBrennwertgeraet
      // 
      this.chkBrennwertgeraet.Location = new System.Drawing.Point(199, 12);
      this.chkBrennwertgeraet.Name = "chkBrennwertgeraet";
      this.chkBrennwertgeraet.Size = new System.Drawing.Size(184, 24);
      this.chkBrennwertgeraet.TabIndex = 7;
      this.chkBrennwertgeraet.Text = "Brennwertgerät";
      // 
      // chkOekoBrennstoffe
      // 
      this.chkOekoBrennstoffe.Location = new System.Drawing.Point(11, 12);
      this.chkOekoBrennstoffe.Name = "chkOekoBrennstoffe";
      this.chkOekoBrennstoffe.Size = new System.Drawing.Size(184, 24);
      this.chkOekoBrennstoffe.TabIndex = 6;
      this.chkOekoBrennstoffe.Text = "ökologische Dämmstoffe";
      // 
      // grpTextboxen
      // 
      this.grpTextboxen.Controls.Add(this.tbBelastung);
      this.grpTextboxen.Controls.Add(this.lbBelastung);
      this.grpTextboxen.Controls.Add(this.lbJahre);
      this.grpTextboxen.Controls.Add(this.tbLaufzeit);
      this.grpTextboxen.Controls.Add(this.lbLaufzeit);
      this.grpTextboxen.Controls.Add(this.pic);
      this.grpTextboxen.Controls.Add(this.tbZuschuss);
      this.grpTextboxen.Controls.Add(this.lbZuschuss);
      this.grpTextboxen.Controls.Add(this.tbRate);
      this.grpTextboxen.Controls.Add(this.lbRate);
      this.grpTextboxen.Controls.Add(this.pbZinssatz);
      this.grpTextboxen.Controls.Add(this.tbZinssatz);
      this.grpTextboxen.Controls.Add(this.lbZinssatz);
      this.grpTextboxen.Controls.Add(this.lbMaxDarlehen);
      this.grpTextboxen.Controls.Add(this.tbDarlehen);
      this.grpTextboxen.Controls.Add(this.lbDarlehen);
      this.grpTextboxen.Location = new System.Drawing.Point(3, 115);
      this.grpTextboxen.Name = "grpTextboxen";
      this.grpTextboxen.Size = new System.Drawing.Size(386, 159);
      this.grpTextboxen.TabIndex = 8;
      this.grpTextboxen.TabStop = false;
      // 
      // lbJahre
      // 
      this.lbJahre.Location = new System.Drawing.Point(192, 58);
      this.lbJahre.Name = "lbJahre";
      this.lbJahre.Size = new System.Drawing.Size(76, 23);
      this.lbJahre.TabIndex = 17;
      this.lbJahre.Text = "Jahre";
      this.lbJahre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbLaufzeit
      // 
      this.tbLaufzeit.AllowNegativNumbers = false;
      this.tbLaufzeit.CurrencyDecimalDigits = 0;
      this.tbLaufzeit.CurrencyDecimalSeparator = ",";
      this.tbLaufzeit.CurrencyGroupSeparator = ".";
      this.tbLaufzeit.CurrencyGroupSizes = new int[] { 3 };
      this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
      this.tbLaufzeit.Location = new System.Drawing.Point(88, 60);
      this.tbLaufzeit.Name = "tbLaufzeit";
      this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
      this.tbLaufzeit.NumberDigits = 9;
      this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
      this.tbLaufzeit.ReadOnly = true;
      this.tbLaufzeit.Size = new System.Drawing.Size(100, 20);
      this.tbLaufzeit.TabIndex = 16;
      this.tbLaufzeit.TabStop = false;
      this.tbLaufzeit.Text = "0";
      this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbLaufzeit.Value = new decimal(new int[] { 0, 0, 0, 0 });
      // 
      // lbLaufzeit
      // 
      this.lbLaufzeit.Location = new System.Drawing.Point(8, 58);
      this.lbLaufzeit.Name = "lbLaufzeit";
      this.lbLaufzeit.Size = new System.Drawing.Size(76, 23);
      this.lbLaufzeit.TabIndex = 15;
      this.lbLaufzeit.Text = "Laufzeit";
      this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbBelastung
      // 
      this.tbBelastung.CurrencyDecimalDigits = 2;
      this.tbBelastung.CurrencyDecimalSeparator = ",";
      this.tbBelastung.CurrencyGroupSeparator = ".";
      this.tbBelastung.CurrencyGroupSizes = new int[] { 3 };
      this.tbBelastung.ForeColor = System.Drawing.Color.Black;
      this.tbBelastung.Location = new System.Drawing.Point(88, 131);
      this.tbBelastung.Name = "tbBelastung";
      this.tbBelastung.NegativeColor = System.Drawing.Color.Red;
      this.tbBelastung.NumberDigits = 9;
      this.tbBelastung.PositiveColor = System.Drawing.Color.Black;
      this.tbBelastung.ReadOnly = true;
      this.tbBelastung.Size = new System.Drawing.Size(100, 20);
      this.tbBelastung.TabIndex = 23;
      this.tbBelastung.TabStop = false;
      this.tbBelastung.Text = "0,00";
      this.tbBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbBelastung.Value = new decimal(new int[] { 0, 0, 0, 131072 });
      // 
      // lbBelastung
      // 
      this.lbBelastung.Location = new System.Drawing.Point(8, 129);
      this.lbBelastung.Name = "lbBelastung";
      this.lbBelastung.Size = new System.Drawing.Size(76, 23);
      this.lbBelastung.TabIndex = 22;
      this.lbBelastung.Text = "Belastung";
      this.lbBelastung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // ctlFoerderVorlage_32_090101
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.gbCombos);
      this.Controls.Add(this.gbCheckboxes);
      this.Controls.Add(this.grpTextboxen);
      this.Name = "ctlFoerderVorlage_32_090101";
      this.Size = new System.Drawing.Size(394, 280);
      ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
      this.gbCombos.ResumeLayout(false);
      this.gbCheckboxes.ResumeLayout(false);
      this.grpTextboxen.ResumeLayout(false);
      this.grpTextboxen.PerformLayout();
      this.ResumeLayout(false);
    }
    #endregion
  }
}
