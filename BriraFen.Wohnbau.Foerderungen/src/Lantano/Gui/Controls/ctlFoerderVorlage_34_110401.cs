/*
 * Puts a FoerderVorlage_34 template on screen and writes edits back to it. The host calls
 * OnViewerLoad once to set tooltips, bind the choice list and attach handlers. It then calls
 * OnViewerActivate to fill the fields from the template, and OnViewerDeactivate to re-validate
 * before leaving. Each edit goes through a TextChanged handler that writes the template and then
 * calls Calculate to refresh the read-only derived fields. The template, reached through Vorlage,
 * is the only state the handlers share.
 */
#region

using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Dialogs;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility;


#endregion

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
	/// <summary>
	/// Every control field is created and laid out in InitializeComponent, which the constructor
	/// runs; only tt is created by a field initializer.
	/// </summary>
	public class ctlFoerderVorlage_34_110401 : Client.Common.Controls.ctlBaseClass, IViewerVorlage, IViewer
	{
		#region Fields

		/// <summary>
		/// Typed as object for the viewer interface; every member here reads it through Vorlage, so
		/// it must hold a FoerderVorlage_34 before any viewer method or handler runs.
		/// </summary>
		private object foerderVorlage;
		private System.ComponentModel.IContainer components;
		protected System.Windows.Forms.GroupBox gbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEinmaligerZuschuss40;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbJahre;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbJahre;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
		/// <summary>
		/// The only amount field wired to a handler inside InitializeComponent rather than in
		/// OnViewerLoad, so its TextChanged handler is live from construction on.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbHoehe;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboDarlehenZuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbZusatzfoerderungen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZusatzfoerderung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSummeZusatzfoerderungen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_Oeko;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbOeko;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbOeko;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKindZukunftZuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKinder;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKinder;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbMehrkindzuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMehrkindzuschuss;
		/// <summary>
		/// Stays empty until OnViewerLoad assigns the bitmap from the resource assembly.
		/// </summary>
		protected PictureBox picBox;
		/// <summary>
		/// AutoSize with red text and an empty text, so nothing shows until OnViewerActivate sets
		/// the warning.
		/// </summary>
		protected Label lbHinweisEinkommen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_Darlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBehinderteneinrichtung;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBehinderung;
		private System.Windows.Forms.GroupBox gbSicheresWohnen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnzahlWohnungen;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAnzahlWohnungen;
		/// <summary>
		/// One ToolTip instance shared by all controls, so SetToolTipps can overwrite earlier texts
		/// when the funding type changes.
		/// </summary>
		private ToolTip tt = new ToolTip();
		

		#endregion

		#region CTOR

		/// <summary>
		/// The designer wiring reaches only pb_Darlehen and tbHoehe; the remaining handlers are
		/// attached later by OnViewerLoad, which therefore must run before edits reach the
		/// template.
		/// </summary>
		public ctlFoerderVorlage_34_110401()
		{
			InitializeComponent();
			// tt is not in the components container, so the designer-style Dispose override never
			// reaches it; this handler releases it when the control is disposed.
			Disposed += delegate { tt.Dispose(); };
		}

		#endregion

		#region Properties

		/// <summary>
		/// Items are TextValuePair objects whose Tag holds a funding-type id compared with
		/// ID_Darlehen.
		/// </summary>
		private ArrayList Auswahl
		{
			get
			{
				// Read from the template on every access, so the list bound in OnViewerLoad is
				// whatever the template holds at that moment.
				return Vorlage.Auswahl;
			}
		}

		public IViewer Context
		{
			get
			{
				// Always null.
				return null;
			}
		}

		/// <summary>
		/// The setter stores the reference without a type check or a screen refresh; the fields
		/// change only on the next OnViewerActivate.
		/// </summary>
		public object FoerderVorlage
		{
			get
			{
				return foerderVorlage;
			}
			set
			{
				foerderVorlage = value;
			}
		}

		private int ID_Darlehen
		{
			// Taken from the template on each read, so SetDarlehenZuschuss and SetToolTipps always
			// compare against the current template's id.
			get { return Vorlage.ID_Darlehen; }
		}

		private int ID_Wohnbauscheck
		{
			get { return Vorlage.ID_Wohnbauscheck; }
		}

		/// <summary>
		/// The as-cast yields null for any other template type, and every access through it then
		/// throws.
		/// </summary>
		private FoerderVorlage_34 Vorlage
		{
			get { return FoerderVorlage as FoerderVorlage_34; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Refreshes only the child-in-future subsidy and the sum of extra subsidies; the
		/// multi-child subsidy is read only on activation.
		/// </summary>
		private void Calculate()
		{
			// Both values come from the template, so the handler calling this must write its field
			// to the template first, or the display shows the previous state.
			tbKindZukunftZuschuss.Value = Vorlage.GetKinderZukunftZuschuss();

			tbZusatzfoerderung.Value = Vorlage.GetSummeZusatzfoerderungen();
		}

		public bool OnViewerActivate()
		{
			// Validate must precede the IsValid check. If the template is invalid, every field
			// keeps whatever it showed before.
			Vorlage.Validate();
			if (Vorlage.IsValid)
			{
				// Setting -1 before the combo box and SetDarlehenZuschuss query the template means
				// the getters see -1 instead of an amount kept from an earlier visit.
				Vorlage.DarlehensBetrag = -1;

				// Because OnViewerLoad has already attached the handler, changing the selection
				// here can also run cboDarlehenZuschuss_SelectedIndexChanged.
				cboDarlehenZuschuss.SelectedValue = Vorlage.DarlehenZuschuss;
				// If setting Value changes the box's text, the TextChanged handler attached in
				// OnViewerLoad writes the same value back and runs Calculate. Filling the fields
				// therefore also reasserts the flat-count rule.
				tbAnzahlWohnungen.Value = Vorlage.AnzahlWohnungen;
				tbBehinderteneinrichtung.Value = Vorlage.BehindertenEinrichtung;
				tbMehrkindzuschuss.Value = Vorlage.GetMehrkindZuschuss();
				tbKinder.Value = Vorlage.KinderZukunft;
				tbOeko.Value = Vorlage.Oeko;
				tbKindZukunftZuschuss.Value = Vorlage.GetKinderZukunftZuschuss();

				// Called directly because the combo box raises SelectedIndexChanged only when the
				// index actually changes; re-entering with the same type would otherwise leave the
				// amount fields stale.
				SetDarlehenZuschuss(Vorlage.DarlehenZuschuss);

				// The eco field is editable only when a positive amount is granted, matching the
				// zero check in pb_Oeko_Click.
				tbOeko.Enabled = (tbHoehe.Value > 0);

				// Read last, after the amount and eco fields are set, so the displayed sum matches
				// the state just loaded.
				tbZusatzfoerderung.Value = Vorlage.GetSummeZusatzfoerderungen();
			}

			// Evaluated even when the template is invalid, so the income warning always reflects
			// the current state; activation itself never fails.
			if (Vorlage.EinkommenZuHoch)
			{
				lbHinweisEinkommen.Text = "Achtung: Einkommen liegt über der Grenze!";
			}
			else
			{
				lbHinweisEinkommen.Text = "";
			}
			// The return value is fixed at true, so callers cannot use activation to block
			// navigation; only OnViewerDeactivate can.
			return true;
		}

		public bool OnViewerDeactivate()
		{
			// The same Validate call as in OnViewerActivate, so rules asserted by handlers since
			// then, such as the flat count, are included.
			Vorlage.Validate();
			// Returns the validity after a fresh Validate, so a broken rule such as more than
			// three flats reaches the caller.
			return Vorlage.IsValid;
		}

		/// <summary>
		/// Each call attaches every handler again, so this must run once per control; a second call
		/// makes each edit run its handler twice.
		/// </summary>
		public bool OnViewerLoad()
		{
			// Reads Vorlage.DarlehenZuschuss, so the template must be set before loading.
			SetToolTipps();

			picBox.Image = Resourcer.GetBitmap(
				"BriraFen.Wohnbau.Resourcen.Images", "sparbuch");

			// The data source is bound before the handler is attached, so the initial selection
			// made by binding does not reset the loan amount.
			cboDarlehenZuschuss.DataSource = Auswahl;
			// "Text" and "Tag" name TextValuePair properties, so SelectedValue is the funding-type
			// id that OnViewerActivate assigns from DarlehenZuschuss.
			cboDarlehenZuschuss.DisplayMember = "Text";
			cboDarlehenZuschuss.ValueMember = "Tag";
			cboDarlehenZuschuss.SelectedIndexChanged += new EventHandler(cboDarlehenZuschuss_SelectedIndexChanged);

			// These four handlers write to the template and recalculate. They are attached only
			// after the template exists, because each reads Vorlage.
			tbAnzahlWohnungen.TextChanged += new EventHandler(tbAnzahlWohnungen_TextChanged);
			tbBehinderteneinrichtung.TextChanged += new EventHandler(tbBehinderteneinrichtung_TextChanged);
			tbOeko.TextChanged += new EventHandler(tbOeko_TextChanged);
			tbKinder.TextChanged += new EventHandler(tbKinder_TextChanged);

			// Attached here and not in the designer code, unlike pb_Darlehen; the method is
			// public, so other code may also call it directly.
			pb_Oeko.Click += new EventHandler(pb_Oeko_Click);

			return true;
		}

		/// <summary>
		/// Only ID_Darlehen selects the loan layout; any other id, known or not, takes the one-off
		/// cheque branch.
		/// </summary>
		private void SetDarlehenZuschuss(int i)
		{
			// For example, with ID_Darlehen equal to the id stored in the template, amount, rate
			// and term are shown; every other id shows the cheque amount and hides the rate and
			// term controls.
			if (i == ID_Darlehen)
			{
				// The amount is set before the rate. If tbHoehe_TextChanged fires, it stores the
				// amount and refreshes tbRate, and the next lines then set the rate again from the
				// template.
				tbHoehe.Value = Vorlage.GetDarlehen();
				lbRate.Visible = true;
				tbRate.Visible = true;
				tbRate.Value = Vorlage.GetRate();
				tbJahre.Visible = true;
				tbJahre.Value = Vorlage.DarlehenLaufzeit;
				lbJahre.Visible = true;
				lbEinmaligerZuschuss40.Visible = false;
			}
			else
			{
				// The amount is shown before ResetDarlehensbetrag runs, and the label then
				// overwrites its designer text with the base amount formatted to two decimals.
				tbHoehe.Value = Vorlage.GetWohnbauscheck();

				lbRate.Visible = false;
				tbRate.Visible = false;
				tbJahre.Visible = false;
				lbJahre.Visible = false;
				lbEinmaligerZuschuss40.Visible = true;

				// Runs after the cheque amount has been read into tbHoehe, so the displayed value
				// is computed before the reset; the label below then reads the base amount after
				// it.
				Vorlage.ResetDarlehensbetrag();

				lbEinmaligerZuschuss40.Text =
					"Einmaliger Zuschuss: 35% von " + Format.Betrag(Vorlage.GetWohnbauscheckDarlehen(), 2);
			}
		}


		private void SetToolTipps()
		{
			// The combo-box and fixed texts are the same for every type; only the tbHoehe and
			// pb_Darlehen texts follow the funding type read from the template.
			tt.SetToolTip(cboDarlehenZuschuss, "Art der Förderung");
			if (Vorlage.DarlehenZuschuss == ID_Darlehen)
			{
				tt.SetToolTip(tbHoehe, "Höhe des Darlehens");
				tt.SetToolTip(pb_Darlehen, "Berechnung des Darlehens");
			}
			else
			{
				tt.SetToolTip(tbHoehe, "Höhe des Wohnbauschecks");
				tt.SetToolTip(pb_Darlehen, "Berechnung des Wohnbauschecks");
			}
			tt.SetToolTip(tbJahre, "Laufzeit in Jahren");
			tt.SetToolTip(tbKinder, "Anzahl Kinder innerhalb der nächsten 10 Jahre");
			tt.SetToolTip(tbMehrkindzuschuss, "Höhe Mehrkindzuschuss ab dem dritten Kind");
			tt.SetToolTip(pb_Oeko, "Ökologische Maßnahmen");
			tt.SetToolTip(tbOeko, "Höhe der Förderung aufgrund von Öko-Maßnahmen");
			tt.SetToolTip(tbZusatzfoerderung, "Summe der Zusatzförderung");
			tt.SetToolTip(tbRate, "Höhe der monatlichen Rate");
			tt.SetToolTip(tbKindZukunftZuschuss, "Höhe des Zuschusses für Kinder in der Zukunft");
		}

		private void cboDarlehenZuschuss_SelectedIndexChanged(object sender, EventArgs e)
		{
			TextValuePair item = null;

			// Expects a selected TextValuePair whose Tag unboxes to int; the (int) cast requires a
			// boxed int exactly.
			item = cboDarlehenZuschuss.SelectedItem as TextValuePair;

			// The amount is reset before the new type is stored and displayed, so a loan amount
			// does not carry over into the cheque calculation or the reverse.
			Vorlage.ResetDarlehensbetrag();

			// Stored before SetToolTipps runs, because that method reads the type from the
			// template rather than from the combo box.
			Vorlage.DarlehenZuschuss = (int) item.Tag;
			SetDarlehenZuschuss((int) item.Tag);
			// Evaluated after SetDarlehenZuschuss has refreshed tbHoehe, so the enable state
			// follows the new type's amount; for example, a zero cheque disables the eco field.
			tbOeko.Enabled = (tbHoehe.Value > 0);

			// Tooltips depend on the funding type, so they are reapplied after each change.
			SetToolTipps();
		}

		/// <summary>
		/// Wired in InitializeComponent. Unlike the selection handler, it leaves the tooltips
		/// unchanged, because the funding type stays the same.
		/// </summary>
		private void pb_Darlehen_Click(object sender, EventArgs e)
		{
			TextValuePair item = null;

			item = cboDarlehenZuschuss.SelectedItem as TextValuePair;

			// Re-applies the current selection without resetting the amount, so the displayed
			// amount and rate are recomputed from the stored amount.
			Vorlage.DarlehenZuschuss = (int) item.Tag;
			SetDarlehenZuschuss((int) item.Tag);
		}

		public void pb_Oeko_Click(object sender, EventArgs e)
		{
			EcoMeasuresDialog2 dlg = null;

			// Created before the zero check, so the settings are copied even when the amount is
			// zero and the dialog is never shown.
			dlg = new EcoMeasuresDialog2();

			// The dialog gets the template itself plus a copy of each eco setting.
			// FoerderbareNutzflaeche goes only one way and is never read back.
			dlg.Vorlage = Vorlage;
			dlg.BiomasseAnschluss = this.Vorlage.BiomasseAnschluss;
			dlg.Biomasseheizung = this.Vorlage.Biomasseheizung;
			dlg.BiomasseFernwaerme = this.Vorlage.AnschlussFernwaerme;
			dlg.Heizwaermebedarf = this.Vorlage.Heizwaermebedarf;
			dlg.HolzbauweiseErdoel = this.Vorlage.HolzbauweiseErdoel;
			dlg.HolzbauweiseNachwachsend = this.Vorlage.HolzbauweiseNachwachsend;
			dlg.OekolgischeBauprodukte = this.Vorlage.OekologischeBauprodukte;
			dlg.Solaranlage = this.Vorlage.Solaranlage;
			dlg.Waermepumpe = this.Vorlage.Waermepumpe;
			dlg.KontrollierteWohnraumlueftung = this.Vorlage.KontrollierteWohnraumlueftung;
			dlg.FoerderbareNutzflaeche = this.Vorlage.FoerderbareNutzflaeche;

			// With no granted amount the dialog is not shown and a message explains that no eco
			// subsidy applies. Cancelling the dialog leaves the template unchanged.
			if (tbHoehe.Value != 0.0M)
			{
				// Only OK writes back. The settings are copied after tbOeko.Value, so
				// tbOeko_TextChanged runs Calculate before the new eco flags are in the template.
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					// Vorlage.Oeko is not assigned here; it is taken from tbOeko by
					// tbOeko_TextChanged.
					tbOeko.Value = dlg.FoerderSumme;
					this.Vorlage.BiomasseAnschluss = dlg.BiomasseAnschluss;
					this.Vorlage.AnschlussFernwaerme = dlg.BiomasseFernwaerme;
					this.Vorlage.Biomasseheizung = dlg.Biomasseheizung;
					this.Vorlage.Heizwaermebedarf = dlg.Heizwaermebedarf;
					this.Vorlage.HolzbauweiseErdoel = dlg.HolzbauweiseErdoel;
					this.Vorlage.HolzbauweiseNachwachsend = dlg.HolzbauweiseNachwachsend;
					this.Vorlage.OekologischeBauprodukte = dlg.OekolgischeBauprodukte;
					this.Vorlage.Solaranlage = dlg.Solaranlage;
					this.Vorlage.Waermepumpe = dlg.Waermepumpe;
					this.Vorlage.KontrollierteWohnraumlueftung = dlg.KontrollierteWohnraumlueftung;
				}
			}
			else
			{
				MessageBox.Show(this, "Keine Gewährung der Förderung,\ndaher auch kein Ökozuschuss!",
					"Ungültige Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}

			// Reached on every path without an exception, whether the dialog was shown, cancelled
			// or skipped.
			dlg.Dispose();
		}

		private void tbAnzahlWohnungen_TextChanged(object sender, EventArgs e)
		{
			// The cast truncates any fraction, so 2.7 becomes 2 flats.
			Vorlage.AnzahlWohnungen = (int) tbAnzahlWohnungen.Value;

			// The condition is true above three flats, so 3 gives false and 4 gives true. Validate
			// runs next so that IsValid, and therefore OnViewerDeactivate, reflects the rule.
			Vorlage.BrokenRules.Assert("AnzahlWohnungen", "Der Zuschuss wird für maximal 3 Wohnungen gewährt!",
				Vorlage.AnzahlWohnungen > 3);
			// Assert only records or clears the rule; without this Validate, IsValid would still
			// carry the result from before the edit.
			Vorlage.Validate();

			// Recalculating after validation lets the sum of extra subsidies reflect the new flat
			// count.
			Calculate();
		}

		private void tbBehinderteneinrichtung_TextChanged(object sender, EventArgs e)
		{
			// Stored as a decimal amount with no truncation, unlike the two count fields.
			Vorlage.BehindertenEinrichtung = tbBehinderteneinrichtung.Value;
			Calculate();
		}

		private void tbHoehe_TextChanged(object sender, EventArgs e)
		{
			// Only the rate depends on the amount here; the extra-subsidy sum is not recalculated.
			Vorlage.DarlehensBetrag = tbHoehe.Value;
			// Reads the rate right after storing the amount, so the rate always matches the amount
			// just entered, including 0 when the field is cleared.
			tbRate.Value = Vorlage.GetRate();
		}


		private void tbKinder_TextChanged(object sender, EventArgs e)
		{
			// The count is truncated to an integer. The field accepts at most two digits, so it
			// stays between 0 and 99.
			Vorlage.KinderZukunft = (int) tbKinder.Value;
			Calculate();
		}

		private void tbOeko_TextChanged(object sender, EventArgs e)
		{
			// An edit by hand and the value set from the eco dialog both reach the template only
			// through this handler.
			Vorlage.Oeko = tbOeko.Value;
			Calculate();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only managed components are released, and only when disposing is true; the base
			// class always runs afterwards.
			if (disposing)
			{
				// The field is never assigned in InitializeComponent, so this branch runs only if
				// something else creates the container.
				if (components != null)
				{
					components.Dispose();
				}
			}
			// Runs for both disposing values and raises the Disposed event that releases tt.
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.gbDarlehen = new System.Windows.Forms.GroupBox();
			this.pb_Darlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.lbEinmaligerZuschuss40 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbJahre = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbJahre = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbHoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.cboDarlehenZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.gbZusatzfoerderungen = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.tbZusatzfoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbSummeZusatzfoerderungen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pb_Oeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tbOeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbOeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbKindZukunftZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbMehrkindzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbMehrkindzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.lbHinweisEinkommen = new System.Windows.Forms.Label();
			this.tbBehinderteneinrichtung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbBehinderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gbSicheresWohnen = new System.Windows.Forms.GroupBox();
			this.tbAnzahlWohnungen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbAnzahlWohnungen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gbDarlehen.SuspendLayout();
			this.gbZusatzfoerderungen.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.gbSicheresWohnen.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbDarlehen
			// 
			this.gbDarlehen.Controls.Add(this.pb_Darlehen);
			this.gbDarlehen.Controls.Add(this.lbEinmaligerZuschuss40);
			this.gbDarlehen.Controls.Add(this.lbJahre);
			this.gbDarlehen.Controls.Add(this.tbJahre);
			this.gbDarlehen.Controls.Add(this.tbRate);
			this.gbDarlehen.Controls.Add(this.lbRate);
			this.gbDarlehen.Controls.Add(this.tbHoehe);
			this.gbDarlehen.Controls.Add(this.cboDarlehenZuschuss);
			this.gbDarlehen.Location = new System.Drawing.Point(6, 3);
			this.gbDarlehen.Name = "gbDarlehen";
			this.gbDarlehen.Size = new System.Drawing.Size(402, 74);
			this.gbDarlehen.TabIndex = 0;
			this.gbDarlehen.TabStop = false;
			this.gbDarlehen.Text = "Darlehen / Wohnbauscheck";
			// 
			// pb_Darlehen
			// 
			this.pb_Darlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_Darlehen.Location = new System.Drawing.Point(374, 22);
			this.pb_Darlehen.Name = "pb_Darlehen";
			this.pb_Darlehen.Size = new System.Drawing.Size(22, 23);
			this.pb_Darlehen.TabIndex = 4;
			this.pb_Darlehen.Text = "<";
			this.pb_Darlehen.Click += new System.EventHandler(this.pb_Darlehen_Click);
			// 
			// lbEinmaligerZuschuss40
			// 
			this.lbEinmaligerZuschuss40.Location = new System.Drawing.Point(142, 20);
			this.lbEinmaligerZuschuss40.Name = "lbEinmaligerZuschuss40";
			this.lbEinmaligerZuschuss40.Size = new System.Drawing.Size(126, 23);
			this.lbEinmaligerZuschuss40.TabIndex = 2;
			this.lbEinmaligerZuschuss40.Text = "einmaliger Zuschuss: 40% von";
			this.lbEinmaligerZuschuss40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbJahre
			// 
			this.lbJahre.Location = new System.Drawing.Point(168, 22);
			this.lbJahre.Name = "lbJahre";
			this.lbJahre.Size = new System.Drawing.Size(102, 23);
			this.lbJahre.TabIndex = 6;
			this.lbJahre.Text = "Jahre Laufzeit";
			this.lbJahre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbJahre
			// 
			this.tbJahre.CurrencyDecimalDigits = 0;
			this.tbJahre.CurrencyDecimalSeparator = ",";
			this.tbJahre.CurrencyGroupSeparator = ".";
			this.tbJahre.CurrencyGroupSizes = new int[] {
        3};
			this.tbJahre.ForeColor = System.Drawing.Color.Black;
			this.tbJahre.Location = new System.Drawing.Point(136, 24);
			this.tbJahre.MaxLength = 9;
			this.tbJahre.Name = "tbJahre";
			this.tbJahre.NegativeColor = System.Drawing.Color.Red;
			this.tbJahre.NumberDigits = 9;
			this.tbJahre.PositiveColor = System.Drawing.Color.Black;
			this.tbJahre.ReadOnly = true;
			this.tbJahre.Size = new System.Drawing.Size(26, 20);
			this.tbJahre.TabIndex = 2;
			this.tbJahre.TabStop = false;
			this.tbJahre.Text = "0";
			this.tbJahre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbJahre.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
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
			this.tbRate.Location = new System.Drawing.Point(136, 46);
			this.tbRate.MaxLength = 9;
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.Size = new System.Drawing.Size(74, 20);
			this.tbRate.TabIndex = 6;
			this.tbRate.TabStop = false;
			this.tbRate.Text = "0,00";
			this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			this.tbRate.Visible = false;
			// 
			// lbRate
			// 
			this.lbRate.Location = new System.Drawing.Point(10, 44);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(124, 23);
			this.lbRate.TabIndex = 5;
			this.lbRate.Text = "monatliche Anfangsrate";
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
			this.tbHoehe.Location = new System.Drawing.Point(272, 22);
			this.tbHoehe.MaxLength = 9;
			this.tbHoehe.Name = "tbHoehe";
			this.tbHoehe.NegativeColor = System.Drawing.Color.Red;
			this.tbHoehe.NumberDigits = 9;
			this.tbHoehe.PositiveColor = System.Drawing.Color.Black;
			this.tbHoehe.Size = new System.Drawing.Size(100, 20);
			this.tbHoehe.TabIndex = 3;
			this.tbHoehe.Text = "0,00";
			this.tbHoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbHoehe.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			this.tbHoehe.TextChanged += new System.EventHandler(this.tbHoehe_TextChanged);
			// 
			// cboDarlehenZuschuss
			// 
			this.cboDarlehenZuschuss.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDarlehenZuschuss.Location = new System.Drawing.Point(8, 22);
			this.cboDarlehenZuschuss.Name = "cboDarlehenZuschuss";
			this.cboDarlehenZuschuss.Size = new System.Drawing.Size(126, 21);
			this.cboDarlehenZuschuss.TabIndex = 1;
			// 
			// gbZusatzfoerderungen
			// 
			this.gbZusatzfoerderungen.Controls.Add(this.gbSicheresWohnen);
			this.gbZusatzfoerderungen.Controls.Add(this.tbBehinderteneinrichtung);
			this.gbZusatzfoerderungen.Controls.Add(this.lbBehinderung);
			this.gbZusatzfoerderungen.Controls.Add(this.tbZusatzfoerderung);
			this.gbZusatzfoerderungen.Controls.Add(this.lbSummeZusatzfoerderungen);
			this.gbZusatzfoerderungen.Controls.Add(this.pb_Oeko);
			this.gbZusatzfoerderungen.Controls.Add(this.tbOeko);
			this.gbZusatzfoerderungen.Controls.Add(this.lbOeko);
			this.gbZusatzfoerderungen.Controls.Add(this.tbKindZukunftZuschuss);
			this.gbZusatzfoerderungen.Controls.Add(this.tbKinder);
			this.gbZusatzfoerderungen.Controls.Add(this.lbKinder);
			this.gbZusatzfoerderungen.Controls.Add(this.tbMehrkindzuschuss);
			this.gbZusatzfoerderungen.Controls.Add(this.lbMehrkindzuschuss);
			this.gbZusatzfoerderungen.Controls.Add(this.picBox);
			this.gbZusatzfoerderungen.Location = new System.Drawing.Point(6, 81);
			this.gbZusatzfoerderungen.Name = "gb";
			this.gbZusatzfoerderungen.Size = new System.Drawing.Size(402, 198);
			this.gbZusatzfoerderungen.TabIndex = 7;
			this.gbZusatzfoerderungen.TabStop = false;
			this.gbZusatzfoerderungen.Text = "Zusatzförderungen - einmaliger Förderungszuschuss";
			// 
			// tbZusatzfoerderung
			// 
			this.tbZusatzfoerderung.AllowNegativNumbers = false;
			this.tbZusatzfoerderung.CurrencyDecimalDigits = 2;
			this.tbZusatzfoerderung.CurrencyDecimalSeparator = ",";
			this.tbZusatzfoerderung.CurrencyGroupSeparator = ".";
			this.tbZusatzfoerderung.CurrencyGroupSizes = new int[] {
        3};
			this.tbZusatzfoerderung.ForeColor = System.Drawing.Color.Black;
			this.tbZusatzfoerderung.Location = new System.Drawing.Point(202, 168);
			this.tbZusatzfoerderung.MaxLength = 9;
			this.tbZusatzfoerderung.Name = "tbZusatzfoerderung";
			this.tbZusatzfoerderung.NegativeColor = System.Drawing.Color.Red;
			this.tbZusatzfoerderung.NumberDigits = 9;
			this.tbZusatzfoerderung.PositiveColor = System.Drawing.Color.Black;
			this.tbZusatzfoerderung.ReadOnly = true;
			this.tbZusatzfoerderung.Size = new System.Drawing.Size(98, 20);
			this.tbZusatzfoerderung.TabIndex = 17;
			this.tbZusatzfoerderung.TabStop = false;
			this.tbZusatzfoerderung.Text = "0,00";
			this.tbZusatzfoerderung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZusatzfoerderung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// lbSummeZusatzfoerderungen
			// 
			this.lbSummeZusatzfoerderungen.Location = new System.Drawing.Point(8, 168);
			this.lbSummeZusatzfoerderungen.Name = "lbSummeZusatzfoerderungen";
			this.lbSummeZusatzfoerderungen.Size = new System.Drawing.Size(156, 23);
			this.lbSummeZusatzfoerderungen.TabIndex = 16;
			this.lbSummeZusatzfoerderungen.Text = "Summe Zusatzförderungen";
			this.lbSummeZusatzfoerderungen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pb_Oeko
			// 
			this.pb_Oeko.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_Oeko.Location = new System.Drawing.Point(302, 64);
			this.pb_Oeko.Name = "pb_Oeko";
			this.pb_Oeko.Size = new System.Drawing.Size(22, 23);
			this.pb_Oeko.TabIndex = 15;
			this.pb_Oeko.Text = "<";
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
			this.tbOeko.Location = new System.Drawing.Point(202, 64);
			this.tbOeko.MaxLength = 9;
			this.tbOeko.Name = "tbOeko";
			this.tbOeko.NegativeColor = System.Drawing.Color.Red;
			this.tbOeko.NumberDigits = 9;
			this.tbOeko.PositiveColor = System.Drawing.Color.Black;
			this.tbOeko.Size = new System.Drawing.Size(98, 20);
			this.tbOeko.TabIndex = 14;
			this.tbOeko.Text = "0,00";
			this.tbOeko.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbOeko.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// lbOeko
			// 
			this.lbOeko.Location = new System.Drawing.Point(8, 64);
			this.lbOeko.Name = "lbOeko";
			this.lbOeko.Size = new System.Drawing.Size(106, 23);
			this.lbOeko.TabIndex = 13;
			this.lbOeko.Text = "Öko-Förderung";
			this.lbOeko.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKindZukunftZuschuss
			// 
			this.tbKindZukunftZuschuss.AllowNegativNumbers = false;
			this.tbKindZukunftZuschuss.CurrencyDecimalDigits = 2;
			this.tbKindZukunftZuschuss.CurrencyDecimalSeparator = ",";
			this.tbKindZukunftZuschuss.CurrencyGroupSeparator = ".";
			this.tbKindZukunftZuschuss.CurrencyGroupSizes = new int[] {
        3};
			this.tbKindZukunftZuschuss.ForeColor = System.Drawing.Color.Black;
			this.tbKindZukunftZuschuss.Location = new System.Drawing.Point(242, 42);
			this.tbKindZukunftZuschuss.MaxLength = 9;
			this.tbKindZukunftZuschuss.Name = "tbKindZukunftZuschuss";
			this.tbKindZukunftZuschuss.NegativeColor = System.Drawing.Color.Red;
			this.tbKindZukunftZuschuss.NumberDigits = 9;
			this.tbKindZukunftZuschuss.PositiveColor = System.Drawing.Color.Black;
			this.tbKindZukunftZuschuss.ReadOnly = true;
			this.tbKindZukunftZuschuss.Size = new System.Drawing.Size(58, 20);
			this.tbKindZukunftZuschuss.TabIndex = 12;
			this.tbKindZukunftZuschuss.TabStop = false;
			this.tbKindZukunftZuschuss.Text = "0,00";
			this.tbKindZukunftZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKindZukunftZuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// tbKinder
			// 
			this.tbKinder.AllowNegativNumbers = false;
			this.tbKinder.CurrencyDecimalDigits = 0;
			this.tbKinder.CurrencyDecimalSeparator = ",";
			this.tbKinder.CurrencyGroupSeparator = ".";
			this.tbKinder.CurrencyGroupSizes = new int[] {
        3};
			this.tbKinder.ForeColor = System.Drawing.Color.Black;
			this.tbKinder.Location = new System.Drawing.Point(8, 42);
			this.tbKinder.MaxLength = 2;
			this.tbKinder.Name = "tbKinder";
			this.tbKinder.NegativeColor = System.Drawing.Color.Red;
			this.tbKinder.NumberDigits = 2;
			this.tbKinder.PositiveColor = System.Drawing.Color.Black;
			this.tbKinder.Size = new System.Drawing.Size(28, 20);
			this.tbKinder.TabIndex = 10;
			this.tbKinder.Text = "0";
			this.tbKinder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKinder.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
			// 
			// lbKinder
			// 
			this.lbKinder.Location = new System.Drawing.Point(44, 40);
			this.lbKinder.Name = "lbKinder";
			this.lbKinder.Size = new System.Drawing.Size(164, 23);
			this.lbKinder.TabIndex = 11;
			this.lbKinder.Text = "Kinder innerhalb von 10 Jahren";
			this.lbKinder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbMehrkindzuschuss
			// 
			this.tbMehrkindzuschuss.AllowNegativNumbers = false;
			this.tbMehrkindzuschuss.CurrencyDecimalDigits = 2;
			this.tbMehrkindzuschuss.CurrencyDecimalSeparator = ",";
			this.tbMehrkindzuschuss.CurrencyGroupSeparator = ".";
			this.tbMehrkindzuschuss.CurrencyGroupSizes = new int[] {
        3};
			this.tbMehrkindzuschuss.ForeColor = System.Drawing.Color.Black;
			this.tbMehrkindzuschuss.Location = new System.Drawing.Point(202, 20);
			this.tbMehrkindzuschuss.MaxLength = 9;
			this.tbMehrkindzuschuss.Name = "tbMehrkindzuschuss";
			this.tbMehrkindzuschuss.NegativeColor = System.Drawing.Color.Red;
			this.tbMehrkindzuschuss.NumberDigits = 9;
			this.tbMehrkindzuschuss.PositiveColor = System.Drawing.Color.Black;
			this.tbMehrkindzuschuss.ReadOnly = true;
			this.tbMehrkindzuschuss.Size = new System.Drawing.Size(98, 20);
			this.tbMehrkindzuschuss.TabIndex = 8;
			this.tbMehrkindzuschuss.TabStop = false;
			this.tbMehrkindzuschuss.Text = "0,00";
			this.tbMehrkindzuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbMehrkindzuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// lbMehrkindzuschuss
			// 
			this.lbMehrkindzuschuss.Location = new System.Drawing.Point(8, 16);
			this.lbMehrkindzuschuss.Name = "lbMehrkindzuschuss";
			this.lbMehrkindzuschuss.Size = new System.Drawing.Size(106, 23);
			this.lbMehrkindzuschuss.TabIndex = 8;
			this.lbMehrkindzuschuss.Text = "Mehrkindzuschuss";
			this.lbMehrkindzuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(330, 40);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 2;
			this.picBox.TabStop = false;
			// 
			// lbHinweisEinkommen
			// 
			this.lbHinweisEinkommen.AutoSize = true;
			this.lbHinweisEinkommen.ForeColor = System.Drawing.Color.Red;
			this.lbHinweisEinkommen.Location = new System.Drawing.Point(7, 210);
			this.lbHinweisEinkommen.Name = "lbHinweisEinkommen";
			this.lbHinweisEinkommen.Size = new System.Drawing.Size(0, 13);
			this.lbHinweisEinkommen.TabIndex = 5;
			this.lbHinweisEinkommen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.tbBehinderteneinrichtung.Location = new System.Drawing.Point(202, 90);
			this.tbBehinderteneinrichtung.MaxLength = 9;
			this.tbBehinderteneinrichtung.Name = "tbBehinderteneinrichtung";
			this.tbBehinderteneinrichtung.NegativeColor = System.Drawing.Color.Red;
			this.tbBehinderteneinrichtung.NumberDigits = 9;
			this.tbBehinderteneinrichtung.PositiveColor = System.Drawing.Color.Black;
			this.tbBehinderteneinrichtung.Size = new System.Drawing.Size(98, 20);
			this.tbBehinderteneinrichtung.TabIndex = 21;
			this.tbBehinderteneinrichtung.Text = "0,00";
			this.tbBehinderteneinrichtung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBehinderteneinrichtung.Value = new decimal(new int[] {
				0,
				0,
				0,
				131072});
			// 
			// lbBehinderung
			// 
			this.lbBehinderung.Location = new System.Drawing.Point(8, 90);
			this.lbBehinderung.Name = "lbBehinderung";
			this.lbBehinderung.Size = new System.Drawing.Size(122, 23);
			this.lbBehinderung.TabIndex = 20;
			this.lbBehinderung.Text = "Behinderteneinrichtung";
			this.lbBehinderung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gbSicheresWohnen
			// 
			this.gbSicheresWohnen.Controls.Add(this.tbAnzahlWohnungen);
			this.gbSicheresWohnen.Controls.Add(this.lbAnzahlWohnungen);
			this.gbSicheresWohnen.Location = new System.Drawing.Point(8, 116);
			this.gbSicheresWohnen.Name = "gbSicheresWohnen";
			this.gbSicheresWohnen.Size = new System.Drawing.Size(384, 46);
			this.gbSicheresWohnen.TabIndex = 22;
			this.gbSicheresWohnen.TabStop = false;
			this.gbSicheresWohnen.Text = "Sicheres Wohnen";
			// 
			// tbAnzahlWohnungen
			// 
			this.tbAnzahlWohnungen.AllowNegativNumbers = false;
			this.tbAnzahlWohnungen.CurrencyDecimalDigits = 0;
			this.tbAnzahlWohnungen.CurrencyDecimalSeparator = ",";
			this.tbAnzahlWohnungen.CurrencyGroupSeparator = ".";
			this.tbAnzahlWohnungen.CurrencyGroupSizes = new int[] {
				3};
			this.tbAnzahlWohnungen.ForeColor = System.Drawing.Color.Black;
			this.tbAnzahlWohnungen.Location = new System.Drawing.Point(194, 18);
			this.tbAnzahlWohnungen.MaxLength = 9;
			this.tbAnzahlWohnungen.Name = "tbAnzahlWohnungen";
			this.tbAnzahlWohnungen.NegativeColor = System.Drawing.Color.Red;
			this.tbAnzahlWohnungen.NumberDigits = 9;
			this.tbAnzahlWohnungen.PositiveColor = System.Drawing.Color.Black;
			this.tbAnzahlWohnungen.Size = new System.Drawing.Size(98, 20);
			this.tbAnzahlWohnungen.TabIndex = 24;
			this.tbAnzahlWohnungen.Text = "0";
			this.tbAnzahlWohnungen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbAnzahlWohnungen.Value = new decimal(new int[] {
				0,
				0,
				0,
				0});
			// 
			// lbAnzahlWohnungen
			// 
			this.lbAnzahlWohnungen.Location = new System.Drawing.Point(6, 16);
			this.lbAnzahlWohnungen.Name = "lbAnzahlWohnungen";
			this.lbAnzahlWohnungen.Size = new System.Drawing.Size(122, 23);
			this.lbAnzahlWohnungen.TabIndex = 23;
			this.lbAnzahlWohnungen.Text = "Anzahl Wohnungen";
			this.lbAnzahlWohnungen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlFoerderVorlage_34_110401
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gbDarlehen);
			this.Controls.Add(this.gbZusatzfoerderungen);
			this.Controls.Add(this.lbHinweisEinkommen);
			this.Name = "ctlFoerderVorlage_34_110401";
			this.Size = new System.Drawing.Size(414, 284);
			this.gbDarlehen.ResumeLayout(false);
			this.gbDarlehen.PerformLayout();
			this.gbZusatzfoerderungen.ResumeLayout(false);
			this.gbZusatzfoerderungen.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.gbSicheresWohnen.ResumeLayout(false);
			this.gbSicheresWohnen.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		#endregion
	}
}
