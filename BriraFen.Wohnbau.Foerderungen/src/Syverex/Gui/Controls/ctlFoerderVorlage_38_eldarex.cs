/*
 * Links a subsidy template object to a form for renovation costs and keeps the two in step in both
 * directions. The host first assigns FoerderVorlage, then calls OnViewerLoad once to set tooltips,
 * the image and the event handlers, and then calls OnViewerActivate to copy the template's values
 * into the controls, recompute and check the living-area rule. Each handler writes one input back
 * into the template, adjusts which fields are enabled and calls Calculate, which refills the four
 * read-only result boxes from the template. OnViewerDeactivate revalidates and reports whether the
 * panel may be left.
 */
using System;
using System.Text;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen;


namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
	public class ctlFoerderVorlage_38_eldarex : System.Windows.Forms.UserControl, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewerVorlage, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer
	{
		#region Designer
		private System.ComponentModel.IContainer components;
		protected System.Windows.Forms.PictureBox picBox1;
    private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEinmalzuschuss;
    private System.Windows.Forms.GroupBox gbBehindertengerechterUmbau;
    private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKosten;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEinmalzuschuss;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKosten;
    private System.Windows.Forms.GroupBox gbFoerderart;
    private System.Windows.Forms.RadioButton rbEinmalzuschuss;
    private System.Windows.Forms.RadioButton rbDarlehen;
    private System.Windows.Forms.GroupBox gbDarlehen;
    private System.Windows.Forms.Button pbZinssatz;
    private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZinssatz;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZinssatz;
    private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehenshoehe;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehenshoehe;
    private System.Windows.Forms.GroupBox gbLaufzeit;
    private System.Windows.Forms.RadioButton rb15Jahre;
    private System.Windows.Forms.RadioButton rb10Jahre;
    private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMtlAnnuitatenzuschuss;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbMtlAnnuitaetenzuschuss;
    private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMtlRate;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbMtlRate;
    private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMtlBelastung;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbMtlBelastung;
		#endregion Designer
		#region Fields (1) 

		/// <summary>
		/// Holds whatever the host assigns. Every method here reads it through Vorlage, so it must
		/// be a FoerderVorlage_38 before OnViewerActivate, Calculate or any handler runs.
		/// </summary>
		protected object vorlage;
		#endregion Fields 
		#region Constructors (1) 

		public ctlFoerderVorlage_38_eldarex()
		{
			InitializeComponent();
		}
		#endregion Constructors 
    #region Properties (4) 

    public object FoerderVorlage
		{
			get
			{
				return this.vorlage;
			}
			set
			{
				this.vorlage = value;
			}
		}

    public Wohnbau.Utility.Windows.Interfaces.IViewer Context
    {
      get
      {
        return this;
      }
    }

    /// <summary>
    /// The as cast yields null for any other type, so each use below would then throw
    /// NullReferenceException rather than an invalid-cast error.
    /// </summary>
    private FoerderVorlage_38 Vorlage 
    {
      get
      {
        return this.FoerderVorlage as FoerderVorlage_38;
      }
    }

    /// <summary>
    /// Created with the control and filled only by SetToolTip.
    /// </summary>
    protected ToolTip TipHelper = new ToolTip();
    #endregion Properties 
		#region Methods (11) 
		// Public Methods (5) 

    public void Calculate() 
		{
      // All four results are written whichever subsidy type is chosen. Fields for the type that
      // isn't chosen are only disabled by SetControlsEnabled, not cleared.
      this.tbMtlRate.Value = this.Vorlage.GetMonatlicheRate();
      this.tbMtlAnnuitaetenzuschuss.Value = this.Vorlage.GetMonatlicherAnnuitaetenzuschuss();
      this.tbMtlBelastung.Value = this.Vorlage.GetMonatlicheBelastung();
      this.tbEinmalzuschuss.Value = this.Vorlage.GetEinmalzuschuss();
		}

    public virtual bool OnViewerActivate()
		{
      // If OnViewerLoad has already run, these assignments can raise the wired handlers, which
      // write the values back into the template and recompute. Checking one radio button also
      // unchecks its sibling in the group and raises that sibling's handler too.
      tbKosten.Value = Vorlage.Kosten;
      rbDarlehen.Checked = Vorlage.FoerderartDarlehen;
      rbEinmalzuschuss.Checked = Vorlage.FoerderartEinmalzuschuss;
      // The loan amount is always taken from the costs, and it is refreshed here only for the loan
      // type.
      if (Vorlage.FoerderartDarlehen) 
      {
        tbDarlehenshoehe.Value = Vorlage.Kosten;
      }
      rb10Jahre.Checked = Vorlage.Laufzeit10Jahre;
      rb15Jahre.Checked = Vorlage.Laufzeit15Jahre;
      tbZinssatz.Value = Vorlage.Zinssatz;
      SetControlsEnabled();
      Calculate();
			StringBuilder sb = new StringBuilder();
			sb.Append("Die Wohnnutzfläche muß mindestens ");
			// decimal.Round with zero digits rounds midpoints to even, so a minimum of 30.5 is
			// shown as 30 and 45.5 as 46.
			sb.Append(decimal.Round(Vorlage.MinNutzfläche, 0));
			sb.Append(" m² und maximal ");
			sb.Append(decimal.Round(Vorlage.MaxNutzfläche, 0));
			sb.Append(" m² betragen!");
			// The condition is true only when the area lies outside the range, and the bounds
			// themselves pass. With limits 30 and 150, an area of 150 passes and 150.01 fails.
			Vorlage.BrokenRules.Assert("Nutzfläche", sb.ToString(), Vorlage.Stichtag.Nutzflaeche < Vorlage.MinNutzfläche || Vorlage.Stichtag.Nutzflaeche > Vorlage.MaxNutzfläche);
			Vorlage.Validate();
			return true;
		}

    public virtual bool OnViewerDeactivate()
		{
      // Revalidating before reading IsValid makes edits since activation count. A false result
      // tells the host the panel should not be left.
      Vorlage.Validate();
      return Vorlage.IsValid;
		}

    public virtual bool OnViewerLoad()
		{
			SetToolTip();
      picBox1.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
      // Handlers are attached here, after InitializeComponent set the default checks, so those
      // defaults never reach the template. A second call would attach every handler again and run
      // each one twice.
      pbZinssatz.Click  += new EventHandler(pbZinssatz_Click);
      rb10Jahre.CheckedChanged += new EventHandler(rb10Jahre_CheckedChanged);
      rb15Jahre.CheckedChanged += new EventHandler(rb15Jahre_CheckedChanged);
      rbDarlehen.CheckedChanged += new EventHandler(rbDarlehen_CheckedChanged);
      rbEinmalzuschuss.CheckedChanged += new EventHandler(rbEinmalzuschuss_CheckedChanged);
      tbKosten.TextChanged += new EventHandler(tbKosten_TextChanged);
      tbZinssatz.TextChanged  += new EventHandler(tbZinssatz_TextChanged);
			return true;
		}
		// Private Methods (3) 

    private void SetControlsEnabled() 
    {
      // Monthly loan results are disabled for the grant, and the grant field is disabled for the
      // loan. If the template reports neither type, all stay enabled. The loan group box itself is
      // switched only in rbEinmalzuschuss_CheckedChanged.
      lbMtlRate.Enabled = !this.Vorlage.FoerderartEinmalzuschuss;
      tbMtlRate.Enabled = !this.Vorlage.FoerderartEinmalzuschuss;
      lbMtlAnnuitatenzuschuss.Enabled = !this.Vorlage.FoerderartEinmalzuschuss;
      tbMtlAnnuitaetenzuschuss.Enabled = !this.Vorlage.FoerderartEinmalzuschuss;
      lbMtlBelastung.Enabled = !this.Vorlage.FoerderartEinmalzuschuss;
      tbMtlBelastung.Enabled = !this.Vorlage.FoerderartEinmalzuschuss;
      
      lbEinmalzuschuss.Enabled = !this.Vorlage.FoerderartDarlehen;
      tbEinmalzuschuss.Enabled = !this.Vorlage.FoerderartDarlehen;
    }

    private void SetToolTip()
    {
      this.TipHelper.SetToolTip(this.pbZinssatz, "Wählt einen Standardzinssatz für das Darlehen");
      this.TipHelper.SetToolTip(this.rb10Jahre, "Wählt als Laufzeit für das Darlehen 10 Jahre aus");
      this.TipHelper.SetToolTip(this.rb15Jahre, "Wählt als Laufzeit für das Darlehen 15 Jahre aus");
      this.TipHelper.SetToolTip(this.rbDarlehen, "Wählt das Darlehen als Förderart aus");
      this.TipHelper.SetToolTip(this.rbEinmalzuschuss, "Wählt den Einmalzuschuss als Förderart aus");
      this.TipHelper.SetToolTip(this.tbDarlehenshoehe, "Höhe des Darlehens");
      this.TipHelper.SetToolTip(this.tbEinmalzuschuss, "Höhe des einmaligen, nicht rückzahlbaren Zuschusses");
      this.TipHelper.SetToolTip(this.tbKosten, "Kosten für den behindertengerechten Umbau");
      this.TipHelper.SetToolTip(this.tbMtlAnnuitaetenzuschuss, "Höhe der monatlichen Annuitätenzuschüsse für das Darlehen");
      this.TipHelper.SetToolTip(this.tbMtlBelastung, "Höhe der monatlichen Belastung für das Darlehen");
      this.TipHelper.SetToolTip(this.tbMtlRate, "Höhe der monatlichen Rate für das Darlehen");
      this.TipHelper.SetToolTip(this.tbZinssatz, "Höhe des Zinssatzes für das Darlehen");
    }

    /// <summary>
    /// Setzt den Zinssatz für ein Annuitätendarlehen auf Standardwert (Wartungszins Sanierung)
    /// </summary>
    protected void pbZinssatz_Click(object sender, EventArgs e)
    {
      // Copies the standard rate from the template's key-date data into both the template and the
      // text box, then recomputes.
      Vorlage.Zinssatz = this.Vorlage.Stichtag.WartungZinssatzSanierungWohnungen;
      this.tbZinssatz.Value = Vorlage.Zinssatz;
      this.Calculate();
    }

    protected void rb10Jahre_CheckedChanged(object sender, EventArgs e)
    {
      // Switching the term raises this handler and rb15Jahre's, once for the button losing its
      // check and once for the one gaining it, so Calculate runs twice and both flags are set
      // before the second run.
      Vorlage.Laufzeit10Jahre = rb10Jahre.Checked;
      Calculate();
    }

    protected void rb15Jahre_CheckedChanged(object sender, EventArgs e)
    {
      Vorlage.Laufzeit15Jahre = rb15Jahre.Checked;
      Calculate();
    }

    /// <summary>
    /// Wurde die Art der Förderung gewechselt?
    /// </summary>
    protected void rbDarlehen_CheckedChanged(object sender, EventArgs e)
    {
      // Runs on both check and uncheck. The loan amount is reset to the costs either way, while
      // enabling follows the new flags.
      this.Vorlage.FoerderartDarlehen = rbDarlehen.Checked;
      this.tbDarlehenshoehe.Value = this.Vorlage.Kosten;
      this.SetControlsEnabled();
      this.Calculate();
    }

    protected void rbEinmalzuschuss_CheckedChanged(object sender, EventArgs e)
    {
      this.Vorlage.FoerderartEinmalzuschuss = rbEinmalzuschuss.Checked;
      // Disables the whole loan group, with term, rate and loan amount, whenever the grant is
      // chosen.
      this.gbDarlehen.Enabled = !this.Vorlage.FoerderartEinmalzuschuss;
      this.SetControlsEnabled();
      this.Calculate();
    }

    protected void tbKosten_TextChanged(object sender, EventArgs e)
    {
      this.Vorlage.Kosten = this.tbKosten.Value;
      // Unlike the type switch, a cost change updates the loan amount only when the template's
      // preconditions are met and the loan type is chosen. Otherwise the box keeps its last value.
      if (Vorlage.VoraussetzungenErfuellt && Vorlage.FoerderartDarlehen) 
      {
        this.tbDarlehenshoehe.Value = this.Vorlage.Kosten;
      }
      this.Calculate();
    }

    protected void tbZinssatz_TextChanged(object sender, EventArgs e)
    {
      // Every text change, including each keystroke, stores the current value and recomputes at
      // once.
      this.Vorlage.Zinssatz = tbZinssatz.Value;
      this.Calculate();
    }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				TipHelper.Dispose();
			}
			// The base call disposes the child controls, including those created in
			// InitializeComponent.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      this.picBox1 = new System.Windows.Forms.PictureBox();
      this.lbEinmalzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.gbBehindertengerechterUmbau = new System.Windows.Forms.GroupBox();
      this.lbMtlBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbMtlBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbMtlAnnuitatenzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbMtlAnnuitaetenzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbMtlRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbMtlRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.gbDarlehen = new System.Windows.Forms.GroupBox();
      this.gbLaufzeit = new System.Windows.Forms.GroupBox();
      this.rb15Jahre = new System.Windows.Forms.RadioButton();
      this.rb10Jahre = new System.Windows.Forms.RadioButton();
      this.pbZinssatz = new System.Windows.Forms.Button();
      this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbDarlehenshoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbDarlehenshoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.gbFoerderart = new System.Windows.Forms.GroupBox();
      this.rbEinmalzuschuss = new System.Windows.Forms.RadioButton();
      this.rbDarlehen = new System.Windows.Forms.RadioButton();
      this.lbKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.tbEinmalzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      ((System.ComponentModel.ISupportInitialize)(this.picBox1)).BeginInit();
      this.gbBehindertengerechterUmbau.SuspendLayout();
      this.gbDarlehen.SuspendLayout();
      this.gbLaufzeit.SuspendLayout();
      this.gbFoerderart.SuspendLayout();
      this.SuspendLayout();
      // 
      // picBox1
      // 
      this.picBox1.Location = new System.Drawing.Point(358, 66);
      this.picBox1.Name = "picBox1";
      this.picBox1.Size = new System.Drawing.Size(64, 64);
      this.picBox1.TabIndex = 11;
      this.picBox1.TabStop = false;
      // 
      // lbEinmalzuschuss
      // 
      this.lbEinmalzuschuss.Location = new System.Drawing.Point(6, 305);
      this.lbEinmalzuschuss.Name = "lbEinmalzuschuss";
      this.lbEinmalzuschuss.Size = new System.Drawing.Size(124, 23);
      this.lbEinmalzuschuss.TabIndex = 21;
      this.lbEinmalzuschuss.Text = "Einmalzuschuss";
      this.lbEinmalzuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // gbBehindertengerechterUmbau
      // 
      this.gbBehindertengerechterUmbau.Controls.Add(this.lbMtlBelastung);
      this.gbBehindertengerechterUmbau.Controls.Add(this.tbMtlBelastung);
      this.gbBehindertengerechterUmbau.Controls.Add(this.lbMtlAnnuitatenzuschuss);
      this.gbBehindertengerechterUmbau.Controls.Add(this.tbMtlAnnuitaetenzuschuss);
      this.gbBehindertengerechterUmbau.Controls.Add(this.lbMtlRate);
      this.gbBehindertengerechterUmbau.Controls.Add(this.tbMtlRate);
      this.gbBehindertengerechterUmbau.Controls.Add(this.gbDarlehen);
      this.gbBehindertengerechterUmbau.Controls.Add(this.gbFoerderart);
      this.gbBehindertengerechterUmbau.Controls.Add(this.picBox1);
      this.gbBehindertengerechterUmbau.Controls.Add(this.lbKosten);
      this.gbBehindertengerechterUmbau.Controls.Add(this.lbEinmalzuschuss);
      this.gbBehindertengerechterUmbau.Controls.Add(this.tbKosten);
      this.gbBehindertengerechterUmbau.Controls.Add(this.tbEinmalzuschuss);
      this.gbBehindertengerechterUmbau.Location = new System.Drawing.Point(3, 3);
      this.gbBehindertengerechterUmbau.Name = "gbBehindertengerechterUmbau";
      this.gbBehindertengerechterUmbau.Size = new System.Drawing.Size(433, 338);
      this.gbBehindertengerechterUmbau.TabIndex = 0;
      this.gbBehindertengerechterUmbau.TabStop = false;
      // 
      // lbMtlBelastung
      // 
      this.lbMtlBelastung.Location = new System.Drawing.Point(7, 282);
      this.lbMtlBelastung.Name = "lbMtlBelastung";
      this.lbMtlBelastung.Size = new System.Drawing.Size(215, 23);
      this.lbMtlBelastung.TabIndex = 19;
      this.lbMtlBelastung.Text = "Monatliche Belastung";
      this.lbMtlBelastung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbMtlBelastung
      // 
      this.tbMtlBelastung.CurrencyDecimalDigits = 2;
      this.tbMtlBelastung.CurrencyDecimalSeparator = ",";
      this.tbMtlBelastung.CurrencyGroupSeparator = ".";
      this.tbMtlBelastung.CurrencyGroupSizes = new int[] {
        3};
      this.tbMtlBelastung.ForeColor = System.Drawing.Color.Black;
      this.tbMtlBelastung.Location = new System.Drawing.Point(233, 284);
      this.tbMtlBelastung.Name = "tbMtlBelastung";
      this.tbMtlBelastung.NegativeColor = System.Drawing.Color.Red;
      this.tbMtlBelastung.NumberDigits = 9;
      this.tbMtlBelastung.PositiveColor = System.Drawing.Color.Black;
      this.tbMtlBelastung.ReadOnly = true;
      this.tbMtlBelastung.Size = new System.Drawing.Size(92, 20);
      this.tbMtlBelastung.TabIndex = 20;
      this.tbMtlBelastung.TabStop = false;
      this.tbMtlBelastung.Text = "0,00";
      this.tbMtlBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbMtlBelastung.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
      // 
      // lbMtlAnnuitatenzuschuss
      // 
      this.lbMtlAnnuitatenzuschuss.Location = new System.Drawing.Point(6, 259);
      this.lbMtlAnnuitatenzuschuss.Name = "lbMtlAnnuitatenzuschuss";
      this.lbMtlAnnuitatenzuschuss.Size = new System.Drawing.Size(216, 23);
      this.lbMtlAnnuitatenzuschuss.TabIndex = 17;
      this.lbMtlAnnuitatenzuschuss.Text = "Monatlicher Annuitätenzuschuss";
      this.lbMtlAnnuitatenzuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbMtlAnnuitaetenzuschuss
      // 
      this.tbMtlAnnuitaetenzuschuss.CurrencyDecimalDigits = 2;
      this.tbMtlAnnuitaetenzuschuss.CurrencyDecimalSeparator = ",";
      this.tbMtlAnnuitaetenzuschuss.CurrencyGroupSeparator = ".";
      this.tbMtlAnnuitaetenzuschuss.CurrencyGroupSizes = new int[] {
        3};
      this.tbMtlAnnuitaetenzuschuss.ForeColor = System.Drawing.Color.Black;
      this.tbMtlAnnuitaetenzuschuss.Location = new System.Drawing.Point(232, 261);
      this.tbMtlAnnuitaetenzuschuss.Name = "tbMtlAnnuitaetenzuschuss";
      this.tbMtlAnnuitaetenzuschuss.NegativeColor = System.Drawing.Color.Red;
      this.tbMtlAnnuitaetenzuschuss.NumberDigits = 9;
      this.tbMtlAnnuitaetenzuschuss.PositiveColor = System.Drawing.Color.Black;
      this.tbMtlAnnuitaetenzuschuss.ReadOnly = true;
      this.tbMtlAnnuitaetenzuschuss.Size = new System.Drawing.Size(92, 20);
      this.tbMtlAnnuitaetenzuschuss.TabIndex = 18;
      this.tbMtlAnnuitaetenzuschuss.TabStop = false;
      this.tbMtlAnnuitaetenzuschuss.Text = "0,00";
      this.tbMtlAnnuitaetenzuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbMtlAnnuitaetenzuschuss.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
      // 
      // lbMtlRate
      // 
      this.lbMtlRate.Location = new System.Drawing.Point(6, 235);
      this.lbMtlRate.Name = "lbMtlRate";
      this.lbMtlRate.Size = new System.Drawing.Size(216, 23);
      this.lbMtlRate.TabIndex = 15;
      this.lbMtlRate.Text = "Monatliche Rate";
      this.lbMtlRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbMtlRate
      // 
      this.tbMtlRate.CurrencyDecimalDigits = 2;
      this.tbMtlRate.CurrencyDecimalSeparator = ",";
      this.tbMtlRate.CurrencyGroupSeparator = ".";
      this.tbMtlRate.CurrencyGroupSizes = new int[] {
        3};
      this.tbMtlRate.ForeColor = System.Drawing.Color.Black;
      this.tbMtlRate.Location = new System.Drawing.Point(232, 237);
      this.tbMtlRate.Name = "tbMtlRate";
      this.tbMtlRate.NegativeColor = System.Drawing.Color.Red;
      this.tbMtlRate.NumberDigits = 9;
      this.tbMtlRate.PositiveColor = System.Drawing.Color.Black;
      this.tbMtlRate.ReadOnly = true;
      this.tbMtlRate.Size = new System.Drawing.Size(92, 20);
      this.tbMtlRate.TabIndex = 16;
      this.tbMtlRate.TabStop = false;
      this.tbMtlRate.Text = "0,00";
      this.tbMtlRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbMtlRate.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
      // 
      // gbDarlehen
      // 
      this.gbDarlehen.Controls.Add(this.gbLaufzeit);
      this.gbDarlehen.Controls.Add(this.pbZinssatz);
      this.gbDarlehen.Controls.Add(this.lbZinssatz);
      this.gbDarlehen.Controls.Add(this.tbZinssatz);
      this.gbDarlehen.Controls.Add(this.lbDarlehenshoehe);
      this.gbDarlehen.Controls.Add(this.tbDarlehenshoehe);
      this.gbDarlehen.Location = new System.Drawing.Point(9, 101);
      this.gbDarlehen.Name = "gbDarlehen";
      this.gbDarlehen.Size = new System.Drawing.Size(332, 131);
      this.gbDarlehen.TabIndex = 6;
      this.gbDarlehen.TabStop = false;
      this.gbDarlehen.Text = "Darlehen";
      // 
      // gbLaufzeit
      // 
      this.gbLaufzeit.Controls.Add(this.rb15Jahre);
      this.gbLaufzeit.Controls.Add(this.rb10Jahre);
      this.gbLaufzeit.Location = new System.Drawing.Point(6, 44);
      this.gbLaufzeit.Name = "gbLaufzeit";
      this.gbLaufzeit.Size = new System.Drawing.Size(311, 51);
      this.gbLaufzeit.TabIndex = 9;
      this.gbLaufzeit.TabStop = false;
      this.gbLaufzeit.Text = "Laufzeit";
      // 
      // rb15Jahre
      // 
      this.rb15Jahre.AutoSize = true;
      this.rb15Jahre.Location = new System.Drawing.Point(217, 22);
      this.rb15Jahre.Name = "rb15Jahre";
      this.rb15Jahre.Size = new System.Drawing.Size(66, 17);
      this.rb15Jahre.TabIndex = 11;
      this.rb15Jahre.Text = "15 Jahre";
      this.rb15Jahre.UseVisualStyleBackColor = true;
      // 
      // rb10Jahre
      // 
      this.rb10Jahre.AutoSize = true;
      this.rb10Jahre.Checked = true;
      this.rb10Jahre.Location = new System.Drawing.Point(7, 22);
      this.rb10Jahre.Name = "rb10Jahre";
      this.rb10Jahre.Size = new System.Drawing.Size(66, 17);
      this.rb10Jahre.TabIndex = 10;
      this.rb10Jahre.TabStop = true;
      this.rb10Jahre.Text = "10 Jahre";
      this.rb10Jahre.UseVisualStyleBackColor = true;
      // 
      // pbZinssatz
      // 
      this.pbZinssatz.Location = new System.Drawing.Point(272, 99);
      this.pbZinssatz.Name = "pbZinssatz";
      this.pbZinssatz.Size = new System.Drawing.Size(20, 20);
      this.pbZinssatz.TabIndex = 14;
      this.pbZinssatz.Text = "<";
      this.pbZinssatz.UseVisualStyleBackColor = true;
      // 
      // lbZinssatz
      // 
      this.lbZinssatz.Location = new System.Drawing.Point(4, 98);
      this.lbZinssatz.Name = "lbZinssatz";
      this.lbZinssatz.Size = new System.Drawing.Size(115, 23);
      this.lbZinssatz.TabIndex = 12;
      this.lbZinssatz.Text = "Zinssatz";
      this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbZinssatz
      // 
      this.tbZinssatz.CurrencyDecimalDigits = 3;
      this.tbZinssatz.CurrencyDecimalSeparator = ",";
      this.tbZinssatz.CurrencyGroupSeparator = ".";
      this.tbZinssatz.CurrencyGroupSizes = new int[] {
        3};
      this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
      this.tbZinssatz.Location = new System.Drawing.Point(223, 100);
      this.tbZinssatz.Name = "tbZinssatz";
      this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
      this.tbZinssatz.NumberDigits = 9;
      this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
      this.tbZinssatz.Size = new System.Drawing.Size(45, 20);
      this.tbZinssatz.TabIndex = 13;
      this.tbZinssatz.TabStop = false;
      this.tbZinssatz.Text = "0,000";
      this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbZinssatz.Value = new decimal(new int[] {
            0,
            0,
            0,
            196608});
      // 
      // lbDarlehenshoehe
      // 
      this.lbDarlehenshoehe.Location = new System.Drawing.Point(6, 16);
      this.lbDarlehenshoehe.Name = "lbDarlehenshoehe";
      this.lbDarlehenshoehe.Size = new System.Drawing.Size(115, 23);
      this.lbDarlehenshoehe.TabIndex = 7;
      this.lbDarlehenshoehe.Text = "Darlehenshöhe";
      this.lbDarlehenshoehe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbDarlehenshoehe
      // 
      this.tbDarlehenshoehe.CurrencyDecimalDigits = 2;
      this.tbDarlehenshoehe.CurrencyDecimalSeparator = ",";
      this.tbDarlehenshoehe.CurrencyGroupSeparator = ".";
      this.tbDarlehenshoehe.CurrencyGroupSizes = new int[] {
        3};
      this.tbDarlehenshoehe.ForeColor = System.Drawing.Color.Black;
      this.tbDarlehenshoehe.Location = new System.Drawing.Point(225, 18);
      this.tbDarlehenshoehe.Name = "tbDarlehenshoehe";
      this.tbDarlehenshoehe.NegativeColor = System.Drawing.Color.Red;
      this.tbDarlehenshoehe.NumberDigits = 9;
      this.tbDarlehenshoehe.PositiveColor = System.Drawing.Color.Black;
      this.tbDarlehenshoehe.ReadOnly = true;
      this.tbDarlehenshoehe.Size = new System.Drawing.Size(92, 20);
      this.tbDarlehenshoehe.TabIndex = 8;
      this.tbDarlehenshoehe.TabStop = false;
      this.tbDarlehenshoehe.Text = "0,00";
      this.tbDarlehenshoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbDarlehenshoehe.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
      // 
      // gbFoerderart
      // 
      this.gbFoerderart.Controls.Add(this.rbEinmalzuschuss);
      this.gbFoerderart.Controls.Add(this.rbDarlehen);
      this.gbFoerderart.Location = new System.Drawing.Point(9, 44);
      this.gbFoerderart.Name = "gbFoerderart";
      this.gbFoerderart.Size = new System.Drawing.Size(332, 51);
      this.gbFoerderart.TabIndex = 3;
      this.gbFoerderart.TabStop = false;
      this.gbFoerderart.Text = "Förderart";
      // 
      // rbEinmalzuschuss
      // 
      this.rbEinmalzuschuss.AutoSize = true;
      this.rbEinmalzuschuss.Location = new System.Drawing.Point(224, 22);
      this.rbEinmalzuschuss.Name = "rbEinmalzuschuss";
      this.rbEinmalzuschuss.Size = new System.Drawing.Size(100, 17);
      this.rbEinmalzuschuss.TabIndex = 5;
      this.rbEinmalzuschuss.Text = "Einmalzuschuss";
      this.rbEinmalzuschuss.UseVisualStyleBackColor = true;
      // 
      // rbDarlehen
      // 
      this.rbDarlehen.AutoSize = true;
      this.rbDarlehen.Checked = true;
      this.rbDarlehen.Location = new System.Drawing.Point(7, 22);
      this.rbDarlehen.Name = "rbDarlehen";
      this.rbDarlehen.Size = new System.Drawing.Size(68, 17);
      this.rbDarlehen.TabIndex = 4;
      this.rbDarlehen.TabStop = true;
      this.rbDarlehen.Text = "Darlehen";
      this.rbDarlehen.UseVisualStyleBackColor = true;
      // 
      // lbKosten
      // 
      this.lbKosten.Location = new System.Drawing.Point(6, 16);
      this.lbKosten.Name = "lbKosten";
      this.lbKosten.Size = new System.Drawing.Size(222, 23);
      this.lbKosten.TabIndex = 1;
      this.lbKosten.Text = "Kosten für behindertengerechten Umbau";
      this.lbKosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbKosten
      // 
      this.tbKosten.CurrencyDecimalDigits = 2;
      this.tbKosten.CurrencyDecimalSeparator = ",";
      this.tbKosten.CurrencyGroupSeparator = ".";
      this.tbKosten.CurrencyGroupSizes = new int[] {
        3};
      this.tbKosten.ForeColor = System.Drawing.Color.Black;
      this.tbKosten.Location = new System.Drawing.Point(232, 19);
      this.tbKosten.Name = "tbKosten";
      this.tbKosten.NegativeColor = System.Drawing.Color.Red;
      this.tbKosten.NumberDigits = 9;
      this.tbKosten.PositiveColor = System.Drawing.Color.Black;
      this.tbKosten.Size = new System.Drawing.Size(92, 20);
      this.tbKosten.TabIndex = 2;
      this.tbKosten.Text = "0,00";
      this.tbKosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbKosten.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
      // 
      // tbEinmalzuschuss
      // 
      this.tbEinmalzuschuss.CurrencyDecimalDigits = 2;
      this.tbEinmalzuschuss.CurrencyDecimalSeparator = ",";
      this.tbEinmalzuschuss.CurrencyGroupSeparator = ".";
      this.tbEinmalzuschuss.CurrencyGroupSizes = new int[] {
        3};
      this.tbEinmalzuschuss.ForeColor = System.Drawing.Color.Black;
      this.tbEinmalzuschuss.Location = new System.Drawing.Point(232, 307);
      this.tbEinmalzuschuss.Name = "tbEinmalzuschuss";
      this.tbEinmalzuschuss.NegativeColor = System.Drawing.Color.Red;
      this.tbEinmalzuschuss.NumberDigits = 9;
      this.tbEinmalzuschuss.PositiveColor = System.Drawing.Color.Black;
      this.tbEinmalzuschuss.ReadOnly = true;
      this.tbEinmalzuschuss.Size = new System.Drawing.Size(92, 20);
      this.tbEinmalzuschuss.TabIndex = 22;
      this.tbEinmalzuschuss.TabStop = false;
      this.tbEinmalzuschuss.Text = "0,00";
      this.tbEinmalzuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbEinmalzuschuss.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
      // 
      // ctlFoerderVorlage_38_eldarex
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.gbBehindertengerechterUmbau);
      this.Name = "ctlFoerderVorlage_38_eldarex";
      this.Size = new System.Drawing.Size(442, 348);
      ((System.ComponentModel.ISupportInitialize)(this.picBox1)).EndInit();
      this.gbBehindertengerechterUmbau.ResumeLayout(false);
      this.gbBehindertengerechterUmbau.PerformLayout();
      this.gbDarlehen.ResumeLayout(false);
      this.gbDarlehen.PerformLayout();
      this.gbLaufzeit.ResumeLayout(false);
      this.gbLaufzeit.PerformLayout();
      this.gbFoerderart.ResumeLayout(false);
      this.gbFoerderart.PerformLayout();
      this.ResumeLayout(false);

		}
		#endregion
		#endregion Methods 
	}
}
