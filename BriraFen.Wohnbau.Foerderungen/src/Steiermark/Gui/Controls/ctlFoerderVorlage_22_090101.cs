/*
 * Drives a subsidy input panel against a FoerderVorlage_22 model held in FoerderVorlage.
 * OnViewerLoad binds the two combo boxes to the model's lists, sets tooltips and only then
 * attaches the change handlers. OnViewerActivate copies the model's stored choices into the
 * controls. Every handler writes one control value back into the model, refreshes the monthly rate
 * from GetRate where an option changes it, and calls Calculate to refill the loan, grant and
 * burden boxes. OnViewerDeactivate validates the model and reports whether the panel may be left.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls
{
	public class ctlFoerderVorlage_22_090101 : System.Windows.Forms.UserControl, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewerVorlage
	{
		#region Felder
		/// <summary>
		/// Holds the model untyped; Vorlage gives the typed view, and every method here reads
		/// through it.
		/// </summary>
		private object foerderVorlage;
		private System.ComponentModel.IContainer components;
		protected System.Windows.Forms.PictureBox picBox;
		protected System.Windows.Forms.RadioButton rbAnnuitaet;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbmtlBelastung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbmtlGesamtbelastung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbmtlZuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbEnergie;
		public System.Windows.Forms.CheckBox chkWaermepumpenheizung;
		public System.Windows.Forms.CheckBox chkFernwaerme;
		public System.Windows.Forms.CheckBox chkAlternativeEnergie;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbNiedrigenergiehaus;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboEnergie;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbmtlZuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
		public System.Windows.Forms.CheckBox chkSchutzzone;
		protected System.Windows.Forms.RadioButton rbDirektdarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnzahlElternteile;
		protected System.Windows.Forms.GroupBox gbHaushalt;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAnzahlElternteil;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbHaushalt;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboHaushalt;
		public System.Windows.Forms.CheckBox chkBerggemeinde;
		public System.Windows.Forms.CheckBox chkGruppenbauweise;
		protected System.Windows.Forms.GroupBox gbOptionen;
		/// <summary>
		/// The only editable result box, since tbDarlehen, tbmtlZuschuss and tbmtlBelastung are
		/// ReadOnly; a typed rate goes into Vorlage.Rate via tbRate_TextChanged.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
		/// <summary>
		/// The "&lt;" button next to tbRate; clicking it replaces whatever rate was typed with the
		/// model's computed GetRate value.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMtlRate;
		protected System.Windows.Forms.GroupBox gbBerechnung;
		protected System.Windows.Forms.Panel panelFoerderArt;
		public System.Windows.Forms.CheckBox chkKlimaAktiv;
		public System.Windows.Forms.CheckBox chkSicherheitsvorkehrungen;
		public System.Windows.Forms.CheckBox chkBarrierefreiesBauen;
		public System.Windows.Forms.CheckBox chkSchwerbehindert;
		
		 /// <summary>
		 /// A single ToolTip instance serves every control on the panel, including the household
		 /// description that is replaced on each household change.
		 /// </summary>
		 private ToolTip tt = new ToolTip();
		#endregion
		
		public ctlFoerderVorlage_22_090101()
		{
			InitializeComponent();
		}

		#region Props
		public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
		{
			get { return this; }
		}

		public object FoerderVorlage
		{
			get { return foerderVorlage; }
			set { foerderVorlage = value; }
		}
		
		/// <summary>
		/// The as-cast yields null for any other model type, so FoerderVorlage must hold a
		/// FoerderVorlage_22 before any viewer callback or event handler runs.
		/// </summary>
		public FoerderVorlage_22 Vorlage
		{
			get { return this.FoerderVorlage as FoerderVorlage_22; }
		}
		
		/// <summary>
		/// Refills the result boxes from the model and the current rate box. With direct loan and a
		/// rate of 350,00, the grant shows 0,00 and the total burden shows 350,00. With annuity
		/// grant, both values come from the model instead.
		/// </summary>
		private void Calculate()
		{
			this.tbDarlehen.Value = Vorlage.GetDarlehen();
			if (this.rbDirektdarlehen.Checked)
			{
				this.tbmtlZuschuss.Value = 0.0M;
				this.tbmtlBelastung.Value = this.tbRate.Value;
			}
			else
			{
				this.tbmtlZuschuss.Value = Vorlage.GetMonatlicherAnfangsZuschuss();
				this.tbmtlBelastung.Value = Vorlage.GetGesamtMontatlicheGesamtbelastung();
			}
		}
		#endregion

		#region IViewer Member
		/// <summary>
		/// Pushes the stored model state into the controls. Once OnViewerLoad has attached the
		/// handlers, any assignment here that changes a control fires its handler, which writes the
		/// same value back to the model and recalculates.
		/// </summary>
		public bool OnViewerActivate()
		{
			this.cboEnergie.SelectedValue = Vorlage.CurrentEnergie;
			this.cboHaushalt.SelectedValue = Vorlage.CurrentHaushaltsTyp;
			
			chkAlternativeEnergie.Checked = Vorlage.AlternativeEnergie;
			chkBarrierefreiesBauen.Checked = Vorlage.BarrierefreiesBauen;
			chkBerggemeinde.Checked = Vorlage.Berggemeinde;
			chkFernwaerme.Checked = Vorlage.Fernwaerme;
			chkKlimaAktiv.Checked = Vorlage.KlimaAktiv;
			chkGruppenbauweise.Checked = Vorlage.Gruppenwohnbau;
			chkSchwerbehindert.Checked = Vorlage.Schwerbehinderte;
			// The disability option can be ticked only for the third entry of the household list.
			chkSchwerbehindert.Enabled = this.cboHaushalt.SelectedIndex == 2;
			chkSchutzzone.Checked = Vorlage.Schutzzone;
			chkSicherheitsvorkehrungen.Checked = Vorlage.Sicherheitsvorkehrungen;
			chkWaermepumpenheizung.Checked = Vorlage.Waermepumpenheizanlage;
			// The heat pump option is usable only while alternative energy is ticked, mirroring
			// chkAlternativeEnergie_CheckedChanged.
			chkWaermepumpenheizung.Enabled = this.chkAlternativeEnergie.Checked;
			this.tbAnzahlElternteile.Value = Vorlage.AnzahlElternTeil;
		
			// Both radio buttons sit in panelFoerderArt, so checking one unchecks the other.
			// Setting both keeps them consistent with HasDirektdarlehen.
			rbAnnuitaet.Checked = !Vorlage.HasDirektdarlehen;
			rbDirektdarlehen.Checked = Vorlage.HasDirektdarlehen;
			this.tbRate.Value = Vorlage.GetRate();
			this.tbmtlZuschuss.Value = Vorlage.GetMonatlicherAnfangsZuschuss();
			this.tbmtlBelastung.Value = Vorlage.GetGesamtMontatlicheGesamtbelastung();

			// The choice between annuity grant and direct loan is offered only for household type
			// 2. For every other type the panel is greyed out.
			if (Vorlage.CurrentHaushaltsTyp == 2)
			{
				this.panelFoerderArt.Enabled = true;
			}
			else
			{
				this.panelFoerderArt.Enabled = false;
			}
			
			
			// Runs last so that the result boxes follow the selected payment type. For a direct
			// loan this overrides the grant and burden just read from the model with 0 and the
			// rate.
			Calculate();
			return true;
		}

		/// <summary>
		/// Validate runs first so that IsValid reflects the inputs made on this panel. The boolean
		/// result is what this control reports to its viewer host.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			Vorlage.Validate();
			return Vorlage.IsValid;
		}

		/// <summary>
		/// The handlers are attached only after both combos are bound and preselected. Binding and
		/// setting SelectedValue therefore do not write back into the model or trigger
		/// recalculation.
		/// </summary>
		public bool OnViewerLoad()
		{
			this.cboEnergie.DataSource = Vorlage.EnergieHaus;
			this.cboEnergie.DisplayMember = "Text";
			this.cboEnergie.ValueMember = "Tag";
			this.cboEnergie.SelectedValue = Vorlage.CurrentEnergie;

			// Binding to Vorlage.Haushalt makes combo positions match list positions, which
			// SetToolTipHaushalt relies on.
			this.cboHaushalt.DataSource = Vorlage.Haushalt;
			this.cboHaushalt.DisplayMember = "Bezeichnung";
			this.cboHaushalt.ValueMember = "Id";
			this.cboHaushalt.SelectedValue = Vorlage.CurrentHaushaltsTyp;

			// Called after the household combo has its selection, because SetToolTipHaushalt reads
			// the selected entry.
			SetToolTip();
			
			this.cboEnergie.SelectedIndexChanged += new System.EventHandler(this.cboEnergie_SelectedIndexChanged);

			this.cboHaushalt.SelectedIndexChanged += new System.EventHandler(this.cboHaushalt_SelectedIndexChanged);					
			
			chkAlternativeEnergie.CheckedChanged += new System.EventHandler(this.chkAlternativeEnergie_CheckedChanged);
			chkBarrierefreiesBauen.CheckedChanged += new System.EventHandler(this.chkBarrierefreiesBauen_CheckedChanged);
			chkBerggemeinde.CheckedChanged += new System.EventHandler(this.chkBerggemeinde_CheckedChanged);
			chkFernwaerme.CheckedChanged += new System.EventHandler(this.chkFernwaerme_CheckedChanged);
			chkKlimaAktiv.CheckedChanged += new System.EventHandler(this.chkKlimaAktiv_CheckedChanged);
			chkSchwerbehindert.CheckedChanged += new System.EventHandler(this.chkSchwerbehindert_CheckedChanged);
			chkSicherheitsvorkehrungen.CheckedChanged += new System.EventHandler(this.chkSicherheitsvorkehrungen_CheckedChanged);
			chkWaermepumpenheizung.CheckedChanged += new System.EventHandler(this.chkWaermepumpenheizung_CheckedChanged);
			chkGruppenbauweise.CheckedChanged += new System.EventHandler(this.chkGruppenbauweise_CheckedChanged);
			this.chkSchutzzone.CheckedChanged += new System.EventHandler(this.chkSchutzzone_CheckedChanged);
			this.tbAnzahlElternteile.TextChanged += new System.EventHandler(this.tbAnzahlElternteile_TextChanged);
			this.tbRate.TextChanged += new System.EventHandler(this.tbRate_TextChanged);
			this.rbAnnuitaet.CheckedChanged += new System.EventHandler(this.rbAnnuitaet_CheckedChanged);
			this.rbDirektdarlehen.CheckedChanged += new System.EventHandler(this.rbDirektdarlehen_CheckedChanged);
			this.pbRate.Click += new System.EventHandler(this.pbRate_Click);


			return true;
		}
		#endregion
		
		#region Tooltips
		private void SetToolTip()
		{
			tt.SetToolTip(this.cboEnergie, "Niedrigenergiehaus");
			tt.SetToolTip(this.chkAlternativeEnergie, "Alternative Energie");
			tt.SetToolTip(this.chkBarrierefreiesBauen, "Barrierefreies Bauen");
			tt.SetToolTip(this.chkBerggemeinde, "Berggemeinde");
			tt.SetToolTip(this.chkFernwaerme, "Fernwärme");
			tt.SetToolTip(this.chkGruppenbauweise, "Gruppenbauweise");
			tt.SetToolTip(this.chkKlimaAktiv, "Klima:aktiv Haus");
			tt.SetToolTip(this.chkSicherheitsvorkehrungen, "Sicherheitsvorkehrungen");
			tt.SetToolTip(this.chkSchutzzone, "Schutzzone");
			tt.SetToolTip(this.chkWaermepumpenheizung, "Wärmepumpenheizung mit einer Mindestjahresarbeitszahl von 4");
			tt.SetToolTip(this.rbAnnuitaet, "Annuitätenzuschuss");
			tt.SetToolTip(this.rbDirektdarlehen, "Direktdarlehen");
			SetToolTipHaushalt();
		}
		
		/// <summary>
		/// Looks up the selected household entry by its position in Vorlage.Haushalt and shows its
		/// Beschreibung as the combo's tooltip. This requires an item to be selected.
		/// </summary>
		private void SetToolTipHaushalt()
		{
			FoerderVorlage_1.HaushaltsTyp ht = null;
			ht = Vorlage.Haushalt[cboHaushalt.SelectedIndex] as FoerderVorlage_1.HaushaltsTyp;
			
			tt.SetToolTip(this.cboHaushalt, ht.Beschreibung);
		}
		#endregion
		
		#region Events
		private void cboEnergie_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// SelectedValue holds the entry's Tag, as set by ValueMember, and it is unboxed here
			// as int.
			Vorlage.CurrentEnergie = (int) this.cboEnergie.SelectedValue;
			tbRate.Value = Vorlage.GetRate();
			Calculate();
		}
		
		/// <summary>
		/// Applies a new household type: it enables or clears the disability option, chooses which
		/// payment types are allowed, updates the tooltip and then recomputes rate and results.
		/// </summary>
		private void cboHaushalt_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Vorlage.CurrentHaushaltsTyp = (int) this.cboHaushalt.SelectedValue;
			
			chkSchwerbehindert.Enabled = Vorlage.CurrentHaushaltsTyp == 2;
			if (!chkSchwerbehindert.Enabled)
			{
				// Unticking raises chkSchwerbehindert_CheckedChanged when the box was ticked, so
				// Vorlage.Schwerbehinderte is cleared and the results are recalculated before this
				// handler continues.
				chkSchwerbehindert.Checked = false;
			}
			
			if (Vorlage.CurrentHaushaltsTyp == 2)
			{   
				// Restores the payment type stored in the model, since it may have been forced to
				// annuity while another household type was selected.
				rbDirektdarlehen.Checked = Vorlage.HasDirektdarlehen;
				rbAnnuitaet.Checked = !Vorlage.HasDirektdarlehen;
				
				this.panelFoerderArt.Enabled = true;
			}
			else
			{
				rbAnnuitaet.Checked = true;
				rbDirektdarlehen.Checked = false;
				// Set explicitly as well as through the radio handlers, so the model stays on
				// annuity grant even when the radio state did not change and no CheckedChanged
				// fired.
				Vorlage.HasDirektdarlehen = false;
				
				this.panelFoerderArt.Enabled = false;
			}
			
			SetToolTipHaushalt();

			tbRate.Value = Vorlage.GetRate();
			Calculate();
		}

		/// <summary>
		/// The heat pump checkbox is only enabled here and keeps its checked state and model value
		/// when alternative energy is switched off.
		/// </summary>
		private void chkAlternativeEnergie_CheckedChanged(object sender, System.EventArgs e)
		{
			chkWaermepumpenheizung.Enabled = chkAlternativeEnergie.Checked;
			Vorlage.AlternativeEnergie = chkAlternativeEnergie.Checked;
			tbRate.Value = Vorlage.GetRate();
			Calculate();
		}
	
		private void chkBarrierefreiesBauen_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.BarrierefreiesBauen = chkBarrierefreiesBauen.Checked;
			
			tbRate.Value = Vorlage.GetRate();
			Calculate();
		}
		
		private void chkBerggemeinde_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Berggemeinde = chkBerggemeinde.Checked;
			
			tbRate.Value = Vorlage.GetRate();
			Calculate();
		}

		private void chkFernwaerme_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Fernwaerme = chkFernwaerme.Checked;
			
			tbRate.Value = Vorlage.GetRate();
			Calculate();
		}
		
		private void chkGruppenbauweise_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Gruppenwohnbau = chkGruppenbauweise.Checked;
			
			tbRate.Value = Vorlage.GetRate();
			Calculate();
		}

		private void chkKlimaAktiv_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.KlimaAktiv = chkKlimaAktiv.Checked;
			tbRate.Value = Vorlage.GetRate();
			Calculate();
		}
		private void chkSchutzzone_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Schutzzone = chkSchutzzone.Checked;
			tbRate.Value = Vorlage.GetRate();
			Calculate();
		}
		
		private void chkSchwerbehindert_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Schwerbehinderte = chkSchwerbehindert.Checked;
			tbRate.Value = Vorlage.GetRate();
			Calculate();
		}

		private void chkSicherheitsvorkehrungen_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Sicherheitsvorkehrungen = chkSicherheitsvorkehrungen.Checked;
			tbRate.Value = Vorlage.GetRate();
			Calculate();
		}

		private void chkWaermepumpenheizung_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Waermepumpenheizanlage = chkWaermepumpenheizung.Checked;
			tbRate.Value = Vorlage.GetRate();
			Calculate();
		}

		private void pbRate_Click(object sender, System.EventArgs e)
		{
			tbRate.Value = Vorlage.GetRate();
			Calculate();
		}
		
		/// <summary>
		/// Switching the radio buttons raises CheckedChanged on both buttons. The two handlers set
		/// HasDirektdarlehen to the same value, so Calculate runs twice with identical input.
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
		
		/// <summary>
		/// MaxLength 1 and zero decimal digits limit the entry to one digit, 0 to 9. The decimal
		/// Value is truncated to int for the model.
		/// </summary>
		private void tbAnzahlElternteile_TextChanged(object sender, System.EventArgs e)
		{
			Vorlage.AnzahlElternTeil = (int) this.tbAnzahlElternteile.Value;
			Calculate();
		}
		
		/// <summary>
		/// Feeds a typed or computed rate into the model. Calculate then uses it directly as the
		/// burden when the direct loan is selected.
		/// </summary>
		private void tbRate_TextChanged(object sender, System.EventArgs e)
		{
			Vorlage.Rate = this.tbRate.Value;
			Calculate();
		}
		#endregion
		
		#region InitializeComponent
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed disposal releases the designer container. The base call always runs so
			// the control's own handle is freed.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				tt.Dispose();
			}
			base.Dispose( disposing );
		}


		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.picBox = new System.Windows.Forms.PictureBox();
			this.rbAnnuitaet = new System.Windows.Forms.RadioButton();
			this.chkSchutzzone = new System.Windows.Forms.CheckBox();
			this.rbDirektdarlehen = new System.Windows.Forms.RadioButton();
			this.gbHaushalt = new System.Windows.Forms.GroupBox();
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
			this.gbHaushalt.SuspendLayout();
			this.gbOptionen.SuspendLayout();
			this.gbBerechnung.SuspendLayout();
			this.panelFoerderArt.SuspendLayout();
			this.gbEnergie.SuspendLayout();
			this.SuspendLayout();
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(270, 50);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 9;
			this.picBox.TabStop = false;
			// 
			// rbAnnuitaet
			// 
			this.rbAnnuitaet.Location = new System.Drawing.Point(6, 2);
			this.rbAnnuitaet.Name = "rbAnnuitaet";
			this.rbAnnuitaet.Size = new System.Drawing.Size(126, 24);
			this.rbAnnuitaet.TabIndex = 23;
			this.rbAnnuitaet.Text = "Annuitätenzuschuss";
			// 
			// chkSchutzzone
			// 
			this.chkSchutzzone.Location = new System.Drawing.Point(10, 42);
			this.chkSchutzzone.Name = "chkSchutzzone";
			this.chkSchutzzone.Size = new System.Drawing.Size(158, 24);
			this.chkSchutzzone.TabIndex = 18;
			this.chkSchutzzone.Text = "Schutzzonenbauvorhaben";
			// 
			// rbDirektdarlehen
			// 
			this.rbDirektdarlehen.Location = new System.Drawing.Point(140, 2);
			this.rbDirektdarlehen.Name = "rbDirektdarlehen";
			this.rbDirektdarlehen.Size = new System.Drawing.Size(126, 24);
			this.rbDirektdarlehen.TabIndex = 24;
			this.rbDirektdarlehen.Text = "Direktdarlehen";
			// 
			// gbHaushalt
			// 
			this.gbHaushalt.Controls.Add(this.chkSchwerbehindert);
			this.gbHaushalt.Controls.Add(this.tbAnzahlElternteile);
			this.gbHaushalt.Controls.Add(this.lbAnzahlElternteil);
			this.gbHaushalt.Controls.Add(this.lbHaushalt);
			this.gbHaushalt.Controls.Add(this.cboHaushalt);
			this.gbHaushalt.Location = new System.Drawing.Point(3, 3);
			this.gbHaushalt.Name = "gb";
			this.gbHaushalt.Size = new System.Drawing.Size(398, 74);
			this.gbHaushalt.TabIndex = 0;
			this.gbHaushalt.TabStop = false;
			// 
			// chkSchwerbehindert
			// 
			this.chkSchwerbehindert.Location = new System.Drawing.Point(230, 42);
			this.chkSchwerbehindert.Name = "chkSchwerbehindert";
			this.chkSchwerbehindert.Size = new System.Drawing.Size(139, 24);
			this.chkSchwerbehindert.TabIndex = 5;
			this.chkSchwerbehindert.Text = "Schwerbehindert";
			// 
			// tbAnzahlElternteile
			// 
			this.tbAnzahlElternteile.CurrencyDecimalDigits = 0;
			this.tbAnzahlElternteile.CurrencyDecimalSeparator = ",";
			this.tbAnzahlElternteile.CurrencyGroupSeparator = ".";
			this.tbAnzahlElternteile.CurrencyGroupSizes = new int[] {
        3};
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
			this.tbAnzahlElternteile.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
			// 
			// lbAnzahlElternteil
			// 
			this.lbAnzahlElternteil.Location = new System.Drawing.Point(6, 42);
			this.lbAnzahlElternteil.Name = "lbAnzahlElternteil";
			this.lbAnzahlElternteil.Size = new System.Drawing.Size(108, 23);
			this.lbAnzahlElternteil.TabIndex = 3;
			this.lbAnzahlElternteil.Text = "mitwohnende Eltern";
			this.lbAnzahlElternteil.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbHaushalt
			// 
			this.lbHaushalt.Location = new System.Drawing.Point(6, 16);
			this.lbHaushalt.Name = "lbHaushalt";
			this.lbHaushalt.Size = new System.Drawing.Size(60, 23);
			this.lbHaushalt.TabIndex = 1;
			this.lbHaushalt.Text = "Haushalt";
			this.lbHaushalt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboHaushalt
			// 
			this.cboHaushalt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboHaushalt.Location = new System.Drawing.Point(118, 16);
			this.cboHaushalt.Name = "cboHaushalt";
			this.cboHaushalt.Size = new System.Drawing.Size(270, 21);
			this.cboHaushalt.TabIndex = 2;
			// 
			// chkBerggemeinde
			// 
			this.chkBerggemeinde.Location = new System.Drawing.Point(10, 18);
			this.chkBerggemeinde.Name = "chkBerggemeinde";
			this.chkBerggemeinde.Size = new System.Drawing.Size(148, 24);
			this.chkBerggemeinde.TabIndex = 16;
			this.chkBerggemeinde.Text = "Berggemeinde";
			// 
			// chkGruppenbauweise
			// 
			this.chkGruppenbauweise.Location = new System.Drawing.Point(230, 18);
			this.chkGruppenbauweise.Name = "chkGruppenbauweise";
			this.chkGruppenbauweise.Size = new System.Drawing.Size(156, 24);
			this.chkGruppenbauweise.TabIndex = 17;
			this.chkGruppenbauweise.Text = "Eigenheime in Gruppen";
			// 
			// gbOptionen
			// 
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
			// 
			// chkSicherheitsvorkehrungen
			// 
			this.chkSicherheitsvorkehrungen.Location = new System.Drawing.Point(10, 66);
			this.chkSicherheitsvorkehrungen.Name = "chkSicherheitsvorkehrungen";
			this.chkSicherheitsvorkehrungen.Size = new System.Drawing.Size(158, 24);
			this.chkSicherheitsvorkehrungen.TabIndex = 20;
			this.chkSicherheitsvorkehrungen.Text = "Sicherheitsvorkehrungen";
			// 
			// chkBarrierefreiesBauen
			// 
			this.chkBarrierefreiesBauen.Location = new System.Drawing.Point(230, 42);
			this.chkBarrierefreiesBauen.Name = "chkBarrierefreiesBauen";
			this.chkBarrierefreiesBauen.Size = new System.Drawing.Size(135, 24);
			this.chkBarrierefreiesBauen.TabIndex = 19;
			this.chkBarrierefreiesBauen.Text = "Barrierefreies Bauen";
			// 
			// gbBerechnung
			// 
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
			// 
			// tbmtlBelastung
			// 
			this.tbmtlBelastung.CurrencyDecimalDigits = 2;
			this.tbmtlBelastung.CurrencyDecimalSeparator = ",";
			this.tbmtlBelastung.CurrencyGroupSeparator = ".";
			this.tbmtlBelastung.CurrencyGroupSizes = new int[] {
        3};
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
			this.tbmtlBelastung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// lbmtlGesamtbelastung
			// 
			this.lbmtlGesamtbelastung.Location = new System.Drawing.Point(8, 112);
			this.lbmtlGesamtbelastung.Name = "lbmtlGesamtbelastung";
			this.lbmtlGesamtbelastung.Size = new System.Drawing.Size(116, 23);
			this.lbmtlGesamtbelastung.TabIndex = 32;
			this.lbmtlGesamtbelastung.Text = "mtl Betrag";
			this.lbmtlGesamtbelastung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbmtlZuschuss
			// 
			this.tbmtlZuschuss.AllowNegativNumbers = false;
			this.tbmtlZuschuss.CurrencyDecimalDigits = 2;
			this.tbmtlZuschuss.CurrencyDecimalSeparator = ",";
			this.tbmtlZuschuss.CurrencyGroupSeparator = ".";
			this.tbmtlZuschuss.CurrencyGroupSizes = new int[] {
        3};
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
			this.tbmtlZuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// lbmtlZuschuss
			// 
			this.lbmtlZuschuss.Location = new System.Drawing.Point(8, 88);
			this.lbmtlZuschuss.Name = "lbmtlZuschuss";
			this.lbmtlZuschuss.Size = new System.Drawing.Size(116, 23);
			this.lbmtlZuschuss.TabIndex = 30;
			this.lbmtlZuschuss.Text = "monatlicher Zuschuss";
			this.lbmtlZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDarlehen
			// 
			this.tbDarlehen.CurrencyDecimalDigits = 2;
			this.tbDarlehen.CurrencyDecimalSeparator = ",";
			this.tbDarlehen.CurrencyGroupSeparator = ".";
			this.tbDarlehen.CurrencyGroupSizes = new int[] {
        3};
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
			this.tbDarlehen.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// lbDarlehen
			// 
			this.lbDarlehen.Location = new System.Drawing.Point(8, 40);
			this.lbDarlehen.Name = "lbDarlehen";
			this.lbDarlehen.Size = new System.Drawing.Size(86, 23);
			this.lbDarlehen.TabIndex = 2;
			this.lbDarlehen.Text = "Darlehen";
			this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbRate
			// 
			this.pbRate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbRate.Location = new System.Drawing.Point(230, 66);
			this.pbRate.Name = "pbRate";
			this.pbRate.Size = new System.Drawing.Size(20, 22);
			this.pbRate.TabIndex = 29;
			this.pbRate.Text = "<";
			// 
			// tbRate
			// 
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[] {
        3};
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
			this.tbRate.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// lbMtlRate
			// 
			this.lbMtlRate.Location = new System.Drawing.Point(8, 64);
			this.lbMtlRate.Name = "lbMtlRate";
			this.lbMtlRate.Size = new System.Drawing.Size(86, 23);
			this.lbMtlRate.TabIndex = 2;
			this.lbMtlRate.Text = "monatliche Rate";
			this.lbMtlRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelFoerderArt
			// 
			this.panelFoerderArt.Controls.Add(this.rbDirektdarlehen);
			this.panelFoerderArt.Controls.Add(this.rbAnnuitaet);
			this.panelFoerderArt.Location = new System.Drawing.Point(4, 14);
			this.panelFoerderArt.Name = "panelFoerderArt";
			this.panelFoerderArt.Size = new System.Drawing.Size(384, 26);
			this.panelFoerderArt.TabIndex = 22;
			// 
			// gbEnergie
			// 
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
			// 
			// chkKlimaAktiv
			// 
			this.chkKlimaAktiv.Location = new System.Drawing.Point(230, 68);
			this.chkKlimaAktiv.Name = "chkKlimaAktiv";
			this.chkKlimaAktiv.Size = new System.Drawing.Size(118, 24);
			this.chkKlimaAktiv.TabIndex = 14;
			this.chkKlimaAktiv.Text = "klima:aktiv Haus";
			// 
			// chkWaermepumpenheizung
			// 
			this.chkWaermepumpenheizung.Location = new System.Drawing.Point(230, 44);
			this.chkWaermepumpenheizung.Name = "chkWaermepumpenheizung";
			this.chkWaermepumpenheizung.Size = new System.Drawing.Size(140, 24);
			this.chkWaermepumpenheizung.TabIndex = 10;
			this.chkWaermepumpenheizung.Text = "Wärmepumpenheizung";
			// 
			// chkFernwaerme
			// 
			this.chkFernwaerme.Location = new System.Drawing.Point(10, 68);
			this.chkFernwaerme.Name = "chkFernwaerme";
			this.chkFernwaerme.Size = new System.Drawing.Size(156, 24);
			this.chkFernwaerme.TabIndex = 13;
			this.chkFernwaerme.Text = "Anschluss an Fernwärme";
			// 
			// chkAlternativeEnergie
			// 
			this.chkAlternativeEnergie.Location = new System.Drawing.Point(10, 44);
			this.chkAlternativeEnergie.Name = "chkAlternativeEnergie";
			this.chkAlternativeEnergie.Size = new System.Drawing.Size(148, 24);
			this.chkAlternativeEnergie.TabIndex = 9;
			this.chkAlternativeEnergie.Text = "Altenativenergieanlagen";
			// 
			// lbNiedrigenergiehaus
			// 
			this.lbNiedrigenergiehaus.Location = new System.Drawing.Point(8, 18);
			this.lbNiedrigenergiehaus.Name = "lbNiedrigenergiehaus";
			this.lbNiedrigenergiehaus.Size = new System.Drawing.Size(106, 23);
			this.lbNiedrigenergiehaus.TabIndex = 7;
			this.lbNiedrigenergiehaus.Text = "Niedrigenergiehaus";
			this.lbNiedrigenergiehaus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboEnergie
			// 
			this.cboEnergie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboEnergie.Location = new System.Drawing.Point(118, 20);
			this.cboEnergie.Name = "cboEnergie";
			this.cboEnergie.Size = new System.Drawing.Size(270, 21);
			this.cboEnergie.TabIndex = 8;
			// 
			// ctlFoerderVorlage_13_090101
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gbEnergie);
			this.Controls.Add(this.gbHaushalt);
			this.Controls.Add(this.gbOptionen);
			this.Controls.Add(this.gbBerechnung);
			this.Name = "ctlFoerderVorlage_13_090101";
			this.Size = new System.Drawing.Size(406, 422);
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.gbHaushalt.ResumeLayout(false);
			this.gbHaushalt.PerformLayout();
			this.gbOptionen.ResumeLayout(false);
			this.gbBerechnung.ResumeLayout(false);
			this.gbBerechnung.PerformLayout();
			this.panelFoerderArt.ResumeLayout(false);
			this.gbEnergie.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
