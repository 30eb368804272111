/*
 * Shows a housing-subsidy template's figures on a Windows Forms panel and recomputes them whenever
 * an input changes. The host calls OnViewerLoad once to bind the rate list and wire the events. It
 * then calls OnViewerActivate to copy stored values into the fields, and OnViewerDeactivate to
 * validate before leaving. Every input handler writes its value back to the template and then
 * calls SetOtherValues, which derives all dependent figures from the template's Stichtag. The
 * template is kept untyped in the vorlage field and cast on every access.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Dialogs;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
	/// <summary>
	/// Every member that reads template data goes through the Vorlage property, so all handlers
	/// fail in the same way if FoerderVorlage is unset or holds another type when OnViewerLoad or
	/// any later call runs.
	/// </summary>
	public class ctlFoerderVorlage_14 : System.Windows.Forms.UserControl, IViewerVorlage, IViewer
	{
		#region Variables

		/// <summary>
		/// Holds whatever object the host assigns through FoerderVorlage; only a FoerderVorlage_14
		/// makes the Vorlage property non-null.
		/// </summary>
		private object vorlage = null;
    /// <summary>
    /// InitializeComponent never assigns this container, so it stays null and Dispose skips it; the
    /// tool tip is released separately.
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Hidden by InitializeComponent, so its Click handler runs only if something makes the button
    /// visible.
    /// </summary>
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbRate;
    /// <summary>
    /// Notice line under the grant box; SetOtherValues clears it on each recompute and fills it
    /// only for a grant above 0 and below 3.
    /// </summary>
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschuss;
    protected System.Windows.Forms.PictureBox picBox;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBelastung;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel2;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschuss;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAZuschuss;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel5;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbZinssatz;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbLaufzeit;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZinssatz;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel6;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeit;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel7;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderhoehe;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel8;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbEnergiezuschlag;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEnergiezuschlag;
    private System.Windows.Forms.GroupBox gb;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKaufpreism2;
    protected internal BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKaufpreis;
    protected System.Windows.Forms.Label lbKaufpreis;
    /// <summary>
    /// Drop-down-list style, so the user can only pick one of the bound rate types, and each pick
    /// raises SelectedIndexChanged.
    /// </summary>
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboFoerdersatz;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerdersatz;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbm2;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbNutzflaeche;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderflaeche;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel9;
    /// <summary>
    /// The designer text is overwritten with the per-m² subsidy rate by OnViewerActivate, the combo
    /// handler and the energy-bonus dialog handler.
    /// </summary>
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderbetragprom2;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel11;
    private System.Windows.Forms.GroupBox gb1;
    /// <summary>
    /// Used as the burden warning: SetOtherValues replaces its designer text and toggles Visible on
    /// every recompute.
    /// </summary>
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbVerkuerzteLZ;
    /// <summary>
    /// Created with the control, but its texts are only attached in SetToolTips during
    /// OnViewerLoad.
    /// </summary>
    private ToolTip tt = new ToolTip();
		#endregion

		#region Konstruktor/Destruktor

		/// <summary>
		/// Only builds the controls; no template data is read until the host assigns FoerderVorlage
		/// and calls OnViewerLoad.
		/// </summary>
		public ctlFoerderVorlage_14()
		{
			InitializeComponent();
		}
		#endregion

		#region Properties

		/// <summary>
		/// The control is its own viewer context.
		/// </summary>
		public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
		{
      get
      {
        return this;
      }
    }

		/// <summary>
		/// Plain storage with no notification, so assigning a new template refreshes nothing until
		/// OnViewerActivate runs again.
		/// </summary>
		public object FoerderVorlage
		{
			get {return vorlage;}
			set {vorlage = value;}
		}

		/// <summary>
		/// Casts with as, so an object of another type yields null and the first member access in
		/// any handler throws NullReferenceException.
		/// </summary>
		private BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen.FoerderVorlage_14 Vorlage
		{
			get
			{
				return FoerderVorlage as BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen.FoerderVorlage_14;
			}
		}
		#endregion

		#region IViewerVorlage

		/// <summary>
		/// Relies on OnViewerLoad having set DataSource and ValueMember; otherwise setting
		/// SelectedValue cannot find the matching entry. If the selection actually changes, the
		/// already-wired SelectedIndexChanged handler also runs and recomputes before
		/// SetOtherValues runs here.
		/// </summary>
		public virtual bool OnViewerActivate()
		{
			// If this changes the selection, the combo handler writes the same Id back, so the
			// stored type stays as it was.
			cboFoerdersatz.SelectedValue = Vorlage.CurrentDarlehenTyp;
			lbFoerderbetragprom2.Text = string.Format("Förderhöhe {0} pro m²", BriraFen.Wohnbau.Bll.Format.Betrag(Vorlage.Foerdersatz,2));
      // Floor area and purchase price come from the Stichtag's Beratung, and neither box has a
      // change handler, so they are display-only here.
      tbNutzflaeche.Value = Vorlage.Stichtag.FoerderNutzflaeche;
      // These boxes already have TextChanged handlers, so a changed value writes itself back to
      // the template and recomputes before the final SetOtherValues below.
      tbLaufzeit.Value = Vorlage.Laufzeit;
      tbZinssatz.Value = Vorlage.Zinssatz;
      tbKaufpreis.Value = Vorlage.Stichtag.Beratung.Kaufpreis;
      lbKaufpreism2.Text = string.Format("{0} pro m²", Format.Betrag(Vorlage.KaufpreisM2,2));
			// This final recompute covers the case where no box changed and therefore no handler
			// ran.
			SetOtherValues();
			return true;
		}

		/// <summary>
		/// Validate refreshes the template's state, and IsValid is read only after it, so the
		/// returned flag reflects the current inputs.
		/// </summary>
		public bool OnViewerDeactivate()
		{
      Vorlage.Validate();
			return Vorlage.IsValid;
		}

		/// <summary>
		/// DataSource is assigned before any handler is attached, so the SelectedIndexChanged
		/// raised by binding never reaches cboFoerdersatz_SelectedIndexChanged while the template's
		/// values are not yet shown.
		/// </summary>
		public bool OnViewerLoad()
		{
			picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
			SetToolTips();
			// ValueMember "Id" is what lets OnViewerActivate and the combo handler map
			// SelectedValue to CurrentDarlehenTyp as an int.
			cboFoerdersatz.DataSource = Vorlage.DarlehenTypen;
			cboFoerdersatz.DisplayMember = "Bezeichnung";
			cboFoerdersatz.ValueMember = "Id";
			// The text handlers are attached after binding but before any value is copied in, so
			// the copies in OnViewerActivate already trigger recomputes.
			tbEnergiezuschlag.TextChanged += new EventHandler(tbEnergiezuschlag_TextChanged);
			tbLaufzeit.TextChanged += new EventHandler(tbLaufzeit_TextChanged);
			tbZinssatz.TextChanged += new EventHandler(tbZinssatz_TextChanged);

			pbEnergiezuschlag.Click += new EventHandler(pbEnergiezuschlag_Click);
			pbLaufzeit.Click += new EventHandler(pbLaufzeit_Click);
			pbZinssatz.Click += new EventHandler(pbZinssatz_Click);
			cboFoerdersatz.SelectedIndexChanged += new EventHandler(cboFoerdersatz_SelectedIndexChanged);
			pbRate.Click += new EventHandler(pbRate_Click);
			tbRate.TextChanged += new EventHandler(tbRate_TextChanged);

			// The cast throws if the entry at CurrentDarlehenTyp is not a DarlehenTyp, so loading
			// stops at this point for a bad current type.
			FoerderVorlage_14.DarlehenTyp dT = (FoerderVorlage_14.DarlehenTyp)Vorlage.DarlehenTypen[Vorlage.CurrentDarlehenTyp];
			return true;
		}

		/// <summary>
		/// Fills every derived box in dependency order: loan, energy bonus and subsidy amount
		/// first, then the rate. That same rate is passed to GetZuschuss, so the grant always
		/// matches the instalment on screen. The burden is taken from the template, not summed
		/// here.
		/// </summary>
		protected void SetOtherValues()
		{	
			// Both start at 0, but each is overwritten before it is read.
			decimal rate = 0;
      decimal zuschuss=0;
      // Each figure is fetched afresh from the Stichtag with the template's current
      // Darlehenfaktor, so nothing from an earlier recompute is reused.
      tbDarlehen.Value = Vorlage.Stichtag.GetDarlehen(Vorlage.Darlehenfaktor);
		  tbEnergiezuschlag.Value = Vorlage.Stichtag.GetOekoFoerderung();
      tbFoerderhoehe.Value = Vorlage.Stichtag.GetFoerderhoehe(Vorlage.Darlehenfaktor);
			// Called with the same arguments as pbRate_Click, so the rate button reproduces this
			// value while the template is unchanged.
			rate = Vorlage.Stichtag.GetRate(Vorlage.ZinsenUndRaten,Vorlage.Darlehenfaktor,true);
      tbRate.Value = rate;
      zuschuss = Vorlage.Stichtag.GetZuschuss(rate,Vorlage.Darlehenfaktor,Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme);
      tbBelastung.Value  = Vorlage.Stichtag.GetBelastung(Vorlage.ZinsenUndRaten,Vorlage.Darlehenfaktor,true,Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme);
		  // The caption is reset first so a negative result from an earlier recompute does not
		  // leave the extra-cost caption showing.
		  lbAZuschuss.Text = "mtl. Zuschuss";
      // A negative result means the household pays extra instead of receiving a grant, so the
      // caption switches and the amount is later shown as a positive number; for example -12.50 is
      // shown as 12.50 under "verstärkter Aufwand".
      if (zuschuss < 0)
      {
        lbAZuschuss.Text = "verstärkter Aufwand";
        lbZuschuss.Text = "";
      }
			else
      {
        lbZuschuss.Text = "";
				// Grants between zero and 3 are shown as 0 with a notice; for example 2.40 becomes
				// 0, 3.00 stays 3.00, and exactly 0 shows no notice.
				if (zuschuss > 0 && zuschuss < 3)
				{
					lbZuschuss.Text = "Der monatl. Zuschuss muss mind. 3€ betragen, damit er gewährt wird!";
					zuschuss = 0;
				}
        lbAZuschuss.Text = "mtl. Zuschuss";
      }
			// The sign flip runs after the threshold check, so the 3 limit applies only to
			// positive grants; -2.00 is shown as an extra cost of 2.00, not replaced by 0.
			if (zuschuss < 0)
				zuschuss *= -1;
      tbZuschuss.Value = zuschuss;

			// Compares the value just written to tbBelastung against the reasonable burden for the
			// household's eligible income. The warning label is shown when the burden exceeds it
			// and hidden otherwise.
			if (tbBelastung.Value > Vorlage.Stichtag.GetZumutbarerAufwand(Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme))
			{
				lbVerkuerzteLZ.Visible = true;
				lbVerkuerzteLZ.Text = 	string.Format("Die Belastung ist höher als der zumutbare Aufwand!",0);
			}
			else
			{
				lbVerkuerzteLZ.Visible = false;
			}
		}

		/// <summary>
		/// Attaches a German hint to each input, output and button; SetToolTip replaces any earlier
		/// text for the same control.
		/// </summary>
		private void SetToolTips()
		{
			tt.SetToolTip(cboFoerdersatz,"Höhe des Fördersatzes");
			tt.SetToolTip(tbBelastung,"Höhe der monatlichen Belastung");
			tt.SetToolTip(tbDarlehen,"Höhe des Darlehens");
			tt.SetToolTip(tbEnergiezuschlag,"Höhe des Energiezuschlags");
			tt.SetToolTip(tbFoerderhoehe,"Höhe der Förderung");
			tt.SetToolTip(tbKaufpreis,"Höhe des Kaufpreises");
			tt.SetToolTip(tbLaufzeit,"Laufzeit");
			tt.SetToolTip(tbNutzflaeche,"Förderbare Nutzfläche");
			tt.SetToolTip(tbRate,"Höhe der monatlichen Rate");
			tt.SetToolTip(tbZinssatz,"Zinssatz");
			tt.SetToolTip(tbZuschuss,"Höhe des monatlichen Zuschusses oder verstärkten Aufwandes");

			tt.SetToolTip(pbEnergiezuschlag,"Automatische Berechnung des Energiezuschlags");
			tt.SetToolTip(pbLaufzeit,"Standardlaufzeit");
			tt.SetToolTip(pbZinssatz,"Standardzinssatz");
			tt.SetToolTip(pbRate,"Automatische Berechnung der monatlichen Rate");
		}


		#endregion

		#region Events

		/// <summary>
		/// SelectedValue must be an int Id because ValueMember is "Id"; unboxing a null selection
		/// to int throws. The per-m² label is refreshed before SetOtherValues because Foerdersatz
		/// depends on the new type.
		/// </summary>
		protected virtual void cboFoerdersatz_SelectedIndexChanged(object sender, EventArgs e)
		{
			int id = (int)Vorlage.Darlehenfaktor;
			Vorlage.CurrentDarlehenTyp = (int)cboFoerdersatz.SelectedValue;
			lbFoerderbetragprom2.Text = string.Format("Förderhöhe {0} pro m²", BriraFen.Wohnbau.Bll.Format.Betrag(Vorlage.Foerdersatz,2));
			SetOtherValues();
		}

		/// <summary>
		/// The dialog edits the Stichtag's OekoVorlage directly. The bonus box and per-m² label are
		/// refreshed only on OK, but SetOtherValues runs after cancel as well.
		/// </summary>
		private void pbEnergiezuschlag_Click(object sender, EventArgs e)
		{
			// The dialog is disposed right after ShowDialog returns, whatever the result.
			DlgOeko dlg = null;
			dlg = new DlgOeko();
			dlg.Vorlage = Vorlage.Stichtag.OekoVorlage;
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				tbEnergiezuschlag.Value = Vorlage.Stichtag.GetOekoFoerderung();
				lbFoerderbetragprom2.Text = string.Format("Förderhöhe {0} pro m²", BriraFen.Wohnbau.Bll.Format.Betrag(Vorlage.Foerdersatz,2));
			}
			dlg.Dispose();
			SetOtherValues();
		}

		/// <summary>
		/// Writes the Stichtag's default term to both the box and the template, then recomputes.
		/// </summary>
		private void pbLaufzeit_Click(object sender, EventArgs e)
		{
			// The box is set before the template, so if its text changes, tbLaufzeit_TextChanged
			// stores the same term and recomputes once before the assignment and recompute here.
			tbLaufzeit.Value = Vorlage.Stichtag.WartungLaufzeit;
			Vorlage.Laufzeit = Vorlage.Stichtag.WartungLaufzeit;
			SetOtherValues();
		}

		/// <summary>
		/// Only fills tbRate; storing the rate and recomputing happen in tbRate_TextChanged, and
		/// only if the text actually changes.
		/// </summary>
		private void pbRate_Click(object sender, EventArgs e)
		{
			// Uses the same arguments as SetOtherValues, so the result equals the shown rate
			// unless the template changed since the last recompute; in that case
			// tbRate_TextChanged fires.
			tbRate.Value = Vorlage.Stichtag.GetRate(Vorlage.ZinsenUndRaten,Vorlage.Darlehenfaktor,true);
		}

		/// <summary>
		/// Writes the Stichtag's default interest rate to both the box and the template, then
		/// recomputes.
		/// </summary>
		private void pbZinssatz_Click(object sender, EventArgs e)
		{
			// As with the term button, the TextChanged handler may store the rate and recompute
			// before the explicit assignment below.
			tbZinssatz.Value = Vorlage.Stichtag.WartungZinssatz;
			Vorlage.Zinssatz = Vorlage.Stichtag.WartungZinssatz;
			SetOtherValues();
		}

		/// <summary>
		/// Overwrites whatever text arrived with the Stichtag's computed bonus and refreshes the
		/// subsidy amount that depends on it.
		/// </summary>
		private void tbEnergiezuschlag_TextChanged(object sender, EventArgs e)
		{	
			tbEnergiezuschlag.Value = Vorlage.Stichtag.GetOekoFoerderung();
			// Only the subsidy amount is refreshed here; rate, grant, burden and warning keep
			// their values until the next SetOtherValues.
			tbFoerderhoehe.Value = Vorlage.Stichtag.GetFoerderhoehe(Vorlage.Darlehenfaktor);
		}

		/// <summary>
		/// The explicit cast truncates toward zero, so a value of 25.7 stores a term of 25.
		/// </summary>
		private void tbLaufzeit_TextChanged(object sender, EventArgs e)
		{
			Vorlage.Laufzeit = (int)tbLaufzeit.Value;
			SetOtherValues();
		}

		/// <summary>
		/// Stores the shown rate in the template before SetOtherValues recalculates the dependent
		/// figures.
		/// </summary>
		private void tbRate_TextChanged(object sender, EventArgs e)
		{
			Vorlage.Rate = tbRate.Value;
			SetOtherValues();
		}

		/// <summary>
		/// Stores the decimal value as it stands, unlike the term handler, so the three decimal
		/// places the box shows reach the template.
		/// </summary>
		private void tbZinssatz_TextChanged(object sender, EventArgs e)
		{
			Vorlage.Zinssatz = tbZinssatz.Value;
			SetOtherValues();
		}
		#endregion

		#region Windows Form Designer generated code

    /// <summary>
    /// Frees the designer container's components before the base control releases its own
    /// resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // The ToolTip comes from a field initializer, not from components, so it has to be disposed
      // here on its own.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
        tt.Dispose();
      }
      base.Dispose(disposing);
    }

		/// <summary>
		/// Builds two group boxes: gb holds the rate choice, floor area and purchase price, and gb1
		/// holds the derived figures. Every numeric box is created read-only, and the term,
		/// interest and rate buttons start hidden, so the rate combo box and the energy-bonus
		/// button are the visible inputs.
		/// </summary>
		private void InitializeComponent()
		{
			this.pbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.tbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbAZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel5 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.pbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel6 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel7 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel8 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pbEnergiezuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tbEnergiezuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gb = new System.Windows.Forms.GroupBox();
			this.lbKaufpreism2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbKaufpreis = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbKaufpreis = new System.Windows.Forms.Label();
			this.cboFoerdersatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.lbFoerdersatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbm2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbFoerderflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.xLabel9 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbFoerderbetragprom2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel11 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gb1 = new System.Windows.Forms.GroupBox();
			this.lbVerkuerzteLZ = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.gb.SuspendLayout();
			this.gb1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pbRate
			// 
			this.pbRate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbRate.Location = new System.Drawing.Point(228, 116);
			this.pbRate.Name = "pbRate";
			this.pbRate.Size = new System.Drawing.Size(18, 20);
			this.pbRate.TabIndex = 26;
			this.pbRate.Text = "<";
			this.pbRate.Visible = false;
			// 
			// lbZuschuss
			// 
			this.lbZuschuss.ForeColor = System.Drawing.Color.Blue;
			this.lbZuschuss.Location = new System.Drawing.Point(6, 220);
			this.lbZuschuss.Name = "lbZuschuss";
			this.lbZuschuss.Size = new System.Drawing.Size(356, 23);
			this.lbZuschuss.TabIndex = 31;
			this.lbZuschuss.Text = "Der Zuschuss muss mind. 3 € betragen, damit er gewährt wird!";
			this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(280, 120);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 71;
			this.picBox.TabStop = false;
			// 
			// tbBelastung
			// 
			this.tbBelastung.CurrencyDecimalDigits = 2;
			this.tbBelastung.CurrencyDecimalSeparator = ",";
			this.tbBelastung.CurrencyGroupSeparator = ".";
			this.tbBelastung.CurrencyGroupSizes = new int[] {
        3};
			this.tbBelastung.ForeColor = System.Drawing.Color.Black;
			this.tbBelastung.Location = new System.Drawing.Point(126, 160);
			this.tbBelastung.Name = "tbBelastung";
			this.tbBelastung.NegativeColor = System.Drawing.Color.Red;
			this.tbBelastung.NumberDigits = 9;
			this.tbBelastung.PositiveColor = System.Drawing.Color.Black;
			this.tbBelastung.ReadOnly = true;
			this.tbBelastung.Size = new System.Drawing.Size(100, 20);
			this.tbBelastung.TabIndex = 30;
			this.tbBelastung.TabStop = false;
			this.tbBelastung.Text = "0,00";
			this.tbBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBelastung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// xLabel2
			// 
			this.xLabel2.Location = new System.Drawing.Point(7, 160);
			this.xLabel2.Name = "xLabel2";
			this.xLabel2.Size = new System.Drawing.Size(119, 23);
			this.xLabel2.TabIndex = 29;
			this.xLabel2.Text = "mtl. Belastung";
			this.xLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZuschuss
			// 
			this.tbZuschuss.CurrencyDecimalDigits = 2;
			this.tbZuschuss.CurrencyDecimalSeparator = ",";
			this.tbZuschuss.CurrencyGroupSeparator = ".";
			this.tbZuschuss.CurrencyGroupSizes = new int[] {
        3};
			this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
			this.tbZuschuss.Location = new System.Drawing.Point(126, 138);
			this.tbZuschuss.Name = "tbZuschuss";
			this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
			this.tbZuschuss.NumberDigits = 9;
			this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
			this.tbZuschuss.ReadOnly = true;
			this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
			this.tbZuschuss.TabIndex = 28;
			this.tbZuschuss.TabStop = false;
			this.tbZuschuss.Text = "0,00";
			this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// lbAZuschuss
			// 
			this.lbAZuschuss.Location = new System.Drawing.Point(7, 136);
			this.lbAZuschuss.Name = "lbAZuschuss";
			this.lbAZuschuss.Size = new System.Drawing.Size(119, 23);
			this.lbAZuschuss.TabIndex = 27;
			this.lbAZuschuss.Text = "mtl. Zuschuss";
			this.lbAZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbRate
			// 
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[] {
        3};
			this.tbRate.ForeColor = System.Drawing.Color.Black;
			this.tbRate.Location = new System.Drawing.Point(126, 116);
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.Size = new System.Drawing.Size(100, 20);
			this.tbRate.TabIndex = 25;
			this.tbRate.Text = "0,00";
			this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// xLabel5
			// 
			this.xLabel5.Location = new System.Drawing.Point(7, 114);
			this.xLabel5.Name = "xLabel5";
			this.xLabel5.Size = new System.Drawing.Size(100, 23);
			this.xLabel5.TabIndex = 24;
			this.xLabel5.Text = "mtl. Rate";
			this.xLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbZinssatz
			// 
			this.pbZinssatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbZinssatz.Location = new System.Drawing.Point(344, 94);
			this.pbZinssatz.Name = "pbZinssatz";
			this.pbZinssatz.Size = new System.Drawing.Size(18, 20);
			this.pbZinssatz.TabIndex = 23;
			this.pbZinssatz.Text = "<";
			this.pbZinssatz.Visible = false;
			// 
			// pbLaufzeit
			// 
			this.pbLaufzeit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbLaufzeit.Location = new System.Drawing.Point(164, 92);
			this.pbLaufzeit.Name = "pbLaufzeit";
			this.pbLaufzeit.Size = new System.Drawing.Size(18, 20);
			this.pbLaufzeit.TabIndex = 20;
			this.pbLaufzeit.Text = "<";
			this.pbLaufzeit.Visible = false;
			// 
			// tbZinssatz
			// 
			this.tbZinssatz.CurrencyDecimalDigits = 3;
			this.tbZinssatz.CurrencyDecimalSeparator = ",";
			this.tbZinssatz.CurrencyGroupSeparator = ".";
			this.tbZinssatz.CurrencyGroupSizes = new int[] {
        3};
			this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
			this.tbZinssatz.Location = new System.Drawing.Point(302, 94);
			this.tbZinssatz.Name = "tbZinssatz";
			this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
			this.tbZinssatz.NumberDigits = 6;
			this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
			this.tbZinssatz.ReadOnly = true;
			this.tbZinssatz.Size = new System.Drawing.Size(40, 20);
			this.tbZinssatz.TabIndex = 22;
			this.tbZinssatz.Text = "0,000";
			this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZinssatz.Value = new decimal(new int[] {
        0,
        0,
        0,
        196608});
			// 
			// xLabel6
			// 
			this.xLabel6.Location = new System.Drawing.Point(226, 92);
			this.xLabel6.Name = "xLabel6";
			this.xLabel6.Size = new System.Drawing.Size(74, 23);
			this.xLabel6.TabIndex = 21;
			this.xLabel6.Text = "Zinssatz in %";
			this.xLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbLaufzeit
			// 
			this.tbLaufzeit.CurrencyDecimalDigits = 0;
			this.tbLaufzeit.CurrencyDecimalSeparator = ",";
			this.tbLaufzeit.CurrencyGroupSeparator = ".";
			this.tbLaufzeit.CurrencyGroupSizes = new int[] {
        3};
			this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
			this.tbLaufzeit.Location = new System.Drawing.Point(126, 92);
			this.tbLaufzeit.Name = "tbLaufzeit";
			this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
			this.tbLaufzeit.NumberDigits = 3;
			this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
			this.tbLaufzeit.ReadOnly = true;
			this.tbLaufzeit.Size = new System.Drawing.Size(36, 20);
			this.tbLaufzeit.TabIndex = 19;
			this.tbLaufzeit.Text = "0";
			this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbLaufzeit.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
			// 
			// xLabel7
			// 
			this.xLabel7.Location = new System.Drawing.Point(7, 90);
			this.xLabel7.Name = "xLabel7";
			this.xLabel7.Size = new System.Drawing.Size(94, 23);
			this.xLabel7.TabIndex = 18;
			this.xLabel7.Text = "Laufzeit in Jahren";
			this.xLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbFoerderhoehe
			// 
			this.tbFoerderhoehe.CurrencyDecimalDigits = 2;
			this.tbFoerderhoehe.CurrencyDecimalSeparator = ",";
			this.tbFoerderhoehe.CurrencyGroupSeparator = ".";
			this.tbFoerderhoehe.CurrencyGroupSizes = new int[] {
        3};
			this.tbFoerderhoehe.ForeColor = System.Drawing.Color.Black;
			this.tbFoerderhoehe.Location = new System.Drawing.Point(126, 68);
			this.tbFoerderhoehe.Name = "tbFoerderhoehe";
			this.tbFoerderhoehe.NegativeColor = System.Drawing.Color.Red;
			this.tbFoerderhoehe.NumberDigits = 9;
			this.tbFoerderhoehe.PositiveColor = System.Drawing.Color.Black;
			this.tbFoerderhoehe.ReadOnly = true;
			this.tbFoerderhoehe.Size = new System.Drawing.Size(100, 20);
			this.tbFoerderhoehe.TabIndex = 17;
			this.tbFoerderhoehe.TabStop = false;
			this.tbFoerderhoehe.Text = "0,00";
			this.tbFoerderhoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFoerderhoehe.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// xLabel8
			// 
			this.xLabel8.Location = new System.Drawing.Point(7, 66);
			this.xLabel8.Name = "xLabel8";
			this.xLabel8.Size = new System.Drawing.Size(100, 23);
			this.xLabel8.TabIndex = 16;
			this.xLabel8.Text = "Förderhöhe";
			this.xLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbEnergiezuschlag
			// 
			this.pbEnergiezuschlag.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbEnergiezuschlag.Location = new System.Drawing.Point(228, 46);
			this.pbEnergiezuschlag.Name = "pbEnergiezuschlag";
			this.pbEnergiezuschlag.Size = new System.Drawing.Size(18, 20);
			this.pbEnergiezuschlag.TabIndex = 15;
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
			this.tbEnergiezuschlag.Location = new System.Drawing.Point(126, 44);
			this.tbEnergiezuschlag.Name = "tbEnergiezuschlag";
			this.tbEnergiezuschlag.NegativeColor = System.Drawing.Color.Red;
			this.tbEnergiezuschlag.NumberDigits = 9;
			this.tbEnergiezuschlag.PositiveColor = System.Drawing.Color.Black;
			this.tbEnergiezuschlag.ReadOnly = true;
			this.tbEnergiezuschlag.Size = new System.Drawing.Size(100, 20);
			this.tbEnergiezuschlag.TabIndex = 14;
			this.tbEnergiezuschlag.TabStop = false;
			this.tbEnergiezuschlag.Text = "0,00";
			this.tbEnergiezuschlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEnergiezuschlag.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// gb
			// 
			this.gb.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lbKaufpreism2,
            this.tbKaufpreis,
            this.lbKaufpreis,
            this.cboFoerdersatz,
            this.lbFoerdersatz,
            this.lbm2,
            this.tbNutzflaeche,
            this.lbFoerderflaeche});
			this.gb.Location = new System.Drawing.Point(3, 3);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(406, 92);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// lbKaufpreism2
			// 
			this.lbKaufpreism2.Location = new System.Drawing.Point(230, 64);
			this.lbKaufpreism2.Name = "lbKaufpreism2";
			this.lbKaufpreism2.Size = new System.Drawing.Size(150, 23);
			this.lbKaufpreism2.TabIndex = 8;
			this.lbKaufpreism2.Text = "1.000,00 pro m² Nutzfläche";
			this.lbKaufpreism2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKaufpreis
			// 
			this.tbKaufpreis.CurrencyDecimalDigits = 2;
			this.tbKaufpreis.CurrencyDecimalSeparator = ",";
			this.tbKaufpreis.CurrencyGroupSeparator = ".";
			this.tbKaufpreis.CurrencyGroupSizes = new int[] {
        3};
			this.tbKaufpreis.ForeColor = System.Drawing.Color.Black;
			this.tbKaufpreis.Location = new System.Drawing.Point(108, 66);
			this.tbKaufpreis.Name = "tbKaufpreis";
			this.tbKaufpreis.NegativeColor = System.Drawing.Color.Red;
			this.tbKaufpreis.NumberDigits = 9;
			this.tbKaufpreis.PositiveColor = System.Drawing.Color.Black;
			this.tbKaufpreis.ReadOnly = true;
			this.tbKaufpreis.Size = new System.Drawing.Size(100, 20);
			this.tbKaufpreis.TabIndex = 7;
			this.tbKaufpreis.TabStop = false;
			this.tbKaufpreis.Text = "0,00";
			this.tbKaufpreis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKaufpreis.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// lbKaufpreis
			// 
			this.lbKaufpreis.Location = new System.Drawing.Point(6, 62);
			this.lbKaufpreis.Name = "lbKaufpreis";
			this.lbKaufpreis.Size = new System.Drawing.Size(64, 23);
			this.lbKaufpreis.TabIndex = 6;
			this.lbKaufpreis.Text = "Kaufpreis";
			this.lbKaufpreis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboFoerdersatz
			// 
			this.cboFoerdersatz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFoerdersatz.Location = new System.Drawing.Point(108, 16);
			this.cboFoerdersatz.Name = "cboFoerdersatz";
			this.cboFoerdersatz.Size = new System.Drawing.Size(176, 21);
			this.cboFoerdersatz.TabIndex = 2;
			// 
			// lbFoerdersatz
			// 
			this.lbFoerdersatz.Location = new System.Drawing.Point(6, 14);
			this.lbFoerdersatz.Name = "lbFoerdersatz";
			this.lbFoerdersatz.Size = new System.Drawing.Size(98, 23);
			this.lbFoerdersatz.TabIndex = 1;
			this.lbFoerdersatz.Text = "Fördersatz";
			this.lbFoerdersatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbm2
			// 
			this.lbm2.Location = new System.Drawing.Point(158, 40);
			this.lbm2.Name = "lbm2";
			this.lbm2.Size = new System.Drawing.Size(20, 23);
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
			this.tbNutzflaeche.Location = new System.Drawing.Point(108, 42);
			this.tbNutzflaeche.Name = "tbNutzflaeche";
			this.tbNutzflaeche.NegativeColor = System.Drawing.Color.Red;
			this.tbNutzflaeche.NumberDigits = 5;
			this.tbNutzflaeche.PositiveColor = System.Drawing.Color.Black;
			this.tbNutzflaeche.ReadOnly = true;
			this.tbNutzflaeche.Size = new System.Drawing.Size(46, 20);
			this.tbNutzflaeche.TabIndex = 4;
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
			this.lbFoerderflaeche.Location = new System.Drawing.Point(6, 38);
			this.lbFoerderflaeche.Name = "lbFoerderflaeche";
			this.lbFoerderflaeche.Size = new System.Drawing.Size(94, 23);
			this.lbFoerderflaeche.TabIndex = 3;
			this.lbFoerderflaeche.Text = "förderbare Fläche";
			this.lbFoerderflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel9
			// 
			this.xLabel9.Location = new System.Drawing.Point(7, 42);
			this.xLabel9.Name = "xLabel9";
			this.xLabel9.Size = new System.Drawing.Size(100, 23);
			this.xLabel9.TabIndex = 13;
			this.xLabel9.Text = "Energiezuschlag";
			this.xLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbFoerderbetragprom2
			// 
			this.lbFoerderbetragprom2.Location = new System.Drawing.Point(246, 20);
			this.lbFoerderbetragprom2.Name = "lbFoerderbetragprom2";
			this.lbFoerderbetragprom2.Size = new System.Drawing.Size(150, 23);
			this.lbFoerderbetragprom2.TabIndex = 12;
			this.lbFoerderbetragprom2.Text = "1.000,00 pro m² Nutzfläche";
			this.lbFoerderbetragprom2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDarlehen
			// 
			this.tbDarlehen.CurrencyDecimalDigits = 2;
			this.tbDarlehen.CurrencyDecimalSeparator = ",";
			this.tbDarlehen.CurrencyGroupSeparator = ".";
			this.tbDarlehen.CurrencyGroupSizes = new int[] {
        3};
			this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehen.Location = new System.Drawing.Point(126, 22);
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.ReadOnly = true;
			this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
			this.tbDarlehen.TabIndex = 11;
			this.tbDarlehen.TabStop = false;
			this.tbDarlehen.Text = "0,00";
			this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehen.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// xLabel11
			// 
			this.xLabel11.Location = new System.Drawing.Point(7, 18);
			this.xLabel11.Name = "xLabel11";
			this.xLabel11.Size = new System.Drawing.Size(70, 23);
			this.xLabel11.TabIndex = 10;
			this.xLabel11.Text = "Darlehen";
			this.xLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gb1
			// 
			this.gb1.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lbVerkuerzteLZ,
            this.pbRate,
            this.lbZuschuss,
            this.picBox,
            this.tbBelastung,
            this.xLabel2,
            this.tbZuschuss,
            this.lbAZuschuss,
            this.tbRate,
            this.xLabel5,
            this.pbZinssatz,
            this.pbLaufzeit,
            this.tbZinssatz,
            this.xLabel6,
            this.tbLaufzeit,
            this.xLabel7,
            this.tbFoerderhoehe,
            this.xLabel8,
            this.pbEnergiezuschlag,
            this.tbEnergiezuschlag,
            this.xLabel9,
            this.lbFoerderbetragprom2,
            this.tbDarlehen,
            this.xLabel11});
			this.gb1.Location = new System.Drawing.Point(3, 99);
			this.gb1.Name = "gb1";
			this.gb1.Size = new System.Drawing.Size(406, 247);
			this.gb1.TabIndex = 9;
			this.gb1.TabStop = false;
			// 
			// lbVerkuerzteLZ
			// 
			this.lbVerkuerzteLZ.ForeColor = System.Drawing.Color.Blue;
			this.lbVerkuerzteLZ.Location = new System.Drawing.Point(7, 197);
			this.lbVerkuerzteLZ.Name = "lbVerkuerzteLZ";
			this.lbVerkuerzteLZ.Size = new System.Drawing.Size(391, 23);
			this.lbVerkuerzteLZ.TabIndex = 72;
			this.lbVerkuerzteLZ.Text = "Die verstärkte Rate führt zu einer verkürzten Laufzeit von: 0 Monaten";
			this.lbVerkuerzteLZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbVerkuerzteLZ.Visible = false;
			// 
			// ctlFoerderVorlage_14
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gb);
			this.Controls.Add(this.gb1);
			this.Name = "ctlFoerderVorlage_14";
			this.Size = new System.Drawing.Size(415, 352);
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.gb.ResumeLayout(false);
			this.gb.PerformLayout();
			this.gb1.ResumeLayout(false);
			this.gb1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
