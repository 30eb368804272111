/*
 * A panel that mirrors a FoerderVorlage_27 object on screen and writes user edits back into it.
 * OnViewerLoad binds the subsidy-level combo and wires the handlers. OnViewerActivate then copies
 * the object's values into the boxes. Edits to purchase costs, children's income, renovation
 * costs, the two checkboxes or the level go into the object, and SetControls then refreshes the
 * result. SetControls shows either a loan with term, rate and monthly rate, or a one-off grant
 * with the loan panel hidden, depending on Vorlage.GetsDarlehen.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility.Windows.Gui;

using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage;

using BriraFen.Wohnbau.Foerderungen.Brimetro.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
	/// <summary>
	/// A Windows Forms user control that exposes one FoerderVorlage_27 through the IViewerVorlage
	/// members, keeping it in the untyped foerderVorlage field and reaching it only through the
	/// Vorlage cast. FoerderVorlage must therefore be set before any other member runs, and
	/// OnViewerLoad must run before OnViewerActivate, because activation relies on the handlers it
	/// wires to refresh dependent boxes. Three amount boxes, two checkboxes and the level combo are
	/// the inputs. Each of their handlers writes one property of the object and most then call
	/// SetControls to redraw the result group. The area and cost boxes above are read-only
	/// displays.
	/// </summary>
	public class ctlFoerderVorlage_27_100401 : System.Windows.Forms.UserControl, IViewerVorlage
	{

		#region Designervariablen
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Kept untyped for the IViewerVorlage contract; code here reads it only through the
		/// Vorlage cast.
		/// </summary>
		private object foerderVorlage;
		/// <summary>
		/// Holds the area, cost, checkbox and level inputs; gbFoerderung below it holds only the
		/// computed result.
		/// </summary>
		private System.Windows.Forms.GroupBox gb;
		protected System.Windows.Forms.CheckBox chkUmfassendeEnergetischeSanierung;
		protected XLabel lbEinkommenKinderAngerechnet;
		protected XNumericTextBox tbEinkommenKinderAngerechnet;
		protected XLabel lbMonatlichesEinkommenKinder;
		protected XNumericTextBox tbGehaltKinder;
		protected System.Windows.Forms.PictureBox picBox;
		/// <summary>
		/// The DropDownList style means a level can only be picked from the bound list, never typed
		/// in.
		/// </summary>
		protected System.Windows.Forms.ComboBox cboFoerderstufe;
		protected System.Windows.Forms.Label lbFoerderstufe;
		protected XNumericTextBox tbEnergieausweis;
		/// <summary>
		/// Its caption reads Sanierungskonzept, but its state is what goes into
		/// Vorlage.Energieausweis.
		/// </summary>
		protected System.Windows.Forms.CheckBox chkEnergieausweis;
		/// <summary>
		/// Read-only and set only in OnViewerActivate from AnerkannteSanierungskosten; SetControls
		/// does not refresh it, so edits to the costs leave it unchanged until the next activation.
		/// </summary>
		protected XNumericTextBox tbAnerkannteKosten;
		private System.Windows.Forms.Label lbAnerkannteKosten;
		protected XNumericTextBox tbSanierungskosten;
		private System.Windows.Forms.Label lbSanierungskosten;
		protected System.Windows.Forms.Label lbM2FoerderbareNutzflaeche;
		/// <summary>
		/// Set only in OnViewerActivate, like tbNutzflaeche, so both show the areas as they were on
		/// activation.
		/// </summary>
		protected XNumericTextBox tbNutzflaecheFoerderbar;
		private System.Windows.Forms.Label lbFoerderbareNutzflaeche;
		protected System.Windows.Forms.Label lbM2Nutzflaeche;
		protected XNumericTextBox tbNutzflaeche;
		private System.Windows.Forms.Label lbNutzflaeche;
		private System.Windows.Forms.Label lbZinssatz;
		/// <summary>
		/// Shows whole years: it is the only box configured with zero decimal digits.
		/// </summary>
		protected XNumericTextBox tbLaufzeit;
		protected System.Windows.Forms.Panel panelDarlehensdaten;
		protected System.Windows.Forms.Label lbMonatlicheRate;
		protected XNumericTextBox tbRate;
		protected System.Windows.Forms.Label lbProzent;
		protected XNumericTextBox tbZinssatz;
		private System.Windows.Forms.Label lbLaufzeit;
		private System.Windows.Forms.GroupBox gbFoerderung;
		protected System.Windows.Forms.Label lbDarlehen;
		protected XNumericTextBox tbDarlehen;
		protected XNumericTextBox tbAnteiligeKaufkosten;
		private System.Windows.Forms.Label lbAnteiligeKaufkosten;
		/// <summary>
		/// Created with the control rather than in InitializeComponent; it receives its texts in
		/// SetToolTips during OnViewerLoad.
		/// </summary>
		private ToolTip tt = new ToolTip();
		#endregion

		#region Constructor
		/// <summary>
		/// Only builds the layout; no handler is wired and the object is not read until
		/// OnViewerLoad.
		/// </summary>
		public ctlFoerderVorlage_27_100401()
		{
			InitializeComponent();
		}
		#endregion

		#region IViewerVorlage Members

		/// <summary>
		/// Hands out the control itself as the viewer.
		/// </summary>
		public IViewer Context
		{
			get
			{
				return this;
			}
		}

		public object FoerderVorlage
		{
			get
			{
				return foerderVorlage;
			}
			// Stores the value without checking its type; the Vorlage cast decides later whether
			// it can be used.
			set
			{
				foerderVorlage = value;
			}
		}

		/// <summary>
		/// Yields null when FoerderVorlage is not a FoerderVorlage_27, and every member below that
		/// uses Vorlage would then throw NullReferenceException.
		/// </summary>
		private FoerderVorlage_27 Vorlage
		{
			get
			{
				return FoerderVorlage as FoerderVorlage_27;
			}
		}

		/// <summary>
		/// The combo is bound before its SelectedIndexChanged handler is attached, so the initial
		/// binding cannot overwrite Vorlage.CurrentFoerderstufe. Each call attaches every handler
		/// again, so this is meant to run once per control.
		/// </summary>
		public virtual bool OnViewerLoad()
		{
			// The list items must expose Foerderstufe for display and Id as value, and the
			// selection handler only acts on items that are SanierungsItem.
			cboFoerderstufe.DataSource = Vorlage.Foerderhoehe;
			cboFoerderstufe.DisplayMember = "Foerderstufe";
			cboFoerderstufe.ValueMember = "Id";

			cboFoerderstufe.SelectedIndexChanged += new EventHandler(cboFoerderstufe_SelectedIndexChanged);
			chkUmfassendeEnergetischeSanierung.CheckedChanged +=new EventHandler(chkUmfassendeEnergetischeSanierung_CheckedChanged);
			chkEnergieausweis.CheckedChanged += new EventHandler(chkEnergieausweis_CheckedChanged);
			picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
			
			// Each text change in these three boxes is pushed into the object at once, so the
			// amounts update while the user types.
			this.tbAnteiligeKaufkosten.TextChanged += new EventHandler(tbAnteiligeKaufkosten_TextChanged);
			this.tbGehaltKinder.TextChanged += new EventHandler(tbGehaltKinder_TextChanged);
			this.tbSanierungskosten.TextChanged += new EventHandler(tbSanierungskosten_TextChanged);
			this.SetToolTips();
			return true;
		}

		/// <summary>
		/// Leaving the panel is refused while the object reports itself invalid.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			return Vorlage.IsValid;
		}

		public bool OnViewerActivate()
		{
			// Sanierungskosten, AnteiligeKaufkosten and GehaltKinder have TextChanged handlers, so
			// any text change caused by these assignments is written straight back into the object
			// and recomputed, and for GehaltKinder also validated.
			this.tbNutzflaeche.Value = Vorlage.Nutzflaeche;
			this.tbNutzflaecheFoerderbar.Value = Vorlage.FoerderbareNutzflaeche;
			this.tbSanierungskosten.Value = Vorlage.Sanierungskosten;
			this.tbAnteiligeKaufkosten.Value = Vorlage.AnteiligeKaufkosten;
			this.tbAnerkannteKosten.Value = Vorlage.AnerkannteSanierungskosten;
			this.tbGehaltKinder.Value = Vorlage.GehaltKinder;
			
			chkEnergieausweis.Checked = Vorlage.Energieausweis;
			// A change to Checked also raises chkEnergieausweis_CheckedChanged, which fills the
			// box when checked or zeroes it when unchecked.
			if (chkEnergieausweis.Checked)
			{
				this.tbEnergieausweis.Value = Vorlage.EnergieausweisBetrag;
			}

			// The checkbox is set before the level because a changed state rebinds the combo to a
			// fresh Foerderhoehe list. Selecting the previously read CurrentFoerderstufe afterwards
			// then lands in the current list.
			int foerderstufe = Vorlage.CurrentFoerderstufe;
			// A differing flag raises the checkbox handler, whose rebind can move the selection
			// and let cboFoerderstufe_SelectedIndexChanged overwrite CurrentFoerderstufe; reading
			// the level into foerderstufe beforehand keeps the stored value.
			chkUmfassendeEnergetischeSanierung.Checked = Vorlage.UmfassendeEnergetischeSanierung;
			cboFoerderstufe.SelectedValue = foerderstufe;

			// Called explicitly because the assignments above need not raise any change event, for
			// example when the checkbox and level already match what is shown.
			SetControls();

			return true;
		}

		/// <summary>
		/// Reads the computed amounts from the object every time, so it must run after each change
		/// to an input the object uses.
		/// </summary>
		private void SetControls()
		{
			// The same box tbDarlehen shows either GetDarlehen or GetZuschuss, and only its label
			// tells which one it is.
			if (Vorlage.GetsDarlehen)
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
				lbDarlehen.Text = "Einmalzuschuss";
				tbDarlehen.Value = Vorlage.GetZuschuss();

				// Only the panel is hidden, so Laufzeit, Zinssatz and Rate keep their last values
				// and show them again when a loan applies.
				panelDarlehensdaten.Visible = false;
			}
		}

		#endregion


		#region Private Methods
		/// <summary>
		/// Hover texts for most boxes; tbEnergieausweis reuses the question text of its checkbox.
		/// </summary>
		private void SetToolTips()
		{
			tt.SetToolTip(this.cboFoerderstufe, "aktuelle Förderstufe");
			tt.SetToolTip(this.chkEnergieausweis, "Energieausweis vorhanden?");
			tt.SetToolTip(this.chkUmfassendeEnergetischeSanierung, "Umfassende energetische Sanierung");
			tt.SetToolTip(this.tbAnerkannteKosten, "Anerkannte Sanierungskosten");
			tt.SetToolTip(this.tbAnteiligeKaufkosten, "Anteilsmässige Kaufkosten");
			tt.SetToolTip(this.tbDarlehen, "Höhe der Förderung, entweder Darlehen oder Einmalzuschuss");
			tt.SetToolTip(this.tbEinkommenKinderAngerechnet, "angerechnetes Einkommen der Kinder");
			tt.SetToolTip(this.tbEnergieausweis, "Energieausweis vorhanden?");
			tt.SetToolTip(this.tbGehaltKinder, "monatliches Einkommen der Kinder");
			tt.SetToolTip(this.tbLaufzeit, "Laufzeit in Jahren");
			tt.SetToolTip(this.tbNutzflaeche, "angegebene Nutzfläche");
			tt.SetToolTip(this.tbNutzflaecheFoerderbar, "förderbare Nutzfläche");
			tt.SetToolTip(this.tbRate, "Höhe der monatlichen Rate");
			tt.SetToolTip(this.tbSanierungskosten, "Höhe der Sanierungskosten");
			tt.SetToolTip(this.tbZinssatz, "Zinssatz in %");
		}
		#endregion


		/// <summary>
		/// A selection that is not a SanierungsItem, such as none during a rebind, leaves the
		/// object unchanged.
		/// </summary>
		private void cboFoerderstufe_SelectedIndexChanged(object sender, EventArgs e)
		{
			SanierungsItem nachsorge = null;

			nachsorge = this.cboFoerderstufe.SelectedItem as SanierungsItem;

			if (nachsorge != null)
			{
				// Id is also the combo's ValueMember, so OnViewerActivate can reselect this level
				// through SelectedValue.
				Vorlage.CurrentFoerderstufe = nachsorge.Id;
				SetControls();
			}
		}

		/// <summary>
		/// The amount comes from the object when checked and is forced to 0 when unchecked.
		/// SetControls is not called here.
		/// </summary>
		private void chkEnergieausweis_CheckedChanged(object sender, EventArgs e)
		{
			// The object is updated first so the box reads the amount for the new state.
			Vorlage.Energieausweis = chkEnergieausweis.Checked;

			if (Vorlage.Energieausweis)
			{
				this.tbEnergieausweis.Value = Vorlage.EnergieausweisBetrag;
			}
			else
			{
				// Only the display is cleared; EnergieausweisBetrag in the object is not touched.
				this.tbEnergieausweis.Value = (decimal)0.0;
			}
		}

		/// <summary>
		/// The list is read again after the flag is set, because Foerderhoehe is re-queried for the
		/// new state. Any selection change this causes flows through
		/// cboFoerderstufe_SelectedIndexChanged into CurrentFoerderstufe.
		/// </summary>
		private void chkUmfassendeEnergetischeSanierung_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.UmfassendeEnergetischeSanierung = chkUmfassendeEnergetischeSanierung.Checked;
			
			cboFoerderstufe.DataSource = Vorlage.Foerderhoehe;
			cboFoerderstufe.DisplayMember = "Foerderstufe";
			cboFoerderstufe.ValueMember = "Id";
			
			// SetControls runs after the rebind, so the amounts reflect both the new flag and
			// whichever level the rebind left selected.
			SetControls();
		}

		private void tbAnteiligeKaufkosten_TextChanged(object sender, EventArgs e)
		{
			// The box's current Value is stored on every text change, including a partly typed
			// number, and SetControls recomputes from it.
			Vorlage.AnteiligeKaufkosten = tbAnteiligeKaufkosten.Value;
			SetControls();
		}

		private void tbGehaltKinder_TextChanged(object sender, EventArgs e)
		{
			Vorlage.GehaltKinder = tbGehaltKinder.Value;
			// Half the children's monthly income is counted, so 800,00 entered gives 400,00 in the
			// read-only box. This handler is the only place in the code that fills that box.
			tbEinkommenKinderAngerechnet.Value = Vorlage.GehaltKinder / 2;
			SetControls();
			// Validation runs only on this edit, after the displayed amounts have been refreshed.
			Vorlage.Validate();
		}

		private void tbSanierungskosten_TextChanged(object sender, EventArgs e)
		{
			// Same pattern as the purchase costs: store the current Value, then recompute the
			// shown amounts.
			Vorlage.Sanierungskosten = tbSanierungskosten.Value;
			SetControls();
		}


		#region Designer generated code
		/// <summary>
		/// Disposes the designer container and the ToolTip only on explicit disposal. The ToolTip
		/// in tt is not added to it.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				components.Dispose();
				tt.Dispose();
			}
			// The base class disposes on both paths, after the owned components have been
			// released.
			base.Dispose( disposing );
		}

		/// <summary>
		/// panelDarlehensdaten sits inside gbFoerderung below the amount line, so hiding it for a
		/// grant leaves only the label and amount visible. Only tbGehaltKinder, tbSanierungskosten
		/// and tbAnteiligeKaufkosten are left editable.
		/// </summary>
		private void InitializeComponent()
		{
			gb = new GroupBox();
			chkUmfassendeEnergetischeSanierung = new CheckBox();
			lbEinkommenKinderAngerechnet = new XLabel();
			tbEinkommenKinderAngerechnet = new XNumericTextBox();
			lbMonatlichesEinkommenKinder = new XLabel();
			tbGehaltKinder = new XNumericTextBox();
			picBox = new PictureBox();
			cboFoerderstufe = new ComboBox();
			lbFoerderstufe = new Label();
			tbEnergieausweis = new XNumericTextBox();
			chkEnergieausweis = new CheckBox();
			tbAnerkannteKosten = new XNumericTextBox();
			lbAnerkannteKosten = new Label();
			tbSanierungskosten = new XNumericTextBox();
			lbSanierungskosten = new Label();
			lbM2FoerderbareNutzflaeche = new Label();
			tbNutzflaecheFoerderbar = new XNumericTextBox();
			lbFoerderbareNutzflaeche = new Label();
			lbM2Nutzflaeche = new Label();
			tbNutzflaeche = new XNumericTextBox();
			lbNutzflaeche = new Label();
			lbZinssatz = new Label();
			tbLaufzeit = new XNumericTextBox();
			panelDarlehensdaten = new Panel();
			lbMonatlicheRate = new Label();
			tbRate = new XNumericTextBox();
			lbProzent = new Label();
			tbZinssatz = new XNumericTextBox();
			lbLaufzeit = new Label();
			gbFoerderung = new GroupBox();
			lbDarlehen = new Label();
			tbDarlehen = new XNumericTextBox();
			tbAnteiligeKaufkosten = new XNumericTextBox();
			lbAnteiligeKaufkosten = new Label();
			gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			panelDarlehensdaten.SuspendLayout();
			gbFoerderung.SuspendLayout();
			SuspendLayout();
			// 
			// gb
			// 
			gb.Controls.Add(this.tbAnteiligeKaufkosten);
			gb.Controls.Add(this.lbAnteiligeKaufkosten);
			gb.Controls.Add(this.chkUmfassendeEnergetischeSanierung);
			gb.Controls.Add(this.lbEinkommenKinderAngerechnet);
			gb.Controls.Add(this.tbEinkommenKinderAngerechnet);
			gb.Controls.Add(this.lbMonatlichesEinkommenKinder);
			gb.Controls.Add(this.tbGehaltKinder);
			gb.Controls.Add(this.picBox);
			gb.Controls.Add(this.cboFoerderstufe);
			gb.Controls.Add(this.lbFoerderstufe);
			gb.Controls.Add(this.tbEnergieausweis);
			gb.Controls.Add(this.chkEnergieausweis);
			gb.Controls.Add(this.tbAnerkannteKosten);
			gb.Controls.Add(this.lbAnerkannteKosten);
			gb.Controls.Add(this.tbSanierungskosten);
			gb.Controls.Add(this.lbSanierungskosten);
			gb.Controls.Add(this.lbM2FoerderbareNutzflaeche);
			gb.Controls.Add(this.tbNutzflaecheFoerderbar);
			gb.Controls.Add(this.lbFoerderbareNutzflaeche);
			gb.Controls.Add(this.lbM2Nutzflaeche);
			gb.Controls.Add(this.tbNutzflaeche);
			gb.Controls.Add(this.lbNutzflaeche);
			gb.Location = new System.Drawing.Point(3, 3);
			gb.Name = "gb";
			gb.Size = new System.Drawing.Size(364, 238);
			gb.TabIndex = 21;
			gb.TabStop = false;
			// 
			// chkUmfassendeEnergetischeSanierung
			// 
			chkUmfassendeEnergetischeSanierung.Location = new System.Drawing.Point(4, 183);
			chkUmfassendeEnergetischeSanierung.Name = "chkUmfassendeEnergetischeSanierung";
			chkUmfassendeEnergetischeSanierung.Size = new System.Drawing.Size(256, 24);
			chkUmfassendeEnergetischeSanierung.TabIndex = 19;
			chkUmfassendeEnergetischeSanierung.Text = "Umfassende energetische Sanierung";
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
			this.tbEinkommenKinderAngerechnet.CurrencyGroupSizes = new int[] {
            3};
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
			this.tbEinkommenKinderAngerechnet.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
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
			this.tbGehaltKinder.CurrencyGroupSizes = new int[] {
            3};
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
			this.tbGehaltKinder.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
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
			this.cboFoerderstufe.Location = new System.Drawing.Point(138, 207);
			this.cboFoerderstufe.Name = "cboFoerderstufe";
			this.cboFoerderstufe.Size = new System.Drawing.Size(222, 21);
			this.cboFoerderstufe.TabIndex = 21;
			// 
			// lbFoerderstufe
			// 
			this.lbFoerderstufe.Location = new System.Drawing.Point(2, 207);
			this.lbFoerderstufe.Name = "lbFoerderstufe";
			this.lbFoerderstufe.Size = new System.Drawing.Size(104, 23);
			this.lbFoerderstufe.TabIndex = 20;
			this.lbFoerderstufe.Text = "Förderstufe";
			this.lbFoerderstufe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbEnergieausweis
			// 
			this.tbEnergieausweis.CurrencyDecimalDigits = 2;
			this.tbEnergieausweis.CurrencyDecimalSeparator = ",";
			this.tbEnergieausweis.CurrencyGroupSeparator = ".";
			this.tbEnergieausweis.CurrencyGroupSizes = new int[] {
            3};
			this.tbEnergieausweis.ForeColor = System.Drawing.Color.Black;
			this.tbEnergieausweis.Location = new System.Drawing.Point(142, 163);
			this.tbEnergieausweis.MaxLength = 4;
			this.tbEnergieausweis.Name = "tbEnergieausweis";
			this.tbEnergieausweis.NegativeColor = System.Drawing.Color.Red;
			this.tbEnergieausweis.NumberDigits = 9;
			this.tbEnergieausweis.PositiveColor = System.Drawing.Color.Black;
			this.tbEnergieausweis.ReadOnly = true;
			this.tbEnergieausweis.Size = new System.Drawing.Size(118, 20);
			this.tbEnergieausweis.TabIndex = 18;
			this.tbEnergieausweis.TabStop = false;
			this.tbEnergieausweis.Text = "0,00";
			this.tbEnergieausweis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEnergieausweis.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			// 
			// chkEnergieausweis
			// 
			this.chkEnergieausweis.Location = new System.Drawing.Point(4, 159);
			this.chkEnergieausweis.Name = "chkEnergieausweis";
			this.chkEnergieausweis.Size = new System.Drawing.Size(136, 24);
			this.chkEnergieausweis.TabIndex = 17;
			this.chkEnergieausweis.Text = "Sanierungskonzept";
			// 
			// tbAnerkannteKosten
			// 
			this.tbAnerkannteKosten.CurrencyDecimalDigits = 2;
			this.tbAnerkannteKosten.CurrencyDecimalSeparator = ",";
			this.tbAnerkannteKosten.CurrencyGroupSeparator = ".";
			this.tbAnerkannteKosten.CurrencyGroupSizes = new int[] {
            3};
			this.tbAnerkannteKosten.ForeColor = System.Drawing.Color.Black;
			this.tbAnerkannteKosten.Location = new System.Drawing.Point(142, 139);
			this.tbAnerkannteKosten.MaxLength = 4;
			this.tbAnerkannteKosten.Name = "tbAnerkannteKosten";
			this.tbAnerkannteKosten.NegativeColor = System.Drawing.Color.Red;
			this.tbAnerkannteKosten.NumberDigits = 9;
			this.tbAnerkannteKosten.PositiveColor = System.Drawing.Color.Black;
			this.tbAnerkannteKosten.ReadOnly = true;
			this.tbAnerkannteKosten.Size = new System.Drawing.Size(118, 20);
			this.tbAnerkannteKosten.TabIndex = 16;
			this.tbAnerkannteKosten.TabStop = false;
			this.tbAnerkannteKosten.Text = "0,00";
			this.tbAnerkannteKosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbAnerkannteKosten.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			// 
			// lbAnerkannteKosten
			// 
			this.lbAnerkannteKosten.Location = new System.Drawing.Point(4, 135);
			this.lbAnerkannteKosten.Name = "lbAnerkannteKosten";
			this.lbAnerkannteKosten.Size = new System.Drawing.Size(118, 23);
			this.lbAnerkannteKosten.TabIndex = 15;
			this.lbAnerkannteKosten.Text = "anerkannte Kosten";
			this.lbAnerkannteKosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbSanierungskosten
			// 
			this.tbSanierungskosten.CurrencyDecimalDigits = 2;
			this.tbSanierungskosten.CurrencyDecimalSeparator = ",";
			this.tbSanierungskosten.CurrencyGroupSeparator = ".";
			this.tbSanierungskosten.CurrencyGroupSizes = new int[] {
            3};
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
			this.tbSanierungskosten.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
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
			this.tbNutzflaecheFoerderbar.CurrencyGroupSizes = new int[] {
            3};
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
			this.tbNutzflaecheFoerderbar.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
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
			this.tbNutzflaeche.CurrencyGroupSizes = new int[] {
            3};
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
			this.tbNutzflaeche.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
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
			// lbZinssatz
			// 
			this.lbZinssatz.Location = new System.Drawing.Point(200, 6);
			this.lbZinssatz.Name = "lbZinssatz";
			this.lbZinssatz.Size = new System.Drawing.Size(50, 23);
			this.lbZinssatz.TabIndex = 28;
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
			this.tbLaufzeit.Location = new System.Drawing.Point(142, 8);
			this.tbLaufzeit.MaxLength = 4;
			this.tbLaufzeit.Name = "tbLaufzeit";
			this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
			this.tbLaufzeit.NumberDigits = 9;
			this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
			this.tbLaufzeit.ReadOnly = true;
			this.tbLaufzeit.Size = new System.Drawing.Size(42, 20);
			this.tbLaufzeit.TabIndex = 27;
			this.tbLaufzeit.TabStop = false;
			this.tbLaufzeit.Text = "0";
			this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbLaufzeit.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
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
			this.panelDarlehensdaten.Size = new System.Drawing.Size(358, 68);
			this.panelDarlehensdaten.TabIndex = 25;
			// 
			// lbMonatlicheRate
			// 
			this.lbMonatlicheRate.Location = new System.Drawing.Point(2, 28);
			this.lbMonatlicheRate.Name = "lbMonatlicheRate";
			this.lbMonatlicheRate.Size = new System.Drawing.Size(118, 36);
			this.lbMonatlicheRate.TabIndex = 31;
			this.lbMonatlicheRate.Text = "monatliche Rate (inkl. Verwaltungskosten)";
			this.lbMonatlicheRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbRate
			// 
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[] {
            3};
			this.tbRate.ForeColor = System.Drawing.Color.Black;
			this.tbRate.Location = new System.Drawing.Point(140, 37);
			this.tbRate.MaxLength = 4;
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.Size = new System.Drawing.Size(78, 20);
			this.tbRate.TabIndex = 32;
			this.tbRate.TabStop = false;
			this.tbRate.Text = "0,00";
			this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			// 
			// lbProzent
			// 
			this.lbProzent.Location = new System.Drawing.Point(336, 4);
			this.lbProzent.Name = "lbProzent";
			this.lbProzent.Size = new System.Drawing.Size(16, 23);
			this.lbProzent.TabIndex = 30;
			this.lbProzent.Text = "%";
			this.lbProzent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZinssatz
			// 
			this.tbZinssatz.CurrencyDecimalDigits = 2;
			this.tbZinssatz.CurrencyDecimalSeparator = ",";
			this.tbZinssatz.CurrencyGroupSeparator = ".";
			this.tbZinssatz.CurrencyGroupSizes = new int[] {
            3};
			this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
			this.tbZinssatz.Location = new System.Drawing.Point(282, 6);
			this.tbZinssatz.MaxLength = 4;
			this.tbZinssatz.Name = "tbZinssatz";
			this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
			this.tbZinssatz.NumberDigits = 9;
			this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
			this.tbZinssatz.ReadOnly = true;
			this.tbZinssatz.Size = new System.Drawing.Size(52, 20);
			this.tbZinssatz.TabIndex = 29;
			this.tbZinssatz.TabStop = false;
			this.tbZinssatz.Text = "0,00";
			this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZinssatz.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			// 
			// lbLaufzeit
			// 
			this.lbLaufzeit.Location = new System.Drawing.Point(2, 4);
			this.lbLaufzeit.Name = "lbLaufzeit";
			this.lbLaufzeit.Size = new System.Drawing.Size(118, 23);
			this.lbLaufzeit.TabIndex = 26;
			this.lbLaufzeit.Text = "Laufzeit in Jahren";
			this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gbFoerderung
			// 
			this.gbFoerderung.Controls.Add(this.lbDarlehen);
			this.gbFoerderung.Controls.Add(this.tbDarlehen);
			this.gbFoerderung.Controls.Add(this.panelDarlehensdaten);
			this.gbFoerderung.Location = new System.Drawing.Point(3, 247);
			this.gbFoerderung.Name = "gbFoerderung";
			this.gbFoerderung.Size = new System.Drawing.Size(364, 115);
			this.gbFoerderung.TabIndex = 22;
			this.gbFoerderung.TabStop = false;
			// 
			// lbDarlehen
			// 
			this.lbDarlehen.Location = new System.Drawing.Point(4, 14);
			this.lbDarlehen.Name = "lbDarlehen";
			this.lbDarlehen.Size = new System.Drawing.Size(118, 23);
			this.lbDarlehen.TabIndex = 23;
			this.lbDarlehen.Text = "Darlehen";
			this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDarlehen
			// 
			this.tbDarlehen.CurrencyDecimalDigits = 2;
			this.tbDarlehen.CurrencyDecimalSeparator = ",";
			this.tbDarlehen.CurrencyGroupSeparator = ".";
			this.tbDarlehen.CurrencyGroupSizes = new int[] {
            3};
			this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehen.Location = new System.Drawing.Point(142, 14);
			this.tbDarlehen.MaxLength = 4;
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.ReadOnly = true;
			this.tbDarlehen.Size = new System.Drawing.Size(118, 20);
			this.tbDarlehen.TabIndex = 24;
			this.tbDarlehen.TabStop = false;
			this.tbDarlehen.Text = "0,00";
			this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehen.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			// 
			// tbAnteiligeKaufkosten
			// 
			this.tbAnteiligeKaufkosten.CurrencyDecimalDigits = 2;
			this.tbAnteiligeKaufkosten.CurrencyDecimalSeparator = ",";
			this.tbAnteiligeKaufkosten.CurrencyGroupSeparator = ".";
			this.tbAnteiligeKaufkosten.CurrencyGroupSizes = new int[] {
            3};
			this.tbAnteiligeKaufkosten.ForeColor = System.Drawing.Color.Black;
			this.tbAnteiligeKaufkosten.Location = new System.Drawing.Point(142, 113);
			this.tbAnteiligeKaufkosten.MaxLength = 4;
			this.tbAnteiligeKaufkosten.Name = "tbAnteiligeKaufkosten";
			this.tbAnteiligeKaufkosten.NegativeColor = System.Drawing.Color.Red;
			this.tbAnteiligeKaufkosten.NumberDigits = 9;
			this.tbAnteiligeKaufkosten.PositiveColor = System.Drawing.Color.Black;
			this.tbAnteiligeKaufkosten.Size = new System.Drawing.Size(118, 20);
			this.tbAnteiligeKaufkosten.TabIndex = 14;
			this.tbAnteiligeKaufkosten.Text = "0,00";
			this.tbAnteiligeKaufkosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbAnteiligeKaufkosten.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			// 
			// lbAnteiligeKaufkosten
			// 
			this.lbAnteiligeKaufkosten.Location = new System.Drawing.Point(2, 109);
			this.lbAnteiligeKaufkosten.Name = "lbAnteiligeKaufkosten";
			this.lbAnteiligeKaufkosten.Size = new System.Drawing.Size(118, 23);
			this.lbAnteiligeKaufkosten.TabIndex = 13;
			this.lbAnteiligeKaufkosten.Text = "anteilige Kaufkosten";
			this.lbAnteiligeKaufkosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlFoerderVorlage_27_100401
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(gb);
			this.Controls.Add(gbFoerderung);
			this.Name = "ctlFoerderVorlage_27_100401";
			this.Size = new System.Drawing.Size(373, 368);
			gb.ResumeLayout(false);
			gb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			panelDarlehensdaten.ResumeLayout(false);
			panelDarlehensdaten.PerformLayout();
			gbFoerderung.ResumeLayout(false);
			gbFoerderung.PerformLayout();
			ResumeLayout(false);

		}
		#endregion
	}
}
