/*
 * Houses the input panel for one subsidy template: it copies the user's choices into a
 * FoerderVorlage_13 model and shows the loan, monthly subsidy and monthly burden that the model
 * works out. OnViewerLoad binds the two combo boxes, sets tooltips and then subscribes the change
 * handlers. OnViewerActivate pushes the model's stored state back into the controls. After that,
 * every handler writes one value into Vorlage and calls Calculate, so the model stays the single
 * source of all displayed results. Household Id 2 unlocks the disability checkbox and the choice
 * between annuity subsidy and direct loan.
 */
using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using System.Windows.Forms;
namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls
{
	/// <summary>
	/// Implements the viewer interfaces, so a host drives it through OnViewerLoad, OnViewerActivate
	/// and OnViewerDeactivate. FoerderVorlage must be set before any of these calls, because each
	/// of them dereferences Vorlage.
	/// </summary>
	public class ctlFoerderVorlage_13_090101 : UserControl, IViewerVorlage, IViewer
	{
		private object foerderVorlage;

		/// <summary>
		/// One ToolTip instance serves every control; SetToolTipHaushalt replaces the household
		/// text on it whenever the selection changes.
		/// </summary>
		private ToolTip tt = new ToolTip();

		private System.ComponentModel.IContainer components;

		protected PictureBox picBox;

		protected RadioButton rbAnnuitaet;

		protected XNumericTextBox tbmtlBelastung;

		protected XLabel lbmtlGesamtbelastung;

		protected XNumericTextBox tbmtlZuschuss;

		protected XGroupBox gbEnergie;

		public CheckBox chkWaermepumpenheizung;

		public CheckBox chkFernwaerme;

		public CheckBox chkAlternativeEnergie;

		protected XLabel lbNiedrigenergiehaus;

		protected XComboBox cboEnergie;

		protected XLabel lbmtlZuschuss;

		protected XNumericTextBox tbDarlehen;

		public CheckBox chkSchutzzone;

		protected RadioButton rbDirektdarlehen;

		protected XNumericTextBox tbAnzahlElternteile;

		protected GroupBox gb;

		protected XLabel lbAnzahlElternteil;

		protected XLabel lbHaushalt;

		protected XComboBox cboHaushalt;

		public CheckBox chkBerggemeinde;

		public CheckBox chkGruppenbauweise;

		protected GroupBox gbOptionen;

		protected XNumericTextBox tbRate;

		protected XLabel lbDarlehen;

		protected XButton pbRate;

		protected XLabel lbMtlRate;

		protected GroupBox gbBerechnung;

		protected Panel panelFoerderArt;

		public CheckBox chkKlimaAktiv;

		public CheckBox chkSicherheitsvorkehrungen;

		public CheckBox chkBarrierefreiesBauen;

		public CheckBox chkSchwerbehindert;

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
			set
			{
				foerderVorlage = value;
			}
		}

		/// <summary>
		/// Uses an as cast, so this yields null when FoerderVorlage holds any other type.
		/// </summary>
		public FoerderVorlage_13 Vorlage
		{
			get
			{
				return FoerderVorlage as FoerderVorlage_13;
			}
		}

		public ctlFoerderVorlage_13_090101()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Refreshes the three results. The loan always comes from the model, but the other two
		/// depend on the payment type. For example, with direct loan checked and tbRate at 450,00,
		/// the subsidy shows 0,00 and the burden shows 450,00. With the annuity subsidy, both
		/// values come from Vorlage.
		/// </summary>
		private void Calculate()
		{
			tbDarlehen.Value = Vorlage.GetDarlehen();
			if (rbDirektdarlehen.Checked)
			{
				tbmtlZuschuss.Value = 0.0m;
				tbmtlBelastung.Value = tbRate.Value;
			}
			else
			{
				tbmtlZuschuss.Value = Vorlage.GetMonatlicherAnfangsZuschuss();
				tbmtlBelastung.Value = Vorlage.GetGesamtMontatlicheGesamtbelastung();
			}
		}

		/// <summary>
		/// Mirrors the model into the controls. If OnViewerLoad ran first, each value that actually
		/// changes here raises its handler, which writes the same value back and recalculates.
		/// </summary>
		public bool OnViewerActivate()
		{
			cboEnergie.SelectedValue = Vorlage.CurrentEnergie;
			cboHaushalt.SelectedValue = Vorlage.CurrentHaushaltsTyp;
			chkAlternativeEnergie.Checked = Vorlage.AlternativeEnergie;
			chkBarrierefreiesBauen.Checked = Vorlage.BarrierefreiesBauen;
			chkBerggemeinde.Checked = Vorlage.Berggemeinde;
			chkFernwaerme.Checked = Vorlage.Fernwaerme;
			chkKlimaAktiv.Checked = Vorlage.KlimaAktiv;
			chkGruppenbauweise.Checked = Vorlage.Gruppenwohnbau;
			chkSchwerbehindert.Checked = Vorlage.Schwerbehinderte;
			chkSchwerbehindert.Enabled = cboHaushalt.SelectedIndex == 2;
			chkSchutzzone.Checked = Vorlage.Schutzzone;
			chkSicherheitsvorkehrungen.Checked = Vorlage.Sicherheitsvorkehrungen;
			chkWaermepumpenheizung.Checked = Vorlage.Waermepumpenheizanlage;
			chkWaermepumpenheizung.Enabled = chkAlternativeEnergie.Checked;
			tbAnzahlElternteile.Value = Vorlage.AnzahlElternTeil;
			rbAnnuitaet.Checked = !Vorlage.HasDirektdarlehen;
			rbDirektdarlehen.Checked = Vorlage.HasDirektdarlehen;
			tbRate.Value = Vorlage.Rate;
			tbmtlZuschuss.Value = Vorlage.GetMonatlicherAnfangsZuschuss();
			tbmtlBelastung.Value = Vorlage.GetGesamtMontatlicheGesamtbelastung();
			pbRate.Click -= pbRate_Click;
			pbRate.Click += pbRate_Click;
			if (Vorlage.CurrentHaushaltsTyp == 2)
			{
				panelFoerderArt.Enabled = true;
			}
			else
			{
				panelFoerderArt.Enabled = false;
			}
			// Runs last so the loan box is also filled from the fully restored state.
			Calculate();
			return true;
		}

		/// <summary>
		/// Validate must run before IsValid is read, so that the result reflects the inputs made
		/// while the panel was active.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			Vorlage.Validate();
			return Vorlage.IsValid;
		}

		/// <summary>
		/// The data sources and the initial selection are set before any handler is attached.
		/// Binding raises SelectedIndexChanged, and at that point the handlers would otherwise
		/// write into Vorlage and recalculate.
		/// </summary>
		public bool OnViewerLoad()
		{
			cboEnergie.DataSource = Vorlage.EnergieHaus;
			cboEnergie.DisplayMember = "Text";
			cboEnergie.ValueMember = "Tag";
			cboEnergie.SelectedValue = Vorlage.CurrentEnergie;
			cboHaushalt.DataSource = Vorlage.Haushalt;
			cboHaushalt.DisplayMember = "Bezeichnung";
			cboHaushalt.ValueMember = "Id";
			cboHaushalt.SelectedValue = Vorlage.CurrentHaushaltsTyp;
			// Must follow the cboHaushalt binding, because SetToolTipHaushalt reads its
			// SelectedIndex.
			SetToolTip();
			cboEnergie.SelectedIndexChanged += cboEnergie_SelectedIndexChanged;
			cboHaushalt.SelectedIndexChanged += cboHaushalt_SelectedIndexChanged;
			chkAlternativeEnergie.CheckedChanged += chkAlternativeEnergie_CheckedChanged;
			chkBarrierefreiesBauen.CheckedChanged += chkBarrierefreiesBauen_CheckedChanged;
			chkBerggemeinde.CheckedChanged += chkBerggemeinde_CheckedChanged;
			chkFernwaerme.CheckedChanged += chkFernwaerme_CheckedChanged;
			chkKlimaAktiv.CheckedChanged += chkKlimaAktiv_CheckedChanged;
			chkSchwerbehindert.CheckedChanged += chkSchwerbehindert_CheckedChanged;
			chkSicherheitsvorkehrungen.CheckedChanged += chkSicherheitsvorkehrungen_CheckedChanged;
			chkWaermepumpenheizung.CheckedChanged += chkWaermepumpenheizung_CheckedChanged;
			chkGruppenbauweise.CheckedChanged += chkGruppenbauweise_CheckedChanged;
			chkSchutzzone.CheckedChanged += chkSchutzzone_CheckedChanged;
			tbAnzahlElternteile.TextChanged += tbAnzahlElternteile_TextChanged;
			tbRate.TextChanged += tbRate_TextChanged;
			rbAnnuitaet.CheckedChanged += rbAnnuitaet_CheckedChanged;
			rbDirektdarlehen.CheckedChanged += rbDirektdarlehen_CheckedChanged;
			return true;
		}

		private void SetToolTip()
		{
			tt.SetToolTip(cboEnergie, "Niedrigenergiehaus");
			tt.SetToolTip(chkAlternativeEnergie, "Alternative Energie");
			tt.SetToolTip(chkBarrierefreiesBauen, "Barrierefreies Bauen");
			tt.SetToolTip(chkBerggemeinde, "Berggemeinde");
			tt.SetToolTip(chkFernwaerme, "Fernwärme");
			tt.SetToolTip(chkGruppenbauweise, "Gruppenbauweise");
			tt.SetToolTip(chkKlimaAktiv, "Klima:aktiv Haus");
			tt.SetToolTip(chkSicherheitsvorkehrungen, "Sicherheitsvorkehrungen");
			tt.SetToolTip(chkSchutzzone, "Schutzzone");
			tt.SetToolTip(chkWaermepumpenheizung, "Wärmepumpenheizung mit einer Mindestjahresarbeitszahl von 4");
			tt.SetToolTip(rbAnnuitaet, "Annuitätenzuschuss");
			tt.SetToolTip(rbDirektdarlehen, "Direktdarlehen");
			SetToolTipHaushalt();
		}

		/// <summary>
		/// Relies on cboHaushalt listing Vorlage.Haushalt in the same order, which the binding in
		/// OnViewerLoad ensures.
		/// </summary>
		private void SetToolTipHaushalt()
		{
			FoerderVorlage_1.HaushaltsTyp haushaltsTyp = null;
			haushaltsTyp = (Vorlage.Haushalt[cboHaushalt.SelectedIndex] as FoerderVorlage_1.HaushaltsTyp);
			tt.SetToolTip(cboHaushalt, haushaltsTyp.Beschreibung);
		}

		private void cboEnergie_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// ValueMember is "Tag", so each item's Tag must hold an int for this cast to succeed.
			Vorlage.CurrentEnergie = (int)cboEnergie.SelectedValue;
			Calculate();
		}

		private void cboHaushalt_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Vorlage.CurrentHaushaltsTyp = (int)cboHaushalt.SelectedValue;
			// Every household other than Id 2 disables and clears the disability flag; clearing it
			// raises its own handler, which stores false.
			chkSchwerbehindert.Enabled = (Vorlage.CurrentHaushaltsTyp == 2);
			if (!chkSchwerbehindert.Enabled)
			{
				chkSchwerbehindert.Checked = false;
			}
			if (Vorlage.CurrentHaushaltsTyp == 2)
			{
				// Restores the model's stored payment choice for household 2. Leaving household 2
				// resets HasDirektdarlehen to false, so coming back shows the annuity subsidy.
				rbDirektdarlehen.Checked = Vorlage.HasDirektdarlehen;
				rbAnnuitaet.Checked = !Vorlage.HasDirektdarlehen;
				panelFoerderArt.Enabled = true;
			}
			else
			{
				// Forces the annuity subsidy and also stores false directly, so the model is reset
				// even when the radio buttons were already in this state and raised no events.
				rbAnnuitaet.Checked = true;
				rbDirektdarlehen.Checked = false;
				Vorlage.HasDirektdarlehen = false;
				panelFoerderArt.Enabled = false;
			}
			SetToolTipHaushalt();
			Calculate();
		}

		private void chkAlternativeEnergie_CheckedChanged(object sender, System.EventArgs e)
		{
			// Unchecking only disables the heat pump box; its Checked state and
			// Vorlage.Waermepumpenheizanlage stay as they were.
			chkWaermepumpenheizung.Enabled = chkAlternativeEnergie.Checked;
			Vorlage.AlternativeEnergie = chkAlternativeEnergie.Checked;
			Calculate();
		}

		/// <summary>
		/// This and the following checkbox handlers each copy one flag into Vorlage and then
		/// recalculate.
		/// </summary>
		private void chkBarrierefreiesBauen_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.BarrierefreiesBauen = chkBarrierefreiesBauen.Checked;
			Calculate();
		}

		private void chkBerggemeinde_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Berggemeinde = chkBerggemeinde.Checked;
			Calculate();
		}

		private void chkFernwaerme_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Fernwaerme = chkFernwaerme.Checked;
			Calculate();
		}

		private void chkGruppenbauweise_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Gruppenwohnbau = chkGruppenbauweise.Checked;
			Calculate();
		}

		private void chkKlimaAktiv_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.KlimaAktiv = chkKlimaAktiv.Checked;
			Calculate();
		}

		private void chkSchutzzone_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Schutzzone = chkSchutzzone.Checked;
			Calculate();
		}

		private void chkSchwerbehindert_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Schwerbehinderte = chkSchwerbehindert.Checked;
			Calculate();
		}

		private void chkSicherheitsvorkehrungen_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Sicherheitsvorkehrungen = chkSicherheitsvorkehrungen.Checked;
			Calculate();
		}

		private void chkWaermepumpenheizung_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Waermepumpenheizanlage = chkWaermepumpenheizung.Checked;
			Calculate();
		}

		private void pbRate_Click(object sender, System.EventArgs e)
		{
			// Replaces the typed rate with the model's own figure; Calculate then uses it as the
			// burden when a direct loan is chosen.
			tbRate.Value = Vorlage.GetRate();
			Calculate();
		}

		/// <summary>
		/// Both radio buttons sit in panelFoerderArt, so one user click raises this handler and
		/// rbDirektdarlehen_CheckedChanged. Both store the same HasDirektdarlehen value, and
		/// Calculate runs twice.
		/// </summary>
		private void rbAnnuitaet_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.HasDirektdarlehen = !rbAnnuitaet.Checked;
			Calculate();
		}

		private void rbDirektdarlehen_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.HasDirektdarlehen = rbDirektdarlehen.Checked;
			Calculate();
		}

		private void tbAnzahlElternteile_TextChanged(object sender, System.EventArgs e)
		{
			// The cast drops any fraction. MaxLength 1 in InitializeComponent limits the entry to
			// a single character.
			Vorlage.AnzahlElternTeil = (int)tbAnzahlElternteile.Value;
			Calculate();
		}

		private void tbRate_TextChanged(object sender, System.EventArgs e)
		{
			// Stores the typed rate on every text change; with a direct loan this value becomes
			// the displayed monthly burden.
			Vorlage.Rate = tbRate.Value;
			Calculate();
		}

		/// <summary>
		/// Releases the designer container only on an explicit dispose, then lets the base class
		/// release the child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			if (disposing)
			{
				tt.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out four group boxes: household, energy, further options and results. The loan,
		/// subsidy and burden boxes are read-only and skipped by Tab; tbRate is the only editable
		/// amount. Both radio buttons are placed inside panelFoerderArt, which makes them one
		/// exclusive group and lets them be disabled together.
		/// </summary>
		private void InitializeComponent()
		{
			this.picBox = new System.Windows.Forms.PictureBox();
			this.rbAnnuitaet = new System.Windows.Forms.RadioButton();
			this.chkSchutzzone = new System.Windows.Forms.CheckBox();
			this.rbDirektdarlehen = new System.Windows.Forms.RadioButton();
			this.gb = new System.Windows.Forms.GroupBox();
			this.chkSchwerbehindert = new System.Windows.Forms.CheckBox();
			this.tbAnzahlElternteile = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbAnzahlElternteil = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbHaushalt = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboHaushalt = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.chkBerggemeinde = new System.Windows.Forms.CheckBox();
			this.chkGruppenbauweise = new System.Windows.Forms.CheckBox();
			this.gbOptionen = new System.Windows.Forms.GroupBox();
			this.chkSicherheitsvorkehrungen = new System.Windows.Forms.CheckBox();
			this.chkBarrierefreiesBauen = new System.Windows.Forms.CheckBox();
			this.gbBerechnung = new System.Windows.Forms.GroupBox();
			this.tbmtlBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbmtlGesamtbelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbmtlZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbmtlZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbMtlRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.panelFoerderArt = new System.Windows.Forms.Panel();
			this.gbEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.chkKlimaAktiv = new System.Windows.Forms.CheckBox();
			this.chkWaermepumpenheizung = new System.Windows.Forms.CheckBox();
			this.chkFernwaerme = new System.Windows.Forms.CheckBox();
			this.chkAlternativeEnergie = new System.Windows.Forms.CheckBox();
			this.lbNiedrigenergiehaus = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.gb.SuspendLayout();
			this.gbOptionen.SuspendLayout();
			this.gbBerechnung.SuspendLayout();
			this.panelFoerderArt.SuspendLayout();
			this.gbEnergie.SuspendLayout();
			base.SuspendLayout();
			this.picBox.Location = new System.Drawing.Point(270, 50);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 9;
			this.picBox.TabStop = false;
			this.rbAnnuitaet.Location = new System.Drawing.Point(6, 2);
			this.rbAnnuitaet.Name = "rbAnnuitaet";
			this.rbAnnuitaet.Size = new System.Drawing.Size(126, 24);
			this.rbAnnuitaet.TabIndex = 23;
			this.rbAnnuitaet.Text = "Annuitätenzuschuss";
			this.chkSchutzzone.Location = new System.Drawing.Point(10, 42);
			this.chkSchutzzone.Name = "chkSchutzzone";
			this.chkSchutzzone.Size = new System.Drawing.Size(158, 24);
			this.chkSchutzzone.TabIndex = 18;
			this.chkSchutzzone.Text = "Schutzzonenbauvorhaben";
			this.rbDirektdarlehen.Location = new System.Drawing.Point(140, 2);
			this.rbDirektdarlehen.Name = "rbDirektdarlehen";
			this.rbDirektdarlehen.Size = new System.Drawing.Size(126, 24);
			this.rbDirektdarlehen.TabIndex = 24;
			this.rbDirektdarlehen.Text = "Direktdarlehen";
			this.gb.Controls.Add(this.chkSchwerbehindert);
			this.gb.Controls.Add(this.tbAnzahlElternteile);
			this.gb.Controls.Add(this.lbAnzahlElternteil);
			this.gb.Controls.Add(this.lbHaushalt);
			this.gb.Controls.Add(this.cboHaushalt);
			this.gb.Location = new System.Drawing.Point(3, 3);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(398, 74);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			this.chkSchwerbehindert.Location = new System.Drawing.Point(230, 42);
			this.chkSchwerbehindert.Name = "chkSchwerbehindert";
			this.chkSchwerbehindert.Size = new System.Drawing.Size(139, 24);
			this.chkSchwerbehindert.TabIndex = 5;
			this.chkSchwerbehindert.Text = "Schwerbehindert";
			this.tbAnzahlElternteile.CurrencyDecimalDigits = 0;
			this.tbAnzahlElternteile.CurrencyDecimalSeparator = ",";
			this.tbAnzahlElternteile.CurrencyGroupSeparator = ".";
			this.tbAnzahlElternteile.CurrencyGroupSizes = new int[1]
			{
				3
			};
			this.tbAnzahlElternteile.ForeColor = System.Drawing.Color.Black;
			this.tbAnzahlElternteile.Location = new System.Drawing.Point(118, 44);
			this.tbAnzahlElternteile.MaxLength = 1;
			this.tbAnzahlElternteile.Name = "tbAnzahlElternteile";
			this.tbAnzahlElternteile.NegativeColor = System.Drawing.Color.Red;
			this.tbAnzahlElternteile.NumberDigits = 9;
			this.tbAnzahlElternteile.PositiveColor = System.Drawing.Color.Black;
			this.tbAnzahlElternteile.Size = new System.Drawing.Size(34, 20);
			this.tbAnzahlElternteile.TabIndex = 4;
			this.tbAnzahlElternteile.Text = "0";
			this.tbAnzahlElternteile.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbAnzahlElternteile.Value = new decimal(new int[4]);
			this.lbAnzahlElternteil.Location = new System.Drawing.Point(6, 42);
			this.lbAnzahlElternteil.Name = "lbAnzahlElternteil";
			this.lbAnzahlElternteil.Size = new System.Drawing.Size(108, 23);
			this.lbAnzahlElternteil.TabIndex = 3;
			this.lbAnzahlElternteil.Text = "mitwohnende Eltern";
			this.lbAnzahlElternteil.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbHaushalt.Location = new System.Drawing.Point(6, 16);
			this.lbHaushalt.Name = "lbHaushalt";
			this.lbHaushalt.Size = new System.Drawing.Size(60, 23);
			this.lbHaushalt.TabIndex = 1;
			this.lbHaushalt.Text = "Haushalt";
			this.lbHaushalt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboHaushalt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboHaushalt.Location = new System.Drawing.Point(118, 16);
			this.cboHaushalt.Name = "cboHaushalt";
			this.cboHaushalt.Size = new System.Drawing.Size(270, 21);
			this.cboHaushalt.TabIndex = 2;
			this.chkBerggemeinde.Location = new System.Drawing.Point(10, 18);
			this.chkBerggemeinde.Name = "chkBerggemeinde";
			this.chkBerggemeinde.Size = new System.Drawing.Size(148, 24);
			this.chkBerggemeinde.TabIndex = 16;
			this.chkBerggemeinde.Text = "Berggemeinde";
			this.chkGruppenbauweise.Location = new System.Drawing.Point(230, 18);
			this.chkGruppenbauweise.Name = "chkGruppenbauweise";
			this.chkGruppenbauweise.Size = new System.Drawing.Size(156, 24);
			this.chkGruppenbauweise.TabIndex = 17;
			this.chkGruppenbauweise.Text = "Eigenheime in Gruppen";
			this.gbOptionen.Controls.Add(this.chkSicherheitsvorkehrungen);
			this.gbOptionen.Controls.Add(this.chkBarrierefreiesBauen);
			this.gbOptionen.Controls.Add(this.chkSchutzzone);
			this.gbOptionen.Controls.Add(this.chkGruppenbauweise);
			this.gbOptionen.Controls.Add(this.chkBerggemeinde);
			this.gbOptionen.Location = new System.Drawing.Point(3, 181);
			this.gbOptionen.Name = "gbOptionen";
			this.gbOptionen.Size = new System.Drawing.Size(398, 93);
			this.gbOptionen.TabIndex = 15;
			this.gbOptionen.TabStop = false;
			this.gbOptionen.Text = "weitere Optionen";
			this.chkSicherheitsvorkehrungen.Location = new System.Drawing.Point(10, 66);
			this.chkSicherheitsvorkehrungen.Name = "chkSicherheitsvorkehrungen";
			this.chkSicherheitsvorkehrungen.Size = new System.Drawing.Size(158, 24);
			this.chkSicherheitsvorkehrungen.TabIndex = 20;
			this.chkSicherheitsvorkehrungen.Text = "Sicherheitsvorkehrungen";
			this.chkBarrierefreiesBauen.Location = new System.Drawing.Point(230, 42);
			this.chkBarrierefreiesBauen.Name = "chkBarrierefreiesBauen";
			this.chkBarrierefreiesBauen.Size = new System.Drawing.Size(135, 24);
			this.chkBarrierefreiesBauen.TabIndex = 19;
			this.chkBarrierefreiesBauen.Text = "Barrierefreies Bauen";
			this.gbBerechnung.Controls.Add(this.picBox);
			this.gbBerechnung.Controls.Add(this.tbmtlBelastung);
			this.gbBerechnung.Controls.Add(this.lbmtlGesamtbelastung);
			this.gbBerechnung.Controls.Add(this.tbmtlZuschuss);
			this.gbBerechnung.Controls.Add(this.lbmtlZuschuss);
			this.gbBerechnung.Controls.Add(this.tbDarlehen);
			this.gbBerechnung.Controls.Add(this.lbDarlehen);
			this.gbBerechnung.Controls.Add(this.pbRate);
			this.gbBerechnung.Controls.Add(this.tbRate);
			this.gbBerechnung.Controls.Add(this.lbMtlRate);
			this.gbBerechnung.Controls.Add(this.panelFoerderArt);
			this.gbBerechnung.Location = new System.Drawing.Point(3, 277);
			this.gbBerechnung.Name = "gbBerechnung";
			this.gbBerechnung.Size = new System.Drawing.Size(398, 142);
			this.gbBerechnung.TabIndex = 21;
			this.gbBerechnung.TabStop = false;
			this.tbmtlBelastung.CurrencyDecimalDigits = 2;
			this.tbmtlBelastung.CurrencyDecimalSeparator = ",";
			this.tbmtlBelastung.CurrencyGroupSeparator = ".";
			this.tbmtlBelastung.CurrencyGroupSizes = new int[1]
			{
				3
			};
			this.tbmtlBelastung.ForeColor = System.Drawing.Color.Black;
			this.tbmtlBelastung.Location = new System.Drawing.Point(126, 112);
			this.tbmtlBelastung.Name = "tbmtlBelastung";
			this.tbmtlBelastung.NegativeColor = System.Drawing.Color.Red;
			this.tbmtlBelastung.NumberDigits = 9;
			this.tbmtlBelastung.PositiveColor = System.Drawing.Color.Black;
			this.tbmtlBelastung.ReadOnly = true;
			this.tbmtlBelastung.Size = new System.Drawing.Size(100, 20);
			this.tbmtlBelastung.TabIndex = 33;
			this.tbmtlBelastung.TabStop = false;
			this.tbmtlBelastung.Text = "0,00";
			this.tbmtlBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbmtlBelastung.Value = new decimal(new int[4]
			{
				0,
				0,
				0,
				131072
			});
			this.lbmtlGesamtbelastung.Location = new System.Drawing.Point(8, 112);
			this.lbmtlGesamtbelastung.Name = "lbmtlGesamtbelastung";
			this.lbmtlGesamtbelastung.Size = new System.Drawing.Size(116, 23);
			this.lbmtlGesamtbelastung.TabIndex = 32;
			this.lbmtlGesamtbelastung.Text = "mtl Betrag";
			this.lbmtlGesamtbelastung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tbmtlZuschuss.AllowNegativNumbers = false;
			this.tbmtlZuschuss.CurrencyDecimalDigits = 2;
			this.tbmtlZuschuss.CurrencyDecimalSeparator = ",";
			this.tbmtlZuschuss.CurrencyGroupSeparator = ".";
			this.tbmtlZuschuss.CurrencyGroupSizes = new int[1]
			{
				3
			};
			this.tbmtlZuschuss.ForeColor = System.Drawing.Color.Black;
			this.tbmtlZuschuss.Location = new System.Drawing.Point(126, 88);
			this.tbmtlZuschuss.Name = "tbmtlZuschuss";
			this.tbmtlZuschuss.NegativeColor = System.Drawing.Color.Red;
			this.tbmtlZuschuss.NumberDigits = 9;
			this.tbmtlZuschuss.PositiveColor = System.Drawing.Color.Black;
			this.tbmtlZuschuss.ReadOnly = true;
			this.tbmtlZuschuss.Size = new System.Drawing.Size(100, 20);
			this.tbmtlZuschuss.TabIndex = 31;
			this.tbmtlZuschuss.TabStop = false;
			this.tbmtlZuschuss.Text = "0,00";
			this.tbmtlZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbmtlZuschuss.Value = new decimal(new int[4]
			{
				0,
				0,
				0,
				131072
			});
			this.lbmtlZuschuss.Location = new System.Drawing.Point(8, 88);
			this.lbmtlZuschuss.Name = "lbmtlZuschuss";
			this.lbmtlZuschuss.Size = new System.Drawing.Size(116, 23);
			this.lbmtlZuschuss.TabIndex = 30;
			this.lbmtlZuschuss.Text = "monatlicher Zuschuss";
			this.lbmtlZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tbDarlehen.CurrencyDecimalDigits = 2;
			this.tbDarlehen.CurrencyDecimalSeparator = ",";
			this.tbDarlehen.CurrencyGroupSeparator = ".";
			this.tbDarlehen.CurrencyGroupSizes = new int[1]
			{
				3
			};
			this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehen.Location = new System.Drawing.Point(126, 42);
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.ReadOnly = true;
			this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
			this.tbDarlehen.TabIndex = 26;
			this.tbDarlehen.TabStop = false;
			this.tbDarlehen.Text = "0,00";
			this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehen.Value = new decimal(new int[4]
			{
				0,
				0,
				0,
				131072
			});
			this.lbDarlehen.Location = new System.Drawing.Point(8, 40);
			this.lbDarlehen.Name = "lbDarlehen";
			this.lbDarlehen.Size = new System.Drawing.Size(86, 23);
			this.lbDarlehen.TabIndex = 2;
			this.lbDarlehen.Text = "Darlehen";
			this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pbRate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbRate.Location = new System.Drawing.Point(230, 66);
			this.pbRate.Name = "pbRate";
			this.pbRate.Size = new System.Drawing.Size(20, 22);
			this.pbRate.TabIndex = 29;
			this.pbRate.Text = "<";
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[1]
			{
				3
			};
			this.tbRate.ForeColor = System.Drawing.Color.Black;
			this.tbRate.Location = new System.Drawing.Point(126, 66);
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.Size = new System.Drawing.Size(100, 20);
			this.tbRate.TabIndex = 28;
			this.tbRate.Text = "0,00";
			this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Value = new decimal(new int[4]
			{
				0,
				0,
				0,
				131072
			});
			this.lbMtlRate.Location = new System.Drawing.Point(8, 64);
			this.lbMtlRate.Name = "lbMtlRate";
			this.lbMtlRate.Size = new System.Drawing.Size(86, 23);
			this.lbMtlRate.TabIndex = 2;
			this.lbMtlRate.Text = "monatliche Rate";
			this.lbMtlRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.panelFoerderArt.Controls.Add(this.rbDirektdarlehen);
			this.panelFoerderArt.Controls.Add(this.rbAnnuitaet);
			this.panelFoerderArt.Location = new System.Drawing.Point(4, 14);
			this.panelFoerderArt.Name = "panelFoerderArt";
			this.panelFoerderArt.Size = new System.Drawing.Size(384, 26);
			this.panelFoerderArt.TabIndex = 22;
			this.gbEnergie.Controls.Add(this.chkKlimaAktiv);
			this.gbEnergie.Controls.Add(this.chkWaermepumpenheizung);
			this.gbEnergie.Controls.Add(this.chkFernwaerme);
			this.gbEnergie.Controls.Add(this.chkAlternativeEnergie);
			this.gbEnergie.Controls.Add(this.lbNiedrigenergiehaus);
			this.gbEnergie.Controls.Add(this.cboEnergie);
			this.gbEnergie.Location = new System.Drawing.Point(3, 83);
			this.gbEnergie.Name = "gbEnergie";
			this.gbEnergie.Size = new System.Drawing.Size(398, 94);
			this.gbEnergie.TabIndex = 6;
			this.gbEnergie.TabStop = false;
			this.gbEnergie.Text = "Energieoptionen";
			this.chkKlimaAktiv.Location = new System.Drawing.Point(230, 68);
			this.chkKlimaAktiv.Name = "chkKlimaAktiv";
			this.chkKlimaAktiv.Size = new System.Drawing.Size(118, 24);
			this.chkKlimaAktiv.TabIndex = 14;
			this.chkKlimaAktiv.Text = "klima:aktiv Haus";
			this.chkWaermepumpenheizung.Location = new System.Drawing.Point(230, 44);
			this.chkWaermepumpenheizung.Name = "chkWaermepumpenheizung";
			this.chkWaermepumpenheizung.Size = new System.Drawing.Size(140, 24);
			this.chkWaermepumpenheizung.TabIndex = 10;
			this.chkWaermepumpenheizung.Text = "Wärmepumpenheizung";
			this.chkFernwaerme.Location = new System.Drawing.Point(10, 68);
			this.chkFernwaerme.Name = "chkFernwaerme";
			this.chkFernwaerme.Size = new System.Drawing.Size(156, 24);
			this.chkFernwaerme.TabIndex = 13;
			this.chkFernwaerme.Text = "Anschluss an Fernwärme";
			this.chkAlternativeEnergie.Location = new System.Drawing.Point(10, 44);
			this.chkAlternativeEnergie.Name = "chkAlternativeEnergie";
			this.chkAlternativeEnergie.Size = new System.Drawing.Size(148, 24);
			this.chkAlternativeEnergie.TabIndex = 9;
			this.chkAlternativeEnergie.Text = "Altenativenergieanlagen";
			this.lbNiedrigenergiehaus.Location = new System.Drawing.Point(8, 18);
			this.lbNiedrigenergiehaus.Name = "lbNiedrigenergiehaus";
			this.lbNiedrigenergiehaus.Size = new System.Drawing.Size(106, 23);
			this.lbNiedrigenergiehaus.TabIndex = 7;
			this.lbNiedrigenergiehaus.Text = "Niedrigenergiehaus";
			this.lbNiedrigenergiehaus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboEnergie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboEnergie.Location = new System.Drawing.Point(118, 20);
			this.cboEnergie.Name = "cboEnergie";
			this.cboEnergie.Size = new System.Drawing.Size(270, 21);
			this.cboEnergie.TabIndex = 8;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.gbEnergie);
			base.Controls.Add(this.gb);
			base.Controls.Add(this.gbOptionen);
			base.Controls.Add(this.gbBerechnung);
			base.Name = "ctlFoerderVorlage_13_090101";
			base.Size = new System.Drawing.Size(406, 422);
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.gb.ResumeLayout(false);
			this.gb.PerformLayout();
			this.gbOptionen.ResumeLayout(false);
			this.gbBerechnung.ResumeLayout(false);
			this.gbBerechnung.PerformLayout();
			this.panelFoerderArt.ResumeLayout(false);
			this.gbEnergie.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
