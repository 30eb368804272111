/*
 * Shows and edits one FoerderVorlage_18 template and recomputes the loan, energy bonus, total
 * subsidy, monthly rate and per-m² rate from it whenever an input changes. The host assigns
 * FoerderVorlage, then calls OnViewerLoad to bind the type list, tooltips and event handlers, then
 * OnViewerActivate to copy template values into the boxes, and OnViewerDeactivate to validate.
 * Each handler writes the edited value back into the template first and then calls SetOtherValues,
 * which fills every derived box from the template.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Dialogs;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
  /// <summary>
  /// Keeps all state in the one template object: each handler pushes its input into the template,
  /// and the derived boxes are rebuilt from the template's getters with its current Darlehenfaktor
  /// rather than from other boxes. Loan, total subsidy and monthly rate come from the template
  /// itself, while the energy bonus and the per-m² rate come from its Stichtag. Event handlers
  /// exist only after OnViewerLoad, so until then editing a box changes nothing in the template.
  /// </summary>
  public class ctlFoerderVorlage_18 : System.Windows.Forms.UserControl, IViewerVorlage, IViewer
  {
    #region Variables

    /// <summary>
    /// Stays null until the host sets FoerderVorlage; every handler dereferences Vorlage, so it
    /// must be set before OnViewerLoad runs.
    /// </summary>
    private object vorlage = null;
    private System.ComponentModel.IContainer components;

    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZinssatz;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZinssatz;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeit;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeit;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderhoehe;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderhoehe;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbEnergiezuschlag;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEnergiezuschlag;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEnergiezuschlag;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbm2;
    /// <summary>
    /// The only editable numeric box; it shows two decimals although the template keeps whole
    /// square metres, so 80,75 typed here is stored and later shown again as 80,00.
    /// </summary>
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbNutzflaeche;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderflaeche;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderbetragprom2;
    private System.Windows.Forms.GroupBox gb;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbRate;
    protected System.Windows.Forms.PictureBox picBox;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbZinssatz;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
    /// <summary>
    /// Drop-down list style means the user can only pick an ArtList entry, never type a value of
    /// their own.
    /// </summary>
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboArt;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbArt;
    protected XButton pbLaufzeit;
    /// <summary>
    /// Created as a field rather than through the designer container, so Dispose releases it by
    /// itself.
    /// </summary>
    private ToolTip tt = new ToolTip();

    #endregion

    #region Constructors

    public ctlFoerderVorlage_18()
    {
      // Only builds and lays out the controls; no event handlers are attached here, so nothing
      // reacts to input until OnViewerLoad has run.
      InitializeComponent();
    }

    #endregion

    #region Properties

    /// <summary>
    /// The control is its own viewer context.
    /// </summary>
    public IViewer Context
    {
      get
      {
        return this;
      }
    }

    /// <summary>
    /// The setter only stores the object; the boxes show it only after the next OnViewerActivate.
    /// </summary>
    public object FoerderVorlage
    {
      get
      {
        return vorlage;
      }
      set
      {
        vorlage = value;
      }
    }

    /// <summary>
    /// The as-cast yields null for any other object type, so a wrongly typed template only fails
    /// later with a NullReferenceException inside a handler.
    /// </summary>
    private FoerderVorlage_18 Vorlage
    {
      get
      {
        return this.FoerderVorlage as FoerderVorlage_18;
      }
    }

    #endregion

    #region Public methods

    /// <summary>
    /// The handlers are already wired here, so setting SelectedValue may raise SelectedIndexChanged
    /// and store the same type back; the final SetOtherValues refreshes all derived boxes either
    /// way.
    /// </summary>
    public bool OnViewerActivate()
    {
      cboArt.SelectedValue = Vorlage.CurrentArt;

      tbNutzflaeche.Value = Vorlage.FoerderbareNutzflaeche;
      tbLaufzeit.Value = Vorlage.Laufzeit;
      tbZinssatz.Value = Vorlage.Zinssatz;

      // Called once more after the three inputs so the derived boxes match the template even when
      // none of the assignments above raised a change event.
      SetOtherValues();

      return true;
    }

    /// <summary>
    /// Validate runs before IsValid is read, so the flag always reflects the values entered so far.
    /// </summary>
    public bool OnViewerDeactivate()
    {
      Vorlage.Validate();
      return Vorlage.IsValid;
    }


    /// <summary>
    /// Must run only once per control, because each call attaches every handler again and a second
    /// call would make every change run its handler twice. Always reports success.
    /// </summary>
    public bool OnViewerLoad()
    {
      SetToolTips();
      // Each ArtList item must expose Text and Tag, and Tag must be a boxed int, because
      // cboArt_SelectedIndexChanged unboxes SelectedValue with an (int) cast.
      cboArt.DataSource = Vorlage.ArtList;
      cboArt.DisplayMember = "Text";
      cboArt.ValueMember = "Tag";


      // Purely decorative; no handler reads the picture box.
      picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

      // The handlers are attached only after DataSource is set, so the selection change raised by
      // binding does not run them during load.
      this.cboArt.SelectedIndexChanged += new System.EventHandler(this.cboArt_SelectedIndexChanged);
      // tbNutzflaeche has two handlers that split the work: TextChanged silently accepts values at
      // or above the minimum while typing, and Leave reports a value that is still too small.
      this.tbNutzflaeche.Leave += new System.EventHandler(this.tbNutzflaeche_Leave);
      this.tbEnergiezuschlag.TextChanged += new System.EventHandler(this.tbEnergiezuschlag_TextChanged);
      this.tbLaufzeit.TextChanged += new System.EventHandler(this.tbLaufzeit_TextChanged);
      this.tbNutzflaeche.TextChanged += new System.EventHandler(this.tbNutzflaeche_TextChanged);
      this.tbZinssatz.TextChanged += new System.EventHandler(this.tbZinssatz_TextChanged);
      this.pbEnergiezuschlag.Click += new System.EventHandler(this.pbEnergiezuschlag_Click);
      this.pbLaufzeit.Click += new System.EventHandler(this.pbLaufzeit_Click);
			this.pbZinssatz.Click += new System.EventHandler(this.pbZinssatz_Click);
      this.pbRate.Click += new System.EventHandler(this.pbRate_Click);
      this.tbRate.TextChanged += new System.EventHandler(this.tbRate_TextChanged);

      

 
      return true;
    }




    #endregion

    #region Protected methods

    /// <summary>
    /// Every output is read from the template using the current Darlehenfaktor, so whatever the
    /// handlers stored beforehand decides the result. The per-m² label shows the Stichtag subsidy
    /// rate with two decimal places.
    /// </summary>
    protected virtual void SetOtherValues()
    {
      tbDarlehen.Value = Vorlage.GetDarlehen(Vorlage.Darlehenfaktor);
      // The bonus is read from Stichtag, not from the template, so the energy dialog's edits to
      // Stichtag.OekoVorlage show up here.
      tbEnergiezuschlag.Value = Vorlage.Stichtag.GetOekoFoerderung();
      tbFoerderhoehe.Value = Vorlage.GetFoerderhoehe(Vorlage.Darlehenfaktor);
      tbRate.Value = Vorlage.GetRate(Vorlage.ZinsenUndRaten, Vorlage.Darlehenfaktor, true);
      // Replaces the designer's placeholder text with the Stichtag rate for the current factor.
      lbFoerderbetragprom2.Text = string.Format("Förderhöhe {0} pro m²", Format.Betrag(Vorlage.Stichtag.GetFoerdersatz(Vorlage.Darlehenfaktor), 2));
    }

    #endregion

    #region Private methods

    /// <summary>
    /// Only the boxes and buttons get tooltips; the labels already carry their own text.
    /// </summary>
    private void SetToolTips()
    {
      tt.SetToolTip(tbDarlehen, "Höhe des Darlehens");
      tt.SetToolTip(tbEnergiezuschlag, "Höhe des Energiezuschlags");
      tt.SetToolTip(tbFoerderhoehe, "Höhe der Förderung");
      tt.SetToolTip(tbLaufzeit, "Laufzeit");
      tt.SetToolTip(tbNutzflaeche, "Förderbare Nutzfläche");
      tt.SetToolTip(tbRate, "Höhe der monatlichen Rate");
      tt.SetToolTip(tbZinssatz, "Zinssatz");
      tt.SetToolTip(pbEnergiezuschlag, "Automatische Berechnung des Energiezuschlags");
      tt.SetToolTip(pbLaufzeit, "Standardlaufzeit");
      tt.SetToolTip(pbZinssatz, "Standardzinssatz");
      tt.SetToolTip(pbRate, "Automatische Berechnung der monatlichen Rate");    
    }

    private void cboArt_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // Stores the chosen type before recomputing, because SetOtherValues reads it from the
      // template.
      Vorlage.CurrentArt = (int) cboArt.SelectedValue;
      SetOtherValues();    
    }


		/// <summary>
		/// The dialog edits Stichtag.OekoVorlage directly. The bonus box is refreshed only on OK,
		/// but the totals are recomputed after a cancel too.
		/// </summary>
		private void pbEnergiezuschlag_Click(object sender, System.EventArgs e)
		{
			DlgOeko dlg = null;
			dlg = new DlgOeko();
			// The dialog receives the Stichtag's own OekoVorlage object rather than a separate
			// copy made here.
			dlg.Vorlage = Vorlage.Stichtag.OekoVorlage;
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				tbEnergiezuschlag.Value = Vorlage.Stichtag.GetOekoFoerderung();
			}
			// A form shown with ShowDialog is not disposed when it closes, so it is released here
			// explicitly.
			dlg.Dispose();
			SetOtherValues();
		}


		/// <summary>
		/// The designer hides this button, so this runs only if it is made visible. It resets the
		/// term to the template's standard term and recomputes.
		/// </summary>
		private void pbLaufzeit_Click(object sender, System.EventArgs e)
		{
      tbLaufzeit.Value = Vorlage.StandardLaufzeit;
      // The template is written directly as well, so it holds the standard term before
      // SetOtherValues reads it.
      Vorlage.Laufzeit = Vorlage.StandardLaufzeit;
      SetOtherValues();
		}

    /// <summary>
    /// Takes the rate from Stichtag.GetRate instead of Vorlage.GetRate and recomputes nothing else.
    /// </summary>
    private void pbRate_Click(object sender, EventArgs e)
    {
      // Neither Vorlage.Rate nor any other box is updated here directly; only a TextChanged event
      // raised by tbRate would store the value.
      tbRate.Value = Vorlage.Stichtag.GetRate(Vorlage.ZinsenUndRaten, Vorlage.Darlehenfaktor, true);
    }

    /// <summary>
    /// Resets the interest rate to Stichtag.WartungZinssatz in both the box and the template.
    /// </summary>
    private void pbZinssatz_Click(object sender, System.EventArgs e)
		{
      tbZinssatz.Value = Vorlage.Stichtag.WartungZinssatz;
      // Stored in the template as well so the rate and subsidy below are computed with the reset
      // interest rate.
      Vorlage.Zinssatz = Vorlage.Stichtag.WartungZinssatz;
      SetOtherValues();

		}
    /// <summary>
    /// Enforces the minimum when focus leaves. For example, with a minimum of 35 and 30 entered,
    /// the message reads "mindestens 35 m²", focus returns and the template keeps its old area. An
    /// accepted decimal area is truncated by the int cast, so 80,75 is stored as 80.
    /// </summary>
    private void tbNutzflaeche_Leave(object sender, System.EventArgs e)
    {

      // The exact decimal is compared with the minimum, so 34,99 fails against a minimum of 35
      // even though it would be stored as 34 anyway.
      if (tbNutzflaeche.Value >= Vorlage.MinFoerderbareNutzflaeche)
      {
        Vorlage.FoerderbareNutzflaeche = (int) tbNutzflaeche.Value;
        SetOtherValues();
      }
      else
      {
        System.Text.StringBuilder msg = new System.Text.StringBuilder();
        msg.Append("Die förderbare Nutzfläche muß mindestens ");
        // If the minimum has a fraction, Convert.ToInt32 rounds it to the nearest whole number for
        // the message, midpoints to even, so 34,5 is shown as 34 while the check uses 34,5.
        msg.Append(System.Convert.ToInt32(Vorlage.MinFoerderbareNutzflaeche).ToString());
        msg.Append(" m² betragen!");
        MessageBox.Show(msg.ToString(), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        // Focus goes back to the box; the template keeps its previous area until a valid value is
        // entered.
        tbNutzflaeche.Focus();
      }

    }

		/// <summary>
		/// Ignores the typed text and reloads the bonus from Stichtag, then refreshes only the
		/// total subsidy, not the loan or rate.
		/// </summary>
		private void tbEnergiezuschlag_TextChanged(object sender, System.EventArgs e)
		{
      tbEnergiezuschlag.Value = Vorlage.Stichtag.GetOekoFoerderung();
      tbFoerderhoehe.Value = Vorlage.Stichtag.GetFoerderhoehe(Vorlage.Darlehenfaktor);

		}

		/// <summary>
		/// The term is stored as whole years, so any fraction is dropped by the int cast.
		/// </summary>
		private void tbLaufzeit_TextChanged(object sender, System.EventArgs e)
		{
      Vorlage.Laufzeit = (int) tbLaufzeit.Value;
      SetOtherValues();
		}

		/// <summary>
		/// While typing, values below the minimum are skipped without a message. Typing 120 passes
		/// through 1 and 12, which change nothing; the Leave handler shows the warning if the final
		/// value is still too small.
		/// </summary>
		private void tbNutzflaeche_TextChanged(object sender, System.EventArgs e)
		{
      if (tbNutzflaeche.Value >= Vorlage.MinFoerderbareNutzflaeche)
      {
        // Same truncation as on Leave; an entry of 120,9 stores 120.
        Vorlage.FoerderbareNutzflaeche = (int)tbNutzflaeche.Value;
        SetOtherValues();
      }
		}

    /// <summary>
    /// The entered rate goes into the template before SetOtherValues, which then overwrites tbRate
    /// with the computed rate.
    /// </summary>
    private void tbRate_TextChanged(object sender, EventArgs e)
    {
      Vorlage.Rate = tbRate.Value;
      SetOtherValues();
    }

		/// <summary>
		/// The interest rate is kept as a decimal, shown with three decimal places.
		/// </summary>
		private void tbZinssatz_TextChanged(object sender, System.EventArgs e)
		{
      // No range check here: any value, including zero or a negative one, goes straight into the
      // template.
      Vorlage.Zinssatz = tbZinssatz.Value;
      SetOtherValues();
		}

    #endregion

    #region Designer generated code

    
		/// <summary>
		/// Releases the designer components container before the base control disposes itself.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				// Disposed only when disposing is true, together with the designer container,
				// before the base control releases its handle.
				tt.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds the layout. Only tbNutzflaeche and cboArt accept input, since the other numeric
		/// boxes are read-only. pbRate, pbZinssatz and pbLaufzeit start hidden, and pbLaufzeit sits
		/// on the control itself rather than inside the group box.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent() {
            this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pbEnergiezuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbEnergiezuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbEnergiezuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbm2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbFoerderflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbFoerderbetragprom2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gb = new System.Windows.Forms.GroupBox();
            this.cboArt = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbArt = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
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
            this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZinssatz.Value = new decimal(new int[] {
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
            this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLaufzeit.Value = new decimal(new int[] {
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
            this.tbFoerderhoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderhoehe.Value = new decimal(new int[] {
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
            this.tbEnergiezuschlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEnergiezuschlag.Value = new decimal(new int[] {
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
            // lbm2
            // 
            this.lbm2.Location = new System.Drawing.Point(207, 35);
            this.lbm2.Name = "lbm2";
            this.lbm2.Size = new System.Drawing.Size(20, 20);
            this.lbm2.TabIndex = 5;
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
            this.tbNutzflaeche.Location = new System.Drawing.Point(141, 36);
            this.tbNutzflaeche.Name = "tbNutzflaeche";
            this.tbNutzflaeche.NegativeColor = System.Drawing.Color.Red;
            this.tbNutzflaeche.NumberDigits = 5;
            this.tbNutzflaeche.PositiveColor = System.Drawing.Color.Black;
            this.tbNutzflaeche.Size = new System.Drawing.Size(60, 20);
            this.tbNutzflaeche.TabIndex = 4;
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
            this.gb.Controls.Add(this.cboArt);
            this.gb.Controls.Add(this.lbArt);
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
            this.gb.Controls.Add(this.lbm2);
            this.gb.Controls.Add(this.tbNutzflaeche);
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
            // cboArt
            // 
            this.cboArt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboArt.Location = new System.Drawing.Point(141, 11);
            this.cboArt.Name = "cboArt";
            this.cboArt.Size = new System.Drawing.Size(174, 21);
            this.cboArt.TabIndex = 2;
            // 
            // lbArt
            // 
            this.lbArt.Location = new System.Drawing.Point(5, 9);
            this.lbArt.Name = "lbArt";
            this.lbArt.Size = new System.Drawing.Size(88, 23);
            this.lbArt.TabIndex = 1;
            this.lbArt.Text = "Art";
            this.lbArt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Value = new decimal(new int[] {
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
            this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehen.Value = new decimal(new int[] {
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
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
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
  }
}
