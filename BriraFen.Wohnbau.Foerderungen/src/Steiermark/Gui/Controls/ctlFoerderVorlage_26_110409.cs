/*
 * Edits a housing-subsidy model supplied by the host and shows the loan, rate, subsidy and monthly
 * total it computes. OnViewerLoad binds the two lists and attaches the event handlers.
 * OnViewerActivate then copies the model into the controls and recalculates. After that, each
 * handler writes one control's state into the model, usually fetches the rate again, and calls
 * Calculate to refresh the read-only result boxes. OnViewerDeactivate lets the model validate
 * itself. All of these share the single model object behind Vorlage, so it must be set before the
 * load method runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls
{
	/// <summary>
	/// Summary description for ctlFoerderVorlage_26_110409.
	/// </summary>
	public class ctlFoerderVorlage_26_110409 : System.Windows.Forms.UserControl, IViewerVorlage
	{
		#region private
		/// <summary>
		/// Holds the model passed in through FoerderVorlage; every read and write in this control
		/// goes through the typed Vorlage view of it.
		/// </summary>
		private object foerderVorlage;
		private System.ComponentModel.IContainer components;
		protected System.Windows.Forms.PictureBox picBox;
		protected System.Windows.Forms.RadioButton rbAnnuitaet;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbmtlBelastung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbmtlGesamtbelastung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbmtlZuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbEnergie;
		public System.Windows.Forms.CheckBox chkFernwaerme;
		public System.Windows.Forms.CheckBox chkBiomasseheizung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbNiedrigenergiehaus;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboEnergie;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbmtlZuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
		public System.Windows.Forms.CheckBox chkSchutzzone;
		protected System.Windows.Forms.RadioButton rbDirektdarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnzahlElternteile;
		protected System.Windows.Forms.GroupBox gb;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAnzahlElternteil;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbHaushalt;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboHaushalt;
		public System.Windows.Forms.CheckBox chkBerggemeinde;
		public System.Windows.Forms.CheckBox chkGruppenbauweise;
		protected System.Windows.Forms.GroupBox gbOptionen;
		/// <summary>
		/// The only amount box the user may edit. Its text is stored as the model's Rate, while the
		/// loan, subsidy and total boxes are read-only and filled only by Calculate.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMtlRate;
		protected System.Windows.Forms.GroupBox gbBerechnung;
		protected System.Windows.Forms.Panel panelFoerderArt;
		/// <summary>
		/// Created with the control itself. SetToolTip fills it once during loading, and
		/// SetToolTipHaushalt rewrites the household entry on every household change.
		/// </summary>
		private System.Windows.Forms.ToolTip tt = new ToolTip();
		public System.Windows.Forms.CheckBox chkKlimaAktiv;
		public System.Windows.Forms.CheckBox chkSicherheitsvorkehrungen;
		public System.Windows.Forms.CheckBox chkBarrierefreiesBauen;
		public System.Windows.Forms.CheckBox chkSchwerbehindert;
		public System.Windows.Forms.CheckBox chkGruppenbauweise10;
		public System.Windows.Forms.CheckBox chkWaermepumpenheizung;
		public System.Windows.Forms.CheckBox chkPhotovoltaikanlage;
		public System.Windows.Forms.CheckBox chkSolaranlage;
		#endregion

		#region IViewerVorlage Members
		/// <summary>
		/// Returns the control itself, so the host addresses this same object as the viewer.
		/// </summary>
		public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
		{
			get{ return this; }
		}

		public object FoerderVorlage{
			get { return foerderVorlage; }
			set { foerderVorlage = value; }
		}
		
		#endregion

		/// <summary>
		/// The as cast yields null when the stored object is not a FoerderVorlage_26. Every viewer
		/// method and handler dereferences this property, so FoerderVorlage must hold such an
		/// object first.
		/// </summary>
		public BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen.FoerderVorlage_26 Vorlage{
			get{ return FoerderVorlage as BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen.FoerderVorlage_26; }
		}

		public ctlFoerderVorlage_26_110409()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// The loan always comes from GetDarlehen. With a direct loan the subsidy is zero and the
		/// total copies tbRate, so a rate of 450,00 gives subsidy 0,00 and total 450,00. With
		/// annuity subsidy, both the subsidy and the total come from the model. This method never
		/// writes tbRate.
		/// </summary>
		private void Calculate(){

			tbDarlehen.Value = Vorlage.GetDarlehen();

			if (rbDirektdarlehen.Checked){
				tbmtlZuschuss.Value = 0.0M;
				tbmtlBelastung.Value = tbRate.Value;
			}
			else{
				tbmtlZuschuss.Value = Vorlage.GetMonatlicherAnfangsZuschuss();
				tbmtlBelastung.Value = Vorlage.GetGesamtMontatlicheGesamtbelastung();
			}
		}
		
		#region IViewer Members

		/// <summary>
		/// The handlers are already attached at this point. So each assignment below that changes a
		/// control's state fires its handler, which writes the same value back into the model and
		/// recalculates.
		/// </summary>
		public bool OnViewerActivate(){
			
			// init controls
			cboEnergie.SelectedValue = Vorlage.CurrentEnergie;
			cboHaushalt.SelectedValue = Vorlage.CurrentHaushaltsTyp;
			chkBiomasseheizung.Checked = Vorlage.Biomasseheizung;
			chkGruppenbauweise10.Checked = Vorlage.Minestens10Wohneinheiten;
			chkBarrierefreiesBauen.Checked = Vorlage.BarrierefreiesBauen;
			chkBerggemeinde.Checked = Vorlage.Berggemeinde;
			chkFernwaerme.Checked = Vorlage.Fernwaerme;
			chkKlimaAktiv.Checked = Vorlage.KlimaAktiv;
			chkGruppenbauweise.Checked = Vorlage.Gruppenwohnbau;
			chkPhotovoltaikanlage.Checked = Vorlage.Photovoltaikanlage;
			chkSchwerbehindert.Checked = Vorlage.Schwerbehinderte;
			// Here the checkbox is enabled by the type Id, as in the household handler.
			chkSchwerbehindert.Enabled = !(Vorlage.CurrentHaushaltsTyp == 1);
			chkSchutzzone.Checked = Vorlage.Schutzzone;
			chkSicherheitsvorkehrungen.Checked = Vorlage.Sicherheitsvorkehrungen;
			chkSolaranlage.Checked = Vorlage.Solaranlage;
			chkWaermepumpenheizung.Checked = Vorlage.Waermepumpenheizanlage;

			tbAnzahlElternteile.Value = Vorlage.AnzahlElternTeil;

			// Both buttons are set from the same flag, and each radio handler writes that flag
			// back from its own Checked state, so the stored choice stays as it was.
			rbAnnuitaet.Checked = !Vorlage.HasDirektdarlehen;
			rbDirektdarlehen.Checked = Vorlage.HasDirektdarlehen;

			// The rate is taken fresh from the model, replacing any typed rate. The subsidy and
			// total set here are overwritten by Calculate below, which also zeroes the subsidy for
			// a direct loan.
			tbRate.Value = Vorlage.GetRate();
			tbmtlZuschuss.Value = Vorlage.GetMonatlicherAnfangsZuschuss();
			tbmtlBelastung.Value = Vorlage.GetGesamtMontatlicheGesamtbelastung();

			// The choice between annuity subsidy and direct loan is open only for household type
			// 2.
			if (Vorlage.CurrentHaushaltsTyp == 2)
			{
				panelFoerderArt.Enabled = true;
			}
			else
			{
				panelFoerderArt.Enabled = false;
			}

			// Berechnung
			Calculate();
			return true; 
		}

		/// <summary>
		/// Passes the model's own verdict back to the host, so a false result comes from the
		/// model's Validate, not from checks in this control.
		/// </summary>
		public bool OnViewerDeactivate(){
			Vorlage.Validate();
			return Vorlage.IsValid;
		}

		/// <summary>
		/// Binds the lists and sets the tooltips before attaching any handler, so the binding and
		/// initial selection here do not write to the model. This must run before OnViewerActivate.
		/// </summary>
		public bool OnViewerLoad(){

			// set datasource
			cboEnergie.DataSource = Vorlage.EnergieHaus;
			// cboEnergie_SelectedIndexChanged casts SelectedValue to int, so each item's Tag must
			// hold an int.
			cboEnergie.DisplayMember = "Text";
			cboEnergie.ValueMember = "Tag";
			cboEnergie.SelectedValue = Vorlage.CurrentEnergie;

			// Keyed by Id; the handlers compare that Id with household types 1 and 2.
			cboHaushalt.DataSource = Vorlage.Haushalt;
			cboHaushalt.DisplayMember = "Bezeichnung";
			cboHaushalt.ValueMember = "Id";
			cboHaushalt.SelectedValue = Vorlage.CurrentHaushaltsTyp;

			// set tooltip
			SetToolTip();

			// EventHandler
			cboEnergie.SelectedIndexChanged += new EventHandler(cboEnergie_SelectedIndexChanged);
			cboHaushalt.SelectedIndexChanged += new EventHandler(cboHaushalt_SelectedIndexChanged);
			chkBiomasseheizung.CheckedChanged += new EventHandler(chkBiomasseheizung_CheckedChanged);
			chkBarrierefreiesBauen.CheckedChanged += new EventHandler(chkBarrierefreiesBauen_CheckedChanged);
			chkBerggemeinde.CheckedChanged += new EventHandler(chkBerggemeinde_CheckedChanged);
			chkFernwaerme.CheckedChanged += new EventHandler(chkFernwaerme_CheckedChanged);
			chkKlimaAktiv.CheckedChanged += new EventHandler(chkKlimaAktiv_CheckedChanged);
			chkGruppenbauweise10.CheckedChanged += new EventHandler(chkGruppenbauweise10_CheckedChanged);
			chkPhotovoltaikanlage.CheckedChanged += new EventHandler(chkPhotovoltaikanlage_CheckedChanged);
			chkSchwerbehindert.CheckedChanged += new EventHandler(chkSchwerbehindert_CheckedChanged);
			chkSicherheitsvorkehrungen.CheckedChanged += new EventHandler(chkSicherheitsvorkehrungen_CheckedChanged);
			chkSolaranlage.CheckedChanged += new EventHandler(chkSolaranlage_CheckedChanged);
			chkGruppenbauweise.CheckedChanged += new EventHandler(chkGruppenbauweise_CheckedChanged);
			chkSchutzzone.CheckedChanged += new EventHandler(chkSchutzzone_CheckedChanged);
			chkWaermepumpenheizung.CheckedChanged += new EventHandler(chkWaermepumpenheizung_CheckedChanged);
			tbAnzahlElternteile.TextChanged += new EventHandler(tbAnzahlElternteile_TextChanged);
			// A handler that assigns tbRate.Value may, if the shown text changes, also store that
			// rate into the model through this event and run Calculate a second time.
			tbRate.TextChanged += new EventHandler(tbRate_TextChanged);
			rbAnnuitaet.CheckedChanged += new EventHandler(rbAnnuitaet_CheckedChanged);
			rbDirektdarlehen.CheckedChanged += new EventHandler(rbDirektdarlehen_CheckedChanged);
			pbRate.Click += new EventHandler(pbRate_Click);

			return true; 
		}
		/// <summary>
		/// Sets fixed tooltips for the option controls. The household tooltip is set separately
		/// because it follows the current selection.
		/// </summary>
		private void SetToolTip()
		{
			tt.SetToolTip(cboEnergie,"Niedrigenergiehaus");
			tt.SetToolTip(chkBiomasseheizung,"Verwendung einer Biomasseheizung");
			tt.SetToolTip(chkBarrierefreiesBauen,"Barrierefreies Bauen");
			tt.SetToolTip(chkBerggemeinde,"Berggemeinde");
			tt.SetToolTip(chkFernwaerme,"Fernwärme");
			tt.SetToolTip(chkGruppenbauweise,"Eigenheim in Gruppenbauweise mit weniger als 10 Wohneinheiten");
			tt.SetToolTip(chkGruppenbauweise10,"Eigenheim in Gruppenbauweise mit mindestens 10 Wohneinheiten");
			tt.SetToolTip(chkKlimaAktiv,"Klima:aktiv Haus");
			tt.SetToolTip(chkPhotovoltaikanlage,"Verwendung einer Photovoltaikanlage");
			tt.SetToolTip(chkSolaranlage,"Verwendung einer Solaranlage");
			tt.SetToolTip(chkSicherheitsvorkehrungen,"Sicherheitsvorkehrungen");
			tt.SetToolTip(chkSchutzzone,"Schutzzone");
			tt.SetToolTip(chkWaermepumpenheizung,"Verwendung einer Wärmepumpenheizung");
			tt.SetToolTip(rbAnnuitaet,"Annuitätenzuschuss");
			tt.SetToolTip(rbDirektdarlehen,"Direktdarlehen");
			SetToolTipHaushalt();
		}
		/// <summary>
		/// Looks up the selected household by list position in Vorlage.Haushalt, which matches
		/// because the combo box is bound to that same list. It needs an item to be selected, and
		/// the entry must be a FoerderVorlage_1.HaushaltsTyp.
		/// </summary>
		private void SetToolTipHaushalt(){
            BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen.FoerderVorlage_1.HaushaltsTyp ht = null;
            ht = Vorlage.Haushalt[cboHaushalt.SelectedIndex] as BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen.FoerderVorlage_1.HaushaltsTyp;
			tt.SetToolTip(cboHaushalt,ht.Beschreibung);
		}

		#endregion
		#region control events
		private void cboEnergie_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Each criterion handler stores the control state, fetches the rate into tbRate, and
			// then calls Calculate. The rate has to come first because for a direct loan Calculate
			// copies tbRate into the total.
			Vorlage.CurrentEnergie = (int)cboEnergie.SelectedValue;
			tbRate.Value = Vorlage.GetRate();
			Calculate();
		}

		private void cboHaushalt_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Vorlage.CurrentHaushaltsTyp = (int)cboHaushalt.SelectedValue;
			// The checkbox is disabled only for type 1 and is then cleared. Clearing it fires
			// chkSchwerbehindert_CheckedChanged, which stores false in the model.
			chkSchwerbehindert.Enabled = !(Vorlage.CurrentHaushaltsTyp == 1);
			if (!chkSchwerbehindert.Enabled) {chkSchwerbehindert.Checked = false;}

            // For type 2 the buttons show the stored choice. Any other type forces annuity subsidy
            // and writes HasDirektdarlehen as false, so switching away from type 2 and back loses
            // a chosen direct loan.
            if (Vorlage.CurrentHaushaltsTyp == 2)
			{
				rbDirektdarlehen.Checked = Vorlage.HasDirektdarlehen;
				rbAnnuitaet.Checked = !Vorlage.HasDirektdarlehen;
				panelFoerderArt.Enabled = true;
			}
			else
			{
				rbAnnuitaet.Checked = true;
				rbDirektdarlehen.Checked = false;
				Vorlage.HasDirektdarlehen = false;
				panelFoerderArt.Enabled = false;
			}
			
			SetToolTipHaushalt();
			tbRate.Value = Vorlage.GetRate();
			Calculate();
		}

		private void chkBiomasseheizung_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Biomasseheizung = chkBiomasseheizung.Checked;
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

		private void chkGruppenbauweise10_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Minestens10Wohneinheiten = chkGruppenbauweise10.Checked;
			tbRate.Value = Vorlage.GetRate();
			Calculate();
		}

		private void chkKlimaAktiv_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.KlimaAktiv = chkKlimaAktiv.Checked;
			tbRate.Value = Vorlage.GetRate();
			Calculate();
		}

		private void chkPhotovoltaikanlage_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Photovoltaikanlage = chkPhotovoltaikanlage.Checked;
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

		private void chkSolaranlage_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Solaranlage = chkSolaranlage.Checked;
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
			// Restores the model's computed rate after a manual edit in tbRate.
			tbRate.Value = Vorlage.GetRate();
			Calculate();
		}

		private void rbAnnuitaet_CheckedChanged(object sender, System.EventArgs e)
		{
			// A switch fires both radio handlers, one for the button turning off and one for the
			// button turning on. Both compute the same flag, so their order does not matter.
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
			// The box allows one digit with no decimals, so the value runs from 0 to 9 and is cut
			// to int. Only the results are refreshed here; the rate is not fetched again.
			Vorlage.AnzahlElternTeil = (int)tbAnzahlElternteile.Value;
			Calculate();
		}

		
		private void tbRate_TextChanged(object sender, System.EventArgs e)
		{
			// Stores a typed rate without calling GetRate, so the manual rate holds until a
			// criterion handler or pbRate replaces it.
			Vorlage.Rate = tbRate.Value;
			Calculate();
		}
		#endregion

		#region Code von Visual Studio

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer container only on an explicit Dispose, then lets the base
			// class release the control.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				tt.Dispose();
			}
			base.Dispose( disposing );
		}


		#region Component Designer generated code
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
            this.gb = new System.Windows.Forms.GroupBox();
            this.chkSchwerbehindert = new System.Windows.Forms.CheckBox();
            this.tbAnzahlElternteile = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbAnzahlElternteil = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbHaushalt = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboHaushalt = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.chkBerggemeinde = new System.Windows.Forms.CheckBox();
            this.chkGruppenbauweise = new System.Windows.Forms.CheckBox();
            this.gbOptionen = new System.Windows.Forms.GroupBox();
            this.chkGruppenbauweise10 = new System.Windows.Forms.CheckBox();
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
            this.chkWaermepumpenheizung = new System.Windows.Forms.CheckBox();
            this.chkPhotovoltaikanlage = new System.Windows.Forms.CheckBox();
            this.chkSolaranlage = new System.Windows.Forms.CheckBox();
            this.chkKlimaAktiv = new System.Windows.Forms.CheckBox();
            this.chkFernwaerme = new System.Windows.Forms.CheckBox();
            this.chkBiomasseheizung = new System.Windows.Forms.CheckBox();
            this.lbNiedrigenergiehaus = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.gb.SuspendLayout();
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
            this.rbAnnuitaet.Size = new System.Drawing.Size(126, 20);
            this.rbAnnuitaet.TabIndex = 24;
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
            this.rbDirektdarlehen.Location = new System.Drawing.Point(188, 2);
            this.rbDirektdarlehen.Name = "rbDirektdarlehen";
            this.rbDirektdarlehen.Size = new System.Drawing.Size(126, 20);
            this.rbDirektdarlehen.TabIndex = 25;
            this.rbDirektdarlehen.Text = "Direktdarlehen";
            // 
            // gb
            // 
            this.gb.Controls.Add(this.chkSchwerbehindert);
            this.gb.Controls.Add(this.tbAnzahlElternteile);
            this.gb.Controls.Add(this.lbAnzahlElternteil);
            this.gb.Controls.Add(this.lbHaushalt);
            this.gb.Controls.Add(this.cboHaushalt);
            this.gb.Location = new System.Drawing.Point(3, 3);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(432, 74);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            // 
            // chkSchwerbehindert
            // 
            this.chkSchwerbehindert.Location = new System.Drawing.Point(192, 40);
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
            this.lbAnzahlElternteil.Text = "Weitere Person(en)";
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
            this.chkGruppenbauweise.Location = new System.Drawing.Point(192, 18);
            this.chkGruppenbauweise.Name = "chkGruppenbauweise";
            this.chkGruppenbauweise.Size = new System.Drawing.Size(234, 24);
            this.chkGruppenbauweise.TabIndex = 17;
            this.chkGruppenbauweise.Text = "Eigenheime in Gruppen (< 10 Einheiten)";
            // 
            // gbOptionen
            // 
            this.gbOptionen.Controls.Add(this.chkGruppenbauweise10);
            this.gbOptionen.Controls.Add(this.chkSicherheitsvorkehrungen);
            this.gbOptionen.Controls.Add(this.chkBarrierefreiesBauen);
            this.gbOptionen.Controls.Add(this.chkSchutzzone);
            this.gbOptionen.Controls.Add(this.chkGruppenbauweise);
            this.gbOptionen.Controls.Add(this.chkBerggemeinde);
            this.gbOptionen.Location = new System.Drawing.Point(3, 211);
            this.gbOptionen.Name = "gbOptionen";
            this.gbOptionen.Size = new System.Drawing.Size(432, 93);
            this.gbOptionen.TabIndex = 15;
            this.gbOptionen.TabStop = false;
            this.gbOptionen.Text = "weitere Optionen";
            // 
            // chkGruppenbauweise10
            // 
            this.chkGruppenbauweise10.Location = new System.Drawing.Point(192, 42);
            this.chkGruppenbauweise10.Name = "chkGruppenbauweise10";
            this.chkGruppenbauweise10.Size = new System.Drawing.Size(234, 24);
            this.chkGruppenbauweise10.TabIndex = 19;
            this.chkGruppenbauweise10.Text = "Eigenheime in Gruppen (>= 10 Einheiten)";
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
            this.chkBarrierefreiesBauen.Location = new System.Drawing.Point(192, 63);
            this.chkBarrierefreiesBauen.Name = "chkBarrierefreiesBauen";
            this.chkBarrierefreiesBauen.Size = new System.Drawing.Size(135, 24);
            this.chkBarrierefreiesBauen.TabIndex = 21;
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
            this.gbBerechnung.Location = new System.Drawing.Point(3, 307);
            this.gbBerechnung.Name = "gbBerechnung";
            this.gbBerechnung.Size = new System.Drawing.Size(432, 142);
            this.gbBerechnung.TabIndex = 22;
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
            this.tbmtlBelastung.TabIndex = 34;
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
            this.lbmtlGesamtbelastung.TabIndex = 33;
            this.lbmtlGesamtbelastung.Text = "monatlicher Betrag";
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
            this.tbmtlZuschuss.TabIndex = 32;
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
            this.lbmtlZuschuss.TabIndex = 31;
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
            this.tbDarlehen.TabIndex = 27;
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
            this.lbDarlehen.TabIndex = 26;
            this.lbDarlehen.Text = "Darlehen";
            this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbRate
            // 
            this.pbRate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbRate.Location = new System.Drawing.Point(230, 66);
            this.pbRate.Name = "pbRate";
            this.pbRate.Size = new System.Drawing.Size(20, 22);
            this.pbRate.TabIndex = 30;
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
            this.tbRate.TabIndex = 29;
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
            this.lbMtlRate.TabIndex = 28;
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
            this.panelFoerderArt.TabIndex = 23;
            // 
            // gbEnergie
            // 
            this.gbEnergie.Controls.Add(this.chkWaermepumpenheizung);
            this.gbEnergie.Controls.Add(this.chkPhotovoltaikanlage);
            this.gbEnergie.Controls.Add(this.chkSolaranlage);
            this.gbEnergie.Controls.Add(this.chkKlimaAktiv);
            this.gbEnergie.Controls.Add(this.chkFernwaerme);
            this.gbEnergie.Controls.Add(this.chkBiomasseheizung);
            this.gbEnergie.Controls.Add(this.lbNiedrigenergiehaus);
            this.gbEnergie.Controls.Add(this.cboEnergie);
            this.gbEnergie.Location = new System.Drawing.Point(3, 83);
            this.gbEnergie.Name = "gbEnergie";
            this.gbEnergie.Size = new System.Drawing.Size(432, 122);
            this.gbEnergie.TabIndex = 6;
            this.gbEnergie.TabStop = false;
            this.gbEnergie.Text = "Energieoptionen";
            // 
            // chkWaermepumpenheizung
            // 
            this.chkWaermepumpenheizung.Location = new System.Drawing.Point(192, 68);
            this.chkWaermepumpenheizung.Name = "chkWaermepumpenheizung";
            this.chkWaermepumpenheizung.Size = new System.Drawing.Size(148, 24);
            this.chkWaermepumpenheizung.TabIndex = 12;
            this.chkWaermepumpenheizung.Text = "Wärmepumpenheizung";
            // 
            // chkPhotovoltaikanlage
            // 
            this.chkPhotovoltaikanlage.Location = new System.Drawing.Point(10, 68);
            this.chkPhotovoltaikanlage.Name = "chkPhotovoltaikanlage";
            this.chkPhotovoltaikanlage.Size = new System.Drawing.Size(148, 24);
            this.chkPhotovoltaikanlage.TabIndex = 11;
            this.chkPhotovoltaikanlage.Text = "Photovoltaikanlage";
            // 
            // chkSolaranlage
            // 
            this.chkSolaranlage.Location = new System.Drawing.Point(192, 44);
            this.chkSolaranlage.Name = "chkSolaranlage";
            this.chkSolaranlage.Size = new System.Drawing.Size(148, 24);
            this.chkSolaranlage.TabIndex = 10;
            this.chkSolaranlage.Text = "Solaranlage";
            // 
            // chkKlimaAktiv
            // 
            this.chkKlimaAktiv.Location = new System.Drawing.Point(192, 92);
            this.chkKlimaAktiv.Name = "chkKlimaAktiv";
            this.chkKlimaAktiv.Size = new System.Drawing.Size(118, 24);
            this.chkKlimaAktiv.TabIndex = 14;
            this.chkKlimaAktiv.Text = "klima:aktiv Haus";
            // 
            // chkFernwaerme
            // 
            this.chkFernwaerme.Location = new System.Drawing.Point(10, 92);
            this.chkFernwaerme.Name = "chkFernwaerme";
            this.chkFernwaerme.Size = new System.Drawing.Size(156, 24);
            this.chkFernwaerme.TabIndex = 13;
            this.chkFernwaerme.Text = "Anschluss an Fernwärme";
            // 
            // chkBiomasseheizung
            // 
            this.chkBiomasseheizung.Location = new System.Drawing.Point(10, 44);
            this.chkBiomasseheizung.Name = "chkBiomasseheizung";
            this.chkBiomasseheizung.Size = new System.Drawing.Size(148, 24);
            this.chkBiomasseheizung.TabIndex = 9;
            this.chkBiomasseheizung.Text = "Biomasseheizung";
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
            // ctlFoerderVorlage_26_110409
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbEnergie);
            this.Controls.Add(this.gb);
            this.Controls.Add(this.gbOptionen);
            this.Controls.Add(this.gbBerechnung);
            this.Name = "ctlFoerderVorlage_26_110409";
            this.Size = new System.Drawing.Size(442, 456);
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            this.gbOptionen.ResumeLayout(false);
            this.gbBerechnung.ResumeLayout(false);
            this.gbBerechnung.PerformLayout();
            this.panelFoerderArt.ResumeLayout(false);
            this.gbEnergie.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
