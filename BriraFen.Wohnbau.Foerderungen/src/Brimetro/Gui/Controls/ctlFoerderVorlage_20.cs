/*
 * Shows one FoerderVorlage_20 template and lets the user edit it through the IViewer lifecycle.
 * The template holds all state and the controls only mirror it. OnViewerLoad wires the change
 * handlers once, and OnViewerActivate then copies the template's values into the controls. Each
 * handler writes the edited value back into the template before calling SetControls, which reads
 * the loan or grant figures back from the template. OnViewerDeactivate hands the template's
 * IsValid result to the host.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Gui;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
	/// <summary>
	/// Edits a FoerderVorlage_20 renovation-funding template: the user enters the children's income
	/// and renovation costs, sets the energy-certificate and comprehensive-renovation flags, and
	/// picks a funding level. Every other number box is read-only and is filled from the template.
	/// The host assigns FoerderVorlage first, calls OnViewerLoad once, calls OnViewerActivate each
	/// time the view is shown, and calls OnViewerDeactivate when leaving. Editable inputs go
	/// through the handlers into template properties. SetControls then shows either a loan, with
	/// term, interest and rate, or a one-off grant in the shared amount box.
	/// </summary>
	public class ctlFoerderVorlage_20 : System.Windows.Forms.UserControl, IViewerVorlage
	{
		/// <summary>
		/// Typed as object for the interface; Vorlage reads it with as, so it is null unless a
		/// FoerderVorlage_20 was assigned, and every method below dereferences it without a check.
		/// </summary>
		private object foerderVorlage;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox gb;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEinkommenKinderAngerechnet;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEinkommenKinderAngerechnet;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMonatlichesEinkommenKinder;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbGehaltKinder;
		protected System.Windows.Forms.PictureBox picBox;
		protected System.Windows.Forms.ComboBox cboFoerderstufe;
		protected System.Windows.Forms.Label lbFoerderstufe;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEnergieausweis;
		protected System.Windows.Forms.CheckBox chkEnergieausweis;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnerkannteKosten;
		private System.Windows.Forms.Label lbAnerkannteKosten;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSanierungskosten;
		private System.Windows.Forms.Label lbSanierungskosten;
		protected System.Windows.Forms.Label lbM2FoerderbareNutzflaeche;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbNutzflaecheFoerderbar;
		private System.Windows.Forms.Label lbFoerderbareNutzflaeche;
		protected System.Windows.Forms.Label lbM2Nutzflaeche;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbNutzflaeche;
		private System.Windows.Forms.Label lbNutzflaeche;
		protected System.Windows.Forms.Label lbProzent;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZinssatz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
		protected System.Windows.Forms.Label lbMonatlicheRate;
		private System.Windows.Forms.Label lbZinssatz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeit;
		protected System.Windows.Forms.Panel panelDarlehensdaten;
		private System.Windows.Forms.Label lbLaufzeit;
		private System.Windows.Forms.GroupBox gbFoerderung;
		protected System.Windows.Forms.Label lbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
		protected System.Windows.Forms.CheckBox chkUmfassendeEnergetischeSanierung;
		/// <summary>
		/// Created with the control rather than inside components; its texts are assigned in
		/// SetToolTips.
		/// </summary>
		private ToolTip tt = new ToolTip();

		/// <summary>
		/// Only builds the layout; no template is read and no handler is attached until
		/// OnViewerLoad runs.
		/// </summary>
		public ctlFoerderVorlage_20()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();}
		
		#region Public Methods
		/// <summary>
		/// Returns the control itself, so the host drives the load, activate and deactivate calls
		/// on this instance.
		/// </summary>
		public IViewer Context
		{
			get {return this;}
		}
		/// <summary>
		/// Accepts any object without a type check; only Vorlage narrows it to FoerderVorlage_20.
		/// </summary>
		public object FoerderVorlage
		{
			get {return foerderVorlage;}
			set {foerderVorlage = value;}
		}
		BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen.FoerderVorlage_20 Vorlage
		{
			get {return this.FoerderVorlage as BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen.FoerderVorlage_20;}
		}
		#endregion

		#region Overrides
		/// <summary>
		/// Handlers are attached here, not in InitializeComponent, so the designer's initial Text
		/// and Value assignments run before any handler exists and never touch a template.
		/// </summary>
		public virtual bool OnViewerLoad()
		{
			// OnViewerLoad must run exactly once before the first activation. A second call would
			// attach each handler again, and every edit would then write the template and refresh
			// the figures twice.
			cboFoerderstufe.SelectedIndexChanged += new EventHandler(cboFoerderstufe_SelectedIndexChanged);
			chkUmfassendeEnergetischeSanierung.CheckedChanged += new EventHandler(chkUmfassendeEnergetischeSanierung_CheckedChanged);
			chkEnergieausweis.CheckedChanged += new EventHandler(chkEnergieausweis_CheckedChanged);
			// The image is loaded here once and is not reloaded on later activations.
			picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images","money");
			tbGehaltKinder.TextChanged += new System.EventHandler(tbGehaltKinder_TextChanged);
			tbSanierungskosten.TextChanged += new System.EventHandler(tbSanierungskosten_TextChanged);
			// Tooltips are set here rather than in the constructor, so they are assigned together
			// with the handlers.
			SetToolTips();
			return true;
		}
		public bool OnViewerDeactivate()
		{
			// This control does no checking of its own; the template alone decides the result
			// handed to the host.
			return Vorlage.IsValid;
		}
		/// <summary>
		/// Handlers are already wired, so setting Checked on either check box raises its
		/// CheckedChanged handler when the value changes, and that handler writes the same value
		/// back into the template.
		/// </summary>
		public bool OnViewerActivate()
		{
			tbNutzflaeche.Value = Vorlage.Nutzflaeche;
			tbNutzflaecheFoerderbar.Value = Vorlage.FoerderbareNutzflaeche;
			tbSanierungskosten.Value = Vorlage.Sanierungskosten;
			tbAnerkannteKosten.Value = Vorlage.AnerkannteSanierungskosten;
			tbGehaltKinder.Value = Vorlage.GehaltKinder;
			chkEnergieausweis.Checked = Vorlage.Energieausweis;
			// The amount is loaded only when the flag is set; when the flag goes from set to
			// clear, the handler zeroes the box instead.
			if(chkEnergieausweis.Checked)
			{
				tbEnergieausweis.Value = Vorlage.EnergieausweisBetrag;
			}
			// The level handler is detached while the renovation flag and the list are reset.
			// Otherwise the rebinding here, or the one inside the flag's CheckedChanged handler,
			// would store a provisional item's Id in CurrentFoerderstufe before SelectedValue
			// restores the saved level. Removing with a new delegate works because delegates
			// compare equal by target and method.
			cboFoerderstufe.SelectedIndexChanged -= new EventHandler(cboFoerderstufe_SelectedIndexChanged);
			chkUmfassendeEnergetischeSanierung.Checked = Vorlage.UmfassendeEnergetischeSanierung;
			// The level list is rebound on every activation, as it also is after the
			// comprehensive-renovation flag changes. SelectedValue then picks the entry whose Id
			// equals CurrentFoerderstufe.
			cboFoerderstufe.DataSource = Vorlage.Foerderhoehe;
			cboFoerderstufe.DisplayMember = "Foerderstufe";
			cboFoerderstufe.ValueMember = "Id";
			cboFoerderstufe.SelectedValue = Vorlage.CurrentFoerderstufe;
			// It is reattached only after the saved level is selected, so only later selections
			// are written back.
			cboFoerderstufe.SelectedIndexChanged += new EventHandler(cboFoerderstufe_SelectedIndexChanged);
			// This runs last so that the loan or grant figures match the restored level and flags.
			SetControls();
			return true;
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Chooses between two layouts by GetsDarlehen. A loan shows the amount plus term, interest
		/// and monthly rate. A grant reuses the same label and box for GetZuschuss and hides the
		/// loan panel, which keeps its old values while hidden. It is called after every change
		/// because these figures come from the template's current state.
		/// </summary>
		private void SetControls()
		{
			// Each branch reads its figures afresh from the template instead of keeping any copy
			// in this control.
			if(Vorlage.GetsDarlehen)
			{
				lbDarlehen.Text = "Darlehen";
				tbDarlehen.Value = Vorlage.GetDarlehen();
				panelDarlehensdaten.Visible = true;
				tbLaufzeit.Value = Vorlage.Laufzeit;
				tbZinssatz.Value = Vorlage.Zinssatz;
				tbRate.Value = Vorlage.GetRate();
			}
			else
			{
				// The grant branch sets only the label and the amount. Term, interest and rate are
				// left untouched.
				lbDarlehen.Text = "Einmalzuschuss";
				tbDarlehen.Value = Vorlage.GetZuschuss();
				panelDarlehensdaten.Visible = false;
			}
		}
		private void SetToolTips()
		{
			// The energy-certificate check box and its read-only amount box share one tooltip
			// text.
			this.tt.SetToolTip(this.cboFoerderstufe,"aktuelle Förderstufe");
			this.tt.SetToolTip(this.chkEnergieausweis,"Energieausweis vorhanden?");
			this.tt.SetToolTip(this.chkUmfassendeEnergetischeSanierung,"Umfassende energetische Sanierung");
			this.tt.SetToolTip(this.tbAnerkannteKosten,"Anerkannte Sanierungskosten");
			this.tt.SetToolTip(this.tbDarlehen,"Höhe der Förderung, entweder Darlehen oder Einmalzuschuss");
			this.tt.SetToolTip(this.tbEinkommenKinderAngerechnet,"angerechnetes Einkommen der Kinder");
			this.tt.SetToolTip(this.tbEnergieausweis,"Energieausweis vorhanden?");
			this.tt.SetToolTip(this.tbGehaltKinder,"monatliches Einkommen der Kinder");
			this.tt.SetToolTip(this.tbLaufzeit,"Laufzeit in Jahren");
			this.tt.SetToolTip(this.tbNutzflaeche,"angegebene Nutzfläche");
			this.tt.SetToolTip(this.tbNutzflaecheFoerderbar,"förderbare Nutzfläche");
			this.tt.SetToolTip(this.tbRate,"Höhe der monatlichen Rate");
			this.tt.SetToolTip(this.tbSanierungskosten,"Höhe der Sanierungskosten");
			this.tt.SetToolTip(this.tbZinssatz,"Zinssatz in %");
		}
		#endregion

		#region Event Handlers
		private void cboFoerderstufe_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SanierungsItem h = null;
			// SelectedItem can be null or another type while the combo is rebinding; the guard
			// then skips the update, so CurrentFoerderstufe keeps its value.
			h = cboFoerderstufe.SelectedItem as SanierungsItem;
			if(h != null)
			{
				// The Id is the same field used as ValueMember, so OnViewerActivate can later
				// reselect this entry through SelectedValue.
				Vorlage.CurrentFoerderstufe = h.Id;
				SetControls();
			}
		}
		private void chkEnergieausweis_CheckedChanged(object sender, System.EventArgs e)
		{
			// The box next to the check box is read-only: it shows EnergieausweisBetrag when the
			// flag is set and 0 otherwise.
			Vorlage.Energieausweis = this.chkEnergieausweis.Checked;
			// The branch reads the flag back from the template rather than from the check box, so
			// the box shows what the template now holds.
			if(Vorlage.Energieausweis)
			{
				tbEnergieausweis.Value = Vorlage.EnergieausweisBetrag;
			}
			else
			{
				// Only the displayed box is zeroed; EnergieausweisBetrag in the template keeps its
				// value and is shown again when the flag is set.
				tbEnergieausweis.Value = 0.0M;
			}
		}
		private void chkUmfassendeEnergetischeSanierung_CheckedChanged(object sender, System.EventArgs e)
		{
			// The flag is stored before Foerderhoehe is read and before SetControls runs, so both
			// see the template with the new flag.
			Vorlage.UmfassendeEnergetischeSanierung = this.chkUmfassendeEnergetischeSanierung.Checked;
			// No SelectedValue is set after rebinding, so the selected level becomes whatever the
			// new binding selects, and the SelectedIndexChanged handler stores that item's Id.
			cboFoerderstufe.DataSource = Vorlage.Foerderhoehe;
			cboFoerderstufe.DisplayMember = "Foerderstufe";
			cboFoerderstufe.ValueMember = "Id";
			SetControls();
		}
		private void tbGehaltKinder_TextChanged(object sender, System.EventArgs e)
		{
			// The template value is set first, and the credited amount is then computed from the
			// template rather than from the text box.
			Vorlage.GehaltKinder = tbGehaltKinder.Value;
			// Half of the children's monthly income is counted, e.g. 800,00 entered gives 400,00
			// credited.
			tbEinkommenKinderAngerechnet.Value = Vorlage.GehaltKinder / 2M;
			SetControls();
			// This is the only handler that calls Validate, and it runs after SetControls has
			// refreshed the displayed figures.
			Vorlage.Validate();
		}
		private void tbSanierungskosten_TextChanged(object sender, System.EventArgs e)
		{
			// Only the template and the loan or grant figures are refreshed here.
			Vorlage.Sanierungskosten = tbSanierungskosten.Value;
			// No Validate call follows here, so IsValid is not recomputed by this control after a
			// cost edit.
			SetControls();
		}
		#endregion
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The designer-created components are disposed only on an explicit Dispose, not during
			// finalization.
			if (disposing)
			{
				// components stays null unless the designer adds components to it, so it is
				// checked before disposing.
				if (components != null)
				{
					components.Dispose();
				}
				// The tooltip is disposed on its own because it was created outside components.
				tt.Dispose();
			}
			// The base call runs whether or not disposing is true, so the UserControl releases its
			// own resources in both cases.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: panelDarlehensdaten sits inside gbFoerderung below the amount row, so
		/// hiding it leaves the loan or grant amount visible. tbLaufzeit is the only box with 0
		/// decimal digits, because the term is shown in whole years.
		/// </summary>
		private void InitializeComponent()
		{
			this.gb = new System.Windows.Forms.GroupBox();
			this.chkUmfassendeEnergetischeSanierung = new System.Windows.Forms.CheckBox();
			this.lbEinkommenKinderAngerechnet = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbEinkommenKinderAngerechnet = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbMonatlichesEinkommenKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbGehaltKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.cboFoerderstufe = new System.Windows.Forms.ComboBox();
			this.lbFoerderstufe = new System.Windows.Forms.Label();
			this.tbEnergieausweis = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkEnergieausweis = new System.Windows.Forms.CheckBox();
			this.tbAnerkannteKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbAnerkannteKosten = new System.Windows.Forms.Label();
			this.tbSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbSanierungskosten = new System.Windows.Forms.Label();
			this.lbM2FoerderbareNutzflaeche = new System.Windows.Forms.Label();
			this.tbNutzflaecheFoerderbar = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbFoerderbareNutzflaeche = new System.Windows.Forms.Label();
			this.lbM2Nutzflaeche = new System.Windows.Forms.Label();
			this.tbNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbNutzflaeche = new System.Windows.Forms.Label();
			this.lbProzent = new System.Windows.Forms.Label();
			this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbMonatlicheRate = new System.Windows.Forms.Label();
			this.lbZinssatz = new System.Windows.Forms.Label();
			this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.panelDarlehensdaten = new System.Windows.Forms.Panel();
			this.lbLaufzeit = new System.Windows.Forms.Label();
			this.gbFoerderung = new System.Windows.Forms.GroupBox();
			this.lbDarlehen = new System.Windows.Forms.Label();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.panelDarlehensdaten.SuspendLayout();
			this.gbFoerderung.SuspendLayout();
			this.SuspendLayout();
			// 
			// gb
			// 
			this.gb.Controls.Add(this.chkUmfassendeEnergetischeSanierung);
			this.gb.Controls.Add(this.lbEinkommenKinderAngerechnet);
			this.gb.Controls.Add(this.tbEinkommenKinderAngerechnet);
			this.gb.Controls.Add(this.lbMonatlichesEinkommenKinder);
			this.gb.Controls.Add(this.tbGehaltKinder);
			this.gb.Controls.Add(this.picBox);
			this.gb.Controls.Add(this.cboFoerderstufe);
			this.gb.Controls.Add(this.lbFoerderstufe);
			this.gb.Controls.Add(this.tbEnergieausweis);
			this.gb.Controls.Add(this.chkEnergieausweis);
			this.gb.Controls.Add(this.tbAnerkannteKosten);
			this.gb.Controls.Add(this.lbAnerkannteKosten);
			this.gb.Controls.Add(this.tbSanierungskosten);
			this.gb.Controls.Add(this.lbSanierungskosten);
			this.gb.Controls.Add(this.lbM2FoerderbareNutzflaeche);
			this.gb.Controls.Add(this.tbNutzflaecheFoerderbar);
			this.gb.Controls.Add(this.lbFoerderbareNutzflaeche);
			this.gb.Controls.Add(this.lbM2Nutzflaeche);
			this.gb.Controls.Add(this.tbNutzflaeche);
			this.gb.Controls.Add(this.lbNutzflaeche);
			this.gb.Location = new System.Drawing.Point(3, 3);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(364, 213);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// chkUmfassendeEnergetischeSanierung
			// 
			this.chkUmfassendeEnergetischeSanierung.Location = new System.Drawing.Point(4, 158);
			this.chkUmfassendeEnergetischeSanierung.Name = "chkUmfassendeEnergetischeSanierung";
			this.chkUmfassendeEnergetischeSanierung.Size = new System.Drawing.Size(256, 24);
			this.chkUmfassendeEnergetischeSanierung.TabIndex = 17;
			this.chkUmfassendeEnergetischeSanierung.Text = "Umfassende energetische Sanierung";
			// 
			// lbEinkommenKinderAngerechnet
			// 
			this.lbEinkommenKinderAngerechnet.Location = new System.Drawing.Point(200, 66);
			this.lbEinkommenKinderAngerechnet.Name = "lbEinkommenKinderAngerechnet";
			this.lbEinkommenKinderAngerechnet.Size = new System.Drawing.Size(74, 23);
			this.lbEinkommenKinderAngerechnet.TabIndex = 9;
			this.lbEinkommenKinderAngerechnet.Text = "angerechnet";
			this.lbEinkommenKinderAngerechnet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbEinkommenKinderAngerechnet
			// 
			this.tbEinkommenKinderAngerechnet.AllowNegativNumbers = false;
			this.tbEinkommenKinderAngerechnet.CurrencyDecimalDigits = 2;
			this.tbEinkommenKinderAngerechnet.CurrencyDecimalSeparator = ",";
			this.tbEinkommenKinderAngerechnet.CurrencyGroupSeparator = ".";
			this.tbEinkommenKinderAngerechnet.CurrencyGroupSizes = new int[] {3};
			this.tbEinkommenKinderAngerechnet.ForeColor = System.Drawing.Color.Black;
			this.tbEinkommenKinderAngerechnet.Location = new System.Drawing.Point(282, 66);
			this.tbEinkommenKinderAngerechnet.MaxLength = 9;
			this.tbEinkommenKinderAngerechnet.Name = "tbEinkommenKinderAngerechnet";
			this.tbEinkommenKinderAngerechnet.NegativeColor = System.Drawing.Color.Red;
			this.tbEinkommenKinderAngerechnet.NumberDigits = 6;
			this.tbEinkommenKinderAngerechnet.PositiveColor = System.Drawing.Color.Black;
			this.tbEinkommenKinderAngerechnet.ReadOnly = true;
			this.tbEinkommenKinderAngerechnet.Size = new System.Drawing.Size(52, 20);
			this.tbEinkommenKinderAngerechnet.TabIndex = 10;
			this.tbEinkommenKinderAngerechnet.TabStop = false;
			this.tbEinkommenKinderAngerechnet.Text = "0,00";
			this.tbEinkommenKinderAngerechnet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEinkommenKinderAngerechnet.Value = new System.Decimal(new int[] {0, 0, 0, 131072});
			// 
			// lbMonatlichesEinkommenKinder
			// 
			this.lbMonatlichesEinkommenKinder.Location = new System.Drawing.Point(4, 62);
			this.lbMonatlichesEinkommenKinder.Name = "lbMonatlichesEinkommenKinder";
			this.lbMonatlichesEinkommenKinder.Size = new System.Drawing.Size(122, 23);
			this.lbMonatlichesEinkommenKinder.TabIndex = 7;
			this.lbMonatlichesEinkommenKinder.Text = "mtl. Einkommen Kinder";
			this.lbMonatlichesEinkommenKinder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbGehaltKinder
			// 
			this.tbGehaltKinder.AllowNegativNumbers = false;
			this.tbGehaltKinder.CurrencyDecimalDigits = 2;
			this.tbGehaltKinder.CurrencyDecimalSeparator = ",";
			this.tbGehaltKinder.CurrencyGroupSeparator = ".";
			this.tbGehaltKinder.CurrencyGroupSizes = new int[] {3};
			this.tbGehaltKinder.ForeColor = System.Drawing.Color.Black;
			this.tbGehaltKinder.Location = new System.Drawing.Point(142, 66);
			this.tbGehaltKinder.MaxLength = 9;
			this.tbGehaltKinder.Name = "tbGehaltKinder";
			this.tbGehaltKinder.NegativeColor = System.Drawing.Color.Red;
			this.tbGehaltKinder.NumberDigits = 6;
			this.tbGehaltKinder.PositiveColor = System.Drawing.Color.Black;
			this.tbGehaltKinder.Size = new System.Drawing.Size(52, 20);
			this.tbGehaltKinder.TabIndex = 8;
			this.tbGehaltKinder.Text = "0,00";
			this.tbGehaltKinder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbGehaltKinder.Value = new System.Decimal(new int[] {0, 0, 0, 131072});
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(282, 92);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 14;
			this.picBox.TabStop = false;
			// 
			// cboFoerderstufe
			// 
			this.cboFoerderstufe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFoerderstufe.Location = new System.Drawing.Point(138, 182);
			this.cboFoerderstufe.Name = "cboFoerderstufe";
			this.cboFoerderstufe.Size = new System.Drawing.Size(222, 21);
			this.cboFoerderstufe.TabIndex = 19;
			// 
			// lbFoerderstufe
			// 
			this.lbFoerderstufe.Location = new System.Drawing.Point(2, 182);
			this.lbFoerderstufe.Name = "lbFoerderstufe";
			this.lbFoerderstufe.Size = new System.Drawing.Size(104, 23);
			this.lbFoerderstufe.TabIndex = 18;
			this.lbFoerderstufe.Text = "Förderstufe";
			this.lbFoerderstufe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbEnergieausweis
			// 
			this.tbEnergieausweis.CurrencyDecimalDigits = 2;
			this.tbEnergieausweis.CurrencyDecimalSeparator = ",";
			this.tbEnergieausweis.CurrencyGroupSeparator = ".";
			this.tbEnergieausweis.CurrencyGroupSizes = new int[] {3};
			this.tbEnergieausweis.ForeColor = System.Drawing.Color.Black;
			this.tbEnergieausweis.Location = new System.Drawing.Point(142, 138);
			this.tbEnergieausweis.MaxLength = 4;
			this.tbEnergieausweis.Name = "tbEnergieausweis";
			this.tbEnergieausweis.NegativeColor = System.Drawing.Color.Red;
			this.tbEnergieausweis.NumberDigits = 9;
			this.tbEnergieausweis.PositiveColor = System.Drawing.Color.Black;
			this.tbEnergieausweis.ReadOnly = true;
			this.tbEnergieausweis.Size = new System.Drawing.Size(118, 20);
			this.tbEnergieausweis.TabIndex = 16;
			this.tbEnergieausweis.TabStop = false;
			this.tbEnergieausweis.Text = "0,00";
			this.tbEnergieausweis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEnergieausweis.Value = new System.Decimal(new int[] {0, 0, 0, 131072});
			// 
			// chkEnergieausweis
			// 
			this.chkEnergieausweis.Location = new System.Drawing.Point(4, 134);
			this.chkEnergieausweis.Name = "chkEnergieausweis";
			this.chkEnergieausweis.Size = new System.Drawing.Size(136, 24);
			this.chkEnergieausweis.TabIndex = 15;
			this.chkEnergieausweis.Text = "Sanierungskonzept";
			// 
			// tbAnerkannteKosten
			// 
			this.tbAnerkannteKosten.CurrencyDecimalDigits = 2;
			this.tbAnerkannteKosten.CurrencyDecimalSeparator = ",";
			this.tbAnerkannteKosten.CurrencyGroupSeparator = ".";
			this.tbAnerkannteKosten.CurrencyGroupSizes = new int[] {3};
			this.tbAnerkannteKosten.ForeColor = System.Drawing.Color.Black;
			this.tbAnerkannteKosten.Location = new System.Drawing.Point(142, 114);
			this.tbAnerkannteKosten.MaxLength = 4;
			this.tbAnerkannteKosten.Name = "tbAnerkannteKosten";
			this.tbAnerkannteKosten.NegativeColor = System.Drawing.Color.Red;
			this.tbAnerkannteKosten.NumberDigits = 9;
			this.tbAnerkannteKosten.PositiveColor = System.Drawing.Color.Black;
			this.tbAnerkannteKosten.ReadOnly = true;
			this.tbAnerkannteKosten.Size = new System.Drawing.Size(118, 20);
			this.tbAnerkannteKosten.TabIndex = 14;
			this.tbAnerkannteKosten.TabStop = false;
			this.tbAnerkannteKosten.Text = "0,00";
			this.tbAnerkannteKosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbAnerkannteKosten.Value = new System.Decimal(new int[] {0, 0, 0, 131072});
			// 
			// lbAnerkannteKosten
			// 
			this.lbAnerkannteKosten.Location = new System.Drawing.Point(4, 110);
			this.lbAnerkannteKosten.Name = "lbAnerkannteKosten";
			this.lbAnerkannteKosten.Size = new System.Drawing.Size(118, 23);
			this.lbAnerkannteKosten.TabIndex = 13;
			this.lbAnerkannteKosten.Text = "anerkannte Kosten";
			this.lbAnerkannteKosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbSanierungskosten
			// 
			this.tbSanierungskosten.CurrencyDecimalDigits = 2;
			this.tbSanierungskosten.CurrencyDecimalSeparator = ",";
			this.tbSanierungskosten.CurrencyGroupSeparator = ".";
			this.tbSanierungskosten.CurrencyGroupSizes = new int[] {3};
			this.tbSanierungskosten.ForeColor = System.Drawing.Color.Black;
			this.tbSanierungskosten.Location = new System.Drawing.Point(142, 90);
			this.tbSanierungskosten.MaxLength = 4;
			this.tbSanierungskosten.Name = "tbSanierungskosten";
			this.tbSanierungskosten.NegativeColor = System.Drawing.Color.Red;
			this.tbSanierungskosten.NumberDigits = 9;
			this.tbSanierungskosten.PositiveColor = System.Drawing.Color.Black;
			this.tbSanierungskosten.Size = new System.Drawing.Size(118, 20);
			this.tbSanierungskosten.TabIndex = 12;
			this.tbSanierungskosten.Text = "0,00";
			this.tbSanierungskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSanierungskosten.Value = new System.Decimal(new int[] {0, 0, 0, 131072});
			// 
			// lbSanierungskosten
			// 
			this.lbSanierungskosten.Location = new System.Drawing.Point(2, 86);
			this.lbSanierungskosten.Name = "lbSanierungskosten";
			this.lbSanierungskosten.Size = new System.Drawing.Size(118, 23);
			this.lbSanierungskosten.TabIndex = 11;
			this.lbSanierungskosten.Text = "Sanierungskosten";
			this.lbSanierungskosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbM2FoerderbareNutzflaeche
			// 
			this.lbM2FoerderbareNutzflaeche.Location = new System.Drawing.Point(202, 38);
			this.lbM2FoerderbareNutzflaeche.Name = "lbM2FoerderbareNutzflaeche";
			this.lbM2FoerderbareNutzflaeche.Size = new System.Drawing.Size(26, 23);
			this.lbM2FoerderbareNutzflaeche.TabIndex = 6;
			this.lbM2FoerderbareNutzflaeche.Text = "m²";
			this.lbM2FoerderbareNutzflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbNutzflaecheFoerderbar
			// 
			this.tbNutzflaecheFoerderbar.CurrencyDecimalDigits = 2;
			this.tbNutzflaecheFoerderbar.CurrencyDecimalSeparator = ",";
			this.tbNutzflaecheFoerderbar.CurrencyGroupSeparator = ".";
			this.tbNutzflaecheFoerderbar.CurrencyGroupSizes = new int[] {3};
			this.tbNutzflaecheFoerderbar.ForeColor = System.Drawing.Color.Black;
			this.tbNutzflaecheFoerderbar.Location = new System.Drawing.Point(142, 40);
			this.tbNutzflaecheFoerderbar.MaxLength = 4;
			this.tbNutzflaecheFoerderbar.Name = "tbNutzflaecheFoerderbar";
			this.tbNutzflaecheFoerderbar.NegativeColor = System.Drawing.Color.Red;
			this.tbNutzflaecheFoerderbar.NumberDigits = 9;
			this.tbNutzflaecheFoerderbar.PositiveColor = System.Drawing.Color.Black;
			this.tbNutzflaecheFoerderbar.ReadOnly = true;
			this.tbNutzflaecheFoerderbar.Size = new System.Drawing.Size(52, 20);
			this.tbNutzflaecheFoerderbar.TabIndex = 5;
			this.tbNutzflaecheFoerderbar.TabStop = false;
			this.tbNutzflaecheFoerderbar.Text = "0,00";
			this.tbNutzflaecheFoerderbar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbNutzflaecheFoerderbar.Value = new System.Decimal(new int[] {0, 0, 0, 131072});
			// 
			// lbFoerderbareNutzflaeche
			// 
			this.lbFoerderbareNutzflaeche.Location = new System.Drawing.Point(4, 38);
			this.lbFoerderbareNutzflaeche.Name = "lbFoerderbareNutzflaeche";
			this.lbFoerderbareNutzflaeche.Size = new System.Drawing.Size(118, 23);
			this.lbFoerderbareNutzflaeche.TabIndex = 4;
			this.lbFoerderbareNutzflaeche.Text = "förderbare Nutzfläche";
			this.lbFoerderbareNutzflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbM2Nutzflaeche
			// 
			this.lbM2Nutzflaeche.Location = new System.Drawing.Point(202, 14);
			this.lbM2Nutzflaeche.Name = "lbM2Nutzflaeche";
			this.lbM2Nutzflaeche.Size = new System.Drawing.Size(26, 23);
			this.lbM2Nutzflaeche.TabIndex = 3;
			this.lbM2Nutzflaeche.Text = "m²";
			this.lbM2Nutzflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbNutzflaeche
			// 
			this.tbNutzflaeche.CurrencyDecimalDigits = 2;
			this.tbNutzflaeche.CurrencyDecimalSeparator = ",";
			this.tbNutzflaeche.CurrencyGroupSeparator = ".";
			this.tbNutzflaeche.CurrencyGroupSizes = new int[] {3};
			this.tbNutzflaeche.ForeColor = System.Drawing.Color.Black;
			this.tbNutzflaeche.Location = new System.Drawing.Point(142, 16);
			this.tbNutzflaeche.MaxLength = 4;
			this.tbNutzflaeche.Name = "tbNutzflaeche";
			this.tbNutzflaeche.NegativeColor = System.Drawing.Color.Red;
			this.tbNutzflaeche.NumberDigits = 9;
			this.tbNutzflaeche.PositiveColor = System.Drawing.Color.Black;
			this.tbNutzflaeche.ReadOnly = true;
			this.tbNutzflaeche.Size = new System.Drawing.Size(52, 20);
			this.tbNutzflaeche.TabIndex = 2;
			this.tbNutzflaeche.TabStop = false;
			this.tbNutzflaeche.Text = "0,00";
			this.tbNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbNutzflaeche.Value = new System.Decimal(new int[] {0, 0, 0, 131072});
			// 
			// lbNutzflaeche
			// 
			this.lbNutzflaeche.Location = new System.Drawing.Point(4, 14);
			this.lbNutzflaeche.Name = "lbNutzflaeche";
			this.lbNutzflaeche.Size = new System.Drawing.Size(118, 23);
			this.lbNutzflaeche.TabIndex = 1;
			this.lbNutzflaeche.Text = "Nutzfläche";
			this.lbNutzflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbProzent
			// 
			this.lbProzent.Location = new System.Drawing.Point(336, 4);
			this.lbProzent.Name = "lbProzent";
			this.lbProzent.Size = new System.Drawing.Size(16, 23);
			this.lbProzent.TabIndex = 27;
			this.lbProzent.Text = "%";
			this.lbProzent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZinssatz
			// 
			this.tbZinssatz.CurrencyDecimalDigits = 2;
			this.tbZinssatz.CurrencyDecimalSeparator = ",";
			this.tbZinssatz.CurrencyGroupSeparator = ".";
			this.tbZinssatz.CurrencyGroupSizes = new int[] {3};
			this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
			this.tbZinssatz.Location = new System.Drawing.Point(282, 6);
			this.tbZinssatz.MaxLength = 4;
			this.tbZinssatz.Name = "tbZinssatz";
			this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
			this.tbZinssatz.NumberDigits = 9;
			this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
			this.tbZinssatz.ReadOnly = true;
			this.tbZinssatz.Size = new System.Drawing.Size(52, 20);
			this.tbZinssatz.TabIndex = 26;
			this.tbZinssatz.TabStop = false;
			this.tbZinssatz.Text = "0,00";
			this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZinssatz.Value = new System.Decimal(new int[] {0, 0, 0, 131072});
			// 
			// tbRate
			// 
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[] {3};
			this.tbRate.ForeColor = System.Drawing.Color.Black;
			this.tbRate.Location = new System.Drawing.Point(142, 30);
			this.tbRate.MaxLength = 4;
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.Size = new System.Drawing.Size(78, 20);
			this.tbRate.TabIndex = 29;
			this.tbRate.TabStop = false;
			this.tbRate.Text = "0,00";
			this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Value = new System.Decimal(new int[] {0, 0, 0, 131072});
			// 
			// lbMonatlicheRate
			// 
			this.lbMonatlicheRate.Location = new System.Drawing.Point(2, 28);
			this.lbMonatlicheRate.Name = "lbMonatlicheRate";
			this.lbMonatlicheRate.Size = new System.Drawing.Size(118, 23);
			this.lbMonatlicheRate.TabIndex = 28;
			this.lbMonatlicheRate.Text = "monatliche Rate";
			this.lbMonatlicheRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbZinssatz
			// 
			this.lbZinssatz.Location = new System.Drawing.Point(200, 6);
			this.lbZinssatz.Name = "lbZinssatz";
			this.lbZinssatz.Size = new System.Drawing.Size(50, 23);
			this.lbZinssatz.TabIndex = 25;
			this.lbZinssatz.Text = "Zinssatz";
			this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbLaufzeit
			// 
			this.tbLaufzeit.CurrencyDecimalDigits = 0;
			this.tbLaufzeit.CurrencyDecimalSeparator = ",";
			this.tbLaufzeit.CurrencyGroupSeparator = ".";
			this.tbLaufzeit.CurrencyGroupSizes = new int[] {3};
			this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
			this.tbLaufzeit.Location = new System.Drawing.Point(142, 8);
			this.tbLaufzeit.MaxLength = 4;
			this.tbLaufzeit.Name = "tbLaufzeit";
			this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
			this.tbLaufzeit.NumberDigits = 9;
			this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
			this.tbLaufzeit.ReadOnly = true;
			this.tbLaufzeit.Size = new System.Drawing.Size(42, 20);
			this.tbLaufzeit.TabIndex = 24;
			this.tbLaufzeit.TabStop = false;
			this.tbLaufzeit.Text = "0";
			this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbLaufzeit.Value = new System.Decimal(new int[] {0, 0, 0, 0});
			// 
			// panelDarlehensdaten
			// 
			this.panelDarlehensdaten.Controls.Add(this.lbMonatlicheRate);
			this.panelDarlehensdaten.Controls.Add(this.tbRate);
			this.panelDarlehensdaten.Controls.Add(this.lbProzent);
			this.panelDarlehensdaten.Controls.Add(this.tbZinssatz);
			this.panelDarlehensdaten.Controls.Add(this.lbZinssatz);
			this.panelDarlehensdaten.Controls.Add(this.tbLaufzeit);
			this.panelDarlehensdaten.Controls.Add(this.lbLaufzeit);
			this.panelDarlehensdaten.Location = new System.Drawing.Point(2, 38);
			this.panelDarlehensdaten.Name = "panelDarlehensdaten";
			this.panelDarlehensdaten.Size = new System.Drawing.Size(358, 54);
			this.panelDarlehensdaten.TabIndex = 12;
			// 
			// lbLaufzeit
			// 
			this.lbLaufzeit.Location = new System.Drawing.Point(2, 4);
			this.lbLaufzeit.Name = "lbLaufzeit";
			this.lbLaufzeit.Size = new System.Drawing.Size(118, 23);
			this.lbLaufzeit.TabIndex = 23;
			this.lbLaufzeit.Text = "Laufzeit in Jahren";
			this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gbFoerderung
			// 
			this.gbFoerderung.Controls.Add(this.lbDarlehen);
			this.gbFoerderung.Controls.Add(this.tbDarlehen);
			this.gbFoerderung.Controls.Add(this.panelDarlehensdaten);
			this.gbFoerderung.Location = new System.Drawing.Point(4, 220);
			this.gbFoerderung.Name = "gbFoerderung";
			this.gbFoerderung.Size = new System.Drawing.Size(364, 96);
			this.gbFoerderung.TabIndex = 20;
			this.gbFoerderung.TabStop = false;
			// 
			// lbDarlehen
			// 
			this.lbDarlehen.Location = new System.Drawing.Point(4, 14);
			this.lbDarlehen.Name = "lbDarlehen";
			this.lbDarlehen.Size = new System.Drawing.Size(118, 23);
			this.lbDarlehen.TabIndex = 21;
			this.lbDarlehen.Text = "Darlehen";
			this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDarlehen
			// 
			this.tbDarlehen.CurrencyDecimalDigits = 2;
			this.tbDarlehen.CurrencyDecimalSeparator = ",";
			this.tbDarlehen.CurrencyGroupSeparator = ".";
			this.tbDarlehen.CurrencyGroupSizes = new int[] {3};
			this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehen.Location = new System.Drawing.Point(142, 14);
			this.tbDarlehen.MaxLength = 4;
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.ReadOnly = true;
			this.tbDarlehen.Size = new System.Drawing.Size(118, 20);
			this.tbDarlehen.TabIndex = 22;
			this.tbDarlehen.TabStop = false;
			this.tbDarlehen.Text = "0,00";
			this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehen.Value = new System.Decimal(new int[] {0, 0, 0, 131072});
			// 
			// ctlFoerderVorlage_20
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gb);
			this.Controls.Add(this.gbFoerderung);
			this.Name = "ctlFoerderVorlage_20";
			this.Size = new System.Drawing.Size(372, 322);
			this.gb.ResumeLayout(false);
			this.gb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.panelDarlehensdaten.ResumeLayout(false);
			this.panelDarlehensdaten.PerformLayout();
			this.gbFoerderung.ResumeLayout(false);
			this.gbFoerderung.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
